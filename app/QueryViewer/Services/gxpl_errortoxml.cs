/*
 * Turns an error message string into a small XML result document. An empty message gives an OK
 * result with no description. Any other message gives a failed result with the message as escaped
 * text inside a description element.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Diagnostics;
using GeneXus.Printer;
using GeneXus.XML;
using GeneXus.Encryption;
namespace QueryViewer.Services
{
   public class gxpl_errortoxml : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public gxpl_errortoxml( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Uses the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_errortoxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Gx_emsg ,
                           out string aP1_XML )
      {
         this.Gx_emsg = aP0_Gx_emsg;
         this.AV8XML = "" ;
         initialize();
         executePrivate();
         aP1_XML=this.AV8XML;
      }

      /// <summary>
      /// Returns the XML as the function result instead of through an out argument.
      /// </summary>
      public string executeUdp( string aP0_Gx_emsg )
      {
         execute(aP0_Gx_emsg, out aP1_XML);
         return AV8XML ;
      }

      public void executeSubmit( string aP0_Gx_emsg ,
                                 out string aP1_XML )
      {
         gxpl_errortoxml objgxpl_errortoxml;
         objgxpl_errortoxml = new gxpl_errortoxml();
         objgxpl_errortoxml.Gx_emsg = aP0_Gx_emsg;
         objgxpl_errortoxml.AV8XML = "" ;
         objgxpl_errortoxml.context.SetSubmitInitialConfig(context);
         objgxpl_errortoxml.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_errortoxml);
         aP1_XML=this.AV8XML;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_errortoxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8XML = "" ;
         // Only an empty message counts as no error.
         AV9AnyError = !( StringUtil.StrCmp(Gx_emsg, "") == 0 );
         // For example, an empty message gives <Result OK="True"></Result>, and "a<b" gives
         // <Result OK="False"><Dsc>a&lt;b</Dsc></Result>.
         AV8XML = AV8XML + "<Result OK=\"" + (AV9AnyError ? "False" : "True") + "\">" ;
         // The ampersand is replaced first, so the ampersands in the &lt; and &gt; entities added
         // afterwards are not escaped again.
         if ( AV9AnyError )
         {
            // The message's markup characters (&, <, >) are escaped, so that they are kept as text in the XML.
            AV8XML = AV8XML + "<Dsc>" + StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( Gx_emsg, "&", "&amp;"), "<", "&lt;"), ">", "&gt;") + "</Dsc>" ;
         }
         AV8XML = AV8XML + "</Result>" ;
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
         AV8XML = "" ;
         context.Gx_err = 0;
      }

      private string Gx_emsg ;
      private string AV8XML ;
      private bool AV9AnyError ;
      private string aP1_XML ;
   }

}
