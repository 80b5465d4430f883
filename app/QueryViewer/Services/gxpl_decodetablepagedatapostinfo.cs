/*
 * Decodes a table page-data request in place: the runtime parameters, runtime fields, filters and
 * query info on the post info object each go through their own decoder procedure and are written
 * back onto it. The flow matches the metadata variant plus one filters step, which runs after the
 * fields and before the query info. execute runs synchronously, while executeSubmit hands an
 * initialized copy to the thread pool. cleanup closes database connections only when this instance
 * built its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace QueryViewer.Services {
   public class gxpl_decodetablepagedatapostinfo : GXProcedure
   {
      public gxpl_decodetablepagedatapostinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_decodetablepagedatapostinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref Sdtgxpl_TablePageDataPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      public Sdtgxpl_TablePageDataPostInfo executeUdp( )
      {
         execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      /// <summary>
      /// The queued copy works on the same post info object reference. The ref argument is
      /// reassigned from this instance's field without waiting for that work.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_TablePageDataPostInfo aP0_PostInfo )
      {
         gxpl_decodetablepagedatapostinfo objgxpl_decodetablepagedatapostinfo;
         objgxpl_decodetablepagedatapostinfo = new gxpl_decodetablepagedatapostinfo();
         objgxpl_decodetablepagedatapostinfo.AV8PostInfo = aP0_PostInfo;
         objgxpl_decodetablepagedatapostinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodetablepagedatapostinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_decodetablepagedatapostinfo);
         aP0_PostInfo=this.AV8PostInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodetablepagedatapostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log before rethrowing, so the background error
            // leaves a trace.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Copy out, decode by ref, assign back. The decoder may return a different collection
         // instance, and without the write-back the post info would keep the original one.
         GXt_objcol_Sdtgxpl_Parameter1 = AV8PostInfo.gxTpr_Runtimeparameters;
         new gxpl_decodeparameters(context ).execute( ref  GXt_objcol_Sdtgxpl_Parameter1) ;
         AV8PostInfo.gxTpr_Runtimeparameters = GXt_objcol_Sdtgxpl_Parameter1;
         GXt_objcol_Sdtgxpl_Field2 = AV8PostInfo.gxTpr_Runtimefields;
         new gxpl_decodefields(context ).execute( ref  GXt_objcol_Sdtgxpl_Field2) ;
         AV8PostInfo.gxTpr_Runtimefields = GXt_objcol_Sdtgxpl_Field2;
         // Filters are decoded by their own procedure. The metadata variant has no such step.
         GXt_objcol_Sdtgxpl_Filter3 = AV8PostInfo.gxTpr_Filters;
         new gxpl_decodefilters(context ).execute( ref  GXt_objcol_Sdtgxpl_Filter3) ;
         AV8PostInfo.gxTpr_Filters = GXt_objcol_Sdtgxpl_Filter3;
         GXt_Sdtgxpl_QueryInfo4 = AV8PostInfo.gxTpr_Queryinfo;
         new gxpl_dereferencequeryinfo(context ).execute( ref  GXt_Sdtgxpl_QueryInfo4) ;
         AV8PostInfo.gxTpr_Queryinfo = GXt_Sdtgxpl_QueryInfo4;
         // Ends the run by closing connections when this is the main instance, then exiting.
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

      /// <summary>
      /// Each run gets fresh empty temporaries and a zeroed error code. The filter collection is
      /// typed to gxpl_Filter items.
      /// </summary>
      public override void initialize( )
      {
         GXt_objcol_Sdtgxpl_Parameter1 = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Field2 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Filter3 = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "QueryViewerServices");
         GXt_Sdtgxpl_QueryInfo4 = new Sdtgxpl_QueryInfo(context);
         context.Gx_err = 0;
      }

      private Sdtgxpl_TablePageDataPostInfo aP0_PostInfo ;
      private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field2 ;
      private GXBaseCollection<Sdtgxpl_Parameter> GXt_objcol_Sdtgxpl_Parameter1 ;
      private GXBaseCollection<Sdtgxpl_Filter> GXt_objcol_Sdtgxpl_Filter3 ;
      private Sdtgxpl_TablePageDataPostInfo AV8PostInfo ;
      private Sdtgxpl_QueryInfo GXt_Sdtgxpl_QueryInfo4 ;
   }

}
