/*
 * Looks up the DBMS name of a named data store by calling getdbms on a Sdtgxpl_Config built over
 * the procedure's context. execute and executeUdp run it synchronously: they set the input, reset
 * state in initialize, run executePrivate and then read the result. executeSubmit queues the same
 * work on the thread pool instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_getdbms : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure builds its own context and sets IsMain, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public gxpl_getdbms( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use: the procedure shares the caller's context, and IsMain stays false so the
		/// caller's connections stay open after cleanup.
		/// </summary>
		public gxpl_getdbms( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DSName ,
							 out string aP1_DBMS )
		{
			this.AV8DSName = aP0_DSName;
			this.AV9DBMS = "" ;
			initialize();
			executePrivate();
			aP1_DBMS=this.AV9DBMS;
		}

		public string executeUdp( string aP0_DSName )
		{
			execute(aP0_DSName, out aP1_DBMS);
			return AV9DBMS ;
		}

		public void executeSubmit( string aP0_DSName ,
								   out string aP1_DBMS )
		{
			gxpl_getdbms objgxpl_getdbms;
			objgxpl_getdbms = new gxpl_getdbms();
			objgxpl_getdbms.AV8DSName = aP0_DSName;
			objgxpl_getdbms.AV9DBMS = "" ;
			objgxpl_getdbms.context.SetSubmitInitialConfig(context);
			objgxpl_getdbms.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objgxpl_getdbms));
			aP1_DBMS=this.AV9DBMS;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getdbms)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV9DBMS = AV10Config.getdbms(AV8DSName);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9DBMS = "";
			// A new config object is created on every initialize, so each run starts with a fresh
			// instance over the current context.
			AV10Config = new Sdtgxpl_Config(context);
			context.Gx_err = 0;
		}

		private string AV8DSName ;
		private string AV9DBMS ;
		private Sdtgxpl_Config AV10Config ;
		private string aP1_DBMS ;
	}

}
