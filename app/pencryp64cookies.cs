/*
 * Encrypts a text with Encrypt64 and the key literal given in executePrivate, returning the
 * encoded result. execute runs inline, executeUdp returns the result directly, and executeSubmit
 * queues a fresh instance on the thread pool.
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
	public class pencryp64cookies : GXProcedure {
		public pencryp64cookies( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pencryp64cookies( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// textoEnc can be turned back into Texto only by Decrypt64 with this same key.
		/// </summary>
		public void execute( string aP0_Texto ,
		                     out string aP1_textoEnc )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		public string executeUdp( string aP0_Texto )
		{
			execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc ;
		}

		/// <summary>
		/// The out value is copied from this instance right after queuing, not from the background
		/// run.
		/// </summary>
		public void executeSubmit( string aP0_Texto ,
		                           out string aP1_textoEnc )
		{
			pencryp64cookies objpencryp64cookies;
			objpencryp64cookies = new pencryp64cookies();
			objpencryp64cookies.AV8Texto = aP0_Texto;
			objpencryp64cookies.AV9textoEnc = "" ;
			objpencryp64cookies.context.SetSubmitInitialConfig(context);
			objpencryp64cookies.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpencryp64cookies);
			aP1_textoEnc=this.AV9textoEnc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pencryp64cookies)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Any code that decrypts these values must use this same key; changing it leaves
			// values already issued unreadable.
			AV9textoEnc = Encrypt64( AV8Texto, "YOUR_COOKIE_ENCRYPTION_KEY_HERE") ;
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
			// Only the output is reset; Texto keeps the value execute stored before calling
			// initialize.
			AV9textoEnc = "";
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_textoEnc ;
	}

}
