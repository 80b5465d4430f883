/*
 * Hands the post-info object back without reading or changing it: execute stores the argument in
 * AV8PostInfo, initialize resets the error code, and executePrivate only calls cleanup, so the
 * reference returned through the ref parameter is the one passed in. The parameterless constructor
 * builds its own context and marks the instance as main, while the context constructor shares the
 * caller's context. executeSubmit runs the same steps on a new instance on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace QueryViewer.Services
{
   public class gxpl_decodequeryparameterspostinfo : GXProcedure
   {
      /// <summary>
      /// Used as a top-level entry: owns a fresh context, so cleanup will close its connections.
      /// </summary>
      public gxpl_decodequeryparameterspostinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Used when called from another procedure: reuses that caller's context and leaves its
      /// connections open.
      /// </summary>
      public gxpl_decodequeryparameterspostinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref Sdtgxpl_QueryParametersPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      public Sdtgxpl_QueryParametersPostInfo executeUdp( )
      {
         execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      public void executeSubmit( ref Sdtgxpl_QueryParametersPostInfo aP0_PostInfo )
      {
         gxpl_decodequeryparameterspostinfo executor = new gxpl_decodequeryparameterspostinfo( );
         executor.AV8PostInfo = aP0_PostInfo;
         executor.context.SetSubmitInitialConfig(context);
         executor.initialize();
         // The queued run works on the executor's own copy of the fields, so this instance's state
         // is not touched by it.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )),(Object)(executor));
         aP0_PostInfo=this.AV8PostInfo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_decodequeryparameterspostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that created its own context closes the connections, so a shared
         // context stays usable by its caller.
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

      private Sdtgxpl_QueryParametersPostInfo aP0_PostInfo ;
      private Sdtgxpl_QueryParametersPostInfo AV8PostInfo ;
   }

}
