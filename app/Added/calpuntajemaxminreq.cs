// Project procedure calpuntajemaxminreq (absent from every part): gives the score range and the score required of a position's competencies, written from its callers (015).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// For the competencies of position CarId in force from CoCaFecVig (CoCargo): the sums of their
	/// highest and lowest scores (calpuntajemaxmineval) and of the scores the position requires in them
	/// (CoCaReq; 0 when none is required).
	/// </summary>
	public class calpuntajemaxminreq : GXProcedure
	{
		public calpuntajemaxminreq( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public calpuntajemaxminreq( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_CarId ,
		                     DateTime aP1_CoCaFecVig ,
		                     out decimal aP2_califMax ,
		                     out decimal aP3_califMin ,
		                     out decimal aP4_califReq )
		{
			this.AV8CarId = aP0_CarId;
			this.AV9CoCaFecVig = aP1_CoCaFecVig;
			this.AV10califMax = 0 ;
			this.AV11califMin = 0 ;
			this.AV12califReq = 0 ;
			initialize();
			executePrivate();
			aP2_califMax=this.AV10califMax;
			aP3_califMin=this.AV11califMin;
			aP4_califReq=this.AV12califReq;
		}

		void executePrivate( )
		{
			AV10califMax = 0;
			AV11califMin = 0;
			AV12califReq = 0;
			/* Using cursor P00H82 */
			pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1143CoCId = P00H82_A1143CoCId[0];
				A1193CoCaReq = P00H82_A1193CoCaReq[0];
				new calpuntajemaxmineval(context ).execute(  AV8CarId,  AV9CoCaFecVig,  0,  0,  0,  A1143CoCId, out  AV13califMaxCom, out  AV14califMinCom, out  AV15puntaje) ;
				AV10califMax = (decimal)(AV10califMax+AV13califMaxCom);
				AV11califMin = (decimal)(AV11califMin+AV14califMinCom);
				AV12califReq = (decimal)(AV12califReq+A1193CoCaReq);
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			P00H82_A1143CoCId = new int[1] ;
			P00H82_A1193CoCaReq = new decimal[1] ;
			pr_default = new DataStoreProvider(context, new calpuntajemaxminreq__default(),
				new Object[][] {
					new Object[] {
					P00H82_A1143CoCId, P00H82_A1193CoCaReq
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8CarId ;
		private int A1143CoCId ;
		private decimal AV10califMax ;
		private decimal AV11califMin ;
		private decimal AV12califReq ;
		private decimal AV13califMaxCom ;
		private decimal AV14califMinCom ;
		private decimal AV15puntaje ;
		private decimal A1193CoCaReq ;
		private DateTime AV9CoCaFecVig ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00H82_A1143CoCId ;
		private decimal[] P00H82_A1193CoCaReq ;
	}

	public class calpuntajemaxminreq__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP00H82;
				prmP00H82 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H82", "SELECT [CoCId], [CoCaReq] FROM [CoCargo] WITH (NOLOCK) WHERE ([CarId] = @AV8CarId) AND ([CoCaFecVig] = @AV9CoCaFecVig) ORDER BY [CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H82,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					return;
			}
		}

	}

}
