/*
 * Serves a query-parameters request: the post info arrives as JSON, is decoded, and is passed to
 * gxpl_getqueryparameters_logic together with the static and private folders. When that logic
 * reports error id 0, the returned parameter collection is serialized to XML under the root name
 * gxpl_ParameterCollection and sent as a plain-text response. On a non-zero error id this
 * procedure writes no response. It has no out parameters, so the response is its only result.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_getqueryparameters : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public gxpl_getqueryparameters( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gxpl_getqueryparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_StaticFolder ,
                           string aP1_PrivateFolder ,
                           string aP2_PostInfoJSON )
      {
         this.AV33StaticFolder = aP0_StaticFolder;
         this.AV32PrivateFolder = aP1_PrivateFolder;
         this.AV22PostInfoJSON = aP2_PostInfoJSON;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_StaticFolder ,
                                 string aP1_PrivateFolder ,
                                 string aP2_PostInfoJSON )
      {
         gxpl_getqueryparameters objgxpl_getqueryparameters;
         objgxpl_getqueryparameters = new gxpl_getqueryparameters();
         objgxpl_getqueryparameters.AV33StaticFolder = aP0_StaticFolder;
         objgxpl_getqueryparameters.AV32PrivateFolder = aP1_PrivateFolder;
         objgxpl_getqueryparameters.AV22PostInfoJSON = aP2_PostInfoJSON;
         objgxpl_getqueryparameters.context.SetSubmitInitialConfig(context);
         objgxpl_getqueryparameters.initialize();
         // Runs on a thread-pool thread with the caller's culture; this method returns without
         // waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_getqueryparameters);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getqueryparameters)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log and rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Fills the post-info object created in initialize, so initialize has to run before this.
         AV21PostInfo.FromJSonString(AV22PostInfoJSON, null);
         // Decodes the post info in place through ref before the logic reads it.
         new gxpl_decodequeryparameterspostinfo(context ).execute( ref  AV21PostInfo) ;
         new gxpl_getqueryparameters_logic(context ).execute( AV21PostInfo, AV33StaticFolder, AV32PrivateFolder, out  AV20Parameters, out  AV27ErrId, out  AV13ErrDsc) ;
         // Only error id 0 produces a response.
         if ( AV27ErrId == 0 )
         {
            // The content type is set before the body is sent.
            new gxpl_addcontenttype(context ).execute(  "text/plain") ;
            AV26ParametersXML = AV20Parameters.ToXml(false, true, "gxpl_ParameterCollection", "");
            new gxpl_sendresponse(context ).execute(  AV26ParametersXML,  false,  "",  "",  "",  "") ;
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
         // Empty holders: the post info is filled from JSON and the collection is replaced by the
         // logic's out value.
         AV21PostInfo = new Sdtgxpl_QueryParametersPostInfo(context);
         AV20Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         AV13ErrDsc = "" ;
         AV26ParametersXML = "" ;
         context.Gx_err = 0;
      }

      private int AV27ErrId ;
      private string AV33StaticFolder ;
      private string AV32PrivateFolder ;
      private string AV22PostInfoJSON ;
      private string AV13ErrDsc ;
      private string AV26ParametersXML ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV20Parameters ;
      private Sdtgxpl_QueryParametersPostInfo AV21PostInfo ;
   }

}
