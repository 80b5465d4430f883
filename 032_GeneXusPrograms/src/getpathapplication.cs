/*
 * Returns the application's base directory as reported by the current AppDomain. initialize resets
 * the value to an empty string, executePrivate reads the directory, and cleanup follows; nothing
 * here touches the session or files.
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
	public class getpathapplication : GXProcedure
	{
		public getpathapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine") ;
		}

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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgetpathapplication);
				aP0_Path=this.AV8Path;
		}

		void executePrivateCatch( object stateInfo )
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
			// AppDomain.BaseDirectory normally ends with a directory separator, which lets callers
			// such as obtenervaloresazurepkcee append a file name directly.
			AV8Path = System.AppDomain.CurrentDomain.BaseDirectory;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context, so a nested
		/// call never closes the caller's connections before ExitApp runs.
		/// </summary>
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
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Path ;
		private string aP0_Path ;
	}

}
