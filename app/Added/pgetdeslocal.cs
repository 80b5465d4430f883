// Project procedure pgetdeslocal (absent from every part): gives the description of a premises (Locales), written from its callers (041).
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
	/// LocDesc is the description of premises LocId (Locales); empty when there is none.
	/// </summary>
	public class pgetdeslocal : GXProcedure
	{
		public pgetdeslocal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetdeslocal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_LocId ,
		                     out string aP1_LocDesc )
		{
			this.A522LocId = aP0_LocId;
			this.AV8LocDesc = "" ;
			initialize();
			executePrivate();
			aP1_LocDesc=this.AV8LocDesc;
		}

		void executePrivate( )
		{
			AV8LocDesc = "";
			/* Using cursor P00HJ2 */
			pr_default.execute(0, new Object[] {A522LocId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A523LocDesc = P00HJ2_A523LocDesc[0];
				AV8LocDesc = A523LocDesc;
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
			P00HJ2_A522LocId = new short[1] ;
			P00HJ2_A523LocDesc = new string[] {""} ;
			A523LocDesc = "";
			pr_default = new DataStoreProvider(context, new pgetdeslocal__default(),
				new Object[][] {
					new Object[] {
					P00HJ2_A522LocId, P00HJ2_A523LocDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A522LocId ;
		private string AV8LocDesc ;
		private string A523LocDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00HJ2_A522LocId ;
		private string[] P00HJ2_A523LocDesc ;
	}

	public class pgetdeslocal__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00HJ2;
				prmP00HJ2 = new Object[] {
				new ParDef("@LocId",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HJ2", "SELECT [LocId], [LocDesc] FROM [Locales] WITH (NOLOCK) WHERE [LocId] = @LocId ORDER BY [LocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HJ2,1, GxCacheFrequency.OFF ,false,true )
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
