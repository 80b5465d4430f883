/*
 * Decodes an encoded text with Decrypt64 and a key literal written in executePrivate, returning
 * the plain text through the out argument. It runs no queries, and cleanup closes connections only
 * when the instance created its own context.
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
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class pdecryp64 : GXProcedure
	{

		public pdecryp64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pdecryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the encoded text in, runs initialize and executePrivate, then hands the decoded
		/// text back through the out argument.
		/// </summary>
		public void execute( string aP0_textoEnc ,
							 out string aP1_Texto )
		{
			this.AV9textoEnc = aP0_textoEnc;
			this.AV8Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV8Texto;
		}

		public string executeUdp( string aP0_textoEnc )
		{
			execute(aP0_textoEnc, out aP1_Texto);
			return AV8Texto ;
		}

		/// <summary>
		/// Decodes on a thread-pool worker using a new instance. The out argument is read from this
		/// instance's AV8Texto, not from the background result.
		/// </summary>
		public void executeSubmit( string aP0_textoEnc ,
								   out string aP1_Texto )
		{
			pdecryp64 objpdecryp64;
			objpdecryp64 = new pdecryp64();
			objpdecryp64.AV9textoEnc = aP0_textoEnc;
			objpdecryp64.AV8Texto = "" ;
			objpdecryp64.context.SetSubmitInitialConfig(context);
			objpdecryp64.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdecryp64);
			aP1_Texto=this.AV8Texto;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdecryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Because the key is a literal, a value encoded under any other key will not decode to
			// its text here.
			AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>") ;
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
			AV8Texto = "";
			this.context.Gx_err = 0;
		}

		private string AV9textoEnc ;
		private string AV8Texto ;
		private string aP1_Texto ;
	}

}
