// Project procedure pobtienejornada (absent from every part): gives the number of the next shift (jornada) of a day, written from its callers (009, 023, 024, 025).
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
	/// NroJornada is the shift number that follows the last one held on Fecha: Tipo 1, by employee
	/// FunId (his marks in Marcas and his own schedule rows in Cronogra); Tipo 2, by shift group
	/// GHId (its Cronogra rows, CroFunId 0). A day holds at most three shifts (ctrdiajmultiples
	/// checks shifts 1 to 3): Cancela is "S" when the day has them all, "N" otherwise.
	/// </summary>
	public class pobtienejornada : GXProcedure
	{
		public pobtienejornada( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pobtienejornada( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref DateTime aP0_Fecha ,
		                     ref int aP1_FunId ,
		                     ref string aP2_GHId ,
		                     ref short aP3_Tipo ,
		                     ref short aP4_NroJornada ,
		                     ref string aP5_Cancela )
		{
			this.AV8Fecha = aP0_Fecha;
			this.AV9FunId = aP1_FunId;
			this.AV10GHId = aP2_GHId;
			this.AV11Tipo = aP3_Tipo;
			this.AV12NroJornada = aP4_NroJornada;
			this.AV13Cancela = aP5_Cancela;
			initialize();
			executePrivate();
			aP0_Fecha=this.AV8Fecha;
			aP1_FunId=this.AV9FunId;
			aP2_GHId=this.AV10GHId;
			aP3_Tipo=this.AV11Tipo;
			aP4_NroJornada=this.AV12NroJornada;
			aP5_Cancela=this.AV13Cancela;
		}

		void executePrivate( )
		{
			AV14UltJornada = 0;
			if ( AV11Tipo == 1 )
			{
				/* Using cursor P00OJ2 */
				pr_default.execute(0, new Object[] {AV9FunId, AV8Fecha});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1107MarNroJorn = P00OJ2_A1107MarNroJorn[0];
					AV14UltJornada = A1107MarNroJorn;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				/* Using cursor P00OJ3 */
				pr_default.execute(1, new Object[] {AV9FunId, AV8Fecha});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1104CroNroJorn = P00OJ3_A1104CroNroJorn[0];
					if ( A1104CroNroJorn > AV14UltJornada )
					{
						AV14UltJornada = A1104CroNroJorn;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			else
			{
				/* Using cursor P00OJ4 */
				pr_default.execute(2, new Object[] {AV10GHId, AV8Fecha});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1104CroNroJorn = P00OJ3_A1104CroNroJorn[0];
					AV14UltJornada = A1104CroNroJorn;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			AV12NroJornada = (short)(AV14UltJornada+1);
			AV13Cancela = "N";
			if ( AV12NroJornada > 3 )
			{
				AV13Cancela = "S";
			}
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
			P00OJ2_A1107MarNroJorn = new short[1] ;
			P00OJ3_A1104CroNroJorn = new short[1] ;
			pr_default = new DataStoreProvider(context, new pobtienejornada__default(),
				new Object[][] {
					new Object[] {
					P00OJ2_A1107MarNroJorn
					}
					, new Object[] {
					P00OJ3_A1104CroNroJorn
					}
					, new Object[] {
					P00OJ3_A1104CroNroJorn
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11Tipo ;
		private short AV12NroJornada ;
		private short AV14UltJornada ;
		private short A1107MarNroJorn ;
		private short A1104CroNroJorn ;
		private int AV9FunId ;
		private string AV10GHId ;
		private string AV13Cancela ;
		private string scmdbuf ;
		private DateTime AV8Fecha ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00OJ2_A1107MarNroJorn ;
		private short[] P00OJ3_A1104CroNroJorn ;
	}

	public class pobtienejornada__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OJ2;
				prmP00OJ2 = new Object[] {
				new ParDef("@AV9FunId",GXType.Int32,9,0) ,
				new ParDef("@AV8Fecha",GXType.Date,8,0)
				};
				Object[] prmP00OJ3;
				prmP00OJ3 = new Object[] {
				new ParDef("@AV9FunId",GXType.Int32,9,0) ,
				new ParDef("@AV8Fecha",GXType.Date,8,0)
				};
				Object[] prmP00OJ4;
				prmP00OJ4 = new Object[] {
				new ParDef("@AV10GHId",GXType.Char,10,0) ,
				new ParDef("@AV8Fecha",GXType.Date,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00OJ2", "SELECT TOP 1 [MarNroJorn] FROM [Marcas] WITH (NOLOCK) WHERE [FunId] = @AV9FunId and [MarFecha] = @AV8Fecha ORDER BY [MarNroJorn] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00OJ3", "SELECT TOP 1 [CroNroJorn] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFunId] = @AV9FunId and [CroFecha] = @AV8Fecha ORDER BY [CroNroJorn] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00OJ4", "SELECT TOP 1 [CroNroJorn] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFunId] = 0 and [CroGHId] = @AV10GHId and [CroFecha] = @AV8Fecha ORDER BY [CroNroJorn] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OJ4,1, GxCacheFrequency.OFF ,false,true )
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
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

	}

}
