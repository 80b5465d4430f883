// Project procedure pgrabacronograma (absent from every part): stores, creates or removes one schedule slot (Cronogra), written from its callers (009, 023, 024, 025).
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
	/// Writes the Cronogra row of shift NroJornada on Fecha, of employee FunId (his own row, GHId
	/// "") or of shift group GHId (FunId 0). Modo "G": the row gets the timetable, overtime, times
	/// and cost centre given (updated, or inserted when absent); "C": the row is inserted with them
	/// only when absent (the days a group's schedule lacks); "B": the row is deleted. A timetable 0
	/// or an empty cost centre is stored as none (null).
	/// </summary>
	public class pgrabacronograma : GXProcedure
	{
		public pgrabacronograma( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgrabacronograma( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_Modo ,
		                     ref DateTime aP1_CroFecha ,
		                     ref int aP2_CroFunId ,
		                     ref short aP3_CroNroJornada ,
		                     ref string aP4_CroGHId ,
		                     ref short aP5_HMId ,
		                     ref decimal aP6_CroHsExtras ,
		                     ref decimal aP7_CroHIng1 ,
		                     ref decimal aP8_CroHSal1 ,
		                     ref decimal aP9_CroHIng2 ,
		                     ref decimal aP10_CroHSal2 ,
		                     ref string aP11_CroCCId )
		{
			this.AV8Modo = aP0_Modo;
			this.AV9CroFecha = aP1_CroFecha;
			this.AV10CroFunId = aP2_CroFunId;
			this.AV11CroNroJornada = aP3_CroNroJornada;
			this.AV12CroGHId = aP4_CroGHId;
			this.AV13HMId = aP5_HMId;
			this.AV14CroHsExtras = aP6_CroHsExtras;
			this.AV15CroHIng1 = aP7_CroHIng1;
			this.AV16CroHSal1 = aP8_CroHSal1;
			this.AV17CroHIng2 = aP9_CroHIng2;
			this.AV18CroHSal2 = aP10_CroHSal2;
			this.AV19CroCCId = aP11_CroCCId;
			initialize();
			executePrivate();
			aP0_Modo=this.AV8Modo;
			aP1_CroFecha=this.AV9CroFecha;
			aP2_CroFunId=this.AV10CroFunId;
			aP3_CroNroJornada=this.AV11CroNroJornada;
			aP4_CroGHId=this.AV12CroGHId;
			aP5_HMId=this.AV13HMId;
			aP6_CroHsExtras=this.AV14CroHsExtras;
			aP7_CroHIng1=this.AV15CroHIng1;
			aP8_CroHSal1=this.AV16CroHSal1;
			aP9_CroHIng2=this.AV17CroHIng2;
			aP10_CroHSal2=this.AV18CroHSal2;
			aP11_CroCCId=this.AV19CroCCId;
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8Modo, "B") == 0 )
			{
				/* Using cursor P00GC2 */
				pr_default.execute(0, new Object[] {AV9CroFecha, AV12CroGHId, AV10CroFunId, AV11CroNroJornada});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("Cronogra") ;
			}
			else
			{
				A385HMId = AV13HMId;
				n385HMId = (0==AV13HMId);
				A387CroHsExtra = AV14CroHsExtras;
				A388CroHIng1 = AV15CroHIng1;
				A389CroHSal1 = AV16CroHSal1;
				A390CroHIng2 = AV17CroHIng2;
				A391CroHSal2 = AV18CroHSal2;
				A1105CroCCId = AV19CroCCId;
				n1105CroCCId = String.IsNullOrEmpty(StringUtil.RTrim( AV19CroCCId));
				AV20GXLvl2 = 0 ;
				/* Using cursor P00GC3 */
				pr_default.execute(1, new Object[] {AV9CroFecha, AV12CroGHId, AV10CroFunId, AV11CroNroJornada});
				while ( (pr_default.getStatus(1) != 101) )
				{
					AV20GXLvl2 = 1 ;
					if ( StringUtil.StrCmp(AV8Modo, "G") == 0 )
					{
						/* Using cursor P00GC4 */
						pr_default.execute(2, new Object[] {n385HMId, A385HMId, A387CroHsExtra, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2, n1105CroCCId, A1105CroCCId, AV9CroFecha, AV12CroGHId, AV10CroFunId, AV11CroNroJornada});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("Cronogra") ;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV20GXLvl2 == 0 )
				{
					/* Using cursor P00GC5 */
					pr_default.execute(3, new Object[] {AV9CroFecha, AV12CroGHId, AV10CroFunId, AV11CroNroJornada, n385HMId, A385HMId, A387CroHsExtra, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2, n1105CroCCId, A1105CroCCId});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("Cronogra") ;
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pgrabacronograma",pr_default);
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
			P00GC3_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
			P00GC3_A383CroGHId = new string[] {""} ;
			P00GC3_A379CroFunId = new int[1] ;
			P00GC3_A1104CroNroJorn = new short[1] ;
			A1105CroCCId = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pgrabacronograma__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00GC3_A378CroFecha, P00GC3_A383CroGHId, P00GC3_A379CroFunId, P00GC3_A1104CroNroJorn
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11CroNroJornada ;
		private short AV13HMId ;
		private short AV20GXLvl2 ;
		private short A385HMId ;
		private int AV10CroFunId ;
		private decimal AV14CroHsExtras ;
		private decimal AV15CroHIng1 ;
		private decimal AV16CroHSal1 ;
		private decimal AV17CroHIng2 ;
		private decimal AV18CroHSal2 ;
		private decimal A387CroHsExtra ;
		private decimal A388CroHIng1 ;
		private decimal A389CroHSal1 ;
		private decimal A390CroHIng2 ;
		private decimal A391CroHSal2 ;
		private string AV8Modo ;
		private string AV12CroGHId ;
		private string AV19CroCCId ;
		private string A1105CroCCId ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private DateTime AV9CroFecha ;
		private bool n385HMId ;
		private bool n1105CroCCId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00GC3_A378CroFecha ;
		private string[] P00GC3_A383CroGHId ;
		private int[] P00GC3_A379CroFunId ;
		private short[] P00GC3_A1104CroNroJorn ;
	}

	public class pgrabacronograma__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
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
				Object[] prmP00GC2;
				prmP00GC2 = new Object[] {
				new ParDef("@CroFecha",GXType.Date,8,0) ,
				new ParDef("@CroGHId",GXType.NChar,10,0) ,
				new ParDef("@CroFunId",GXType.Int32,9,0) ,
				new ParDef("@CroNroJorn",GXType.Int16,1,0)
				};
				Object[] prmP00GC4;
				prmP00GC4 = new Object[] {
				new ParDef("@HMId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CroHsExtra",GXType.Decimal,5,2) ,
				new ParDef("@CroHIng1",GXType.Decimal,5,2) ,
				new ParDef("@CroHSal1",GXType.Decimal,5,2) ,
				new ParDef("@CroHIng2",GXType.Decimal,5,2) ,
				new ParDef("@CroHSal2",GXType.Decimal,5,2) ,
				new ParDef("@CroCCId",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@CroFecha",GXType.Date,8,0) ,
				new ParDef("@CroGHId",GXType.NChar,10,0) ,
				new ParDef("@CroFunId",GXType.Int32,9,0) ,
				new ParDef("@CroNroJorn",GXType.Int16,1,0)
				};
				Object[] prmP00GC5;
				prmP00GC5 = new Object[] {
				new ParDef("@CroFecha",GXType.Date,8,0) ,
				new ParDef("@CroGHId",GXType.NChar,10,0) ,
				new ParDef("@CroFunId",GXType.Int32,9,0) ,
				new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
				new ParDef("@HMId",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CroHsExtra",GXType.Decimal,5,2) ,
				new ParDef("@CroHIng1",GXType.Decimal,5,2) ,
				new ParDef("@CroHSal1",GXType.Decimal,5,2) ,
				new ParDef("@CroHIng2",GXType.Decimal,5,2) ,
				new ParDef("@CroHSal2",GXType.Decimal,5,2) ,
				new ParDef("@CroCCId",GXType.NChar,12,0){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P00GC2", "DELETE FROM [Cronogra]  WHERE [CroFecha] = @CroFecha AND [CroGHId] = @CroGHId AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GC2)
					,new CursorDef("P00GC3", "SELECT [CroFecha], [CroGHId], [CroFunId], [CroNroJorn] FROM [Cronogra] WITH (UPDLOCK) WHERE [CroFecha] = @CroFecha and [CroGHId] = @CroGHId and [CroFunId] = @CroFunId and [CroNroJorn] = @CroNroJorn ORDER BY [CroFecha], [CroGHId], [CroFunId], [CroNroJorn] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GC2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00GC4", "UPDATE [Cronogra] SET [HMId]=@HMId, [CroHsExtra]=@CroHsExtra, [CroHIng1]=@CroHIng1, [CroHSal1]=@CroHSal1, [CroHIng2]=@CroHIng2, [CroHSal2]=@CroHSal2, [CroCCId]=@CroCCId  WHERE [CroFecha] = @CroFecha AND [CroGHId] = @CroGHId AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GC4)
					,new CursorDef("P00GC5", "INSERT INTO [Cronogra]([CroFecha], [CroGHId], [CroFunId], [CroNroJorn], [HMId], [CroHsExtra], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroCCId]) VALUES(@CroFecha, @CroGHId, @CroFunId, @CroNroJorn, @HMId, @CroHsExtra, @CroHIng1, @CroHSal1, @CroHIng2, @CroHSal2, @CroCCId)", GxErrorMask.GX_NOMASK,prmP00GC5)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
			}
		}

	}

}
