/*
 * URL-decodes the value of every parameter in a collection, in place. initialize creates the
 * decoder, and executePrivate walks the items from 1 to Count. execute then hands the same
 * collection back by reference. An empty collection passes through unchanged.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_decodeparameters : GXProcedure
   {
      public gxpl_decodeparameters( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_decodeparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GXBaseCollection<Sdtgxpl_Parameter> aP0_Parameters )
      {
         this.AV10Parameters = aP0_Parameters;
         initialize();
         executePrivate();
         aP0_Parameters=this.AV10Parameters;
      }

      public GXBaseCollection<Sdtgxpl_Parameter> executeUdp( )
      {
         execute(ref aP0_Parameters);
         return AV10Parameters ;
      }

      public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Parameter> aP0_Parameters )
      {
         gxpl_decodeparameters objgxpl_decodeparameters;
         objgxpl_decodeparameters = new gxpl_decodeparameters();
         objgxpl_decodeparameters.AV10Parameters = aP0_Parameters;
         objgxpl_decodeparameters.context.SetSubmitInitialConfig(context);
         objgxpl_decodeparameters.initialize();
         // Queues a separate instance holding the same collection on the thread pool, and returns
         // without waiting.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_decodeparameters);
         aP0_Parameters=this.AV10Parameters;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodeparameters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the exception in the event log, then rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV13GXV1 = 1;
         // The collection is 1-based, so the loop covers indexes 1 through Count inclusive.
         while ( AV13GXV1 <= AV10Parameters.Count )
         {
            AV9Parameter = ((Sdtgxpl_Parameter)AV10Parameters.Item(AV13GXV1));
            // Replaces each item's Value with its decoded form; the parameter name is left as it
            // is.
            AV9Parameter.gxTpr_Value = AV8URI.decode(AV9Parameter.gxTpr_Value);
            AV13GXV1 = (int)(AV13GXV1+1);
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
         // executePrivate depends on these objects: calling decode without initialize would hit a
         // null AV8URI.
         AV9Parameter = new Sdtgxpl_Parameter(context);
         AV8URI = new Sdtgxpl_URI(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV13GXV1 ;
      private GXBaseCollection<Sdtgxpl_Parameter> aP0_Parameters ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV10Parameters ;
      private Sdtgxpl_Parameter AV9Parameter ;
      private Sdtgxpl_URI AV8URI ;
   }

}
