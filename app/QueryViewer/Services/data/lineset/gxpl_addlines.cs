/*
 * Adds every column of one line into the matching column of a subtotal line, block by block.
 * Columns are laid out as TotGroups consecutive blocks of TotColumnsPerGroup columns. For each
 * position in each block, the aggregation of the chosen data-field info item and the line's column
 * value are passed to gxpl_addsubtotals together with the matching subtotal column.
 * ShowDataLabelsIn picks the info item: "Rows" uses the single item at LinesGroupIndex for the
 * whole line, and any other value uses the item for the position inside the block. The subtotal
 * line goes back to the caller through the ref parameter.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services.data.lineset
{
   public class gxpl_addlines : GXProcedure
   {
      public gxpl_addlines( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public gxpl_addlines( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Line aP0_Line_ ,
                           ref Sdtgxpl_Line aP1_LineSubtotal ,
                           Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                           int aP3_TotGroups ,
                           int aP4_TotColumnsPerGroup ,
                           string aP5_ShowDataLabelsIn ,
                           int aP6_LinesGroupIndex )
      {
         this.AV12Line_ = aP0_Line_;
         this.AV13LineSubtotal = aP1_LineSubtotal;
         this.AV17DataFieldsInfo = aP2_DataFieldsInfo;
         this.AV16TotGroups = aP3_TotGroups;
         this.AV15TotColumnsPerGroup = aP4_TotColumnsPerGroup;
         this.AV18ShowDataLabelsIn = aP5_ShowDataLabelsIn;
         this.AV20LinesGroupIndex = aP6_LinesGroupIndex;
         initialize();
         executePrivate();
         // Hands the subtotal reference back through the ref parameter once all blocks are
         // processed.
         aP1_LineSubtotal=this.AV13LineSubtotal;
      }

      /// <summary>
      /// Queues the work in a fresh instance on a thread-pool thread; the ref parameter is set from
      /// this instance's own field, because the queued run may not have finished.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Line aP0_Line_ ,
                                 ref Sdtgxpl_Line aP1_LineSubtotal ,
                                 Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                                 int aP3_TotGroups ,
                                 int aP4_TotColumnsPerGroup ,
                                 string aP5_ShowDataLabelsIn ,
                                 int aP6_LinesGroupIndex )
      {
         gxpl_addlines objgxpl_addlines;
         objgxpl_addlines = new gxpl_addlines();
         objgxpl_addlines.AV12Line_ = aP0_Line_;
         objgxpl_addlines.AV13LineSubtotal = aP1_LineSubtotal;
         objgxpl_addlines.AV17DataFieldsInfo = aP2_DataFieldsInfo;
         objgxpl_addlines.AV16TotGroups = aP3_TotGroups;
         objgxpl_addlines.AV15TotColumnsPerGroup = aP4_TotColumnsPerGroup;
         objgxpl_addlines.AV18ShowDataLabelsIn = aP5_ShowDataLabelsIn;
         objgxpl_addlines.AV20LinesGroupIndex = aP6_LinesGroupIndex;
         objgxpl_addlines.context.SetSubmitInitialConfig(context);
         objgxpl_addlines.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_addlines);
         aP1_LineSubtotal=this.AV13LineSubtotal;
      }

      protected void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_addlines)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // A TotGroups of zero or less skips the loop and leaves the subtotal untouched.
         AV10GroupNumber = 1;
         while ( AV10GroupNumber <= AV16TotGroups )
         {
            // First column of the current block. Example: with 3 columns per group, group 2 starts
            // at 3*(2-1)+1 = 4 and covers columns 4 to 6.
            AV14StartColumn = (int)(AV15TotColumnsPerGroup*(AV10GroupNumber-1)+1);
            AV11i = 1;
            while ( AV11i <= AV15TotColumnsPerGroup )
            {
               // Outside "Rows" mode each position in a block is its own data field, so info item
               // i applies. In "Rows" mode the whole line belongs to the one data field at
               // LinesGroupIndex.
               if ( StringUtil.StrCmp(AV18ShowDataLabelsIn, "Rows") != 0 )
               {
                  AV19InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV17DataFieldsInfo.gxTpr_Info.Item(AV11i));
               }
               else
               {
                  AV19InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV17DataFieldsInfo.gxTpr_Info.Item(AV20LinesGroupIndex));
               }
               // Client-side formula items are skipped here only outside "Rows" mode. In "Rows"
               // mode, gxpl_addgroupoflines checks the same flag before calling.
               if ( ! ( AV19InfoItem.gxTpr_Isclientsideformula && ( StringUtil.StrCmp(AV18ShowDataLabelsIn, "Rows") != 0 ) ) )
               {
                  // Absolute column index. In the example above, position 2 of group 2 is 4+2-1 =
                  // 5. With one column per group, as gxpl_addgroupoflines passes, the column
                  // equals the group number.
                  AV8ColumnNumber = (int)(AV14StartColumn+AV11i-1);
                  GXt_Sdtgxpl_Subtotal1 = ((Sdtgxpl_Subtotal)AV13LineSubtotal.gxTpr_Columns.Item(AV8ColumnNumber));
                  // The subtotal column is copied into a temporary so it can be passed by ref.
                  new QueryViewer.Services.gxpl_addsubtotals(context ).execute(  AV19InfoItem.gxTpr_Aggregation, ((Sdtgxpl_Subtotal)AV12Line_.gxTpr_Columns.Item(AV8ColumnNumber)), ref  GXt_Sdtgxpl_Subtotal1) ;
               }
               AV11i = (int)(AV11i+1);
            }
            AV10GroupNumber = (int)(AV10GroupNumber+1);
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         // Placeholders; the loop assigns real items before reading either one.
         AV19InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
         GXt_Sdtgxpl_Subtotal1 = new Sdtgxpl_Subtotal(context);
         context.Gx_err = 0;
      }

      private int AV16TotGroups ;
      private int AV15TotColumnsPerGroup ;
      private int AV20LinesGroupIndex ;
      private int AV10GroupNumber ;
      private int AV14StartColumn ;
      private int AV11i ;
      private int AV8ColumnNumber ;
      private string AV18ShowDataLabelsIn ;
      private Sdtgxpl_Line aP1_LineSubtotal ;
      private Sdtgxpl_DataFieldsInfo AV17DataFieldsInfo ;
      private Sdtgxpl_DataFieldsInfo_InfoItem AV19InfoItem ;
      private Sdtgxpl_Line AV12Line_ ;
      private Sdtgxpl_Line AV13LineSubtotal ;
      private Sdtgxpl_Subtotal GXt_Sdtgxpl_Subtotal1 ;
   }

}
