/*
 * Writes the closing half of the evaluation form page and the outer layout around its body, and
 * starts the page's event pass. RenderHtmlCloseForm first emits the hidden fields from
 * SendCloseFormHiddens, many of them paired with a gxhash_ signed token. It then writes security,
 * component and state data, closes the form tag, and adds scripts for the two embedded web
 * components. WB190 opens the section, table, row and column divs, and wb_table1_6_192e closes
 * them, adds the message list and the gxui message control, and finishes whichever grid wbEnd
 * names. START192 resets the wbLoad, wbEnd and wbStart flags before WS192 runs EVT192.
 */
#pragma warning disable GX0110
#pragma warning disable 162
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the values the page needs back on postback as hidden inputs. Most are followed by a
      /// gxhash_ field holding a token from GetSecureSignedToken over the same value. Some fields,
      /// such as nRC_GXsfl_103, vEVCFUNID, CONEID, vSERVERDATE, EEGID and vEVRESUL, are sent
      /// without a token.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Ajax responses get the structured value assigned as an attribute, while full page loads
         // get it written as a hidden structured field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtreseval", AV47SDTResEval);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtreseval", AV47SDTResEval);
         }
         // The token for the structured value is taken over the object itself, not over a
         // formatted string as with the numeric fields below.
         GxWebStd.gx_hidden_field( context, "gxhash_Sdtreseval", GetSecureSignedToken( "", AV47SDTResEval, context));
         // NToC with 8 digits and 0 decimals pads on the left, and LTrim removes that padding, so
         // a count of 12 is sent as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_103", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_103), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EvMetodo), 2, 0, ",", "")));
         // The token is computed over the text formatted with the picture "Z9", not over the
         // trimmed hidden value, so any check must format the value the same way.
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvMetodo), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "vEVCFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91EvCFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22EvOFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vMODOCOMPROMISO", StringUtil.RTrim( AV109modoCompromiso));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV109modoCompromiso, "")), context));
         GxWebStd.gx_hidden_field( context, "vMODOSEGUIMIENTO", StringUtil.RTrim( AV110modoSeguimiento));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110modoSeguimiento, "")), context));
         // The same structured value is sent again under the name vSDTRESEVAL, with the same Ajax
         // or full-load choice and its own token.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTRESEVAL", AV47SDTResEval);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTRESEVAL", AV47SDTResEval);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTRESEVAL", GetSecureSignedToken( "", AV47SDTResEval, context));
         // CONEID1, CONEID and CONEGRADO carry the current attribute values and have no token.
         GxWebStd.gx_hidden_field( context, "CONEID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137ConEId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1133ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEGRADO", StringUtil.RTrim( A1140ConEGrado));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV44modo));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44modo, "")), context));
         GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67EvObsEvaluado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV67EvObsEvaluado), "9"), context));
         // DToC with 0 and "/" writes the date with slash separators. The token for a date is
         // taken over the date value itself.
         GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV65EvFecIngDObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV65EvFecIngDObsEv, context));
         GxWebStd.gx_hidden_field( context, "vSERVERDATE", context.localUtil.DToC( AV72serverDate, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV66EvFecIngHObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV66EvFecIngHObsEv, context));
         // Booleans go through gx_boolean_hidden_field, and their tokens are taken over the bool
         // value.
         GxWebStd.gx_boolean_hidden_field( context, "vEVJUICIOGLOBAL", AV100EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV100EvJuicioGlobal, context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNEXCELENTE", AV96EvFunExcelente);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV96EvFunExcelente, context));
         GxWebStd.gx_hidden_field( context, "EEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1378EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV61EEGId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "EEGID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1382EEGId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EEGPOSTULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1395EEGPostula), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCANTMAXPOST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63EvCantMaxPost), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV63EvCantMaxPost), "ZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV94EvComentarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV94EvComentarios, context));
         GxWebStd.gx_hidden_field( context, "vLLAMADOR", StringUtil.RTrim( AV51llamador));
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51llamador, "")), context));
         GxWebStd.gx_hidden_field( context, "vEVRECOMENDACIONES", AV38EvRecomendaciones);
         GxWebStd.gx_hidden_field( context, "vEVCALIFREVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9EvCalifREval), 3, 0, ",", "")));
         // This value keeps 2 decimals in a width of 7 with "," as the decimal separator, so 85.5
         // is sent as "85,50". vEVRESUL below keeps 1 decimal in a width of 4.
         GxWebStd.gx_hidden_field( context, "vEVCALIFAEVAL", StringUtil.LTrim( StringUtil.NToC( AV8EvCalifAEval, 7, 2, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNPUBLICAR", AV97EvFunPublicar);
         GxWebStd.gx_hidden_field( context, "vEVRESUL", StringUtil.LTrim( StringUtil.NToC( AV24EvResul, 4, 1, ",", "")));
         // The message control's Type, Position and Duration are sent so the client-side
         // gxui.message control uses the values set on the server.
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
      }

      /// <summary>
      /// The hidden fields, focus control, encryption key, security token, component objects,
      /// server commands and state are all written before the closing form tag, so they post
      /// together with the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // In SPA requests, output is disabled around the closing tag so the tag is not written.
         // Output is re-enabled before the scripts are added.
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
         // An embedded component adds its scripts only when it exists. A null component is
         // skipped.
         if ( WebComp_Compnecev != null )
         {
            WebComp_Compnecev.componentjscripts();
         }
         if ( WebComp_Compevsegreu != null )
         {
            WebComp_Compevsegreu.componentjscripts();
         }
      }

      public override void RenderHtmlContent( )
      {
         // Body markup is written only on a normal, non-Ajax call with GxWebError at zero. Ajax
         // calls and error cases leave the content empty.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // An empty Form.Class falls back to "form-horizontal Form", giving the class
            // "gx-ct-body form-horizontal Form-fx". A class "X" gives "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body " + (string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            WE192( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Runs event dispatch alone, without the flag reset that WS192 does first through
         // START192.
         EVT192( ) ;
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
         // The encryption key is recovered by decrypting the GX_SESSION_ID cookie with the server
         // key, so the link is encrypted with a key taken from the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // The page name and the URL-encoded parameters are joined with commas in a fixed order:
         // modo, EvId, EvOFunId, EvOCarId, EvRFunId, llamador. The numbers are trimmed to widths
         // of 8, 9, 4 and 9.
         GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim(AV44modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador));
         // A checksum from Crypto.CheckSum with length 6 is appended to the plain string before
         // encryption, and only the encrypted result follows the "?".
         return formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "ResulEvalExt_U" ;
      }

      public override string GetPgmdesc( )
      {
         return "Formulario de evaluación extendido" ;
      }

      /// <summary>
      /// Writes the opening layout on the first pass, while wbLoad is false. Headers and the open
      /// form tag are written only when nGXWrapped is 1, and then the Section, main table, row and
      /// col-xs-12 divs are opened. Once wbLoad is set, it calls wb_table1_6_192 with false
      /// instead.
      /// </summary>
      protected void WB190( )
      {
         // Ajax requests turn output off for this layout pass, and this method does not turn it
         // back on.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_6_192( true) ;
         }
         else
         {
            wb_table1_6_192( false) ;
         }
         return  ;
      }

      /// <summary>
      /// When wbgen is true, closes the divs opened before the table block and adds the error
      /// viewer and the gxui message control. The grid endings that follow run whatever wbgen is.
      /// </summary>
      protected void wb_table1_6_192e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 Table", "left", "middle", "", "", "div");
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* User Defined Control */
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Type", Gxui_message1_Type);
            ucGxui_message1.SetProperty("Position", Gxui_message1_Position);
            ucGxui_message1.SetProperty("Duration", Gxui_message1_Duration);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // A wbEnd of 103 means the Grdcompetencias grid still needs its ending. Resetting wbEnd
         // to 0 makes sure the ending is written only once.
         if ( wbEnd == 103 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid only closes its table and div. Otherwise an empty container div is
               // written, and the grid data goes into the Ajax response and hidden fields.
               if ( GrdcompetenciasContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // AV115GXV1 takes the current row index of the grid.
                  AV115GXV1 = nGXsfl_103_idx;
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GrdcompetenciasContainerDiv\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_" + "Grdcompetencias", GrdcompetenciasContainer);
                  // The grid's script source is written only on full loads, outside both Ajax and
                  // SPA requests.
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcompetenciasContainerData", GrdcompetenciasContainer.ToJavascriptSource());
                  }
                  // Ajax and SPA requests get the grid values through gx_hidden_field, while full
                  // loads get a raw hidden input written directly.
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcompetenciasContainerDataV", GrdcompetenciasContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdcompetenciasContainerDataV\" value='"+GrdcompetenciasContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // A wbEnd of 122 finishes the Grdescalas grid the same way, and also resets wbEnd so the
         // ending is written once.
         if ( wbEnd == 122 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrdescalasContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  AV119GXV5 = nGXsfl_122_idx;
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GrdescalasContainerDiv\" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_" + "Grdescalas", GrdescalasContainer);
                  // This grid checks isAjaxCallMode to decide whether to write its script source,
                  // rather than the request checks used for Grdcompetencias.
                  if ( ! isAjaxCallMode( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdescalasContainerData", GrdescalasContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdescalasContainerDataV", GrdescalasContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdescalasContainerDataV\" value='"+GrdescalasContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Setting wbLoad to true makes later WB190 calls skip the opening layout.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the load and end flags and the error flag before STRUP190 runs. SPA requests skip
      /// adding the meta items.
      /// </summary>
      protected void START192( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ))
            {
               ((GeneXus.WebControls.GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Formulario de evaluación extendido", 0) ;
         }
         // Clears the pending location, user return and handled markers, so a previous pass cannot
         // affect this request.
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         wbErr = false;
         STRUP190( ) ;
      }

      /// <summary>
      /// Every event pass starts with START192, so the flags are reset before EVT192 dispatches the
      /// events.
      /// </summary>
      protected void WS192( )
      {
         START192( ) ;
         EVT192( ) ;
      }
   }

}
#pragma warning restore 162
#pragma warning restore GX0110
