/*
 * Orders a list of recordset row numbers by a chain of sort orders and returns the rows in their
 * new sequence. For the first order it asks gxpl_getpartialindex to split the rows into one group
 * whose field value is null and a list of entries, each holding row numbers. It then walks those
 * groups in ascending or descending sequence. Each group goes to a new instance of this same
 * procedure with the next order and the rest of the chain, so ties on one field are broken by the
 * following fields, and the sorted group is added to the output. Recursion stops when a list has
 * at most one row or the current order's data field is empty.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using GeneXus.Reorg;
using System.Threading;
using System.Data.Common;
using GeneXus.Programs;
namespace QueryViewer.Services.data.recordset {
   public class gxpl_sortindexentryrownumbers : GXProcedure
   {

      /// <summary>
      /// Builds its own context and loads the data stores; IsMain marks this instance as owner of
      /// the connections, which cleanup then closes.
      /// </summary>
      public gxpl_sortindexentryrownumbers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context. With IsMain false, cleanup leaves the connections open, which
      /// the recursive calls made from S111 depend on.
      /// </summary>
      public gxpl_sortindexentryrownumbers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GxSimpleCollection<int> aP0_RowNumbersIn ,
                           Sdtgxpl_IndexOrder aP1_FirstOrder ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                           ref Sdtgxpl_Recordset aP3_Recordset ,
                           GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                           Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo ,
                           out GxSimpleCollection<int> aP6_RowNumbersOut )
      {
         this.AV21RowNumbersIn = aP0_RowNumbersIn;
         this.AV20FirstOrder = aP1_FirstOrder;
         this.AV15RemainingOrders = aP2_RemainingOrders;
         this.AV14Recordset = aP3_Recordset;
         this.AV8Fields = aP4_Fields;
         this.AV19SpecialFieldsInfo = aP5_SpecialFieldsInfo;
         // The output starts as a new empty list, so S111 always adds to a list private to this
         // run.
         this.AV23RowNumbersOut = new GxSimpleCollection<int>() ;
         initialize();
         executePrivate();
         // The recordset travels by ref, so any replacement made inside gxpl_getpartialindex or a
         // nested sort reaches the caller.
         aP3_Recordset=this.AV14Recordset;
         aP6_RowNumbersOut=this.AV23RowNumbersOut;
      }

      /// <summary>
      /// Same work as execute, but the sorted row numbers are also returned; the out argument lands
      /// in the aP6_RowNumbersOut field.
      /// </summary>
      public GxSimpleCollection<int> executeUdp( GxSimpleCollection<int> aP0_RowNumbersIn ,
                                                 Sdtgxpl_IndexOrder aP1_FirstOrder ,
                                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                                                 ref Sdtgxpl_Recordset aP3_Recordset ,
                                                 GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                                                 Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo )
      {
         execute(aP0_RowNumbersIn, aP1_FirstOrder, aP2_RemainingOrders, ref aP3_Recordset, aP4_Fields, aP5_SpecialFieldsInfo, out aP6_RowNumbersOut);
         return AV23RowNumbersOut ;
      }

      public void executeSubmit( GxSimpleCollection<int> aP0_RowNumbersIn ,
                                 Sdtgxpl_IndexOrder aP1_FirstOrder ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                                 ref Sdtgxpl_Recordset aP3_Recordset ,
                                 GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                                 Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo ,
                                 out GxSimpleCollection<int> aP6_RowNumbersOut )
      {
         gxpl_sortindexentryrownumbers objgxpl_sortindexentryrownumbers;
         objgxpl_sortindexentryrownumbers = new gxpl_sortindexentryrownumbers();
         objgxpl_sortindexentryrownumbers.AV21RowNumbersIn = aP0_RowNumbersIn;
         objgxpl_sortindexentryrownumbers.AV20FirstOrder = aP1_FirstOrder;
         objgxpl_sortindexentryrownumbers.AV15RemainingOrders = aP2_RemainingOrders;
         objgxpl_sortindexentryrownumbers.AV14Recordset = aP3_Recordset;
         objgxpl_sortindexentryrownumbers.AV8Fields = aP4_Fields;
         objgxpl_sortindexentryrownumbers.AV19SpecialFieldsInfo = aP5_SpecialFieldsInfo;
         objgxpl_sortindexentryrownumbers.AV23RowNumbersOut = new GxSimpleCollection<int>() ;
         objgxpl_sortindexentryrownumbers.context.SetSubmitInitialConfig(context);
         objgxpl_sortindexentryrownumbers.initialize();
         // Runs the sort on a thread-pool thread against the new instance and returns without
         // waiting; the out and ref arguments receive this instance's fields as they are at that
         // moment.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_sortindexentryrownumbers);
         aP3_Recordset=this.AV14Recordset;
         aP6_RowNumbersOut=this.AV23RowNumbersOut;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_sortindexentryrownumbers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log and rethrows it, so the failure is not
            // swallowed.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A list with zero or one row is already in order. In that case, and when the data field
         // is empty, the output is the input collection object itself, not a copy.
         if ( AV21RowNumbersIn.Count > 1 )
         {
            // An empty data field ends the chain of orders; S111 sets it this way when no orders
            // remain, so the rows keep their incoming sequence.
            if ( StringUtil.StrCmp(AV20FirstOrder.gxTpr_Datafield, "") == 0 )
            {
               AV23RowNumbersOut = AV21RowNumbersIn;
            }
            else
            {
               GXt_Sdtgxpl_Index1 = AV13PartialIndex;
               // Splits the rows by the first order's field; the remaining orders, fields,
               // recordset and special-field info are passed along, and the result is read from
               // the temporary because of the out parameter.
               new gxpl_getpartialindex(context ).execute(  AV20FirstOrder.gxTpr_Datafield,  AV15RemainingOrders,  AV21RowNumbersIn,  AV8Fields, ref  AV14Recordset,  AV19SpecialFieldsInfo, out  GXt_Sdtgxpl_Index1) ;
               AV13PartialIndex = GXt_Sdtgxpl_Index1;
               ((System.Collections.Generic.List<int>)(AV23RowNumbersOut)).Clear();
               // Only the exact text "Ascending" takes this branch, and any other Type sorts
               // descending. For example, with null group {5} and entries E1 = {3, 1} and E2 =
               // {2}, ascending yields 5, then E1 sorted by the next order, then 2, while
               // descending yields 2, the sorted E1, then 5.
               if ( StringUtil.StrCmp(AV20FirstOrder.gxTpr_Type, "Ascending") == 0 )
               {
                  AV24RowNumbersAuxIn = AV13PartialIndex.gxTpr_Nullvaluerownumbers;
                  /* Execute user subroutine: 'RECURSETOSORT' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV11IndexEntryIndexAux = 1 ;
                  // Entries are 1-based, so the loop runs from 1 through Count inclusive; each
                  // entry's rows are sorted by the next order before being added.
                  while ( AV11IndexEntryIndexAux <= ((System.Collections.Generic.List<Sdtgxpl_Index_IndexEntry>)(AV13PartialIndex.gxTpr_Notnullvalues)).Count )
                  {
                     AV24RowNumbersAuxIn = ((Sdtgxpl_Index_IndexEntry)(AV13PartialIndex.gxTpr_Notnullvalues.Item(AV11IndexEntryIndexAux))).gxTpr_Rownumbers;
                     /* Execute user subroutine: 'RECURSETOSORT' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV11IndexEntryIndexAux = (int)(AV11IndexEntryIndexAux+1);
                  }
               }
               else
               {
                  // Descending walks the entries from last to first and puts the null group at the
                  // end, mirroring the ascending branch.
                  AV11IndexEntryIndexAux = (int)(((System.Collections.Generic.List<Sdtgxpl_Index_IndexEntry>)(AV13PartialIndex.gxTpr_Notnullvalues)).Count) ;
                  while ( AV11IndexEntryIndexAux >= 1 )
                  {
                     AV24RowNumbersAuxIn = ((Sdtgxpl_Index_IndexEntry)(AV13PartialIndex.gxTpr_Notnullvalues.Item(AV11IndexEntryIndexAux))).gxTpr_Rownumbers;
                     /* Execute user subroutine: 'RECURSETOSORT' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV11IndexEntryIndexAux = (int)(AV11IndexEntryIndexAux+-1);
                  }
                  AV24RowNumbersAuxIn = AV13PartialIndex.gxTpr_Nullvaluerownumbers;
                  /* Execute user subroutine: 'RECURSETOSORT' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         else
         {
            AV23RowNumbersOut = AV21RowNumbersIn;
         }
         cleanup();
      }

      /// <summary>
      /// Sorts the group held in AV24RowNumbersAuxIn by the remaining orders and adds the result to
      /// AV23RowNumbersOut; callers must set AV24RowNumbersAuxIn before each call.
      /// </summary>
      protected void S111( )
      {
         /* 'RECURSETOSORT' Routine */
         returnInSub = false;
         if ( ((System.Collections.Generic.List<Sdtgxpl_IndexOrder>)(AV15RemainingOrders)).Count > 0 )
         {
            // The head of the remaining orders becomes the nested call's first order.
            AV25SecondOrder = ((Sdtgxpl_IndexOrder)(AV15RemainingOrders.Item(1)));
            // A JSON round trip copies the remaining orders into a separate collection before its
            // head is removed, so AV15RemainingOrders keeps all its items for the next group this
            // instance handles.
            AV27RestRemainingOrders.FromJSonString(AV15RemainingOrders.ToJSonString(false), null);
            AV27RestRemainingOrders.RemoveItem(1);
         }
         else
         {
            // With no orders left, an empty data field makes the nested call return its rows
            // unchanged.
            AV25SecondOrder.gxTpr_Datafield = "";
            ((System.Collections.Generic.List<Sdtgxpl_IndexOrder>)(AV27RestRemainingOrders)).Clear();
         }
         GXt_objcol_int2 = AV22RowNumbersAuxOut;
         // The nested instance shares this context and recordset; depth grows by one for each
         // order in the chain.
         new gxpl_sortindexentryrownumbers(context ).execute(  AV24RowNumbersAuxIn,  AV25SecondOrder,  AV27RestRemainingOrders, ref  AV14Recordset,  AV8Fields,  AV19SpecialFieldsInfo, out  GXt_objcol_int2) ;
         AV22RowNumbersAuxOut = GXt_objcol_int2;
         AV30GXV1 = 1 ;
         // GetNumeric is 1-based; row numbers are added to the output in the sequence the nested
         // call returned them.
         while ( AV30GXV1 <= AV22RowNumbersAuxOut.Count )
         {
            AV16RowNumber = (int)(AV22RowNumbersAuxOut.GetNumeric(AV30GXV1));
            AV23RowNumbersOut.Add((int)(AV16RowNumber), 0);
            AV30GXV1 = (int)(AV30GXV1+1);
         }
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created its own context.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every working collection and object is recreated here, so a second execute on the same
      /// instance starts from empty state.
      /// </summary>
      public override void initialize( )
      {
         AV23RowNumbersOut = new GxSimpleCollection<int>();
         AV13PartialIndex = new Sdtgxpl_Index(context);
         GXt_Sdtgxpl_Index1 = new Sdtgxpl_Index(context);
         AV24RowNumbersAuxIn = new GxSimpleCollection<int>();
         AV25SecondOrder = new Sdtgxpl_IndexOrder(context);
         AV27RestRemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
         AV22RowNumbersAuxOut = new GxSimpleCollection<int>();
         GXt_objcol_int2 = new GxSimpleCollection<int>();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV11IndexEntryIndexAux ;
      private int AV30GXV1 ;
      private int AV16RowNumber ;
      private bool returnInSub ;
      /// <summary>
      /// The rows to order, as received; returned as is when no sorting is needed.
      /// </summary>
      private GxSimpleCollection<int> AV21RowNumbersIn ;
      private GxSimpleCollection<int> AV23RowNumbersOut ;
      /// <summary>
      /// The group currently being handed to S111.
      /// </summary>
      private GxSimpleCollection<int> AV24RowNumbersAuxIn ;
      private GxSimpleCollection<int> AV22RowNumbersAuxOut ;
      private GxSimpleCollection<int> GXt_objcol_int2 ;
      private Sdtgxpl_Recordset aP3_Recordset ;
      private GxSimpleCollection<int> aP6_RowNumbersOut ;
      private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV15RemainingOrders ;
      /// <summary>
      /// The orders after AV25SecondOrder, passed to the nested call as its remaining orders.
      /// </summary>
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV27RestRemainingOrders ;
      private Sdtgxpl_IndexOrder AV20FirstOrder ;
      private Sdtgxpl_IndexOrder AV25SecondOrder ;
      private Sdtgxpl_Index AV13PartialIndex ;
      private Sdtgxpl_Index GXt_Sdtgxpl_Index1 ;
      private Sdtgxpl_Recordset AV14Recordset ;
      private Sdtgxpl_SpecialFieldsInfo AV19SpecialFieldsInfo ;
   }

}
