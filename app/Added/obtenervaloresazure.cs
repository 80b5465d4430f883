// Project procedure obtenervaloresazure (absent from every part): one Entra ID setting by name, the implicit-flow sibling of obtenervaloresazurepkcee (016).
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Looks up one Entra ID (implicit flow) setting by the name in fitro: the addresses of this
   /// site's sign-in pages from the request's base URL, the credentials (ClientId, TenantId,
   /// Instance) from the settings JSON file, decrypted. An unknown name or an unreadable file gives "".
   /// </summary>
   public class obtenervaloresazure : GXProcedure
   {
      public obtenervaloresazure( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public obtenervaloresazure( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_fitro ,
                           out string aP1_campo )
      {
         this.AV17fitro = aP0_fitro;
         this.AV18campo = "" ;
         initialize();
         executePrivate();
         aP1_campo=this.AV18campo;
      }

      public string executeUdp( string aP0_fitro )
      {
         execute(aP0_fitro, out aP1_campo);
         return AV18campo ;
      }

      public void executeSubmit( string aP0_fitro ,
                                 out string aP1_campo )
      {
         obtenervaloresazure objobtenervaloresazure;
         objobtenervaloresazure = new obtenervaloresazure();
         objobtenervaloresazure.AV17fitro = aP0_fitro;
         objobtenervaloresazure.AV18campo = "" ;
         objobtenervaloresazure.context.SetSubmitInitialConfig(context);
         objobtenervaloresazure.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objobtenervaloresazure));
         aP1_campo=this.AV18campo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((obtenervaloresazure)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Clean up variables and parameters. */
         AV18campo = "" ;
         new leeconfiguraentraid(context ).execute( "nombreArchivoAzure", out  AV20nombreArchivo, out  AV21retN) ;
         GXt_char1 = AV16path;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         AV16path = GXt_char1 + AV20nombreArchivo + ".json";
         AV9File.Source = AV16path;
         AV13isOk = AV22AzureAdSettings.FromJSonFile(AV9File, null);
         if ( AV13isOk )
         {
            if ( StringUtil.StrCmp(AV17fitro, "ProcessUri") == 0 )
            {
               AV18campo = AV23httpRequest.BaseURL+"process_token.aspx";
            }
            else if ( StringUtil.StrCmp(AV17fitro, "LogoutUri") == 0 )
            {
               AV18campo = AV23httpRequest.BaseURL+"fennovan.aspx";
            }
            else if ( StringUtil.StrCmp(AV17fitro, "RedirectUri") == 0 )
            {
               AV18campo = AV23httpRequest.BaseURL+"puenteauth.aspx";
            }
            else if ( StringUtil.StrCmp(AV17fitro, "ClientId") == 0 )
            {
               GXt_char1 = AV18campo;
               new pdecryp64entraid(context ).execute( AV22AzureAdSettings.gxTpr_Clientid, out  GXt_char1) ;
               AV18campo = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV17fitro, "TenantId") == 0 )
            {
               GXt_char1 = AV18campo;
               new pdecryp64entraid(context ).execute( AV22AzureAdSettings.gxTpr_Tenantid, out  GXt_char1) ;
               AV18campo = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV17fitro, "Instance") == 0 )
            {
               GXt_char1 = AV18campo;
               new pdecryp64entraid(context ).execute( AV22AzureAdSettings.gxTpr_Instance, out  GXt_char1) ;
               AV18campo = GXt_char1;
            }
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
         AV18campo = "" ;
         AV20nombreArchivo = "" ;
         AV16path = "" ;
         AV9File = new GxFile(context.GetPhysicalPath());
         AV22AzureAdSettings = new SdtAzureAdSettings(context);
         AV23httpRequest = new GxHttpRequest( context);
         GXt_char1 = "" ;
         context.Gx_err = 0;
      }

      private short AV21retN ;
      private string AV17fitro ;
      private string AV18campo ;
      private string AV16path ;
      private string GXt_char1 ;
      private bool AV13isOk ;
      private string AV20nombreArchivo ;
      private SdtAzureAdSettings AV22AzureAdSettings ;
      private string aP1_campo ;
      private GxHttpRequest AV23httpRequest ;
      private GxFile AV9File ;
   }

}
