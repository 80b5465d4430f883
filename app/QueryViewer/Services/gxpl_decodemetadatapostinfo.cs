/*
 * Decodes a metadata request in place: the runtime parameters, runtime fields and query info held
 * by the post info object are each passed to their own decoder procedure, and each result is
 * written back onto the same object. execute runs the steps synchronously, while executeSubmit
 * runs them on an initialized copy queued to the thread pool. The decoders are built with this
 * procedure's context, so they run as non-main procedures and leave its connections open.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace QueryViewer.Services {
   public class gxpl_decodemetadatapostinfo : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it owns a new context, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public gxpl_decodemetadatapostinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested entry: it borrows the caller's context and leaves the connections open at cleanup.
      /// </summary>
      public gxpl_decodemetadatapostinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref Sdtgxpl_MetadataPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      public Sdtgxpl_MetadataPostInfo executeUdp( )
      {
         execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool and returns at once. The ref argument is then
      /// set from this instance's field, not from the queued copy's work.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_MetadataPostInfo aP0_PostInfo )
      {
         gxpl_decodemetadatapostinfo objgxpl_decodemetadatapostinfo;
         objgxpl_decodemetadatapostinfo = new gxpl_decodemetadatapostinfo();
         objgxpl_decodemetadatapostinfo.AV8PostInfo = aP0_PostInfo;
         objgxpl_decodemetadatapostinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodemetadatapostinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_decodemetadatapostinfo);
         aP0_PostInfo=this.AV8PostInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodemetadatapostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception, then rethrows it so the failure still propagates from the pool
            // thread.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Each decoder takes its value by ref and may replace it. For that reason the value is
         // copied out, decoded and assigned back. The order is parameters, then fields, then query
         // info.
         GXt_objcol_Sdtgxpl_Parameter1 = AV8PostInfo.gxTpr_Runtimeparameters;
         new gxpl_decodeparameters(context ).execute( ref  GXt_objcol_Sdtgxpl_Parameter1) ;
         AV8PostInfo.gxTpr_Runtimeparameters = GXt_objcol_Sdtgxpl_Parameter1;
         GXt_objcol_Sdtgxpl_Field2 = AV8PostInfo.gxTpr_Runtimefields;
         new gxpl_decodefields(context ).execute( ref  GXt_objcol_Sdtgxpl_Field2) ;
         AV8PostInfo.gxTpr_Runtimefields = GXt_objcol_Sdtgxpl_Field2;
         GXt_Sdtgxpl_QueryInfo3 = AV8PostInfo.gxTpr_Queryinfo;
         new gxpl_dereferencequeryinfo(context ).execute( ref  GXt_Sdtgxpl_QueryInfo3) ;
         AV8PostInfo.gxTpr_Queryinfo = GXt_Sdtgxpl_QueryInfo3;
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
      /// Resets the error code to 0 and gives the temporaries empty defaults. executePrivate then
      /// overwrites the temporaries from the post info.
      /// </summary>
      public override void initialize( )
      {
         GXt_objcol_Sdtgxpl_Parameter1 = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Field2 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         GXt_Sdtgxpl_QueryInfo3 = new Sdtgxpl_QueryInfo(context);
         context.Gx_err = 0;
      }

      private Sdtgxpl_MetadataPostInfo aP0_PostInfo ;
      private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field2 ;
      private GXBaseCollection<Sdtgxpl_Parameter> GXt_objcol_Sdtgxpl_Parameter1 ;
      private Sdtgxpl_MetadataPostInfo AV8PostInfo ;
      private Sdtgxpl_QueryInfo GXt_Sdtgxpl_QueryInfo3 ;
   }

}
