/*
 * Replaces the Contrasenia member of the connection data with a trimmed input string and stores
 * the result in the web session. executePrivate first fetches the current SdtSDT_Datos_Conexion
 * through get_sdt_datos_conexion on the shared context. It overwrites that one member, then writes
 * the whole object as XML under the session key "datos_conexion". initialize must run before
 * executePrivate, because it creates the object and binds the session from the context.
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
	public class set_contrasenia_datos_conexion : GXProcedure {
		public set_contrasenia_datos_conexion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}
		public set_contrasenia_datos_conexion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( string aP0_UsuContra )
		{
			this.AV9UsuContra = aP0_UsuContra;
			initialize();
			executePrivate();
		}
		public void executeSubmit( string aP0_UsuContra )
		{
			set_contrasenia_datos_conexion objset_contrasenia_datos_conexion;
			objset_contrasenia_datos_conexion = new set_contrasenia_datos_conexion();
			// The input is copied onto the new instance before initialize, which leaves
			// AV9UsuContra untouched, so the queued run still sees it.
			objset_contrasenia_datos_conexion.AV9UsuContra = aP0_UsuContra;
			objset_contrasenia_datos_conexion.context.SetSubmitInitialConfig(context);
			objset_contrasenia_datos_conexion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )) ,objset_contrasenia_datos_conexion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_contrasenia_datos_conexion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
					throw;
			}
		}

		void executePrivate( )
		{
			new get_sdt_datos_conexion(context ).execute( out  AV8SDT_Datos_Conexion) ;
			// Trim strips leading and trailing spaces, so an input of "  abc " is stored as "abc".
			// An empty input leaves the member empty.
			AV8SDT_Datos_Conexion.gxTpr_Contrasenia = StringUtil.Trim( AV9UsuContra);
			AV10WebSession.Set("datos_conexion", AV8SDT_Datos_Conexion.ToXml(false, true, "", ""));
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
			AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		string AV9UsuContra ;
		IGxSession AV10WebSession ;
		SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
	}

}
