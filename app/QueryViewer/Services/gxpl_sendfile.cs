/*
 * Sends a named file through the HTTP response of the current context. The file name is stored,
 * initialize builds a GxHttpResponse over the context, and executePrivate adds the file to it
 * before cleanup. executeSubmit performs the same steps on a fresh instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using QueryViewer.Services;

namespace QueryViewer.Services
{
   public class gxpl_sendfile : GeneXus.Procedure.GXProcedure
   {
      public gxpl_sendfile( )
      {
					context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            IsMain = true;
      context.SetDefaultTheme("GeneXusX") ;
      }

      public gxpl_sendfile(IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously. The file is attached to the response built on this instance's context.
      /// </summary>
      public void execute( string aP0_FileName )
      {
         this.AV9FileName = aP0_FileName;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the run on a new instance that has its own context, with the submit configuration
      /// copied from this one.
      /// </summary>
      public void executeSubmit( string aP0_FileName )
      {
         gxpl_sendfile objgxpl_sendfile;
         objgxpl_sendfile = new gxpl_sendfile();
         objgxpl_sendfile.AV9FileName = aP0_FileName;
         objgxpl_sendfile.context.SetSubmitInitialConfig(context);
         objgxpl_sendfile.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_sendfile);
      }

      /// <summary>
      /// Thread-pool entry point that logs any exception and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((gxpl_sendfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8HttpResponse.AddFile(AV9FileName);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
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
      /// The response object wraps this instance's context, so the file goes to that context's HTTP
      /// output.
      /// </summary>
      public override void initialize( )
      {
         AV8HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         context.Gx_err = 0;
      }

      private string AV9FileName ;
      private GeneXus.Http.Server.GxHttpResponse AV8HttpResponse ;
   }

}
