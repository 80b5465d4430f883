/*
 * Entry point for the query viewer services. It parses the request's "Data" value as post-info
 * JSON and checks the security level for the application namespace it names against the private
 * folder. On success it calls the procedure matching the service name, passing the folders and the
 * raw JSON. Only the metadata, data, attributevalues, pagedatafortable and pagedataforpivottable
 * services also receive the read and save disk flags. On failure the error description is wrapped
 * as XML and sent as a text/xml response. A service name matching none of the branches leads to no
 * call and no response from this procedure.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Http.Server;
namespace QueryViewer.Services
{
	/// <summary>
	/// Procedure gxpl_get_main
	/// </summary>
	public class gxpl_get_main : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public gxpl_get_main( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public gxpl_get_main( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Service ,
							 string aP1_StaticFolder ,
							 string aP2_PrivateFolder ,
							 bool aP3_ReadFromDisk ,
							 bool aP4_SaveToDisk )
		{
			this.AV14Service = aP0_Service;
			this.AV15StaticFolder = aP1_StaticFolder;
			this.AV12PrivateFolder = aP2_PrivateFolder;
			this.AV16ReadFromDisk = aP3_ReadFromDisk;
			this.AV17SaveToDisk = aP4_SaveToDisk;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same dispatch on a new instance queued to the thread pool, returning at once.
		/// </summary>
		public void executeSubmit( string aP0_Service ,
								   string aP1_StaticFolder ,
								   string aP2_PrivateFolder ,
								   bool aP3_ReadFromDisk ,
								   bool aP4_SaveToDisk )
		{
			gxpl_get_main objgxpl_get_main;
			objgxpl_get_main = new gxpl_get_main();
			objgxpl_get_main.AV14Service = aP0_Service;
			objgxpl_get_main.AV15StaticFolder = aP1_StaticFolder;
			objgxpl_get_main.AV12PrivateFolder = aP2_PrivateFolder;
			objgxpl_get_main.AV16ReadFromDisk = aP3_ReadFromDisk;
			objgxpl_get_main.AV17SaveToDisk = aP4_SaveToDisk;
			objgxpl_get_main.context.SetSubmitInitialConfig(context);
			objgxpl_get_main.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_get_main);
		}

		/// <summary>
		/// Logs any exception from the queued run, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_get_main)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The request object is created in initialize against this context, so the value is
			// read from the current HTTP request.
			AV11PostInfoJSON = AV9HttpRequest.GetValue( "Data") ;
			// The parsed post info is used here only for its application namespace; each service
			// receives the unparsed JSON string instead.
			AV10PostInfo.FromJSonString(AV11PostInfoJSON, null);
			// Sets the OK flag and, when the check fails, an error description used by the else
			// branch below.
			new gxpl_securitylevelok(context ).execute(  AV10PostInfo.gxTpr_Applicationnamespace,  AV12PrivateFolder, out  AV13SecurityLevelOK, out  AV8ErrDsc) ;
			if ( AV13SecurityLevelOK )
			{
				// Exact string comparison selects the service; each branch runs in the shared
				// context, so the called procedure writes the response.
				if ( StringUtil.StrCmp(AV14Service, "defaultoutput") == 0 )
				{
					new gxpl_getdefaultoutput(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON) ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV14Service, "recordsetcachekey") == 0 )
					{
						new gxpl_getrecordsetcachekey(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON) ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV14Service, "metadata") == 0 )
						{
							new gxpl_getmetadata(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON,  AV16ReadFromDisk,  AV17SaveToDisk) ;
						}
						else
						{
							if ( StringUtil.StrCmp(AV14Service, "data") == 0 )
							{
								new gxpl_getdata(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON,  AV16ReadFromDisk,  AV17SaveToDisk) ;
							}
							else
							{
								if ( StringUtil.StrCmp(AV14Service, "attributevalues") == 0 )
								{
									new gxpl_getattributevalues(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON,  AV16ReadFromDisk,  AV17SaveToDisk) ;
								}
								else
								{
									if ( StringUtil.StrCmp(AV14Service, "pagedatafortable") == 0 )
									{
										new gxpl_getpagedatafortable(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON,  AV16ReadFromDisk,  AV17SaveToDisk) ;
									}
									else
									{
										if ( StringUtil.StrCmp(AV14Service, "pagedataforpivottable") == 0 )
										{
											new gxpl_getpagedataforpivottable(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON,  AV16ReadFromDisk,  AV17SaveToDisk) ;
										}
										else
										{
											if ( StringUtil.StrCmp(AV14Service, "queryparameters") == 0 )
											{
												new gxpl_getqueryparameters(context ).execute(  AV15StaticFolder,  AV12PrivateFolder,  AV11PostInfoJSON) ;
											}
											else
											{
												if ( StringUtil.StrCmp(AV14Service, "dashboardspec") == 0 )
												{
													// The dashboard specification service needs only the
													// private folder and the JSON, not the static folder
													// or the disk flags.
													new gxpl_getdashboardspec(context ).execute(  AV12PrivateFolder,  AV11PostInfoJSON) ;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// The XML conversion writes its result to a temporary, which then replaces the
				// plain description.
				GXt_char1 = AV8ErrDsc;
				new gxpl_errortoxml(context ).execute(  AV8ErrDsc, out  GXt_char1) ;
				AV8ErrDsc = GXt_char1;
				// The content type is set before the body is sent.
				new gxpl_addcontenttype(context ).execute(  "text/xml") ;
				new gxpl_sendresponse(context ).execute(  AV8ErrDsc,  false,  "",  "",  "",  "") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the request wrapper and empty post info before executePrivate reads from them.
		/// </summary>
		public override void initialize( )
		{
			AV11PostInfoJSON = "";
			AV9HttpRequest = new GxHttpRequest( context);
			AV10PostInfo = new Sdtgxpl_PostInfo(context);
			AV8ErrDsc = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV14Service ;
		private string AV15StaticFolder ;
		private string AV12PrivateFolder ;
		private string AV11PostInfoJSON ;
		private string AV8ErrDsc ;
		private string GXt_char1 ;
		private bool AV16ReadFromDisk ;
		private bool AV17SaveToDisk ;
		private bool AV13SecurityLevelOK ;
		private GxHttpRequest AV9HttpRequest ;
		private Sdtgxpl_PostInfo AV10PostInfo ;
	}

}
