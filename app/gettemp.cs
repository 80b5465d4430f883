/*
 * Returns a folder path made by appending "PublicTempStorage" to the text returned by
 * getpathapplication. Nothing is put between the two parts, so "/app/" gives
 * "/app/PublicTempStorage". No data store is touched, and cleanup only closes connections when
 * this instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class gettemp : GXProcedure
	{
		public gettemp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}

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

		/// <summary>
		/// Returns the path directly; aP0_tmp is a field that serves only as the out target.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_tmp);
			return AV8tmp ;
		}

		/// <summary>
		/// Queues a fresh instance and returns at once with this instance's empty value, not the
		/// queued result.
		/// </summary>
		public void executeSubmit( out string aP0_tmp )
		{
			gettemp objgettemp;
			objgettemp = new gettemp();
			objgettemp.AV8tmp = "" ;
			objgettemp.context.SetSubmitInitialConfig(context);
			objgettemp.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgettemp);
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
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The preset value is replaced, because the call fills GXt_char1 through an out
			// parameter.
			GXt_char1 = AV8tmp;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV8tmp = GXt_char1 + "PublicTempStorage";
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
			AV8tmp = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8tmp ;
		private string GXt_char1 ;
		private string aP0_tmp ;
	}

}
