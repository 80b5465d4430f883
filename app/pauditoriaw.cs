/*
 * Writes one text as audit rows in the Auditori table, split into lines of 200 characters that all
 * share one new correlative number. executePrivate loads the global SDT for its employee id, reads
 * the correlative through cursor 0, wraps the text, inserts one row per line through cursor 1, and
 * leaves the commit to cleanup. pauditoriaw__default holds the SQL for both cursors. initialize
 * must run before executePrivate because it builds pr_default and the buffers that the cursors
 * fill.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pauditoriaw : GXProcedure
	{
		public pauditoriaw( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pauditoriaw( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref short aP0_TarCodigo ,
                             ref string aP1_Linea )
		{
			this.AV13TarCodigo = aP0_TarCodigo;
			this.AV11Linea = aP1_Linea;
			initialize();
			executePrivate();
			aP0_TarCodigo=this.AV13TarCodigo;
			aP1_Linea=this.AV11Linea;
		}

		public string executeUdp( ref short aP0_TarCodigo )
		{
			execute(ref aP0_TarCodigo, ref aP1_Linea);
			return AV11Linea ;
		}

		public void executeSubmit( ref short aP0_TarCodigo ,
                                   ref string aP1_Linea )
		{
			pauditoriaw objpauditoriaw;
			objpauditoriaw = new pauditoriaw();
			objpauditoriaw.AV13TarCodigo = aP0_TarCodigo;
			objpauditoriaw.AV11Linea = aP1_Linea;
			objpauditoriaw.context.SetSubmitInitialConfig(context);
			objpauditoriaw.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpauditoriaw);
			aP0_TarCodigo=this.AV13TarCodigo;
			aP1_Linea=this.AV11Linea;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pauditoriaw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The global SDT supplies gxTpr_Funid, which is stored as AudFunId on every inserted
			// row.
			new get_sdtglobal(context ).execute( out  AV15SdtGlobal) ;
			pr_default.execute(0);
			// Status 101 ends the read. The query returns a single row, and the loop takes the
			// first row and breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A75AudCorrela = P002O2_A75AudCorrela[0] ;
				A76AudLinea = P002O2_A76AudLinea[0] ;
				AV12AudCorrelativo = A75AudCorrela;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// Counts how many 200-character lines the text wraps into, which matches the
			// 200-character AudDescrip column. If that count is zero, the loop below inserts
			// nothing.
			AV9nLin = (short)(LVCharUtil.LinesWrap( AV11Linea, 200)) ;
			AV10i = 1 ;
			while ( AV10i <= AV9nLin )
			{
				AV8AudDescripcion = LVCharUtil.GetLineWrap( AV11Linea, (int)(AV10i), 200) ;
				// Every line from one call gets the same correlative, and AudLinea counts up from
				// 1, so the rows of one text differ only by line number.
				A75AudCorrela = AV12AudCorrelativo+1;
				A76AudLinea = AV10i;
				A77AudFecha = DateTimeUtil.Today( context);
				// Each n-flag set to false marks its column as non-null for the insert.
				n77AudFecha = false;
				A78AudHora = context.localUtil.Time( );
				n78AudHora = false;
				A79UsuNombre = "Autogestion";
				n79UsuNombre = false;
				A1228AudFunId = AV15SdtGlobal.gxTpr_Funid;
				n1228AudFunId = false;
				A80TarCodigo = AV13TarCodigo;
				n80TarCodigo = false;
				A16AudDescrip = AV8AudDescripcion;
				n16AudDescrip = false;
				/*
					INSERT RECORD ON TABLE Auditori

				*/
				/* Using cursor P002O3 */
				pr_default.execute(1, new Object[] {A75AudCorrela, A76AudLinea, n77AudFecha, A77AudFecha, n78AudHora, A78AudHora, n79UsuNombre, A79UsuNombre, n80TarCodigo, A80TarCodigo, n16AudDescrip, A16AudDescrip, n1228AudFunId, A1228AudFunId});
				// In the insert just run, each nullable value follows its null flag, in the same
				// order as prmP002O3. The cursor is closed before its status is read below.
				pr_default.close(1);
				// Marks Auditori as changed for the smart cache after each insert.
				dsDefault.SmartCacheProvider.SetUpdated("Auditori");
				// A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
				// message. The loop still goes on, and the next successful line sets Gx_err back
				// to 0.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV10i = (short)(AV10i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits all inserted rows under this program's name before the cursors and
			// connections are closed.
			context.CommitDataStores("pauditoriaw",pr_default);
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
			AV15SdtGlobal = new SdtsdtGlobal(context);
			scmdbuf = "";
			P002O2_A75AudCorrela = new long[1] ;
			P002O2_A76AudLinea = new short[1] ;
			AV8AudDescripcion = "";
			A77AudFecha = DateTime.MinValue;
			A78AudHora = "";
			A79UsuNombre = "";
			A16AudDescrip = "";
			Gx_emsg = "";
			// The buffer order must match getResults for cursor 0: correlative first, then line
			// number. Cursor 1 is an insert and gets no buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pauditoriaw__default(),
				new Object[][] {
					new Object[] {
					P002O2_A75AudCorrela, P002O2_A76AudLinea
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13TarCodigo ;
		private short A76AudLinea ;
		private short AV9nLin ;
		private short AV10i ;
		private short A80TarCodigo ;
		private int GX_INS10 ;
		private int A1228AudFunId ;
		private long A75AudCorrela ;
		private long AV12AudCorrelativo ;
		private string AV11Linea ;
		private string scmdbuf ;
		private string AV8AudDescripcion ;
		private string A78AudHora ;
		private string A79UsuNombre ;
		private string A16AudDescrip ;
		private string Gx_emsg ;
		private DateTime A77AudFecha ;
		private bool n77AudFecha ;
		private bool n78AudHora ;
		private bool n79UsuNombre ;
		private bool n1228AudFunId ;
		private bool n80TarCodigo ;
		private bool n16AudDescrip ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private short aP0_TarCodigo ;
		private string aP1_Linea ;
		private IDataStoreProvider pr_default ;
		private long[] P002O2_A75AudCorrela ;
		private short[] P002O2_A76AudLinea ;
		private SdtsdtGlobal AV15SdtGlobal ;
	}

	/// <summary>
	/// Defines the two cursors used by pauditoriaw: index 0 reads the next correlative and index 1
	/// inserts one audit row.
	/// </summary>
	public class pauditoriaw__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and shared by every
			// instance.
			if ( def == null )
			{
			  Object[] prmP002O3;
			   prmP002O3 = new Object[] {
			  new ParDef("@AudCorrela",GXType.Decimal,13,0) ,
			  new ParDef("@AudLinea",GXType.Int16,4,0) ,
			  new ParDef("@AudFecha",GXType.Date,8,0){Nullable=true} ,
			  new ParDef("@AudHora",GXType.NChar,8,0){Nullable=true} ,
			  new ParDef("@UsuNombre",GXType.NChar,20,0){Nullable=true} ,
			  new ParDef("@TarCodigo",GXType.Int16,4,0){Nullable=true} ,
			  new ParDef("@AudDescrip",GXType.NChar,200,0){Nullable=true} ,
			  new ParDef("@AudFunId",GXType.Int32,8,0){Nullable=true}
			  };
			  // Both subqueries return at most one row and are joined on 1 = 1 with a full outer
			  // join, so one row comes back even when Auditori is empty. In that case MAX is null
			  // and COALESCE makes the correlative 1.
			  def= new CursorDef[] {
				  new CursorDef("P002O2", "SELECT COALESCE( T1.[AudCorrela], 0) + 1 AS AudCorrela, T2.[AudLinea] FROM ((SELECT MAX([AudCorrela]) AS AudCorrela FROM [Auditori] WITH (NOLOCK) ) T1 FULL OUTER JOIN (SELECT TOP 1 [AudCorrela], [AudLinea] FROM [Auditori] WITH (NOLOCK) ORDER BY [AudCorrela] DESC, [AudLinea] DESC ) T2 ON 1 = 1) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this , new Object[] {} ,0, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("P002O3", "INSERT INTO [Auditori]([AudCorrela], [AudLinea], [AudFecha], [AudHora], [UsuNombre], [TarCodigo], [AudDescrip], [AudFunId]) VALUES(@AudCorrela, @AudLinea, @AudFecha, @AudHora, @UsuNombre, @TarCodigo, @AudDescrip, @AudFunId)", GxErrorMask.GX_NOMASK,prmP002O3)
			};
			}
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by position: column 1 is the correlative, read as a long, and
				// column 2 is the latest AudLinea, read as a short.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

	}

}
