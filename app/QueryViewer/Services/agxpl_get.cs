/*
 * Serves a web request that picks a QueryViewer service by name and runs it. webExecute ensures a
 * GX_SESSION_ID cookie exists and decodes it into GXKey, then reads the "Service" request
 * parameter and, unless it is "viewer", the "FoolCache" parameter. executePrivate asks
 * gxpl_getexecutiondirectories for the static and private folders and hands them, with the service
 * name, to gxpl_get_main, then follows any redirect that procedure queued on the context. execute
 * and executeSubmit run the same path with the two values passed in directly, inline or on a
 * thread-pool thread.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
using System.Web.SessionState;

namespace QueryViewer.Services
{
	public class agxpl_get : GXWebProcedure, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Request entry point: initialize must run before the parameters are read, because it
		/// resets the fields they are stored into; execution is skipped when GxWebError is nonzero.
		/// </summary>
		public override void webExecute()
		{
			context.SetDefaultTheme("GeneXusX");
			initialize();
			if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "")
			{
				// The cookie value is the encryption key encrypted with the server key, so the
				// Decrypt64 below returns that key whether the cookie was just set or came in with
				// the request.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "Service");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV9Service = gxfirstwebparm;
					// "FoolCache" is read only for services other than "viewer"; for "viewer"
					// AV8FoolCache keeps its previous value.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV8FoolCache = GetPar( "FoolCache");
					}
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// A standalone instance owns its context, so IsMain is true and cleanup closes that
		/// context's connections.
		/// </summary>
		public agxpl_get( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public agxpl_get( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Service ,
                           string aP1_FoolCache )
		{
			this.AV9Service = aP0_Service;
			this.AV8FoolCache = aP1_FoolCache;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Service ,
                                 string aP1_FoolCache )
		{
			agxpl_get objagxpl_get;
			objagxpl_get = new agxpl_get();
			objagxpl_get.AV9Service = aP0_Service;
			objagxpl_get.AV8FoolCache = aP1_FoolCache;
			objagxpl_get.context.SetSubmitInitialConfig(context);
			objagxpl_get.initialize();
			// The copy has its own context seeded from this one; executePrivateCatch logs any
			// exception from the worker thread and rethrows it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objagxpl_get));
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((agxpl_get)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			new QueryViewer.Services.gxpl_getexecutiondirectories(context ).execute( out  AV10StaticFolder, out  AV11PrivateFolder) ;
			// The two false arguments are fixed flags for gxpl_get_main; the folders come from the
			// call on the previous line.
			new QueryViewer.Services.gxpl_get_main(context ).execute(  AV9Service,  AV10StaticFolder,  AV11PrivateFolder,  false,  false) ;
			if ( context.WillRedirect( ) )
			{
				// wjLoc is cleared after use so the same redirect is not issued again from this
				// context.
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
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
			GXKey = "";
			gxfirstwebparm = "";
			AV10StaticFolder = "";
			AV11PrivateFolder = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private String AV9Service ;
		private String AV8FoolCache ;
		private String AV10StaticFolder ;
		private String AV11PrivateFolder ;
	}

}
