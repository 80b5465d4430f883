/*
 * Handles a metadata request. It parses the posted JSON into a post info object, decodes it, and
 * then either streams a metadata file saved earlier for the object or computes the metadata and
 * sends it as XML. The computation is done by gxpl_getmetadata_logic, whose error id decides
 * whether the XML or an error description converted to XML is sent. Both go through
 * gxpl_sendresponse together with the SaveToDisk flag, the static folder and the object name.
 * Nothing is returned to the caller; the output is the response those calls produce.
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
   public class gxpl_getmetadata : GXProcedure
   {
      public gxpl_getmetadata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getmetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Has no outputs; the five inputs are stored in fields for executePrivate to read.
      /// </summary>
      public void execute( string aP0_StaticFolder ,
                           string aP1_PrivateFolder ,
                           string aP2_PostInfoJSON ,
                           bool aP3_ReadFromDisk ,
                           bool aP4_SaveToDisk )
      {
         this.AV30StaticFolder = aP0_StaticFolder;
         this.AV29PrivateFolder = aP1_PrivateFolder;
         this.AV21PostInfoJSON = aP2_PostInfoJSON;
         this.AV31ReadFromDisk = aP3_ReadFromDisk;
         this.AV32SaveToDisk = aP4_SaveToDisk;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a separate instance through Submit, with the inputs copied onto it and the caller's
      /// context passed as its initial configuration.
      /// </summary>
      public void executeSubmit( string aP0_StaticFolder ,
                                 string aP1_PrivateFolder ,
                                 string aP2_PostInfoJSON ,
                                 bool aP3_ReadFromDisk ,
                                 bool aP4_SaveToDisk )
      {
         gxpl_getmetadata objgxpl_getmetadata;
         objgxpl_getmetadata = new gxpl_getmetadata();
         objgxpl_getmetadata.AV30StaticFolder = aP0_StaticFolder;
         objgxpl_getmetadata.AV29PrivateFolder = aP1_PrivateFolder;
         objgxpl_getmetadata.AV21PostInfoJSON = aP2_PostInfoJSON;
         objgxpl_getmetadata.AV31ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getmetadata.AV32SaveToDisk = aP4_SaveToDisk;
         objgxpl_getmetadata.context.SetSubmitInitialConfig(context);
         objgxpl_getmetadata.initialize();
         Submit( executePrivateCatch,objgxpl_getmetadata);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getmetadata)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The post info is filled from the JSON and then passed by ref to the decoder, which may
         // change it before the object name is read.
         AV18PostInfo.FromJSonString(AV21PostInfoJSON, null);
         new gxpl_decodemetadatapostinfo(context ).execute( ref  AV18PostInfo) ;
         if ( AV31ReadFromDisk )
         {
            // The file is named after the object as gxpl_sendresponse saves it (Sales_Metadata.xml)
            // and joined to the static folder with no separator, so the folder value must already
            // end with one. No content type is added on this path.
            new gxpl_sendfile(context ).execute( AV30StaticFolder+System.IO.Path.GetFileName( AV18PostInfo.gxTpr_Objectname+"_Metadata.xml")) ;
         }
         else
         {
            // The XML content type is set before any response is produced on this path.
            new gxpl_addcontenttype(context ).execute( "text/xml") ;
            // ReadFromDisk is always false here because the true case took the other branch.
            new gxpl_getmetadata_logic(context ).execute( AV18PostInfo,  AV30StaticFolder,  AV29PrivateFolder,  AV31ReadFromDisk,  AV32SaveToDisk, out  AV20XML, out  AV24ErrId, out  AV11ErrDsc) ;
            // A nonzero error id means AV11ErrDsc holds the message. It is converted to XML, so
            // the client receives XML whether or not the call failed.
            if ( AV24ErrId != 0 )
            {
               GXt_char1 = AV11ErrDsc;
               new gxpl_errortoxml(context ).execute(  AV11ErrDsc, out  GXt_char1) ;
               AV11ErrDsc = GXt_char1;
               new gxpl_sendresponse(context ).execute(  AV11ErrDsc,  AV32SaveToDisk,  AV30StaticFolder,  AV18PostInfo.gxTpr_Objectname,  "",  AV35Pgmname) ;
            }
            else
            {
               new gxpl_sendresponse(context ).execute(  AV20XML,  AV32SaveToDisk,  AV30StaticFolder,  AV18PostInfo.gxTpr_Objectname,  "",  AV35Pgmname) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, and ExitApp runs in either case.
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
      /// AV35Pgmname is fixed to gxpl_GetMetadata, which is the name passed to gxpl_sendresponse.
      /// </summary>
      public override void initialize( )
      {
         AV18PostInfo = new Sdtgxpl_MetadataPostInfo(context);
         AV20XML = "";
         AV11ErrDsc = "";
         GXt_char1 = "";
         AV35Pgmname = "";
         AV35Pgmname = "gxpl_GetMetadata";
         /* GeneXus formulas. */
         AV35Pgmname = "gxpl_GetMetadata";
         Gx_err = 0;
      }

      private int AV24ErrId ;
      private string AV30StaticFolder ;
      private string AV29PrivateFolder ;
      private string AV21PostInfoJSON ;
      private string AV20XML ;
      private string AV11ErrDsc ;
      private string GXt_char1 ;
      private string AV35Pgmname ;
      private bool AV31ReadFromDisk ;
      private bool AV32SaveToDisk ;
      private Sdtgxpl_MetadataPostInfo AV18PostInfo ;
      private short Gx_err ;
   }

}
