// Project procedure pgetvalatradicional (absent from every part): reads the value of an employee's additional attribute, written from its callers (029, 030) and its siblings contactofunessupervisado (007) and funidessupervisor.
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
	/// Returns the value of additional attribute FunAId of employee FunId in his employment FunAL
	/// (FunAtrVa): as a date, a number and a text. The employment's own value is taken, else the
	/// employee's value at level 0 (where the supervisor lookups read it); with neither, the
	/// outputs stay empty.
	/// </summary>
	public class pgetvalatradicional : GXProcedure
	{
		public pgetvalatradicional( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetvalatradicional( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     short aP1_FunAL ,
		                     short aP2_FunAId ,
		                     out DateTime aP3_FunAValF ,
		                     out decimal aP4_FunAValN ,
		                     out string aP5_FunAValor )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9FunAL = aP1_FunAL;
			this.AV10FunAId = aP2_FunAId;
			this.AV11FunAValF = DateTime.MinValue ;
			this.AV12FunAValN = 0 ;
			this.AV13FunAValor = "" ;
			initialize();
			executePrivate();
			aP3_FunAValF=this.AV11FunAValF;
			aP4_FunAValN=this.AV12FunAValN;
			aP5_FunAValor=this.AV13FunAValor;
		}

		void executePrivate( )
		{
			/* Using cursor P00VA2 */
			pr_default.execute(0, new Object[] {AV8FunId, AV10FunAId, AV9FunAL});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00VA2_A81FunId[0];
				A82FunAL = P00VA2_A82FunAL[0];
				A1205FunAId = P00VA2_A1205FunAId[0];
				A1208FunAValor = P00VA2_A1208FunAValor[0];
				A1209FunAValF = P00VA2_A1209FunAValF[0];
				A1210FunAValN = P00VA2_A1210FunAValN[0];
				AV11FunAValF = A1209FunAValF;
				AV12FunAValN = A1210FunAValN;
				AV13FunAValor = StringUtil.Trim( A1208FunAValor);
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
			scmdbuf = "";
			P00VA2_A81FunId = new int[1] ;
			P00VA2_A82FunAL = new short[1] ;
			P00VA2_A1205FunAId = new short[1] ;
			P00VA2_A1208FunAValor = new string[] {""} ;
			P00VA2_A1209FunAValF = new DateTime[] {DateTime.MinValue} ;
			P00VA2_A1210FunAValN = new decimal[1] ;
			A1208FunAValor = "";
			A1209FunAValF = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new pgetvalatradicional__default(),
				new Object[][] {
					new Object[] {
					P00VA2_A81FunId, P00VA2_A82FunAL, P00VA2_A1205FunAId, P00VA2_A1208FunAValor, P00VA2_A1209FunAValF, P00VA2_A1210FunAValN
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FunAL ;
		private short AV10FunAId ;
		private short A82FunAL ;
		private short A1205FunAId ;
		private int AV8FunId ;
		private int A81FunId ;
		private decimal AV12FunAValN ;
		private decimal A1210FunAValN ;
		private string AV13FunAValor ;
		private string A1208FunAValor ;
		private string scmdbuf ;
		private DateTime AV11FunAValF ;
		private DateTime A1209FunAValF ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00VA2_A81FunId ;
		private short[] P00VA2_A82FunAL ;
		private short[] P00VA2_A1205FunAId ;
		private string[] P00VA2_A1208FunAValor ;
		private DateTime[] P00VA2_A1209FunAValF ;
		private decimal[] P00VA2_A1210FunAValN ;
	}

	public class pgetvalatradicional__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00VA2;
				prmP00VA2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV10FunAId",GXType.Int16,4,0) ,
				new ParDef("@AV9FunAL",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00VA2", "SELECT TOP 1 [FunId], [FunAL], [FunAId], [FunAValor], [FunAValF], [FunAValN] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunId] = @AV8FunId and [FunAId] = @AV10FunAId and ([FunAL] = @AV9FunAL or [FunAL] = 0) ORDER BY [FunId], [FunAL] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VA2,1, GxCacheFrequency.OFF ,false,true )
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
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 200);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					return;
			}
		}

	}

}
