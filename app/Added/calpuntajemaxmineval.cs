// Project procedure calpuntajemaxmineval (absent from every part): gives the score range of one competency of a position and an evaluee's score in it, written from its callers (035, 037, and calpuntajemaxminreq, evcalcalificacionescomp_u).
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
	/// For competency CoCId of position CarId (competencies in force from CoCaFecVig, CoCargo): the
	/// highest and lowest score that can be reached and the score of evaluee EvOFunId (in position CarId)
	/// by EvRFunId in evaluation EvId. A graded competency (CoCCompTip 1) scores the grade chosen
	/// (EvResulC), between its lowest and highest applicable grade (CoDicci1 on the scale CoEId, CoENA
	/// not "S"). A conducts competency (2) scores the points (ConEPuntaj) of the concepts given to its
	/// conducts (EvResCnd), between as many times the lowest and the highest points of its concept scale
	/// (ConEId) as it has conducts. The score is -2 when nothing is evaluated and -1 when some conducts
	/// lack a concept; a competency the position does not have ranges 0 to 0.
	/// </summary>
	public class calpuntajemaxmineval : GXProcedure
	{
		public calpuntajemaxmineval( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public calpuntajemaxmineval( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_CarId ,
		                     DateTime aP1_CoCaFecVig ,
		                     int aP2_EvId ,
		                     int aP3_EvOFunId ,
		                     int aP4_EvRFunId ,
		                     int aP5_CoCId ,
		                     out decimal aP6_califMax ,
		                     out decimal aP7_califMin ,
		                     out decimal aP8_EvCalifAEval )
		{
			this.AV8CarId = aP0_CarId;
			this.AV9CoCaFecVig = aP1_CoCaFecVig;
			this.AV10EvId = aP2_EvId;
			this.AV11EvOFunId = aP3_EvOFunId;
			this.AV12EvRFunId = aP4_EvRFunId;
			this.AV13CoCId = aP5_CoCId;
			this.AV14califMax = 0 ;
			this.AV15califMin = 0 ;
			this.AV16EvCalifAEval = 0 ;
			initialize();
			executePrivate();
			aP6_califMax=this.AV14califMax;
			aP7_califMin=this.AV15califMin;
			aP8_EvCalifAEval=this.AV16EvCalifAEval;
		}

		void executePrivate( )
		{
			AV14califMax = 0;
			AV15califMin = 0;
			AV16EvCalifAEval = -2;
			/* Using cursor P00H62 */
			pr_default.execute(0, new Object[] {AV8CarId, AV9CoCaFecVig, AV13CoCId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1379CoCCompTip = P00H62_A1379CoCCompTip[0];
				A1133ConEId = P00H62_A1133ConEId[0];
				n1133ConEId = P00H62_n1133ConEId[0];
				if ( A1379CoCCompTip == 2 )
				{
					/* Using cursor P00H65 */
					pr_default.execute(3, new Object[] {AV13CoCId});
					AV17cantConductas = P00H65_AV17cantConductas[0];
					pr_default.close(3);
					/* Using cursor P00H66 */
					pr_default.execute(4, new Object[] {n1133ConEId, A1133ConEId});
					AV14califMax = (decimal)(AV17cantConductas*P00H66_A1142ConEPuntaj[0]);
					AV15califMin = (decimal)(AV17cantConductas*P00H66_A1142ConEPuntajMin[0]);
					pr_default.close(4);
					/* Using cursor P00H67 */
					pr_default.execute(5, new Object[] {n1133ConEId, A1133ConEId, AV10EvId, AV11EvOFunId, AV8CarId, AV12EvRFunId, AV13CoCId});
					AV18cantEvaluadas = P00H67_AV18cantEvaluadas[0];
					AV19puntos = P00H67_AV19puntos[0];
					pr_default.close(5);
					if ( AV18cantEvaluadas == 0 )
					{
						AV16EvCalifAEval = -2;
					}
					else if ( AV18cantEvaluadas < AV17cantConductas )
					{
						AV16EvCalifAEval = -1;
					}
					else
					{
						AV16EvCalifAEval = (decimal)(AV19puntos);
					}
				}
				else
				{
					/* Using cursor P00H63 */
					pr_default.execute(1, new Object[] {AV13CoCId});
					AV14califMax = (decimal)(P00H63_A1374CoEId1[0]);
					AV15califMin = (decimal)(P00H63_A1374CoEId1Min[0]);
					pr_default.close(1);
					/* Using cursor P00H64 */
					pr_default.execute(2, new Object[] {AV10EvId, AV11EvOFunId, AV8CarId, AV12EvRFunId, AV13CoCId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1178EvResul = P00H64_A1178EvResul[0];
						AV16EvCalifAEval = A1178EvResul;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(2);
				}
				/* Exiting from a For First loop. */
				if (true) break;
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
			P00H62_A1379CoCCompTip = new short[1] ;
			P00H62_A1133ConEId = new short[1] ;
			P00H62_n1133ConEId = new bool[] {false} ;
			P00H63_A1374CoEId1 = new short[1] ;
			P00H63_A1374CoEId1Min = new short[1] ;
			P00H64_A1178EvResul = new decimal[1] ;
			P00H65_AV17cantConductas = new short[1] ;
			P00H66_A1142ConEPuntaj = new short[1] ;
			P00H66_A1142ConEPuntajMin = new short[1] ;
			P00H67_AV18cantEvaluadas = new short[1] ;
			P00H67_AV19puntos = new int[1] ;
			pr_default = new DataStoreProvider(context, new calpuntajemaxmineval__default(),
				new Object[][] {
					new Object[] {
					P00H62_A1379CoCCompTip, P00H62_A1133ConEId, P00H62_n1133ConEId
					}
					, new Object[] {
					P00H63_A1374CoEId1, P00H63_A1374CoEId1Min
					}
					, new Object[] {
					P00H64_A1178EvResul
					}
					, new Object[] {
					P00H65_AV17cantConductas
					}
					, new Object[] {
					P00H66_A1142ConEPuntaj, P00H66_A1142ConEPuntajMin
					}
					, new Object[] {
					P00H67_AV18cantEvaluadas, P00H67_AV19puntos
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8CarId ;
		private short AV17cantConductas ;
		private short AV18cantEvaluadas ;
		private short A1379CoCCompTip ;
		private short A1133ConEId ;
		private int AV10EvId ;
		private int AV11EvOFunId ;
		private int AV12EvRFunId ;
		private int AV13CoCId ;
		private int AV19puntos ;
		private decimal AV14califMax ;
		private decimal AV15califMin ;
		private decimal AV16EvCalifAEval ;
		private decimal A1178EvResul ;
		private DateTime AV9CoCaFecVig ;
		private bool n1133ConEId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00H62_A1379CoCCompTip ;
		private short[] P00H62_A1133ConEId ;
		private bool[] P00H62_n1133ConEId ;
		private short[] P00H63_A1374CoEId1 ;
		private short[] P00H63_A1374CoEId1Min ;
		private decimal[] P00H64_A1178EvResul ;
		private short[] P00H65_AV17cantConductas ;
		private short[] P00H66_A1142ConEPuntaj ;
		private short[] P00H66_A1142ConEPuntajMin ;
		private short[] P00H67_AV18cantEvaluadas ;
		private int[] P00H67_AV19puntos ;
	}

	public class calpuntajemaxmineval__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H62;
				prmP00H62 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9CoCaFecVig",GXType.Date,8,0) ,
				new ParDef("@AV13CoCId",GXType.Int32,8,0)
				};
				Object[] prmP00H63;
				prmP00H63 = new Object[] {
				new ParDef("@AV13CoCId",GXType.Int32,8,0)
				};
				Object[] prmP00H64;
				prmP00H64 = new Object[] {
				new ParDef("@AV10EvId",GXType.Int32,8,0) ,
				new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV12EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@AV13CoCId",GXType.Int32,8,0)
				};
				Object[] prmP00H66;
				prmP00H66 = new Object[] {
				new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true}
				};
				Object[] prmP00H67;
				prmP00H67 = new Object[] {
				new ParDef("@ConEId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@AV10EvId",GXType.Int32,8,0) ,
				new ParDef("@AV11EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV12EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@AV13CoCId",GXType.Int32,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H62", "SELECT TOP 1 T2.[CoCCompTip], T2.[ConEId] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE (T1.[CarId] = @AV8CarId) AND (T1.[CoCaFecVig] = @AV9CoCaFecVig) AND (T1.[CoCId] = @AV13CoCId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H62,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H63", "SELECT MAX(T1.[CoEId1]), MIN(T1.[CoEId1]) FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE (T1.[CoCId] = @AV13CoCId) AND (T3.[CoENA] <> 'S') ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H63,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H64", "SELECT TOP 1 [EvResul] FROM [EvResulC] WITH (NOLOCK) WHERE [EvId] = @AV10EvId and [EvOFunId] = @AV11EvOFunId and [EvOCarId] = @AV8CarId and [EvRFunId] = @AV12EvRFunId and [CoCId] = @AV13CoCId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H64,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H65", "SELECT COUNT(*) FROM [CoDicci1] WITH (NOLOCK) WHERE [CoCId] = @AV13CoCId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H63,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H66", "SELECT MAX([ConEPuntaj]), MIN([ConEPuntaj]) FROM [TELLAVIO_CONEVAL] WITH (NOLOCK) WHERE [ConEId] = @ConEId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H66,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H67", "SELECT COUNT(*), SUM(T2.[ConEPuntaj]) FROM ([EvResCnd] T1 WITH (NOLOCK) INNER JOIN [TELLAVIO_CONEVAL] T2 WITH (NOLOCK) ON T2.[ConEId] = @ConEId AND T2.[ConEId1] = T1.[EvConEId1]) WHERE (T1.[EvId] = @AV10EvId and T1.[EvOFunId] = @AV11EvOFunId and T1.[EvOCarId] = @AV8CarId and T1.[EvRFunId] = @AV12EvRFunId and T1.[CoCId] = @AV13CoCId) AND (T1.[EvConEId1] <> 0) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H67,1, GxCacheFrequency.OFF ,false,true )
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
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 1 :
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 2 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					return;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

	}

}
