/*
 * Looks up, in a collection of expand/collapse info records, the first one whose Datafield equals
 * a given data field, and reports whether one was found along with that record. execute copies the
 * arguments into fields, initialize resets the result record and the error code, and
 * executePrivate runs a linear scan before calling cleanup. executeUdp wraps execute and returns
 * the record directly, with Found as its out value. executeSubmit prepares a new instance and runs
 * the same scan through the procedure's Submit mechanism.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
namespace QueryViewer.Services.data.lineset
{
   public class gxpl_getexpandcollapseinfo : GXProcedure
   {
      public gxpl_getexpandcollapseinfo( )
      {
         // The parameterless form creates its own context and loads the data stores. IsMain is
         // true, so cleanup closes that context's connections when the scan ends.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getexpandcollapseinfo( IGxContext context )
      {
         // Using the caller's context with IsMain false leaves that context's connections open for
         // the caller after cleanup.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_DataField ,
                           GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
                           out bool aP2_Found ,
                           out QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo aP3_ExpandCollapseInfo )
      {
         this.AV8DataField = aP0_DataField;
         this.AV11ExpandCollapseInfoCol = aP1_ExpandCollapseInfoCol;
         this.AV9Found = false ;
         // initialize replaces this record again, so the scan starts from a fresh, empty record
         // whatever is set here.
         this.AV10ExpandCollapseInfo = new QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo(context) ;
         initialize();
         // executePrivate has to run after initialize, because initialize would otherwise
         // overwrite the record the scan selected.
         executePrivate();
         aP2_Found=this.AV9Found;
         aP3_ExpandCollapseInfo=this.AV10ExpandCollapseInfo;
      }

      public QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo executeUdp( string aP0_DataField ,
                                                                                      GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
                                                                                      out bool aP2_Found )
      {
         execute(aP0_DataField, aP1_ExpandCollapseInfoCol, out aP2_Found, out aP3_ExpandCollapseInfo);
         return AV10ExpandCollapseInfo ;
      }

      public void executeSubmit( string aP0_DataField ,
                                 GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
                                 out bool aP2_Found ,
                                 out QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo aP3_ExpandCollapseInfo )
      {
         gxpl_getexpandcollapseinfo objgxpl_getexpandcollapseinfo;
         objgxpl_getexpandcollapseinfo = new gxpl_getexpandcollapseinfo();
         objgxpl_getexpandcollapseinfo.AV8DataField = aP0_DataField;
         objgxpl_getexpandcollapseinfo.AV11ExpandCollapseInfoCol = aP1_ExpandCollapseInfoCol;
         objgxpl_getexpandcollapseinfo.AV9Found = false ;
         objgxpl_getexpandcollapseinfo.AV10ExpandCollapseInfo = new QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo(context) ;
         // The new instance has its own context. SetSubmitInitialConfig carries this context's
         // settings over before Submit hands the instance to executePrivateCatch.
         objgxpl_getexpandcollapseinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getexpandcollapseinfo.initialize();
         Submit( executePrivateCatch,objgxpl_getexpandcollapseinfo);
         aP2_Found=this.AV9Found;
         aP3_ExpandCollapseInfo=this.AV10ExpandCollapseInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getexpandcollapseinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // After logging, `throw;` rethrows the same exception with its stack trace, so a
            // failed submitted run is recorded and still propagates.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV9Found = false;
         // Collection positions are 1-based, so the scan runs from 1 to Count. An empty collection
         // skips the loop and leaves Found false, with the empty record from initialize as the
         // result.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV11ExpandCollapseInfoCol.Count )
         {
            // Each item becomes the result before it is compared. When nothing matches, the
            // returned record is therefore the last item checked, not an empty one, and callers
            // must rely on Found.
            AV10ExpandCollapseInfo = ((QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo)AV11ExpandCollapseInfoCol.Item(AV14GXV1));
            if ( StringUtil.StrCmp(AV10ExpandCollapseInfo.gxTpr_Datafield, AV8DataField) == 0 )
            {
               AV9Found = true;
               // Stopping at the first match means that when Datafield values repeat, the earliest
               // item wins.
               if (true) break;
            }
            AV14GXV1 = (int)(AV14GXV1+1);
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
         AV10ExpandCollapseInfo = new QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo(context);
         context.Gx_err = 0;
      }

      private int AV14GXV1 ;
      private string AV8DataField ;
      private bool AV9Found ;
      private bool aP2_Found ;
      private QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo aP3_ExpandCollapseInfo ;
      private GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> AV11ExpandCollapseInfoCol ;
      private QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo AV10ExpandCollapseInfo ;
   }

}
