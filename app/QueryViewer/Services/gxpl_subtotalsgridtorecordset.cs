/*
 * Copies subtotal values from a subtotals grid into the matching rows of an existing recordset.
 * Grid row n is paired with recordset row n, and each aggregation position i is turned into one
 * value. That value is written into the recordset column named by Columnindexes at position i. An
 * "Average" aggregation combines the numerator field's subtotal Value with the denominator field's
 * item count. A client-side formula is evaluated over other columns' subtotals, and any other
 * aggregation converts the subtotal at column i directly. The working fields are shared across
 * iterations, so initialize must run before executePrivate, which ends by calling cleanup.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_subtotalsgridtorecordset : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context and sets IsMain, so cleanup also closes that context's connections.
      /// </summary>
      public gxpl_subtotalsgridtorecordset( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gxpl_subtotalsgridtorecordset( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The recordset is filled in place, so its rows and columns must already exist at every
      /// position the grid refers to.
      /// </summary>
      public void execute( Sdtgxpl_SubtotalsGrid aP0_SubtotalsGrid ,
                           ref Sdtgxpl_Recordset aP1_Recordset )
      {
         this.AV11SubtotalsGrid = aP0_SubtotalsGrid;
         this.AV12Recordset = aP1_Recordset;
         initialize();
         executePrivate();
         aP1_Recordset=this.AV12Recordset;
      }

      public Sdtgxpl_Recordset executeUdp( Sdtgxpl_SubtotalsGrid aP0_SubtotalsGrid )
      {
         execute(aP0_SubtotalsGrid, ref aP1_Recordset);
         return AV12Recordset ;
      }

      /// <summary>
      /// Runs the conversion on a thread-pool thread using a separate instance, which takes the
      /// caller's submit configuration from this context.
      /// </summary>
      public void executeSubmit( Sdtgxpl_SubtotalsGrid aP0_SubtotalsGrid ,
                                 ref Sdtgxpl_Recordset aP1_Recordset )
      {
         gxpl_subtotalsgridtorecordset objgxpl_subtotalsgridtorecordset;
         objgxpl_subtotalsgridtorecordset = new gxpl_subtotalsgridtorecordset();
         objgxpl_subtotalsgridtorecordset.AV11SubtotalsGrid = aP0_SubtotalsGrid;
         objgxpl_subtotalsgridtorecordset.AV12Recordset = aP1_Recordset;
         objgxpl_subtotalsgridtorecordset.context.SetSubmitInitialConfig(context);
         objgxpl_subtotalsgridtorecordset.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_subtotalsgridtorecordset);
         aP1_Recordset=this.AV12Recordset;
      }

      /// <summary>
      /// Logs any exception before rethrowing it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_subtotalsgridtorecordset)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Position i in Aggregations also indexes Isclientsideformula, Columnindexes,
         // Averagenumerators, Averagedenominators and Clientsideformulas, so these lists must be
         // aligned. For example, with Aggregations ["Sum","Average"], i=1 takes the plain branch
         // and i=2 the average branch.
         AV19TotColumns = (int)(AV11SubtotalsGrid.gxTpr_Aggregations.Count);
         AV8Aggregations = AV11SubtotalsGrid.gxTpr_Aggregations;
         AV15RowNumber = 1;
         while ( AV15RowNumber <= AV11SubtotalsGrid.gxTpr_Rows.Count )
         {
            // Recordset rows are read at the same 1-based number as grid rows, so the recordset
            // needs at least as many rows as the grid.
            AV16Row = (Sdtgxpl_Row)(AV12Recordset.gxTpr_Rows.Item(AV15RowNumber));
            AV13SubtotalsRow = (Sdtgxpl_SubtotalsRow)(AV11SubtotalsGrid.gxTpr_Rows.Item(AV15RowNumber));
            AV9i = 1;
            while ( AV9i <= AV19TotColumns )
            {
               AV7Aggregation = AV8Aggregations.GetString(AV9i);
               AV23IsClientSideFormula = ((bool)AV11SubtotalsGrid.gxTpr_Isclientsideformula.Item(AV9i));
               AV17ColumnIndex = (int)(AV11SubtotalsGrid.gxTpr_Columnindexes.GetNumeric(AV9i));
               // "Average" is checked before the client-side flag, so an average column never goes
               // through formula evaluation.
               if ( StringUtil.StrCmp(AV7Aggregation, "Average") == 0 )
               {
                  AV14DataFieldNumerator = AV11SubtotalsGrid.gxTpr_Averagenumerators.GetString(AV9i);
                  AV10DataFieldDenominator = AV11SubtotalsGrid.gxTpr_Averagedenominators.GetString(AV9i);
                  // A position in Datafields addresses the subtotals row's columns. If the
                  // numerator field sits at Datafields position 3, its subtotal is column 3 of
                  // this row.
                  AV20NumeratorIndex = AV11SubtotalsGrid.gxTpr_Datafields.IndexOf(AV14DataFieldNumerator);
                  AV18DenominatorIndex = AV11SubtotalsGrid.gxTpr_Datafields.IndexOf(AV10DataFieldDenominator);
                  AV24SubtotalNumerator = (Sdtgxpl_Subtotal)(AV13SubtotalsRow.gxTpr_Columns.Item(AV20NumeratorIndex));
                  AV22SubtotalDenominator = (Sdtgxpl_Subtotal)(AV13SubtotalsRow.gxTpr_Columns.Item(AV18DenominatorIndex));
                  // AV21Subtotal is reused for every average: it receives the numerator's Value
                  // and the denominator's Totitems before being handed over with the aggregation
                  // name.
                  AV21Subtotal.gxTpr_Value = AV24SubtotalNumerator.gxTpr_Value;
                  AV21Subtotal.gxTpr_Totitems = AV22SubtotalDenominator.gxTpr_Totitems;
                  new gxpl_subtotaltovalue(context ).execute( AV21Subtotal,  AV7Aggregation, out  AV28Value) ;
               }
               else if ( AV23IsClientSideFormula )
               {
                  AV6ClientSideFormula = ((Sdtgxpl_SubtotalsGrid_ClientSideFormula)AV11SubtotalsGrid.gxTpr_Clientsideformulas.Item(AV9i));
                  // Cleared for each formula column so variables from the previous formula are not
                  // carried into this evaluation.
                  AV30Variables.Clear();
                  AV35GXV1 = 1;
                  while ( AV35GXV1 <= AV6ClientSideFormula.gxTpr_Items.Count )
                  {
                     AV5ClientSideFormulaItem = AV6ClientSideFormula.gxTpr_Items.GetString(AV35GXV1);
                     // The same Datafields position selects both the item's subtotal and its own
                     // aggregation. Each formula variable is therefore read according to how that
                     // source column is aggregated.
                     AV25ItemIndex = AV11SubtotalsGrid.gxTpr_Datafields.IndexOf(AV5ClientSideFormulaItem);
                     AV26SubtotalItem = (Sdtgxpl_Subtotal)(AV13SubtotalsRow.gxTpr_Columns.Item(AV25ItemIndex));
                     AV27ItemAggregation = AV8Aggregations.GetString(AV25ItemIndex);
                     new gxpl_getsubtotalvalue(context ).execute( AV26SubtotalItem,  AV27ItemAggregation, out  AV29ValueReal) ;
                     AV31Variable = new Sdtgxpl_Variable(context);
                     // The variable is named after the data field, which is how the formula text
                     // refers to it.
                     AV31Variable.gxTpr_Name = AV5ClientSideFormulaItem;
                     AV31Variable.gxTpr_Value = AV29ValueReal;
                     AV30Variables.Add(AV31Variable, 0);
                     AV35GXV1 = (int)(AV35GXV1+1);
                  }
                  // AV29ValueReal is overwritten here with the formula result, after holding each
                  // item's value in the loop above.
                  new gxpl_evaluate(context ).execute( AV6ClientSideFormula.gxTpr_Formula,  AV30Variables, out  AV29ValueReal) ;
                  // Set explicitly because AV28Value is reused and may still carry the null flag
                  // written by an earlier column.
                  AV28Value.gxTpr_Isnull = false;
                  GXt_char2 = "";
                  new gxpl_realtostring(context ).execute( AV29ValueReal, out  GXt_char2) ;
                  AV28Value.gxTpr_Value = GXt_char2;
               }
               else
               {
                  // Plain aggregations read the subtotal at the aggregation's own position i
                  // rather than a looked-up data field index.
                  new gxpl_subtotaltovalue(context ).execute( ((Sdtgxpl_Subtotal)AV13SubtotalsRow.gxTpr_Columns.Item(AV9i)),  AV7Aggregation, out  AV28Value) ;
               }
               ((Sdtgxpl_Value)AV16Row.gxTpr_Columns.Item(AV17ColumnIndex)).gxTpr_Isnull = AV28Value.gxTpr_Isnull;
               ((Sdtgxpl_Value)AV16Row.gxTpr_Columns.Item(AV17ColumnIndex)).gxTpr_Value = AV28Value.gxTpr_Value;
               // Only Isnull and Value are copied into the target column object; the value object
               // itself is not stored in the row.
               AV9i = (int)(AV9i+1);
            }
            AV15RowNumber = (int)(AV15RowNumber+1);
         }
         cleanup();
      }

      /// <summary>
      /// Reached at the end of executePrivate, so each execution ends with cleanup.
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
      /// Creates the working objects that executePrivate writes into, such as AV21Subtotal and
      /// AV28Value. It does not touch the grid and recordset fields set before it by execute.
      /// </summary>
      public override void initialize( )
      {
         AV8Aggregations = new GxSimpleCollection<string>();
         AV16Row = new Sdtgxpl_Row(context);
         AV13SubtotalsRow = new Sdtgxpl_SubtotalsRow(context);
         AV7Aggregation = "";
         AV14DataFieldNumerator = "";
         AV10DataFieldDenominator = "";
         AV24SubtotalNumerator = new Sdtgxpl_Subtotal(context);
         AV22SubtotalDenominator = new Sdtgxpl_Subtotal(context);
         AV21Subtotal = new Sdtgxpl_Subtotal(context);
         AV28Value = new Sdtgxpl_Value(context);
         AV6ClientSideFormula = new Sdtgxpl_SubtotalsGrid_ClientSideFormula(context);
         AV30Variables = new GXBaseCollection<Sdtgxpl_Variable>( context, "gxpl_Variable", "QueryViewerServices");
         AV5ClientSideFormulaItem = "";
         AV26SubtotalItem = new Sdtgxpl_Subtotal(context);
         AV27ItemAggregation = "";
         AV31Variable = new Sdtgxpl_Variable(context);
         GXt_char2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV19TotColumns ;
      private int AV15RowNumber ;
      private int AV9i ;
      private int AV17ColumnIndex ;
      private int AV20NumeratorIndex ;
      private int AV18DenominatorIndex ;
      private int AV35GXV1 ;
      private int AV25ItemIndex ;
      /// <summary>
      /// Holds each formula item's value and then the evaluated formula result.
      /// </summary>
      private decimal AV29ValueReal ;
      private decimal GXt_decimal1 ;
      private string AV7Aggregation ;
      private string AV14DataFieldNumerator ;
      private string AV10DataFieldDenominator ;
      private string AV5ClientSideFormulaItem ;
      private string AV27ItemAggregation ;
      private string GXt_char2 ;
      private bool AV23IsClientSideFormula ;
      /// <summary>
      /// Out-parameter slot passed by reference from executeUdp; the result that method returns is
      /// read from AV12Recordset.
      /// </summary>
      private Sdtgxpl_Recordset aP1_Recordset ;
      private Sdtgxpl_Recordset AV12Recordset ;
      private GxSimpleCollection<string> AV8Aggregations ;
      private GXBaseCollection<Sdtgxpl_Variable> AV30Variables ;
      private Sdtgxpl_SubtotalsGrid AV11SubtotalsGrid ;
      private Sdtgxpl_SubtotalsGrid_ClientSideFormula AV6ClientSideFormula ;
      private Sdtgxpl_SubtotalsRow AV13SubtotalsRow ;
      private Sdtgxpl_Row AV16Row ;
      private Sdtgxpl_Subtotal AV24SubtotalNumerator ;
      private Sdtgxpl_Subtotal AV22SubtotalDenominator ;
      private Sdtgxpl_Subtotal AV21Subtotal ;
      private Sdtgxpl_Value AV28Value ;
      private Sdtgxpl_Subtotal AV26SubtotalItem ;
      private Sdtgxpl_Variable AV31Variable ;
   }

}
