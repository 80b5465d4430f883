// Project procedure supervisaturno (absent from every part): tells whether a supervisor supervises a shift, written from its caller crogrupo (009) and its sibling supervisafuncionario (024).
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
	/// Supervisa is "S" when supervisor FunId (0: the signed-in employee, from the global settings)
	/// supervises value GHId of employee attribute FunAId (a Supervi1 row), "N" otherwise.
	/// </summary>
	public class supervisaturno : GXProcedure
	{
		public supervisaturno( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public supervisaturno( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_GHId ,
		                     short aP1_FunAId ,
		                     int aP2_FunId ,
		                     out string aP3_Supervisa )
		{
			this.AV8GHId = aP0_GHId;
			this.AV9FunAId = aP1_FunAId;
			this.AV10FunId = aP2_FunId;
			this.AV11Supervisa = "" ;
			initialize();
			executePrivate();
			aP3_Supervisa=this.AV11Supervisa;
		}

		public string executeUdp( string aP0_GHId ,
		                          short aP1_FunAId ,
		                          int aP2_FunId )
		{
			execute(aP0_GHId, aP1_FunAId, aP2_FunId, out aP3_Supervisa);
			return AV11Supervisa ;
		}

		void executePrivate( )
		{
			AV11Supervisa = "N";
			if ( AV10FunId == 0 )
			{
				new get_sdtglobal(context ).execute( out  AV12SdtGlobal) ;
				AV10FunId = AV12SdtGlobal.gxTpr_Funid;
			}
			/* Using cursor P00ST2 */
			pr_default.execute(0, new Object[] {AV10FunId, AV9FunAId, AV8GHId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1290SupFunId = P00ST2_A1290SupFunId[0];
				A1291SupFunAId = P00ST2_A1291SupFunAId[0];
				A1292SupA = P00ST2_A1292SupA[0];
				AV11Supervisa = "S";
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
			AV12SdtGlobal = new SdtsdtGlobal(context);
			scmdbuf = "";
			P00ST2_A1290SupFunId = new int[1] ;
			P00ST2_A1291SupFunAId = new short[1] ;
			P00ST2_A1292SupA = new string[] {""} ;
			A1292SupA = "";
			pr_default = new DataStoreProvider(context, new supervisaturno__default(),
				new Object[][] {
					new Object[] {
					P00ST2_A1290SupFunId, P00ST2_A1291SupFunAId, P00ST2_A1292SupA
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FunAId ;
		private short A1291SupFunAId ;
		private int AV10FunId ;
		private int A1290SupFunId ;
		private string AV8GHId ;
		private string AV11Supervisa ;
		private string A1292SupA ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00ST2_A1290SupFunId ;
		private short[] P00ST2_A1291SupFunAId ;
		private string[] P00ST2_A1292SupA ;
		private string aP3_Supervisa ;
		private SdtsdtGlobal AV12SdtGlobal ;
	}

	public class supervisaturno__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00ST2;
				prmP00ST2 = new Object[] {
				new ParDef("@AV10FunId",GXType.Int32,9,0) ,
				new ParDef("@AV9FunAId",GXType.Int16,4,0) ,
				new ParDef("@AV8GHId",GXType.NVarChar,200,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00ST2", "SELECT [SupFunId], [SupFunAId], [SupA] FROM [Supervi1] WITH (NOLOCK) WHERE [SupFunId] = @AV10FunId and [SupFunAId] = @AV9FunAId and [SupA] = @AV8GHId ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ST2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

	}

}
