/*
 * Adds column header entries to a line-set recordset by walking its rows in order and inserting
 * subtotal headers wherever the values at the column indexes change. The execute entry points copy
 * their arguments into instance fields, initialize allocates the working objects, and
 * executePrivate does the walk and then calls cleanup. Rows are visited through gxpl_firstvalidrow
 * and gxpl_nextvalidrow, which share the cursor field and apply the filters, optionally through an
 * index built from the first valid sort order. Every header is added by
 * gxpl_addlinesetcolumnheaderfordataindexes, which takes the recordset by reference, so the
 * recordset is updated in place and handed back through aP0_Recordset.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using QueryViewer.Services;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace QueryViewer.Services.data.lineset
{
   /// <summary>
   /// Each instance keeps the state of one run in its fields, so two calls running at once on the
   /// same instance would share that state; executeSubmit avoids this by giving the background run
   /// a fresh instance.
   /// </summary>
   public class gxpl_calculatelinesetcolumnheaders : GXProcedure
   {
      /// <summary>
      /// Standalone form: creates and owns its own context, loads the data stores into it and sets
      /// IsMain, so cleanup closes that context's connections.
      /// </summary>
      public gxpl_calculatelinesetcolumnheaders( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Form used from another procedure: shares the caller's context, and IsMain false leaves the
      /// caller's connections open at cleanup.
      /// </summary>
      public gxpl_calculatelinesetcolumnheaders( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The inputs must be stored in fields before initialize runs, because initialize only
      /// allocates working objects and leaves the inputs alone; the recordset comes back through
      /// the ref parameter once executePrivate has finished.
      /// </summary>
      public void execute( ref Sdtgxpl_Recordset aP0_Recordset ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           String aP2_TotalForColumns ,
                           Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo ,
                           GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP5_ExpandCollapseInfoCol ,
                           GXBaseCollection<Sdtgxpl_AxisInfo> aP6_AxesInfo ,
                           GxSimpleCollection<int> aP7_ColumnIndexes ,
                           GxSimpleCollection<int> aP8_ColumnIndexesWithSubtotals ,
                           Sdtgxpl_DataFieldsInfo aP9_DataFieldsInfo )
      {
         this.AV30Recordset = aP0_Recordset;
         this.AV20Fields = aP1_Fields;
         this.AV38TotalForColumns = aP2_TotalForColumns;
         this.AV35SpecialFieldsInfo = aP3_SpecialFieldsInfo;
         this.AV21Filters = aP4_Filters;
         this.AV9ExpandCollapseInfoCol = aP5_ExpandCollapseInfoCol;
         this.AV8AxesInfo = aP6_AxesInfo;
         this.AV11ColumnIndexes = aP7_ColumnIndexes;
         this.AV12ColumnIndexesWithSubtotals = aP8_ColumnIndexesWithSubtotals;
         this.AV15DataFieldsInfo = aP9_DataFieldsInfo;
         initialize();
         executePrivate();
         aP0_Recordset=this.AV30Recordset;
      }

      public void executeSubmit( ref Sdtgxpl_Recordset aP0_Recordset ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 String aP2_TotalForColumns ,
                                 Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo ,
                                 GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                                 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP5_ExpandCollapseInfoCol ,
                                 GXBaseCollection<Sdtgxpl_AxisInfo> aP6_AxesInfo ,
                                 GxSimpleCollection<int> aP7_ColumnIndexes ,
                                 GxSimpleCollection<int> aP8_ColumnIndexesWithSubtotals ,
                                 Sdtgxpl_DataFieldsInfo aP9_DataFieldsInfo )
      {
         gxpl_calculatelinesetcolumnheaders objgxpl_calculatelinesetcolumnheaders;
         objgxpl_calculatelinesetcolumnheaders = new gxpl_calculatelinesetcolumnheaders();
         objgxpl_calculatelinesetcolumnheaders.AV30Recordset = aP0_Recordset;
         objgxpl_calculatelinesetcolumnheaders.AV20Fields = aP1_Fields;
         objgxpl_calculatelinesetcolumnheaders.AV38TotalForColumns = aP2_TotalForColumns;
         objgxpl_calculatelinesetcolumnheaders.AV35SpecialFieldsInfo = aP3_SpecialFieldsInfo;
         objgxpl_calculatelinesetcolumnheaders.AV21Filters = aP4_Filters;
         objgxpl_calculatelinesetcolumnheaders.AV9ExpandCollapseInfoCol = aP5_ExpandCollapseInfoCol;
         objgxpl_calculatelinesetcolumnheaders.AV8AxesInfo = aP6_AxesInfo;
         objgxpl_calculatelinesetcolumnheaders.AV11ColumnIndexes = aP7_ColumnIndexes;
         objgxpl_calculatelinesetcolumnheaders.AV12ColumnIndexesWithSubtotals = aP8_ColumnIndexesWithSubtotals;
         objgxpl_calculatelinesetcolumnheaders.AV15DataFieldsInfo = aP9_DataFieldsInfo;
         // The new instance has its own context, seeded from this one before initialize and the
         // queued run.
         objgxpl_calculatelinesetcolumnheaders.context.SetSubmitInitialConfig(context);
         objgxpl_calculatelinesetcolumnheaders.initialize();
         // The method returns as soon as the work is queued, before any header has been added.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_calculatelinesetcolumnheaders);
         aP0_Recordset=this.AV30Recordset;
      }

      /// <summary>
      /// Thread pool callback: logs any exception to the event log and rethrows it, so a failure on
      /// the worker thread is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_calculatelinesetcolumnheaders)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // With no column indexes there is nothing to group on, so a single header for row 0 at
         // index 0, without subtotal, is added and no rows are read.
         if ( AV11ColumnIndexes.Count == 0 )
         {
            new gxpl_addlinesetcolumnheaderfordataindexes(context ).execute( ref  AV30Recordset,  0,  AV20Fields,  false,  AV11ColumnIndexes,  0,  AV12ColumnIndexesWithSubtotals,  AV15DataFieldsInfo,  AV9ExpandCollapseInfoCol) ;
         }
         else
         {
            // The first valid order decides how the rows are walked; the remaining orders are used
            // only when the full index is built.
            new gxpl_getvalidorders(context ).execute(  AV8AxesInfo,  AV20Fields,  false, out  AV23FirstOrder, out  AV31RemainingOrders) ;
            GXt_boolean1 = AV36UseIndex;
            new gxpl_isvaliddatafield(context ).execute(  AV23FirstOrder.gxTpr_Datafield,  AV20Fields, out  AV37FirstOrderField, out  GXt_boolean1) ;
            // The index is used only when the first order names a data field and
            // gxpl_isvaliddatafield accepts it; an empty field name turns it off even if the check
            // returned true.
            AV36UseIndex = (bool)(((StringUtil.StrCmp(AV23FirstOrder.gxTpr_Datafield, "")!=0)&&GXt_boolean1));
            if ( AV36UseIndex )
            {
               GXt_Sdtgxpl_Index2 = AV25Index;
               // gxpl_getfullindex takes the recordset by reference, so later calls see any change
               // it makes.
               new QueryViewer.Services.data.recordset.gxpl_getfullindex(context ).execute( AV23FirstOrder.gxTpr_Datafield,  AV31RemainingOrders,  AV20Fields, ref  AV30Recordset,  AV35SpecialFieldsInfo, out  GXt_Sdtgxpl_Index2) ;
               AV25Index = GXt_Sdtgxpl_Index2;
            }
            // LastRowNumber stays 0 unless at least one valid row is found, and the closing step
            // relies on that.
            AV27LastRowNumber = 0;
            // Starts the walk at position 1; AV13Cursor carries the position between this call and
            // each gxpl_nextvalidrow call, and EOF is set when no row passes the filters.
            new QueryViewer.Services.data.recordset.gxpl_firstvalidrow(context ).execute( AV30Recordset,  AV36UseIndex,  AV25Index,  AV23FirstOrder,  AV21Filters, ref  AV13Cursor,  1, out  AV33RowNumber, out  AV18EOF, out  AV28LastValidPosition) ;
            if ( ! AV18EOF )
            {
               // The first valid row always opens a group, so it gets a plain header at index 0.
               new gxpl_addlinesetcolumnheaderfordataindexes(context ).execute( ref  AV30Recordset,  AV33RowNumber,  AV20Fields,  false,  AV11ColumnIndexes,  0,  AV12ColumnIndexesWithSubtotals,  AV15DataFieldsInfo,  AV9ExpandCollapseInfoCol) ;
            }
            while ( ! AV18EOF )
            {
               // Saved before advancing, so once EOF is reached this still holds the last valid
               // row.
               AV27LastRowNumber = AV33RowNumber;
               new QueryViewer.Services.data.recordset.gxpl_nextvalidrow(context ).execute( AV30Recordset,  AV36UseIndex,  AV25Index,  AV23FirstOrder,  AV21Filters, ref  AV13Cursor, ref  AV33RowNumber, out  AV18EOF) ;
               if ( ! AV18EOF )
               {
                  GXt_int3 = AV22FirstColumnIndexWithDifferences;
                  // Compares the previous and current rows over the column indexes; only
                  // SameColumn and the first differing index are used, and the other outputs are
                  // discarded.
                  new gxpl_comparerows(context ).execute(  AV30Recordset,  AV27LastRowNumber,  AV33RowNumber,  AV20Fields,  false,  AV32RowIndexes,  true,  AV11ColumnIndexes,  AV9ExpandCollapseInfoCol, out  AV16DummyBoolean, out  AV17DummyInteger, out  AV34SameColumn, out  GXt_int3) ;
                  // Convert.ToInt16 throws OverflowException if the returned index lies outside
                  // the short range.
                  AV22FirstColumnIndexWithDifferences = Convert.ToInt16(GXt_int3);
                  if ( ! AV34SameColumn )
                  {
                     GXt_int3 = AV26LastColumnIndexWithSubtotal;
                     // When the group changes, the previous row's groups are closed first, using
                     // its last index that carries a subtotal.
                     new gxpl_lastindexwithsubtotal(context ).execute(  AV30Recordset,  AV27LastRowNumber,  AV9ExpandCollapseInfoCol,  AV20Fields,  AV11ColumnIndexes, out  GXt_int3) ;
                     AV26LastColumnIndexWithSubtotal = GXt_int3;
                     AV24i = AV26LastColumnIndexWithSubtotal;
                     // Subtotals are added deepest first, down to the first differing index. For
                     // example, a last subtotal index of 3 and a first difference of 2 add
                     // subtotals at 3 and then 2; if the last index is below the first difference,
                     // none are added.
                     while ( AV24i >= AV22FirstColumnIndexWithDifferences )
                     {
                        new gxpl_addlinesetcolumnheaderfordataindexes(context ).execute( ref  AV30Recordset,  AV27LastRowNumber,  AV20Fields,  true,  AV11ColumnIndexes,  AV24i,  AV12ColumnIndexesWithSubtotals,  AV15DataFieldsInfo,  AV9ExpandCollapseInfoCol) ;
                        AV24i += -1;
                     }
                     // After the previous groups are closed, the new row gets its own plain
                     // header.
                     new gxpl_addlinesetcolumnheaderfordataindexes(context ).execute( ref  AV30Recordset,  AV33RowNumber,  AV20Fields,  false,  AV11ColumnIndexes,  0,  AV12ColumnIndexesWithSubtotals,  AV15DataFieldsInfo,  AV9ExpandCollapseInfoCol) ;
                  }
               }
            }
            // With no valid row there is no previous row to ask, so the closing loop starts at
            // index 0.
            if ( AV27LastRowNumber == 0 )
            {
               AV26LastColumnIndexWithSubtotal = 0;
            }
            else
            {
               GXt_int3 = AV26LastColumnIndexWithSubtotal;
               new gxpl_lastindexwithsubtotal(context ).execute(  AV30Recordset,  AV27LastRowNumber,  AV9ExpandCollapseInfoCol,  AV20Fields,  AV11ColumnIndexes, out  GXt_int3) ;
               AV26LastColumnIndexWithSubtotal = GXt_int3;
            }
            // Index 0 is included in the closing subtotals unless TotalForColumns is exactly "No".
            // For example, a last subtotal index of 2 adds subtotals at 2, 1 and 0, or only at 2
            // and 1 for "No"; with no rows found, one subtotal at index 0 for row 0 is added, or
            // nothing for "No".
            AV39FirstColumnIndexWithSubtotal = (int)((StringUtil.StrCmp(AV38TotalForColumns, "No")==0 ? 1 : 0));
            AV24i = AV26LastColumnIndexWithSubtotal;
            while ( AV24i >= AV39FirstColumnIndexWithSubtotal )
            {
               new gxpl_addlinesetcolumnheaderfordataindexes(context ).execute( ref  AV30Recordset,  AV27LastRowNumber,  AV20Fields,  true,  AV11ColumnIndexes,  AV24i,  AV12ColumnIndexesWithSubtotals,  AV15DataFieldsInfo,  AV9ExpandCollapseInfoCol) ;
               AV24i += -1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context, since a shared
      /// context belongs to the caller.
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
      /// Allocates fresh working objects, including an empty cursor and index, and clears the
      /// context error code.
      /// </summary>
      public override void initialize( )
      {
         AV23FirstOrder = new Sdtgxpl_IndexOrder(context);
         AV31RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
         AV37FirstOrderField = new Sdtgxpl_Field(context);
         AV25Index = new Sdtgxpl_Index(context);
         GXt_Sdtgxpl_Index2 = new Sdtgxpl_Index(context);
         AV13Cursor = new Sdtgxpl_IndexCursor(context);
         AV32RowIndexes = new GxSimpleCollection<int>();
         context.Gx_err = 0;
      }

      /// <summary>
      /// First position in the column indexes at which two consecutive rows differ, as reported by
      /// gxpl_comparerows.
      /// </summary>
      private short AV22FirstColumnIndexWithDifferences ;
      private int AV27LastRowNumber ;
      private int AV33RowNumber ;
      private int AV28LastValidPosition ;
      private int AV17DummyInteger ;
      private int AV26LastColumnIndexWithSubtotal ;
      private int AV24i ;
      private int GXt_int3 ;
      private int AV39FirstColumnIndexWithSubtotal ;
      private String AV38TotalForColumns ;
      private bool AV36UseIndex ;
      private bool GXt_boolean1 ;
      private bool AV18EOF ;
      private bool AV16DummyBoolean ;
      private bool AV34SameColumn ;
      private GxSimpleCollection<int> AV11ColumnIndexes ;
      private GxSimpleCollection<int> AV12ColumnIndexesWithSubtotals ;
      /// <summary>
      /// Passed empty to gxpl_comparerows; nothing in this procedure fills it.
      /// </summary>
      private GxSimpleCollection<int> AV32RowIndexes ;
      private Sdtgxpl_Recordset aP0_Recordset ;
      private GXBaseCollection<Sdtgxpl_AxisInfo> AV8AxesInfo ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV9ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_Field> AV20Fields ;
      private GXBaseCollection<Sdtgxpl_Filter> AV21Filters ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV31RemainingOrders ;
      private Sdtgxpl_IndexCursor AV13Cursor ;
      private Sdtgxpl_DataFieldsInfo AV15DataFieldsInfo ;
      private Sdtgxpl_Field AV37FirstOrderField ;
      private Sdtgxpl_IndexOrder AV23FirstOrder ;
      private Sdtgxpl_Index AV25Index ;
      private Sdtgxpl_Index GXt_Sdtgxpl_Index2 ;
      private Sdtgxpl_Recordset AV30Recordset ;
      private Sdtgxpl_SpecialFieldsInfo AV35SpecialFieldsInfo ;
   }

}
