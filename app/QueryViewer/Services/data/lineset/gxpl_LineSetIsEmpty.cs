/*
 * Reports whether a line set holds no data. The result is true only when its column headers, its
 * lines and its visible line numbers are all empty collections. execute returns the flag through
 * an out parameter, executeUdp returns it, and executeSubmit queues the check on a thread-pool
 * worker. Each path sets the input field, calls initialize and then executePrivate, which computes
 * the flag and ends with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.lineset
{
   public class gxpl_linesetisempty : GXProcedure
   {
      public gxpl_linesetisempty( )
      {
         // In standalone use the procedure owns a new context and loads the data stores into it.
         // IsMain is therefore true, and cleanup closes this context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_linesetisempty( IGxContext context )
      {
         // This instance shares the caller's context, so IsMain is false and cleanup leaves the
         // caller's connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Lineset aP0_Lineset ,
                           out bool aP1_IsEmpty )
      {
         this.AV8Lineset = aP0_Lineset;
         // The flag starts false, so the out value is defined before executePrivate sets it.
         this.AV9IsEmpty = false ;
         initialize();
         executePrivate();
         aP1_IsEmpty=this.AV9IsEmpty;
      }

      public bool executeUdp( Sdtgxpl_Lineset aP0_Lineset )
      {
         execute(aP0_Lineset, out aP1_IsEmpty);
         return AV9IsEmpty ;
      }

      public void executeSubmit( Sdtgxpl_Lineset aP0_Lineset ,
                                 out bool aP1_IsEmpty )
      {
         gxpl_linesetisempty objgxpl_linesetisempty;
         objgxpl_linesetisempty = new gxpl_linesetisempty();
         objgxpl_linesetisempty.AV8Lineset = aP0_Lineset;
         objgxpl_linesetisempty.AV9IsEmpty = false ;
         objgxpl_linesetisempty.context.SetSubmitInitialConfig(context);
         objgxpl_linesetisempty.initialize();
         // The worker runs executePrivate on the new instance, which has its own fields and a
         // context set up from this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_linesetisempty);
         aP1_IsEmpty=this.AV9IsEmpty;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_linesetisempty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is written to the event log and then rethrown.
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // All three counts must be zero. A set with one column header but no lines counts as
         // non-empty.
         AV9IsEmpty =  ( AV8Lineset.gxTpr_Columnheaders.Count == 0 ) && ( AV8Lineset.gxTpr_Lines.Count == 0 ) && ( AV8Lineset.gxTpr_Visiblelinenumbers.Count == 0 ) ;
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV9IsEmpty ;
      private bool aP1_IsEmpty ;
      private Sdtgxpl_Lineset AV8Lineset ;
   }

}
