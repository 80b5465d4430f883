// Project procedure impevobjetivos (absent from every part): imports the objectives of an objectives evaluation from a workbook, written from its callers (014).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads the first sheet of workbook Archivo from its second row until a row without an employee:
	/// employee (column 1), objective name (2), description (3), weight % (4) and compliance scale (5).
	/// Each row becomes a new objective (numbered after the evaluee's last) of every evaluee of
	/// evaluation EvId who is that employee, with no compliance entered yet. RetN is the number of
	/// objectives added (0 when the workbook cannot be opened).
	/// </summary>
	public class impevobjetivos : GXProcedure
	{
		public impevobjetivos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public impevobjetivos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Archivo ,
		                     int aP1_EvId ,
		                     out short aP2_retN )
		{
			this.AV8Archivo = aP0_Archivo;
			this.AV9EvId = aP1_EvId;
			this.AV10retN = 0 ;
			initialize();
			executePrivate();
			aP2_retN=this.AV10retN;
		}

		void executePrivate( )
		{
			AV10retN = 0;
			AV11ExcelDocument.Open(AV8Archivo);
			if ( AV11ExcelDocument.ErrCode == 0 )
			{
				AV12Fila = 2;
				AV13FunId = (int)(AV11ExcelDocument.get_Cells(AV12Fila, 1, 1, 1).Number);
				while ( AV13FunId != 0 )
				{
					AV14EvObNom = StringUtil.Trim( AV11ExcelDocument.get_Cells(AV12Fila, 2, 1, 1).Text);
					AV15EvObDesc = StringUtil.Trim( AV11ExcelDocument.get_Cells(AV12Fila, 3, 1, 1).Text);
					AV16EvObPond = (short)(AV11ExcelDocument.get_Cells(AV12Fila, 4, 1, 1).Number);
					AV17EsCOId = (short)(AV11ExcelDocument.get_Cells(AV12Fila, 5, 1, 1).Number);
					/* Using cursor P00HK2 */
					pr_default.execute(0, new Object[] {AV9EvId, AV13FunId});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1160EvOCarId = P00HK2_A1160EvOCarId[0];
						A1157EvRFunId = P00HK2_A1157EvRFunId[0];
						/* Using cursor P00HK3 */
						pr_default.execute(1, new Object[] {AV9EvId, AV13FunId, A1160EvOCarId, A1157EvRFunId});
						AV18EvObId = (short)(P00HK3_A1359EvObId[0]+1);
						pr_default.close(1);
						/* Using cursor P00HK4 */
						pr_default.execute(2, new Object[] {AV9EvId, AV13FunId, A1160EvOCarId, A1157EvRFunId, AV18EvObId, AV14EvObNom, AV15EvObDesc, AV17EsCOId, AV16EvObPond});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
						AV10retN = (short)(AV10retN+1);
						pr_default.readNext(0);
					}
					pr_default.close(0);
					AV12Fila = (int)(AV12Fila+1);
					AV13FunId = (int)(AV11ExcelDocument.get_Cells(AV12Fila, 1, 1, 1).Number);
				}
				AV11ExcelDocument.Close();
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("impevobjetivos",pr_default);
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
			AV11ExcelDocument = new ExcelDocumentI();
			AV14EvObNom = "";
			AV15EvObDesc = "";
			P00HK2_A1160EvOCarId = new short[1] ;
			P00HK2_A1157EvRFunId = new int[1] ;
			P00HK3_A1359EvObId = new short[1] ;
			pr_default = new DataStoreProvider(context, new impevobjetivos__default(),
				new Object[][] {
					new Object[] {
					P00HK2_A1160EvOCarId, P00HK2_A1157EvRFunId
					}
					, new Object[] {
					P00HK3_A1359EvObId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10retN ;
		private short AV16EvObPond ;
		private short AV17EsCOId ;
		private short AV18EvObId ;
		private short A1160EvOCarId ;
		private int AV9EvId ;
		private int AV12Fila ;
		private int AV13FunId ;
		private int A1157EvRFunId ;
		private string AV8Archivo ;
		private string AV14EvObNom ;
		private string AV15EvObDesc ;
		private ExcelDocumentI AV11ExcelDocument ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00HK2_A1160EvOCarId ;
		private int[] P00HK2_A1157EvRFunId ;
		private short[] P00HK3_A1359EvObId ;
	}

	public class impevobjetivos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HK2;
				prmP00HK2 = new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,
				new ParDef("@AV13FunId",GXType.Int32,9,0)
				};
				Object[] prmP00HK3;
				prmP00HK3 = new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,
				new ParDef("@AV13FunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0)
				};
				Object[] prmP00HK4;
				prmP00HK4 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EvObId",GXType.Int16,4,0) ,
				new ParDef("@EvObNom",GXType.NVarChar,100,0) ,
				new ParDef("@EvObDesc",GXType.NVarChar,1000,0) ,
				new ParDef("@EsCOId",GXType.Int16,4,0) ,
				new ParDef("@EvObPond",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HK2", "SELECT [EvOCarId], [EvRFunId] FROM [Evaluado] WITH (NOLOCK) WHERE ([EvId] = @AV9EvId) AND ([EvOFunId] = @AV13FunId) ORDER BY [EvId], [EvOFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HK2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00HK3", "SELECT MAX([EvObId]) FROM [EvObjRes] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV13FunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HK3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00HK4", "INSERT INTO [EvObjRes]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId], [EvObNom], [EvObDesc], [EsCOId], [EvObPond], [EvObRes], [EvObObs]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EvObId, @EvObNom, @EvObDesc, @EsCOId, @EvObPond, 0, '')", GxErrorMask.GX_NOMASK,prmP00HK4)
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
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

	}

}
