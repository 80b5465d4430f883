// Project procedure pgetfunsmodcro (absent from every part): reads whether an employee may modify schedules, written from its caller crogrupo (009).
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
	/// Returns employee FunId's permission to modify schedules (Funciona.FunSModCro: 0 = may not);
	/// 0 when there is no such employee.
	/// </summary>
	public class pgetfunsmodcro : GXProcedure
	{
		public pgetfunsmodcro( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetfunsmodcro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     out short aP1_FunSModCro )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9FunSModCro = 0 ;
			initialize();
			executePrivate();
			aP1_FunSModCro=this.AV9FunSModCro;
		}

		public short executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_FunSModCro);
			return AV9FunSModCro ;
		}

		void executePrivate( )
		{
			AV9FunSModCro = 0;
			/* Using cursor P00SM2 */
			pr_default.execute(0, new Object[] {AV8FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00SM2_A81FunId[0];
				A1109FunSModCro = P00SM2_A1109FunSModCro[0];
				AV9FunSModCro = A1109FunSModCro;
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
			scmdbuf = "";
			P00SM2_A81FunId = new int[1] ;
			P00SM2_A1109FunSModCro = new short[1] ;
			pr_default = new DataStoreProvider(context, new pgetfunsmodcro__default(),
				new Object[][] {
					new Object[] {
					P00SM2_A81FunId, P00SM2_A1109FunSModCro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8FunId ;
		private int A81FunId ;
		private short AV9FunSModCro ;
		private short A1109FunSModCro ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00SM2_A81FunId ;
		private short[] P00SM2_A1109FunSModCro ;
		private short aP1_FunSModCro ;
	}

	public class pgetfunsmodcro__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00SM2;
				prmP00SM2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00SM2", "SELECT [FunId], [FunSModCro] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SM2,1, GxCacheFrequency.OFF ,false,true )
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
					return;
			}
		}

	}

}
