/*
 * Accumulates a group of lines into their matching subtotal lines, one line at a time. For each
 * position i from 1 to the number of lines, the line, the subtotal line and the data-field info
 * item at that same position are used together. Positions whose info item is marked as a
 * client-side formula are skipped. Each remaining pair goes to gxpl_addlines in "Rows" mode with
 * one column per group, which aggregates every group column of the line into the subtotal. The
 * subtotal collection and the data-field info list therefore need at least as many items as the
 * line group.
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
   public class gxpl_addgroupoflines : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its own context and loads the data stores; IsMain makes
      /// cleanup close the connections at the end.
      /// </summary>
      public gxpl_addgroupoflines( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the connections open for the
      /// caller.
      /// </summary>
      public gxpl_addgroupoflines( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_Line> aP0_LinesGroup ,
                           GXBaseCollection<Sdtgxpl_Line> aP1_SubtotalLinesGroup ,
                           Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                           int aP3_TotGroups )
      {
         this.AV8LinesGroup = aP0_LinesGroup;
         this.AV9SubtotalLinesGroup = aP1_SubtotalLinesGroup;
         this.AV14DataFieldsInfo = aP2_DataFieldsInfo;
         this.AV15TotGroups = aP3_TotGroups;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread in a fresh instance that takes its submit
      /// settings from this context, and returns before that work is done.
      /// </summary>
      public void executeSubmit( GXBaseCollection<Sdtgxpl_Line> aP0_LinesGroup ,
                                 GXBaseCollection<Sdtgxpl_Line> aP1_SubtotalLinesGroup ,
                                 Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                                 int aP3_TotGroups )
      {
         gxpl_addgroupoflines objgxpl_addgroupoflines;
         objgxpl_addgroupoflines = new gxpl_addgroupoflines();
         objgxpl_addgroupoflines.AV8LinesGroup = aP0_LinesGroup;
         objgxpl_addgroupoflines.AV9SubtotalLinesGroup = aP1_SubtotalLinesGroup;
         objgxpl_addgroupoflines.AV14DataFieldsInfo = aP2_DataFieldsInfo;
         objgxpl_addgroupoflines.AV15TotGroups = aP3_TotGroups;
         objgxpl_addgroupoflines.context.SetSubmitInitialConfig(context);
         objgxpl_addgroupoflines.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_addgroupoflines);
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log, then rethrows it with its
      /// stack intact.
      /// </summary>
      protected void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_addgroupoflines)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // Count is read once and positions run from 1 to Count, so an empty group does nothing.
         AV12TotLinesPerGroup = (int)(AV8LinesGroup.Count);
         AV16LinesGroupIndex = 1;
         while ( AV16LinesGroupIndex <= AV12TotLinesPerGroup )
         {
            if ( ! ((Sdtgxpl_DataFieldsInfo_InfoItem)AV14DataFieldsInfo.gxTpr_Info.Item(AV16LinesGroupIndex)).gxTpr_Isclientsideformula )
            {
               AV10Line_ = ((Sdtgxpl_Line)AV8LinesGroup.Item(AV16LinesGroupIndex));
               AV11LineSubtotal = ((Sdtgxpl_Line)AV9SubtotalLinesGroup.Item(AV16LinesGroupIndex));
               // With 1 column per group and "Rows", gxpl_addlines uses info item i for every
               // group, so column g of this line is added into column g of its subtotal for each g
               // up to TotGroups.
               new QueryViewer.Services.data.lineset.gxpl_addlines(context ).execute(  AV10Line_, ref  AV11LineSubtotal, AV14DataFieldsInfo, AV15TotGroups, 1, "Rows", AV16LinesGroupIndex) ;
            }
            AV16LinesGroupIndex = (int)(AV16LinesGroupIndex+1);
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
         // Placeholder objects; the loop replaces both with collection items before using them.
         AV10Line_ = new Sdtgxpl_Line(context);
         AV11LineSubtotal = new Sdtgxpl_Line(context);
         context.Gx_err = 0;
      }

      private int AV15TotGroups ;
      private int AV12TotLinesPerGroup ;
      private int AV16LinesGroupIndex ;
      private GXBaseCollection<Sdtgxpl_Line> AV8LinesGroup ;
      private GXBaseCollection<Sdtgxpl_Line> AV9SubtotalLinesGroup ;
      private Sdtgxpl_DataFieldsInfo AV14DataFieldsInfo ;
      private Sdtgxpl_Line AV10Line_ ;
      private Sdtgxpl_Line AV11LineSubtotal ;
   }

}
