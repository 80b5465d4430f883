// Project procedure pgetfuncamcon (absent from every part): the employee's forced-password-change flag (FunCamCon) by FunId, written from its callers.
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
	/// Returns the forced-password-change flag of the employee FunId (Funciona.FunCamCon, set to "S" by
	/// psetforzarcambiocontra); "N" when the flag is empty or there is no such employee.
	/// </summary>
	public class pgetfuncamcon : GXProcedure
	{
		public pgetfuncamcon( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetfuncamcon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     out string aP1_FunCamCon )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9FunCamCon = "" ;
			initialize();
			executePrivate();
			aP1_FunCamCon=this.AV9FunCamCon;
		}

		public string executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_FunCamCon);
			return AV9FunCamCon ;
		}

		public void executeSubmit( int aP0_FunId ,
		                           out string aP1_FunCamCon )
		{
			pgetfuncamcon objpgetfuncamcon;
			objpgetfuncamcon = new pgetfuncamcon();
			objpgetfuncamcon.AV8FunId = aP0_FunId;
			objpgetfuncamcon.AV9FunCamCon = "" ;
			objpgetfuncamcon.context.SetSubmitInitialConfig(context);
			objpgetfuncamcon.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetfuncamcon);
			aP1_FunCamCon=this.AV9FunCamCon;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetfuncamcon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV9FunCamCon = "N";
			/* Using cursor P00FC2 */
			pr_default.execute(0, new Object[] {AV8FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00FC2_A81FunId[0];
				A1492FunCamCon = P00FC2_A1492FunCamCon[0];
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1492FunCamCon)) )
				{
					AV9FunCamCon = StringUtil.Trim( A1492FunCamCon);
				}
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
			P00FC2_A81FunId = new int[1] ;
			P00FC2_A1492FunCamCon = new string[] {""} ;
			A1492FunCamCon = "";
			pr_default = new DataStoreProvider(context, new pgetfuncamcon__default(),
				new Object[][] {
					new Object[] {
					P00FC2_A81FunId, P00FC2_A1492FunCamCon
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8FunId ;
		private int A81FunId ;
		private string AV9FunCamCon ;
		private string A1492FunCamCon ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP1_FunCamCon ;
		private IDataStoreProvider pr_default ;
		private int[] P00FC2_A81FunId ;
		private string[] P00FC2_A1492FunCamCon ;
	}

	public class pgetfuncamcon__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00FC2;
				prmP00FC2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00FC2", "SELECT [FunId], [FunCamCon] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FC2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
			}
		}

	}

}
