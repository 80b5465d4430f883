// Project procedure pgetatrcdes (absent from every part): reads the description of one value of an employee attribute, written from its caller marcasdiasup (023).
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
	/// Returns the description of value AtrCCod of employee attribute FunAId (AtrCodig.AtrCDes, e.g. the
	/// name of a shift when the attribute groups employees into shifts); empty when the value has none.
	/// </summary>
	public class pgetatrcdes : GXProcedure
	{
		public pgetatrcdes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetatrcdes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_FunAId ,
		                     string aP1_AtrCCod ,
		                     out string aP2_AtrCDes )
		{
			this.AV8FunAId = aP0_FunAId;
			this.AV10AtrCCod = aP1_AtrCCod;
			this.AV9AtrCDes = "" ;
			initialize();
			executePrivate();
			aP2_AtrCDes=this.AV9AtrCDes;
		}

		public string executeUdp( short aP0_FunAId ,
		                          string aP1_AtrCCod )
		{
			execute(aP0_FunAId, aP1_AtrCCod, out aP2_AtrCDes);
			return AV9AtrCDes ;
		}

		void executePrivate( )
		{
			AV9AtrCDes = "";
			/* Using cursor P00AC2 */
			pr_default.execute(0, new Object[] {AV8FunAId, AV10AtrCCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1205FunAId = P00AC2_A1205FunAId[0];
				A1293AtrCCod = P00AC2_A1293AtrCCod[0];
				A1294AtrCDes = P00AC2_A1294AtrCDes[0];
				AV9AtrCDes = A1294AtrCDes;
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
			P00AC2_A1205FunAId = new short[1] ;
			P00AC2_A1293AtrCCod = new string[] {""} ;
			P00AC2_A1294AtrCDes = new string[] {""} ;
			A1293AtrCCod = "";
			A1294AtrCDes = "";
			pr_default = new DataStoreProvider(context, new pgetatrcdes__default(),
				new Object[][] {
					new Object[] {
					P00AC2_A1205FunAId, P00AC2_A1293AtrCCod, P00AC2_A1294AtrCDes
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8FunAId ;
		private short A1205FunAId ;
		private string AV10AtrCCod ;
		private string AV9AtrCDes ;
		private string A1293AtrCCod ;
		private string A1294AtrCDes ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00AC2_A1205FunAId ;
		private string[] P00AC2_A1293AtrCCod ;
		private string[] P00AC2_A1294AtrCDes ;
		private string aP2_AtrCDes ;
	}

	public class pgetatrcdes__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00AC2;
				prmP00AC2 = new Object[] {
				new ParDef("@AV8FunAId",GXType.Int16,4,0) ,
				new ParDef("@AV10AtrCCod",GXType.NChar,200,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00AC2", "SELECT [FunAId], [AtrCCod], [AtrCDes] FROM [AtrCodig] WITH (NOLOCK) WHERE [FunAId] = @AV8FunAId and [AtrCCod] = @AV10AtrCCod ORDER BY [FunAId], [AtrCCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AC2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
			}
		}

	}

}
