/*
 * Encrypts a string with Encrypt64 under a key held as a literal in executePrivate and returns the
 * encoded text. To read the output back, Decrypt64 has to be given this same key. initialize
 * clears only the output, so the input copied in by execute or executeSubmit survives until
 * executePrivate uses it.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pencryp64 : GXProcedure
	{
		public pencryp64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine") ;
		}

		public pencryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Texto ,
							 out string aP1_textoEnc )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9textoEnc = "" ;
			initialize();
			executePrivate();
			aP1_textoEnc=this.AV9textoEnc;
		}

		/// <summary>
		/// Returns the encoded text directly instead of filling an out parameter.
		/// </summary>
		public string executeUdp( string aP0_Texto )
		{
			execute(aP0_Texto, out aP1_textoEnc);
			return AV9textoEnc ;
		}

		public void executeSubmit( string aP0_Texto ,
								   out string aP1_textoEnc )
		{
			pencryp64 objpencryp64;
			objpencryp64 = new pencryp64();
			objpencryp64.AV8Texto = aP0_Texto;
			objpencryp64.AV9textoEnc = "" ;
			objpencryp64.context.SetSubmitInitialConfig(context);
			objpencryp64.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpencryp64);
				aP1_textoEnc=this.AV9textoEnc;
		}

		/// <summary>
		/// Any failure of a queued run is logged under the "Design" source and rethrown on the pool
		/// thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pencryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Every caller shares this one literal key, so changing it changes the output for the
			// same input and stops earlier output from decrypting under the new key.
			AV9textoEnc = this.Encrypt64( AV8Texto, "<ENCRYPTION_KEY>");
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
			AV9textoEnc = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_textoEnc ;
	}

}
