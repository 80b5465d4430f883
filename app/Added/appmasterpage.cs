using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   /// <summary>
   /// Master page of the web panels. A page loads it by name, hands itself over with setDataArea and
   /// runs it: PA0A2 runs the page's start (ExecuteStartEvent), WS0A2 the posted event
   /// (DispatchEvents), WE0A2 writes the page's head and form around this layout (title, content
   /// placeholder, message area), unless a redirect is pending.
   /// </summary>
   public class appmasterpage : GeneXus.Http.GXMasterPage
   {
      public appmasterpage( )
      {
         context = new GeneXus.Application.GxContext( );
         IsMain = true ;
      }

      public appmasterpage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         init_default_properties( ) ;
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         PA0A2( ) ;
         if ( gxajaxcallmode == 0 )
         {
            WS0A2( ) ;
            WE0A2( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// The content page's setup and Start event (it reads the posted values there).
      /// </summary>
      protected void PA0A2( )
      {
         if ( nDonePA == 0 )
         {
            nDonePA = 1;
         }
         gxajaxcallmode = (DataArea).ExecuteStartEvent();
      }

      protected void WS0A2( )
      {
         START0A2( ) ;
         EVT0A2( ) ;
      }

      protected void START0A2( )
      {
         wbLoad = false;
      }

      /// <summary>
      /// The event posted in _EventName is dispatched by the content page itself, unless the page
      /// already handled it in its start (a transaction runs its events there); one its dispatch
      /// has no branch for runs the handler its event map names; what it draws before the whole
      /// page is drawn is dropped (DispatchPostedEvents).
      /// </summary>
      protected void EVT0A2( )
      {
         (DataArea).DispatchPostedEvents( ) ;
      }

      /// <summary>
      /// Writes the whole response: the page's head and form opening, this layout with the page's
      /// content, the page's form closing. A redirect requested by the events replaces it.
      /// </summary>
      protected void WE0A2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WB0A0( ) ;
            RenderHtmlCloseForm( ) ;
         }
      }

      protected void RenderHtmlHeaders( )
      {
         (DataArea).RenderHtmlHeaders( ) ;
      }

      protected void RenderHtmlOpenForm( )
      {
         (DataArea).RenderHtmlOpenForm( ) ;
      }

      protected void RenderHtmlCloseForm( )
      {
         (DataArea).RenderHtmlCloseForm( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Layout: title (the page's form caption), the content placeholder, then the message area
      /// with the page's messages that its own layout did not show.
      /// </summary>
      protected void WB0A0( )
      {
         if ( ! wbLoad )
         {
            /* Div Control */
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "MasterTable", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTitle_Internalname, (DataArea).GetForm().Caption, "", "", lblTitle_Jsonclick, "'"+""+"'"+",true,"+"''", "", "MasterTitle", 0, "", 1, 1, 0, 0, "HLP_AppMasterPage.htm");
            /* Div Control */
            GxWebStd.gx_div_start( context, divContent_Internalname, 1, 0, "px", 0, "px", "MasterContent", "left", "top", "", "", "div");
            /* Content placeholder */
            (DataArea).RenderHtmlContent( ) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( (DataArea).context, "", (DataArea).context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Called by the content page while it writes its head. Pages start with the body hidden
      /// until client scripts reveal it; none are served, so the body is shown.
      /// </summary>
      public override void master_styles( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<style>body{opacity:1 !important}</style>") ;
      }

      protected void init_default_properties( )
      {
         divMaintable_Internalname = "MAINTABLE_MPAGE";
         lblTitle_Internalname = "TITLE_MPAGE";
         divContent_Internalname = "CONTENT_MPAGE";
      }

      public override void cleanup( )
      {
         flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      public override void initialize( )
      {
         lblTitle_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         initialized = 1;
      }

      private short initialized ;
      private short nDonePA ;
      private short gxajaxcallmode ;
      private bool wbLoad ;
      private String divMaintable_Internalname ;
      private String lblTitle_Internalname ;
      private String lblTitle_Jsonclick ;
      private String divContent_Internalname ;
      private String ClassString ;
      private String StyleString ;
   }

}
