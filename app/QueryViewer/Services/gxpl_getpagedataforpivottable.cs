/*
 * Answers a pivot table's request for page data. The posted JSON is parsed into post info and
 * decoded. The page is then either sent as a file already in the static folder, or built by
 * gxpl_getpagedataforpivottable_logic and sent as XML through gxpl_sendresponse along with the
 * save-to-disk flag, folder, object name and program name. An error from the logic step is turned
 * into XML and sent in place of the data; execute runs all this on the caller's thread,
 * executeSubmit on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
	namespace QueryViewer.Services
{
	public class gxpl_getpagedataforpivottable : GXProcedure
	{
		public gxpl_getpagedataforpivottable( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getpagedataforpivottable( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The procedure has no outputs; its result is whatever it sends back as the response.
		/// </summary>
		public void execute( string aP0_StaticFolder ,
							 string aP1_PrivateFolder ,
							 string aP2_PostInfoJSON ,
							 bool aP3_ReadFromDisk ,
							 bool aP4_SaveToDisk )
		{
			this.AV22StaticFolder = aP0_StaticFolder;
			this.AV21PrivateFolder = aP1_PrivateFolder;
			this.AV15PostInfoJSON = aP2_PostInfoJSON;
			this.AV23ReadFromDisk = aP3_ReadFromDisk;
			this.AV24SaveToDisk = aP4_SaveToDisk;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_StaticFolder ,
								   string aP1_PrivateFolder ,
								   string aP2_PostInfoJSON ,
								   bool aP3_ReadFromDisk ,
								   bool aP4_SaveToDisk )
		{
			gxpl_getpagedataforpivottable objgxpl_getpagedataforpivottable;
			objgxpl_getpagedataforpivottable = new gxpl_getpagedataforpivottable();
			objgxpl_getpagedataforpivottable.AV22StaticFolder = aP0_StaticFolder;
			objgxpl_getpagedataforpivottable.AV21PrivateFolder = aP1_PrivateFolder;
			objgxpl_getpagedataforpivottable.AV15PostInfoJSON = aP2_PostInfoJSON;
			objgxpl_getpagedataforpivottable.AV23ReadFromDisk = aP3_ReadFromDisk;
			objgxpl_getpagedataforpivottable.AV24SaveToDisk = aP4_SaveToDisk;
			objgxpl_getpagedataforpivottable.context.SetSubmitInitialConfig(context);
			objgxpl_getpagedataforpivottable.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objgxpl_getpagedataforpivottable));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_getpagedataforpivottable)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Parsing fills the post info object created in initialize, and the decode step may
			// rewrite it by ref before any of its fields are read.
			AV14PostInfo.FromJSonString(AV15PostInfoJSON, null);
			new QueryViewer.Services.gxpl_decodepivottablepagedatapostinfo(context ).execute( ref  AV14PostInfo) ;
			// The file path joins the static folder by plain concatenation, so that folder needs
			// its own trailing separator. Path.GetFileName keeps only the last segment of the
			// object name plus suffix, so the file is looked up directly in the static folder.
			if ( AV23ReadFromDisk )
			{
				// Reading from disk sends the object's page data file, named as gxpl_sendresponse
				// saves it (Sales_Pagedata.xml), straight from the static folder, with no
				// computation and no error conversion.
				new QueryViewer.Services.gxpl_sendfile(context ).execute( AV22StaticFolder+System.IO.Path.GetFileName( AV14PostInfo.gxTpr_Objectname+"_Pagedata.xml")) ;
			}
			else
			{
				// The XML content type is set before the logic runs, and it covers both the data
				// reply and the error reply.
				new QueryViewer.Services.gxpl_addcontenttype(context ).execute( "text/xml") ;
				// ReadFromDisk is always false here, since the true case took the other branch.
				new QueryViewer.Services.gxpl_getpagedataforpivottable_logic(context).execute( AV14PostInfo,  AV22StaticFolder,  AV21PrivateFolder,  AV23ReadFromDisk,  AV24SaveToDisk, out  AV18XML, out  AV10ErrId, out  AV9ErrDsc) ;
				// A nonzero error id means the XML output is not used; the error description is
				// wrapped as XML and sent instead, with the same save flag and object name.
				if ( AV10ErrId != 0 )
				{
					GXt_char1 = AV9ErrDsc;
					new QueryViewer.Services.gxpl_errortoxml(context ).execute(  AV9ErrDsc, out  GXt_char1) ;
					AV9ErrDsc = GXt_char1;
					new QueryViewer.Services.gxpl_sendresponse(context ).execute(  AV9ErrDsc,  AV24SaveToDisk,  AV22StaticFolder,  AV14PostInfo.gxTpr_Objectname,  "",  AV27Pgmname) ;
				}
				else
				{
					// On success the XML built by the logic step is sent, and the empty string
					// argument is passed unchanged on both paths.
					new QueryViewer.Services.gxpl_sendresponse(context ).execute(  AV18XML,  AV24SaveToDisk,  AV22StaticFolder,  AV14PostInfo.gxTpr_Objectname,  "",  AV27Pgmname) ;
				}
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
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

		/// <summary>
		/// AV27Pgmname is set to the procedure's own name and passed to gxpl_sendresponse on both
		/// reply paths.
		/// </summary>
		public override void initialize( )
		{
			AV14PostInfo = new Sdtgxpl_PivotTablePageDataPostInfo(context);
			AV18XML = "";
			AV9ErrDsc = "";
			GXt_char1 = "";
			AV27Pgmname = "";
			AV27Pgmname = "gxpl_GetPageDataForPivotTable";
			/* GeneXus formulas. */
			AV27Pgmname = "gxpl_GetPageDataForPivotTable";
			context.Gx_err = 0;
		}
		private int AV10ErrId ;
		private string AV22StaticFolder ;
		private string AV21PrivateFolder ;
		private string AV15PostInfoJSON ;
		private string AV18XML ;
		private string AV9ErrDsc ;
		private string GXt_char1 ;
		private string AV27Pgmname ;
		private bool AV23ReadFromDisk ;
		private bool AV24SaveToDisk ;
		private Sdtgxpl_PivotTablePageDataPostInfo AV14PostInfo ;
	}

}
