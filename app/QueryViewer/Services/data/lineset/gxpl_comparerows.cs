/*
 * Compares two rows of a recordset over a chosen list of fields and reports whether they match and
 * where the first difference lies. It does this once for a row index list and once for a column
 * index list. execute copies its arguments into fields, initialize sets up working objects, and
 * executePrivate picks the two rows and runs S111 once for each enabled check. S111 reads the
 * active list from AV30FieldIndexes and writes AV26SameValues and AV14FirstIndexWithDifferences,
 * which executePrivate then copies into the row or column outputs.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
namespace QueryViewer.Services.data.lineset {
   public class gxpl_comparerows : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public gxpl_comparerows( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open for the
      /// caller.
      /// </summary>
      public gxpl_comparerows( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber1 ,
                           int aP2_RowNumber2 ,
                           GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                           bool aP4_CheckRows ,
                           GxSimpleCollection<int> aP5_RowIndexes ,
                           bool aP6_CheckColumns ,
                           GxSimpleCollection<int> aP7_ColumnIndexes ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol ,
                           out bool aP9_SameRow ,
                           out int aP10_FirstRowIndexWithDifferences ,
                           out bool aP11_SameColumn ,
                           out int aP12_FirstColumnIndexWithDifferences )
      {
         this.AV18Recordset = aP0_Recordset;
         this.AV22RowNumber1 = aP1_RowNumber1;
         this.AV23RowNumber2 = aP2_RowNumber2;
         this.AV31Fields = aP3_Fields;
         this.AV9CheckRows = aP4_CheckRows;
         this.AV21RowIndexes = aP5_RowIndexes;
         this.AV8CheckColumns = aP6_CheckColumns;
         this.AV12ColumnIndexes = aP7_ColumnIndexes;
         this.AV10ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
         this.AV25SameRow = false ;
         this.AV15FirstRowIndexWithDifferences = 0 ;
         this.AV24SameColumn = false ;
         this.AV13FirstColumnIndexWithDifferences = 0 ;
         initialize();
         executePrivate();
         aP9_SameRow=this.AV25SameRow;
         aP10_FirstRowIndexWithDifferences=this.AV15FirstRowIndexWithDifferences;
         aP11_SameColumn=this.AV24SameColumn;
         aP12_FirstColumnIndexWithDifferences=this.AV13FirstColumnIndexWithDifferences;
      }

      /// <summary>
      /// Runs execute and returns the first column difference position as its value; the other
      /// results come back through out parameters.
      /// </summary>
      public int executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                             int aP1_RowNumber1 ,
                             int aP2_RowNumber2 ,
                             GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                             bool aP4_CheckRows ,
                             GxSimpleCollection<int> aP5_RowIndexes ,
                             bool aP6_CheckColumns ,
                             GxSimpleCollection<int> aP7_ColumnIndexes ,
                             GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol ,
                             out bool aP9_SameRow ,
                             out int aP10_FirstRowIndexWithDifferences ,
                             out bool aP11_SameColumn )
      {
         execute(aP0_Recordset, aP1_RowNumber1, aP2_RowNumber2, aP3_Fields, aP4_CheckRows, aP5_RowIndexes, aP6_CheckColumns, aP7_ColumnIndexes, aP8_ExpandCollapseInfoCol, out aP9_SameRow, out aP10_FirstRowIndexWithDifferences, out aP11_SameColumn, out aP12_FirstColumnIndexWithDifferences);
         return AV13FirstColumnIndexWithDifferences ;
      }

      /// <summary>
      /// Queues the comparison on a thread-pool thread using a new instance whose context is
      /// configured from this one through SetSubmitInitialConfig. The new instance is loaded and
      /// initialized before it is queued.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 int aP1_RowNumber1 ,
                                 int aP2_RowNumber2 ,
                                 GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                 bool aP4_CheckRows ,
                                 GxSimpleCollection<int> aP5_RowIndexes ,
                                 bool aP6_CheckColumns ,
                                 GxSimpleCollection<int> aP7_ColumnIndexes ,
                                 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol ,
                                 out bool aP9_SameRow ,
                                 out int aP10_FirstRowIndexWithDifferences ,
                                 out bool aP11_SameColumn ,
                                 out int aP12_FirstColumnIndexWithDifferences )
      {
         gxpl_comparerows objgxpl_comparerows;
         objgxpl_comparerows = new gxpl_comparerows();
         objgxpl_comparerows.AV18Recordset = aP0_Recordset;
         objgxpl_comparerows.AV22RowNumber1 = aP1_RowNumber1;
         objgxpl_comparerows.AV23RowNumber2 = aP2_RowNumber2;
         objgxpl_comparerows.AV31Fields = aP3_Fields;
         objgxpl_comparerows.AV9CheckRows = aP4_CheckRows;
         objgxpl_comparerows.AV21RowIndexes = aP5_RowIndexes;
         objgxpl_comparerows.AV8CheckColumns = aP6_CheckColumns;
         objgxpl_comparerows.AV12ColumnIndexes = aP7_ColumnIndexes;
         objgxpl_comparerows.AV10ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
         objgxpl_comparerows.AV25SameRow = false ;
         objgxpl_comparerows.AV15FirstRowIndexWithDifferences = 0 ;
         objgxpl_comparerows.AV24SameColumn = false ;
         objgxpl_comparerows.AV13FirstColumnIndexWithDifferences = 0 ;
         objgxpl_comparerows.context.SetSubmitInitialConfig(context);
         objgxpl_comparerows.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_comparerows);
         aP9_SameRow=this.AV25SameRow;
         aP10_FirstRowIndexWithDifferences=this.AV15FirstRowIndexWithDifferences;
         aP11_SameColumn=this.AV24SameColumn;
         aP12_FirstColumnIndexWithDifferences=this.AV13FirstColumnIndexWithDifferences;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance, and logs any exception to the event log
      /// before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_comparerows)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Both flags start true, so a disabled check reports a match at position 0. For example,
         // CheckRows false leaves SameRow true and FirstRowIndexWithDifferences 0.
         AV25SameRow = true;
         AV24SameColumn = true;
         // The row numbers are used directly as positions in the Rows collection, and both rows
         // stay the same for the row pass and the column pass.
         AV19Row1 = (Sdtgxpl_Row)(AV18Recordset.gxTpr_Rows.Item(AV22RowNumber1));
         AV20Row2 = (Sdtgxpl_Row)(AV18Recordset.gxTpr_Rows.Item(AV23RowNumber2));
         if ( AV9CheckRows )
         {
            // S111 works only on AV30FieldIndexes, so the active list is swapped in before each
            // call. The row results must be copied out before the column pass overwrites the
            // shared result fields.
            AV30FieldIndexes = AV21RowIndexes;
            S111 ();
            if (returnInSub) {
               cleanup();
               if (true) return;
            }
            AV25SameRow = AV26SameValues;
            AV15FirstRowIndexWithDifferences = AV14FirstIndexWithDifferences;
         }
         if ( AV8CheckColumns )
         {
            AV30FieldIndexes = AV12ColumnIndexes;
            S111 ();
            if (returnInSub) {
               cleanup();
               if (true) return;
            }
            AV24SameColumn = AV26SameValues;
            AV13FirstColumnIndexWithDifferences = AV14FirstIndexWithDifferences;
         }
         cleanup();
      }

      /// <summary>
      /// Walks AV30FieldIndexes from position 1 to Count. Each entry picks a field from AV31Fields,
      /// that field's data field name is looked up in the recordset's name list, and the position
      /// found selects the value in both rows. The walk ends at the first pair gxpl_samevalue
      /// reports as different, or as soon as gxpl_isexpandedvalueadv returns false for the second
      /// row's value. In the second case the result still says the values match.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV26SameValues = true;
         // Count+1 marks that no difference was found. With three indexes the result stays 4,
         // unless a mismatch at the second entry sets it to 2, which is the position in the index
         // list and not the field number. An empty list skips the loop, leaving 1 and SameValues
         // true.
         AV14FirstIndexWithDifferences = (int)(AV30FieldIndexes.Count+1);
         AV16i = 1;
         while ( AV16i <= AV30FieldIndexes.Count )
         {
            AV33FieldIndex = (int)(AV30FieldIndexes.GetNumeric(AV16i));
            AV35Field = ((Sdtgxpl_Field)AV31Fields.Item(AV33FieldIndex));
            AV34FieldNameIndex = AV18Recordset.gxTpr_Allfieldnames.IndexOf(AV35Field.gxTpr_Datafield);
            AV27Value1 = ((Sdtgxpl_Value)AV19Row1.gxTpr_Columns.Item(AV34FieldNameIndex));
            AV28Value2 = ((Sdtgxpl_Value)AV20Row2.gxTpr_Columns.Item(AV34FieldNameIndex));
            if ( ! new gxpl_samevalue(context).executeUdp( AV27Value1,  AV28Value2) )
            {
               AV14FirstIndexWithDifferences = AV16i;
               AV26SameValues = false;
               if (true) return;
            }
            // The expansion test looks only at the second row's value; when it fails, the
            // remaining fields are not compared.
            if ( ! new gxpl_isexpandedvalueadv(context).executeUdp( AV18Recordset.gxTpr_Allfieldnames.GetString(AV34FieldNameIndex),  AV10ExpandCollapseInfoCol,  AV28Value2) )
            {
               if (true) return;
            }
            AV16i = (int)(AV16i+1);
         }
      }

      /// <summary>
      /// Reached at the end of executePrivate on every path; connections are closed only when this
      /// instance owns its context.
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
      /// Gives the working fields fresh objects and clears the context error code before each run.
      /// The row and value objects are later replaced by items read from the recordset.
      /// </summary>
      public override void initialize( )
      {
         AV19Row1 = new Sdtgxpl_Row(context);
         AV20Row2 = new Sdtgxpl_Row(context);
         AV30FieldIndexes = new GxSimpleCollection<int>();
         AV35Field = new Sdtgxpl_Field(context);
         AV27Value1 = new Sdtgxpl_Value(context);
         AV28Value2 = new Sdtgxpl_Value(context);
         context.Gx_err = 0;
      }

      private int AV22RowNumber1 ;
      private int AV23RowNumber2 ;
      private int AV15FirstRowIndexWithDifferences ;
      private int AV13FirstColumnIndexWithDifferences ;
      /// <summary>
      /// Shared result of S111: the position in the active index list of the first mismatch, or the
      /// list count plus 1 when there is none.
      /// </summary>
      private int AV14FirstIndexWithDifferences ;
      private int AV16i ;
      private int AV33FieldIndex ;
      private int AV34FieldNameIndex ;
      private bool AV9CheckRows ;
      private bool AV8CheckColumns ;
      private bool AV25SameRow ;
      private bool AV24SameColumn ;
      private bool returnInSub ;
      private bool AV26SameValues ;
      private GxSimpleCollection<int> AV21RowIndexes ;
      private GxSimpleCollection<int> AV12ColumnIndexes ;
      /// <summary>
      /// The index list S111 is currently walking, set to either AV21RowIndexes or
      /// AV12ColumnIndexes.
      /// </summary>
      private GxSimpleCollection<int> AV30FieldIndexes ;
      private bool aP9_SameRow ;
      private int aP10_FirstRowIndexWithDifferences ;
      private bool aP11_SameColumn ;
      /// <summary>
      /// Receives the column position when executeUdp forwards to execute; executeUdp returns the
      /// same number as its result.
      /// </summary>
      private int aP12_FirstColumnIndexWithDifferences ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV10ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_Field> AV31Fields ;
      private Sdtgxpl_Field AV35Field ;
      private Sdtgxpl_Recordset AV18Recordset ;
      private Sdtgxpl_Row AV19Row1 ;
      private Sdtgxpl_Row AV20Row2 ;
      private Sdtgxpl_Value AV27Value1 ;
      private Sdtgxpl_Value AV28Value2 ;
   }

}
