// Project procedure evcantpostulados (absent from every part): counts an evaluator's nominees of an evaluation, written from its callers (035, 036, 037).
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
	/// For evaluator EvRFunId in evaluation EvId: how many of his other evaluees he has nominated
	/// (EvPostulad 1; the evaluee EvOFunId in position EvOCarId being saved is not counted) and how many
	/// evaluees he has in all. The forms allow a nomination while the first stays below the second
	/// divided by the evaluation's EvCantMaxP, rounded up.
	/// </summary>
	public class evcantpostulados : GXProcedure
	{
		public evcantpostulados( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public evcantpostulados( IGxContext context )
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
		                     int aP3_EvRFunId ,
		                     out short aP4_cantPostulados ,
		                     out short aP5_cantTotal )
		{
			this.AV8EvId = aP0_EvId;
			this.AV9EvOFunId = aP1_EvOFunId;
			this.AV10EvOCarId = aP2_EvOCarId;
			this.AV11EvRFunId = aP3_EvRFunId;
			this.AV12cantPostulados = 0 ;
			this.AV13cantTotal = 0 ;
			initialize();
			executePrivate();
			aP4_cantPostulados=this.AV12cantPostulados;
			aP5_cantTotal=this.AV13cantTotal;
		}

		void executePrivate( )
		{
			AV12cantPostulados = 0;
			AV13cantTotal = 0;
			/* Using cursor P00HC2 */
			pr_default.execute(0, new Object[] {AV8EvId, AV11EvRFunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1156EvOFunId = P00HC2_A1156EvOFunId[0];
				A1160EvOCarId = P00HC2_A1160EvOCarId[0];
				A1392EvPostulad = P00HC2_A1392EvPostulad[0];
				if ( ( A1392EvPostulad == 1 ) && ! ( ( A1156EvOFunId == AV9EvOFunId ) && ( A1160EvOCarId == AV10EvOCarId ) ) )
				{
					AV12cantPostulados = (short)(AV12cantPostulados+1);
				}
				AV13cantTotal = (short)(AV13cantTotal+1);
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
			P00HC2_A1156EvOFunId = new int[1] ;
			P00HC2_A1160EvOCarId = new short[1] ;
			P00HC2_A1392EvPostulad = new short[1] ;
			pr_default = new DataStoreProvider(context, new evcantpostulados__default(),
				new Object[][] {
					new Object[] {
					P00HC2_A1156EvOFunId, P00HC2_A1160EvOCarId, P00HC2_A1392EvPostulad
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10EvOCarId ;
		private short AV12cantPostulados ;
		private short AV13cantTotal ;
		private short A1160EvOCarId ;
		private short A1392EvPostulad ;
		private int AV8EvId ;
		private int AV9EvOFunId ;
		private int AV11EvRFunId ;
		private int A1156EvOFunId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00HC2_A1156EvOFunId ;
		private short[] P00HC2_A1160EvOCarId ;
		private short[] P00HC2_A1392EvPostulad ;
	}

	public class evcantpostulados__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00HC2;
				prmP00HC2 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0) ,
				new ParDef("@AV11EvRFunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HC2", "SELECT [EvOFunId], [EvOCarId], [EvPostulad] FROM [Evaluado] WITH (NOLOCK) WHERE ([EvId] = @AV8EvId) AND ([EvRFunId] = @AV11EvRFunId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HC2,100, GxCacheFrequency.OFF ,false,false )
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
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

	}

}
