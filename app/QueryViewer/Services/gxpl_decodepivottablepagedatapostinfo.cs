/*
 * Prepares a posted pivot-table page request by turning each encoded part of it into its working
 * form. One post-info object is read and written in place. Runtime parameters, runtime fields,
 * filters, expand/collapse info and query info each pass by ref through their own procedure. Axes
 * info and data info are each replaced by a sorted collection that a sort procedure returns. Every
 * step shares this instance's context, and the caller gets the same object back through the ref
 * parameter after all seven steps have run in the written order.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services
{
   public class gxpl_decodepivottablepagedatapostinfo : GXProcedure
   {
      public gxpl_decodepivottablepagedatapostinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: the caller's context is shared and its connections stay open after cleanup.
      /// </summary>
      public gxpl_decodepivottablepagedatapostinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the post info, runs every step synchronously, then returns it through the same ref
      /// parameter.
      /// </summary>
      public void execute( ref Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      /// <summary>
      /// Passes the instance field aP0_PostInfo as the input and returns the object held in
      /// AV8PostInfo after the run.
      /// </summary>
      public Sdtgxpl_PivotTablePageDataPostInfo executeUdp( )
      {
         execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      /// <summary>
      /// Runs the steps on a thread-pool thread in a fresh instance; the ref parameter is set from
      /// this instance's field, not from the queued run.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo )
      {
         gxpl_decodepivottablepagedatapostinfo objgxpl_decodepivottablepagedatapostinfo;
         objgxpl_decodepivottablepagedatapostinfo = new gxpl_decodepivottablepagedatapostinfo();
         objgxpl_decodepivottablepagedatapostinfo.AV8PostInfo = aP0_PostInfo;
         objgxpl_decodepivottablepagedatapostinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodepivottablepagedatapostinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_decodepivottablepagedatapostinfo);
         aP0_PostInfo=this.AV8PostInfo;
      }

      /// <summary>
      /// Thread-pool entry point: the exception is logged to the event log and then rethrown
      /// unchanged.
      /// </summary>
      protected void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_decodepivottablepagedatapostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // Each step copies a property into a temporary, because a property can't be passed by
         // ref. It then calls the procedure and stores the possibly replaced object back into the
         // property.
         GXt_objcol_Sdtgxpl_Parameter1 = AV8PostInfo.gxTpr_Runtimeparameters;
         new QueryViewer.Services.gxpl_decodeparameters(context ).execute( ref  GXt_objcol_Sdtgxpl_Parameter1) ;
         AV8PostInfo.gxTpr_Runtimeparameters = GXt_objcol_Sdtgxpl_Parameter1;
         GXt_objcol_Sdtgxpl_Field2 = AV8PostInfo.gxTpr_Runtimefields;
         new QueryViewer.Services.gxpl_decodefields(context ).execute( ref  GXt_objcol_Sdtgxpl_Field2) ;
         AV8PostInfo.gxTpr_Runtimefields = GXt_objcol_Sdtgxpl_Field2;
         GXt_objcol_Sdtgxpl_Filter3 = AV8PostInfo.gxTpr_Filters;
         new QueryViewer.Services.gxpl_decodefilters(context ).execute( ref  GXt_objcol_Sdtgxpl_Filter3) ;
         AV8PostInfo.gxTpr_Filters = GXt_objcol_Sdtgxpl_Filter3;
         GXt_objcol_Sdtgxpl_ExpandCollapseInfo4 = AV8PostInfo.gxTpr_Expandcollapse;
         new QueryViewer.Services.gxpl_decodeexpandcollapseinfo(context ).execute( ref  GXt_objcol_Sdtgxpl_ExpandCollapseInfo4) ;
         AV8PostInfo.gxTpr_Expandcollapse = GXt_objcol_Sdtgxpl_ExpandCollapseInfo4;
         // Query info is dereferenced rather than decoded, using the same copy, call and
         // store-back pattern.
         GXt_Sdtgxpl_QueryInfo5 = AV8PostInfo.gxTpr_Queryinfo;
         new QueryViewer.Services.gxpl_dereferencequeryinfo(context ).execute( ref  GXt_Sdtgxpl_QueryInfo5) ;
         AV8PostInfo.gxTpr_Queryinfo = GXt_Sdtgxpl_QueryInfo5;
         // The sort steps take the current collection as input and give a new one through out. The
         // collection created here is overwritten by that out value.
         GXt_objcol_Sdtgxpl_AxisInfo6 = new GXBaseCollection<Sdtgxpl_AxisInfo>();
         new QueryViewer.Services.gxpl_sortaxesinfo(context ).execute( AV8PostInfo.gxTpr_Axesinfo, out  GXt_objcol_Sdtgxpl_AxisInfo6) ;
         AV8PostInfo.gxTpr_Axesinfo = GXt_objcol_Sdtgxpl_AxisInfo6;
         GXt_objcol_Sdtgxpl_DatumInfo7 = new GXBaseCollection<Sdtgxpl_DatumInfo>();
         new QueryViewer.Services.gxpl_sortdatainfo(context ).execute( AV8PostInfo.gxTpr_Datainfo, out  GXt_objcol_Sdtgxpl_DatumInfo7) ;
         AV8PostInfo.gxTpr_Datainfo = GXt_objcol_Sdtgxpl_DatumInfo7;
         // Connections are closed here only for a standalone instance, where the parameterless
         // constructor set IsMain.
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
         // Typed empty collections for the temporaries; executePrivate replaces each of them.
         GXt_objcol_Sdtgxpl_Parameter1 = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Field2 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Filter3 = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_ExpandCollapseInfo4 = new GXBaseCollection<Sdtgxpl_ExpandCollapseInfo>( context, "gxpl_ExpandCollapseInfo", "QueryViewerServices");
         GXt_Sdtgxpl_QueryInfo5 = new Sdtgxpl_QueryInfo(context);
         GXt_objcol_Sdtgxpl_AxisInfo6 = new GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_DatumInfo7 = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
         context.Gx_err = 0;
      }

      private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field2 ;
      private GXBaseCollection<Sdtgxpl_Parameter> GXt_objcol_Sdtgxpl_Parameter1 ;
      private GXBaseCollection<Sdtgxpl_AxisInfo> GXt_objcol_Sdtgxpl_AxisInfo6 ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> GXt_objcol_Sdtgxpl_DatumInfo7 ;
      private GXBaseCollection<Sdtgxpl_Filter> GXt_objcol_Sdtgxpl_Filter3 ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> GXt_objcol_Sdtgxpl_ExpandCollapseInfo4 ;
      private Sdtgxpl_PivotTablePageDataPostInfo AV8PostInfo ;
      private Sdtgxpl_QueryInfo GXt_Sdtgxpl_QueryInfo5 ;
      private Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo ;
   }

}
