/*
 * Answers a request for a new recordset cache key. It parses the posted JSON into a post-info
 * object, sets the response content type to plain text, and writes a freshly generated GUID as the
 * response body. Nothing is returned to the caller: the key leaves only through the response
 * written by gxpl_addcontenttype and gxpl_addresponsestring. Because the key comes from
 * Guid.NewGuid, it differs on every call and does not depend on the folders or on the posted data.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace QueryViewer.Services
{
	public class gxpl_getrecordsetcachekey : GXProcedure
	{
		public gxpl_getrecordsetcachekey( )
		{
			/* Constructor for console application type import */
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getrecordsetcachekey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_StaticFolder ,
				    String aP1_PrivateFolder ,
				    String aP2_PostInfoJSON )
		{
			this.AV18StaticFolder = aP0_StaticFolder;
			this.AV17PrivateFolder = aP1_PrivateFolder;
			this.AV12PostInfoJSON = aP2_PostInfoJSON;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_StaticFolder ,
				    String aP1_PrivateFolder ,
				    String aP2_PostInfoJSON )
		{
			gxpl_getrecordsetcachekey objgxpl_getrecordsetcachekey;
			objgxpl_getrecordsetcachekey = new gxpl_getrecordsetcachekey();
			objgxpl_getrecordsetcachekey.AV18StaticFolder = aP0_StaticFolder;
			objgxpl_getrecordsetcachekey.AV17PrivateFolder = aP1_PrivateFolder;
			objgxpl_getrecordsetcachekey.AV12PostInfoJSON = aP2_PostInfoJSON;
			objgxpl_getrecordsetcachekey.context.SetSubmitInitialConfig(context);
			objgxpl_getrecordsetcachekey.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getrecordsetcachekey);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getrecordsetcachekey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11PostInfo.FromJSonString(AV12PostInfoJSON, null);
			// The content type is set before the body is written, so the response carries plain
			// text.
			new gxpl_addcontenttype(context ).execute(  "text/plain") ;
			AV8GUID = Guid.NewGuid( );
			// Guid.ToString() uses the default hyphenated form of 32 hex digits in groups of
			// 8-4-4-4-12, which is 36 characters in total.
			new gxpl_addresponsestring(context ).execute(  AV8GUID.ToString()) ;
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
			AV11PostInfo = new Sdtgxpl_RecordsetCacheKeyPostInfo(context);
			// The GUID holds Guid.Empty until executePrivate assigns a new one.
			AV8GUID = Guid.Empty;
			context.Gx_err = 0;
		}

		private String AV18StaticFolder ;
		private String AV17PrivateFolder ;
		private String AV12PostInfoJSON ;
		private Guid AV8GUID ;
		private Sdtgxpl_RecordsetCacheKeyPostInfo AV11PostInfo ;
	}

}
