/*
 * Returns the application's base directory, read from AppDomain.CurrentDomain.BaseDirectory, as a
 * string. execute clears the result and runs initialize. It then runs executePrivate, which reads
 * the directory and calls cleanup, and finally copies the value to the out parameter; executeUdp
 * returns the same value directly. executeSubmit instead queues a new instance on the thread pool
 * and copies this instance's own field to its out parameter.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getpathapplication : GeneXus.Procedure.GXProcedure
	{
		public getpathapplication( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Marks this instance as the owner of the context it created, so cleanup closes that
			// context's connections.
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}
		public getpathapplication( IGxContext context )
		{
			this.context = context;
			// Runs inside the caller's context, so cleanup leaves the caller's connections open.
			IsMain = false ;
		}

		public void execute( out string aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public string executeUdp( )
		{
			execute(out aP0_Path);
			return AV8Path ;
		}

		public void executeSubmit( out string aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			AV8Path = AppDomain.CurrentDomain.BaseDirectory;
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
			AV8Path = "";
			context.Gx_err = 0;
		}

		private string AV8Path ;
		private string aP0_Path ;
	}

}
