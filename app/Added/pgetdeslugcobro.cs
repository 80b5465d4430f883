// Project procedure pgetdeslugcobro (absent from every part): gives the description of a collection place (LugCobro), written from its callers (041).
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
	/// CobDesc is the description of collection place CobId (LugCobro); empty when there is none.
	/// </summary>
	public class pgetdeslugcobro : GXProcedure
	{
		public pgetdeslugcobro( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetdeslugcobro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_CobId ,
		                     out string aP1_CobDesc )
		{
			this.A524CobId = aP0_CobId;
			this.AV8CobDesc = "" ;
			initialize();
			executePrivate();
			aP1_CobDesc=this.AV8CobDesc;
		}

		void executePrivate( )
		{
			AV8CobDesc = "";
			/* Using cursor P00HI2 */
			pr_default.execute(0, new Object[] {A524CobId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A525CobDesc = P00HI2_A525CobDesc[0];
				AV8CobDesc = A525CobDesc;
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
			P00HI2_A524CobId = new short[1] ;
			P00HI2_A525CobDesc = new string[] {""} ;
			A525CobDesc = "";
			pr_default = new DataStoreProvider(context, new pgetdeslugcobro__default(),
				new Object[][] {
					new Object[] {
					P00HI2_A524CobId, P00HI2_A525CobDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A524CobId ;
		private string AV8CobDesc ;
		private string A525CobDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00HI2_A524CobId ;
		private string[] P00HI2_A525CobDesc ;
	}

	public class pgetdeslugcobro__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00HI2;
				prmP00HI2 = new Object[] {
				new ParDef("@CobId",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HI2", "SELECT [CobId], [CobDesc] FROM [LugCobro] WITH (NOLOCK) WHERE [CobId] = @CobId ORDER BY [CobId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HI2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					return;
			}
		}

	}

}
