// Project procedure cargatiplic (absent from every part): lists the leave types a user may use, written from its callers (027, 029).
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
	/// Lists the leave types (TiposLic, by id) that the employee (Supervisa "N": TLicPermFu) or the
	/// supervisor ("S": TLicPermSu) may use in mode Gx_mode: to add, change or delete ("INS", "UPD",
	/// "DLT") the permission must be "M"; to display ("DSP") every type is listed. An empty list
	/// means the user may not use the mode.
	/// </summary>
	public class cargatiplic : GXProcedure
	{
		public cargatiplic( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public cargatiplic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Gx_mode ,
		                     string aP1_Supervisa ,
		                     out GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem> aP2_SDTTipLicencia )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV8Supervisa = aP1_Supervisa;
			this.AV9SDTTipLicencia = new GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem>( context, "SDTTipLicenciaItem", "FennoVan") ;
			initialize();
			executePrivate();
			aP2_SDTTipLicencia=this.AV9SDTTipLicencia;
		}

		void executePrivate( )
		{
			AV9SDTTipLicencia.Clear();
			/* Using cursor P00TL2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1300TLicId = P00TL2_A1300TLicId[0];
				A1309TLicDes = P00TL2_A1309TLicDes[0];
				A1314TLicPermFu = P00TL2_A1314TLicPermFu[0];
				A1315TLicPermSu = P00TL2_A1315TLicPermSu[0];
				if ( StringUtil.StrCmp(AV8Supervisa, "S") == 0 )
				{
					AV10Permiso = A1315TLicPermSu;
				}
				else
				{
					AV10Permiso = A1314TLicPermFu;
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV10Permiso, "M") == 0 ) )
				{
					AV11SDTTipLicenciaItem = new SdtSDTTipLicencia_SDTTipLicenciaItem(context);
					AV11SDTTipLicenciaItem.gxTpr_Tlicid = StringUtil.Trim( A1300TLicId);
					AV11SDTTipLicenciaItem.gxTpr_Tlicdes = StringUtil.Trim( A1309TLicDes);
					AV9SDTTipLicencia.Add(AV11SDTTipLicenciaItem, 0);
				}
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
			AV10Permiso = "";
			AV11SDTTipLicenciaItem = new SdtSDTTipLicencia_SDTTipLicenciaItem(context);
			scmdbuf = "";
			P00TL2_A1300TLicId = new string[] {""} ;
			P00TL2_A1309TLicDes = new string[] {""} ;
			P00TL2_A1314TLicPermFu = new string[] {""} ;
			P00TL2_A1315TLicPermSu = new string[] {""} ;
			A1300TLicId = "";
			A1309TLicDes = "";
			A1314TLicPermFu = "";
			A1315TLicPermSu = "";
			pr_default = new DataStoreProvider(context, new cargatiplic__default(),
				new Object[][] {
					new Object[] {
					P00TL2_A1300TLicId, P00TL2_A1309TLicDes, P00TL2_A1314TLicPermFu, P00TL2_A1315TLicPermSu
					}
				}
			);
			context.Gx_err = 0;
		}

		private string Gx_mode ;
		private string AV8Supervisa ;
		private string AV10Permiso ;
		private string A1300TLicId ;
		private string A1309TLicDes ;
		private string A1314TLicPermFu ;
		private string A1315TLicPermSu ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00TL2_A1300TLicId ;
		private string[] P00TL2_A1309TLicDes ;
		private string[] P00TL2_A1314TLicPermFu ;
		private string[] P00TL2_A1315TLicPermSu ;
		private GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem> AV9SDTTipLicencia ;
		private SdtSDTTipLicencia_SDTTipLicenciaItem AV11SDTTipLicenciaItem ;
	}

	public class cargatiplic__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00TL2;
				prmP00TL2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00TL2", "SELECT [TLicId], [TLicDes], [TLicPermFu], [TLicPermSu] FROM [TiposLic] WITH (NOLOCK) ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TL2,100, GxCacheFrequency.OFF ,false,false )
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
					((string[]) buf[0])[0] = rslt.getString(1, 5);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					return;
			}
		}

	}

}
