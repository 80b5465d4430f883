// Project procedure pleefuncio (absent from every part): reads an employee's name, written from its caller tcronogramas (042).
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
	/// Returns the name (Funciona.FunApeNom) of employee FunId; empty when there is no such employee.
	/// </summary>
	public class pleefuncio : GXProcedure
	{
		public pleefuncio( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pleefuncio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     out string aP1_FunApeNom )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9FunApeNom = "" ;
			initialize();
			executePrivate();
			aP1_FunApeNom=this.AV9FunApeNom;
		}

		public string executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_FunApeNom);
			return AV9FunApeNom ;
		}

		void executePrivate( )
		{
			AV9FunApeNom = "";
			/* Using cursor P00LF2 */
			pr_default.execute(0, new Object[] {AV8FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00LF2_A81FunId[0];
				A84FunApeNom = P00LF2_A84FunApeNom[0];
				AV9FunApeNom = A84FunApeNom;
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
			P00LF2_A81FunId = new int[1] ;
			P00LF2_A84FunApeNom = new string[] {""} ;
			A84FunApeNom = "";
			pr_default = new DataStoreProvider(context, new pleefuncio__default(),
				new Object[][] {
					new Object[] {
					P00LF2_A81FunId, P00LF2_A84FunApeNom
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8FunId ;
		private int A81FunId ;
		private string AV9FunApeNom ;
		private string A84FunApeNom ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00LF2_A81FunId ;
		private string[] P00LF2_A84FunApeNom ;
		private string aP1_FunApeNom ;
	}

	public class pleefuncio__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00LF2;
				prmP00LF2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00LF2", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LF2,1, GxCacheFrequency.OFF ,false,true )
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
