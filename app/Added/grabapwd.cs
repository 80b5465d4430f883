// Project procedure grabapwd (absent from every part): stores an employee's password hash and date in Funciona, written from its callers.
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
	/// Stores the self-service password of employee FunId. Mode 2 (a new password mailed by
	/// enviaclavenueva, given in clear) stores its SHA256 hash as the temporary password FunPwdAgAu,
	/// leaving the current one valid. Modes 1 (signed in with the temporary password) and 3 (signed in
	/// with the current one) get a stored hash: it becomes FunPwdAG and the temporary one is dropped.
	/// The password date FunPwdFech is set to the date given in every mode.
	/// </summary>
	public class grabapwd : GXProcedure
	{
		public grabapwd( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public grabapwd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     string aP1_Pwd ,
		                     DateTime aP2_PwdFecha ,
		                     short aP3_Modo )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9Pwd = aP1_Pwd;
			this.AV10PwdFecha = aP2_PwdFecha;
			this.AV11Modo = aP3_Modo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_FunId ,
		                           string aP1_Pwd ,
		                           DateTime aP2_PwdFecha ,
		                           short aP3_Modo )
		{
			grabapwd objgrabapwd;
			objgrabapwd = new grabapwd();
			objgrabapwd.AV8FunId = aP0_FunId;
			objgrabapwd.AV9Pwd = aP1_Pwd;
			objgrabapwd.AV10PwdFecha = aP2_PwdFecha;
			objgrabapwd.AV11Modo = aP3_Modo;
			objgrabapwd.context.SetSubmitInitialConfig(context);
			objgrabapwd.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgrabapwd);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((grabapwd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00GP2 */
			pr_default.execute(0, new Object[] {AV8FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00GP2_A81FunId[0];
				A1089FunPwdAG = P00GP2_A1089FunPwdAG[0];
				n1089FunPwdAG = P00GP2_n1089FunPwdAG[0];
				A1240FunPwdAgAu = P00GP2_A1240FunPwdAgAu[0];
				n1240FunPwdAgAu = P00GP2_n1240FunPwdAgAu[0];
				A1238FunPwdFech = P00GP2_A1238FunPwdFech[0];
				n1238FunPwdFech = P00GP2_n1238FunPwdFech[0];
				if ( AV11Modo == 2 )
				{
					A1240FunPwdAgAu = AV12Hashing.dohash("SHA256", StringUtil.Trim( AV9Pwd));
					n1240FunPwdAgAu = false;
				}
				else
				{
					A1089FunPwdAG = AV9Pwd;
					n1089FunPwdAG = false;
					A1240FunPwdAgAu = "";
					n1240FunPwdAgAu = true;
				}
				A1238FunPwdFech = AV10PwdFecha;
				n1238FunPwdFech = false;
				/* Using cursor P00GP3 */
				pr_default.execute(1, new Object[] {n1089FunPwdAG, A1089FunPwdAG, n1240FunPwdAgAu, A1240FunPwdAgAu, n1238FunPwdFech, A1238FunPwdFech, A81FunId});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Funciona") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("grabapwd",pr_default);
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
			P00GP2_A81FunId = new int[1] ;
			P00GP2_A1089FunPwdAG = new string[] {""} ;
			P00GP2_n1089FunPwdAG = new bool[] {false} ;
			P00GP2_A1240FunPwdAgAu = new string[] {""} ;
			P00GP2_n1240FunPwdAgAu = new bool[] {false} ;
			P00GP2_A1238FunPwdFech = new DateTime[] {DateTime.MinValue} ;
			P00GP2_n1238FunPwdFech = new bool[] {false} ;
			A1089FunPwdAG = "";
			A1240FunPwdAgAu = "";
			A1238FunPwdFech = DateTime.MinValue;
			AV12Hashing = new GeneXus.Programs.genexuscryptography.SdtHashing(context);
			pr_default = new DataStoreProvider(context, new grabapwd__default(),
				new Object[][] {
					new Object[] {
					P00GP2_A81FunId, P00GP2_A1089FunPwdAG, P00GP2_n1089FunPwdAG, P00GP2_A1240FunPwdAgAu, P00GP2_n1240FunPwdAgAu, P00GP2_A1238FunPwdFech, P00GP2_n1238FunPwdFech
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11Modo ;
		private int AV8FunId ;
		private int A81FunId ;
		private string AV9Pwd ;
		private string scmdbuf ;
		private string A1089FunPwdAG ;
		private string A1240FunPwdAgAu ;
		private bool n1089FunPwdAG ;
		private bool n1240FunPwdAgAu ;
		private bool n1238FunPwdFech ;
		private DateTime AV10PwdFecha ;
		private DateTime A1238FunPwdFech ;
		private GeneXus.Programs.genexuscryptography.SdtHashing AV12Hashing ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00GP2_A81FunId ;
		private string[] P00GP2_A1089FunPwdAG ;
		private bool[] P00GP2_n1089FunPwdAG ;
		private string[] P00GP2_A1240FunPwdAgAu ;
		private bool[] P00GP2_n1240FunPwdAgAu ;
		private DateTime[] P00GP2_A1238FunPwdFech ;
		private bool[] P00GP2_n1238FunPwdFech ;
	}

	public class grabapwd__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00GP2;
				prmP00GP2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				Object[] prmP00GP3;
				prmP00GP3 = new Object[] {
				new ParDef("@FunPwdAG",GXType.VarChar,512,0){Nullable=true} ,
				new ParDef("@FunPwdAgAu",GXType.VarChar,512,0){Nullable=true} ,
				new ParDef("@FunPwdFech",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00GP2", "SELECT [FunId], [FunPwdAG], [FunPwdAgAu], [FunPwdFech] FROM [Funciona] WITH (UPDLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GP2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00GP3", "UPDATE [Funciona] SET [FunPwdAG]=@FunPwdAG, [FunPwdAgAu]=@FunPwdAgAu, [FunPwdFech]=@FunPwdFech  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GP3)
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
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
			}
		}

	}

}
