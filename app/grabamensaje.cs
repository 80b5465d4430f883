/*
 * Writes to the Mensaje table in one of four modes chosen by modo: 1 inserts a question and reads
 * back the new MenId, 2 stamps the read time, 3 records an answer, and 4 deletes the message. Any
 * other modo writes nothing and only runs cleanup. execute runs the work on the caller's thread,
 * while executeSubmit fills a fresh instance and queues it on the thread pool. initialize must run
 * before executePrivate, because it builds pr_default over grabamensaje__default, whose five
 * cursors are addressed by their index 0 to 4. cleanup commits and exits in every mode.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class grabamensaje : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public grabamensaje( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the connections open.
		/// </summary>
		public grabamensaje( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_modo ,
                             long aP1_MenId ,
                             int aP2_FunId ,
                             string aP3_TMCod ,
                             string aP4_MenPregunta ,
                             string aP5_MenRespuesta )
		{
			this.AV8modo = aP0_modo;
			this.AV12MenId = aP1_MenId;
			this.AV11FunId = aP2_FunId;
			this.AV10TMCod = aP3_TMCod;
			this.AV9MenPregunta = aP4_MenPregunta;
			this.AV13MenRespuesta = aP5_MenRespuesta;
			// initialize resets the A* working fields and builds pr_default but leaves the AV*
			// inputs alone, so assigning them first is safe.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns as soon as the work is queued. The new instance gets its own context from the
		/// parameterless constructor, and SetSubmitInitialConfig copies settings over from the
		/// caller's context.
		/// </summary>
		public void executeSubmit( short aP0_modo ,
                                   long aP1_MenId ,
                                   int aP2_FunId ,
                                   string aP3_TMCod ,
                                   string aP4_MenPregunta ,
                                   string aP5_MenRespuesta )
		{
			grabamensaje objgrabamensaje;
			objgrabamensaje = new grabamensaje();
			objgrabamensaje.AV8modo = aP0_modo;
			objgrabamensaje.AV12MenId = aP1_MenId;
			objgrabamensaje.AV11FunId = aP2_FunId;
			objgrabamensaje.AV10TMCod = aP3_TMCod;
			objgrabamensaje.AV9MenPregunta = aP4_MenPregunta;
			objgrabamensaje.AV13MenRespuesta = aP5_MenRespuesta;
			objgrabamensaje.context.SetSubmitInitialConfig(context);
			objgrabamensaje.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgrabamensaje);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((grabamensaje)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and then rethrows it on the thread-pool thread, since there
				// is no caller to receive it.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Mode 1: inserts a new message stamped with the server's current time.
			if ( AV8modo == 1 )
			{
				A81FunId = AV11FunId;
				// A false n-flag means the value is sent to the database as non-null.
				n81FunId = false;
				A1281MenFecH = DateTimeUtil.ServerNow( context, pr_default);
				A1277TMCod = AV10TMCod;
				A1282MenPregunt = AV9MenPregunta;
				n1282MenPregunt = false;
				/* Using cursor P00712 */
				pr_default.execute(0, new Object[] {A1281MenFecH, A1277TMCod, n1282MenPregunt, A1282MenPregunt, n81FunId, A81FunId});
				// getResults case 0 puts the SCOPE_IDENTITY value returned by the insert into this
				// buffer.
				A1276MenId = P00712_A1276MenId[0];
				pr_default.close(0);
				// Marks Mensaje as changed in the smart cache. Every branch that writes does this.
				dsDefault.SmartCacheProvider.SetUpdated("Mensaje") ;
				// Status 1 from the insert cursor sets Gx_err to 1 together with the localized
				// GXM_noupdate message. Otherwise the error state is cleared.
				if ( (pr_default.getStatus(0) == 1) )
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
				if ( AV8modo == 2 )
				{
					n1288MenFecHLei = false;
					/* Using cursor P00713 */
					pr_default.execute(1, new Object[] {AV12MenId});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("Mensaje") ;
				}
				else
				{
					if ( AV8modo == 3 )
					{
						/* Using cursor P00714 */
						pr_default.execute(2, new Object[] {AV12MenId});
						// P00714 reads under UPDLOCK, and status 101 means there are no more rows.
						// The break after the first update means at most one row is changed.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1276MenId = P00714_A1276MenId[0];
							A1288MenFecHLei = P00714_A1288MenFecHLei[0];
							n1288MenFecHLei = P00714_n1288MenFecHLei[0];
							A1289MenFecHRes = P00714_A1289MenFecHRes[0];
							n1289MenFecHRes = P00714_n1289MenFecHRes[0];
							A1283MenRespues = P00714_A1283MenRespues[0];
							n1283MenRespues = P00714_n1283MenRespues[0];
							// A timestamp is filled only while it is still DateTime.MinValue and
							// the answer is non-blank. For example, an answer of "   " trims to
							// "", so both dates stay as they are.
							if ( (DateTime.MinValue==A1288MenFecHLei) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13MenRespuesta)) )
							{
								A1288MenFecHLei = DateTimeUtil.ServerNow( context, pr_default);
								n1288MenFecHLei = false;
							}
							if ( (DateTime.MinValue==A1289MenFecHRes) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13MenRespuesta)) )
							{
								A1289MenFecHRes = DateTimeUtil.ServerNow( context, pr_default);
								n1289MenFecHRes = false;
							}
							// The answer is written even when it is blank, which replaces any
							// earlier response.
							A1283MenRespues = AV13MenRespuesta;
							n1283MenRespues = false;
							/* Using cursor P00715 */
							pr_default.execute(3, new Object[] {n1288MenFecHLei, A1288MenFecHLei, n1289MenFecHRes, A1289MenFecHRes, n1283MenRespues, A1283MenRespues, A1276MenId});
							pr_default.close(3);
							dsDefault.SmartCacheProvider.SetUpdated("Mensaje") ;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// Cursor 2 is closed whether the loop found a row or not.
						pr_default.close(2);
					}
					else
					{
						if ( AV8modo == 4 )
						{
							/* Using cursor P00716 */
							pr_default.execute(4, new Object[] {AV12MenId});
							pr_default.close(4);
							dsDefault.SmartCacheProvider.SetUpdated("Mensaje") ;
						}
					}
				}
			}
			// Runs for every modo, including values outside 1 to 4.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before the cursors and connections are closed, so all of the mode's writes
			// are kept.
			context.CommitDataStores( "grabamensaje",pr_default);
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
		/// The P0071x arrays are single-element buffers that getResults fills on each fetch.
		/// </summary>
		public override void initialize( )
		{
			A1281MenFecH = (DateTime)(DateTime.MinValue);
			A1277TMCod = "";
			A1282MenPregunt = "";
			P00712_A1276MenId = new long[1] ;
			Gx_emsg = "";
			scmdbuf = "";
			P00714_A1276MenId = new long[1] ;
			P00714_A1288MenFecHLei = new DateTime[] {DateTime.MinValue} ;
			P00714_n1288MenFecHLei = new bool[] {false} ;
			P00714_A1289MenFecHRes = new DateTime[] {DateTime.MinValue} ;
			P00714_n1289MenFecHRes = new bool[] {false} ;
			P00714_A1283MenRespues = new string[] {""} ;
			P00714_n1283MenRespues = new bool[] {false} ;
			A1288MenFecHLei = (DateTime)(DateTime.MinValue);
			A1289MenFecHRes = (DateTime)(DateTime.MinValue);
			A1283MenRespues = "";
			// The outer array is indexed by cursor number. The entries for update cursors 1, 3 and
			// 4 are empty because they return no rows, and the order in entry 2 matches the buf
			// indexes used by getResults case 2.
			pr_default = new DataStoreProvider(context, new grabamensaje__default(),
				new Object[][] {
					new Object[] {
					P00712_A1276MenId
					}
					, new Object[] {
					}
					, new Object[] {
					P00714_A1276MenId, P00714_A1288MenFecHLei, P00714_n1288MenFecHLei, P00714_A1289MenFecHRes, P00714_n1289MenFecHRes, P00714_A1283MenRespues, P00714_n1283MenRespues
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Selects the operation, 1 to 4.
		/// </summary>
		private short AV8modo ;
		private int AV11FunId ;
		private int GX_INS124 ;
		private int A81FunId ;
		private long AV12MenId ;
		private long A1276MenId ;
		private string AV10TMCod ;
		private string AV9MenPregunta ;
		private string AV13MenRespuesta ;
		private string A1277TMCod ;
		private string A1282MenPregunt ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A1283MenRespues ;
		private DateTime A1281MenFecH ;
		private DateTime A1288MenFecHLei ;
		private DateTime A1289MenFecHRes ;
		/// <summary>
		/// The n-prefixed flags pair with a value and are true when that value is null.
		/// </summary>
		private bool n81FunId ;
		private bool n1282MenPregunt ;
		private bool n1288MenFecHLei ;
		private bool n1289MenFecHRes ;
		private bool n1283MenRespues ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00712_A1276MenId ;
		private long[] P00714_A1276MenId ;
		private DateTime[] P00714_A1288MenFecHLei ;
		private bool[] P00714_n1288MenFecHLei ;
		private DateTime[] P00714_A1289MenFecHRes ;
		private bool[] P00714_n1289MenFecHRes ;
		private string[] P00714_A1283MenRespues ;
		private bool[] P00714_n1283MenRespues ;
	}

	/// <summary>
	/// Holds the SQL for grabamensaje's five cursors and maps their result columns into its
	/// buffers.
	/// </summary>
	public class grabamensaje__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// A cursor's position in this array is the index passed to pr_default.execute, close
			// and getStatus.
			return new Cursor[] {new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4]) };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P00712 binds only four parameters. The other inserted columns get constants,
				 // and the two datetime constants are the ones P00713 later tests for.
				 def = new CursorDef[] {
					 new CursorDef("P00712", "INSERT INTO [Mensaje]([MenFecH], [TMCod], [MenPregunt], [FunId], [MenFecHLei], [MenRespues], [UsuNombre], [MenFecHRes]) VALUES(@MenFecH, @TMCod, @MenPregunt, @FunId, convert( DATETIME, '17530101', 112 ), '', '', convert( DATETIME, '17530101', 112 )); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,new Object[] {
					 new ParDef("@MenFecH",GXType.DateTime,8,5) ,new ParDef("@TMCod",GXType.NVarChar,7,0) ,new ParDef("@MenPregunt",GXType.NVarChar,400,0){Nullable=true} ,new ParDef("@FunId",GXType.Int32,9,0){Nullable=true}
					 })
					,new CursorDef("P00713", "UPDATE [Mensaje] SET [MenFecHLei]=GETDATE()  WHERE ([MenId] = @AV12MenId) AND (([MenFecHLei] = convert( DATETIME, '17530101', 112 )))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					 new ParDef("@AV12MenId",GXType.Decimal,10,0)
					 })
					,new CursorDef("P00714", "SELECT [MenId], [MenFecHLei], [MenFecHRes], [MenRespues] FROM [Mensaje] WITH (UPDLOCK) WHERE [MenId] = @AV12MenId ORDER BY [MenId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@AV12MenId", GXType.Decimal,10,0)
					}, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00715", "UPDATE [Mensaje] SET [MenFecHLei]=@MenFecHLei, [MenFecHRes]=@MenFecHRes, [MenRespues]=@MenRespues  WHERE [MenId] = @MenId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					 new ParDef("@MenFecHLei",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@MenFecHRes",GXType.DateTime,8,5){Nullable=true} ,new ParDef("@MenRespues",GXType.NVarChar,400,0){Nullable=true} ,new ParDef("@MenId",GXType.Decimal,10,0)
					 })
					,new CursorDef("P00716", "DELETE FROM [Mensaje]  WHERE [MenId] = @AV12MenId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					 new ParDef("@AV12MenId",GXType.Decimal,10,0)
					 })
				 };
			 }
		}

		/// <summary>
		/// Each nullable column is read together with wasNull on the same column number, so the
		/// value and its flag stay in matching buffer pairs.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[])buf[0])[0] = rslt.getLong(1);
						break;
					case 2 :
						((long[])buf[0])[0] = rslt.getLong(1);
						((DateTime[])buf[1])[0] = rslt.getGXDateTime(2);
						((bool[])buf[2])[0] = rslt.wasNull(2);
						((DateTime[])buf[3])[0] = rslt.getGXDateTime(3);
						((bool[])buf[4])[0] = rslt.wasNull(3);
						((string[])buf[5])[0] = rslt.getString(4, 400);
						((bool[])buf[6])[0] = rslt.wasNull(4);
						break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			// The explicit interface member forwards to the base class's setParameters.
			setParameters( cursor, stmt, parms);
		}

	}

}
