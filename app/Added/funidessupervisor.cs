// Project procedure funidessupervisor (absent from every part): lists the employees a supervisor supervises, written from its callers (023, 029) and its siblings supervisafuncionario (024) and contactofunessupervisado (007).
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
	/// Lists the employees that supervisor FunId supervises in system Sistema ("MA" marks, "PL" leave
	/// plans): the grouping attribute is parameter FunAId of table MARCAS or PLANLICEN; each
	/// Supervi1 row of the supervisor for that attribute names a value (SupA), and every employee
	/// whose attribute (FunAtrVa, FunAL 0) holds that value is listed, with his name, order and
	/// value. Es is "S" when the supervisor has at least one such row, "N" otherwise.
	/// </summary>
	public class funidessupervisor : GXProcedure
	{
		public funidessupervisor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public funidessupervisor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     string aP1_Sistema ,
		                     out string aP2_Es ,
		                     out GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> aP3_SDTFuncSupervisados )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9Sistema = aP1_Sistema;
			this.AV10Es = "" ;
			this.AV11SDTFuncSupervisados = new GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem>( context, "SDTFuncSupervisadosItem", "FennoVan") ;
			initialize();
			executePrivate();
			aP2_Es=this.AV10Es;
			aP3_SDTFuncSupervisados=this.AV11SDTFuncSupervisados;
		}

		void executePrivate( )
		{
			AV10Es = "N";
			AV11SDTFuncSupervisados.Clear();
			AV13FunAId = 0;
			if ( StringUtil.StrCmp(AV9Sistema, "MA") == 0 )
			{
				GXt_char1 = "MARCAS";
			}
			else if ( StringUtil.StrCmp(AV9Sistema, "PL") == 0 )
			{
				GXt_char1 = "PLANLICEN";
			}
			else
			{
				GXt_char1 = "";
			}
			GXt_char2 = "FunAId";
			GXt_int3 = 0;
			new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV13FunAId) ;
			/* Using cursor P00FS2 */
			pr_default.execute(0, new Object[] {AV8FunId, AV13FunAId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1290SupFunId = P00FS2_A1290SupFunId[0];
				A1291SupFunAId = P00FS2_A1291SupFunAId[0];
				A1292SupA = P00FS2_A1292SupA[0];
				AV10Es = "S";
				/* Using cursor P00FS3 */
				pr_default.execute(1, new Object[] {AV13FunAId, A1292SupA});
				while ( (pr_default.getStatus(1) != 101) )
				{
					AV12SDTFuncSupervisadosItem = new SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(context);
					AV12SDTFuncSupervisadosItem.gxTpr_Funid = P00FS3_A81FunId[0];
					AV12SDTFuncSupervisadosItem.gxTpr_Funavalor = P00FS3_A1208FunAValor[0];
					AV12SDTFuncSupervisadosItem.gxTpr_Funapenom = P00FS3_A84FunApeNom[0];
					AV12SDTFuncSupervisadosItem.gxTpr_Funordpmov = P00FS3_A1110FunOrdPMov[0];
					AV11SDTFuncSupervisados.Add(AV12SDTFuncSupervisadosItem, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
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
			GXt_char1 = "";
			GXt_char2 = "";
			AV12SDTFuncSupervisadosItem = new SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(context);
			scmdbuf = "";
			P00FS2_A1290SupFunId = new int[1] ;
			P00FS2_A1291SupFunAId = new short[1] ;
			P00FS2_A1292SupA = new string[] {""} ;
			A1292SupA = "";
			P00FS3_A81FunId = new int[1] ;
			P00FS3_A1208FunAValor = new string[] {""} ;
			P00FS3_A84FunApeNom = new string[] {""} ;
			P00FS3_A1110FunOrdPMov = new short[1] ;
			pr_default = new DataStoreProvider(context, new funidessupervisor__default(),
				new Object[][] {
					new Object[] {
					P00FS2_A1290SupFunId, P00FS2_A1291SupFunAId, P00FS2_A1292SupA
					}
					, new Object[] {
					P00FS3_A81FunId, P00FS3_A1208FunAValor, P00FS3_A84FunApeNom, P00FS3_A1110FunOrdPMov
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13FunAId ;
		private short GXt_int3 ;
		private short A1291SupFunAId ;
		private int AV8FunId ;
		private int A1290SupFunId ;
		private string AV9Sistema ;
		private string AV10Es ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string A1292SupA ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00FS2_A1290SupFunId ;
		private short[] P00FS2_A1291SupFunAId ;
		private string[] P00FS2_A1292SupA ;
		private int[] P00FS3_A81FunId ;
		private string[] P00FS3_A1208FunAValor ;
		private string[] P00FS3_A84FunApeNom ;
		private short[] P00FS3_A1110FunOrdPMov ;
		private GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> AV11SDTFuncSupervisados ;
		private SdtSDTFuncSupervisados_SDTFuncSupervisadosItem AV12SDTFuncSupervisadosItem ;
	}

	public class funidessupervisor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00FS2;
				prmP00FS2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV13FunAId",GXType.Int16,4,0)
				};
				Object[] prmP00FS3;
				prmP00FS3 = new Object[] {
				new ParDef("@AV13FunAId",GXType.Int16,4,0) ,
				new ParDef("@SupA",GXType.NChar,200,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00FS2", "SELECT [SupFunId], [SupFunAId], [SupA] FROM [Supervi1] WITH (NOLOCK) WHERE [SupFunId] = @AV8FunId and [SupFunAId] = @AV13FunAId ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FS2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00FS3", "SELECT T1.[FunId], T1.[FunAValor], T2.[FunApeNom], T2.[FunOrdPMov] FROM ([FunAtrVa] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE T1.[FunAId] = @AV13FunAId and T1.[FunAL] = 0 and T1.[FunAValor] = @SupA ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FS3,100, GxCacheFrequency.OFF ,false,false )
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
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((string[]) buf[2])[0] = rslt.getString(3, 35);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
			}
		}

	}

}
