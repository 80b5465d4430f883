// Project procedure funesevaluadoporfunlogin (absent from every part): tells whether the signed-in employee evaluates an employee in an evaluation, written from its callers (015).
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
	/// EsEvaluado is true when employee EvOFunId is an evaluee of evaluation EvId whose evaluator or
	/// co-evaluator is the signed-in employee (the session global's FunId).
	/// </summary>
	public class funesevaluadoporfunlogin : GXProcedure
	{
		public funesevaluadoporfunlogin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public funesevaluadoporfunlogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvOFunId ,
		                     int aP1_EvId ,
		                     out bool aP2_esEvaluado )
		{
			this.AV8EvOFunId = aP0_EvOFunId;
			this.AV9EvId = aP1_EvId;
			this.AV10esEvaluado = false ;
			initialize();
			executePrivate();
			aP2_esEvaluado=this.AV10esEvaluado;
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV11SdtGlobal) ;
			AV12FunId = AV11SdtGlobal.gxTpr_Funid;
			AV10esEvaluado = false;
			/* Using cursor P00HF2 */
			pr_default.execute(0, new Object[] {AV9EvId, AV8EvOFunId, AV12FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV10esEvaluado = true;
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
			AV11SdtGlobal = new SdtsdtGlobal(context);
			P00HF2_A1148EvId = new int[1] ;
			pr_default = new DataStoreProvider(context, new funesevaluadoporfunlogin__default(),
				new Object[][] {
					new Object[] {
					P00HF2_A1148EvId
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8EvOFunId ;
		private int AV9EvId ;
		private int AV12FunId ;
		private bool AV10esEvaluado ;
		private SdtsdtGlobal AV11SdtGlobal ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00HF2_A1148EvId ;
	}

	public class funesevaluadoporfunlogin__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00HF2;
				prmP00HF2 = new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,
				new ParDef("@AV8EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@AV12FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HF2", "SELECT TOP 1 [EvId] FROM [Evaluado] WITH (NOLOCK) WHERE ([EvId] = @AV9EvId and [EvOFunId] = @AV8EvOFunId) AND ([EvRFunId] = @AV12FunId or [EVCFunId] = @AV12FunId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HF2,1, GxCacheFrequency.OFF ,false,true )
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
					return;
			}
		}

	}

}
