/*
 * Returns the date format configured for the language currently set on the context. executePrivate
 * reads the language from the context and passes it to the configuration object's getdatefmt.
 * execute and executeUdp return that format; executeSubmit performs the same lookup on a pool
 * thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace QueryViewer.Services
{
	public class gxpl_getdateformat : GXProcedure
	{
		public gxpl_getdateformat( )
		{
			/* Constructor for console application type import */
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getdateformat( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out String aP0_DateFormat )
		{
			// The output starts as an empty string until executePrivate fills it.
			this.AV9DateFormat = "";
			initialize();
			executePrivate();
			aP0_DateFormat=this.AV9DateFormat;
		}

		public String executeUdp( )
		{
			execute(out aP0_DateFormat);
			return AV9DateFormat ;
		}

		public void executeSubmit( out String aP0_DateFormat )
		{
			gxpl_getdateformat objgxpl_getdateformat;
			objgxpl_getdateformat = new gxpl_getdateformat();
			objgxpl_getdateformat.AV9DateFormat = "";
			objgxpl_getdateformat.context.SetSubmitInitialConfig(context);
			objgxpl_getdateformat.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getdateformat);
			aP0_DateFormat=this.AV9DateFormat;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getdateformat)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The language is read on every call, so the format follows whatever language the
			// shared context holds at that moment.
			AV8Language = context.GetLanguage();
			AV9DateFormat = AV10Config.getdatefmt(AV8Language);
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
			AV9DateFormat = "";
			AV8Language = "";
			// The configuration object used by executePrivate is created here, which is why
			// initialize has to run first.
			AV10Config = new Sdtgxpl_Config(context);
			context.Gx_err = 0;
		}

		private String AV9DateFormat ;
		private String AV8Language ;
		private Sdtgxpl_Config AV10Config ;
		private String aP0_DateFormat ;
	}

}
