/*
 * Sends the attribute values of one data field as a JSON response, either from a stored file or by
 * computing them. The posted JSON is parsed into a post-info object and decoded by
 * gxpl_decodeattributevaluespostinfo. With ReadFromDisk set, the stored file is sent from the
 * static folder, but only when the built name contains no invalid file-name character. Otherwise
 * the content type is set, gxpl_getattributevalues_logic computes the result, and
 * gxpl_sendresponse sends either the JSON or the error text after gxpl_errortoxml has converted
 * it. The procedure has no out values, and all output goes through the procedures it calls.
 */
namespace QueryViewer.Services {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using System.IO;
   using System.Threading;
   public class gxpl_getattributevalues : GXProcedure
   {
      public gxpl_getattributevalues( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getattributevalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         gxpl_getattributevalues objgxpl_getattributevalues;
         objgxpl_getattributevalues = new gxpl_getattributevalues();
         objgxpl_getattributevalues.AV22StaticFolder = aP0_StaticFolder;
         objgxpl_getattributevalues.AV21PrivateFolder = aP1_PrivateFolder;
         objgxpl_getattributevalues.AV15PostInfoJSON = aP2_PostInfoJSON;
         objgxpl_getattributevalues.AV23ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getattributevalues.AV24SaveToDisk = aP4_SaveToDisk;
         objgxpl_getattributevalues.context.SetSubmitInitialConfig(context);
         objgxpl_getattributevalues.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getattributevalues);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getattributevalues)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // AV14PostInfo is created in initialize, so parsing has to happen after initialize and
         // before the decode step that reads it.
         AV14PostInfo.FromJSonString(AV15PostInfoJSON, null);
         new gxpl_decodeattributevaluespostinfo(context ).execute( ref  AV14PostInfo) ;
         if ( AV23ReadFromDisk )
         {
            // The object and the data field are spliced into a file name as gxpl_sendresponse
            // saves it, e.g. field Region of Sales gives Sales_AttributeValues_Region.json. The
            // result is then checked before it is joined to the static folder path.
            string fileName = AV14PostInfo.gxTpr_Objectname + "_" + StringUtil.Format( "AttributeValues_%1.json", AV14PostInfo.gxTpr_Datafield, "", "", "", "", "", "", "", "");
            // When the name fails the check, nothing at all is sent for this request.
            if ( IsPlainFileName( fileName) )
            {
               // The static folder and the file name are joined as plain strings, with no
               // separator added between them.
               new gxpl_sendfile(context ).execute(  AV22StaticFolder+fileName) ;
            }
         }
         else
         {
            // The JSON content type is set before the logic runs, and it applies both to the
            // normal result and to the error result.
            new gxpl_addcontenttype(context ).execute(  "application/json") ;
            new gxpl_getattributevalues_logic(context ).execute(  AV14PostInfo,  AV22StaticFolder,  AV21PrivateFolder,  AV23ReadFromDisk,  AV24SaveToDisk, out  AV18JSON, out  AV10ErrId, out  AV9ErrDsc) ;
            if ( AV10ErrId != 0 )
            {
               GXt_char1 = AV9ErrDsc;
               // The error description is replaced with the output of gxpl_errortoxml before it is
               // sent.
               new gxpl_errortoxml(context ).execute(  AV9ErrDsc, out  GXt_char1) ;
               AV9ErrDsc = GXt_char1;
               // The same object name, data field and SaveToDisk flag are passed on the error path
               // as on the success path, together with the fixed program name.
               new gxpl_sendresponse(context ).execute(  AV9ErrDsc,  AV24SaveToDisk,  AV22StaticFolder,  AV14PostInfo.gxTpr_Objectname,  AV14PostInfo.gxTpr_Datafield,  AV27Pgmname) ;
            }
            else
            {
               new gxpl_sendresponse(context ).execute(  AV18JSON,  AV24SaveToDisk,  AV22StaticFolder,  AV14PostInfo.gxTpr_Objectname,  AV14PostInfo.gxTpr_Datafield,  AV27Pgmname) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Returns true when no character from Path.GetInvalidFileNameChars occurs in the name, so
      /// directory separators are rejected. The set of rejected characters depends on the operating
      /// system, and an empty name passes.
      /// </summary>
      private static bool IsPlainFileName( string fileName )
      {
         return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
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
         AV14PostInfo = new Sdtgxpl_AttributeValuesPostInfo(context);
         AV18JSON = "";
         AV9ErrDsc = "";
         GXt_char1 = "";
         AV27Pgmname = "";
         /* GeneXus formulas. */
         AV27Pgmname = "gxpl_GetAttributeValues";
         context.Gx_err = 0;
      }

      private int AV10ErrId ;
      private string AV22StaticFolder ;
      private string AV21PrivateFolder ;
      private string AV15PostInfoJSON ;
      private string AV18JSON ;
      private string AV9ErrDsc ;
      private string GXt_char1 ;
      private string AV27Pgmname ;
      private bool AV23ReadFromDisk ;
      private bool AV24SaveToDisk ;
      private Sdtgxpl_AttributeValuesPostInfo AV14PostInfo ;
   }
}
