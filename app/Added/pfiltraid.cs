// Project procedure pfiltraid (absent from every part): tells whether an employee's workplace is within a range, written from its caller.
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
	/// LugarOk is 1 when employee FunId exists and his workplace TraId is at least TraIdDesde and,
	/// unless TraIdHasta is 0 (no upper bound), at most TraIdHasta; else 0. The workplace is read
	/// from the employee table that its caller (vistaprevia) reads, Funcionario.
	/// </summary>
	public class pfiltraid : GXProcedure
	{
		public pfiltraid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pfiltraid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     short aP1_TraIdDesde ,
		                     short aP2_TraIdHasta ,
		                     out short aP3_LugarOk )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9TraIdDesde = aP1_TraIdDesde;
			this.AV10TraIdHasta = aP2_TraIdHasta;
			this.AV11LugarOk = 0 ;
			initialize();
			executePrivate();
			aP3_LugarOk=this.AV11LugarOk;
		}

		public short executeUdp( int aP0_FunId ,
		                         short aP1_TraIdDesde ,
		                         short aP2_TraIdHasta )
		{
			execute(aP0_FunId, aP1_TraIdDesde, aP2_TraIdHasta, out aP3_LugarOk);
			return AV11LugarOk ;
		}

		void executePrivate( )
		{
			AV11LugarOk = 0;
			/* Using cursor P00PF2 */
			pr_default.execute(0, new Object[] {AV8FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1800TraId = P00PF2_A1800TraId[0];
				if ( ( A1800TraId >= AV9TraIdDesde ) && ( ( AV10TraIdHasta == 0 ) || ( A1800TraId <= AV10TraIdHasta ) ) )
				{
					AV11LugarOk = 1;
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
			P00PF2_A81FunId = new int[1] ;
			P00PF2_A1800TraId = new short[1] ;
			pr_default = new DataStoreProvider(context, new pfiltraid__default(),
				new Object[][] {
					new Object[] {
					P00PF2_A81FunId, P00PF2_A1800TraId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9TraIdDesde ;
		private short AV10TraIdHasta ;
		private short AV11LugarOk ;
		private short A1800TraId ;
		private short aP3_LugarOk ;
		private int AV8FunId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00PF2_A81FunId ;
		private short[] P00PF2_A1800TraId ;
	}

	public class pfiltraid__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PF2;
				prmP00PF2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00PF2", "SELECT [FunId], [TraId] FROM [Funcionario] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PF2,1, GxCacheFrequency.OFF ,false,true )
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
