/*
 * Checks a licensed limit against the number of entries already used in the current server month
 * and, when room is left, inserts one new row into table R of TELLAVIO_MASTER. executePrivate runs
 * a chain of gates: the master version must be at least 5, a fixed row must exist in R, and the
 * limit taken from the "Gente" licence record must not be zero. Any failure sets retorno to 1,
 * logs the message and ends through cleanup. Otherwise prgbuscaempresa reports usage for the year
 * and month, and pmanrclave and pmaneardata build the key and data that cursor P005V3 inserts. The
 * helper classes below hold the cursor SQL for both data stores.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class ctrlempresas : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, so IsMain is
		/// true and cleanup closes the connections.
		/// </summary>
		public ctrlempresas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, so cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public ctrlempresas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously. retorno is 0 on success and 1 when a check fails, and msgError then
		/// holds the text that was logged.
		/// </summary>
		public void execute( string aP0_base ,
							out short aP1_retorno ,
							out string aP2_msgError )
		{
			this.AV8base = aP0_base;
			this.AV21retorno = 0 ;
			this.AV20msgError = "" ;
			initialize();
			executePrivate();
			aP1_retorno=this.AV21retorno;
			aP2_msgError=this.AV20msgError;
		}

		/// <summary>
		/// Returns the message text. aP2_msgError is a field that serves only as the out target
		/// here.
		/// </summary>
		public string executeUdp( string aP0_base ,
								 out short aP1_retorno )
		{
			execute(aP0_base, out aP1_retorno, out aP2_msgError);
			return AV20msgError ;
		}

		/// <summary>
		/// Queues a fresh instance on the thread pool and returns at once. That instance has its
		/// own context, configured from this one. The out values come from this instance's fields,
		/// not from the queued run.
		/// </summary>
		public void executeSubmit( string aP0_base ,
								  out short aP1_retorno ,
								  out string aP2_msgError )
		{
			ctrlempresas objctrlempresas;
			objctrlempresas = new ctrlempresas();
			objctrlempresas.AV8base = aP0_base;
			objctrlempresas.AV21retorno = 0 ;
			objctrlempresas.AV20msgError = "" ;
			objctrlempresas.context.SetSubmitInitialConfig(context);
			objctrlempresas.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objctrlempresas);
			aP1_retorno=this.AV21retorno;
			aP2_msgError=this.AV20msgError;
		}

		/// <summary>
		/// Runs on a pool thread; any exception is written to the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ctrlempresas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV21retorno = 0;
			AV20msgError = "";
			// GXt_char1 is passed by ref, so it is set just before the call; lgversaicomaster with
			// "L" fills AV22version.
			GXt_char1 = "Version";
			new lgversaicomaster(context ).execute(  "L", ref  GXt_char1, ref  AV22version) ;
			// The version is truncated before formatting. Example: 4.7 fails this check and the
			// message shows 4.
			if ( AV22version < Convert.ToDecimal( 5 ) )
			{
				AV21retorno = 1;
				AV20msgError = "La versión de TELLAVIO_MASTER debe ser 5 o posterior. Actualmente es " + StringUtil.Trim( StringUtil.Str( (decimal)(NumberUtil.Int( (long)(AV22version))), 10, 0));
				new GeneXus.Core.genexus.common.SdtLog(context).error(AV20msgError);
				cleanup();
				return;
			}
			// AV33GXLvl14 becomes 1 only if cursor P005V2 returns a row; the loop reads the first
			// row and breaks.
			AV33GXLvl14 = 0 ;
			/* Using cursor P005V2 */
			pr_tellavio_master.execute(0);
			// Status 101 means no more rows, so an empty result skips the loop body.
			while ( (pr_tellavio_master.getStatus(0) != 101) )
			{
				A1230RData = P005V2_A1230RData[0] ;
				A1229RClave = P005V2_A1229RClave[0] ;
				AV33GXLvl14 = 1 ;
				/* Exit For each command. */
				break;
			}
			pr_tellavio_master.close(0);
			// Finding no matching row in R counts as a failure and leads to the error message
			// below.
			if ( AV33GXLvl14 == 0 )
			{
				AV21retorno = 1;
			}
			if ( AV21retorno == 1 )
			{
				AV20msgError = "Error al controlar la cantidad de empresas de Autogestión";
				new GeneXus.Core.genexus.common.SdtLog(context).error(AV20msgError);
				cleanup();
				return;
			}
			GXt_char1 = "Gente";
			new prglgap(context ).execute(  "L", ref  GXt_char1, ref  AV23CantUsuAct, ref  AV24CantUsuAdi, ref  AV26TiempoMinAct, ref  AV27FechaTope, ref  AV12Adicionales, ref  AV25Modulos) ;
			// Characters 6 to 10 of Adicionales (1-based) hold the limit, and a blank there means
			// a default of 3. Example: "xxxxx00012" gives 12, while "xxxxx00000" gives 0 and fails
			// below.
			if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Substring( AV12Adicionales, 6, 5)), "") == 0 )
			{
				AV14CantEmpresas = 3;
			}
			else
			{
				AV14CantEmpresas = (int)(NumberUtil.Val( StringUtil.Substring( AV12Adicionales, 6, 5), "."));
			}
			if ( AV14CantEmpresas == 0 )
			{
				AV20msgError = "La cantidad de empresas de Autogestión es cero";
				new GeneXus.Core.genexus.common.SdtLog(context).error(AV20msgError);
				AV21retorno = 1;
				cleanup();
				return;
			}
			// The year and month of the server date, read through the default store, select the
			// period passed to prgbuscaempresa.
			AV13anio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, pr_default)));
			AV19mes = (short)(DateTimeUtil.Month( DateTimeUtil.ServerDate( context, pr_default)));
			new prgbuscaempresa(context ).execute(  AV13anio,  AV19mes,  AV8base, out  AV11retN, out  AV15CantEmpresasEnUso, out  AV17correlativoMayor, out  AV28txtEmpresas) ;
			// When retN is 0, nothing is inserted and retorno stays 0.
			if ( AV11retN != 0 )
			{
				// Example: with a limit of 3 and 2 in use, a row is added; with 3 in use, the
				// maximum-reached message is logged instead.
				if ( AV14CantEmpresas > AV15CantEmpresasEnUso )
				{
					// The new entry takes the number after the highest one reported. Example: a
					// highest of 2 gives 3.
					AV16correlativo = (int)(AV17correlativoMayor+1);
					GXt_char1 = "EA";
					// pmanrclave with "A" and prefix "EA" builds AV9RClave from the year, month
					// and number.
					new pmanrclave(context ).execute(  "A", ref  GXt_char1, ref  AV13anio, ref  AV19mes, ref  AV16correlativo, ref  AV9RClave) ;
					AV18fechaPrimerInicioMes = DateTimeUtil.ServerDate( context, pr_default);
					GXt_int2 = 1;
					// pmaneardata with "A" builds the data text from base and the current server
					// date.
					new pmaneardata(context ).execute(  "A", ref  GXt_int2, ref  AV8base, ref  AV18fechaPrimerInicioMes, ref  AV10RData) ;
					A1229RClave = AV9RClave;
					A1230RData = AV10RData;
					/* Using cursor P005V3 */
					pr_tellavio_master.execute(1, new Object[] {A1229RClave, A1230RData});
					pr_tellavio_master.close(1);
					// Marks table R as changed in the smart cache, so cached reads of it are
					// refreshed.
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("R") ;
					// Status 1 after the insert sets Gx_err and the no-update message; retorno is
					// not changed by this.
					if ( (pr_tellavio_master.getStatus(1) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
				else
				{
					AV20msgError = "Se alcanzó la cantidad máxima de empresas de Autogestión";
					new GeneXus.Core.genexus.common.SdtLog(context).error(AV20msgError);
					AV21retorno = 1;
				}
			}
			// Every path, early returns included, goes through cleanup, which commits the insert.
			cleanup();
		}

		/// <summary>
		/// Commits the data stores before closing. Connections are closed only when this instance
		/// owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "ctrlempresas",pr_default);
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
		/// Must run before executePrivate, because it creates the result buffers and the providers
		/// that the cursors use.
		/// </summary>
		public override void initialize( )
		{
			AV20msgError = "";
			scmdbuf = "";
			P005V2_A1230RData = new string[] {""} ;
			P005V2_A1229RClave = new string[] {""} ;
			A1230RData = "";
			A1229RClave = "";
			AV27FechaTope = DateTime.MinValue;
			AV12Adicionales = "";
			AV25Modulos = "";
			// Sized 500 and filled with empty strings; prgbuscaempresa returns it through an out
			// parameter.
			AV28txtEmpresas = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV28txtEmpresas[GX_I-1] = "";
			}
			GXt_char1 = "";
			AV9RClave = "";
			AV18fechaPrimerInicioMes = DateTime.MinValue;
			AV10RData = "";
			Gx_emsg = "";
			// Buffers are grouped by cursor number. Index 0 holds P005V2's one-element arrays for
			// RData and RClave. Index 1 is empty because the insert returns nothing.
			pr_tellavio_master = new DataStoreProvider(context, new ctrlempresas__tellavio_master(),
				new Object[][] {
				new Object[] {
				P005V2_A1230RData, P005V2_A1229RClave
				}
				, new Object[] {
				}
				}
			);
			// Has no cursors; it serves the server date reads and the commit in cleanup.
			pr_default = new DataStoreProvider(context, new ctrlempresas__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private short AV21retorno ;
		private short AV33GXLvl14 ;
		private short AV23CantUsuAct ;
		private short AV24CantUsuAdi ;
		private short AV26TiempoMinAct ;
		private short AV13anio ;
		private short AV19mes ;
		private short AV11retN ;
		private short GXt_int2 ;
		private int AV14CantEmpresas ;
		private int AV15CantEmpresasEnUso ;
		private int AV17correlativoMayor ;
		private int AV16correlativo ;
		private int GX_INS113 ;
		private int GX_I ;
		private decimal AV22version ;
		private string AV8base ;
		private string AV20msgError ;
		private string scmdbuf ;
		private string A1230RData ;
		private string A1229RClave ;
		private string AV12Adicionales ;
		private string AV25Modulos ;
		private string[] AV28txtEmpresas ;
		private string GXt_char1 ;
		private string AV9RClave ;
		private string AV10RData ;
		private string Gx_emsg ;
		private DateTime AV27FechaTope ;
		private DateTime AV18fechaPrimerInicioMes ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_tellavio_master ;
		private string[] P005V2_A1230RData ;
		private string[] P005V2_A1229RClave ;
		private IDataStoreProvider pr_default ;
		private short aP1_retorno ;
		private string aP2_msgError ;
	}

	/// <summary>
	/// Supplies the SQL and parameters for the TELLAVIO_MASTER store: cursor 0 reads and cursor 1
	/// inserts.
	/// </summary>
	public class ctrlempresas__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by all instances and built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,
			new UpdateCursor(def[1])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005V2;
				prmP005V2 = new Object[] {
				};
				Object[] prmP005V3;
				prmP005V3 = new Object[] {
				new ParDef("@RClave",GXType.NVarChar,50,0) ,
				new ParDef("@RData",GXType.NVarChar,500,0)
				};
				// P005V2 reads, with NOLOCK, the R rows whose key and data equal fixed literals,
				// and takes no parameters. P005V3 inserts the key and data bound from prmP005V3,
				// which allows up to 50 and 500 characters.
				def= new CursorDef[] {
					new CursorDef("P005V2", "SELECT [RData], [RClave] FROM [TELLAVIO_MASTER]..[R] WITH (NOLOCK) WHERE ([RClave] = 'RCLAVE_PLACEHOLDER') AND ([RData] = 'RDATA_PLACEHOLDER') ORDER BY [RClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P005V3", "INSERT INTO [TELLAVIO_MASTER]..[R]([RClave], [RData]) VALUES(@RClave, @RData)", GxErrorMask.GX_MASKLOOPLOCK, prmP005V3)
				};
			}
		}

		/// <summary>
		/// Copies column 1 (RData, up to 500) and column 2 (RClave, up to 50) into buf[0] and
		/// buf[1], in the order of the buffers given in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 500);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					return;
			}
		}

		/// <summary>
		/// Ties this helper to the data store of that name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		public ctrlempresas__tellavio_master()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
									  IFieldSetter stmt ,
									  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Helper for the default store, with no cursors and no results.
	/// </summary>
	public class ctrlempresas__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public ctrlempresas__default()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
									  IFieldSetter stmt ,
									  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
