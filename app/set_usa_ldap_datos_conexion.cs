/*
 * Sets the LDAP flag in the connection settings kept in the web session. executePrivate loads the
 * settings object through get_sdt_datos_conexion and overwrites its Usaldap with the argument. It
 * then stores the object back as XML under "datos_conexion". No data store is read or written
 * here, so cleanup only closes connections when this instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class set_usa_ldap_datos_conexion : GXProcedure
	{
		public set_usa_ldap_datos_conexion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public set_usa_ldap_datos_conexion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The value is copied into Usaldap as given, with no range check and no result returned.
		/// </summary>
		public void execute( short aP0_UsaLDAP )
		{
			this.AV9UsaLDAP = aP0_UsaLDAP;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues a fresh instance with its own context on the thread pool and returns at once.
		/// </summary>
		public void executeSubmit( short aP0_UsaLDAP )
		{
			set_usa_ldap_datos_conexion objset_usa_ldap_datos_conexion;
			objset_usa_ldap_datos_conexion = new set_usa_ldap_datos_conexion();
			objset_usa_ldap_datos_conexion.AV9UsaLDAP = aP0_UsaLDAP;
			objset_usa_ldap_datos_conexion.context.SetSubmitInitialConfig(context);
			objset_usa_ldap_datos_conexion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objset_usa_ldap_datos_conexion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_usa_ldap_datos_conexion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new get_sdt_datos_conexion(context ).execute( out  AV8SDT_Datos_Conexion) ;
			AV8SDT_Datos_Conexion.gxTpr_Usaldap = AV9UsaLDAP;
			// Only the session copy changes; any later reader has to parse this XML from the
			// session key.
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

		/// <summary>
		/// The settings object created here is replaced by the one returned from
		/// get_sdt_datos_conexion.
		/// </summary>
		public override void initialize( )
		{
			AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
			AV10WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9UsaLDAP ;
		private IGxSession AV10WebSession ;
		private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
	}

}
