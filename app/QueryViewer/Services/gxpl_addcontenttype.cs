/*
 * Sets the HTTP response content-type header to the given type with a UTF-8 charset appended. The
 * header is skipped for Ajax requests. execute runs this inline, and executeSubmit runs it on a
 * thread-pool thread.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	public class gxpl_addcontenttype : GXProcedure
	{
		public gxpl_addcontenttype()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_addcontenttype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ContentType )
		{
			this.AV10ContentType = aP0_ContentType;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ContentType )
		{
			gxpl_addcontenttype objgxpl_addcontenttype;
			objgxpl_addcontenttype = new gxpl_addcontenttype();
			objgxpl_addcontenttype.AV10ContentType = aP0_ContentType;
			objgxpl_addcontenttype.context.SetSubmitInitialConfig(context);
			objgxpl_addcontenttype.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objgxpl_addcontenttype));
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_addcontenttype)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// For an Ajax request the header is left unchanged.
			if ( ! context.isAjaxRequest( ) )
			{
				// For example "application/json" becomes "application/json; charset=utf-8"; an
				// empty type leaves only "; charset=utf-8".
				AV8HttpResponse.AppendHeader("content-type", AV10ContentType+"; charset=utf-8");
			}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// The response wrapper is bound to this procedure's context, so the header goes to the
			// response of the current request.
			AV8HttpResponse = new GxHttpResponse( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV10ContentType ;
		private GxHttpResponse AV8HttpResponse ;
	}

}
