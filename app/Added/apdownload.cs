using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The download page where the Excel exports (029 planlicenciatoxlsx, 030 planmenlicenciatoxlsx)
   /// send the browser with (the name the user sees, "", the file's path on the server), written
   /// from those callers: a web procedure that sends that file as an attachment under that name,
   /// with the workbook's content type. The second parameter is given "" by both callers and
   /// nothing tells its role: it is read and kept, unused. A query string that is not this page's
   /// with its check sum, encrypted with the session's key, gets 403.
   /// </summary>
   public class apdownload : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         initialize();
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
         {
            GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
            if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "apdownload.aspx")), "apdownload.aspx") == 0 ) )
            {
               SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "apdownload.aspx"))) ;
            }
            else
            {
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         if ( GxWebError == 0 )
         {
            AV8Nombre = GetFirstPar( "Nombre");
            AV9Tipo = GetPar( "Tipo");
            AV10Archivo = GetPar( "Archivo");
            executePrivate();
         }
         cleanup();
      }

      public apdownload( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      void executePrivate( )
      {
         AV11HttpResponse.AppendHeader("Content-Type", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
         AV11HttpResponse.AppendHeader("Content-Disposition", "attachment; filename=\""+StringUtil.Trim( AV8Nombre)+"\"");
         AV11HttpResponse.AddFile(AV10Archivo);
      }

      public override void cleanup( )
      {
         flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         GXKey = "";
         GXDecQS = "";
         AV11HttpResponse = new GxHttpResponse( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short GxWebError ;
      private string GXKey ;
      private string GXDecQS ;
      private string AV8Nombre ;
      private string AV9Tipo ;
      private string AV10Archivo ;
      private GxHttpResponse AV11HttpResponse ;
   }

}
