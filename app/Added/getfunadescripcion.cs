// Project procedure getfunadescripcion (absent from every part): reads the description of an employee attribute, written from its callers (024, 025, 029, 030).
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
	/// Returns the description of employee attribute FunAId (FunAtrib.FunADescri, e.g. the attribute
	/// that groups employees into shifts); empty when there is no such attribute.
	/// </summary>
	public class getfunadescripcion : GXProcedure
	{
		public getfunadescripcion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public getfunadescripcion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_FunAId ,
		                     out string aP1_FunADescri )
		{
			this.AV8FunAId = aP0_FunAId;
			this.AV9FunADescri = "" ;
			initialize();
			executePrivate();
			aP1_FunADescri=this.AV9FunADescri;
		}

		public string executeUdp( short aP0_FunAId )
		{
			execute(aP0_FunAId, out aP1_FunADescri);
			return AV9FunADescri ;
		}

		void executePrivate( )
		{
			AV9FunADescri = "";
			/* Using cursor P00FA2 */
			pr_default.execute(0, new Object[] {AV8FunAId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1205FunAId = P00FA2_A1205FunAId[0];
				A1215FunADescri = P00FA2_A1215FunADescri[0];
				AV9FunADescri = A1215FunADescri;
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
			P00FA2_A1205FunAId = new short[1] ;
			P00FA2_A1215FunADescri = new string[] {""} ;
			A1215FunADescri = "";
			pr_default = new DataStoreProvider(context, new getfunadescripcion__default(),
				new Object[][] {
					new Object[] {
					P00FA2_A1205FunAId, P00FA2_A1215FunADescri
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8FunAId ;
		private short A1205FunAId ;
		private string AV9FunADescri ;
		private string A1215FunADescri ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00FA2_A1205FunAId ;
		private string[] P00FA2_A1215FunADescri ;
		private string aP1_FunADescri ;
	}

	public class getfunadescripcion__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00FA2;
				prmP00FA2 = new Object[] {
				new ParDef("@AV8FunAId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00FA2", "SELECT [FunAId], [FunADescri] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunAId] = @AV8FunAId ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FA2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					return;
			}
		}

	}

}
