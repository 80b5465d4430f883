/*
 * Reports whether a calculations object holds no rows. execute stores the input, resets the flag,
 * runs initialize and then executePrivate, which compares the row count with zero and calls
 * cleanup. The parameterless constructor creates its own context, so cleanup closes that context's
 * connections. The other constructor takes the caller's context and leaves its connections open.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_calculationsisempty : GXProcedure
   {
      public gxpl_calculationsisempty( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_calculationsisempty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The flag is set to false before the run, so the caller gets false unless the check finds
      /// zero rows.
      /// </summary>
      public void execute( Sdtgxpl_Calculations aP0_Calculations ,
                           out bool aP1_IsEmpty )
      {
         this.AV8Calculations = aP0_Calculations;
         this.AV9IsEmpty = false ;
         initialize();
         executePrivate();
         aP1_IsEmpty=this.AV9IsEmpty;
      }

      public bool executeUdp( Sdtgxpl_Calculations aP0_Calculations )
      {
         execute(aP0_Calculations, out aP1_IsEmpty);
         return AV9IsEmpty ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool and returns without waiting. The out value
      /// is read from this instance's field, not from the queued one.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Calculations aP0_Calculations ,
                                 out bool aP1_IsEmpty )
      {
         gxpl_calculationsisempty objgxpl_calculationsisempty;
         objgxpl_calculationsisempty = new gxpl_calculationsisempty();
         objgxpl_calculationsisempty.AV8Calculations = aP0_Calculations;
         objgxpl_calculationsisempty.AV9IsEmpty = false ;
         objgxpl_calculationsisempty.context.SetSubmitInitialConfig(context);
         objgxpl_calculationsisempty.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_calculationsisempty);
         aP1_IsEmpty=this.AV9IsEmpty;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_calculationsisempty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // True only for a count of exactly 0; three rows give false.
         AV9IsEmpty = (AV8Calculations.gxTpr_Rows.Count==0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context, so a context
      /// passed in by a caller stays usable after the run.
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

      public override void initialize( )
      {
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private bool AV9IsEmpty ;
      private bool aP1_IsEmpty ;
      private Sdtgxpl_Calculations AV8Calculations ;
   }

}
