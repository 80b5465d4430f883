// Project procedure pgetdesccosto (absent from every part): reads a cost centre's description, written from its callers (041, 042).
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
	/// Returns the description of cost centre CCId (CentroCo.CCDesc); empty when there is no such
	/// cost centre.
	/// </summary>
	public class pgetdesccosto : GXProcedure
	{
		public pgetdesccosto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetdesccosto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_CCId ,
		                     ref string aP1_CCDesc )
		{
			this.AV8CCId = aP0_CCId;
			this.AV9CCDesc = aP1_CCDesc;
			initialize();
			executePrivate();
			aP0_CCId=this.AV8CCId;
			aP1_CCDesc=this.AV9CCDesc;
		}

		public string executeUdp( ref string aP0_CCId )
		{
			execute(ref aP0_CCId, ref aP1_CCDesc);
			return AV9CCDesc ;
		}

		void executePrivate( )
		{
			AV9CCDesc = "";
			/* Using cursor P00DC2 */
			pr_default.execute(0, new Object[] {AV8CCId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1106CCId = P00DC2_A1106CCId[0];
				A1107CCDesc = P00DC2_A1107CCDesc[0];
				AV9CCDesc = A1107CCDesc;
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
			P00DC2_A1106CCId = new string[] {""} ;
			P00DC2_A1107CCDesc = new string[] {""} ;
			A1106CCId = "";
			A1107CCDesc = "";
			pr_default = new DataStoreProvider(context, new pgetdesccosto__default(),
				new Object[][] {
					new Object[] {
					P00DC2_A1106CCId, P00DC2_A1107CCDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8CCId ;
		private string AV9CCDesc ;
		private string A1106CCId ;
		private string A1107CCDesc ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00DC2_A1106CCId ;
		private string[] P00DC2_A1107CCDesc ;
		private string aP0_CCId ;
		private string aP1_CCDesc ;
	}

	public class pgetdesccosto__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00DC2;
				prmP00DC2 = new Object[] {
				new ParDef("@AV8CCId",GXType.NChar,12,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00DC2", "SELECT [CCId], [CCDesc] FROM [CentroCo] WITH (NOLOCK) WHERE [CCId] = @AV8CCId ORDER BY [CCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DC2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					return;
			}
		}

	}

}
