// Project procedure lgeevobjres (absent from every part): stores the result of one objective of an evaluee (EvObjRes), written from its callers (038).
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
	/// Modo "G" stores the description, scale, weight, compliance (%) and observations of objective
	/// EvObId of an evaluee (updated, or inserted when absent) with the level of its compliance scale
	/// that the compliance reaches (EvObRes: the EsCoVId whose EsCoVPorD..EsCoVPorH holds it, 0 when
	/// none does), which it also gives back.
	/// </summary>
	public class lgeevobjres : GXProcedure
	{
		public lgeevobjres( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public lgeevobjres( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Modo ,
		                     int aP1_EvId ,
		                     int aP2_EvOFunId ,
		                     short aP3_EvOCarId ,
		                     int aP4_EvRFunId ,
		                     short aP5_EvObId ,
		                     ref string aP6_EvObDesc ,
		                     ref short aP7_EsCOId ,
		                     ref short aP8_EvObPond ,
		                     ref short aP9_EvObCump ,
		                     ref short aP10_EvObRes ,
		                     ref string aP11_EvObObs )
		{
			this.AV8Modo = aP0_Modo;
			this.AV9EvId = aP1_EvId;
			this.AV10EvOFunId = aP2_EvOFunId;
			this.AV11EvOCarId = aP3_EvOCarId;
			this.AV12EvRFunId = aP4_EvRFunId;
			this.AV13EvObId = aP5_EvObId;
			this.AV14EvObDesc = aP6_EvObDesc;
			this.AV15EsCOId = aP7_EsCOId;
			this.AV16EvObPond = aP8_EvObPond;
			this.AV17EvObCump = aP9_EvObCump;
			this.AV18EvObRes = aP10_EvObRes;
			this.AV19EvObObs = aP11_EvObObs;
			initialize();
			executePrivate();
			aP6_EvObDesc=this.AV14EvObDesc;
			aP7_EsCOId=this.AV15EsCOId;
			aP8_EvObPond=this.AV16EvObPond;
			aP9_EvObCump=this.AV17EvObCump;
			aP10_EvObRes=this.AV18EvObRes;
			aP11_EvObObs=this.AV19EvObObs;
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8Modo, "G") == 0 )
			{
				AV18EvObRes = 0;
				/* Using cursor P00H92 */
				pr_default.execute(0, new Object[] {AV15EsCOId, AV17EvObCump});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1358EsCoVId = P00H92_A1358EsCoVId[0];
					AV18EvObRes = A1358EsCoVId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				AV20GXLvl2 = 0;
				/* Using cursor P00H93 */
				pr_default.execute(1, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13EvObId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					AV20GXLvl2 = 1;
					/* Using cursor P00H94 */
					pr_default.execute(2, new Object[] {AV14EvObDesc, AV15EsCOId, AV16EvObPond, AV17EvObCump, AV18EvObRes, AV19EvObObs, AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13EvObId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV20GXLvl2 == 0 )
				{
					/* Using cursor P00H95 */
					pr_default.execute(3, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13EvObId, AV14EvObDesc, AV15EsCOId, AV16EvObPond, AV17EvObCump, AV18EvObRes, AV19EvObObs});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("lgeevobjres",pr_default);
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
			P00H92_A1358EsCoVId = new short[1] ;
			P00H93_A1359EvObId = new short[1] ;
			pr_default = new DataStoreProvider(context, new lgeevobjres__default(),
				new Object[][] {
					new Object[] {
					P00H92_A1358EsCoVId
					}
					, new Object[] {
					P00H93_A1359EvObId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11EvOCarId ;
		private short AV13EvObId ;
		private short AV15EsCOId ;
		private short AV16EvObPond ;
		private short AV17EvObCump ;
		private short AV18EvObRes ;
		private short AV20GXLvl2 ;
		private short A1358EsCoVId ;
		private int AV9EvId ;
		private int AV10EvOFunId ;
		private int AV12EvRFunId ;
		private string AV8Modo ;
		private string AV14EvObDesc ;
		private string AV19EvObObs ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00H92_A1358EsCoVId ;
		private short[] P00H93_A1359EvObId ;
	}

	public class lgeevobjres__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H92;
				prmP00H92 = new Object[] {
				new ParDef("@AV15EsCOId",GXType.Int16,4,0) ,
				new ParDef("@AV17EvObCump",GXType.Int16,4,0)
				};
				Object[] prmP00H93;
				prmP00H93 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EvObId",GXType.Int16,4,0)
				};
				Object[] prmP00H94;
				prmP00H94 = new Object[] {
				new ParDef("@EvObDesc",GXType.NVarChar,1000,0) ,
				new ParDef("@EsCOId",GXType.Int16,4,0) ,
				new ParDef("@EvObPond",GXType.Int16,4,0) ,
				new ParDef("@EvObCump",GXType.Int16,4,0) ,
				new ParDef("@EvObRes",GXType.Int16,4,0) ,
				new ParDef("@EvObObs",GXType.NVarChar,1000,0) ,
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EvObId",GXType.Int16,4,0)
				};
				Object[] prmP00H95;
				prmP00H95 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EvObId",GXType.Int16,4,0) ,
				new ParDef("@EvObDesc",GXType.NVarChar,1000,0) ,
				new ParDef("@EsCOId",GXType.Int16,4,0) ,
				new ParDef("@EvObPond",GXType.Int16,4,0) ,
				new ParDef("@EvObCump",GXType.Int16,4,0) ,
				new ParDef("@EvObRes",GXType.Int16,4,0) ,
				new ParDef("@EvObObs",GXType.NVarChar,1000,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H92", "SELECT TOP 1 [EsCoVId] FROM [EsCumOb1] WITH (NOLOCK) WHERE ([EsCOId] = @AV15EsCOId) AND ([EsCoVPorD] <= @AV17EvObCump) AND ([EsCoVPorH] >= @AV17EvObCump) ORDER BY [EsCOId], [EsCoVId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H92,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H93", "SELECT TOP 1 [EvObId] FROM [EvObjRes] WITH (UPDLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [EvObId] = @EvObId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H93,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00H94", "UPDATE [EvObjRes] SET [EvObDesc]=@EvObDesc, [EsCOId]=@EsCOId, [EvObPond]=@EvObPond, [EvObCump]=@EvObCump, [EvObRes]=@EvObRes, [EvObObs]=@EvObObs  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId AND [EvObId] = @EvObId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H94)
					,new CursorDef("P00H95", "INSERT INTO [EvObjRes]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvObId], [EvObDesc], [EsCOId], [EvObPond], [EvObCump], [EvObRes], [EvObObs]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EvObId, @EvObDesc, @EsCOId, @EvObPond, @EvObCump, @EvObRes, @EvObObs)", GxErrorMask.GX_NOMASK,prmP00H95)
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
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

	}

}
