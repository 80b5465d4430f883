// Project procedure evcalcalificacionescomp_u (absent from every part): works out and stores an evaluee's score in a competencies evaluation, written from its callers (034, 035, 036, 037).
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
	/// Scores evaluee EvOFunId (position EvOCarId, evaluator EvRFunId) in evaluation EvId over the
	/// competencies of his position in force on the evaluation's start (obtcocafecvig, CoCargo), each as
	/// calpuntajemaxmineval gives it, and stores in Evaluado the absolute score (EvCalifAEv: the sum of the
	/// competencies' scores) with its percentage of the range (EvCalifREv, convpuntabsrel); -2 and 0 when
	/// no competency is evaluated, -1 and 0 when some is not.
	/// </summary>
	public class evcalcalificacionescomp_u : GXProcedure
	{
		public evcalcalificacionescomp_u( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public evcalcalificacionescomp_u( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvId ,
		                     int aP1_EvOFunId ,
		                     short aP2_EvOCarId ,
		                     int aP3_EvRFunId )
		{
			this.AV8EvId = aP0_EvId;
			this.AV9EvOFunId = aP1_EvOFunId;
			this.AV10EvOCarId = aP2_EvOCarId;
			this.AV11EvRFunId = aP3_EvRFunId;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			AV13EvFecIni = DateTime.MinValue;
			/* Using cursor P00H72 */
			pr_default.execute(0, new Object[] {AV8EvId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1150EvFecIni = P00H72_A1150EvFecIni[0];
				AV13EvFecIni = A1150EvFecIni;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			GXt_date1 = AV12CoCaFecVig;
			new obtcocafecvig(context ).execute(  AV10EvOCarId,  AV13EvFecIni, out  GXt_date1) ;
			AV12CoCaFecVig = GXt_date1;
			AV14califMaxTot = 0;
			AV15califMinTot = 0;
			AV16puntajeTot = 0;
			AV17cantEvaluadas = 0;
			AV18cantFaltan = 0;
			/* Using cursor P00H73 */
			pr_default.execute(1, new Object[] {AV10EvOCarId, AV12CoCaFecVig});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1143CoCId = P00H73_A1143CoCId[0];
				new calpuntajemaxmineval(context ).execute(  AV10EvOCarId,  AV12CoCaFecVig,  AV8EvId,  AV9EvOFunId,  AV11EvRFunId,  A1143CoCId, out  AV19califMax, out  AV20califMin, out  AV21puntaje) ;
				AV14califMaxTot = (decimal)(AV14califMaxTot+AV19califMax);
				AV15califMinTot = (decimal)(AV15califMinTot+AV20califMin);
				if ( AV21puntaje < Convert.ToDecimal( 0 ) )
				{
					AV18cantFaltan = (short)(AV18cantFaltan+1);
				}
				else
				{
					AV16puntajeTot = (decimal)(AV16puntajeTot+AV21puntaje);
					AV17cantEvaluadas = (short)(AV17cantEvaluadas+1);
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			if ( AV17cantEvaluadas == 0 )
			{
				AV22EvCalifAEval = -2;
				AV23EvCalifREval = 0;
			}
			else if ( AV18cantFaltan > 0 )
			{
				AV22EvCalifAEval = -1;
				AV23EvCalifREval = 0;
			}
			else
			{
				AV22EvCalifAEval = AV16puntajeTot;
				GXt_int2 = AV23EvCalifREval;
				new convpuntabsrel(context ).execute(  AV14califMaxTot,  AV15califMinTot,  AV16puntajeTot, out  GXt_int2) ;
				AV23EvCalifREval = GXt_int2;
			}
			/* Using cursor P00H74 */
			pr_default.execute(2, new Object[] {AV22EvCalifAEval, AV23EvCalifREval, AV8EvId, AV9EvOFunId, AV10EvOCarId, AV11EvRFunId});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("Evaluado") ;
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("evcalcalificacionescomp_u",pr_default);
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
			P00H72_A1150EvFecIni = new DateTime[] {DateTime.MinValue} ;
			P00H73_A1143CoCId = new int[1] ;
			AV12CoCaFecVig = DateTime.MinValue;
			AV13EvFecIni = DateTime.MinValue;
			A1150EvFecIni = DateTime.MinValue;
			GXt_date1 = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new evcalcalificacionescomp_u__default(),
				new Object[][] {
					new Object[] {
					P00H72_A1150EvFecIni
					}
					, new Object[] {
					P00H73_A1143CoCId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10EvOCarId ;
		private short AV17cantEvaluadas ;
		private short AV18cantFaltan ;
		private short AV23EvCalifREval ;
		private short GXt_int2 ;
		private int AV8EvId ;
		private int AV9EvOFunId ;
		private int AV11EvRFunId ;
		private int A1143CoCId ;
		private decimal AV14califMaxTot ;
		private decimal AV15califMinTot ;
		private decimal AV16puntajeTot ;
		private decimal AV19califMax ;
		private decimal AV20califMin ;
		private decimal AV21puntaje ;
		private decimal AV22EvCalifAEval ;
		private DateTime AV12CoCaFecVig ;
		private DateTime AV13EvFecIni ;
		private DateTime A1150EvFecIni ;
		private DateTime GXt_date1 ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00H72_A1150EvFecIni ;
		private int[] P00H73_A1143CoCId ;
	}

	public class evcalcalificacionescomp_u__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H72;
				prmP00H72 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0)
				};
				Object[] prmP00H73;
				prmP00H73 = new Object[] {
				new ParDef("@AV10EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@AV12CoCaFecVig",GXType.Date,8,0)
				};
				Object[] prmP00H74;
				prmP00H74 = new Object[] {
				new ParDef("@EvCalifAEv",GXType.Decimal,7,2) ,
				new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H72", "SELECT TOP 1 [EvFecIni] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H72,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H73", "SELECT [CoCId] FROM [CoCargo] WITH (NOLOCK) WHERE ([CarId] = @AV10EvOCarId) AND ([CoCaFecVig] = @AV12CoCaFecVig) ORDER BY [CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H73,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00H74", "UPDATE [Evaluado] SET [EvCalifAEv]=@EvCalifAEv, [EvCalifREv]=@EvCalifREv  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H74)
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

	}

}
