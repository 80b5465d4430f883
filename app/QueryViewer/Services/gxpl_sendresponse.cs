/*
 * Writes a service's response text to the current HTTP response and, when asked, also saves the
 * same text to a file. The file name is chosen from the service name, prefixed with the object
 * name and placed in the static folder. execute runs this synchronously, while executeSubmit hands
 * a copy to a thread-pool worker and returns at once. initialize must run before executePrivate,
 * since it creates the HTTP response and the file writer that executePrivate uses.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace QueryViewer.Services
{
   public class gxpl_sendresponse : GXProcedure
   {
      public gxpl_sendresponse( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, so the response built in initialize is tied to that context,
      /// and cleanup keeps its connections open.
      /// </summary>
      public gxpl_sendresponse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ResponseString ,
                           bool aP1_SaveToDisk ,
                           string aP2_StaticFolder ,
                           string aP3_ObjectName ,
                           string aP4_Parameter ,
                           string aP5_ServiceName )
      {
         this.AV11ResponseString = aP0_ResponseString;
         this.AV22SaveToDisk = aP1_SaveToDisk;
         this.AV21StaticFolder = aP2_StaticFolder;
         this.AV14ObjectName = aP3_ObjectName;
         this.AV20Parameter = aP4_Parameter;
         this.AV16ServiceName = aP5_ServiceName;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_ResponseString ,
                                 bool aP1_SaveToDisk ,
                                 string aP2_StaticFolder ,
                                 string aP3_ObjectName ,
                                 string aP4_Parameter ,
                                 string aP5_ServiceName )
      {
         gxpl_sendresponse objgxpl_sendresponse;
         objgxpl_sendresponse = new gxpl_sendresponse();
         objgxpl_sendresponse.AV11ResponseString = aP0_ResponseString;
         objgxpl_sendresponse.AV22SaveToDisk = aP1_SaveToDisk;
         objgxpl_sendresponse.AV21StaticFolder = aP2_StaticFolder;
         objgxpl_sendresponse.AV14ObjectName = aP3_ObjectName;
         objgxpl_sendresponse.AV20Parameter = aP4_Parameter;
         objgxpl_sendresponse.AV16ServiceName = aP5_ServiceName;
         objgxpl_sendresponse.context.SetSubmitInitialConfig(context);
         objgxpl_sendresponse.initialize();
         // Runs on a pool thread with the caller's culture. The copy has its own context and takes
         // only the submit settings from this one.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_sendresponse);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_sendresponse)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The response is always written to HTTP first; saving to disk is an extra step that does
         // not change what is sent.
         AV10HttpResponse.AddString(AV11ResponseString);
         if ( AV22SaveToDisk )
         {
            // Names are compared in lower case, so the match ignores case; for example
            // GXPL_GetData selects Data.xml. Both page-data services use Pagedata.xml, so for a
            // given object name they write the same file.
            if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "gxpl_getmetadata") == 0 )
            {
               AV12XMLFileName = "Metadata.xml";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "gxpl_getdata") == 0 )
            {
               AV12XMLFileName = "Data.xml";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "gxpl_getpagedatafortable") == 0 )
            {
               AV12XMLFileName = "Pagedata.xml";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "gxpl_getpagedataforpivottable") == 0 )
            {
               AV12XMLFileName = "Pagedata.xml";
            }
            else if ( StringUtil.StrCmp(StringUtil.Lower( AV16ServiceName), "gxpl_getattributevalues") == 0 )
            {
               // Parameter goes into the name, so each attribute gets its own file. For example,
               // Parameter Country gives AttributeValues_Country.json.
               AV12XMLFileName = StringUtil.Format( "AttributeValues_%1.json", AV20Parameter, "", "", "", "", "", "", "", "");
            }
            // Trace: StaticFolder static/, ObjectName Sales and Data.xml give
            // static/Sales_Data.xml. GetFileName drops any directory part of the joined name.
            // StaticFolder is concatenated as is, so it must end with a path separator. An
            // unrecognised service name leaves the name empty, which gives Sales_.
            AV12XMLFileName = AV21StaticFolder + System.IO.Path.GetFileName( AV14ObjectName + "_" + AV12XMLFileName);
            AV13XMLWriter.Open(AV12XMLFileName);
            // Writes the response text unchanged, with no XML escaping, even when the name ends in
            // .json.
            AV13XMLWriter.WriteRawText(AV11ResponseString);
            AV13XMLWriter.Close();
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
         AV10HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV12XMLFileName = "";
         AV13XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV11ResponseString ;
      private string AV21StaticFolder ;
      private string AV14ObjectName ;
      private string AV20Parameter ;
      private string AV16ServiceName ;
      private string AV12XMLFileName ;
      private bool AV22SaveToDisk ;
      private GeneXus.XML.GXXMLWriter AV13XMLWriter ;
      private GeneXus.Http.Server.GxHttpResponse AV10HttpResponse ;
   }

}
