// Project data provider cargaturnossupervisadosdp (absent from every part): the shifts a supervisor supervises, written from its caller marcasdiasup (023).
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
	/// One item per value of employee attribute FunAId that supervisor FunId supervises (his
	/// Supervi1 rows): the value (the shift) and its description (AtrCodig).
	/// </summary>
	public class cargaturnossupervisadosdp : GXProcedure
	{
		public cargaturnossupervisadosdp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public cargaturnossupervisadosdp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     short aP1_FunAId ,
		                     out GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> aP2_Gxm2rootcol )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9FunAId = aP1_FunAId;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem>( context, "SDTTurnosSupervisadosItem", "FennoVan") ;
			initialize();
			executePrivate();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivate( )
		{
			/* Using cursor P00TS2 */
			pr_default.execute(0, new Object[] {AV8FunId, AV9FunAId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1292SupA = P00TS2_A1292SupA[0];
				A1294AtrCDes = P00TS2_A1294AtrCDes[0];
				Gxm1sdtturnossupervisados = new SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem(context);
				Gxm2rootcol.Add(Gxm1sdtturnossupervisados, 0);
				Gxm1sdtturnossupervisados.gxTpr_Ghid = A1292SupA;
				Gxm1sdtturnossupervisados.gxTpr_Ghdesc = A1294AtrCDes;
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
			scmdbuf = "";
			P00TS2_A1292SupA = new string[] {""} ;
			P00TS2_A1294AtrCDes = new string[] {""} ;
			A1292SupA = "";
			A1294AtrCDes = "";
			Gxm1sdtturnossupervisados = new SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem(context);
			pr_default = new DataStoreProvider(context, new cargaturnossupervisadosdp__default(),
				new Object[][] {
					new Object[] {
					P00TS2_A1292SupA, P00TS2_A1294AtrCDes
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FunAId ;
		private int AV8FunId ;
		private string A1292SupA ;
		private string A1294AtrCDes ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00TS2_A1292SupA ;
		private string[] P00TS2_A1294AtrCDes ;
		private GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> Gxm2rootcol ;
		private SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem Gxm1sdtturnossupervisados ;
	}

	public class cargaturnossupervisadosdp__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00TS2;
				prmP00TS2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV9FunAId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00TS2", "SELECT T1.[SupA], COALESCE( T2.[AtrCDes], '') AS AtrCDes FROM ([Supervi1] T1 WITH (NOLOCK) LEFT JOIN [AtrCodig] T2 WITH (NOLOCK) ON T2.[FunAId] = T1.[SupFunAId] AND T2.[AtrCCod] = T1.[SupA]) WHERE T1.[SupFunId] = @AV8FunId and T1.[SupFunAId] = @AV9FunAId ORDER BY T1.[SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TS2,100, GxCacheFrequency.OFF ,false,false )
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
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

	}

}
