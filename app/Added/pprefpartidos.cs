// Project procedure pprefpartidos (absent from every part): tells whether split marks or split schedules occur in a date range, written from its callers.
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
	/// For the employees FunIdDesde..FunIdHasta (0, 0: all) and the days FecDesde..FecHasta:
	/// hayMarcasPartidas is 1 when some mark row has a second entry or exit (Marcas), and
	/// hayHorarioPartido is 1 when some schedule row has a second entry or exit (Cronogra, group
	/// rows included when all employees are asked); else 0. The callers lay out the second pair's
	/// columns only when these are 1.
	/// </summary>
	public class pprefpartidos : GXProcedure
	{
		public pprefpartidos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pprefpartidos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunIdDesde ,
		                     int aP1_FunIdHasta ,
		                     DateTime aP2_FecDesde ,
		                     DateTime aP3_FecHasta ,
		                     out short aP4_hayMarcasPartidas ,
		                     out short aP5_hayHorarioPartido )
		{
			this.AV8FunIdDesde = aP0_FunIdDesde;
			this.AV9FunIdHasta = aP1_FunIdHasta;
			this.AV10FecDesde = aP2_FecDesde;
			this.AV11FecHasta = aP3_FecHasta;
			this.AV12hayMarcasPartidas = 0 ;
			this.AV13hayHorarioPartido = 0 ;
			initialize();
			executePrivate();
			aP4_hayMarcasPartidas=this.AV12hayMarcasPartidas;
			aP5_hayHorarioPartido=this.AV13hayHorarioPartido;
		}

		void executePrivate( )
		{
			AV12hayMarcasPartidas = 0;
			AV13hayHorarioPartido = 0;
			if ( ( AV8FunIdDesde == 0 ) && ( AV9FunIdHasta == 0 ) )
			{
				AV9FunIdHasta = 999999999;
			}
			/* Using cursor P00PP2 */
			pr_default.execute(0, new Object[] {AV10FecDesde, AV11FecHasta, AV8FunIdDesde, AV9FunIdHasta});
			if ( pr_default.getStatus(0) != 101 )
			{
				AV12hayMarcasPartidas = 1;
			}
			pr_default.close(0);
			/* Using cursor P00PP3 */
			pr_default.execute(1, new Object[] {AV10FecDesde, AV11FecHasta, AV8FunIdDesde, AV9FunIdHasta});
			if ( pr_default.getStatus(1) != 101 )
			{
				AV13hayHorarioPartido = 1;
			}
			pr_default.close(1);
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
			P00PP2_A81FunId = new int[1] ;
			P00PP3_A1101CroFunId = new int[1] ;
			pr_default = new DataStoreProvider(context, new pprefpartidos__default(),
				new Object[][] {
					new Object[] {
					P00PP2_A81FunId
					}
					, new Object[] {
					P00PP3_A1101CroFunId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12hayMarcasPartidas ;
		private short AV13hayHorarioPartido ;
		private int AV8FunIdDesde ;
		private int AV9FunIdHasta ;
		private DateTime AV10FecDesde ;
		private DateTime AV11FecHasta ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00PP2_A81FunId ;
		private int[] P00PP3_A1101CroFunId ;
	}

	public class pprefpartidos__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PP2;
				prmP00PP2 = new Object[] {
				new ParDef("@AV10FecDesde",GXType.Date,8,0) ,
				new ParDef("@AV11FecHasta",GXType.Date,8,0) ,
				new ParDef("@AV8FunIdDesde",GXType.Int32,9,0) ,
				new ParDef("@AV9FunIdHasta",GXType.Int32,9,0)
				};
				Object[] prmP00PP3;
				prmP00PP3 = new Object[] {
				new ParDef("@AV10FecDesde",GXType.Date,8,0) ,
				new ParDef("@AV11FecHasta",GXType.Date,8,0) ,
				new ParDef("@AV8FunIdDesde",GXType.Int32,9,0) ,
				new ParDef("@AV9FunIdHasta",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00PP2", "SELECT TOP 1 [FunId] FROM [Marcas] WITH (NOLOCK) WHERE ([MarFecha] >= @AV10FecDesde and [MarFecha] <= @AV11FecHasta) AND ([FunId] >= @AV8FunIdDesde and [FunId] <= @AV9FunIdHasta) AND ([MarHIng2] <> 0 or [MarHSal2] <> 0) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PP2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00PP3", "SELECT TOP 1 [CroFunId] FROM [Cronogra] WITH (NOLOCK) WHERE ([CroFecha] >= @AV10FecDesde and [CroFecha] <= @AV11FecHasta) AND ([CroFunId] >= @AV8FunIdDesde and [CroFunId] <= @AV9FunIdHasta) AND ([CroHIng2] <> 0 or [CroHSal2] <> 0) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PP3,1, GxCacheFrequency.OFF ,false,true )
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
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

	}

}
