/*
 * Encrypts one text with Encrypt64 and a fixed key. The work runs either synchronously through
 * execute or executeUdp, or on a thread-pool copy through executeSubmit. Each path calls
 * initialize before executePrivate, which computes the result and then runs cleanup.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public class pencryp64 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public pencryp64( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the caller's connections open.
		/// </summary>
		public pencryp64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		private void executePrivate( )
		{
			AV9textoEnc = Encrypt64( AV8Texto ,  "ENCRYPTION_KEY_PLACEHOLDER" );
			cleanup();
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

		public string executeUdp( string aP0_Texto )
		{
			// aP1_textoEnc is only a target for the out argument; the result is read back from
			// AV9textoEnc.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpencryp64);
			// The queued copy runs later on its own fields, so this returns this instance's
			// AV9textoEnc, not the copy's result.
			aP1_textoEnc=this.AV9textoEnc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pencryp64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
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

		private void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9textoEnc = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9textoEnc ;
		private string aP1_textoEnc ;
	}

}
