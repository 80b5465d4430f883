/*
 * Builds an index over one column of a recordset, taking either every row or only a given list of
 * row numbers. Rows whose value is null are recorded by row number. Each distinct non-null value
 * becomes an entry that lists the rows holding it, and that entry is placed at the position
 * gxpl_searchvalueposition returns. A string list kept in step with the entries is what the
 * searches and comparisons run against. Afterwards the row numbers inside each entry are sorted by
 * the remaining orders, if there are any. When the field uses a custom order, its listed values
 * are moved to the front in that order.
 */
using System;
using System.Data;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Sessions;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getindex : GXProcedure
   {
      private int AV39GXV1 ;
      private int AV11FieldPosition ;
      private int AV40GXV2 ;
      private int AV20RowNumber ;
      private int AV13i ;
      private int AV24ValuePosition ;
      private int AV36j ;
      private string AV29FirstDataField ;
      private string AV8CustomOrderValue ;
      private string AV35NotNullValue ;
      private bool AV27IsPartialIndex ;
      private bool returnInSub ;
      private bool AV23ValueAlreadyExists ;
      private GxSimpleCollection<int> AV28RowNumbers ;
      private Sdtgxpl_Recordset aP5_RecordSet ;
      private Sdtgxpl_Index aP7_Index ;
      /// <summary>
      /// Plain string copies of the index's non-null values, kept at the same positions as
      /// Index.Notnullvalues. Every insert or move is done on both lists at once, so a position
      /// found in this list is also valid in the index.
      /// </summary>
      private GxSimpleCollection<string> AV17NotNullValues ;
      private GXBaseCollection<Sdtgxpl_Field> AV12Fields ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV34RemainingOrders ;
      private Sdtgxpl_Field AV9Field ;
      private Sdtgxpl_Index AV14Index ;
      private Sdtgxpl_Index_IndexEntry AV15IndexEntry ;
      private Sdtgxpl_Recordset AV18RecordSet ;
      private Sdtgxpl_Row AV19Row ;
      private Sdtgxpl_Value AV22Value ;
      private Sdtgxpl_SpecialFieldsInfo AV21SpecialFieldsInfo ;

      /// <summary>
      /// Standalone use: creates its own context, and IsMain makes cleanup close the connections.
      /// </summary>
      public gxpl_getindex( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open.
      /// </summary>
      public gxpl_getindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The new index is created here, and again in initialize and executePrivate, so the index
      /// returned is always one built during this call.
      /// </summary>
      public void execute( bool aP0_IsPartialIndex ,
                           string aP1_FirstDataField ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                           GxSimpleCollection<int> aP3_RowNumbers ,
                           GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                           ref Sdtgxpl_Recordset aP5_RecordSet ,
                           Sdtgxpl_SpecialFieldsInfo aP6_SpecialFieldsInfo ,
                           out Sdtgxpl_Index aP7_Index )
      {
         this.AV27IsPartialIndex = aP0_IsPartialIndex;
         this.AV29FirstDataField = aP1_FirstDataField;
         this.AV34RemainingOrders = aP2_RemainingOrders;
         this.AV28RowNumbers = aP3_RowNumbers;
         this.AV12Fields = aP4_Fields;
         this.AV18RecordSet = aP5_RecordSet;
         this.AV21SpecialFieldsInfo = aP6_SpecialFieldsInfo;
         this.AV14Index = new Sdtgxpl_Index(context) ;
         initialize();
         executePrivate();
         aP5_RecordSet=this.AV18RecordSet;
         aP7_Index=this.AV14Index;
      }

      /// <summary>
      /// Function-style wrapper that returns the index built by execute.
      /// </summary>
      public Sdtgxpl_Index executeUdp( bool aP0_IsPartialIndex ,
                                       string aP1_FirstDataField ,
                                       GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                                       GxSimpleCollection<int> aP3_RowNumbers ,
                                       GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                                       ref Sdtgxpl_Recordset aP5_RecordSet ,
                                       Sdtgxpl_SpecialFieldsInfo aP6_SpecialFieldsInfo )
      {
         execute(aP0_IsPartialIndex, aP1_FirstDataField, aP2_RemainingOrders, aP3_RowNumbers, aP4_Fields, ref aP5_RecordSet, aP6_SpecialFieldsInfo, out aP7_Index);
         return AV14Index ;
      }

      /// <summary>
      /// Queues the build on a thread-pool thread and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( bool aP0_IsPartialIndex ,
                                 string aP1_FirstDataField ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP2_RemainingOrders ,
                                 GxSimpleCollection<int> aP3_RowNumbers ,
                                 GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                                 ref Sdtgxpl_Recordset aP5_RecordSet ,
                                 Sdtgxpl_SpecialFieldsInfo aP6_SpecialFieldsInfo ,
                                 out Sdtgxpl_Index aP7_Index )
      {
         gxpl_getindex objgxpl_getindex;
         objgxpl_getindex = new gxpl_getindex();
         objgxpl_getindex.AV27IsPartialIndex = aP0_IsPartialIndex;
         objgxpl_getindex.AV29FirstDataField = aP1_FirstDataField;
         objgxpl_getindex.AV34RemainingOrders = aP2_RemainingOrders;
         objgxpl_getindex.AV28RowNumbers = aP3_RowNumbers;
         objgxpl_getindex.AV12Fields = aP4_Fields;
         objgxpl_getindex.AV18RecordSet = aP5_RecordSet;
         objgxpl_getindex.AV21SpecialFieldsInfo = aP6_SpecialFieldsInfo;
         objgxpl_getindex.AV14Index = new Sdtgxpl_Index(context) ;
         objgxpl_getindex.context.SetSubmitInitialConfig(context);
         objgxpl_getindex.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_getindex);
         aP5_RecordSet=this.AV18RecordSet;
         aP7_Index=this.AV14Index;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getindex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The key records the indexed column and the remaining orders, so the index describes how
         // it was built.
         AV14Index = new Sdtgxpl_Index(context) ;
         AV14Index.gxTpr_Key.gxTpr_Firstdatafield = AV29FirstDataField ;
         AV14Index.gxTpr_Key.gxTpr_Remainingorders = AV34RemainingOrders ;
         AV39GXV1 = 1 ;
         // Looks for the field definition whose Datafield equals the indexed column. Its type and
         // order settings are used later when values are placed and when the custom order is
         // applied.
         while ( AV39GXV1 <= AV12Fields.Count )
         {
            AV9Field = ((Sdtgxpl_Field)AV12Fields.Item(AV39GXV1));
            if ( StringUtil.StrCmp(AV9Field.gxTpr_Datafield, AV29FirstDataField) == 0 )
            {
               if (true) break;
            }
            AV39GXV1 = (int)(AV39GXV1+1) ;
         }
         // Position of the column within AllFieldnames, which is then used as the column position
         // in each row's Columns collection.
         AV11FieldPosition = AV18RecordSet.gxTpr_Allfieldnames.IndexOf(AV29FirstDataField);
         AV17NotNullValues.Clear();
         AV14Index.gxTpr_Nullvaluerownumbers.Clear();
         AV14Index.gxTpr_Notnullvalues.Clear();
         // With a partial index, only the row numbers listed in RowNumbers are visited, in their
         // given order; otherwise every row from 1 to Count is visited.
         if ( AV27IsPartialIndex )
         {
            AV40GXV2 = 1 ;
            while ( AV40GXV2 <= AV28RowNumbers.Count )
            {
               AV20RowNumber = (int)(AV28RowNumbers.GetNumeric(AV40GXV2));
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  returnInSub = true;
                  if (true) return;
               }
               AV40GXV2 = (int)(AV40GXV2+1) ;
            }
         }
         else
         {
            AV20RowNumber = 1 ;
            while ( AV20RowNumber <= AV18RecordSet.gxTpr_Rows.Count )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  returnInSub = true;
                  if (true) return;
               }
               AV20RowNumber = (int)(AV20RowNumber+1) ;
            }
         }
         // The row numbers inside each entry are sorted only when there are secondary orders to
         // apply.
         if ( AV34RemainingOrders.Count > 0 )
         {
            new gxpl_sortallindexentryrownumbers(context ).execute( ref  AV14Index,  AV34RemainingOrders, ref  AV18RecordSet,  AV12Fields,  AV21SpecialFieldsInfo) ;
         }
         // Custom order: the listed values are walked from last to first, and each one found is
         // moved to position 1. For example, with values [B, C, A] and a custom list [A, B], B is
         // moved first, giving [B, C, A], and then A, giving [A, B, C]. The listed values end up
         // first in their listed order, and the other values keep their relative order behind
         // them.
         if ( StringUtil.StrCmp(AV9Field.gxTpr_Order.gxTpr_Type, "Custom") == 0 )
         {
            AV13i = AV9Field.gxTpr_Order.gxTpr_Values.Count ;
            while ( AV13i >= 1 )
            {
               AV8CustomOrderValue = AV9Field.gxTpr_Order.gxTpr_Values.GetString(AV13i);
               AV24ValuePosition = 0 ;
               AV36j = 1 ;
               // Matching trims both sides, so values that differ only in surrounding spaces still
               // match. A custom value that never occurs leaves the position at 0 and is skipped.
               while ( AV36j <= AV17NotNullValues.Count )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV17NotNullValues.GetString(AV36j)), StringUtil.Trim( AV8CustomOrderValue)) == 0 )
                  {
                     AV24ValuePosition = AV36j;
                     if (true) break;
                  }
                  AV36j = (int)(AV36j+1) ;
               }
               if ( AV24ValuePosition > 0 )
               {
                  AV35NotNullValue = AV17NotNullValues.GetString(AV24ValuePosition);
                  // The string and the entry are moved together, from the same position, which
                  // keeps the two lists aligned.
                  AV17NotNullValues.RemoveItem(AV24ValuePosition);
                  AV17NotNullValues.Add(AV35NotNullValue, 1);
                  AV15IndexEntry = ((Sdtgxpl_Index_IndexEntry)AV14Index.gxTpr_Notnullvalues.Item(AV24ValuePosition));
                  AV14Index.gxTpr_Notnullvalues.RemoveItem(AV24ValuePosition);
                  AV14Index.gxTpr_Notnullvalues.Add(AV15IndexEntry, 1);
               }
               AV13i = (int)(AV13i+-1) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Adds one row, AV20RowNumber, to the index. It clears returnInSub so the caller's loop goes
      /// on to the next row.
      /// </summary>
      protected void S111( )
      {
         /* 'ADD ROW' Routine */
         returnInSub = false;
         AV19Row = ((Sdtgxpl_Row)AV18RecordSet.gxTpr_Rows.Item(AV20RowNumber));
         // Fills the row's special fields before the value is read, so the column read next holds
         // its filled value.
         new gxpl_fillspecialfields(context ).execute( ref  AV19Row,  AV12Fields,  AV18RecordSet.gxTpr_Allfieldnames,  AV21SpecialFieldsInfo) ;
         AV22Value = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV11FieldPosition));
         if ( AV22Value.gxTpr_Isnull )
         {
            AV14Index.gxTpr_Nullvaluerownumbers.Add(AV20RowNumber, 0);
         }
         else
         {
            // Searches the parallel string list using the field's type. It returns the position
            // for the value and whether that value is already present there.
            new gxpl_searchvalueposition(context ).execute(  AV17NotNullValues,  AV22Value.gxTpr_Value,  AV9Field.gxTpr_Gxtype, out  AV24ValuePosition, out  AV23ValueAlreadyExists) ;
            if ( AV23ValueAlreadyExists )
            {
               AV15IndexEntry = ((Sdtgxpl_Index_IndexEntry)AV14Index.gxTpr_Notnullvalues.Item(AV24ValuePosition));
            }
            else
            {
               AV15IndexEntry = new Sdtgxpl_Index_IndexEntry(context);
               AV15IndexEntry.gxTpr_Value = AV22Value.gxTpr_Value;
               // A new value is inserted into the index entries and the string list at the same
               // position, which keeps both lists ordered alike.
               AV14Index.gxTpr_Notnullvalues.Add(AV15IndexEntry, AV24ValuePosition);
               AV17NotNullValues.Add(AV22Value.gxTpr_Value, AV24ValuePosition);
            }
            // Row numbers are appended, so within an entry they follow the order in which the rows
            // were visited until the remaining-orders sort runs.
            AV15IndexEntry.gxTpr_Rownumbers.Add(AV20RowNumber, 0);
         }
      }

      /// <summary>
      /// Closes connections only when the instance owns its context.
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
      /// Creates the working objects and the empty string list, and resets the context error code
      /// to 0.
      /// </summary>
      public override void initialize( )
      {
         AV14Index = new Sdtgxpl_Index(context);
         AV9Field = new Sdtgxpl_Field(context);
         AV17NotNullValues = new GxSimpleCollection<string>();
         AV8CustomOrderValue = "";
         AV35NotNullValue = "";
         AV15IndexEntry = new Sdtgxpl_Index_IndexEntry(context);
         AV19Row = new Sdtgxpl_Row(context);
         AV22Value = new Sdtgxpl_Value(context);
         context.Gx_err = (short)(0) ;
      }
   }

}
