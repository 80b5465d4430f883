// Project procedure evcalcalificacionesobj (absent from every part): works out and stores an evaluee's score in an objectives evaluation, written from its callers (038).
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
	/// Scores evaluee EvOFunId (position EvOCarId, evaluator EvRFunId) in evaluation EvId by his
	/// objectives (EvObjRes): the compliance of each weighted by its weight, Sum(EvObPond * EvObCump) /
	/// Sum(EvObPond), a percentage, stored in Evaluado as EvCalifAEv (2 decimals) and EvCalifREv
	/// (rounded); -2 and 0 when he has no objective or none has its compliance entered, -1 and 0 when
	/// some lacks it.
	/// </summary>
	public class evcalcalificacionesobj : GXProcedure
	{
		public evcalcalificacionesobj( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public evcalcalificacionesobj( IGxContext context )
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
			AV12pondTot = 0;
			AV13cumpTot = 0;
			AV14cantEvaluados = 0;
			AV15cantFaltan = 0;
			/* Using cursor P00HA2 */
			pr_default.execute(0, new Object[] {AV8EvId, AV9EvOFunId, AV10EvOCarId, AV11EvRFunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1361EvObPond = P00HA2_A1361EvObPond[0];
				n1361EvObPond = P00HA2_n1361EvObPond[0];
				A1362EvObCump = P00HA2_A1362EvObCump[0];
				n1362EvObCump = P00HA2_n1362EvObCump[0];
				if ( n1362EvObCump )
				{
					AV15cantFaltan = (short)(AV15cantFaltan+1);
				}
				else
				{
					AV12pondTot = (decimal)(AV12pondTot+A1361EvObPond);
					AV13cumpTot = (decimal)(AV13cumpTot+A1361EvObPond*A1362EvObCump);
					AV14cantEvaluados = (short)(AV14cantEvaluados+1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV14cantEvaluados == 0 )
			{
				AV16EvCalifAEval = -2;
				AV17EvCalifREval = 0;
			}
			else if ( AV15cantFaltan > 0 )
			{
				AV16EvCalifAEval = -1;
				AV17EvCalifREval = 0;
			}
			else
			{
				AV16EvCalifAEval = 0;
				if ( AV12pondTot > Convert.ToDecimal( 0 ) )
				{
					AV16EvCalifAEval = NumberUtil.Round( AV13cumpTot/ (decimal)(AV12pondTot), 2);
				}
				AV17EvCalifREval = (short)(NumberUtil.Round( AV16EvCalifAEval, 0));
			}
			/* Using cursor P00HA3 */
			pr_default.execute(1, new Object[] {AV16EvCalifAEval, AV17EvCalifREval, AV8EvId, AV9EvOFunId, AV10EvOCarId, AV11EvRFunId});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("Evaluado") ;
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("evcalcalificacionesobj",pr_default);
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
			P00HA2_A1361EvObPond = new short[1] ;
			P00HA2_n1361EvObPond = new bool[] {false} ;
			P00HA2_A1362EvObCump = new short[1] ;
			P00HA2_n1362EvObCump = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new evcalcalificacionesobj__default(),
				new Object[][] {
					new Object[] {
					P00HA2_A1361EvObPond, P00HA2_n1361EvObPond, P00HA2_A1362EvObCump, P00HA2_n1362EvObCump
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10EvOCarId ;
		private short AV14cantEvaluados ;
		private short AV15cantFaltan ;
		private short AV17EvCalifREval ;
		private short A1361EvObPond ;
		private short A1362EvObCump ;
		private int AV8EvId ;
		private int AV9EvOFunId ;
		private int AV11EvRFunId ;
		private decimal AV12pondTot ;
		private decimal AV13cumpTot ;
		private decimal AV16EvCalifAEval ;
		private bool n1361EvObPond ;
		private bool n1362EvObCump ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00HA2_A1361EvObPond ;
		private bool[] P00HA2_n1361EvObPond ;
		private short[] P00HA2_A1362EvObCump ;
		private bool[] P00HA2_n1362EvObCump ;
	}

	public class evcalcalificacionesobj__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP00HA2;
				prmP00HA2 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0) ,
				new ParDef("@AV9EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@AV10EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@AV11EvRFunId",GXType.Int32,9,0)
				};
				Object[] prmP00HA3;
				prmP00HA3 = new Object[] {
				new ParDef("@EvCalifAEv",GXType.Decimal,7,2) ,
				new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HA2", "SELECT [EvObPond], [EvObCump] FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @AV8EvId and [EvOFunId] = @AV9EvOFunId and [EvOCarId] = @AV10EvOCarId and [EvRFunId] = @AV11EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HA2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00HA3", "UPDATE [Evaluado] SET [EvCalifAEv]=@EvCalifAEv, [EvCalifREv]=@EvCalifREv  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HA3)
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
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
