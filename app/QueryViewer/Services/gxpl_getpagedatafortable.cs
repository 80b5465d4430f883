/*
 * Serves one page of table data for a query object. The posted JSON is loaded into a table page
 * post info object and decoded. When ReadFromDisk is set, the page file saved earlier for the
 * object is sent as it is. Otherwise gxpl_getpagedatafortable_logic builds the page XML. A nonzero
 * error id from it replaces that XML with the error description converted to XML. Either result
 * goes out through gxpl_sendresponse with the SaveToDisk flag, the static folder and the object
 * name, and the caller receives no return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace QueryViewer.Services
{
   public class gxpl_getpagedatafortable : GXProcedure
   {
      /// <summary>
      /// With no context given, a new one is built, data stores are loaded and IsMain is set, so
      /// cleanup also closes the connections.
      /// </summary>
      public gxpl_getpagedatafortable( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Uses the caller's context. With IsMain false, cleanup leaves the connections open.
      /// </summary>
      public gxpl_getpagedatafortable( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The inputs are only stored in fields, and initialize must run before executePrivate
      /// because it creates the post info object that gets filled.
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
         gxpl_getpagedatafortable objgxpl_getpagedatafortable;
         objgxpl_getpagedatafortable = new gxpl_getpagedatafortable();
         objgxpl_getpagedatafortable.AV22StaticFolder = aP0_StaticFolder;
         objgxpl_getpagedatafortable.AV21PrivateFolder = aP1_PrivateFolder;
         objgxpl_getpagedatafortable.AV15PostInfoJSON = aP2_PostInfoJSON;
         objgxpl_getpagedatafortable.AV23ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getpagedatafortable.AV24SaveToDisk = aP4_SaveToDisk;
         objgxpl_getpagedatafortable.context.SetSubmitInitialConfig(context);
         objgxpl_getpagedatafortable.initialize();
         Submit( executePrivateCatch,objgxpl_getpagedatafortable);
      }

      /// <summary>
      /// An exception from the submitted instance is logged to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getpagedatafortable)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The JSON fills the post info first, and the decoder then receives it by ref, so the
         // object name used below is read after decoding.
         AV14PostInfo.FromJSonString(AV15PostInfoJSON, null);
         new gxpl_decodetablepagedatapostinfo(context ).execute( ref  AV14PostInfo) ;
         if ( AV23ReadFromDisk )
         {
            // The file is named after the object as gxpl_sendresponse saves it (Sales_Pagedata.xml)
            // and appended to the static folder with no separator, so the folder value must
            // already end with one. No content type is added on this path.
            new gxpl_sendfile(context ).execute( AV22StaticFolder+System.IO.Path.GetFileName( AV14PostInfo.gxTpr_Objectname+"_Pagedata.xml")) ;
         }
         else
         {
            // The text/xml content type is added only on the path that builds the XML.
            new gxpl_addcontenttype(context ).execute( "text/xml") ;
            // The ReadFromDisk value passed here is always false, because the true case is handled
            // by the branch above.
            new gxpl_getpagedatafortable_logic(context ).execute( AV14PostInfo,  AV22StaticFolder,  AV21PrivateFolder,  AV23ReadFromDisk,  AV24SaveToDisk, out  AV18XML, out  AV10ErrId, out  AV9ErrDsc) ;
            // Any nonzero error id sends the error description instead of AV18XML, after
            // gxpl_errortoxml wraps it so the response stays XML.
            if ( AV10ErrId != 0 )
            {
               GXt_char1 = AV9ErrDsc;
               new gxpl_errortoxml(context ).execute(  AV9ErrDsc, out  GXt_char1) ;
               AV9ErrDsc = GXt_char1;
               new gxpl_sendresponse(context ).execute(  AV9ErrDsc,  AV24SaveToDisk,  AV22StaticFolder,  AV14PostInfo.gxTpr_Objectname,  "",  AV27Pgmname) ;
            }
            else
            {
               new gxpl_sendresponse(context ).execute(  AV18XML,  AV24SaveToDisk,  AV22StaticFolder,  AV14PostInfo.gxTpr_Objectname,  "",  AV27Pgmname) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// ExitApp runs every time, and connections are closed only when this instance owns its
      /// context.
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

      /// <summary>
      /// AV27Pgmname ends up as gxpl_GetPageDataForTable, the program name given to
      /// gxpl_sendresponse.
      /// </summary>
      public override void initialize( )
      {
         AV14PostInfo = new Sdtgxpl_TablePageDataPostInfo(context);
         AV18XML = "";
         AV9ErrDsc = "";
         GXt_char1 = "";
         AV27Pgmname = "";
         AV27Pgmname = "gxpl_GetPageDataForTable";
         /* GeneXus formulas. */
         AV27Pgmname = "gxpl_GetPageDataForTable";
         Gx_err = 0;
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
      private Sdtgxpl_TablePageDataPostInfo AV14PostInfo ;
      private short Gx_err ;
   }

}
