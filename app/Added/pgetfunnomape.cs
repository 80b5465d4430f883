// Project procedure pgetfunnomape (absent from every part): the employee's name (FunNomApe) by FunId, written from its callers.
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
	/// Returns the name of the employee FunId as stored in Funciona.FunNomApe; empty when there is no
	/// such employee.
	/// </summary>
	public class pgetfunnomape : GXProcedure
	{
		public pgetfunnomape( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetfunnomape( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     out string aP1_FunNomApe )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9FunNomApe = "" ;
			initialize();
			executePrivate();
			aP1_FunNomApe=this.AV9FunNomApe;
		}

		public string executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_FunNomApe);
			return AV9FunNomApe ;
		}

		public void executeSubmit( int aP0_FunId ,
		                           out string aP1_FunNomApe )
		{
			pgetfunnomape objpgetfunnomape;
			objpgetfunnomape = new pgetfunnomape();
			objpgetfunnomape.AV8FunId = aP0_FunId;
			objpgetfunnomape.AV9FunNomApe = "" ;
			objpgetfunnomape.context.SetSubmitInitialConfig(context);
			objpgetfunnomape.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetfunnomape);
			aP1_FunNomApe=this.AV9FunNomApe;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetfunnomape)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00FN2 */
			pr_default.execute(0, new Object[] {AV8FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00FN2_A81FunId[0];
				A119FunNomApe = P00FN2_A119FunNomApe[0];
				AV9FunNomApe = StringUtil.Trim( A119FunNomApe);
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
			P00FN2_A81FunId = new int[1] ;
			P00FN2_A119FunNomApe = new string[] {""} ;
			A119FunNomApe = "";
			pr_default = new DataStoreProvider(context, new pgetfunnomape__default(),
				new Object[][] {
					new Object[] {
					P00FN2_A81FunId, P00FN2_A119FunNomApe
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8FunId ;
		private int A81FunId ;
		private string AV9FunNomApe ;
		private string A119FunNomApe ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP1_FunNomApe ;
		private IDataStoreProvider pr_default ;
		private int[] P00FN2_A81FunId ;
		private string[] P00FN2_A119FunNomApe ;
	}

	public class pgetfunnomape__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00FN2;
				prmP00FN2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00FN2", "SELECT [FunId], [FunNomApe] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FN2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					return;
			}
		}

	}

}
