// Project procedure controlafeciniciolic (absent from every part): checks a leave's start date against the payroll's closing date, written from its callers (029).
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
	/// Ok is false when leave PLiCorrel (PlanLice) starts on or before the closing date of the
	/// company's payroll (Configur.CfFchCierr), a period already liquidated, so it can no longer be
	/// confirmed; true otherwise (also with no closing date).
	/// </summary>
	public class controlafeciniciolic : GXProcedure
	{
		public controlafeciniciolic( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public controlafeciniciolic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_PLiCorrel ,
		                     out bool aP1_Ok )
		{
			this.AV8PLiCorrel = aP0_PLiCorrel;
			this.AV9Ok = false ;
			initialize();
			executePrivate();
			aP1_Ok=this.AV9Ok;
		}

		public bool executeUdp( long aP0_PLiCorrel )
		{
			execute(aP0_PLiCorrel, out aP1_Ok);
			return AV9Ok ;
		}

		void executePrivate( )
		{
			AV9Ok = true;
			AV10FechaCierre = DateTime.MinValue;
			/* Using cursor P00CF2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A376CfFchCierr = P00CF2_A376CfFchCierr[0];
				n376CfFchCierr = P00CF2_n376CfFchCierr[0];
				AV10FechaCierre = A376CfFchCierr;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00CF3 */
			pr_default.execute(1, new Object[] {AV8PLiCorrel});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1299PLiCorrel = P00CF3_A1299PLiCorrel[0];
				A1302PLiFecInic = P00CF3_A1302PLiFecInic[0];
				n1302PLiFecInic = P00CF3_n1302PLiFecInic[0];
				if ( ! (DateTime.MinValue==AV10FechaCierre) && ! (DateTime.MinValue==A1302PLiFecInic) && ( DateTimeUtil.ResetTime ( A1302PLiFecInic ) <= DateTimeUtil.ResetTime ( AV10FechaCierre ) ) )
				{
					AV9Ok = false;
				}
				/* Exiting from a For First loop. */
				if (true) break;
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
			scmdbuf = "";
			P00CF2_A376CfFchCierr = new DateTime[] {DateTime.MinValue} ;
			P00CF2_n376CfFchCierr = new bool[] {false} ;
			A376CfFchCierr = DateTime.MinValue;
			P00CF3_A1299PLiCorrel = new long[1] ;
			P00CF3_A1302PLiFecInic = new DateTime[] {DateTime.MinValue} ;
			P00CF3_n1302PLiFecInic = new bool[] {false} ;
			A1302PLiFecInic = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new controlafeciniciolic__default(),
				new Object[][] {
					new Object[] {
					P00CF2_A376CfFchCierr, P00CF2_n376CfFchCierr
					}
					, new Object[] {
					P00CF3_A1299PLiCorrel, P00CF3_A1302PLiFecInic, P00CF3_n1302PLiFecInic
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8PLiCorrel ;
		private long A1299PLiCorrel ;
		private string scmdbuf ;
		private DateTime AV10FechaCierre ;
		private DateTime A376CfFchCierr ;
		private DateTime A1302PLiFecInic ;
		private bool AV9Ok ;
		private bool n376CfFchCierr ;
		private bool n1302PLiFecInic ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00CF2_A376CfFchCierr ;
		private bool[] P00CF2_n376CfFchCierr ;
		private long[] P00CF3_A1299PLiCorrel ;
		private DateTime[] P00CF3_A1302PLiFecInic ;
		private bool[] P00CF3_n1302PLiFecInic ;
		private bool aP1_Ok ;
	}

	public class controlafeciniciolic__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00CF2;
				prmP00CF2 = new Object[] {
				};
				Object[] prmP00CF3;
				prmP00CF3 = new Object[] {
				new ParDef("@AV8PLiCorrel",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00CF2", "SELECT TOP 1 [CfFchCierr] FROM [Configur] WITH (NOLOCK) ORDER BY [CfId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CF2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00CF3", "SELECT TOP 1 [PLiCorrel], [PLiFecInic] FROM [PlanLice] WITH (NOLOCK) WHERE [PLiCorrel] = @AV8PLiCorrel ORDER BY [FunId], [FunAL], [PLiCorrel] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CF3,1, GxCacheFrequency.OFF ,false,true )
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
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
