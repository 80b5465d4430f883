/*
 * Empties a lineset in place by clearing its column headers, lines and visible line numbers, then
 * hands the same object back through the ref parameter. The work runs either on the calling thread
 * through execute or executeUdp, or on a thread pool worker through executeSubmit.
 */
using System;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using QueryViewer.Services.Data;

namespace QueryViewer.Services.data.lineset
{
	public class gxpl_linesetsetempty : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores; IsMain marks this instance as the
      /// owner, so cleanup closes its connections.
      /// </summary>
      public gxpl_linesetsetempty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxpl_linesetsetempty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The ref parameter goes in and comes back out, so callers see the cleared collections on
      /// the object they passed.
      /// </summary>
      public void execute( ref Sdtgxpl_Lineset aP0_Lineset )
      {
         this.AV8Lineset = aP0_Lineset;
         initialize();
         executePrivate();
         aP0_Lineset=this.AV8Lineset;
      }

      public Sdtgxpl_Lineset executeUdp( )
      {
         execute(ref aP0_Lineset);
         return AV8Lineset ;
      }

      /// <summary>
      /// Copies the lineset and the caller's context configuration onto a fresh instance and queues
      /// it; this returns before the clearing has run.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_Lineset aP0_Lineset )
      {
         gxpl_linesetsetempty objgxpl_linesetsetempty;
         objgxpl_linesetsetempty = new gxpl_linesetsetempty();
         objgxpl_linesetsetempty.AV8Lineset = aP0_Lineset;
         objgxpl_linesetsetempty.context.SetSubmitInitialConfig(context);
         objgxpl_linesetsetempty.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_linesetsetempty);
         aP0_Lineset=this.AV8Lineset;
      }

      /// <summary>
      /// Runs on the worker thread, writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_linesetsetempty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV8Lineset.gxTpr_Columnheaders.Clear();
         AV8Lineset.gxTpr_Lines.Clear();
         AV8Lineset.gxTpr_Visiblelinenumbers.Clear();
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
         context.Gx_err = 0;
      }

      private Sdtgxpl_Lineset aP0_Lineset ;
      private Sdtgxpl_Lineset AV8Lineset ;
   }

}
