/*
 * Decides whether a sign-in for an email address and company base may go ahead, and on success
 * stores a login object in the web session. The main procedure runs a chain of checks:
 * configuration parameters, the two version levels, an employee lookup by UPN, further validation
 * procedures and a tmp folder check. It then fills the global object, writes it to the session
 * through set_sdtglobal, sets a cookie and writes an audit entry. The steps pass state through
 * instance fields: AV13mal holds "N" until some check fails and sets it to "S", and returnInSub is
 * tested after each subroutine call. The remaining classes supply the SQL cursors, read and write
 * the session object under the key "global", and return the process base directory.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// All inputs, intermediate values and the result live in fields, and initialize resets them at
	/// the start of each execute call.
	/// </summary>
	public class pvalidologinentraid : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
		/// the connections it opened.
		/// </summary>
		public pvalidologinentraid( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pvalidologinentraid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the inputs, clears the result, resets the fields through initialize, runs the
		/// checks and copies AV9isOkLogin to the out parameter, so the result stays false unless
		/// executePrivate sets it.
		/// </summary>
		public void execute( string aP0_email ,
							  string aP1_base ,
							 out bool aP2_isOkLogin )
		{
			this.AV8email = aP0_email;
			this.AV11base = aP1_base;
			this.AV9isOkLogin = false ;
			initialize();
			executePrivate();
			aP2_isOkLogin=this.AV9isOkLogin;
		}

		/// <summary>
		/// Passes the aP2_isOkLogin field as the out target only to satisfy the signature, and
		/// returns the AV9isOkLogin field.
		/// </summary>
		public bool executeUdp(  string aP0_email ,
								 string aP1_base )
		{
			execute(aP0_email, aP1_base, out aP2_isOkLogin);
			return AV9isOkLogin ;
		}

		/// <summary>
		/// Runs a new instance on the thread pool and returns at once, so the out value copied here
		/// comes from this instance's AV9isOkLogin, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_email ,
									 string aP1_base ,
									out bool aP2_isOkLogin )
		{
			pvalidologinentraid objpvalidologinentraid;
			objpvalidologinentraid = new pvalidologinentraid();
			objpvalidologinentraid.AV8email = aP0_email;
			objpvalidologinentraid.AV11base = aP1_base;
			objpvalidologinentraid.AV9isOkLogin = false ;
			objpvalidologinentraid.context.SetSubmitInitialConfig(context);
			objpvalidologinentraid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalidologinentraid);
			aP2_isOkLogin=this.AV9isOkLogin;
		}

		/// <summary>
		/// Writes any exception from the background run to the event log under "Design" and then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pvalidologinentraid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Starts optimistic, with the result true and AV13mal "N", and clears the ids, counters
		/// and global object through S141. Each failed check sets AV13mal to "S", and the later
		/// steps run only while it is still "N".
		/// </summary>
		void executePrivate( )
		{
			AV9isOkLogin = true;
			AV13mal = "N";
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// Reads the "VARIOS"/"Aplicacion" parameter into Gx_msg and upper-cases it before
			// comparing it with "GEN", so "gen" passes and any other value fails.
			GXt_char1 = "VARIOS";
			GXt_char2 = "Aplicacion";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  Gx_msg) ;
			if ( StringUtil.StrCmp(StringUtil.Upper( Gx_msg), "GEN") != 0 )
			{
				Gx_msg = "Usuario, contraseña o empresa incorrecta";
				new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV42Pgmname, 20);
				AV13mal = "S";
			}
			else
			{
				GXt_char2 = "VARIOS";
				GXt_char1 = "ESTADO";
				GXt_int3 = 0;
				new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  Gx_msg) ;
				// This comparison does not upper-case the value, so only the exact text
				// "Convirtiendo" blocks the login.
				if ( StringUtil.StrCmp(Gx_msg, "Convirtiendo") == 0 )
				{
					Gx_msg = "No es posible acceder ahora porque los datos están siendo convertidos. Por favor intente nuevamente dentro de unos minutos.";
					// Adds the client's remote address in front of the message before it is
					// logged.
					Gx_msg = " IP: " + context.GetRemoteAddress() + " - " + Gx_msg;
					new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV42Pgmname, 20);
					AV13mal = "S";
					AV15ErrorGeneral = "S";
				}
				else
				{
					// Reads the company version, and anything below 60 fails. For example, 59.5
					// fails and 60 passes.
					GXt_decimal4 = AV14version;
					new pgetversionempresa(context ).execute( out  GXt_decimal4) ;
					AV14version = GXt_decimal4;
					if ( AV14version < Convert.ToDecimal(60) )
					{
						Gx_msg = "Esta versión de Gente Autogestión no es compatible con el nivel de la base de datos. Solicite asistencia a un Administrador.";
						Gx_msg = " IP: " + context.GetRemoteAddress() + " - " + Gx_msg;
						new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV42Pgmname, 20);
						AV13mal = "S";
						AV15ErrorGeneral = "S";
					}
					// Runs only if the version check passed, and reads the VERGENWEB value into
					// the same AV14version field, so the company version is overwritten. A value
					// below 3 fails.
					if ( StringUtil.StrCmp(AV13mal, "N") == 0 )
					{
						GXt_char2 = "VARIOS";
						GXt_char1 = "VERGENWEB";
						GXt_int3 = 0;
						new pparlns(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV14version) ;
						if ( AV14version < Convert.ToDecimal(3) )
						{
							Gx_msg = "Esta versión de Gente Autogestión no puede utilizarse con datos de GenteWeb de versión anterior a 3.";
							Gx_msg = " IP: " + context.GetRemoteAddress() + " - " + Gx_msg;
							new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV42Pgmname, 20);
							AV13mal = "S";
							AV15ErrorGeneral = "S";
						}
					}
				}
			}
			// If any configuration check failed, the result is false and the employee lookup is
			// skipped entirely.
			if ( StringUtil.StrCmp(AV13mal, "S") == 0 )
			{
				this.AV9isOkLogin = false ;
			}
			else
			{
				// S111 leaves AV18FunId at 0 when no employee row matches the email, which sends
				// control to the generic failure branch below.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				if ( AV18FunId > 0 )
				{
					if ( StringUtil.StrCmp(AV13mal, "N") == 0 )
					{
						// validaci gets the employee id, and any nonzero AV12retN fails the login
						// without logging a message.
						new validaci(context ).execute(  AV18FunId, out  AV12retN) ;
						if ( AV12retN != 0 )
						{
							AV13mal = "S";
							AV9isOkLogin = false;
						}
					}
					if ( StringUtil.StrCmp(AV13mal, "N") == 0 )
					{
						// ctrlempresas checks the company base, and a nonzero AV12retN fails the
						// login and logs the message it returned.
						new ctrlempresas(context ).execute(  AV11base, out  AV12retN, out  Gx_msg) ;
						if ( AV12retN != 0 )
						{
							AV13mal = "S";
							new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV42Pgmname, 20);
							AV9isOkLogin = false;
						}
					}
					if ( StringUtil.StrCmp(AV13mal, "N") == 0 )
					{
						// Builds the path as the application base directory followed by "\tmp",
						// and creates the folder if it is missing. A nonzero ErrCode after
						// creation fails the login.
						GXt_char2 = "";
						new getpathapplication(context ).execute( out  GXt_char2) ;
						AV20directory.Source = GXt_char2 + "\\tmp";
						if ( ! AV20directory.Exists() )
						{
							AV20directory.Create();
							if ( AV20directory.ErrCode != 0 )
							{
								Gx_msg = "Error al crear la carpeta tmp en la carpeta de la aplicación: " + AV20directory.ErrDescription;
								AV13mal = "S";
								new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV42Pgmname, 20);
								AV9isOkLogin = false;
							}
						}
					}
					// The access data step in S121 runs only if every earlier check left the
					// result true.
					if ( AV9isOkLogin )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					// No active employee matched the email, so a generic failure message is
					// logged.
					Gx_msg = "Usuario, contraseña o empresa incorrecta";
					AV13mal = "S";
					AV9isOkLogin = false;
					new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV42Pgmname, 20);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Cursor 0 returns the employees whose UPN equals the email and whose FunActEgr is A, B, E
		/// or G, ordered by FunId. Each row overwrites AV18FunId, so with several matches the
		/// highest id wins: rows 12 and 40 give AV18FunId 40 and AV19Contador 2.
		/// </summary>
		protected void S111( )
		{
			/* Sub_Validar registro */
			returnInSub = false;
			AV18FunId = 0;
			/* Using cursor P00BE2 */
			pr_default.execute(0, new Object[] {AV8email});
			// The loop reads rows until the cursor status is 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1498FunUsuUpn = P00BE2_A1498FunUsuUpn[0];
				n1498FunUsuUpn = P00BE2_n1498FunUsuUpn[0];
				A118FunActEgr = P00BE2_A118FunActEgr[0];
				n118FunActEgr = P00BE2_n118FunActEgr[0];
				A81FunId = P00BE2_A81FunId[0];
				AV18FunId = A81FunId;
				AV19Contador = (short)(AV19Contador+1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Fills the session's global object and saves it. It then sets the cookie and runs the
		/// audit step.
		/// </summary>
		protected void S121( )
		{
			/* Sub_Access Data */
			returnInSub = false;
			// AV12retN still holds the value from ctrlempresas, and it was 0 for control to reach
			// this point.
			if ( AV12retN == 0 )
			{
				AV21SdtGlobal.gxTpr_Alive = true;
				AV21SdtGlobal.gxTpr_Usuario = StringUtil.Trim( AV8email);
				AV21SdtGlobal.gxTpr_Funid = AV18FunId;
				GXt_char2 = "";
				new pgetfunnomape(context ).execute(  AV18FunId, out  GXt_char2) ;
				AV21SdtGlobal.gxTpr_Funnomape = GXt_char2;
				AV21SdtGlobal.gxTpr_Conexion = 4;
				AV21SdtGlobal.gxTpr_Base = AV11base;
				// The object is passed by reference, so pleeempresaversion can add to or change
				// its fields before the session write.
				new pleeempresaversion(context ).execute( ref  AV21SdtGlobal) ;
				// Takes the last 10 characters of the workstation string. For example, a length of
				// 25 gives start 16, which covers positions 16 to 25.
				AV22start = (short)(StringUtil.Len( GXUtil.WrkSt( context))-10+1);
				AV21SdtGlobal.gxTpr_Terid = StringUtil.Substring( GXUtil.WrkSt( context), AV22start, 10);
				AV21SdtGlobal.gxTpr_Logged = true;
				GXt_char2 = "Humano";
				// The "Humano" call returns the module flags as a string of characters. Position 1
				// set to "S" enables Rgfichafuncional and position 2 enables Rgevaldesempenio, so
				// "SN" gives true and then false.
				new prglgap(context ).execute(  "L", ref  GXt_char2, ref  AV23CantUsuAct, ref  AV24CantUsuAdi, ref  AV25TiempoMinAct, ref  AV26FechaTope, ref  AV27Adicionales, ref  AV28Modulos) ;
				AV21SdtGlobal.gxTpr_Rgfichafuncional = false;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV28Modulos, 1, 1), "S") == 0 )
				{
					AV21SdtGlobal.gxTpr_Rgfichafuncional = true;
				}
				AV21SdtGlobal.gxTpr_Rgevaldesempenio = false;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV28Modulos, 2, 1), "S") == 0 )
				{
					AV21SdtGlobal.gxTpr_Rgevaldesempenio = true;
				}
				GXt_char2 = "Gente";
				GXt_int3 = 0;
				GXt_int5 = 0;
				GXt_int6 = 0;
				GXt_char1 = "";
				// The "Gente" call passes throwaway temporaries for the counts and extras, and
				// only AV29ModulosGEN is used: positions 5 and 6 drive Rgplanlicencia and
				// Rgcontacto. AV26FechaTope is overwritten by this call.
				new prglgap(context ).execute(  "L", ref  GXt_char2, ref  GXt_int3, ref  GXt_int5, ref  GXt_int6, ref  AV26FechaTope, ref  GXt_char1, ref  AV29ModulosGEN) ;
				AV21SdtGlobal.gxTpr_Rgplanlicencia = false;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV29ModulosGEN, 5, 1), "S") == 0 )
				{
					AV21SdtGlobal.gxTpr_Rgplanlicencia = true;
				}
				AV21SdtGlobal.gxTpr_Rgcontacto = false;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV29ModulosGEN, 6, 1), "S") == 0 )
				{
					AV21SdtGlobal.gxTpr_Rgcontacto = true;
				}
				AV21SdtGlobal.gxTpr_Aplicacion = "A";
				GXt_char2 = "CONFAG";
				GXt_char1 = "PERMISOS";
				GXt_int6 = 0;
				new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int6, ref  AV30PermisosAG) ;
				AV21SdtGlobal.gxTpr_Permisosag = AV30PermisosAG;
				// The object is serialized into the session at this moment, so every field must be
				// set before this call. Later changes to AV21SdtGlobal are not stored.
				new set_sdtglobal(context ).execute( ref  AV21SdtGlobal) ;
				// The cookie expires at midnight 30 days after today, for example today plus 30
				// days with the time reset to 00:00.
				AV31Fecha = Gx_date;
				GXt_dtime7 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV31Fecha, 30));
				new guardarcookie(context ).execute(  "SAICOAGCK2",  AV11base,  GXt_dtime7,  true) ;
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
			// If a failure was flagged, S141 resets the in-memory globals, but the copy already
			// written to the session is not touched.
			if ( StringUtil.StrCmp(AV13mal, "S") == 0 )
			{
				/* Execute user subroutine: S141 */
				S141 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Zeroes the ids and counters and replaces the global object with a fresh instance.
		/// Running it first means AV19Contador in S111 counts from 0.
		/// </summary>
		protected void S141( )
		{
			/* Sub_Initialize globals */
			returnInSub = false;
			AV18FunId = 0;
			AV37AuxOpcion2 = 0;
			AV36AuxOpcion3 = 0;
			AV35Conexion = 0;
			AV19Contador = 0;
			AV21SdtGlobal = new SdtsdtGlobal(context);
		}

		/// <summary>
		/// Writes audit entry 26, then checks whether personal data maintenance is enabled and
		/// confirmation is required. Every branch ends with the result set to true.
		/// </summary>
		protected void S131( )
		{
			/* Sub_Audit */
			returnInSub = false;
			Gx_msg = "Ingreso a Autogestión. Usuario " + StringUtil.Trim( AV8email) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21SdtGlobal.gxTpr_Funid), 9, 0)) + " " + StringUtil.Trim( AV21SdtGlobal.gxTpr_Funnomape) + ", Empresa " + StringUtil.Trim( AV11base);
			GXt_int6 = 26;
			new pauditoriaw(context ).execute( ref  GXt_int6, ref  Gx_msg) ;
			GXt_char2 = "CONFAG";
			GXt_char1 = "MANDATPERS";
			GXt_int5 = 0;
			new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int5, ref  AV32MantDatosPersonales) ;
			if ( StringUtil.StrCmp(AV32MantDatosPersonales, "S") == 0 )
			{
				GXt_char2 = "CONFAG";
				GXt_char1 = "REQCODATPE";
				GXt_int6 = 0;
				new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int6, ref  AV33ReqConfDatPers) ;
				// A nonzero REQCODATPE value triggers a read of the employee's last personal data
				// update date.
				if ( AV33ReqConfDatPers != 0 )
				{
					/* Execute user subroutine: S151 */
					S151 ();
					if (returnInSub) return;
					AV9isOkLogin = true;
				}
				else
				{
					AV9isOkLogin = true;
				}
			}
			else
			{
				AV9isOkLogin = true;
			}
		}

		/// <summary>
		/// Cursor 1 selects the row for the FunId already stored in the global object. The loop
		/// breaks after the first row, so at most one date is copied into AV34FunFecUltActDatPers.
		/// </summary>
		protected void S151( )
		{
			/* 'OBTENER FECHA ULTIMA ACTUALIZACION DE DATOS PERSONALES' Routine */
			returnInSub = false;
			/* Using cursor P00BE3 */
			pr_default.execute(1, new Object[] {AV21SdtGlobal.gxTpr_Funid});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81FunId = P00BE3_A81FunId[0];
				A1273FunFecUltA = P00BE3_A1273FunFecUltA[0];
				AV34FunFecUltActDatPers = A1273FunFecUltA;
				break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Connections are closed only when this object created its own context.
		/// </summary>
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
		/// Resets every field, then binds the cursor buffers: one-element arrays that getResults
		/// fills with the current row.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV42Pgmname = "";
			AV13mal = "";
			AV15ErrorGeneral = "";
			AV20directory = new GxDirectory(context.GetPhysicalPath());
			scmdbuf = "";
			P00BE2_A1498FunUsuUpn = new string[] {""} ;
			P00BE2_n1498FunUsuUpn = new bool[] {false} ;
			P00BE2_A118FunActEgr = new string[] {""} ;
			P00BE2_n118FunActEgr = new bool[] {false} ;
			P00BE2_A81FunId = new int[1] ;
			A1498FunUsuUpn = "";
			A118FunActEgr = "";
			AV21SdtGlobal = new SdtsdtGlobal(context);
			AV26FechaTope = DateTime.MinValue;
			AV27Adicionales = "";
			AV28Modulos = "";
			AV29ModulosGEN = "";
			AV30PermisosAG = "";
			AV31Fecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			GXt_dtime7 = (DateTime)(DateTime.MinValue);
			AV32MantDatosPersonales = "";
			GXt_char2 = "";
			GXt_char1 = "";
			P00BE3_A81FunId = new int[1] ;
			P00BE3_A1273FunFecUltA = new DateTime[] {DateTime.MinValue} ;
			A1273FunFecUltA = DateTime.MinValue;
			AV34FunFecUltActDatPers = DateTime.MinValue;
			// The order of the arrays in each inner array must match the buf indexes used in
			// getResults for that cursor.
			pr_default = new DataStoreProvider(context, new pvalidologinentraid__default(),
				new Object[][] {
					new Object[] {
					P00BE2_A1498FunUsuUpn, P00BE2_n1498FunUsuUpn, P00BE2_A118FunActEgr, P00BE2_n118FunActEgr, P00BE2_A81FunId
					}
					, new Object[] {
					P00BE3_A81FunId, P00BE3_A1273FunFecUltA
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// AV42Pgmname is the source name attached to every log entry written by this
			// procedure.
			AV42Pgmname = "pValidoLoginEntraID";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the return code of validaci and then ctrlempresas, and S121 reads it later.
		/// </summary>
		private short AV12retN ;
		private short AV19Contador ;
		private short AV22start ;
		private short AV23CantUsuAct ;
		private short AV24CantUsuAdi ;
		private short AV25TiempoMinAct ;
		private short GXt_int3 ;
		private short AV37AuxOpcion2 ;
		private short AV36AuxOpcion3 ;
		private short AV35Conexion ;
		private short GXt_int5 ;
		private short GXt_int6 ;
		private short AV33ReqConfDatPers ;
		/// <summary>
		/// Set to 0 by S141 and S111, and holds the matched employee id afterwards. A value of 0
		/// means no match.
		/// </summary>
		private int AV18FunId ;
		private int A81FunId ;
		/// <summary>
		/// Holds the company version first and then the VERGENWEB value.
		/// </summary>
		private decimal AV14version ;
		private decimal GXt_decimal4 ;
		private string AV11base ;
		private string Gx_msg ;
		private string AV42Pgmname ;
		/// <summary>
		/// Holds "N" or "S". Most checks run only while it is "N".
		/// </summary>
		private string AV13mal ;
		private string AV15ErrorGeneral ;
		private string scmdbuf ;
		private string A118FunActEgr ;
		private string AV27Adicionales ;
		private string AV28Modulos ;
		private string AV29ModulosGEN ;
		private string AV30PermisosAG ;
		private string AV32MantDatosPersonales ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private DateTime GXt_dtime7 ;
		private DateTime AV26FechaTope ;
		private DateTime AV31Fecha ;
		private DateTime Gx_date ;
		private DateTime A1273FunFecUltA ;
		private DateTime AV34FunFecUltActDatPers ;
		private bool AV9isOkLogin ;
		/// <summary>
		/// Set to false by each subroutine, and tested after the subroutine calls in executePrivate
		/// and S121.
		/// </summary>
		private bool returnInSub ;
		private bool n1498FunUsuUpn ;
		private bool n118FunActEgr ;
		private string AV8email ;
		private string A1498FunUsuUpn ;
		private GxDirectory AV20directory ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00BE2_A1498FunUsuUpn ;
		private bool[] P00BE2_n1498FunUsuUpn ;
		private string[] P00BE2_A118FunActEgr ;
		private bool[] P00BE2_n118FunActEgr ;
		private int[] P00BE2_A81FunId ;
		private int[] P00BE3_A81FunId ;
		private DateTime[] P00BE3_A1273FunFecUltA ;
		private bool aP2_isOkLogin ;
		private SdtsdtGlobal AV21SdtGlobal ;
	}

	/// <summary>
	/// Defines the two SQL cursors used by the login procedure and copies each fetched row into its
	/// buffers.
	/// </summary>
	public class pvalidologinentraid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so all instances build the definitions once and then share them.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00BE2;
				 // The single parameter for cursor 0 is the email, declared as an NVarChar of
				 // length 100.
				 prmP00BE2 = new Object[] {
				 new ParDef("@AV8email",GXType.NVarChar,100,0)
				 };
				 Object[] prmP00BE3;
				 prmP00BE3 = new Object[] {
				 new ParDef("@AV21SdtGlobal__Funid",GXType.Int32,9,0)
				 };
				 // Cursor 0 finds active employees by UPN. Cursor 1 reads the last update date for
				 // one employee id.
				 def= new CursorDef[] {
					new CursorDef("P00BE2", "SELECT [FunUsuUpn], [FunActEgr], [FunId] FROM [Funciona] WITH (NOLOCK) WHERE ([FunActEgr] = 'A' or [FunActEgr] = 'B' or [FunActEgr] = 'E' or [FunActEgr] = 'G') AND ([FunUsuUpn] = @AV8email) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BE2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00BE3", "SELECT [FunId], [FunFecUltA] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV21SdtGlobal__Funid ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BE3,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer, using 1-based column indexes. For
		/// cursor 0 it also records whether the UPN and FunActEgr columns were null, and
		/// getString(2, 1) reads FunActEgr as one character.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 1);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((int[]) buf[4])[0] = rslt.getInt(3);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						return;
			}
		}

	}

	/// <summary>
	/// Saves a global object into the web session as XML under the key "global", where
	/// get_sdtglobal reads it back.
	/// </summary>
	public class set_sdtglobal : GXProcedure
	{
		public set_sdtglobal( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public set_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Takes the object by reference and hands the same reference back after it has been
		/// written.
		/// </summary>
		public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal ;
		}

		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal objset_sdtglobal;
			objset_sdtglobal = new set_sdtglobal();
			objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
			objset_sdtglobal.context.SetSubmitInitialConfig(context);
			objset_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objset_sdtglobal);
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The session stores the serialized XML text, so later changes to the object are not
			// reflected until this runs again.
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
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
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV9WebSession ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

	/// <summary>
	/// Rebuilds the global object from the XML stored in the session under "global".
	/// </summary>
	public class get_sdtglobal : GXProcedure
	{
		public get_sdtglobal( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The new object created here is replaced by another new instance in initialize, and that
		/// second instance is the one that gets filled and returned.
		/// </summary>
		public void execute(out SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			execute(out aP0_SdtGlobal);
			return AV9SdtGlobal ;
		}

		public void executeSubmit(out SdtsdtGlobal aP0_SdtGlobal )
		{
			get_sdtglobal objget_sdtglobal;
			objget_sdtglobal = new get_sdtglobal();
			objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			objget_sdtglobal.context.SetSubmitInitialConfig(context);
			objget_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objget_sdtglobal);
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((get_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Deserializes into the instance created in initialize.
			AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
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
			AV9SdtGlobal = new SdtsdtGlobal(context);
			AV8Session = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV8Session ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV9SdtGlobal ;
	}

	/// <summary>
	/// Returns the current application domain's base directory. The login procedure appends "\tmp"
	/// to it.
	/// </summary>
	public class getpathapplication : GXProcedure
	{
		public getpathapplication( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public getpathapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The path starts empty and is filled in by executePrivate.
		/// </summary>
		public void execute(out string aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public string executeUdp( )
		{
			execute(out aP0_Path);
			return AV8Path ;
		}

		public void executeSubmit(out string aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Takes the value from AppDomain.CurrentDomain.BaseDirectory as is, with no further
			// changes.
			AV8Path = System.AppDomain.CurrentDomain.BaseDirectory;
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
			AV8Path = "";
			context.Gx_err = 0;
		}

		private string AV8Path ;
		private string aP0_Path ;
	}

}
