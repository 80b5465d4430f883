// Project procedure lgeevresulc (absent from every part): reads, writes or deletes an evaluee's grade in one competency (EvResulC), written from its callers (034, 035, 036, 037).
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
	/// The EvResulC row of competency CoCId of an evaluee. Modo "L" gives its grade and comment (0 and
	/// "" when there is none); "G" stores them (updated, or inserted when absent); "E" deletes it (no
	/// grade chosen). HayEval is "S" when the row was there before the call, "N" otherwise.
	/// </summary>
	public class lgeevresulc : GXProcedure
	{
		public lgeevresulc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public lgeevresulc( IGxContext context )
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
		                     int aP5_CoCId ,
		                     ref decimal aP6_EvResul ,
		                     ref string aP7_EvIngComentario ,
		                     out string aP8_hayEval )
		{
			this.AV8Modo = aP0_Modo;
			this.AV9EvId = aP1_EvId;
			this.AV10EvOFunId = aP2_EvOFunId;
			this.AV11EvOCarId = aP3_EvOCarId;
			this.AV12EvRFunId = aP4_EvRFunId;
			this.AV13CoCId = aP5_CoCId;
			this.AV14EvResul = aP6_EvResul;
			this.AV15EvIngComentario = aP7_EvIngComentario;
			this.AV16hayEval = "" ;
			initialize();
			executePrivate();
			aP6_EvResul=this.AV14EvResul;
			aP7_EvIngComentario=this.AV15EvIngComentario;
			aP8_hayEval=this.AV16hayEval;
		}

		void executePrivate( )
		{
			AV16hayEval = "N";
			if ( StringUtil.StrCmp(AV8Modo, "L") == 0 )
			{
				AV14EvResul = 0;
				AV15EvIngComentario = "";
			}
			/* Using cursor P00H32 */
			pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13CoCId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1178EvResul = P00H32_A1178EvResul[0];
				A1179EvIngComen = P00H32_A1179EvIngComen[0];
				AV16hayEval = "S";
				if ( StringUtil.StrCmp(AV8Modo, "L") == 0 )
				{
					AV14EvResul = A1178EvResul;
					AV15EvIngComentario = A1179EvIngComen;
				}
				else if ( StringUtil.StrCmp(AV8Modo, "G") == 0 )
				{
					/* Using cursor P00H33 */
					pr_default.execute(1, new Object[] {AV14EvResul, AV15EvIngComentario, AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13CoCId});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
				}
				else if ( StringUtil.StrCmp(AV8Modo, "E") == 0 )
				{
					/* Using cursor P00H34 */
					pr_default.execute(2, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13CoCId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( ( StringUtil.StrCmp(AV16hayEval, "N") == 0 ) && ( StringUtil.StrCmp(AV8Modo, "G") == 0 ) )
			{
				/* Using cursor P00H35 */
				pr_default.execute(3, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13CoCId, AV14EvResul, AV15EvIngComentario});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("lgeevresulc",pr_default);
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
			P00H32_A1178EvResul = new decimal[1] ;
			P00H32_A1179EvIngComen = new string[] {""} ;
			A1179EvIngComen = "";
			pr_default = new DataStoreProvider(context, new lgeevresulc__default(),
				new Object[][] {
					new Object[] {
					P00H32_A1178EvResul, P00H32_A1179EvIngComen
					}
					, new Object[] {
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
		private int AV9EvId ;
		private int AV10EvOFunId ;
		private int AV12EvRFunId ;
		private int AV13CoCId ;
		private decimal AV14EvResul ;
		private decimal A1178EvResul ;
		private string AV8Modo ;
		private string AV15EvIngComentario ;
		private string AV16hayEval ;
		private string A1179EvIngComen ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private decimal[] P00H32_A1178EvResul ;
		private string[] P00H32_A1179EvIngComen ;
	}

	public class lgeevresulc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H32;
				prmP00H32 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				Object[] prmP00H33;
				prmP00H33 = new Object[] {
				new ParDef("@EvResul",GXType.Decimal,4,1) ,
				new ParDef("@EvIngComen",GXType.NVarChar,1000,0) ,
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0)
				};
				Object[] prmP00H35;
				prmP00H35 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@EvResul",GXType.Decimal,4,1) ,
				new ParDef("@EvIngComen",GXType.NVarChar,1000,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H32", "SELECT TOP 1 [EvResul], [EvIngComen] FROM [EvResulC] WITH (UPDLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId] = @CoCId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H32,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00H33", "UPDATE [EvResulC] SET [EvResul]=@EvResul, [EvIngComen]=@EvIngComen  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H33)
					,new CursorDef("P00H34", "DELETE FROM [EvResulC]  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId AND [CoCId] = @CoCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H32)
					,new CursorDef("P00H35", "INSERT INTO [EvResulC]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvResul], [EvIngComen]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @CoCId, @EvResul, @EvIngComen)", GxErrorMask.GX_NOMASK,prmP00H35)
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
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
