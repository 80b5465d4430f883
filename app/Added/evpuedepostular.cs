// Project procedure evpuedepostular (absent from every part): tells whether an evaluator may nominate an evaluee, written from its callers (035).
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
	/// Puede is true when evaluation EvId takes nominations (EvPostular, with a divisor EvCantMaxP), the
	/// evaluator EvRFunId is not the evaluee EvOFunId, and the evaluee is nominated already or the
	/// evaluator's other nominees stay below his quota: his evaluees divided by EvCantMaxP, rounded up.
	/// </summary>
	public class evpuedepostular : GXProcedure
	{
		public evpuedepostular( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public evpuedepostular( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvId ,
		                     int aP1_EvRFunId ,
		                     int aP2_EvOFunId ,
		                     out bool aP3_Puede )
		{
			this.AV8EvId = aP0_EvId;
			this.AV9EvRFunId = aP1_EvRFunId;
			this.AV10EvOFunId = aP2_EvOFunId;
			this.AV11Puede = false ;
			initialize();
			executePrivate();
			aP3_Puede=this.AV11Puede;
		}

		void executePrivate( )
		{
			AV11Puede = false;
			/* Using cursor P00HD2 */
			pr_default.execute(0, new Object[] {AV8EvId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1413EvPostular = P00HD2_A1413EvPostular[0];
				A1398EvCantMaxP = P00HD2_A1398EvCantMaxP[0];
				if ( A1413EvPostular && ( A1398EvCantMaxP > 0 ) && ( AV9EvRFunId != AV10EvOFunId ) )
				{
					AV12cantPostulados = 0;
					AV13cantTotal = 0;
					AV14yaPostulado = false;
					/* Using cursor P00HD3 */
					pr_default.execute(1, new Object[] {AV8EvId, AV9EvRFunId});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1156EvOFunId = P00HD3_A1156EvOFunId[0];
						A1392EvPostulad = P00HD3_A1392EvPostulad[0];
						if ( A1392EvPostulad == 1 )
						{
							if ( A1156EvOFunId == AV10EvOFunId )
							{
								AV14yaPostulado = true;
							}
							else
							{
								AV12cantPostulados = (short)(AV12cantPostulados+1);
							}
						}
						AV13cantTotal = (short)(AV13cantTotal+1);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					AV15tope = (decimal)(AV13cantTotal/ (decimal)(A1398EvCantMaxP));
					if ( Convert.ToDecimal(NumberUtil.Int( (long)(AV15tope))) < AV15tope )
					{
						AV15tope = (decimal)(NumberUtil.Int( (long)(AV15tope))+1);
					}
					AV11Puede = ( AV14yaPostulado || ( Convert.ToDecimal(AV12cantPostulados) < AV15tope ) );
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
			P00HD2_A1413EvPostular = new bool[] {false} ;
			P00HD2_A1398EvCantMaxP = new short[1] ;
			P00HD3_A1156EvOFunId = new int[1] ;
			P00HD3_A1392EvPostulad = new short[1] ;
			pr_default = new DataStoreProvider(context, new evpuedepostular__default(),
				new Object[][] {
					new Object[] {
					P00HD2_A1413EvPostular, P00HD2_A1398EvCantMaxP
					}
					, new Object[] {
					P00HD3_A1156EvOFunId, P00HD3_A1392EvPostulad
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12cantPostulados ;
		private short AV13cantTotal ;
		private short A1398EvCantMaxP ;
		private short A1392EvPostulad ;
		private int AV8EvId ;
		private int AV9EvRFunId ;
		private int AV10EvOFunId ;
		private int A1156EvOFunId ;
		private decimal AV15tope ;
		private bool AV11Puede ;
		private bool AV14yaPostulado ;
		private bool A1413EvPostular ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P00HD2_A1413EvPostular ;
		private short[] P00HD2_A1398EvCantMaxP ;
		private int[] P00HD3_A1156EvOFunId ;
		private short[] P00HD3_A1392EvPostulad ;
	}

	public class evpuedepostular__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00HD2;
				prmP00HD2 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0)
				};
				Object[] prmP00HD3;
				prmP00HD3 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0) ,
				new ParDef("@AV9EvRFunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HD2", "SELECT TOP 1 [EvPostular], [EvCantMaxP] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HD2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00HD3", "SELECT [EvOFunId], [EvPostulad] FROM [Evaluado] WITH (NOLOCK) WHERE ([EvId] = @AV8EvId) AND ([EvRFunId] = @AV9EvRFunId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HD3,100, GxCacheFrequency.OFF ,false,false )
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
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

	}

}
