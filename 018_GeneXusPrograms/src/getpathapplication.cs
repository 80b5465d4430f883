/*
 * Returns the application's base directory, as reported by the current AppDomain, as a string.
 * execute resets the field, runs executePrivate to read the directory and hands the value back
 * through its out parameter. executeSubmit instead runs the same body on a fresh instance on a
 * thread-pool thread.
 */
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Api;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System;
namespace GeneXus.Programs {
	public class getpathapplication : GXProcedure {
		public getpathapplication( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}
		/// <summary>
		/// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public getpathapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
			execute( out aP0_Path);
			return AV8Path ;
		}

		public void executeSubmit( out string aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )) ,objgetpathapplication);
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

		void executePrivate( )
		{
			// The value comes straight from AppDomain.CurrentDomain.BaseDirectory with nothing
			// appended, so callers add their own path parts to it.
			AV8Path = AppDomain.CurrentDomain.BaseDirectory ;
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

		string AV8Path ;
		string aP0_Path ;
	}

}
