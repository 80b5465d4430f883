/*
 * Builds a JSON string of sign-in settings for the caller. executePrivate fills an
 * SdtAzureAdSettingsPKCE object from four values read through obtenervaloresazurepkcee and from
 * three page addresses built on the current request's base URL. It also adds the logsActivos
 * setting read through leeconfiguraentraid and a flag for whether the session holds
 * SDTDatPErsonales, then serializes the object. initialize must run first, because it creates the
 * request and session objects that executePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class obtenerjsonazurepkcee : GXProcedure {
		public obtenerjsonazurepkcee( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public obtenerjsonazurepkcee( IGxContext context )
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

		public string executeUdp( )
		{
			execute(out aP0_json);
			return AV11json ;
		}

		public void executeSubmit( out string aP0_json )
		{
			obtenerjsonazurepkcee objobtenerjsonazurepkcee;
			objobtenerjsonazurepkcee = new obtenerjsonazurepkcee();
			objobtenerjsonazurepkcee.AV11json = "" ;
			objobtenerjsonazurepkcee.context.SetSubmitInitialConfig(context);
			objobtenerjsonazurepkcee.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objobtenerjsonazurepkcee);
			aP0_json=this.AV11json;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obtenerjsonazurepkcee)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// A new settings object is created here even though initialize also creates one, so
			// each run starts from an empty object.
			AV10AzureAdSettings = new SdtAzureAdSettingsPKCE(context);
			GXt_char1 = "";
			new obtenervaloresazurepkcee(context ).execute("ClientId", out  GXt_char1) ;
			AV10AzureAdSettings.gxTpr_Clientid = GXt_char1;
			GXt_char1 = "";
			new obtenervaloresazurepkcee(context ).execute("TenantId", out  GXt_char1) ;
			AV10AzureAdSettings.gxTpr_Tenantid = GXt_char1;
			// All three addresses share the request's base URL, so they follow the host and path
			// the page was reached through; for example, a base URL ending in app/ gives
			// app/puenteauthpkcee.aspx.
			AV10AzureAdSettings.gxTpr_Redirecturi = AV12httpRequest.BaseURL+"puenteauthpkcee.aspx";
			AV10AzureAdSettings.gxTpr_Processuri = AV12httpRequest.BaseURL+"process_tokenpkcee.aspx";
			AV10AzureAdSettings.gxTpr_Logouturi = AV12httpRequest.BaseURL+"fennovan.aspx";
			GXt_char1 = "";
			new obtenervaloresazurepkcee(context ).execute("Instance", out  GXt_char1) ;
			AV10AzureAdSettings.gxTpr_Instance = GXt_char1;
			GXt_char1 = "";
			new obtenervaloresazurepkcee(context ).execute("ClientSecret", out  GXt_char1) ;
			AV10AzureAdSettings.gxTpr_Clientsecret = GXt_char1;
			AV13logsActivos = "N";
			new leeconfiguraentraid(context ).execute("logsActivos", out  AV13logsActivos, out  AV14retN) ;
			AV10AzureAdSettings.gxTpr_Logsactivos = AV13logsActivos;
			// Forzarlogin becomes "S" when the session holds a non-blank SDTDatPErsonales entry,
			// and "N" when that entry is missing or blank. RTrim makes an entry of only spaces
			// count as missing.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15webSession.Get("SDTDatPErsonales"))) )
			{
				AV10AzureAdSettings.gxTpr_Forzarlogin = "S";
			}
			else
			{
				AV10AzureAdSettings.gxTpr_Forzarlogin = "N";
			}
			// The object is serialized only after every property is set, so the returned JSON
			// carries all the values gathered above.
			AV11json = StringUtil.Trim( ((GxUserType)AV10AzureAdSettings).ToJSonString(false, true));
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
			AV10AzureAdSettings = new SdtAzureAdSettingsPKCE(context);
			AV12httpRequest = new GxHttpRequest( context);
			GXt_char1 = "";
			AV13logsActivos = "";
			AV15webSession = context.GetSession();
			context.Gx_err = 0;
		}

		private short AV14retN ;
		private string GXt_char1 ;
		private string AV11json ;
		private string AV13logsActivos ;
		private IGxSession AV15webSession ;
		private string aP0_json ;
		private GxHttpRequest AV12httpRequest ;
		private SdtAzureAdSettingsPKCE AV10AzureAdSettings ;
	}

}
