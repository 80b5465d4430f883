/*
 * Adds one recordset row's values into the subtotals of the last line or lines of the recordset's
 * current line set. The row is looked up by number, and its special fields are filled first. The
 * column headers are then split into groups of equal width, and only groups whose starting header
 * applies to the row are processed. For each group, S111 walks the data-field info items in order.
 * It merges plain values into subtotal cells and records the values of formula inputs as
 * variables. It then evaluates client-side formulas from the variables gathered earlier in the
 * same group. All working state lives in instance fields, so an instance serves one run at a time.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using QueryViewer.Services.data.lineset;

namespace QueryViewer.Services.data.lineset
{
   public class gxpl_addvaluestocurrentline : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates a private context and sets IsMain, so cleanup closes that context's connections
      /// when the run ends.
      /// </summary>
      public gxpl_addvaluestocurrentline( )
      {
					context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            IsMain = true;
      context.SetDefaultTheme("GeneXusX") ;
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxpl_addvaluestocurrentline(IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously on this instance. Results are written into subtotal objects fetched
      /// from the recordset's current line set, so the caller reads them from the recordset it
      /// passed in.
      /// </summary>
      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber ,
                           Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                           GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                           Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         this.AV18Recordset = aP0_Recordset;
         this.AV20RowNumber = aP1_RowNumber;
         this.AV11DataFieldsInfo = aP2_DataFieldsInfo;
         this.AV33Fields = aP3_Fields;
         this.AV34SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the arguments into a fresh instance with its own context, takes the submit
      /// configuration from this context, and queues the run on the thread pool. The call returns
      /// before any subtotal is updated.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 int aP1_RowNumber ,
                                 Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                                 GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                 Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         gxpl_addvaluestocurrentline objgxpl_addvaluestocurrentline;
         objgxpl_addvaluestocurrentline = new gxpl_addvaluestocurrentline();
         objgxpl_addvaluestocurrentline.AV18Recordset = aP0_Recordset;
         objgxpl_addvaluestocurrentline.AV20RowNumber = aP1_RowNumber;
         objgxpl_addvaluestocurrentline.AV11DataFieldsInfo = aP2_DataFieldsInfo;
         objgxpl_addvaluestocurrentline.AV33Fields = aP3_Fields;
         objgxpl_addvaluestocurrentline.AV34SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         objgxpl_addvaluestocurrentline.context.SetSubmitInitialConfig(context);
         objgxpl_addvaluestocurrentline.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_addvaluestocurrentline);
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((gxpl_addvaluestocurrentline)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Collection positions here are 1-based, as every loop in this class starts at 1.
         AV19Row = ((Sdtgxpl_Row)AV18Recordset.gxTpr_Rows.Item(AV20RowNumber));
         // Special fields are filled into the row before any of its columns are read below, so
         // computed fields are already present.
         new QueryViewer.Services.gxpl_fillspecialfields(context ).execute( ref  AV19Row,  AV33Fields,  AV18Recordset.gxTpr_Allfieldnames,  AV34SpecialFieldsInfo) ;
         // With data labels in "Rows", a group is one column wide and uses as many lines as there
         // are info items. Otherwise a group is as many columns wide as there are info items and
         // uses one line.
         AV23TotColumnsPerGroup = (StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")!=0 ? AV11DataFieldsInfo.gxTpr_Info.Count : 1);
         AV26TotLinesPerGroup = (StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")==0 ? AV11DataFieldsInfo.gxTpr_Info.Count : 1);
         GXt_int1 = AV24TotGroups;
         // Example: 6 column headers with 3 info items shown in columns gives 3 columns per group,
         // so TotGroups = 2. In "Rows" mode the same 6 headers give 6 groups.
         new QueryViewer.Services.gxpl_intdiv(context ).execute( (decimal)(AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Count), (decimal)(AV23TotColumnsPerGroup), out  GXt_int1) ;
         AV24TotGroups = GXt_int1;
         AV12GroupNumber = 1;
         while ( AV12GroupNumber <= AV24TotGroups )
         {
            // First column of the group. With 3 columns per group, group 1 starts at column 1 and
            // group 2 at column 4.
            AV21StartColumn = (int)(AV23TotColumnsPerGroup*(AV12GroupNumber-1)+1);
            // Only the header at the group's first column decides whether the whole group applies
            // to this row.
            if ( new lineset.gxpl_columnheaderforrow(context).executeUdp(  ((Sdtgxpl_Header)AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV21StartColumn)),  AV19Row) )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV12GroupNumber = (int)(AV12GroupNumber+1);
         }
         cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")!=0 )
         {
            AV25TotItemsPerGroup = AV23TotColumnsPerGroup;
         }
         else
         {
            AV25TotItemsPerGroup = AV26TotLinesPerGroup;
         }
         // Variables are reset for each group, so a formula can only see inputs taken from the
         // same group.
         AV29Variables.Clear();
         AV14i = 1;
         while ( AV14i <= AV25TotItemsPerGroup )
         {
            if ( StringUtil.StrCmp(AV11DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")!=0 )
            {
               // Columns mode: every item goes into the last line, one column per item, and the
               // column's header names the row field to read.
               AV16LineNumber = (int)(AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count);
               AV9ColumnNumber = (int)(AV21StartColumn+AV14i-1);
               AV13Header = ((Sdtgxpl_Header)AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV9ColumnNumber));
            }
            else
            {
               AV16LineNumber = (int)(AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count-AV26TotLinesPerGroup+AV14i);
               AV9ColumnNumber = AV21StartColumn;
               AV13Header = ((Sdtgxpl_Line)AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV16LineNumber)).gxTpr_Header;
            }
            AV22Subtotal = ((Sdtgxpl_Subtotal)((Sdtgxpl_Line)AV18Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV16LineNumber)).gxTpr_Columns.Item(AV9ColumnNumber));
            // Info items are matched to group positions by index, so item i always lands in column
            // or line offset i-1.
            AV15InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV11DataFieldsInfo.gxTpr_Info.Item(AV14i));
            if ( ! AV15InfoItem.gxTpr_Isclientsideformula )
            {
               AV30NewSubtotal = new Sdtgxpl_Subtotal(context);
               AV27Value = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV13Header.gxTpr_Datafieldnameindex));
               // For a Count aggregation, the row value is already a count. It becomes TotItems
               // and contributes nothing to Value.
               if ( ( StringUtil.StrCmp(AV15InfoItem.gxTpr_Aggregation, "Count") == 0 ) )
               {
                  if ( ! AV27Value.gxTpr_Isnull )
                  {
                     AV30NewSubtotal.gxTpr_Totitems = (int)(NumberUtil.Val( AV27Value.gxTpr_Value, "."));
                  }
                  AV30NewSubtotal.gxTpr_Value = 0;
               }
               else if ( ( StringUtil.StrCmp(AV15InfoItem.gxTpr_Aggregation, "Average") == 0 ) && ( StringUtil.StrCmp(AV15InfoItem.gxTpr_Averagenumerator, "") != 0 ) && ( StringUtil.StrCmp(AV15InfoItem.gxTpr_Averagedenominator, "") != 0 ) )
               {
                  // An average with both a numerator field and a denominator field takes its sum
                  // and count from those two row columns, rather than from the value under the
                  // header.
                  AV31ValueSum = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV15InfoItem.gxTpr_Averagenumeratorfieldnameindex));
                  AV32ValueCount = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV15InfoItem.gxTpr_Averagedenominatorfieldnameindex));
                  if ( ! AV31ValueSum.gxTpr_Isnull )
                  {
                     AV30NewSubtotal.gxTpr_Value = NumberUtil.Val( AV31ValueSum.gxTpr_Value, ".");
                  }
                  if ( ! AV32ValueCount.gxTpr_Isnull )
                  {
                     AV30NewSubtotal.gxTpr_Totitems = (int)(NumberUtil.Val( AV32ValueCount.gxTpr_Value, "."));
                  }
               }
               else
               {
                  // Any other aggregation counts the row as one item carrying its parsed value. A
                  // null value leaves Value unset on the new subtotal.
                  AV30NewSubtotal.gxTpr_Totitems = 1;
                  if ( ! AV27Value.gxTpr_Isnull )
                  {
                     AV30NewSubtotal.gxTpr_Value = NumberUtil.Val( AV27Value.gxTpr_Value, ".");
                  }
               }
               // The new subtotal is merged into the cell's subtotal according to the aggregation,
               // and the subtotal is passed by ref.
               new QueryViewer.Services.gxpl_addsubtotals(context ).execute( AV15InfoItem.gxTpr_Aggregation,  AV30NewSubtotal, ref  AV22Subtotal) ;
               // An item that feeds a client-side formula publishes its updated subtotal value
               // under its field name. Formulas later in the same group can then use it.
               if ( AV15InfoItem.gxTpr_Isclientsideformulaitem )
               {
                  AV28Variable = new Sdtgxpl_Variable(context);
                  AV28Variable.gxTpr_Name = AV18Recordset.gxTpr_Allfieldnames.GetString(AV15InfoItem.gxTpr_Fieldnameindex);
                  GXt_decimal2 = 0;
                  new QueryViewer.Services.gxpl_getsubtotalvalue(context ).execute( AV22Subtotal, AV15InfoItem.gxTpr_Aggregation, out  GXt_decimal2) ;
                  AV28Variable.gxTpr_Value = GXt_decimal2;
                  AV29Variables.Add(AV28Variable, 0);
               }
            }
            else
            {
               // A formula item takes no row value. It counts one more item and overwrites Value
               // with the formula evaluated over the variables collected so far. Its input items
               // must therefore precede it in the info list.
               AV22Subtotal.gxTpr_Totitems = (int)(AV22Subtotal.gxTpr_Totitems+1);
               GXt_decimal2 = 0;
               new QueryViewer.Services.gxpl_evaluate(context ).execute( AV15InfoItem.gxTpr_Clientsideformula, AV29Variables, out  GXt_decimal2) ;
               AV22Subtotal.gxTpr_Value = GXt_decimal2;
            }
            AV14i = (int)(AV14i+1);
         }
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the procedure.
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
      /// Allocates every object field, so they are non-null before executePrivate reassigns them
      /// from the recordset. Gx_err is also reset.
      /// </summary>
      public override void initialize( )
      {
         AV19Row = new Sdtgxpl_Row(context);
         AV29Variables = new GXBaseCollection<Sdtgxpl_Variable>( context, "gxpl_Variable", "QueryViewerServices");
         AV13Header = new Sdtgxpl_Header(context);
         AV22Subtotal = new Sdtgxpl_Subtotal(context);
         AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
         AV30NewSubtotal = new Sdtgxpl_Subtotal(context);
         AV27Value = new Sdtgxpl_Value(context);
         AV31ValueSum = new Sdtgxpl_Value(context);
         AV32ValueCount = new Sdtgxpl_Value(context);
         AV28Variable = new Sdtgxpl_Variable(context);
         context.Gx_err = 0;
      }

      private int AV20RowNumber ;
      private int AV23TotColumnsPerGroup ;
      private int AV26TotLinesPerGroup ;
      private int AV24TotGroups ;
      private int GXt_int1 ;
      private int AV12GroupNumber ;
      private int AV21StartColumn ;
      private int AV25TotItemsPerGroup ;
      private int AV14i ;
      private int AV16LineNumber ;
      private int AV9ColumnNumber ;
      private decimal GXt_decimal2 ;
      private bool returnInSub ;
      private GXBaseCollection<Sdtgxpl_Field> AV33Fields ;
      /// <summary>
      /// Formula variables for the current group, filled by formula input items and read by formula
      /// items.
      /// </summary>
      private GXBaseCollection<Sdtgxpl_Variable> AV29Variables ;
      private Sdtgxpl_Recordset AV18Recordset ;
      private Sdtgxpl_Row AV19Row ;
      private Sdtgxpl_Header AV13Header ;
      private Sdtgxpl_Value AV27Value ;
      private Sdtgxpl_Value AV31ValueSum ;
      private Sdtgxpl_Value AV32ValueCount ;
      private Sdtgxpl_Subtotal AV22Subtotal ;
      private Sdtgxpl_Subtotal AV30NewSubtotal ;
      private Sdtgxpl_DataFieldsInfo AV11DataFieldsInfo ;
      private Sdtgxpl_DataFieldsInfo_InfoItem AV15InfoItem ;
      private Sdtgxpl_SpecialFieldsInfo AV34SpecialFieldsInfo ;
      private Sdtgxpl_Variable AV28Variable ;
   }

}
