/*
 * Builds a path by taking the application base directory from getpathapplication and appending
 * "PublicTempStorage" with no separator added. The nested procedure gets this instance's context,
 * so it is not main and does not close connections. Only this instance's cleanup does that, and
 * only when it is main. The call order matches the other procedures: initialize, then
 * executePrivate, then the copy to the out parameter.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class gettemp : GeneXus.Procedure.GXProcedure
	{
		public gettemp( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}
		public gettemp( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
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

		protected void executePrivate( )
		{
			GXt_char1 = AV8tmp;
			// The out argument overwrites GXt_char1, so the value seeded from AV8tmp is never
			// read.
			new getpathapplication(context ).execute( out  GXt_char1) ;
			// For a base directory of "/srv/app/" the result is "/srv/app/PublicTempStorage".
			AV8tmp = GXt_char1+"PublicTempStorage";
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
