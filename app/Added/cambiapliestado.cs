// Project procedure cambiapliestado (absent from every part): sets the state of a leave of the plan, written from its callers (029).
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
	/// Gives the leave PLiCorrel of employee FunId's employment FunAL (PlanLice) the state PLiEstado
	/// (the supervisor's screen confirms with "CO"). Nothing happens when there is no such leave.
	/// </summary>
	public class cambiapliestado : GXProcedure
	{
		public cambiapliestado( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public cambiapliestado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     short aP1_FunAL ,
		                     long aP2_PLiCorrel ,
		                     string aP3_PLiEstado )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9FunAL = aP1_FunAL;
			this.AV10PLiCorrel = aP2_PLiCorrel;
			this.AV11PLiEstado = aP3_PLiEstado;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00CP2 */
			pr_default.execute(0, new Object[] {AV8FunId, AV9FunAL, AV10PLiCorrel});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00CP2_A81FunId[0];
				A82FunAL = P00CP2_A82FunAL[0];
				A1299PLiCorrel = P00CP2_A1299PLiCorrel[0];
				A1305PLiEstado = P00CP2_A1305PLiEstado[0];
				A1305PLiEstado = AV11PLiEstado;
				/* Using cursor P00CP3 */
				pr_default.execute(1, new Object[] {A1305PLiEstado, A81FunId, A82FunAL, A1299PLiCorrel});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("PlanLice") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("cambiapliestado",pr_default);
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
			P00CP2_A81FunId = new int[1] ;
			P00CP2_A82FunAL = new short[1] ;
			P00CP2_A1299PLiCorrel = new long[1] ;
			P00CP2_A1305PLiEstado = new string[] {""} ;
			A1305PLiEstado = "";
			pr_default = new DataStoreProvider(context, new cambiapliestado__default(),
				new Object[][] {
					new Object[] {
					P00CP2_A81FunId, P00CP2_A82FunAL, P00CP2_A1299PLiCorrel, P00CP2_A1305PLiEstado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9FunAL ;
		private short A82FunAL ;
		private int AV8FunId ;
		private int A81FunId ;
		private long AV10PLiCorrel ;
		private long A1299PLiCorrel ;
		private string AV11PLiEstado ;
		private string A1305PLiEstado ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00CP2_A81FunId ;
		private short[] P00CP2_A82FunAL ;
		private long[] P00CP2_A1299PLiCorrel ;
		private string[] P00CP2_A1305PLiEstado ;
	}

	public class cambiapliestado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CP2;
				prmP00CP2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV9FunAL",GXType.Int16,4,0) ,
				new ParDef("@AV10PLiCorrel",GXType.Decimal,10,0)
				};
				Object[] prmP00CP3;
				prmP00CP3 = new Object[] {
				new ParDef("@PLiEstado",GXType.NChar,2,0) ,
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@FunAL",GXType.Int16,4,0) ,
				new ParDef("@PLiCorrel",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00CP2", "SELECT [FunId], [FunAL], [PLiCorrel], [PLiEstado] FROM [PlanLice] WITH (UPDLOCK) WHERE [FunId] = @AV8FunId and [FunAL] = @AV9FunAL and [PLiCorrel] = @AV10PLiCorrel ORDER BY [FunId], [FunAL], [PLiCorrel] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CP2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00CP3", "UPDATE [PlanLice] SET [PLiEstado]=@PLiEstado  WHERE [FunId] = @FunId AND [FunAL] = @FunAL AND [PLiCorrel] = @PLiCorrel", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CP3)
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
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					return;
			}
		}

	}

}
