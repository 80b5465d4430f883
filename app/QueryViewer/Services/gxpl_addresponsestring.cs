/*
 * Appends a given string to the current HTTP response through a response wrapper bound to the
 * procedure's context. When the procedure built its own context, cleanup closes that context's
 * connections afterwards.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Image;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Data.Common;
using System.Security.Principal;
using System.Threading;
using System;
namespace QueryViewer.Services
{
	public class gxpl_addresponsestring : GeneXus.Procedure.GXProcedure
	{
		public gxpl_addresponsestring( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}
		public gxpl_addresponsestring(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( string aP0_String )
		{
			this.AV9String = aP0_String;
			// initialize has to run first, because it creates the response wrapper that
			// executePrivate writes to.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_String )
		{
			gxpl_addresponsestring objgxpl_addresponsestring;
			objgxpl_addresponsestring = new gxpl_addresponsestring();
			objgxpl_addresponsestring.AV9String = aP0_String;
			objgxpl_addresponsestring.context.SetSubmitInitialConfig(context);
			objgxpl_addresponsestring.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_addresponsestring);
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxpl_addresponsestring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The text goes to the response exactly as passed in. Nothing is placed before or
			// after it here.
			AV8HttpResponse.AddString(AV9String);
			cleanup();
		}

		/// <summary>
		/// cleanup runs at the end of every executePrivate. Only an instance that built its own
		/// context closes connections, and ExitApp follows in either case.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8HttpResponse = new GeneXus.Http.Server.GxHttpResponse(context);
			context.Gx_err = 0;
		}

		private string AV9String ;
		private GeneXus.Http.Server.GxHttpResponse AV8HttpResponse ;
	}

}
