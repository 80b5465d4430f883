/*
 * Looks up one ConEFund value for a pair of short keys with a single-row query. execute stores the
 * keys in fields, initialize builds the cursor provider and its one-element buffers, and
 * executePrivate opens cursor 0, copies the first row's ConEFund and calls cleanup. executeSubmit
 * runs the same steps on a new instance queued to the thread pool. pgetconefund__default holds the
 * SQL and maps result columns into the buffers.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads ConEFund from the TELLAVIO_ConEvaResultado row keyed by (ConEId, ConEId1). The result is
	/// 0 when no such row exists.
	/// </summary>
	public class pgetconefund : GXProcedure
	{
		public pgetconefund( )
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
		/// Reuses the caller's context, so IsMain is false and cleanup leaves its connections open;
		/// the data stores are still looked up by name.
		/// </summary>
		public pgetconefund( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		private void executePrivate( )
		{
			AV8ConEFund = 0 ;
			/* Using cursor P008E2 */
			pr_default.execute(0, new Object[] {A1133ConEId, A1137ConEId1});
			// Status 101 ends the loop when no row is fetched; otherwise the break keeps only the
			// first row, which the query already limits to one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults case 0 fills index 0 of this array because initialize registered it
				// as the third buffer of cursor 0.
				A1381ConEFund = P008E2_A1381ConEFund[0] ;
				AV8ConEFund = A1381ConEFund ;
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public void execute( short aP0_ConEId ,
							 short aP1_ConEId1 ,
							 out short aP2_ConEFund )
		{
			this.A1133ConEId = aP0_ConEId;
			this.A1137ConEId1 = aP1_ConEId1;
			this.AV8ConEFund = 0 ;
			// initialize must run before executePrivate, since it creates pr_default and the
			// buffers the cursor writes into.
			initialize();
			executePrivate();
			aP2_ConEFund=this.AV8ConEFund;
		}

		public short executeUdp( short aP0_ConEId ,
								 short aP1_ConEId1 )
		{
			execute(aP0_ConEId, aP1_ConEId1, out aP2_ConEFund);
			return AV8ConEFund ;
		}

		public void executeSubmit( short aP0_ConEId ,
								   short aP1_ConEId1 ,
								   out short aP2_ConEFund )
		{
			pgetconefund objpgetconefund;
			objpgetconefund = new pgetconefund();
			objpgetconefund.A1133ConEId = aP0_ConEId;
			objpgetconefund.A1137ConEId1 = aP1_ConEId1;
			objpgetconefund.AV8ConEFund = 0 ;
			objpgetconefund.context.SetSubmitInitialConfig(context);
			objpgetconefund.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetconefund);
			// The queued instance has not run yet, so aP2_ConEFund gets this instance's
			// AV8ConEFund, not the lookup result.
			aP2_ConEFund=this.AV8ConEFund;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetconefund)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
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

		private void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P008E2_A1133ConEId = new short[1] ;
			P008E2_A1137ConEId1 = new short[1] ;
			P008E2_A1381ConEFund = new short[1] ;
			// The buffer order inside this group must match the buf indices used by getResults
			// case 0: keys at 0 and 1, ConEFund at 2.
			pr_default = new DataStoreProvider(context, new pgetconefund__default(),
				new Object[][] {
					new Object[] {
					P008E2_A1133ConEId, P008E2_A1137ConEId1, P008E2_A1381ConEFund
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A1133ConEId ;
		private short A1137ConEId1 ;
		private short AV8ConEFund ;
		private short A1381ConEFund ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P008E2_A1133ConEId ;
		private short[] P008E2_A1137ConEId1 ;
		private short[] P008E2_A1381ConEFund ;
		private short aP2_ConEFund ;
	}

	public class pgetconefund__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and shared by every
			// instance afterwards.
			if ( def != null )
				 return  ;
			Object[] prmP008E2;
			// Parameter order matches the :ConEId and :ConEId1 placeholders, which executePrivate
			// binds from A1133ConEId and A1137ConEId1.
			prmP008E2 = new Object[] {
			new ParDef("ConEId",GXType.Int16,3,0) ,
			new ParDef("ConEId1",GXType.Int16,3,0) };
			def = new CursorDef[] {
				 new CursorDef("P008E2", "SELECT ConEId, ConEId1, ConEFund FROM SAICOB.TELLAVIO_ConEvaResultado WHERE ConEId = :ConEId AND ConEId1 = :ConEId1 OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP008E2,1,0,true,false)
			};
		}

		public bool getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals start at 1 while buf indices start at 0: ConEFund is column
					// 3 and goes to buf[2], and the two key columns are copied too but not used
					// afterwards.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return true;
			}
			// Any cursor number other than 0 returns false.
			return false ;
		}

	}

}
