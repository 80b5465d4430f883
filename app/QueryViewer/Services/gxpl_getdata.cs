/*
 * Handles a data request described by a JSON post-info string. The post info is parsed and
 * decoded, then either a saved data file is sent as-is or gxpl_getdata_logic builds the XML, which
 * gxpl_sendresponse sends and may save to disk. Errors reported by the logic procedure are turned
 * into XML by gxpl_errortoxml and sent through the same response call. The procedure has no
 * outputs; its result is only what it writes to the response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Threading;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using QueryViewer.Services.Common;
namespace QueryViewer.Services
{
   /// <summary>
   /// Entry procedure that returns the query result as XML. It either sends the object's saved data
   /// file or computes the result and sends it, converting errors to XML.
   /// </summary>
   public class gxpl_getdata : GXProcedure
   {
      public gxpl_getdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open in cleanup.
      /// </summary>
      public gxpl_getdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the folders, request JSON and disk flags in fields; nothing is returned to the
      /// caller.
      /// </summary>
      public void execute( string aP0_StaticFolder ,
                           string aP1_PrivateFolder ,
                           string aP2_PostInfoJSON ,
                           bool aP3_ReadFromDisk ,
                           bool aP4_SaveToDisk )
      {
         this.AV29StaticFolder = aP0_StaticFolder;
         this.AV28PrivateFolder = aP1_PrivateFolder;
         this.AV20PostInfoJSON = aP2_PostInfoJSON;
         this.AV30ReadFromDisk = aP3_ReadFromDisk;
         this.AV31SaveToDisk = aP4_SaveToDisk;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the request on a thread-pool thread and returns without waiting for the response to
      /// be written.
      /// </summary>
      public void executeSubmit( string aP0_StaticFolder ,
                                 string aP1_PrivateFolder ,
                                 string aP2_PostInfoJSON ,
                                 bool aP3_ReadFromDisk ,
                                 bool aP4_SaveToDisk )
      {
         gxpl_getdata objgxpl_getdata;
         objgxpl_getdata = new gxpl_getdata();
         objgxpl_getdata.AV29StaticFolder = aP0_StaticFolder;
         objgxpl_getdata.AV28PrivateFolder = aP1_PrivateFolder;
         objgxpl_getdata.AV20PostInfoJSON = aP2_PostInfoJSON;
         objgxpl_getdata.AV30ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getdata.AV31SaveToDisk = aP4_SaveToDisk;
         objgxpl_getdata.context.SetSubmitInitialConfig(context);
         objgxpl_getdata.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_getdata);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // The JSON fills the post-info object, which gxpl_decodedatapostinfo then updates by ref
         // before ObjectName is read.
         AV17PostInfo.FromJSonString(AV20PostInfoJSON, null);
         new gxpl_decodedatapostinfo(context ).execute( ref  AV17PostInfo) ;
         // When reading from disk, the object's file under the static folder, named as
         // gxpl_sendresponse saves it (Sales_Data.xml), is sent as it is, and no computation or
         // error conversion happens.
         if ( AV30ReadFromDisk )
         {
            // Path.GetFileName keeps only the last path component of the object name plus
            // "_Data.xml", so folder parts in the name are dropped and the file is looked up
            // directly under the static folder.
            new gxpl_sendfile(context ).execute( AV29StaticFolder+System.IO.Path.GetFileName( AV17PostInfo.gxTpr_Objectname+"_Data.xml")) ;
         }
         else
         {
            // The XML content type is set only on this branch, before the logic runs; the
            // ReadFromDisk flag passed on is always false here.
            new gxpl_addcontenttype(context ).execute(  "text/xml") ;
            new gxpl_getdata_logic(context ).execute( AV17PostInfo, AV29StaticFolder, AV28PrivateFolder, AV30ReadFromDisk, AV31SaveToDisk, out  AV19XML, out  AV23ErrId, out  AV11ErrDsc) ;
            // A nonzero error id means the XML output is not used; the error text is converted and
            // sent instead, with the same SaveToDisk flag and object name.
            if ( AV23ErrId != 0 )
            {
               // GXt_char1 is seeded with the description and then replaced by the converted XML.
               GXt_char1 = AV11ErrDsc;
               new gxpl_errortoxml(context ).execute(  AV11ErrDsc, out  GXt_char1) ;
               AV11ErrDsc = GXt_char1;
               new gxpl_sendresponse(context ).execute(  AV11ErrDsc, AV31SaveToDisk, AV29StaticFolder, AV17PostInfo.gxTpr_Objectname, "", AV34Pgmname) ;
            }
            else
            {
               new gxpl_sendresponse(context ).execute(  AV19XML, AV31SaveToDisk, AV29StaticFolder, AV17PostInfo.gxTpr_Objectname, "", AV34Pgmname) ;
            }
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV17PostInfo = new Sdtgxpl_DataPostInfo(context);
         AV19XML = "";
         AV11ErrDsc = "";
         GXt_char1 = "";
         AV34Pgmname = "";
         /* GeneXus formulas. */
         AV34Pgmname = "gxpl_GetData";
         // Fixed program name passed to gxpl_sendresponse.
         AV34Pgmname = "gxpl_GetData";
         context.Gx_err = 0;
      }

      private int AV23ErrId ;
      private string AV29StaticFolder ;
      private string AV28PrivateFolder ;
      private string AV20PostInfoJSON ;
      private string AV19XML ;
      private string AV11ErrDsc ;
      private string GXt_char1 ;
      private string AV34Pgmname ;
      private bool AV30ReadFromDisk ;
      private bool AV31SaveToDisk ;
      private Sdtgxpl_DataPostInfo AV17PostInfo ;
   }

}
