/*
 * Builds the path of a temporary storage folder by taking the application path from
 * getpathapplication and appending the fixed folder name PublicTempStorage. execute runs this
 * synchronously on the caller's context, while executeSubmit queues the same work on a thread-pool
 * thread using a separate instance with its own context.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	// Procedimiento para retonar un valor Temporal.
	public class gettemp : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: creates and owns its own context, so IsMain is true and cleanup closes
		/// that context's connections.
		/// </summary>
		public gettemp( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested use: runs on the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gettemp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_tmp )
		{
			this.AV8tmp = "" ;
			initialize();
			executePrivate();
			aP0_tmp=this.AV8tmp;
		}

		public string executeUdp( )
		{
			execute(out aP0_tmp);
			return AV8tmp ;
		}

		public void executeSubmit( out string aP0_tmp )
		{
			gettemp objgettemp;
			objgettemp = new gettemp();
			objgettemp.AV8tmp = "" ;
			objgettemp.context.SetSubmitInitialConfig(context);
			objgettemp.initialize();
			// The worker runs executePrivate on the new instance; an exception there is written to
			// the event log and rethrown on the pool thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgettemp);
			aP0_tmp=this.AV8tmp;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gettemp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			GXt_char1 = AV8tmp ;
			new GeneXus.Programs.getpathapplication(context ).execute( out  GXt_char1) ;
			// The suffix is appended as is, with no separator added, so a returned path X becomes
			// XPublicTempStorage.
			AV8tmp = GXt_char1 + "PublicTempStorage" ;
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
			AV8tmp = "" ;
			GXt_char1 = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8tmp ;
		private string GXt_char1 ;
		private string aP0_tmp ;
	}

}
