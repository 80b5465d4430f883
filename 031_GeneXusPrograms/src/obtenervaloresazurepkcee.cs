/*
 * Returns one sign-in setting selected by the fitro name. It reads a file name through
 * leeconfiguraentraid and loads "<application path><name>.json" into SdtAzureAdSettingsPKCE.
 * ProcessUri, LogoutUri and RedirectUri return the request's BaseURL plus a fixed page. ClientId,
 * TenantId, Instance and ClientSecret return the stored value after pdecryp64entraid decodes it.
 * When the file fails to load or fitro matches none of these names, campo is returned empty.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class obtenervaloresazurepkcee : GXProcedure {
		public obtenervaloresazurepkcee( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public obtenervaloresazurepkcee( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point; campo is the only output, and no status is returned.
		/// </summary>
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

		/// <summary>
		/// The out value is copied from this instance right after queuing, not from the background
		/// run.
		/// </summary>
		public void executeSubmit( string aP0_fitro ,
		                           out string aP1_campo )
		{
			obtenervaloresazurepkcee objobtenervaloresazurepkcee;
			objobtenervaloresazurepkcee = new obtenervaloresazurepkcee();
			objobtenervaloresazurepkcee.AV17fitro = aP0_fitro;
			objobtenervaloresazurepkcee.AV18campo = "" ;
			objobtenervaloresazurepkcee.context.SetSubmitInitialConfig(context);
			objobtenervaloresazurepkcee.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objobtenervaloresazurepkcee);
			aP1_campo=this.AV18campo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obtenervaloresazurepkcee)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV18campo = "";
			new GeneXus.Programs.leeconfiguraentraid(context ).execute(  "nombreArchivoAzure", out  AV20nombreArchivo, out  AV21retN) ;
			// GXt_char1 brings back the application path; the file name and ".json" are appended
			// without adding a separator.
			GXt_char1 = AV16path;
			new GeneXus.Programs.getpathapplication(context ).execute( out  GXt_char1) ;
			AV16path = GXt_char1 + AV20nombreArchivo + ".json";
			AV9File.Source = AV16path;
			// Every name, including the three URI ones, depends on this load succeeding.
			AV13isOk = AV22AzureAdSettingsPKCE.FromJSonFile(AV9File, null);
			if ( AV13isOk )
			{
				// Each name must match exactly. Example: "ProcessUri" yields BaseURL followed by
				// "process_tokenpkcee.aspx".
				if ( StringUtil.StrCmp(AV17fitro, "ProcessUri") == 0 )
				{
					AV18campo = AV23httpRequest.BaseURL + "process_tokenpkcee.aspx";
				}
				else
				{
					if ( StringUtil.StrCmp(AV17fitro, "LogoutUri") == 0 )
					{
						AV18campo = AV23httpRequest.BaseURL + "fennovan.aspx";
					}
					else
					{
						if ( StringUtil.StrCmp(AV17fitro, "RedirectUri") == 0 )
						{
							AV18campo = AV23httpRequest.BaseURL + "puenteauthpkcee.aspx";
						}
						else
						{
							if ( StringUtil.StrCmp(AV17fitro, "ClientId") == 0 )
							{
								// The file stores these values encoded; pdecryp64entraid turns
								// each one into plain text before it is returned.
								GXt_char1 = AV18campo;
								new GeneXus.Programs.pdecryp64entraid(context ).execute(  AV22AzureAdSettingsPKCE.gxTpr_Clientid, out  GXt_char1) ;
								AV18campo = GXt_char1;
							}
							else
							{
								if ( StringUtil.StrCmp(AV17fitro, "TenantId") == 0 )
								{
									GXt_char1 = AV18campo;
									new GeneXus.Programs.pdecryp64entraid(context ).execute(  AV22AzureAdSettingsPKCE.gxTpr_Tenantid, out  GXt_char1) ;
									AV18campo = GXt_char1;
								}
								else
								{
									if ( StringUtil.StrCmp(AV17fitro, "Instance") == 0 )
									{
										GXt_char1 = AV18campo;
										new GeneXus.Programs.pdecryp64entraid(context ).execute(  AV22AzureAdSettingsPKCE.gxTpr_Instance, out  GXt_char1) ;
										AV18campo = GXt_char1;
									}
									else
									{
										if ( StringUtil.StrCmp(AV17fitro, "ClientSecret") == 0 )
										{
											GXt_char1 = AV18campo;
											new GeneXus.Programs.pdecryp64entraid(context ).execute(  AV22AzureAdSettingsPKCE.gxTpr_Clientsecret, out  GXt_char1) ;
											AV18campo = GXt_char1;
										}
									}
								}
							}
						}
					}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV18campo = "";
			AV20nombreArchivo = "";
			AV16path = "";
			// Rooted at the physical path; Source is set to the full JSON path before loading.
			AV9File = new GxFile(context.GetPhysicalPath());
			AV22AzureAdSettingsPKCE = new SdtAzureAdSettingsPKCE(context);
			// Built on the current context, so BaseURL reflects the request being served.
			AV23httpRequest = new GxHttpRequest( context);
			GXt_char1 = "";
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
