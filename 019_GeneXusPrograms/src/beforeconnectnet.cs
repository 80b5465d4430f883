/*
 * Fills in the user, password and server of a database connection just before it opens, taking
 * them from a global settings object loaded with get_sdtglobal. When that object has no server
 * yet, the values are first read from configuration keys, passed through pdecryp64 and trimmed,
 * then re-encoded with pencryp64 and saved back with set_sdtglobal. Either way, the stored user
 * and password go through pdecryp64 right before being applied, and the database name is chosen
 * from the data store's Id. The caller sees the changes on the same data store object it passed
 * in.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class beforeconnectnet : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public beforeconnectnet()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Used when called from another program; because IsMain is false, cleanup leaves the
		/// shared context's connections open.
		/// </summary>
		public beforeconnectnet( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Works on the caller's data store: its connection fields are set in place and the
		/// reference is copied back afterwards.
		/// </summary>
		public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			this.AV11DBConnection = aP0_DBConnection;
			initialize();
			executePrivate();
			aP0_DBConnection=this.AV11DBConnection;
		}

		public GeneXus.Data.ADO.GxDataStore executeUdp( GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			execute(ref aP0_DBConnection);
			return AV11DBConnection ;
		}

		/// <summary>
		/// Runs a new instance on the thread pool with the submitting context's settings; the
		/// caller does not wait for the connection to be filled in.
		/// </summary>
		public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			beforeconnectnet objbeforeconnectnet;
			objbeforeconnectnet = new beforeconnectnet();
			objbeforeconnectnet.AV11DBConnection = aP0_DBConnection;
			objbeforeconnectnet.context.SetSubmitInitialConfig(context);
			objbeforeconnectnet.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnectnet);
			aP0_DBConnection=this.AV11DBConnection;
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log and rethrown on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((beforeconnectnet)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV15sdtGlobal) ;
			// A blank or whitespace-only server means the settings are not loaded yet, so they are
			// read from configuration and saved with set_sdtglobal.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV15sdtGlobal.gxTpr_Servidor), "") == 0 )
			{
				new leegenteini(context ).execute(  "servidor", out  AV14valor, out  AV13retN) ;
				// A nonzero AV13retN from the server read takes the else branch below and leaves
				// the global settings unchanged.
				if ( AV13retN == 0 )
				{
					// Colons become commas, e.g. "host:1433" becomes "host,1433", the form later
					// written after Server= in the connection string.
					AV15sdtGlobal.gxTpr_Servidor = StringUtil.StringReplace( AV14valor, ":", ",");
					new leegenteini(context ).execute(  "usuario", out  AV14valor, out  AV13retN) ;
					GXt_char1 = AV14valor;
					new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
					AV14valor = GXt_char1;
					// Keeps up to 100 characters starting at position 3 of the pdecryp64 result,
					// dropping what comes before it.
					AV14valor = StringUtil.Substring( AV14valor, 3, 100);
					AV15sdtGlobal.gxTpr_Usuariobd = AV14valor;
					new leegenteini(context ).execute(  "contraseña", out  AV14valor, out  AV13retN) ;
					// When the first password key reads back blank, the other spelling of the key
					// is tried, and its result is used even if it is also blank.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14valor)) )
					{
						new leegenteini(context ).execute(  "contrasenia", out  AV14valor, out  AV13retN) ;
					}
					GXt_char1 = AV14valor;
					new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
					AV14valor = GXt_char1;
					AV14valor = StringUtil.Substring( AV14valor, 3, 100);
					AV15sdtGlobal.gxTpr_Contraseniabd = AV14valor;
					GXt_char1 = "";
					// Both values are re-encoded before saving so the stored settings have the
					// form that the pdecryp64 calls after this block expect.
					new pencryp64(context ).execute(  AV15sdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
					AV15sdtGlobal.gxTpr_Usuariobd = GXt_char1;
					GXt_char1 = "";
					new pencryp64(context ).execute(  AV15sdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
					AV15sdtGlobal.gxTpr_Contraseniabd = GXt_char1;
					new set_sdtglobal(context ).execute( ref  AV15sdtGlobal) ;
				}
				else
				{
					Gx_msg = "Error: No existe el archivo gente.ini o no se puede acceder.";
					new debug(context ).execute(  Gx_msg) ;
					GX_msglist.addItem(Gx_msg);
				}
			}
			// Runs on every call, whether the settings were just loaded or were already present,
			// turning the stored values into what is put on the connection.
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV15sdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
			AV15sdtGlobal.gxTpr_Usuariobd = GXt_char1;
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV15sdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
			AV15sdtGlobal.gxTpr_Contraseniabd = GXt_char1;
			// Ids other than DEFAULT, MASTER and TELLAVIO_MASTER leave the database name empty.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "DEFAULT") == 0 )
			{
				AV9base = AV15sdtGlobal.gxTpr_Base;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "MASTER") == 0 )
				{
					AV9base = "master";
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "TELLAVIO_MASTER") == 0 )
					{
						AV9base = "TELLAVIO_MASTER";
					}
				}
			}
			AV11DBConnection.Connection.UserId = AV15sdtGlobal.gxTpr_Usuariobd;
			AV11DBConnection.Connection.UserPassword = AV15sdtGlobal.gxTpr_Contraseniabd;
			// Example: base "ventas" and server "host:1433" give
			// "Database=ventas;Server=host,1433;". The replace is repeated here because settings
			// that skipped the loading block may still hold a colon.
			AV11DBConnection.Connection.Data = "Database="+AV9base+";Server="+StringUtil.StringReplace( AV15sdtGlobal.gxTpr_Servidor, ":", ",")+";";
			AV11DBConnection.Connection.ShowPrompt = 2;
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, so a shared context keeps its
		/// connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working fields and the context error code; execute calls it before
		/// executePrivate, so every run starts from empty values.
		/// </summary>
		public override void initialize( )
		{
			AV15sdtGlobal = new SdtsdtGlobal(context);
			AV14valor = "";
			Gx_msg = "";
			GXt_char1 = "";
			AV9base = "";
			context.Gx_err = 0;
		}

		private short AV13retN ;
		private string AV14valor ;
		private string Gx_msg ;
		private string GXt_char1 ;
		private string AV9base ;
		private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
		private GeneXus.Data.ADO.GxDataStore AV11DBConnection ;
		private SdtsdtGlobal AV15sdtGlobal ;
	}

}
