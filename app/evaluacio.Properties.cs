/*
 * Sets up and renders the evaluacio web component, which edits one evaluation record. Control IDs
 * all carry sPrefix, so several instances can share a page, and componentdraw swaps in a local
 * message list around drawing. The EEGID dropdown is filled from cursor 13 into the parallel lists
 * gxdynajaxctrlcodr and gxdynajaxctrldescr. One method turns those lists into dropdown items and
 * another serialises them as JSON for Ajax. Valid_Eegid checks the chosen id through cursor 14,
 * and InitializeDynEvents declares which fields each Ajax event sends and receives.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace GeneXus.Programs
{
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the component's call parameters into hidden fields named after sPrefix, so a later
      /// post or Ajax call can rebuild the mode and record id.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         // The _CTRL field is written only when a control name was supplied; an empty or all-blank
         // name leaves no such field.
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
         // NToC pads the id to 8 characters with no thousands separator, and LTrim drops the
         // padding, so 42 is stored as "42".
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7EvId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvId), 8, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7EvId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7EvId_CTRL", StringUtil.RTrim( sCtrlAV7EvId));
         }
      }

      /// <summary>
      /// Draws the component inside its own message scope. The request-wide message list is parked
      /// in BackMsgLst and LclMsgLst is used while drawing, so this component's messages don't mix
      /// with the host page's.
      /// </summary>
      public override void componentdraw( )
      {
         // WCStart runs only if start has not yet been done, so drawing never repeats start-up
         // work.
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         Draw();
         // Messages are saved under the prefix before the original list is restored; swapping
         // these two steps would lose them.
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads a posted control value by name. A leading "&amp;" is stripped and the rest
      /// upper-cased, then looked up as sPrefix + "v" + name: "&amp;EvId" reads sPrefix + "vEVID".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlVar;
         // Substring positions are 1-based here: (1,1) is the first character and (2, Len-1) is
         // everything after it.
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlVar = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlVar = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlVar)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles();
      }

      /// <summary>
      /// In an SPA request output is switched on just long enough to write the stylesheet and
      /// script references. It is switched off again only if it was off on entry, so the caller's
      /// output state is kept.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            // Each script source in Form.Jscriptsrc is added with the same fixed query suffix.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2022121517461627", true, true);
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
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("evaluacio.js", "?2022121517461628", false, true);
      }

      /// <summary>
      /// Builds each control's client ID by prefixing a fixed name with sPrefix. Other methods,
      /// such as Valid_Eegid setting GX_FocusControl, rely on these names, so they must be set
      /// before any of them run.
      /// </summary>
      protected void init_default_properties( )
      {
         edtEvNom_Internalname = sPrefix+"EVNOM";
         edtEvDesc_Internalname = sPrefix+"EVDESC";
         lblTextblockevfecini_Internalname = sPrefix+"TEXTBLOCKEVFECINI";
         lblTextblockevfecfin4_Internalname = sPrefix+"TEXTBLOCKEVFECFIN4";
         edtEvFecIni_Internalname = sPrefix+"EVFECINI";
         lblTextblockevfecfin5_Internalname = sPrefix+"TEXTBLOCKEVFECFIN5";
         edtEvFecFin_Internalname = sPrefix+"EVFECFIN";
         lblTextblockevingini_Internalname = sPrefix+"TEXTBLOCKEVINGINI";
         lblTextblockevfecfin6_Internalname = sPrefix+"TEXTBLOCKEVFECFIN6";
         edtEvIngIni_Internalname = sPrefix+"EVINGINI";
         lblTextblockevingfin2_Internalname = sPrefix+"TEXTBLOCKEVINGFIN2";
         edtEvIngFin_Internalname = sPrefix+"EVINGFIN";
         lblTextblockevingini2_Internalname = sPrefix+"TEXTBLOCKEVINGINI2";
         lblTextblockevfecfin8_Internalname = sPrefix+"TEXTBLOCKEVFECFIN8";
         edtEvAutEDFec_Internalname = sPrefix+"EVAUTEDFEC";
         lblTextblockevingfin4_Internalname = sPrefix+"TEXTBLOCKEVINGFIN4";
         edtEvAutEHFec_Internalname = sPrefix+"EVAUTEHFEC";
         cmbEvMetodo_Internalname = sPrefix+"EVMETODO";
         lblTextblockincluir_Internalname = sPrefix+"TEXTBLOCKINCLUIR";
         chkEvIncObser_Internalname = sPrefix+"EVINCOBSER";
         chkEvIncPunto_Internalname = sPrefix+"EVINCPUNTO";
         chkEvIncRecom_Internalname = sPrefix+"EVINCRECOM";
         lblTextblockevobsevaluado_Internalname = sPrefix+"TEXTBLOCKEVOBSEVALUADO";
         cmbEvObsEvalu_Internalname = sPrefix+"EVOBSEVALU";
         lblTextblockevfecingdobsev_Internalname = sPrefix+"TEXTBLOCKEVFECINGDOBSEV";
         edtEvFecIngDO_Internalname = sPrefix+"EVFECINGDO";
         divTable4_Internalname = sPrefix+"TABLE4";
         lblTextblockevfecinghobsev_Internalname = sPrefix+"TEXTBLOCKEVFECINGHOBSEV";
         edtEvFecIngHO_Internalname = sPrefix+"EVFECINGHO";
         divTable5_Internalname = sPrefix+"TABLE5";
         divTable3_Internalname = sPrefix+"TABLE3";
         tblTableevobsevaluado_Internalname = sPrefix+"TABLEEVOBSEVALUADO";
         chkEvPublicar_Internalname = sPrefix+"EVPUBLICAR";
         lblTextblockcantmaxpost_Internalname = sPrefix+"TEXTBLOCKCANTMAXPOST";
         edtEvCantMaxP_Internalname = sPrefix+"EVCANTMAXP";
         lblTextblockcantmaxpost2_Internalname = sPrefix+"TEXTBLOCKCANTMAXPOST2";
         dynEEGId_Internalname = sPrefix+"EEGID";
         bttBtnayuda_Internalname = sPrefix+"BTNAYUDA";
         bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
         bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
         divTable2_Internalname = sPrefix+"TABLE2";
         divTable1_Internalname = sPrefix+"TABLE1";
         divMaintable_Internalname = sPrefix+"MAINTABLE";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets the visual state of every control. An empty sPrefix also sets the default theme
      /// and, in SPA requests, holds back JS output until the end of the method.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("FennovanCarmine");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Internal names must be set first, because later code addresses controls through them.
         init_default_properties( ) ;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtnayuda_Visible = 1;
         dynEEGId_Jsonclick = "";
         dynEEGId.Enabled = 1;
         edtEvCantMaxP_Jsonclick = "";
         edtEvCantMaxP_Enabled = 1;
         chkEvPublicar.Enabled = 1;
         edtEvFecIngHO_Jsonclick = "";
         edtEvFecIngHO_Enabled = 1;
         edtEvFecIngDO_Jsonclick = "";
         edtEvFecIngDO_Enabled = 1;
         cmbEvObsEvalu_Jsonclick = "";
         cmbEvObsEvalu.Enabled = 1;
         chkEvIncRecom.Enabled = 1;
         chkEvIncPunto.Enabled = 1;
         chkEvIncObser.Enabled = 1;
         cmbEvMetodo_Jsonclick = "";
         // The method combo is the only input set read-only here; every other edit, combo and
         // check box is enabled.
         cmbEvMetodo.Enabled = 0;
         edtEvAutEHFec_Jsonclick = "";
         edtEvAutEHFec_Enabled = 1;
         edtEvAutEDFec_Jsonclick = "";
         edtEvAutEDFec_Enabled = 1;
         edtEvIngFin_Jsonclick = "";
         edtEvIngFin_Enabled = 1;
         edtEvIngIni_Jsonclick = "";
         edtEvIngIni_Enabled = 1;
         edtEvFecFin_Jsonclick = "";
         edtEvFecFin_Enabled = 1;
         edtEvFecIni_Jsonclick = "";
         edtEvFecIni_Enabled = 1;
         edtEvDesc_Enabled = 1;
         edtEvNom_Jsonclick = "";
         edtEvNom_Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
         // Pairs with the disableJsOutput call above: the same prefix and SPA test turns JS output
         // back on.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an Ajax request for the EEGID options with a JSON array of {"c": code, "d":
      /// description} objects, built from the lists that GXDLAEEGID_data2V101 fills. Plain
      /// (non-Ajax) requests also get a no-store Cache-Control header.
      /// </summary>
      protected void GXDLAEEGID2V101( )
      {
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAEEGID_data2V101( ) ;
         gxdynajaxindex = 1;
         // After each item gxwrpcisep becomes a comma, so later objects are comma-separated.
         // EncodeJSConstant escapes each code and description before it is quoted.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Rebuilds the EEGID dropdown's items from the fresh lists. Existing items are removed
      /// first, except during an Ajax refresh of dynamic controls.
      /// </summary>
      protected void GXAEEGID_html2V101( )
      {
         short gxdynajaxvalue ;
         GXDLAEEGID_data2V101( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynEEGId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code is parsed back to a short and formatted as a 4-wide number, then trimmed.
            // Code "12" becomes item value "12", and the blank first entry becomes "0".
            gxdynajaxvalue = (short)(NumberUtil.Val( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynEEGId.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), (String)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Fills the two parallel lists, which are index-aligned: code i matches description i. Entry
      /// 1 is always code "0" with a blank description, so the user can choose "none". Every row of
      /// cursor 13 follows, until its status reads 101.
      /// </summary>
      protected void GXDLAEEGID_data2V101( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add(" ");
         pr_default.execute(13);
         while ( (pr_default.getStatus(13) != 101) )
         {
            // The id is formatted to 4 digits with no thousands separator and left-trimmed; names
            // are right-trimmed.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T002V15_A1378EEGId[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T002V15_A1393EEGNom[0]));
            pr_default.readNext(13);
         }
         // Cursor 13 is closed here, not in CloseOpenCursors.
         pr_default.close(13);
      }

      /// <summary>
      /// Sets names, fixed items and captions for the combos and check boxes. AssignProp sends each
      /// check box caption to the client under the component prefix.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbEvMetodo.Name = "EVMETODO";
         cmbEvMetodo.WebTags = "";
         // Method values "1" and "2" are the only options. The REFRESH event sends the combo's
         // value as A1155EvMetodo with picture Z9.
         cmbEvMetodo.addItem("1", "Por objetivos", 0);
         cmbEvMetodo.addItem("2", "Por competencias", 0);
         if ( cmbEvMetodo.ItemCount > 0 )
         {
         }
         chkEvIncObser.Name = "EVINCOBSER";
         chkEvIncObser.WebTags = "";
         chkEvIncObser.Caption = "Observaciones";
         AssignProp(sPrefix, false, chkEvIncObser_Internalname, "TitleCaption", chkEvIncObser.Caption, true);
         // These three check boxes use the string "0" as their checked value, while EvPublicar
         // uses "false".
         chkEvIncObser.CheckedValue = "0";
         chkEvIncPunto.Name = "EVINCPUNTO";
         chkEvIncPunto.WebTags = "";
         chkEvIncPunto.Caption = "Aspectos positivos/a mejorar";
         AssignProp(sPrefix, false, chkEvIncPunto_Internalname, "TitleCaption", chkEvIncPunto.Caption, true);
         chkEvIncPunto.CheckedValue = "0";
         chkEvIncRecom.Name = "EVINCRECOM";
         chkEvIncRecom.WebTags = "";
         chkEvIncRecom.Caption = "Compromiso de desarrollo";
         AssignProp(sPrefix, false, chkEvIncRecom_Internalname, "TitleCaption", chkEvIncRecom.Caption, true);
         chkEvIncRecom.CheckedValue = "0";
         cmbEvObsEvalu.Name = "EVOBSEVALU";
         cmbEvObsEvalu.WebTags = "";
         cmbEvObsEvalu.addItem("1", "Evaluado", 0);
         cmbEvObsEvalu.addItem("2", "Evaluador", 0);
         if ( cmbEvObsEvalu.ItemCount > 0 )
         {
         }
         chkEvPublicar.Name = "EVPUBLICAR";
         chkEvPublicar.WebTags = "";
         chkEvPublicar.Caption = "Publicar en Autogestión";
         AssignProp(sPrefix, false, chkEvPublicar_Internalname, "TitleCaption", chkEvPublicar.Caption, true);
         chkEvPublicar.CheckedValue = "false";
         // When EvPublicar is false, the false value is assigned again and sent to the client
         // through AssignAttri.
         if ( ! ( A1195EvPublicar ) )
         {
            A1195EvPublicar = false;
            AssignAttri(sPrefix, false, "A1195EvPublicar", A1195EvPublicar);
         }
         dynEEGId.Name = "EEGID";
         dynEEGId.WebTags = "";
      }

      /// <summary>
      /// Each mode test compares Gx_mode exactly with one code. Any other value, including an empty
      /// one, makes all four tests return false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Validates the EEGID foreign key: the dropdown's current value is parsed to a short and
      /// looked up with cursor 14.
      /// </summary>
      public void Valid_Eegid( )
      {
         n1378EEGId = false;
         A1378EEGId = (short)(NumberUtil.Val( dynEEGId.CurrentValue, "."));
         n1378EEGId = false;
         pr_default.execute(14, new Object[] {n1378EEGId, A1378EEGId});
         // Status 101 means cursor 14 returned no row. Id 0 is exempt, matching the blank "0"
         // entry added to the option list, so "none" never raises an error.
         if ( (pr_default.getStatus(14) == 101) )
         {
            if ( ! ( (0==A1378EEGId) ) )
            {
               // Sets AnyError and moves focus to the dropdown, so the failed field is shown to
               // the user.
               GX_msglist.addItem("No existe 'Escalas de evaluación global'.", "ForeignKeyNotFound", 1, "EEGID");
               AnyError = 1;
               GX_FocusControl = dynEEGId_Internalname;
            }
         }
         pr_default.close(14);
         /*  Sending validation outputs */
         dynload_actions( ) ;
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override String AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Registers Ajax metadata for ENTER, REFRESH and each field validator. Every event takes two
      /// calls: the first opens the handler and its iparms, and the second, starting with a comma,
      /// appends the oparms. Keep the pair in step when adding fields.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER alone posts the form and sends the mode and AV7EvId along with the prefixes, the
         // EEGID dropdown and the four flags.
         setEventMetadata("ENTER","{handler:\'componentprocess\',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:\'Gx_mode\',fld:\'vMODE\',pic:\'@!\'},{av:\'AV7EvId\',fld:\'vEVID\',pic:\'ZZZZZZZ9\'},{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("ENTER",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         // REFRESH is the only event that also sends the method combo.
         setEventMetadata("REFRESH","{handler:\'Refresh\',iparms:[{av:\'cmbEvMetodo\'},{av:\'A1155EvMetodo\',fld:\'EVMETODO\',pic:\'Z9\'},{av:\'Gx_mode\',fld:\'vMODE\',pic:\'@!\'},{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("REFRESH",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVFECINI","{handler:\'Valid_Evfecini\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVFECINI",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVFECFIN","{handler:\'Valid_Evfecfin\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVFECFIN",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVINGINI","{handler:\'Valid_Evingini\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVINGINI",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVINGFIN","{handler:\'Valid_Evingfin\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVINGFIN",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVAUTEDFEC","{handler:\'Valid_Evautedfec\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVAUTEDFEC",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVAUTEHFEC","{handler:\'Valid_Evautehfec\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVAUTEHFEC",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVFECINGDO","{handler:\'Valid_Evfecingdo\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVFECINGDO",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EVFECINGHO","{handler:\'Valid_Evfecingho\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EVFECINGHO",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
         setEventMetadata("VALID_EEGID","{handler:\'Valid_Eegid\',iparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]");
         setEventMetadata("VALID_EEGID",",oparms:[{av:\'dynEEGId\'},{av:\'A1378EEGId\',fld:\'EEGID\',pic:\'ZZZ9\'},{av:\'A1220EvIncObser\',fld:\'EVINCOBSER\',pic:\'9\'},{av:\'A1221EvIncPunto\',fld:\'EVINCPUNTO\',pic:\'9\'},{av:\'A1222EvIncRecom\',fld:\'EVINCRECOM\',pic:\'9\'},{av:\'A1195EvPublicar\',fld:\'EVPUBLICAR\',pic:\'\'}]}");
      }

      /// <summary>
      /// Flushes output and closes this component's cursors. Database connections are closed only
      /// when IsMain is true, so an embedded instance leaves its host's connections open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1 and 14. Cursor 13 is already closed by the method that reads it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(14);
      }
   }
}
