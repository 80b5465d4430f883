// Project procedure cuentaevaluados (absent from every part): counts an evaluator's evaluees of an evaluation by how far they are evaluated, written from its callers (014, 015).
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
	/// Counts the evaluees (Evaluado) of evaluator EvRFunId in evaluation EvId: not evaluated
	/// (EvCalifAEv -2 or less), half evaluated (-1), evaluated (0 or more) and all of them.
	/// </summary>
	public class cuentaevaluados : GXProcedure
	{
		public cuentaevaluados( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public cuentaevaluados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvId ,
		                     int aP1_EvRFunId ,
		                     out int aP2_sinEvaluar ,
		                     out int aP3_aMedioEvaluar ,
		                     out int aP4_evaluados ,
		                     out int aP5_total )
		{
			this.AV8EvId = aP0_EvId;
			this.AV9EvRFunId = aP1_EvRFunId;
			this.AV10sinEvaluar = 0 ;
			this.AV11aMedioEvaluar = 0 ;
			this.AV12evaluados = 0 ;
			this.AV13total = 0 ;
			initialize();
			executePrivate();
			aP2_sinEvaluar=this.AV10sinEvaluar;
			aP3_aMedioEvaluar=this.AV11aMedioEvaluar;
			aP4_evaluados=this.AV12evaluados;
			aP5_total=this.AV13total;
		}

		void executePrivate( )
		{
			AV10sinEvaluar = 0;
			AV11aMedioEvaluar = 0;
			AV12evaluados = 0;
			AV13total = 0;
			/* Using cursor P00HB2 */
			pr_default.execute(0, new Object[] {AV8EvId, AV9EvRFunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1177EvCalifAEv = P00HB2_A1177EvCalifAEv[0];
				if ( A1177EvCalifAEv <= Convert.ToDecimal( -2 ) )
				{
					AV10sinEvaluar = (int)(AV10sinEvaluar+1);
				}
				else if ( A1177EvCalifAEv == Convert.ToDecimal( -1 ) )
				{
					AV11aMedioEvaluar = (int)(AV11aMedioEvaluar+1);
				}
				else if ( A1177EvCalifAEv >= Convert.ToDecimal( 0 ) )
				{
					AV12evaluados = (int)(AV12evaluados+1);
				}
				AV13total = (int)(AV13total+1);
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
			P00HB2_A1177EvCalifAEv = new decimal[1] ;
			pr_default = new DataStoreProvider(context, new cuentaevaluados__default(),
				new Object[][] {
					new Object[] {
					P00HB2_A1177EvCalifAEv
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8EvId ;
		private int AV9EvRFunId ;
		private int AV10sinEvaluar ;
		private int AV11aMedioEvaluar ;
		private int AV12evaluados ;
		private int AV13total ;
		private decimal A1177EvCalifAEv ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private decimal[] P00HB2_A1177EvCalifAEv ;
	}

	public class cuentaevaluados__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00HB2;
				prmP00HB2 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0) ,
				new ParDef("@AV9EvRFunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HB2", "SELECT [EvCalifAEv] FROM [Evaluado] WITH (NOLOCK) WHERE ([EvId] = @AV8EvId) AND ([EvRFunId] = @AV9EvRFunId) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HB2,100, GxCacheFrequency.OFF ,false,false )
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
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					return;
			}
		}

	}

}
