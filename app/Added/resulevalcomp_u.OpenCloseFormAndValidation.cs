using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Signs the values the events read back (hsh:true in the event map), and the "hsh" of the
      /// salt and the read-only header fields that STRUP1A0 checks on every post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV69EvComentarios, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15EvId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64EvObsEvaluado), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV62EvFecIngDObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV63EvFecIngHObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50llamador, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43modo, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalComp_U");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV19EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV11EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV14EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
         forbiddenHiddens.Add("EvOFunApeNom", StringUtil.RTrim( context.localUtil.Format( AV22EvOFunApeNom, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("resulevalcomp_u:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The hidden form state: the grid's competencies (read back as "Sdtreseval2"), its row
      /// count, the page values the events read and the message control's settings.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtreseval2", AV46SDTResEval2);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtreseval2", AV46SDTResEval2);
         }
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_103", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_103), 8, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV69EvComentarios);
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64EvObsEvaluado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV62EvFecIngDObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV63EvFecIngHObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23EvOFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vLLAMADOR", StringUtil.RTrim( AV50llamador));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV43modo));
         GxWebStd.gx_hidden_field( context, "vEVCFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74EvCFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCALIFREVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EvCalifREval), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCALIFAEVAL", StringUtil.LTrim( StringUtil.NToC( AV9EvCalifAEval, 7, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVPOSTULADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60EvPostulado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVPOSTFUND", AV61EvPostFund);
         GxWebStd.gx_hidden_field( context, "vEEGID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59EEGId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVJUIGLOBAL", AV72EvJuiGlobal);
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNPUBLICAR", AV75EvFunPublicar);
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Title", StringUtil.RTrim( Gxui_message1_Title));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
      }

      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2024327155233", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with its own seven parameters, encrypted with the
         // session key as every link of the page is.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1A2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1A2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim(AV43modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV15EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV27EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador)) + "," + UrlEncode(StringUtil.RTrim(AV85Puntaje));
         return formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "ResulEvalComp_U" ;
      }

      public override string GetPgmdesc( )
      {
         return "Formulario de evaluación compacto" ;
      }

      protected void START1A2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Formulario de evaluación compacto", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP1A0( ) ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?" + GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2024327155235", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("resulevalcomp_u.js", "?2024327155235", false, true);
      }

      public void Validv_Evfecini( )
      {
         if ( ! ( (DateTime.MinValue==AV14EvFecIni) || ( DateTimeUtil.ResetTime ( AV14EvFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Fec Ini fuera de rango", "OutOfRange", 1, "vEVFECINI");
            GX_FocusControl = edtavEvfecini_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evfecfin( )
      {
         if ( ! ( (DateTime.MinValue==AV13EvFecFin) || ( DateTimeUtil.ResetTime ( AV13EvFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Fec Fin fuera de rango", "OutOfRange", 1, "vEVFECFIN");
            GX_FocusControl = edtavEvfecfin_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evingini( )
      {
         if ( ! ( (DateTime.MinValue==AV17EvIngIni) || ( DateTimeUtil.ResetTime ( AV17EvIngIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Ing Ini fuera de rango", "OutOfRange", 1, "vEVINGINI");
            GX_FocusControl = edtavEvingini_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evingfin( )
      {
         if ( ! ( (DateTime.MinValue==AV16EvIngFin) || ( DateTimeUtil.ResetTime ( AV16EvIngFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Ing Fin fuera de rango", "OutOfRange", 1, "vEVINGFIN");
            GX_FocusControl = edtavEvingfin_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evfec( )
      {
         if ( ! ( (DateTime.MinValue==AV12EvFec) || ( DateTimeUtil.ResetTime ( AV12EvFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Fec fuera de rango", "OutOfRange", 1, "vEVFEC");
            GX_FocusControl = edtavEvfec_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evultfecmodevaluado( )
      {
         if ( ! ( (DateTime.MinValue==AV65EvUltFecModEvaluado) || ( AV65EvUltFecModEvaluado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha y hora de última modificación fuera de rango", "OutOfRange", 1, "vEVULTFECMODEVALUADO");
            GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Gxv25( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }
   }
}
