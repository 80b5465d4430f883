/*
 * Checks a login password for employee FunId against two stored SHA-256 hashes and records which
 * of them matched. The employee's Funciona row supplies a current hash, an auxiliary hash and a
 * password date. A missing row, or a hash that matches neither stored value, gives ret 1 and a
 * fixed error message. A match with the current hash calls grabapwd with mode 3. A match with the
 * auxiliary hash calls grabapwd with mode 1 and then plgcontrasenia with action "G". ret stays 0
 * whenever a hash matched.
 */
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
	public class pvalidagrabacontrasenialogin : GXProcedure
	{
		public pvalidagrabacontrasenialogin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pvalidagrabacontrasenialogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     string aP1_UsuContra ,
		                     out short aP2_ret ,
		                     out string aP3_MensajeError )
		{
			this.AV11FunId = aP0_FunId;
			this.AV18UsuContra = aP1_UsuContra;
			this.AV16ret = 0 ;
			this.AV14MensajeError = "" ;
			initialize();
			executePrivate();
			aP2_ret=this.AV16ret;
			aP3_MensajeError=this.AV14MensajeError;
		}

		public string executeUdp( int aP0_FunId ,
		                          string aP1_UsuContra ,
		                          out short aP2_ret )
		{
			execute(aP0_FunId, aP1_UsuContra, out aP2_ret, out aP3_MensajeError) ;
			return AV14MensajeError ;
		}

		public void executeSubmit( int aP0_FunId ,
		                           string aP1_UsuContra ,
		                           out short aP2_ret ,
		                           out string aP3_MensajeError )
		{
			pvalidagrabacontrasenialogin objpvalidagrabacontrasenialogin;
			objpvalidagrabacontrasenialogin = new pvalidagrabacontrasenialogin();
			objpvalidagrabacontrasenialogin.AV11FunId = aP0_FunId;
			objpvalidagrabacontrasenialogin.AV18UsuContra = aP1_UsuContra;
			objpvalidagrabacontrasenialogin.AV16ret = 0 ;
			objpvalidagrabacontrasenialogin.AV14MensajeError = "" ;
			objpvalidagrabacontrasenialogin.context.SetSubmitInitialConfig(context);
			objpvalidagrabacontrasenialogin.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpvalidagrabacontrasenialogin);
			aP2_ret=this.AV16ret;
			aP3_MensajeError=this.AV14MensajeError;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pvalidagrabacontrasenialogin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e); throw;
			}
		}

		void executePrivate( )
		{
			// The outputs are reset, so each run starts as a success with no message.
			AV14MensajeError = "" ;
			AV16ret = 0 ;
			// This flag becomes 1 when the row is read and stays 0 when FunId has no row.
			AV22GXLvl6 = 0 ;
			/* Using cursor P00AA2 */
			pr_default.execute(0, new Object[] {AV11FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00AA2_A81FunId[0] ;
				A1089FunPwdAG = P00AA2_A1089FunPwdAG[0] ;
				n1089FunPwdAG = P00AA2_n1089FunPwdAG[0] ;
				A1240FunPwdAgAu = P00AA2_A1240FunPwdAgAu[0] ;
				n1240FunPwdAgAu = P00AA2_n1240FunPwdAgAu[0] ;
				A1238FunPwdFech = P00AA2_A1238FunPwdFech[0] ;
				n1238FunPwdFech = P00AA2_n1238FunPwdFech[0] ;
				AV22GXLvl6 = 1 ;
				AV15PwdAgFun = A1089FunPwdAG ;
				AV13FunPwdAGAux = A1240FunPwdAgAu ;
				// The time of day is dropped, so the date passed on is midnight of the stored day.
				AV8PwdFecha = DateTimeUtil.ResetTime( A1238FunPwdFech ) ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV22GXLvl6 == 0 )
			{
				AV16ret = 1 ;
				// This is the same message given for a wrong password, so callers cannot tell a
				// missing employee from a bad password.
				AV14MensajeError = "Usuario, contraseña o empresa incorrecta" ;
				// cleanup runs here because the early return skips the call at the end.
				this.cleanup();
				if (true) return;
			}
			// The trimmed input is hashed and replaces the plain text in the field, so stored
			// values must be in the same dohash output form to compare equal.
			AV18UsuContra = AV19Hashing.dohash("SHA256", StringUtil.Trim( AV18UsuContra)) ;
			if ( ( StringUtil.StrCmp(AV18UsuContra, AV15PwdAgFun) != 0 ) )
			{
				// The auxiliary hash is checked only when the current hash differs.
				if ( ( StringUtil.StrCmp(AV18UsuContra, AV13FunPwdAGAux) != 0 ) )
				{
					AV16ret = 1 ;
					AV14MensajeError = "Usuario, contraseña o empresa incorrecta" ;
					this.cleanup();
					if (true) return;
				}
				else
				{
					// The auxiliary hash matched, so it is passed on with mode 1 and the stored
					// date.
					new grabapwd(context ).execute(  AV11FunId,  AV13FunPwdAGAux,  AV8PwdFecha,  1) ;
					// AV13FunPwdAGAux is passed in both ref positions, so whatever plgcontrasenia
					// writes to either one lands in the same field, and its message output
					// overwrites AV14MensajeError.
					new plgcontrasenia(context ).execute(  AV11FunId,  "G",  AV10ClaveValida, out  AV14MensajeError,  ref  AV13FunPwdAGAux,  ref  AV13FunPwdAGAux,  ref  AV8PwdFecha) ;
				}
			}
			else
			{
				// The current hash matched, so it is passed on with mode 3 and the stored date.
				new grabapwd(context ).execute(  AV11FunId,  AV15PwdAgFun,  AV8PwdFecha,  3) ;
			}
			this.cleanup();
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
			AV14MensajeError = "" ;
			scmdbuf = "" ;
			P00AA2_A81FunId = new int[1] ;
			P00AA2_A1089FunPwdAG = new string[] {""} ;
			P00AA2_n1089FunPwdAG = new bool[] {false} ;
			P00AA2_A1240FunPwdAgAu = new string[] {""} ;
			P00AA2_n1240FunPwdAgAu = new bool[] {false} ;
			P00AA2_A1238FunPwdFech = new DateTime[] {DateTime.MinValue} ;
			P00AA2_n1238FunPwdFech = new bool[] {false} ;
			A1089FunPwdAG = "" ;
			A1240FunPwdAgAu = "" ;
			A1238FunPwdFech = (DateTime)(DateTime.MinValue) ;
			AV15PwdAgFun = "" ;
			AV13FunPwdAGAux = "" ;
			AV8PwdFecha = DateTime.MinValue;
			AV19Hashing = new GeneXus.Programs.genexuscryptography.SdtHashing(context);
			// The buffers for cursor 0 are listed in column order, and each nullable column has a
			// value array followed by its null-flag array.
			pr_default = new DataStoreProvider(context, new pvalidagrabacontrasenialogin__default(),
				new Object[][] {
						new Object[] {
						P00AA2_A81FunId, P00AA2_A1089FunPwdAG, P00AA2_n1089FunPwdAG, P00AA2_A1240FunPwdAgAu, P00AA2_n1240FunPwdAgAu, P00AA2_A1238FunPwdFech, P00AA2_n1238FunPwdFech
						}
				}
			);
			context.Gx_err = 0 ;
		}

		private short AV16ret ;
		private short AV22GXLvl6 ;
		private short AV10ClaveValida ;
		private int AV11FunId ;
		private int A81FunId ;
		private string AV18UsuContra ;
		private string AV14MensajeError ;
		private string scmdbuf ;
		private DateTime AV8PwdFecha ;
		private DateTime A1238FunPwdFech ;
		private bool n1089FunPwdAG ;
		private bool n1240FunPwdAgAu ;
		private bool n1238FunPwdFech ;
		private string A1089FunPwdAG ;
		private string A1240FunPwdAgAu ;
		private string AV15PwdAgFun ;
		private string AV13FunPwdAGAux ;
		private GeneXus.Programs.genexuscryptography.SdtHashing AV19Hashing ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00AA2_A81FunId ;
		private string[] P00AA2_A1089FunPwdAG ;
		private bool[] P00AA2_n1089FunPwdAG ;
		private string[] P00AA2_A1240FunPwdAgAu ;
		private bool[] P00AA2_n1240FunPwdAgAu ;
		private DateTime[] P00AA2_A1238FunPwdFech ;
		private bool[] P00AA2_n1238FunPwdFech ;
		private short aP2_ret ;
		private string aP3_MensajeError ;
	}

	public class pvalidagrabacontrasenialogin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00AA2;
				 prmP00AA2 = new Object[] {
				 new ParDef("@AV11FunId",GXType.Int32,9,0)
				 };
				 // The only cursor selects one employee by FunId with NOLOCK.
				 def= new CursorDef[] {
					 new CursorDef("P00AA2", "SELECT [FunId], [FunPwdAG], [FunPwdAgAu], [FunPwdFech] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV11FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AA2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 2 to 4 each fill a value and then its wasNull flag, matching buffer
				// positions 1 to 6 at index 0.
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
