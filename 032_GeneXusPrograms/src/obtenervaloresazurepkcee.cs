/*
 * Returns one setting named by the filter argument. It asks leeconfiguraentraid for the name of a
 * JSON file, which is looked for in the application base directory from getpathapplication, and
 * loads that file into an SdtAzureAdSettingsPKCE. Three filters build URIs from the current
 * request's base URL. Four decrypt a stored field through pdecryp64entraid. A failed load or an
 * unknown filter returns an empty string.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class obtenervaloresazurepkcee : GXProcedure
	{
		public obtenervaloresazurepkcee( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine") ;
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objobtenervaloresazurepkcee);
				aP1_campo=this.AV18campo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obtenervaloresazurepkcee)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV18campo = "";
			// Only the file name is used; the status code is not examined, so a missing key leaves
			// the name empty and the path ends in just ".json".
			new leeconfiguraentraid(context ).execute( "nombreArchivoAzure", out  AV20nombreArchivo, out  AV21retN) ;
			GXt_char1 = AV16path;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// For example, a base directory of /srv/app/ and a name of settings give
			// /srv/app/settings.json.
			AV16path = GXt_char1 + AV20nombreArchivo + ".json";
			AV9File.Source = AV16path;
			// If the file cannot be loaded as these settings, isOk is false and the result stays
			// the empty string set at the start, whatever the filter.
			AV13isOk = AV22AzureAdSettingsPKCE.FromJSonFile(AV9File, null);
			if ( AV13isOk )
			{
				// The three URI filters use no settings values beyond the successful load; each
				// appends a fixed page name to the base URL of the current HTTP request.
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
					// The identifier and secret filters pass the stored, encrypted field through
					// pdecryp64entraid; GXt_char1 is a shared scratch buffer for its out
					// parameter.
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
			// A filter that matches none of the seven names also leaves the result empty.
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
			AV18campo = "";
			AV20nombreArchivo = "";
			AV16path = "";
			// The file object is created from the context's physical path, but its Source is later
			// set to the path built from the base directory.
			AV9File = new GxFile(context.GetPhysicalPath());
			AV22AzureAdSettingsPKCE = new SdtAzureAdSettingsPKCE(context);
			AV23httpRequest = new GxHttpRequest( context);
			GXt_char1 = "";
			/*GeneXus formulas. */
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
