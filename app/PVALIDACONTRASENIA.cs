/*
 * Checks a proposed password for an employee against configurable rules. It returns 1 or 0 in
 * ClaveValida plus newline-joined Spanish failure messages in Gx_msg. executePrivate hashes the
 * trimmed password with SHA256 and loads eight rule settings through pparln40. When the expiry
 * setting is 1 to 998, it compares that hash with the employee's stored hashes. Only when
 * ReqContSegura is 1 does it run the length, digit, lowercase, uppercase, special-character,
 * ascending-sequence and repetition checks. Every check runs even after an earlier failure, so all
 * messages are collected.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Dynamic;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs.genexuscryptography;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class pvalidacontrasenia : GXProcedure
	{

		public pvalidacontrasenia( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pvalidacontrasenia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// ClaveValida is zeroed here, but executePrivate sets it to 1 before any check, so 0 on
		/// return means at least one rule failed.
		/// </summary>
		public void execute( int aP0_FunId ,
							 string aP1_PwdAgFun ,
							 short aP2_ReqContSegura ,
							 out short aP3_ClaveValida ,
							 out string aP4_Gx_msg )
		{
			this.AV21FunId = aP0_FunId;
			this.AV20PwdAgFun = aP1_PwdAgFun;
			this.AV17ReqContSegura = aP2_ReqContSegura;
			this.AV8ClaveValida = 0 ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP3_ClaveValida=this.AV8ClaveValida;
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// The function-style entry returns the messages and exposes the validity flag as an out
		/// argument.
		/// </summary>
		public string executeUdp( int aP0_FunId ,
								  string aP1_PwdAgFun ,
								  short aP2_ReqContSegura ,
								  out short aP3_ClaveValida )
		{
			execute(aP0_FunId, aP1_PwdAgFun, aP2_ReqContSegura, out aP3_ClaveValida, out aP4_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// Validates on a thread-pool worker using a new instance. The out values come from this
		/// instance's fields, not from that background run.
		/// </summary>
		public void executeSubmit( int aP0_FunId ,
								   string aP1_PwdAgFun ,
								   short aP2_ReqContSegura ,
								   out short aP3_ClaveValida ,
								   out string aP4_Gx_msg )
		{
			pvalidacontrasenia objpvalidacontrasenia;
			objpvalidacontrasenia = new pvalidacontrasenia();
			objpvalidacontrasenia.AV21FunId = aP0_FunId;
			objpvalidacontrasenia.AV20PwdAgFun = aP1_PwdAgFun;
			objpvalidacontrasenia.AV17ReqContSegura = aP2_ReqContSegura;
			objpvalidacontrasenia.AV8ClaveValida = 0 ;
			objpvalidacontrasenia.Gx_msg = "" ;
			objpvalidacontrasenia.context.SetSubmitInitialConfig(context);
			objpvalidacontrasenia.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalidacontrasenia);
			aP3_ClaveValida=this.AV8ClaveValida;
			aP4_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pvalidacontrasenia)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs a failure of the background run and rethrows it on the worker thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The password starts as valid; each failing check below clears this flag and appends
			// its message.
			AV8ClaveValida = 1;
			// The raw argument is kept untrimmed for the character checks, while the hash and the
			// length check use the trimmed text.
			AV22ClaveIngresada = AV20PwdAgFun;
			AV35ClaveIngresadaHash = AV36Hashing.dohash("SHA256", StringUtil.Trim( AV20PwdAgFun));
			Gx_msg = "";
			// Each pparln40 call passes "FENNOVAN" and a parameter code, and the value left in the
			// fourth ref argument becomes that rule's setting. A setting of 0 switches its rule
			// off in the checks below.
			GXt_char1 = "FENNOVAN";
			GXt_char2 = "LONGCONTRA";
			GXt_int3 = 0;
			new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV14LongContrasenia) ;
			GXt_char4 = "FENNOVAN";
			GXt_char5 = "MINDIGNUM";
			GXt_int6 = 0;
			new pparln40(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV18ReqMinDigNum) ;
			GXt_char7 = "FENNOVAN";
			GXt_char8 = "MINCARALFA";
			GXt_int9 = 0;
			new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV10CntDigAlfabeticos) ;
			GXt_char10 = "FENNOVAN";
			GXt_char11 = "COMBMAYMIN";
			GXt_int12 = 0;
			new pparln40(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV11CombMayMin) ;
			GXt_char13 = "FENNOVAN";
			GXt_char14 = "REQCARESP";
			GXt_int15 = 0;
			new pparln40(context ).execute( ref  GXt_char13, ref  GXt_char14, ref  GXt_int15, ref  AV16ReqCarEspecial) ;
			GXt_char16 = "FENNOVAN";
			GXt_char17 = "CONTSECUEN";
			GXt_int18 = 0;
			new pparln40(context ).execute( ref  GXt_char16, ref  GXt_char17, ref  GXt_int18, ref  AV13ControlaSecuencia) ;
			GXt_char19 = "FENNOVAN";
			GXt_char20 = "REPCARAC";
			GXt_int21 = 0;
			new pparln40(context ).execute( ref  GXt_char19, ref  GXt_char20, ref  GXt_int21, ref  AV15RepetirCaracter) ;
			GXt_char22 = "FENNOVAN";
			GXt_char23 = "CONTRACADU";
			GXt_int24 = 0;
			new pparln40(context ).execute( ref  GXt_char22, ref  GXt_char23, ref  GXt_int24, ref  AV12ContraCaducidad) ;
			// The history check runs only for expiry settings 1 to 998; 0, negatives and 999 or
			// more skip it. It runs whether or not ReqContSegura is 1.
			if ( ( AV12ContraCaducidad > 0 ) && ( AV12ContraCaducidad < 999 ) )
			{
				/* Using cursor P00612 */
				pr_default.execute(0, new Object[] {AV21FunId});
				// Walks the employee's stored hashes until status 101, treated as end of data. The
				// first match adds the reuse message once and stops the scan.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A81FunId = P00612_A81FunId[0];
					A1231PwdAgFun = P00612_A1231PwdAgFun[0];
					AV34ClaveHistoricaHash = A1231PwdAgFun;
					// This is an exact string comparison, so a stored value matches only if it
					// equals the SHA256 hash of the trimmed password.
					if ( StringUtil.StrCmp(AV34ClaveHistoricaHash, AV35ClaveIngresadaHash) == 0 )
					{
						// A line break is added only when a message already exists, so messages
						// are joined one per line with no leading break. Every message below uses
						// the same pattern.
						if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
						{
							Gx_msg += StringUtil.NewLine( );
						}
						Gx_msg += "La contraseña ingresada ya fue utilizada anteriormente.";
						AV8ClaveValida = 0;
						if (true) break;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			// Only the value 1 enables the strength rules. Any other value skips them and leaves
			// only the history result.
			if ( AV17ReqContSegura == 1 )
			{
				if ( AV14LongContrasenia > 0 )
				{
					// Length is counted on the trimmed password. For example, "  abc  " counts as
					// 3 and fails a minimum of 5.
					if ( StringUtil.Len( StringUtil.Trim( AV22ClaveIngresada)) < AV14LongContrasenia )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
						{
							Gx_msg += StringUtil.NewLine( );
						}
						Gx_msg = Gx_msg + "La contraseña no puede tener menos de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV14LongContrasenia), 10, 0)) + " caracteres de longitud.";
						AV8ClaveValida = 0;
					}
				}
				AV26Contador = 0;
				if ( AV18ReqMinDigNum > 0 )
				{
					AV24i = 1;
					// Counts ASCII digits (codes 48 to 57) anywhere in the password. For example,
					// "abc12" gives 2, which fails a minimum of 3.
					while ( AV24i <= StringUtil.Len( AV22ClaveIngresada) )
					{
						AV25C = StringUtil.Substring( AV22ClaveIngresada, AV24i, 1);
						AV27Ret = StringUtil.Asc( AV25C);
						if ( ( AV27Ret >= 48 ) && ( AV27Ret <= 57 ) )
						{
							AV26Contador = (int)(AV26Contador+1);
						}
						AV24i = (short)(AV24i+1);
					}
					if ( AV26Contador < AV18ReqMinDigNum )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
						{
							Gx_msg += StringUtil.NewLine( );
						}
						Gx_msg = Gx_msg + "La contraseña ingresada debe contener " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18ReqMinDigNum), 10, 0)) + " caracteres números.";
						AV8ClaveValida = 0;
					}
				}
				AV29HayMinusculas = 0;
				// Any positive setting requires only one ASCII lowercase letter (codes 97 to 122).
				// The count is compared with zero, not with the setting.
				if ( AV10CntDigAlfabeticos > 0 )
				{
					AV24i = 1;
					while ( AV24i <= StringUtil.Len( AV22ClaveIngresada) )
					{
						AV25C = StringUtil.Substring( AV22ClaveIngresada, AV24i, 1);
						AV27Ret = StringUtil.Asc( AV25C);
						if ( ( AV27Ret >= 97 ) && ( AV27Ret <= 122 ) )
						{
							AV29HayMinusculas = (short)(AV29HayMinusculas+1);
						}
						AV24i = (short)(AV24i+1);
					}
					if ( AV29HayMinusculas == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
						{
							Gx_msg += StringUtil.NewLine( );
						}
						Gx_msg += "La contraseña ingresada debe contener al menos un caracter en minúscula.";
						AV8ClaveValida = 0;
					}
				}
				AV28HayMayusculas = 0;
				AV29HayMinusculas = 0;
				// Any positive setting requires at least one ASCII uppercase letter (codes 65 to
				// 90).
				if ( AV11CombMayMin > 0 )
				{
					AV24i = 1;
					while ( AV24i <= StringUtil.Len( AV22ClaveIngresada) )
					{
						AV25C = StringUtil.Substring( AV22ClaveIngresada, AV24i, 1);
						AV27Ret = StringUtil.Asc( AV25C);
						if ( ( AV27Ret >= 65 ) && ( AV27Ret <= 90 ) )
						{
							AV28HayMayusculas = 1;
						}
						AV24i = (short)(AV24i+1);
					}
					if ( AV28HayMayusculas == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
						{
							Gx_msg += StringUtil.NewLine( );
						}
						Gx_msg += "La contraseña ingresada debe contener al menos un caracter en mayúsculas.";
						AV8ClaveValida = 0;
					}
				}
				// The doubled backslash in the literal is a single backslash, so it is one of the
				// accepted characters. Letters, digits and spaces are not in the set.
				AV30Caracteresespeciales = "!#$%&()*+,-./:;<=>?[\\]^_{|}@";
				AV31HayCaracterEspecial = 0;
				if ( AV16ReqCarEspecial > 0 )
				{
					AV24i = 1;
					while ( AV24i <= StringUtil.Len( AV22ClaveIngresada) )
					{
						AV25C = StringUtil.Substring( AV22ClaveIngresada, AV24i, 1);
						// StringSearch returns a 1-based position in the set, so any value above 0
						// means the character is special. The scan stops at the first one found.
						AV27Ret = StringUtil.StringSearch( AV30Caracteresespeciales, AV25C, 1);
						if ( AV27Ret > 0 )
						{
							AV31HayCaracterEspecial = 1;
							if (true) break;
						}
						AV24i = (short)(AV24i+1);
					}
					if ( AV31HayCaracterEspecial == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
						{
							Gx_msg += StringUtil.NewLine( );
						}
						Gx_msg += "La contraseña ingresada debe contener al menos un carácter especial. Los carácteres especiales soportados son !#$%&()*+,-./:;<=>?[\\]^_{|}@.";
						AV8ClaveValida = 0;
					}
				}
				// Tracks the current run of characters whose codes rise by exactly 1; a single
				// character counts as a run of 1.
				AV26Contador = 1;
				if ( AV13ControlaSecuencia > 0 )
				{
					AV24i = 1;
					while ( AV24i <= StringUtil.Len( AV22ClaveIngresada) )
					{
						AV25C = StringUtil.Substring( AV22ClaveIngresada, AV24i, 1);
						AV32x = (short)(AV24i+1);
						// The last character has no successor, so the counter keeps its value.
						if ( AV32x <= StringUtil.Len( AV22ClaveIngresada) )
						{
							AV33C1 = StringUtil.Substring( AV22ClaveIngresada, AV32x, 1);
							AV27Ret = StringUtil.Asc( AV25C);
							if ( AV27Ret + 1 == StringUtil.Asc( AV33C1) )
							{
								AV26Contador = (int)(AV26Contador+1);
							}
							else
							{
								AV26Contador = 1;
							}
						}
						// Five ascending characters trip this rule: "12345" raises the counter to
						// 2, 3, 4 and then 5 at the fourth position. The counter resets to 1 after
						// reporting, so "123456789" reports the message twice.
						if ( AV26Contador > 4 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
							{
								Gx_msg += StringUtil.NewLine( );
							}
							Gx_msg += "La contraseña ingresada no debe contener secuencias de mas de 4 carácteres o números consecutivos.";
							AV8ClaveValida = 0;
							AV26Contador = 1;
						}
						AV24i = (short)(AV24i+1);
					}
				}
				AV26Contador = 1;
				if ( AV15RepetirCaracter > 0 )
				{
					AV24i = 1;
					while ( AV24i <= StringUtil.Len( AV22ClaveIngresada) )
					{
						AV25C = StringUtil.Substring( AV22ClaveIngresada, AV24i, 1);
						// For each position, counts how many of the next four characters equal it.
						// The counter exceeds 4 only when all four match, meaning five identical
						// characters in a row such as "aaaaa". A run of six reports twice, once
						// from each of its first two positions.
						AV26Contador = 1;
						AV32x = (short)(AV24i+1);
						while ( AV32x <= AV24i + 4 )
						{
							if ( StringUtil.StrCmp(StringUtil.Substring( AV22ClaveIngresada, AV32x, 1), AV25C) == 0 )
							{
								AV26Contador = (int)(AV26Contador+1);
							}
							AV32x = (short)(AV32x+1);
						}
						if ( AV26Contador > 4 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_msg), "") != 0 )
							{
								Gx_msg += StringUtil.NewLine( );
							}
							// The message names the repeated character itself.
							Gx_msg = Gx_msg + "La contraseña ingresada no debe contener repetido el caracter " + AV25C + " mas de 4 veces consecutivas.";
							AV8ClaveValida = 0;
							AV26Contador = 1;
						}
						AV24i = (short)(AV24i+1);
					}
				}
			}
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

		/// <summary>
		/// Clears the work strings, creates the hashing object and builds the provider whose cursor
		/// 0 writes into the two P00612 buffers.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV22ClaveIngresada = "";
			AV35ClaveIngresadaHash = "";
			AV36Hashing = new SdtHashing(context);
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			GXt_char16 = "";
			GXt_char17 = "";
			GXt_char19 = "";
			GXt_char20 = "";
			GXt_char22 = "";
			GXt_char23 = "";
			scmdbuf = "";
			P00612_A81FunId = new int[1] ;
			P00612_A1231PwdAgFun = new string[] {""} ;
			A1231PwdAgFun = "";
			AV34ClaveHistoricaHash = "";
			AV25C = "";
			AV30Caracteresespeciales = "";
			AV33C1 = "";
			pr_default = new DataStoreProvider(context, new pvalidacontrasenia__default(),
				new Object[][] {
					new Object[] {
					P00612_A81FunId, P00612_A1231PwdAgFun
					}
				}
			);
			this.context.Gx_err = 0;
		}

		private short AV17ReqContSegura ;
		private short AV8ClaveValida ;
		private short GXt_int3 ;
		private short AV14LongContrasenia ;
		private short GXt_int6 ;
		private short AV18ReqMinDigNum ;
		private short GXt_int9 ;
		private short AV10CntDigAlfabeticos ;
		private short GXt_int12 ;
		private short AV11CombMayMin ;
		private short GXt_int15 ;
		private short AV16ReqCarEspecial ;
		private short GXt_int18 ;
		private short AV13ControlaSecuencia ;
		private short GXt_int21 ;
		private short AV15RepetirCaracter ;
		private short GXt_int24 ;
		private short AV12ContraCaducidad ;
		private short AV24i ;
		private short AV29HayMinusculas ;
		private short AV28HayMayusculas ;
		private short AV31HayCaracterEspecial ;
		private short AV32x ;
		private int AV21FunId ;
		private int A81FunId ;
		private int AV26Contador ;
		private int AV27Ret ;
		private string Gx_msg ;
		private string AV22ClaveIngresada ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string GXt_char13 ;
		private string GXt_char14 ;
		private string GXt_char16 ;
		private string GXt_char17 ;
		private string GXt_char19 ;
		private string GXt_char20 ;
		private string GXt_char22 ;
		private string GXt_char23 ;
		private string scmdbuf ;
		private string AV25C ;
		private string AV30Caracteresespeciales ;
		private string AV33C1 ;
		private string AV20PwdAgFun ;
		private string AV35ClaveIngresadaHash ;
		private string A1231PwdAgFun ;
		private string AV34ClaveHistoricaHash ;
		private SdtHashing AV36Hashing ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00612_A81FunId ;
		private string[] P00612_A1231PwdAgFun ;
		private short aP3_ClaveValida ;
		private string aP4_Gx_msg ;
	}

	/// <summary>
	/// Defines and reads the single cursor used by pvalidacontrasenia, which returns the stored
	/// password hashes for one FunId.
	/// </summary>
	public class pvalidacontrasenia__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the first getCursors call builds the definitions and every instance shares
		/// them afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00612;
				 prmP00612 = new Object[] {
				new ParDef("@AV21FunId",GXType.Int32,9,0)
				};
				// NOLOCK reads without waiting on other transactions' locks, so hashes written by
				// a transaction that has not yet committed can be returned.
				def= new CursorDef[] {
					new CursorDef("P00612", "SELECT [FunId], [PwdAgFun] FROM [FunSegAg] WITH (NOLOCK) WHERE [FunId] = @AV21FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00612,100, GxCacheFrequency.OFF,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row's FunId and PwdAgFun into slot 0 of the arrays registered in
		/// initialize. executePrivate then reads them as P00612_A81FunId[0] and
		/// P00612_A1231PwdAgFun[0].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public pvalidacontrasenia__default( ) : base()
		{
		}
	}

}
