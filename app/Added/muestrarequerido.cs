// Project procedure muestrarequerido (absent from every part): tells whether the list of an evaluation's evaluees shows the score required, written from its callers (015).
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
	/// Visible is 1 when some evaluee of evaluation EvId that the list shows (position EvOCarId,
	/// employee EvOFunId and evaluator EvRFunId, each when not 0) holds a position whose competencies in
	/// force on the evaluation's start require a score (calpuntajemaxminreq); 0 otherwise.
	/// </summary>
	public class muestrarequerido : GXProcedure
	{
		public muestrarequerido( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public muestrarequerido( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvId ,
		                     short aP1_EvOCarId ,
		                     int aP2_EvOFunId ,
		                     int aP3_EvRFunId ,
		                     out short aP4_Visible )
		{
			this.AV8EvId = aP0_EvId;
			this.AV9EvOCarId = aP1_EvOCarId;
			this.AV10EvOFunId = aP2_EvOFunId;
			this.AV11EvRFunId = aP3_EvRFunId;
			this.AV12Visible = 0 ;
			initialize();
			executePrivate();
			aP4_Visible=this.AV12Visible;
		}

		void executePrivate( )
		{
			AV12Visible = 0;
			AV13EvFecIni = DateTime.MinValue;
			/* Using cursor P00HE2 */
			pr_default.execute(0, new Object[] {AV8EvId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1150EvFecIni = P00HE2_A1150EvFecIni[0];
				AV13EvFecIni = A1150EvFecIni;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00HE3 */
			pr_default.execute(1, new Object[] {AV8EvId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1160EvOCarId = P00HE3_A1160EvOCarId[0];
				A1156EvOFunId = P00HE3_A1156EvOFunId[0];
				A1157EvRFunId = P00HE3_A1157EvRFunId[0];
				if ( ( ( AV9EvOCarId == 0 ) || ( A1160EvOCarId == AV9EvOCarId ) ) && ( ( AV10EvOFunId == 0 ) || ( A1156EvOFunId == AV10EvOFunId ) ) && ( ( AV11EvRFunId == 0 ) || ( A1157EvRFunId == AV11EvRFunId ) ) )
				{
					GXt_date1 = AV14CoCaFecVig;
					new obtcocafecvig(context ).execute(  A1160EvOCarId,  AV13EvFecIni, out  GXt_date1) ;
					AV14CoCaFecVig = GXt_date1;
					new calpuntajemaxminreq(context ).execute(  A1160EvOCarId,  AV14CoCaFecVig, out  AV15califMax, out  AV16califMin, out  AV17califReq) ;
					if ( AV17califReq > Convert.ToDecimal( 0 ) )
					{
						AV12Visible = 1;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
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
			P00HE2_A1150EvFecIni = new DateTime[] {DateTime.MinValue} ;
			P00HE3_A1160EvOCarId = new short[1] ;
			P00HE3_A1156EvOFunId = new int[1] ;
			P00HE3_A1157EvRFunId = new int[1] ;
			AV13EvFecIni = DateTime.MinValue;
			AV14CoCaFecVig = DateTime.MinValue;
			A1150EvFecIni = DateTime.MinValue;
			GXt_date1 = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new muestrarequerido__default(),
				new Object[][] {
					new Object[] {
					P00HE2_A1150EvFecIni
					}
					, new Object[] {
					P00HE3_A1160EvOCarId, P00HE3_A1156EvOFunId, P00HE3_A1157EvRFunId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9EvOCarId ;
		private short AV12Visible ;
		private short A1160EvOCarId ;
		private int AV8EvId ;
		private int AV10EvOFunId ;
		private int AV11EvRFunId ;
		private int A1156EvOFunId ;
		private int A1157EvRFunId ;
		private decimal AV15califMax ;
		private decimal AV16califMin ;
		private decimal AV17califReq ;
		private DateTime AV13EvFecIni ;
		private DateTime AV14CoCaFecVig ;
		private DateTime A1150EvFecIni ;
		private DateTime GXt_date1 ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00HE2_A1150EvFecIni ;
		private short[] P00HE3_A1160EvOCarId ;
		private int[] P00HE3_A1156EvOFunId ;
		private int[] P00HE3_A1157EvRFunId ;
	}

	public class muestrarequerido__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HE2;
				prmP00HE2 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HE2", "SELECT TOP 1 [EvFecIni] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HE2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00HE3", "SELECT [EvOCarId], [EvOFunId], [EvRFunId] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ORDER BY [EvId], [EvOCarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HE2,100, GxCacheFrequency.OFF ,false,false )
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
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

	}

}
