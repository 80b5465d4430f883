/*
 * Reads the XML held in the web session under the key "datos_conexion" and returns it deserialized
 * as an SdtSDT_Datos_Conexion. Every entry point runs initialize before executePrivate, because
 * initialize is where the session handle is taken from the context. executePrivate then loads the
 * XML and calls cleanup. Which constructor was used decides whether cleanup also closes database
 * connections.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class get_sdt_datos_conexion : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates and owns a fresh context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public get_sdt_datos_conexion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine") ;
		}

		/// <summary>
		/// Entry used from another program: it shares the caller's context, so IsMain is false and
		/// the caller's connections stay open after this run.
		/// </summary>
		public get_sdt_datos_conexion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
		{
			this.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context) ;
			initialize();
			executePrivate();
			aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
		}

		/// <summary>
		/// Function-style call that returns the deserialized object instead of filling an out
		/// parameter.
		/// </summary>
		public SdtSDT_Datos_Conexion executeUdp( )
		{
			execute(out aP0_SDT_Datos_Conexion);
			return AV8SDT_Datos_Conexion ;
		}

		public void executeSubmit( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
		{
			get_sdt_datos_conexion objget_sdt_datos_conexion;
			objget_sdt_datos_conexion = new get_sdt_datos_conexion();
			objget_sdt_datos_conexion.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context) ;
			objget_sdt_datos_conexion.context.SetSubmitInitialConfig(context);
			objget_sdt_datos_conexion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objget_sdt_datos_conexion);
				aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((get_sdt_datos_conexion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8SDT_Datos_Conexion.FromXml(AV9Session.Get("datos_conexion"), null, "", "");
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
			AV9Session = context.GetSession();
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion ;
		private IGxSession AV9Session ;
		private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
	}

}
