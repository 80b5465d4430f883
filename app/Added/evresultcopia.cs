// Project procedure evresultcopia (absent from every part): copies the evaluees of one evaluation into another, written from its callers (015).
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
	/// Adds to evaluation EvIdDestino the evaluees of evaluation EvIdOrigen that it lacks (same
	/// employee, position and evaluator), with their co-evaluator and edit permission, not evaluated
	/// (EvCalifAEv -2) and with no date, texts, grade or nomination.
	/// </summary>
	public class evresultcopia : GXProcedure
	{
		public evresultcopia( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public evresultcopia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvIdOrigen ,
		                     int aP1_EvIdDestino )
		{
			this.AV8EvIdOrigen = aP0_EvIdOrigen;
			this.AV9EvIdDestino = aP1_EvIdDestino;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00HG2 */
			pr_default.execute(0, new Object[] {AV8EvIdOrigen});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1156EvOFunId = P00HG2_A1156EvOFunId[0];
				A1160EvOCarId = P00HG2_A1160EvOCarId[0];
				A1157EvRFunId = P00HG2_A1157EvRFunId[0];
				A1434EVCFunId = P00HG2_A1434EVCFunId[0];
				n1434EVCFunId = P00HG2_n1434EVCFunId[0];
				A1184EvPermEdic = P00HG2_A1184EvPermEdic[0];
				AV10GXLvl3 = 0;
				/* Using cursor P00HG3 */
				pr_default.execute(1, new Object[] {AV9EvIdDestino, A1156EvOFunId, A1160EvOCarId, A1157EvRFunId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					AV10GXLvl3 = 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV10GXLvl3 == 0 )
				{
					A1162EvFec = DateTime.MinValue;
					A1177EvCalifAEv = (decimal)(-2);
					/* Using cursor P00HG4 */
					pr_default.execute(2, new Object[] {AV9EvIdDestino, A1156EvOFunId, A1160EvOCarId, A1157EvRFunId, n1434EVCFunId, A1434EVCFunId, A1162EvFec, A1177EvCalifAEv, A1184EvPermEdic});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("Evaluado") ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("evresultcopia",pr_default);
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
			P00HG2_A1156EvOFunId = new int[1] ;
			P00HG2_A1160EvOCarId = new short[1] ;
			P00HG2_A1157EvRFunId = new int[1] ;
			P00HG2_A1434EVCFunId = new int[1] ;
			P00HG2_n1434EVCFunId = new bool[] {false} ;
			P00HG2_A1184EvPermEdic = new string[] {""} ;
			P00HG3_A1148EvId = new int[1] ;
			A1184EvPermEdic = "";
			A1162EvFec = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new evresultcopia__default(),
				new Object[][] {
					new Object[] {
					P00HG2_A1156EvOFunId, P00HG2_A1160EvOCarId, P00HG2_A1157EvRFunId, P00HG2_A1434EVCFunId, P00HG2_n1434EVCFunId, P00HG2_A1184EvPermEdic
					}
					, new Object[] {
					P00HG3_A1148EvId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10GXLvl3 ;
		private short A1160EvOCarId ;
		private int AV8EvIdOrigen ;
		private int AV9EvIdDestino ;
		private int A1156EvOFunId ;
		private int A1157EvRFunId ;
		private int A1434EVCFunId ;
		private decimal A1177EvCalifAEv ;
		private string A1184EvPermEdic ;
		private DateTime A1162EvFec ;
		private bool n1434EVCFunId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00HG2_A1156EvOFunId ;
		private short[] P00HG2_A1160EvOCarId ;
		private int[] P00HG2_A1157EvRFunId ;
		private int[] P00HG2_A1434EVCFunId ;
		private bool[] P00HG2_n1434EVCFunId ;
		private string[] P00HG2_A1184EvPermEdic ;
		private int[] P00HG3_A1148EvId ;
	}

	public class evresultcopia__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00HG2;
				prmP00HG2 = new Object[] {
				new ParDef("@AV8EvIdOrigen",GXType.Int32,8,0)
				};
				Object[] prmP00HG3;
				prmP00HG3 = new Object[] {
				new ParDef("@AV9EvIdDestino",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0)
				};
				Object[] prmP00HG4;
				prmP00HG4 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EVCFunId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EvFec",GXType.Date,8,0) ,
				new ParDef("@EvCalifAEv",GXType.Decimal,7,2) ,
				new ParDef("@EvPermEdic",GXType.NChar,1,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HG2", "SELECT [EvOFunId], [EvOCarId], [EvRFunId], [EVCFunId], [EvPermEdic] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @AV8EvIdOrigen ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00HG3", "SELECT TOP 1 [EvId] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @AV9EvIdDestino and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00HG4", "INSERT INTO [Evaluado]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EVCFunId], [EvFec], [EvCalifAEv], [EvPermEdic], [EvRObs], [EvOObs], [EvPuntFuer], [EvPuntDebi], [EvRecomend], [EvFundExc], [EvCalifREv], [EvPostulad], [EvPostFund], [EEGId1], [EvUltFecMo], [EvJuiGloba], [EvFunPubli], [EvFeedback], [EvObsPostu]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EVCFunId, @EvFec, @EvCalifAEv, @EvPermEdic, '', '', '', '', '', '', 0, 0, '', 0, convert( DATETIME, '17530101', 112 ), '', 0, 0, '')", GxErrorMask.GX_NOMASK,prmP00HG4)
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
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 1);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

	}

}
