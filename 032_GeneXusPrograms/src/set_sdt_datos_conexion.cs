/*
 * Stores a connection-data structure in the web session as XML under the key "datos_conexion", so
 * later requests in the same session can read it back. execute does the work on the calling
 * thread, while executeSubmit copies the argument into a new instance and queues that instance on
 * the thread pool. initialize must run before executePrivate, because it fetches the session
 * object that executePrivate writes to.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class set_sdt_datos_conexion : GXProcedure
	{
		public set_sdt_datos_conexion( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}
		public set_sdt_datos_conexion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
		{
			this.AV8SDT_Datos_Conexion = aP0_SDT_Datos_Conexion;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
		{
			set_sdt_datos_conexion objset_sdt_datos_conexion;
			objset_sdt_datos_conexion = new set_sdt_datos_conexion();
			objset_sdt_datos_conexion.AV8SDT_Datos_Conexion = aP0_SDT_Datos_Conexion;
			objset_sdt_datos_conexion.context.SetSubmitInitialConfig(context);
			objset_sdt_datos_conexion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objset_sdt_datos_conexion);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((set_sdt_datos_conexion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			 AV9WebSession.Set("datos_conexion", AV8SDT_Datos_Conexion.ToXml(false, true, "", "")) ;
			cleanup();
		}

		/// <summary>
		/// Closes the context's connections only when the parameterless constructor created that
		/// context; ExitApp runs in both cases.
		/// </summary>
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
			AV9WebSession = context.GetSession();
			 context.Gx_err = 0 ;
		}

		private GeneXus.Http.IGxSession AV9WebSession ;
		private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
	}

}
