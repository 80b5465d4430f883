/*
 * Answers a request for a default output. It deserializes posted JSON into a post info record and
 * passes that record through gxpl_decodedefaultoutputpostinfo. It then asks
 * gxpl_getdefaultoutput_logic to build the output from the record and the private folder. When the
 * logic reports no error, the trimmed output is written as a plain-text response. Every
 * sub-procedure receives this procedure's context, and nothing is returned to the caller apart
 * from that response.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_getdefaultoutput : GXProcedure
   {
      public gxpl_getdefaultoutput( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getdefaultoutput( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_StaticFolder ,
                           string aP1_PrivateFolder ,
                           string aP2_PostInfoJSON )
      {
         this.AV27StaticFolder = aP0_StaticFolder;
         this.AV26PrivateFolder = aP1_PrivateFolder;
         this.AV17PostInfoJSON = aP2_PostInfoJSON;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_StaticFolder ,
                                 string aP1_PrivateFolder ,
                                 string aP2_PostInfoJSON )
      {
         gxpl_getdefaultoutput objgxpl_getdefaultoutput;
         objgxpl_getdefaultoutput = new gxpl_getdefaultoutput();
         objgxpl_getdefaultoutput.AV27StaticFolder = aP0_StaticFolder;
         objgxpl_getdefaultoutput.AV26PrivateFolder = aP1_PrivateFolder;
         objgxpl_getdefaultoutput.AV17PostInfoJSON = aP2_PostInfoJSON;
         objgxpl_getdefaultoutput.context.SetSubmitInitialConfig(context);
         objgxpl_getdefaultoutput.initialize();
         // The submitted instance carries copies of all three arguments and has its context
         // configured from this one.
         Submit( executePrivateCatch,objgxpl_getdefaultoutput);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getdefaultoutput)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The JSON fills the record created by initialize, so initialize must run before this
         // step.
         AV15PostInfo.FromJSonString(AV17PostInfoJSON, null);
         new gxpl_decodedefaultoutputpostinfo(context ).execute( ref  AV15PostInfo) ;
         // An error id of 0 means success. With any other id nothing is sent here, and neither the
         // id nor AV20ErrDsc is written to the response.
         new gxpl_getdefaultoutput_logic(context ).execute( AV15PostInfo,  AV26PrivateFolder, out  AV9DefaultOutput, out  AV24ErrId, out  AV20ErrDsc) ;
         if ( AV24ErrId == 0 )
         {
            // The content type is set before the body is sent.
            new gxpl_addcontenttype(context ).execute( "text/plain") ;
            // Surrounding blanks are trimmed from the output, and the other five arguments are
            // passed as fixed values.
            new gxpl_sendresponse(context ).execute(  StringUtil.Trim( AV9DefaultOutput), false, "", "", "", "") ;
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
         // A fresh record for each run keeps fields from an earlier run out of the JSON parse.
         AV15PostInfo = new QueryViewer.Services.Sdtgxpl_DefaultOutputPostInfo(context);
         AV9DefaultOutput = "";
         AV20ErrDsc = "";
         context.Gx_err = 0;
      }

      private short AV24ErrId ;
      private string AV27StaticFolder ;
      private string AV26PrivateFolder ;
      private string AV17PostInfoJSON ;
      private string AV9DefaultOutput ;
      private string AV20ErrDsc ;
      private QueryViewer.Services.Sdtgxpl_DefaultOutputPostInfo AV15PostInfo ;
   }

}
