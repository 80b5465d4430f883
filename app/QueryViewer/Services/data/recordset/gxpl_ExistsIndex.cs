/*
 * Searches a recordset's index list for an index whose key starts with a given data field and then
 * continues with a requested sequence of orders. The execute entry point copies the inputs into
 * fields, runs initialize and then executePrivate, and hands back three results: the index
 * examined last, the last index whose first field matched, and whether a full match was found.
 * executePrivate ends by calling cleanup, so the out values are copied only after cleanup has run.
 * executeSubmit instead runs the search on a thread-pool thread against a separate instance.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using QueryViewer.Services.data.recordset;
namespace QueryViewer.Services.data.recordset {
   public class gxpl_existsindex : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context, loads the data stores
      /// and sets IsMain, so cleanup will later close that context's connections.
      /// </summary>
      public gxpl_existsindex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Used when called from another procedure: the caller's context is shared and IsMain stays
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public gxpl_existsindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_RecordSet ,
                           string aP1_FirstDataField ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                           out Sdtgxpl_Index aP3_Index ,
                           out Sdtgxpl_Index aP4_CompatibleIndex ,
                           out bool aP5_IndexFound )
      {
         this.AV11RecordSet = aP0_RecordSet;
         this.AV13FirstDataField = aP1_FirstDataField;
         this.AV16RemainingOrders = aP2_RemainingOrders;
         this.AV9Index = new Sdtgxpl_Index(context) ;
         this.AV21CompatibleIndex = new Sdtgxpl_Index(context) ;
         this.AV15IndexFound = false ;
         initialize();
         executePrivate();
         aP3_Index=this.AV9Index;
         aP4_CompatibleIndex=this.AV21CompatibleIndex;
         aP5_IndexFound=this.AV15IndexFound;
      }

      /// <summary>
      /// Returns the found flag directly and passes the two index results through out parameters;
      /// the flag's own out slot is a private field.
      /// </summary>
      public bool executeUdp( Sdtgxpl_Recordset aP0_RecordSet ,
                              string aP1_FirstDataField ,
                              GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                              out Sdtgxpl_Index aP3_Index ,
                              out Sdtgxpl_Index aP4_CompatibleIndex )
      {
         execute(aP0_RecordSet, aP1_FirstDataField, aP2_RemainingOrders, out aP3_Index, out aP4_CompatibleIndex, out aP5_IndexFound);
         return AV15IndexFound ;
      }

      /// <summary>
      /// The background instance gets its own context, seeded from this one by
      /// SetSubmitInitialConfig, and PropagateCulture carries the current culture onto the pool
      /// thread.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Recordset aP0_RecordSet ,
                                 string aP1_FirstDataField ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                                 out Sdtgxpl_Index aP3_Index ,
                                 out Sdtgxpl_Index aP4_CompatibleIndex ,
                                 out bool aP5_IndexFound )
      {
         gxpl_existsindex objgxpl_existsindex;
         objgxpl_existsindex = new gxpl_existsindex();
         objgxpl_existsindex.AV11RecordSet = aP0_RecordSet;
         objgxpl_existsindex.AV13FirstDataField = aP1_FirstDataField;
         objgxpl_existsindex.AV16RemainingOrders = aP2_RemainingOrders;
         objgxpl_existsindex.AV9Index = new Sdtgxpl_Index(context) ;
         objgxpl_existsindex.AV21CompatibleIndex = new Sdtgxpl_Index(context) ;
         objgxpl_existsindex.AV15IndexFound = false ;
         objgxpl_existsindex.context.SetSubmitInitialConfig(context);
         objgxpl_existsindex.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_existsindex);
         aP3_Index=this.AV9Index;
         aP4_CompatibleIndex=this.AV21CompatibleIndex;
         aP5_IndexFound=this.AV15IndexFound;
      }

      /// <summary>
      /// Any exception from the background run is written to the event log and rethrown; nothing
      /// here returns it to the caller.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_existsindex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Indexes are scanned in collection order with 1-based positions, and the first full match
      /// stops the scan, so when several indexes qualify the earlier one wins.
      /// </summary>
      void executePrivate( )
      {
         AV15IndexFound = false;
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV11RecordSet.gxTpr_Indexes.Count )
         {
            AV9Index = ((Sdtgxpl_Index)AV11RecordSet.gxTpr_Indexes.Item(AV24GXV1));
            // StrCmp compares the whole field name, so an index keyed on a different first field
            // is skipped without touching CompatibleIndex.
            if ( StringUtil.StrCmp(AV9Index.gxTpr_Key.gxTpr_Firstdatafield, AV13FirstDataField) == 0 )
            {
               // Overwritten on every match of the first field, so if no full match is found it
               // ends up holding the last such index, or the empty one from initialize if none
               // matched.
               AV21CompatibleIndex = AV9Index;
               // With no further orders requested, matching on the first field alone is enough.
               if ( AV16RemainingOrders.Count == 0 )
               {
                  AV15IndexFound = true;
                  if (true) break;
               }
               // An index with fewer trailing orders than requested cannot contain the whole
               // sequence.
               if ( AV9Index.gxTpr_Key.gxTpr_Remainingorders.Count < AV16RemainingOrders.Count )
               {
                  AV20DifferentOrderFound = true;
               }
               else
               {
                  AV20DifferentOrderFound = false;
                  AV17i = 1;
                  // Only the first N orders of the index are compared, N being the requested
                  // count, so longer keys still match. Example: requested [(B, Asc)] matches an
                  // index with [(B, Asc), (C, Desc)], but not one with [(B, Desc)], because the
                  // type differs.
                  while ( AV17i <= AV16RemainingOrders.Count )
                  {
                     AV18IndexOrder = ((Sdtgxpl_IndexOrder)AV9Index.gxTpr_Key.gxTpr_Remainingorders.Item(AV17i));
                     AV19IndexOrderSearched = ((Sdtgxpl_IndexOrder)AV16RemainingOrders.Item(AV17i));
                     if ( ! ( ( StringUtil.StrCmp(AV18IndexOrder.gxTpr_Datafield, AV19IndexOrderSearched.gxTpr_Datafield) == 0 ) && ( StringUtil.StrCmp(AV18IndexOrder.gxTpr_Type, AV19IndexOrderSearched.gxTpr_Type) == 0 ) ) )
                     {
                        AV20DifferentOrderFound = true;
                        if (true) break;
                     }
                     AV17i = (int)(AV17i+1);
                  }
               }
               // When the scan runs out without a match, Index is left at the last index examined,
               // so callers must check IndexFound before using it.
               if ( ! AV20DifferentOrderFound )
               {
                  AV15IndexFound = true;
                  if (true) break;
               }
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has no body, so the only real work is closing connections for a main
      /// instance and calling ExitApp.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Also resets context.Gx_err to 0 and creates empty objects for the order fields, which
      /// executePrivate replaces on first use.
      /// </summary>
      public override void initialize( )
      {
         AV9Index = new Sdtgxpl_Index(context);
         AV21CompatibleIndex = new Sdtgxpl_Index(context);
         AV18IndexOrder = new Sdtgxpl_IndexOrder(context);
         AV19IndexOrderSearched = new Sdtgxpl_IndexOrder(context);
         context.Gx_err = 0 ;
      }

      private int AV24GXV1 ;
      private int AV17i ;
      private string AV13FirstDataField ;
      private bool AV15IndexFound ;
      private bool AV20DifferentOrderFound ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV16RemainingOrders ;
      private Sdtgxpl_Index aP3_Index ;
      private Sdtgxpl_Index aP4_CompatibleIndex ;
      private bool aP5_IndexFound ;
      private Sdtgxpl_Index AV9Index ;
      private Sdtgxpl_Index AV21CompatibleIndex ;
      private Sdtgxpl_IndexOrder AV18IndexOrder ;
      private Sdtgxpl_IndexOrder AV19IndexOrderSearched ;
      private Sdtgxpl_Recordset AV11RecordSet ;
   }

}
