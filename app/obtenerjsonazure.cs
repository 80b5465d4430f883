/*
 * Builds the JSON settings for Azure AD sign-in and returns them as a string. executePrivate fills
 * an SdtAzureAdSettings object with ClientId, TenantId and Instance, read one at a time through
 * obtenervaloresazure. It then adds three callback addresses built from the current request's base
 * URL and serialises the object. initialize creates the settings object and the HTTP request
 * wrapper, so it must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class obtenerjsonazure : GXProcedure
   {
      public obtenerjsonazure( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public obtenerjsonazure( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_json )
      {
         this.AV11json = "" ;
         initialize();
         executePrivate();
         aP0_json=this.AV11json;
      }

      /// <summary>
      /// Returns the JSON string, while the out argument goes into the aP0_json field.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_json);
         return AV11json ;
      }

      /// <summary>
      /// Runs the build on a fresh instance on a thread-pool worker, with that instance's context
      /// taking the caller's submit configuration.
      /// </summary>
      public void executeSubmit( out string aP0_json )
      {
         obtenerjsonazure objobtenerjsonazure;
         objobtenerjsonazure = new obtenerjsonazure();
         objobtenerjsonazure.AV11json = "" ;
         objobtenerjsonazure.context.SetSubmitInitialConfig(context);
         objobtenerjsonazure.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objobtenerjsonazure);
         aP0_json=this.AV11json;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obtenerjsonazure)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Replaces the object made in initialize, so no value from an earlier run carries over.
         AV10AzureAdSettings = new SdtAzureAdSettings(context);
         GXt_char1 = "";
         // Each lookup reuses GXt_char1 as its out target and copies it into the settings before
         // the next call.
         new GeneXus.Programs.obtenervaloresazure(context ).execute( "ClientId", out  GXt_char1) ;
         AV10AzureAdSettings.gxTpr_Clientid = GXt_char1;
         GXt_char1 = "";
         new GeneXus.Programs.obtenervaloresazure(context ).execute( "TenantId", out  GXt_char1) ;
         AV10AzureAdSettings.gxTpr_Tenantid = GXt_char1;
         GXt_char1 = "";
         new GeneXus.Programs.obtenervaloresazure(context ).execute( "Instance", out  GXt_char1) ;
         AV10AzureAdSettings.gxTpr_Instance = GXt_char1;
         // Each page name is appended directly to BaseURL, with no separator added.
         AV10AzureAdSettings.gxTpr_Redirecturi = AV12httpRequest.BaseURL+"puenteauth.aspx";
         AV10AzureAdSettings.gxTpr_Processuri = AV12httpRequest.BaseURL+"process_token.aspx";
         AV10AzureAdSettings.gxTpr_Logouturi = AV12httpRequest.BaseURL+"fennovan.aspx";
         // Trim removes leading and trailing blanks from the serialised text.
         AV11json = StringUtil.Trim( AV10AzureAdSettings.ToJSonString(false, true));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11json = "";
         AV10AzureAdSettings = new SdtAzureAdSettings(context);
         GXt_char1 = "";
         AV12httpRequest = new GxHttpRequest( context);
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private string AV11json ;
      private string aP0_json ;
      private GxHttpRequest AV12httpRequest ;
      private SdtAzureAdSettings AV10AzureAdSettings ;
   }

}
