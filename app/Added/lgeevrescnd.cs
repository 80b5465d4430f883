// Project procedure lgeevrescnd (absent from every part): reads or writes an evaluee's concept in one conduct of a competency (EvResCnd), written from its callers (035, 036, 037).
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
	/// The EvResCnd row of conduct EvRCId of competency CoCId of an evaluee. Modo "L" gives its concept
	/// and the competency's comment (0 and "" when there is none); "G" stores them (updated, or
	/// inserted when absent).
	/// </summary>
	public class lgeevrescnd : GXProcedure
	{
		public lgeevrescnd( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public lgeevrescnd( IGxContext context )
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
		                     short aP6_EvRCId ,
		                     ref short aP7_EvConEId1 ,
		                     ref string aP8_EvIngComentario )
		{
			this.AV8Modo = aP0_Modo;
			this.AV9EvId = aP1_EvId;
			this.AV10EvOFunId = aP2_EvOFunId;
			this.AV11EvOCarId = aP3_EvOCarId;
			this.AV12EvRFunId = aP4_EvRFunId;
			this.AV13CoCId = aP5_CoCId;
			this.AV17EvRCId = aP6_EvRCId;
			this.AV14EvConEId1 = aP7_EvConEId1;
			this.AV15EvIngComentario = aP8_EvIngComentario;
			initialize();
			executePrivate();
			aP7_EvConEId1=this.AV14EvConEId1;
			aP8_EvIngComentario=this.AV15EvIngComentario;
		}

		void executePrivate( )
		{
			AV18GXLvl2 = 0;
			if ( StringUtil.StrCmp(AV8Modo, "L") == 0 )
			{
				AV14EvConEId1 = 0;
				AV15EvIngComentario = "";
			}
			/* Using cursor P00H42 */
			pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13CoCId, AV17EvRCId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1187EvConEId1 = P00H42_A1187EvConEId1[0];
				A1179EvIngComen = P00H42_A1179EvIngComen[0];
				AV18GXLvl2 = 1;
				if ( StringUtil.StrCmp(AV8Modo, "L") == 0 )
				{
					AV14EvConEId1 = A1187EvConEId1;
					AV15EvIngComentario = A1179EvIngComen;
				}
				else if ( StringUtil.StrCmp(AV8Modo, "G") == 0 )
				{
					/* Using cursor P00H43 */
					pr_default.execute(1, new Object[] {AV14EvConEId1, AV15EvIngComentario, AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13CoCId, AV17EvRCId});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("EvResCnd") ;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( ( AV18GXLvl2 == 0 ) && ( StringUtil.StrCmp(AV8Modo, "G") == 0 ) )
			{
				/* Using cursor P00H44 */
				pr_default.execute(2, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, AV13CoCId, AV17EvRCId, AV14EvConEId1, AV15EvIngComentario});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("EvResCnd") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("lgeevrescnd",pr_default);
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
			P00H42_A1187EvConEId1 = new short[1] ;
			P00H42_A1179EvIngComen = new string[] {""} ;
			A1179EvIngComen = "";
			pr_default = new DataStoreProvider(context, new lgeevrescnd__default(),
				new Object[][] {
					new Object[] {
					P00H42_A1187EvConEId1, P00H42_A1179EvIngComen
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
		private short AV17EvRCId ;
		private short AV14EvConEId1 ;
		private short AV18GXLvl2 ;
		private short A1187EvConEId1 ;
		private int AV9EvId ;
		private int AV10EvOFunId ;
		private int AV12EvRFunId ;
		private int AV13CoCId ;
		private string AV8Modo ;
		private string AV15EvIngComentario ;
		private string A1179EvIngComen ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00H42_A1187EvConEId1 ;
		private string[] P00H42_A1179EvIngComen ;
	}

	public class lgeevrescnd__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H42;
				prmP00H42 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@EvRCId",GXType.Int16,2,0)
				};
				Object[] prmP00H43;
				prmP00H43 = new Object[] {
				new ParDef("@EvConEId1",GXType.Int16,2,0) ,
				new ParDef("@EvIngComen",GXType.NVarChar,1000,0) ,
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@EvRCId",GXType.Int16,2,0)
				};
				Object[] prmP00H44;
				prmP00H44 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@CoCId",GXType.Int32,8,0) ,
				new ParDef("@EvRCId",GXType.Int16,2,0) ,
				new ParDef("@EvConEId1",GXType.Int16,2,0) ,
				new ParDef("@EvIngComen",GXType.NVarChar,1000,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H42", "SELECT TOP 1 [EvConEId1], [EvIngComen] FROM [EvResCnd] WITH (UPDLOCK) WHERE [EvId] = @EvId and [EvOFunId] = @EvOFunId and [EvOCarId] = @EvOCarId and [EvRFunId] = @EvRFunId and [CoCId] = @CoCId and [EvRCId] = @EvRCId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H42,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00H43", "UPDATE [EvResCnd] SET [EvConEId1]=@EvConEId1, [EvIngComen]=@EvIngComen  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId AND [CoCId] = @CoCId AND [EvRCId] = @EvRCId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H43)
					,new CursorDef("P00H44", "INSERT INTO [EvResCnd]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [CoCId], [EvRCId], [EvConEId1], [EvIngComen]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @CoCId, @EvRCId, @EvConEId1, @EvIngComen)", GxErrorMask.GX_NOMASK,prmP00H44)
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
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
