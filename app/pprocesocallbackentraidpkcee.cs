/*
 * Finishes an Entra ID PKCE sign-in callback and returns the signed-in user's email. It reads the
 * auth_code and auth_state cookies; both must be non-blank to go on. It then fetches the settings
 * JSON from obtenerjsonazurepkcee, passes it to processcallback and reads the email from the
 * wrapper's session token. isOkCallback is true only when that email is non-blank. If a cookie is
 * missing, the email is cleared, a log entry is written and isOkCallback stays false.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pprocesocallbackentraidpkcee : GXProcedure {
		public pprocesocallbackentraidpkcee( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pprocesocallbackentraidpkcee( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// No inputs: everything comes from the request's cookies and the settings JSON.
		/// </summary>
		public void execute( out bool aP0_isOkCallback ,
		                     out string aP1_emailEntra )
		{
			this.AV10isOkCallback = false ;
			this.AV9emailEntra = "" ;
			initialize();
			executePrivate();
			aP0_isOkCallback=this.AV10isOkCallback;
			aP1_emailEntra=this.AV9emailEntra;
		}

		/// <summary>
		/// Function-style form: the email is the return value, and the success flag comes back
		/// through the out parameter.
		/// </summary>
		public string executeUdp( out bool aP0_isOkCallback )
		{
			execute(out aP0_isOkCallback, out aP1_emailEntra);
			return AV9emailEntra ;
		}

		/// <summary>
		/// The out values are copied from this instance right after queuing, not from the
		/// background run.
		/// </summary>
		public void executeSubmit( out bool aP0_isOkCallback ,
		                           out string aP1_emailEntra )
		{
			pprocesocallbackentraidpkcee objpprocesocallbackentraidpkcee;
			objpprocesocallbackentraidpkcee = new pprocesocallbackentraidpkcee();
			objpprocesocallbackentraidpkcee.AV10isOkCallback = false ;
			objpprocesocallbackentraidpkcee.AV9emailEntra = "" ;
			objpprocesocallbackentraidpkcee.context.SetSubmitInitialConfig(context);
			objpprocesocallbackentraidpkcee.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpprocesocallbackentraidpkcee);
			aP0_isOkCallback=this.AV10isOkCallback;
			aP1_emailEntra=this.AV9emailEntra;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pprocesocallbackentraidpkcee)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The code and state are read from cookies, not from query parameters.
			AV8code = context.GetCookie( "auth_code");
			AV12state = context.GetCookie( "auth_state");
			// Blank means empty after trailing spaces are removed, so a cookie of "   " counts as
			// missing.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8code)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12state))) )
			{
				GXt_char1 = AV11json;
				new GeneXus.Programs.obtenerjsonazurepkcee(context ).execute( out  GXt_char1) ;
				AV11json = GXt_char1;
				// processcallback must run before the email is read, because the email is taken
				// from this same wrapper instance.
				AV14AuthPKCEEEntraIdAuthWrapper.processcallback(AV11json);
				AV9emailEntra = AV14AuthPKCEEEntraIdAuthWrapper.getuseremailfromsessiontoken();
				// Log level 5 here; the missing-cookie branch below logs at level 20.
				new GeneXus.Core.genexus.common.SdtLog(context ).write( "emailEntra " + StringUtil.Trim( AV9emailEntra), AV17Pgmname, 5);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9emailEntra)) )
				{
					AV10isOkCallback = true;
				}
				else
				{
					AV10isOkCallback = false;
				}
			}
			else
			{
				AV9emailEntra = "";
				Gx_msg = "Email vacio";
				new GeneXus.Core.genexus.common.SdtLog(context ).write( Gx_msg, AV17Pgmname, 20);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9emailEntra = "";
			AV8code = "";
			AV12state = "";
			AV11json = "";
			GXt_char1 = "";
			// A new wrapper is created on each initialize, so no token carries over between runs.
			AV14AuthPKCEEEntraIdAuthWrapper = new SdtAuthPKCEEEntraIdAuthWrapper(context);
			AV17Pgmname = "";
			Gx_msg = "";
			/* GeneXus formulas. */
			AV17Pgmname = "pProcesoCallbackEntraIdPKCEE";
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private string AV17Pgmname ;
		private string Gx_msg ;
		private bool AV10isOkCallback ;
		private string AV11json ;
		private string AV9emailEntra ;
		private string AV8code ;
		private string AV12state ;
		private bool aP0_isOkCallback ;
		private string aP1_emailEntra ;
		private SdtAuthPKCEEEntraIdAuthWrapper AV14AuthPKCEEEntraIdAuthWrapper ;
	}

}
