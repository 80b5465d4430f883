// Project procedure tlicidlicenciaanual (absent from every part): gives the annual leave's type, written from its callers (027, 029).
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
	/// Returns the id of the annual leave's type: the first leave type (TiposLic, by id) whose
	/// TLicTipo is "LA"; empty when there is none.
	/// </summary>
	public class tlicidlicenciaanual : GXProcedure
	{
		public tlicidlicenciaanual( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public tlicidlicenciaanual( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out string aP0_TLicId )
		{
			this.AV8TLicId = "" ;
			initialize();
			executePrivate();
			aP0_TLicId=this.AV8TLicId;
		}

		public string executeUdp( )
		{
			execute(out aP0_TLicId);
			return AV8TLicId ;
		}

		void executePrivate( )
		{
			AV8TLicId = "";
			/* Using cursor P00TA2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1310TLicTipo = P00TA2_A1310TLicTipo[0];
				A1300TLicId = P00TA2_A1300TLicId[0];
				AV8TLicId = StringUtil.Trim( A1300TLicId);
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
			P00TA2_A1310TLicTipo = new string[] {""} ;
			P00TA2_A1300TLicId = new string[] {""} ;
			A1310TLicTipo = "";
			A1300TLicId = "";
			pr_default = new DataStoreProvider(context, new tlicidlicenciaanual__default(),
				new Object[][] {
					new Object[] {
					P00TA2_A1310TLicTipo, P00TA2_A1300TLicId
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TLicId ;
		private string A1310TLicTipo ;
		private string A1300TLicId ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00TA2_A1310TLicTipo ;
		private string[] P00TA2_A1300TLicId ;
		private string aP0_TLicId ;
	}

	public class tlicidlicenciaanual__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00TA2;
				prmP00TA2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00TA2", "SELECT TOP 1 [TLicTipo], [TLicId] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicTipo] = 'LA' ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TA2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getString(2, 5);
					return;
			}
		}

	}

}
