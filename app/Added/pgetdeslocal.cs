// Project procedure pgetdeslocal (absent from every part): reads the description of a premises, written from its caller (041 selevaluados).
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
	/// Returns the description of a premises LocId (Locales.LocDesc); empty when there is none.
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
			this.AV8LocId = aP0_LocId;
			this.AV9LocDesc = "" ;
			initialize();
			executePrivate();
			aP1_LocDesc=this.AV9LocDesc;
		}

		public string executeUdp( short aP0_LocId )
		{
			execute(aP0_LocId, out aP1_LocDesc);
			return AV9LocDesc ;
		}

		void executePrivate( )
		{
			AV9LocDesc = "";
			/* Using cursor P00DL2 */
			pr_default.execute(0, new Object[] {AV8LocId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A522LocId = P00DL2_A522LocId[0];
				A523LocDesc = P00DL2_A523LocDesc[0];
				AV9LocDesc = A523LocDesc;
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
			P00DL2_A522LocId = new short[1] ;
			P00DL2_A523LocDesc = new string[] {""} ;
			A523LocDesc = "";
			pr_default = new DataStoreProvider(context, new pgetdeslocal__default(),
				new Object[][] {
					new Object[] {
					P00DL2_A522LocId, P00DL2_A523LocDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8LocId ;
		private short A522LocId ;
		private string AV9LocDesc ;
		private string A523LocDesc ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00DL2_A522LocId ;
		private string[] P00DL2_A523LocDesc ;
		private string aP1_LocDesc ;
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
				Object[] prmP00DL2;
				prmP00DL2 = new Object[] {
				new ParDef("@AV8LocId",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00DL2", "SELECT [LocId], [LocDesc] FROM [Locales] WITH (NOLOCK) WHERE [LocId] = @AV8LocId ORDER BY [LocId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DL2,1, GxCacheFrequency.OFF ,false,true )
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
