/*
 * Rewrites an attribute-values post-info object in place by passing four of its parts, one after
 * another, through separate procedures. The order is runtime parameters, then runtime fields, then
 * the filter string, then the query info, each routed through gxpl_decodeparameters,
 * gxpl_decodefields, gxpl_decodevalue and gxpl_dereferencequeryinfo. Each of those is built on
 * this procedure's context, so they run as non-main and leave its connections to this procedure's
 * cleanup. execute takes the object by ref and assigns it back afterwards.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using QueryViewer.Services;
namespace QueryViewer.Services {
   public class gxpl_decodeattributevaluespostinfo : GXProcedure
   {
      /// <summary>
      /// Holds the filter string between reading it and writing it back, because a property cannot
      /// be passed by ref.
      /// </summary>
      string GXt_char3 ;
      /// <summary>
      /// Used at top level: this creates and owns a context, so cleanup will close its connections.
      /// </summary>
      public gxpl_decodeattributevaluespostinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested call: this shares the caller's context and does not close its connections.
      /// </summary>
      public gxpl_decodeattributevaluespostinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref Sdtgxpl_AttributeValuesPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      public Sdtgxpl_AttributeValuesPostInfo executeUdp( )
      {
         execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      /// <summary>
      /// The background instance runs with its own context copied from this one via
      /// SetSubmitInitialConfig, on a thread-pool thread with the culture propagated.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_AttributeValuesPostInfo aP0_PostInfo )
      {
         gxpl_decodeattributevaluespostinfo objgxpl_decodeattributevaluespostinfo;
         objgxpl_decodeattributevaluespostinfo = new gxpl_decodeattributevaluespostinfo();
         objgxpl_decodeattributevaluespostinfo.AV8PostInfo = aP0_PostInfo;
         objgxpl_decodeattributevaluespostinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodeattributevaluespostinfo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_decodeattributevaluespostinfo);
         aP0_PostInfo=this.AV8PostInfo;
      }

      /// <summary>
      /// Logs any exception from the queued run and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodeattributevaluespostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Each part is copied into a temporary, passed by ref and then written back, so whatever a
      /// callee assigns to its ref argument replaces that property on the post info.
      /// </summary>
      void executePrivate( )
      {
         GXt_objcol_Sdtgxpl_Parameter1 = AV8PostInfo.gxTpr_Runtimeparameters;
         new QueryViewer.Services.gxpl_decodeparameters(context ).execute(  ref  GXt_objcol_Sdtgxpl_Parameter1) ;
         AV8PostInfo.gxTpr_Runtimeparameters = GXt_objcol_Sdtgxpl_Parameter1;
         GXt_objcol_Sdtgxpl_Field2 = AV8PostInfo.gxTpr_Runtimefields;
         new QueryViewer.Services.gxpl_decodefields(context ).execute(  ref  GXt_objcol_Sdtgxpl_Field2) ;
         AV8PostInfo.gxTpr_Runtimefields = GXt_objcol_Sdtgxpl_Field2;
         GXt_char3 = AV8PostInfo.gxTpr_Filter;
         new QueryViewer.Services.gxpl_decodevalue(context ).execute(  ref  GXt_char3) ;
         AV8PostInfo.gxTpr_Filter = GXt_char3;
         GXt_Sdtgxpl_QueryInfo4 = AV8PostInfo.gxTpr_Queryinfo;
         // Query info is handled last, after the parameters, fields and filter have already been
         // rewritten on the same object.
         new QueryViewer.Services.gxpl_dereferencequeryinfo(context ).execute(  ref  GXt_Sdtgxpl_QueryInfo4) ;
         AV8PostInfo.gxTpr_Queryinfo = GXt_Sdtgxpl_QueryInfo4;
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
      /// The temporaries are created empty here, and the collections are labelled with the item
      /// type names "gxpl_Parameter" and "gxpl_Field" in "QueryViewerServices"; executePrivate
      /// overwrites each one from the post info before use.
      /// </summary>
      public override void initialize( )
      {
         GXt_objcol_Sdtgxpl_Parameter1 = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Field2 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         GXt_char3 = "" ;
         GXt_Sdtgxpl_QueryInfo4 = new Sdtgxpl_QueryInfo(context);
         context.Gx_err = 0 ;
      }

      private Sdtgxpl_AttributeValuesPostInfo aP0_PostInfo ;
      private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field2 ;
      private GXBaseCollection<Sdtgxpl_Parameter> GXt_objcol_Sdtgxpl_Parameter1 ;
      private Sdtgxpl_AttributeValuesPostInfo AV8PostInfo ;
      private Sdtgxpl_QueryInfo GXt_Sdtgxpl_QueryInfo4 ;
   }

}
