/*
 * Decrypts a base64 text with the key given in executePrivate and returns the plain text. execute
 * stores the input and clears the output, then initialize resets state. executePrivate calls
 * Decrypt64 once, and the result leaves through aP1_Texto, while executeUdp returns the same text
 * directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pdecryp64entraid : GXProcedure {
		public pdecryp64entraid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pdecryp64entraid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_textoEnc ,
							 out string aP1_Texto )
		{
			this.AV9textoEnc = aP0_textoEnc;
			this.AV8Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV8Texto;
		}

		/// <summary>
		/// Wraps execute so the decrypted text can be used as a return value; the field aP1_Texto
		/// only receives the out argument.
		/// </summary>
		public string executeUdp( string aP0_textoEnc )
		{
			execute(aP0_textoEnc, out aP1_Texto);
			return AV8Texto ;
		}

		/// <summary>
		/// Runs the decryption on a thread-pool thread with a new instance configured from this
		/// context. Exceptions on that thread are written to the event log and rethrown by
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_textoEnc ,
								   out string aP1_Texto )
		{
			pdecryp64entraid objpdecryp64entraid;
			objpdecryp64entraid = new pdecryp64entraid();
			objpdecryp64entraid.AV9textoEnc = aP0_textoEnc;
			objpdecryp64entraid.AV8Texto = "" ;
			objpdecryp64entraid.context.SetSubmitInitialConfig(context);
			objpdecryp64entraid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpdecryp64entraid);
			aP1_Texto=this.AV8Texto;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdecryp64entraid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV8Texto = Decrypt64( AV9textoEnc, "00000000000000000000000000000000");
			// cleanup closes the connections only when this instance was built as the main program
			// (IsMain), and then calls ExitApp.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Texto = "";
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_Texto ;
	}

}
