/*
 * Sets an HTTP cookie with the given name, value, path, expiry date and domain, and chooses the
 * secure flag from the file system. executePrivate asks getpathapplication for the application
 * base directory and checks whether a file named securecookies exists there. It passes 1 as the
 * last SetCookie argument when the file exists and 0 otherwise. The parameters are copied into
 * fields before initialize, which only creates the GxFile and clears the temporary, so they
 * survive into executePrivate.
 */
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Api;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System;
namespace GeneXus.Programs {
	public class setearcookie : GXProcedure {
		public setearcookie( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}
		public setearcookie( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( string aP0_Nombre ,
							 string aP1_Valor ,
							 string aP2_Path ,
							 DateTime aP3_Fecha ,
							 string aP4_Dominio )
		{
			this.AV11Nombre = aP0_Nombre;
			this.AV15Valor = aP1_Valor;
			this.AV12Path = aP2_Path;
			this.AV9Fecha = aP3_Fecha;
			this.AV8Dominio = aP4_Dominio;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Nombre ,
								   string aP1_Valor ,
								   string aP2_Path ,
								   DateTime aP3_Fecha ,
								   string aP4_Dominio )
		{
			setearcookie objsetearcookie;
			objsetearcookie = new setearcookie();
			objsetearcookie.AV11Nombre = aP0_Nombre;
			objsetearcookie.AV15Valor = aP1_Valor;
			objsetearcookie.AV12Path = aP2_Path;
			objsetearcookie.AV9Fecha = aP3_Fecha;
			objsetearcookie.AV8Dominio = aP4_Dominio;
			objsetearcookie.context.SetSubmitInitialConfig(context);
			objsetearcookie.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )) ,objsetearcookie);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setearcookie)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
					throw;
			}
		}

		void executePrivate( )
		{
			// Reset on every run so that an earlier execution on the same instance cannot leave
			// the flag at 1.
			AV14secure = 0;
			GXt_char1 = "";
			// getpathapplication runs on this procedure's context, so its cleanup does not close
			// this procedure's connections.
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// The path is plain concatenation, so only a file named exactly securecookies directly
			// under the base directory turns the flag on. Only the file's existence is checked,
			// not its contents.
			AV10File.Source = GXt_char1+"/securecookies";
			if ( AV10File.Exists() )
			{
				AV14secure = 1;
			}
			AV13ret = context.SetCookie( AV11Nombre, AV15Valor, AV12Path, AV9Fecha, AV8Dominio, (int)(AV14secure));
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
			AV10File = new GxFile(context.GetPhysicalPath( ));
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		short AV14secure ;
		short AV13ret ;
		string AV12Path ;
		string GXt_char1 ;
		DateTime AV9Fecha ;
		string AV11Nombre ;
		string AV15Valor ;
		string AV8Dominio ;
		GxFile AV10File ;
	}

}
