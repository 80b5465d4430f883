/*
 * Turns an encrypted text into plain text by passing it to Decrypt64 together with a fixed key
 * literal, and hands the result back through an out parameter or a return value. Callers reach the
 * shared executePrivate in one of two ways: synchronously through execute or executeUdp, or on a
 * thread-pool worker through executeSubmit, which first builds a fresh instance. cleanup runs
 * right after the decryption on every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pdecryp64 : GXProcedure
	{
		public pdecryp64( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}
		/// <summary>
		/// Reuses the caller's context and marks the procedure as not main, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public pdecryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_textoEnc ,
		                     out String aP1_Texto )
		{
			this.AV9textoEnc = aP0_textoEnc;
			this.AV8Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV8Texto;
		}

		public String executeUdp( String aP0_textoEnc )
		{
			execute(aP0_textoEnc, out aP1_Texto);
			return AV8Texto ;
		}

		public void executeSubmit( String aP0_textoEnc ,
		                           out String aP1_Texto )
		{
			pdecryp64 objpdecryp64;
			objpdecryp64 = new pdecryp64();
			objpdecryp64.AV9textoEnc = aP0_textoEnc;
			objpdecryp64.AV8Texto = "" ;
			// Copies the submit settings from the calling context into the new instance's own
			// context before that instance runs on another thread.
			objpdecryp64.context.SetSubmitInitialConfig(context);
			objpdecryp64.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpdecryp64);
			aP1_Texto=this.AV8Texto;
		}

		private void executePrivateCatch( Object stateInfo )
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
			AV8Texto = Decrypt64( AV9textoEnc, "<DECRYPT64_KEY>") ;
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
			AV8Texto = "" ;
			 context.Gx_err = 0 ;
		}

		private String AV9textoEnc ;
		private String AV8Texto ;
		private String aP1_Texto ;
	}

}
