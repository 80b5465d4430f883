// Project procedure obtcocafecvig (absent from every part): gives the date from which a position's competencies in force on a date apply (CoCargo), written from its callers (015, 034, 035, 037).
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
	/// CoCaFecVig is the latest date, not after Fecha, from which position CarId has its competencies
	/// (CoCargo); the empty date when it has none by then.
	/// </summary>
	public class obtcocafecvig : GXProcedure
	{
		public obtcocafecvig( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public obtcocafecvig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_CarId ,
		                     DateTime aP1_Fecha ,
		                     out DateTime aP2_CoCaFecVig )
		{
			this.AV8CarId = aP0_CarId;
			this.AV9Fecha = aP1_Fecha;
			this.AV10CoCaFecVig = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP2_CoCaFecVig=this.AV10CoCaFecVig;
		}

		void executePrivate( )
		{
			AV10CoCaFecVig = DateTime.MinValue;
			/* Using cursor P00H52 */
			pr_default.execute(0, new Object[] {AV8CarId, AV9Fecha});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1189CoCaFecVig = P00H52_A1189CoCaFecVig[0];
				AV10CoCaFecVig = A1189CoCaFecVig;
				/* Exiting from a For First loop. */
				if (true) break;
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
			P00H52_A95CarId = new short[1] ;
			P00H52_A1189CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			A1189CoCaFecVig = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new obtcocafecvig__default(),
				new Object[][] {
					new Object[] {
					P00H52_A95CarId, P00H52_A1189CoCaFecVig
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8CarId ;
		private DateTime AV9Fecha ;
		private DateTime AV10CoCaFecVig ;
		private DateTime A1189CoCaFecVig ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00H52_A95CarId ;
		private DateTime[] P00H52_A1189CoCaFecVig ;
	}

	public class obtcocafecvig__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00H52;
				prmP00H52 = new Object[] {
				new ParDef("@AV8CarId",GXType.Int16,4,0) ,
				new ParDef("@AV9Fecha",GXType.Date,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H52", "SELECT TOP 1 [CarId], [CoCaFecVig] FROM [CoCargo] WITH (NOLOCK) WHERE ([CarId] = @AV8CarId) AND ([CoCaFecVig] <= @AV9Fecha) ORDER BY [CarId] DESC, [CoCaFecVig] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H52,1, GxCacheFrequency.OFF ,false,true )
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
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					return;
			}
		}

	}

}
