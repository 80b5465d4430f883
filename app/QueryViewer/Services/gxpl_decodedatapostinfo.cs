/*
 * Decodes a posted gxpl_DataPostInfo in place, in three steps that run in a fixed order: runtime
 * parameters, then runtime fields, then query info. For each step it copies the property into a
 * temporary and passes that by ref to gxpl_decodeparameters, gxpl_decodefields or
 * gxpl_dereferencequeryinfo. It then stores whatever came back into the property, so each helper
 * may change or replace the object. The post info itself returns through the same ref parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebServices;
using System.Threading;
namespace QueryViewer.Services
{
   public class gxpl_decodedatapostinfo : GXProcedure
   {
      public gxpl_decodedatapostinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_decodedatapostinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The ref parameter receives AV8PostInfo after executePrivate, so the caller sees the post
      /// info with all three properties rewritten.
      /// </summary>
      public void execute( ref Sdtgxpl_DataPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      /// <summary>
      /// Takes no argument and decodes whatever the private aP0_PostInfo field holds, then returns
      /// the result.
      /// </summary>
      public Sdtgxpl_DataPostInfo executeUdp( )
      {
         this.execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      /// <summary>
      /// The decoding runs on a thread-pool thread in a separate instance that holds the passed
      /// post info.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_DataPostInfo aP0_PostInfo )
      {
         gxpl_decodedatapostinfo objgxpl_decodedatapostinfo;
         objgxpl_decodedatapostinfo = new gxpl_decodedatapostinfo();
         objgxpl_decodedatapostinfo.AV8PostInfo = aP0_PostInfo;
         objgxpl_decodedatapostinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodedatapostinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_decodedatapostinfo);
         aP0_PostInfo=this.AV8PostInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodedatapostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         /* 'DECODE PARAMETERS' */
         GXt_objcol_Sdtgxpl_Parameter1 = AV8PostInfo.gxTpr_Runtimeparameters;
         // By ref, because the callee may hand back a different collection, and the next line
         // writes back whichever object it returns.
         new QueryViewer.Services.gxpl_decodeparameters(context ).execute( ref  GXt_objcol_Sdtgxpl_Parameter1) ;
         AV8PostInfo.gxTpr_Runtimeparameters = GXt_objcol_Sdtgxpl_Parameter1;
         /* 'DECODE FIELDS' */
         GXt_objcol_Sdtgxpl_Field2 = AV8PostInfo.gxTpr_Runtimefields;
         // Same pattern for the runtime fields: decoded through a temporary and then written back
         // into the post info.
         new QueryViewer.Services.gxpl_decodefields(context ).execute( ref  GXt_objcol_Sdtgxpl_Field2) ;
         AV8PostInfo.gxTpr_Runtimefields = GXt_objcol_Sdtgxpl_Field2;
         /* 'DECODE QUERY' */
         GXt_Sdtgxpl_QueryInfo3 = AV8PostInfo.gxTpr_Queryinfo;
         // The query info is dereferenced last, after the parameter and field collections have
         // already been decoded and stored.
         new QueryViewer.Services.gxpl_dereferencequeryinfo(context ).execute( ref  GXt_Sdtgxpl_QueryInfo3) ;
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
      /// The temporaries start as empty objects, and executePrivate overwrites each one with the
      /// post info's property before any helper call.
      /// </summary>
      public override void initialize( )
      {
         GXt_objcol_Sdtgxpl_Parameter1 = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Field2 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         GXt_Sdtgxpl_QueryInfo3 = new Sdtgxpl_QueryInfo(context);
         /*GeneXus formulas*/
         context.Gx_err = 0;
      }

      private Sdtgxpl_DataPostInfo aP0_PostInfo ;
      private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field2 ;
      private GXBaseCollection<Sdtgxpl_Parameter> GXt_objcol_Sdtgxpl_Parameter1 ;
      private Sdtgxpl_DataPostInfo AV8PostInfo ;
      private Sdtgxpl_QueryInfo GXt_Sdtgxpl_QueryInfo3 ;
   }

}
