/*
 * Returns one setting for a PKCE sign-in flow, chosen by the filter string. It gets a file name
 * from configuration through leeconfiguraentraid, builds a JSON path under the directory returned
 * by getpathapplication, and loads that file into an AzureAdSettingsPKCE object. Filters that name
 * callback pages return an address built from the current request's base URL. Filters that name
 * identifiers or the client secret return the stored value after decrypting it with
 * pdecryp64entraid. An unrecognised filter, or a file that fails to load, yields an empty string.
 */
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
   public class obtenervaloresazurepkcee : GXProcedure
   {
      public obtenervaloresazurepkcee( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public obtenervaloresazurepkcee( IGxContext context )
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
         obtenervaloresazurepkcee objobtenervaloresazurepkcee;
         objobtenervaloresazurepkcee = new obtenervaloresazurepkcee();
         objobtenervaloresazurepkcee.AV17fitro = aP0_fitro;
         objobtenervaloresazurepkcee.AV18campo = "" ;
         objobtenervaloresazurepkcee.context.SetSubmitInitialConfig(context);
         objobtenervaloresazurepkcee.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objobtenervaloresazurepkcee));
         aP1_campo=this.AV18campo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((obtenervaloresazurepkcee)stateInfo).executePrivate();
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
         // The configuration key "nombreArchivoAzure" supplies the base name of the settings file,
         // without its extension.
         new leeconfiguraentraid(context ).execute( "nombreArchivoAzure", out  AV20nombreArchivo, out  AV21retN) ;
         GXt_char1 = AV16path;
         new getpathapplication(context ).execute( out  GXt_char1) ;
         // No separator is inserted, so the path depends on the base directory's trailing
         // separator. For example, a base directory of C:\app\ and a name of azure give
         // C:\app\azure.json.
         AV16path = GXt_char1 + AV20nombreArchivo + ".json";
         AV9File.Source = AV16path;
         // If loading reports failure, none of the branches runs and the result stays the empty
         // string set at the top.
         AV13isOk = AV22AzureAdSettingsPKCE.FromJSonFile(AV9File, null);
         if ( AV13isOk )
         {
            // Each filter is compared against one exact name. The three page filters append a
            // fixed page name to BaseURL with no separator added.
            if ( StringUtil.StrCmp(AV17fitro, "ProcessUri") == 0 )
            {
               AV18campo = AV23httpRequest.BaseURL+"process_tokenpkcee.aspx";
            }
            else if ( StringUtil.StrCmp(AV17fitro, "LogoutUri") == 0 )
            {
               AV18campo = AV23httpRequest.BaseURL+"fennovan.aspx";
            }
            else if ( StringUtil.StrCmp(AV17fitro, "RedirectUri") == 0 )
            {
               AV18campo = AV23httpRequest.BaseURL+"puenteauthpkcee.aspx";
            }
            else if ( StringUtil.StrCmp(AV17fitro, "ClientId") == 0 )
            {
               // The four identifier filters follow one pattern. The JSON holds each value
               // encrypted, and pdecryp64entraid turns it back into plain text before it is
               // returned. A value encrypted under a different key does not decrypt correctly
               // here.
               GXt_char1 = AV18campo;
               new pdecryp64entraid(context ).execute( AV22AzureAdSettingsPKCE.gxTpr_Clientid, out  GXt_char1) ;
               AV18campo = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV17fitro, "TenantId") == 0 )
            {
               GXt_char1 = AV18campo;
               new pdecryp64entraid(context ).execute( AV22AzureAdSettingsPKCE.gxTpr_Tenantid, out  GXt_char1) ;
               AV18campo = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV17fitro, "Instance") == 0 )
            {
               GXt_char1 = AV18campo;
               new pdecryp64entraid(context ).execute( AV22AzureAdSettingsPKCE.gxTpr_Instance, out  GXt_char1) ;
               AV18campo = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV17fitro, "ClientSecret") == 0 )
            {
               GXt_char1 = AV18campo;
               new pdecryp64entraid(context ).execute( AV22AzureAdSettingsPKCE.gxTpr_Clientsecret, out  GXt_char1) ;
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
         // The file object is rooted at the context's physical path. executePrivate later points
         // its Source at the full path it builds.
         AV9File = new GxFile(context.GetPhysicalPath());
         AV22AzureAdSettingsPKCE = new SdtAzureAdSettingsPKCE(context);
         // The request wrapper is bound to this context, and BaseURL is read from it for the three
         // page filters.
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
      private SdtAzureAdSettingsPKCE AV22AzureAdSettingsPKCE ;
      private string aP1_campo ;
      private GxHttpRequest AV23httpRequest ;
      private GxFile AV9File ;
   }

}
