/*
 * Takes a default-output post info record by reference and hands it back to the caller.
 * executePrivate performs only cleanup, so the record returns with the fields it had on entry.
 * gxpl_getdefaultoutput calls it between parsing the posted JSON and running the output logic,
 * passing its own context.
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
namespace QueryViewer.Services
{
   public class gxpl_decodedefaultoutputpostinfo : GXProcedure
   {
      public gxpl_decodedefaultoutputpostinfo( )
      {
         // A standalone run creates and owns its context, so IsMain is true and cleanup closes its
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_decodedefaultoutputpostinfo( IGxContext context )
      {
         // gxpl_getdefaultoutput passes its context in. IsMain false then leaves that context's
         // connections open at cleanup.
         this.context = context;
         IsMain = false;
      }

      public void execute( ref QueryViewer.Services.Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      public QueryViewer.Services.Sdtgxpl_DefaultOutputPostInfo executeUdp( )
      {
         // executeUdp takes no argument. It passes the class's own aP0_PostInfo field by reference
         // and returns AV8PostInfo.
         execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      public void executeSubmit( ref QueryViewer.Services.Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo )
      {
         gxpl_decodedefaultoutputpostinfo objgxpl_decodedefaultoutputpostinfo;
         objgxpl_decodedefaultoutputpostinfo = new gxpl_decodedefaultoutputpostinfo();
         objgxpl_decodedefaultoutputpostinfo.AV8PostInfo = aP0_PostInfo;
         objgxpl_decodedefaultoutputpostinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodedefaultoutputpostinfo.initialize();
         Submit( executePrivateCatch,objgxpl_decodedefaultoutputpostinfo);
         aP0_PostInfo=this.AV8PostInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodedefaultoutputpostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body here. Connections are closed only when this
         // procedure owns its context, and ExitApp follows in either case.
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
         // Gx_err is set to 0 at the start of every run.
         context.Gx_err = 0;
      }

      private QueryViewer.Services.Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo ;
      private QueryViewer.Services.Sdtgxpl_DefaultOutputPostInfo AV8PostInfo ;
   }

}
