// Project procedure pgrabamarcas (absent from every part): stores the marks of one shift of a day (Marcas), written from its callers (023, 024, 025).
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
	/// Gives employee FunId's marks of shift MarNroJornada on MarFecha the entry and exit times and
	/// the note given (the marks screens paste copied marks with it): the Marcas row is updated, or
	/// inserted when absent. Funcion is the calling screen's function code (0 from the mark screens);
	/// Marcas has no column for it.
	/// </summary>
	public class pgrabamarcas : GXProcedure
	{
		public pgrabamarcas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgrabamarcas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref DateTime aP0_MarFecha ,
		                     ref short aP1_MarNroJornada ,
		                     ref int aP2_FunId ,
		                     ref short aP3_Funcion ,
		                     ref decimal aP4_MarHIng1 ,
		                     ref decimal aP5_MarHSal1 ,
		                     ref decimal aP6_MarHIng2 ,
		                     ref decimal aP7_MarHSal2 ,
		                     ref string aP8_MarObs2 )
		{
			this.AV8MarFecha = aP0_MarFecha;
			this.AV9MarNroJornada = aP1_MarNroJornada;
			this.AV10FunId = aP2_FunId;
			this.AV11Funcion = aP3_Funcion;
			this.AV12MarHIng1 = aP4_MarHIng1;
			this.AV13MarHSal1 = aP5_MarHSal1;
			this.AV14MarHIng2 = aP6_MarHIng2;
			this.AV15MarHSal2 = aP7_MarHSal2;
			this.AV16MarObs2 = aP8_MarObs2;
			initialize();
			executePrivate();
			aP0_MarFecha=this.AV8MarFecha;
			aP1_MarNroJornada=this.AV9MarNroJornada;
			aP2_FunId=this.AV10FunId;
			aP3_Funcion=this.AV11Funcion;
			aP4_MarHIng1=this.AV12MarHIng1;
			aP5_MarHSal1=this.AV13MarHSal1;
			aP6_MarHIng2=this.AV14MarHIng2;
			aP7_MarHSal2=this.AV15MarHSal2;
			aP8_MarObs2=this.AV16MarObs2;
		}

		void executePrivate( )
		{
			A781MarHIng1 = AV12MarHIng1;
			A782MarHSal1 = AV13MarHSal1;
			A783MarHIng2 = AV14MarHIng2;
			A784MarHSal2 = AV15MarHSal2;
			A1431MarObs2 = AV16MarObs2;
			AV17GXLvl2 = 0 ;
			/* Using cursor P00GM2 */
			pr_default.execute(0, new Object[] {AV10FunId, AV8MarFecha, AV9MarNroJornada});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV17GXLvl2 = 1 ;
				/* Using cursor P00GM3 */
				pr_default.execute(1, new Object[] {A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1431MarObs2, AV10FunId, AV8MarFecha, AV9MarNroJornada});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Marcas") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV17GXLvl2 == 0 )
			{
				/* Using cursor P00GM4 */
				pr_default.execute(2, new Object[] {AV10FunId, AV8MarFecha, AV9MarNroJornada, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1431MarObs2});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("Marcas") ;
				if ( (pr_default.getStatus(2) == 1) )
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
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pgrabamarcas",pr_default);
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
			P00GM2_A81FunId = new int[1] ;
			P00GM2_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
			P00GM2_A1107MarNroJorn = new short[1] ;
			A1431MarObs2 = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pgrabamarcas__default(),
				new Object[][] {
					new Object[] {
					P00GM2_A81FunId, P00GM2_A780MarFecha, P00GM2_A1107MarNroJorn
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9MarNroJornada ;
		private short AV11Funcion ;
		private short AV17GXLvl2 ;
		private int AV10FunId ;
		private decimal AV12MarHIng1 ;
		private decimal AV13MarHSal1 ;
		private decimal AV14MarHIng2 ;
		private decimal AV15MarHSal2 ;
		private decimal A781MarHIng1 ;
		private decimal A782MarHSal1 ;
		private decimal A783MarHIng2 ;
		private decimal A784MarHSal2 ;
		private string AV16MarObs2 ;
		private string A1431MarObs2 ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private DateTime AV8MarFecha ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00GM2_A81FunId ;
		private DateTime[] P00GM2_A780MarFecha ;
		private short[] P00GM2_A1107MarNroJorn ;
	}

	public class pgrabamarcas__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00GM2;
				prmP00GM2 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@MarFecha",GXType.Date,8,0) ,
				new ParDef("@MarNroJorn",GXType.Int16,1,0)
				};
				Object[] prmP00GM3;
				prmP00GM3 = new Object[] {
				new ParDef("@MarHIng1",GXType.Decimal,5,2) ,
				new ParDef("@MarHSal1",GXType.Decimal,5,2) ,
				new ParDef("@MarHIng2",GXType.Decimal,5,2) ,
				new ParDef("@MarHSal2",GXType.Decimal,5,2) ,
				new ParDef("@MarObs2",GXType.NVarChar,200,0) ,
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@MarFecha",GXType.Date,8,0) ,
				new ParDef("@MarNroJorn",GXType.Int16,1,0)
				};
				Object[] prmP00GM4;
				prmP00GM4 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@MarFecha",GXType.Date,8,0) ,
				new ParDef("@MarNroJorn",GXType.Int16,1,0) ,
				new ParDef("@MarHIng1",GXType.Decimal,5,2) ,
				new ParDef("@MarHSal1",GXType.Decimal,5,2) ,
				new ParDef("@MarHIng2",GXType.Decimal,5,2) ,
				new ParDef("@MarHSal2",GXType.Decimal,5,2) ,
				new ParDef("@MarObs2",GXType.NVarChar,200,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00GM2", "SELECT [FunId], [MarFecha], [MarNroJorn] FROM [Marcas] WITH (UPDLOCK) WHERE [FunId] = @FunId and [MarFecha] = @MarFecha and [MarNroJorn] = @MarNroJorn ORDER BY [FunId], [MarFecha], [MarNroJorn] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GM2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00GM3", "UPDATE [Marcas] SET [MarHIng1]=@MarHIng1, [MarHSal1]=@MarHSal1, [MarHIng2]=@MarHIng2, [MarHSal2]=@MarHSal2, [MarObs2]=@MarObs2  WHERE [FunId] = @FunId AND [MarFecha] = @MarFecha AND [MarNroJorn] = @MarNroJorn", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GM3)
					,new CursorDef("P00GM4", "INSERT INTO [Marcas]([FunId], [MarFecha], [MarNroJorn], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MarObs2]) VALUES(@FunId, @MarFecha, @MarNroJorn, @MarHIng1, @MarHSal1, @MarHIng2, @MarHSal2, @MarObs2)", GxErrorMask.GX_NOMASK,prmP00GM4)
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
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

	}

}
