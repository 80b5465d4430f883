/*
 * Counts the companies registered under a licence limit and, when there is room, records one more.
 * executePrivate runs its checks in order, and later checks depend on earlier ones passing. First,
 * lgversaicomaster must report a version of 5 or higher. Next, cursor 0 of
 * ctrlempresas__tellavio_master must find its control row. The limit is then read from prglgap's
 * Adicionales text, and prgbuscaempresa reports this month's usage. A row is inserted through
 * cursor 1 only when usage is below the limit. Every failure sets retorno to 1, logs msgError and
 * leaves through cleanup, which commits and closes connections only when this instance owns its
 * context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// One instance serves one run: inputs, outputs and all working values live in fields that
	/// initialize resets and executePrivate fills.
	/// </summary>
	public class ctrlempresas : GXProcedure {
		public ctrlempresas( )
		{
			// Standalone construction builds a private context and loads every data store, so
			// IsMain is true and cleanup closes the connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public ctrlempresas( IGxContext context )
		{
			// Shares the caller's context, so cleanup commits but leaves the caller's connections
			// open.
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");;
			dsMaster = context.GetDataStore("Master");;
			dsDefault = context.GetDataStore("Default");;
		}

		/// <summary>
		/// Synchronous entry point. retorno 0 means the run finished, with or without an insert.
		/// retorno 1 means a check failed, and msgError holds the reason.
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
		/// Function-style form: msgError is the return value, while retorno still arrives through
		/// the out parameter.
		/// </summary>
		public string executeUdp( string aP0_base ,
		                           out short aP1_retorno )
		{
			execute(aP0_base, out aP1_retorno, out aP2_msgError);
			return AV20msgError ;
		}

		/// <summary>
		/// Runs a fresh standalone instance on a thread-pool thread. The out values are copied from
		/// this instance's fields right after queuing, not from the background run.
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
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objctrlempresas);
			aP1_retorno=this.AV21retorno;
			aP2_msgError=this.AV20msgError;
		}

		/// <summary>
		/// Writes any exception from the background run to the event log under "Design", then
		/// rethrows it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ctrlempresas)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV21retorno = 0;
			AV20msgError = "";
			// GXt_char1 is passed by ref and may be overwritten, so it is set to the wanted key
			// name before each call that uses it.
			GXt_char1 = "Version";
			new GeneXus.Programs.lgversaicomaster(context ).execute(  "L", ref  GXt_char1, ref  AV22version) ;
			// Example: a version of 4.9 fails, and the message shows 4, because the value is cut
			// to an integer before formatting.
			if ( AV22version < Convert.ToDecimal( 5 ) )
			{
				AV21retorno = 1;
				AV20msgError = "La versión de TELLAVIO_MASTER debe ser 5 o posterior. Actualmente es " + StringUtil.Trim( StringUtil.Str( (decimal)(NumberUtil.Int( (long)(AV22version))), 10, 0));
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV20msgError);
				cleanup();
				// cleanup has already committed; the return skips every later step.
				if (true) return;
			}
			// The flag becomes 1 only if cursor 0 returns a row. The loop reads the first row and
			// breaks, and status 101 means no row.
			AV33GXLvl14 = 0;
			/* Using cursor P005V2 */
			pr_tellavio_master.execute(0);
			while ( (pr_tellavio_master.getStatus(0) != 101) )
			{
				A1230RData = P005V2_A1230RData[0];
				A1229RClave = P005V2_A1229RClave[0];
				AV33GXLvl14 = 1;
				break;
			}
			pr_tellavio_master.close(0);
			// A missing control row only sets retorno here; the next block adds the message and
			// stops.
			if ( AV33GXLvl14 == 0 )
			{
				AV21retorno = 1;
			}
			if ( AV21retorno == 1 )
			{
				AV20msgError = "Error al controlar la cantidad de empresas de Autogestión";
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV20msgError);
				cleanup();
				if (true) return;
			}
			GXt_char1 = "Gente";
			new GeneXus.Programs.prglgap(context ).execute(  "L", ref  GXt_char1, ref  AV23CantUsuAct, ref  AV24CantUsuAdi, ref  AV26TiempoMinAct, ref  AV27FechaTope, ref  AV12Adicionales, ref  AV25Modulos) ;
			// The five characters starting at position 6 of Adicionales hold the limit. A blank
			// slice gives the default of 3; otherwise Val parses it, so a slice of "   12" gives
			// 12.
			if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Substring( AV12Adicionales, 6, 5)), "") == 0 )
			{
				AV14CantEmpresas = 3;
			}
			else
			{
				AV14CantEmpresas = (int)(NumberUtil.Val( StringUtil.Substring( AV12Adicionales, 6, 5), "."));
			}
			// A slice that parses to 0 stops the run here, before any usage lookup.
			if ( AV14CantEmpresas == 0 )
			{
				AV20msgError = "La cantidad de empresas de Autogestión es cero";
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV20msgError);
				AV21retorno = 1;
				cleanup();
				if (true) return;
			}
			// Year and month come from the server date through pr_default, not the local clock.
			// They select which month's usage is counted and go into the new key.
			AV13anio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, pr_default)));
			AV19mes = (short)(DateTimeUtil.Month( DateTimeUtil.ServerDate( context, pr_default)));
			// For this base in the current year and month, returns a status, the count in use and
			// the highest correlativo so far. txtEmpresas is filled but not read again here.
			new GeneXus.Programs.prgbuscaempresa(context ).execute(  AV13anio,  AV19mes,  AV8base, out  AV11retN, out  AV15CantEmpresasEnUso, out  AV17correlativoMayor, out  AV28txtEmpresas) ;
			// A retN of 0 skips both the insert and the limit message, leaving retorno at 0.
			if ( AV11retN != 0 )
			{
				// Example: with a limit of 3, two companies in use and a highest correlativo of 7,
				// a row with correlativo 8 is inserted. With three in use, the limit message is
				// set instead.
				if ( AV14CantEmpresas > AV15CantEmpresasEnUso )
				{
					/*
						INSERT RECORD ON TABLE TELLAVIO_MASTER.R

					*/
					AV16correlativo = (int)(AV17correlativoMayor+1);
					GXt_char1 = "EA";
					// pmanrclave, in mode "A", builds the RClave text from "EA", year, month and
					// the new correlativo.
					new GeneXus.Programs.pmanrclave(context ).execute(  "A", ref  GXt_char1, ref  AV13anio, ref  AV19mes, ref  AV16correlativo, ref  AV9RClave) ;
					AV18fechaPrimerInicioMes = DateTimeUtil.ServerDate( context, pr_default);
					GXt_int2 = 1;
					// pmaneardata, in mode "A", builds the RData text from the base and today's
					// server date.
					new GeneXus.Programs.pmaneardata(context ).execute(  "A", ref  GXt_int2, ref  AV8base, ref  AV18fechaPrimerInicioMes, ref  AV10RData) ;
					A1229RClave = AV9RClave;
					A1230RData = AV10RData;
					/* Using cursor P005V3 */
					pr_tellavio_master.execute(1, new Object[] {A1229RClave, A1230RData});
					pr_tellavio_master.close(1);
					// Marks table R as changed in the smart cache, so cached reads of R are not
					// served stale after the insert.
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("R") ;
					// Insert status 1 is reported only through context.Gx_err and the GXM_noupdate
					// message. retorno and msgError keep their values.
					if ( pr_tellavio_master.getStatus(1) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				else
				{
					AV20msgError = "Se alcanzó la cantidad máxima de empresas de Autogestión";
					new GeneXus.Core.genexus.common.SdtLog(context).error( AV20msgError);
					AV21retorno = 1;
				}
			}
			// Success, the limit case and the retN-0 case all end here, so this single cleanup
			// commits the insert when one was made.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commit comes first and runs on every exit path, so the inserted R row persists
			// before connections close.
			this.context.CommitDataStores( "ctrlempresas",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Empty, because each cursor is closed right after its use in executePrivate.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate. It blanks every working field and builds both providers;
		/// the first binds cursor 0's results to the P005V2_ arrays.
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
			// Array of 500 slots; the 1-based GX_I loop blanks each 0-based element.
			AV28txtEmpresas = new string [500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV28txtEmpresas[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GXt_char1 = "";
			AV9RClave = "";
			AV18fechaPrimerInicioMes = DateTime.MinValue;
			AV10RData = "";
			Gx_emsg = "";
			// Buffer set 0 points at the P005V2_ arrays, which getResults fills. Set 1 is empty
			// because the insert reads nothing back.
			pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.ctrlempresas__tellavio_master(), new Object[][]{ new Object[]{P005V2_A1230RData, P005V2_A1229RClave}, new Object[] {}});
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.ctrlempresas__default(), new Object[][] {});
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
		private string AV8base ;
		private string AV20msgError ;
		private IDataStoreProvider pr_tellavio_master ;
		private string[] P005V2_A1230RData ;
		private string[] P005V2_A1229RClave ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private short aP1_retorno ;
		private string aP2_msgError ;
	}

	/// <summary>
	/// Cursor helper for the TELLAVIO_MASTER store: cursor 0 reads the control row, cursor 1
	/// inserts into R.
	/// </summary>
	public class ctrlempresas__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order fixes the indexes: 0 is the read used by execute(0), and 1 is the
			// insert used by execute(1).
			return new Cursor[] {
			  new ForEachCursor(def[0])
			, new UpdateCursor(def[1])
			};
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
				new ParDef("@RClave", GXType.NVarChar, 50, 0) ,
				new ParDef("@RData",GXType.NVarChar, 500, 0)
				};
				// Cursor 0 reads one fixed row matched by literal RClave and RData values. Cursor
				// 1 inserts with two parameters of up to 50 and 500 characters.
				def= new CursorDef[] {
				 new CursorDef("P005V2", "SELECT [RData], [RClave] FROM [TELLAVIO_MASTER]..[R] WITH (NOLOCK) WHERE ([RClave] = 'AkDInEPMCHAolskmfosd==') AND ([RData] = 'SjdDCKsdhCPSnFiJKe89Dnv9mIF3d3Oi+Eg5xcncSIW6JHYWXlT59dU3d9KGOoYd') ORDER BY [RClave] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V2,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P005V3", "INSERT INTO [TELLAVIO_MASTER]..[R]([RClave], [RData]) VALUES(@RClave, @RData)", GxErrorMask.GX_NOMASK,prmP005V3)
			};
			}
		}

		public void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
		{
			switch ( cursor )
			{
						// Column 1 (RData, up to 500) and column 2 (RClave, up to 50) go into slot
						// 0 of the arrays that initialize registered.
						case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 500);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		public ctrlempresas__tellavio_master ()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter setter ,
		                                     Object[] buf )
		{
			base.setParameters(cursor, setter, buf);
}

}

	/// <summary>
	/// Helper for the default store with no cursors. pr_default is used only for the server date
	/// and the commit.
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

		public ctrlempresas__default ()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter setter ,
		                                     Object[] buf )
		{
			base.setParameters(cursor, setter, buf);
}

}

}
