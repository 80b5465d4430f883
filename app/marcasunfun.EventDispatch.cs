/*
 * Decodes the web event posted back to the marcasunfun page and runs the handler that matches it.
 * EVT4J2 reads the event name from the request and treats its first character as a kind. For a
 * kind 'E' name ending in '.', it dispatches a page-level event by exact name. When the name
 * instead ends in a four-digit row number of grid 58, it first reloads every column of that row
 * from the post and then dispatches the row event. Reloading checks each numeric column against
 * its range and the date for validity; a failure adds a message, moves focus and sets wbErr, and
 * protected columns are re-signed into per-row hidden hash fields. The AV variables, sEvt,
 * sEvtType, the row index fields, wbErr and context.wbHandled are shared with the E handlers it
 * calls.
 */
using System;
using System.Drawing;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs {
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Event names have the shape kind letter, then name, then either '.' or a four-digit row
      /// number. 'EVREQSUP.CLICK.' is a page event, while 'E'COPIAR'.0003' targets row 3 of grid
      /// 58. Kind 'M' is ignored entirely. Kind 'E' is decoded and dispatched. Any other non-empty
      /// kind only marks the request handled. When the outer guards fail, nothing is read or
      /// dispatched.
      /// </summary>
      protected void EVT4J2( )
      {
         // GET requests fall through untouched, so events are decoded only for form posts.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, an nUserReturn of 1 or a wbErr already set before this method
            // starts stops dispatch before any event field is read. wbErr is tested here only on
            // entry, so errors raised further down do not stop the current dispatch.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // The event name is the only input that decides which branch and handler run below.
               sEvt = cgiGet( "_EventName");
               // The grid and row ids are stored in fields. The row used by the row path is not
               // taken from them; it comes from the four-digit suffix of the event name.
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means there is nothing to dispatch, so the whole block is
               // skipped and wbHandled keeps its earlier value.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind. For 'EENTER.' the kind is 'E' and,
                  // after the next line, sEvt is 'ENTER.'.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Right with the length minus one drops the kind letter, so 'E'AYUDA'.' becomes
                  // ''AYUDA'.' with its quotes and dot kept.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Kind 'M' skips both the dispatch and the wbHandled flag set at the end of this
                  // block, so such a request leaves wbHandled untouched.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Only kind 'E' is decoded further. Other kinds reach the wbHandled
                     // assignment at the end of this block with no handler run.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused here for the last character of the name. That
                        // character separates page events, which end in '.', from grid row events,
                        // which end in a row number.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing dot marks a page-level event. Any other last character sends
                        // the name to the row path, which expects a four-digit row suffix.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Dropping the trailing dot leaves the bare name used by the exact
                           // comparisons below; for example, 'VREQSUP.CLICK.' becomes
                           // 'VREQSUP.CLICK'. A page event that matches none of the branches runs
                           // no handler, but it is still flagged as handled at the end of the
                           // block.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Each page branch sets wbHandled to 1 and calls dynload_actions
                              // before its handler, so every handler runs after that step. RFR
                              // stops after dynload_actions and has no handler of its own.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VREQSUP.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // E114J2 serves the VREQSUP click. The quoted names in the branches
                              // that follow are user events, and each maps to one of E124J2
                              // through E184J2.
                              E114J2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCAFUNCIONARIO'") == 0 )
                           {
                              // 'BUSCAFUNCIONARIO' and 'CARGAFUN' keep their single quotes in the
                              // comparison, because the quotes are part of the posted name.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E124J2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CARGAFUN'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // E134J2 runs after dynload_actions, the same order as the other
                              // quoted page events.
                              E134J2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER sets wbHandled before testing wbErr, so the request counts
                              // as handled even when Enter itself is skipped.
                              context.wbHandled = 1;
                              // ENTER differs from the other branches in two ways. It is skipped
                              // when wbErr is set, and its handler E144J2 runs before
                              // dynload_actions instead of after it.
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before it is tested, so E144J2 runs
                                 // whenever this point is reached.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E144J2 ();
                                 }
                                 // For ENTER, dynload_actions runs only after the Enter handler
                                 // has returned, so it sees any state that E144J2 changed.
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SUMADIAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // The 'SUMADIAS' and 'RESTADIAS' events map to E154J2 and E164J2
                              // respectively, each after dynload_actions.
                              E154J2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'RESTADIAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E164J2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'IMPRIMIR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // 'IMPRIMIR' maps to E174J2 and 'AYUDA' maps to E184J2, with the
                              // same order as the other quoted events.
                              E174J2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E184J2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR has no user handler; only dynload_actions is invoked for it.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row events carry a four-digit row suffix instead of a dot. For
                           // ''COPIAR'.0003' the suffix is '0003', and sEvt becomes ''COPIAR'.'
                           // with its dot kept for the second dispatch below.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only names that start with one of these prefixes get their row
                           // reloaded and dispatched; any other name with a row suffix is only
                           // flagged as handled. The test matches by prefix only, so a name such
                           // as 'LOADX.' passes here but matches no exact branch later and runs no
                           // handler.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'ELIMINAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'ELIMINAJORNADA'") == 0 ) )
                           {
                              // The suffix becomes the current row of grid 58. '0003' gives
                              // nGXsfl_58_idx of 3; for a suffix of '0012' it is 12.
                              nGXsfl_58_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              // This padded text form is the row suffix added to hidden field
                              // names. Row 3 becomes '0003', so the date string token below is
                              // written to 'gxhash_vMARFECHASTR_0003'.
                              sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
                              // SubsflControlProps_582 is called after the row index is set and
                              // before any row control is read. Every *_Internalname read below
                              // therefore happens after this call.
                              SubsflControlProps_582( ) ;
                              // Text columns are copied as posted, with no range check, and each
                              // value is passed to AssignAttri under its control name.
                              AV90MarFechaStr = cgiGet( edtavMarfechastr_Internalname);
                              AssignAttri("", false, edtavMarfechastr_Internalname, AV90MarFechaStr);
                              // The signed token is built from the row suffix and the value
                              // formatted with an empty picture and right-trimmed. The hidden
                              // field therefore depends on both row and text, and the same text in
                              // another row yields a separate field and token.
                              GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHASTR_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV90MarFechaStr, "")), context));
                              // The short weekday text is handled like the date string: it is
                              // copied as posted and signed into its own per-row hidden field.
                              AV87MarDiaSemanaCorta = cgiGet( edtavMardiasemanacorta_Internalname);
                              AssignAttri("", false, edtavMardiasemanacorta_Internalname, AV87MarDiaSemanaCorta);
                              GxWebStd.gx_hidden_field( context, "gxhash_vMARDIASEMANACORTA_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV87MarDiaSemanaCorta, "")), context));
                              // Each numeric column follows one pattern. The posted text is
                              // converted with CToN, with ',' and '.' passed as separators, and
                              // the result is compared with the column's range, here 0 to 99.99. A
                              // result of 100 fails and one of 12.5 passes.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 // On failure, a GXM_badnum message is tied to the variable name
                                 // vMARHING1 and focus moves to this control. The variable is then
                                 // reset.
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
                                 GX_FocusControl = edtavMarhing1_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 // Setting wbErr here does not stop the remaining columns from
                                 // loading, and the row dispatch below does not test it. Every
                                 // failing column adds its own message, and the focus ends on the
                                 // last control that failed.
                                 wbErr = true;
                                 // Resetting to 0 gives the handler a value inside the range
                                 // instead of the rejected input.
                                 AV20MarHIng1 = 0;
                                 // LTrimStr with length 5 and 2 decimals shows the reset value in
                                 // the same width used for the valid case.
                                 AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                                 // The token is re-signed even on failure, so the hidden field
                                 // matches the 0 now held rather than the rejected input.
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 // Within range, the converted value is stored, shown with
                                 // LTrimStr(5, 2) and re-signed with the same ZZ.ZZ picture used
                                 // on failure.
                                 AV20MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                              }
                              // Each hour column has a Str companion that is read as plain text,
                              // with no check and no hash field.
                              AV92MarHIng1Str = cgiGet( edtavMarhing1str_Internalname);
                              AssignAttri("", false, edtavMarhing1str_Internalname, AV92MarHIng1Str);
                              // The first exit hour of the row uses the same 0 to 99.99 check,
                              // message, focus and reset as the entry hour above.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
                                 GX_FocusControl = edtavMarhsal1_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 // The exit hour is reset to 0 on failure and its token is
                                 // re-signed from that 0.
                                 AV22MarHSal1 = 0;
                                 AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV22MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                              }
                              // The exit hour text companion is copied unchecked, like the entry
                              // one.
                              AV96MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname);
                              AssignAttri("", false, edtavMarhsal1str_Internalname, AV96MarHSal1Str);
                              // The second entry hour repeats the same pattern under the vMARHING2
                              // name and its own gxhash field.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
                                 GX_FocusControl = edtavMarhing2_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV21MarHIng2 = 0;
                                 AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV21MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                              }
                              AV94MarHIng2Str = cgiGet( edtavMarhing2str_Internalname);
                              AssignAttri("", false, edtavMarhing2str_Internalname, AV94MarHIng2Str);
                              // The second exit hour completes the four signed Mar hour columns.
                              // Each is range-checked and re-signed whichever branch runs.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
                                 GX_FocusControl = edtavMarhsal2_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV23MarHSal2 = 0;
                                 AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV23MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                              }
                              // The second exit hour text companion is copied with no check and no
                              // hash.
                              AV98MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname);
                              AssignAttri("", false, edtavMarhsal2str_Internalname, AV98MarHSal2Str);
                              // The observation text is copied with no range check and no signed
                              // token.
                              AV137MarObs2 = cgiGet( edtavMarobs2_Internalname);
                              AssignAttri("", false, edtavMarobs2_Internalname, AV137MarObs2);
                              // Image button columns hold a path. When the posted value is blank
                              // after right-trimming, the Bitmap property uses the matching _GXI
                              // variable. Otherwise the path is turned into a relative URL and
                              // passed through convertURL. The last argument is
                              // !bGXsfl_58_Refreshing.
                              AV39btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname);
                              AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)) ? AV154Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV39btnModificarMarcas))), !bGXsfl_58_Refreshing);
                              // SrcSet is reassigned from the posted path on every call, even when
                              // Bitmap fell back to the _GXI value.
                              AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV39btnModificarMarcas), true);
                              // The copy button uses the same blank-path fallback, to its own _GXI
                              // variable.
                              AV36btnCopiar = cgiGet( edtavBtncopiar_Internalname);
                              AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)) ? AV156Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV36btnCopiar))), !bGXsfl_58_Refreshing);
                              AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV36btnCopiar), true);
                              // The paste button follows the same two-property pattern with its
                              // own _GXI fallback.
                              AV40btnPegar = cgiGet( edtavBtnpegar_Internalname);
                              AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)) ? AV157Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV40btnPegar))), !bGXsfl_58_Refreshing);
                              AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV40btnPegar), true);
                              // HMId accepts whole numbers from 0 to 9999, which fits the short it
                              // is cast to. Unlike the Mar hour columns above, HMId and the four
                              // HM hour columns below write no hidden hash field.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
                                 GX_FocusControl = edtavHmid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 // On failure HMId is reset to 0 and shown with LTrimStr at width
                                 // 4 and no decimals.
                                 AV17HMId = 0;
                                 AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                              }
                              else
                              {
                                 // The cast to short drops any fraction toward zero; for example,
                                 // a posted 12.7 is stored as 12.
                                 AV17HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
                                 AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                              }
                              // HMDesc is plain text, copied without a check.
                              AV71HMDesc = cgiGet( edtavHmdesc_Internalname);
                              AssignAttri("", false, edtavHmdesc_Internalname, AV71HMDesc);
                              // The four HM hour columns use the same 0 to 99.99 check as the Mar
                              // ones. On either outcome they only update the variable and the
                              // control, with no token.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
                                 GX_FocusControl = edtavHmhing1_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV13HMHIng1 = 0;
                                 AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
                              }
                              else
                              {
                                 AV13HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
                              }
                              // Each HM hour column also has an unchecked Str companion.
                              AV73HMHIng1Str = cgiGet( edtavHmhing1str_Internalname);
                              AssignAttri("", false, edtavHmhing1str_Internalname, AV73HMHIng1Str);
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
                                 GX_FocusControl = edtavHmhsal1_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV15HMHSal1 = 0;
                                 AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
                              }
                              else
                              {
                                 AV15HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
                              }
                              AV77HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname);
                              AssignAttri("", false, edtavHmhsal1str_Internalname, AV77HMHSal1Str);
                              // The second HM entry hour follows the same pattern under vHMHING2.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
                                 GX_FocusControl = edtavHmhing2_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV14HMHIng2 = 0;
                                 AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
                              }
                              else
                              {
                                 AV14HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
                              }
                              AV75HMHIng2Str = cgiGet( edtavHmhing2str_Internalname);
                              AssignAttri("", false, edtavHmhing2str_Internalname, AV75HMHIng2Str);
                              // The second HM exit hour is the last of the unsigned HM hours.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
                                 GX_FocusControl = edtavHmhsal2_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV16HMHSal2 = 0;
                                 AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
                              }
                              else
                              {
                                 AV16HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
                              }
                              AV79HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname);
                              AssignAttri("", false, edtavHmhsal2str_Internalname, AV79HMHSal2Str);
                              // CroHsExtras is checked against the 0 to 99.99 range and, like the
                              // HM columns, is not re-signed.
                              if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
                                 GX_FocusControl = edtavCrohsextras_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV6CroHsExtras = 0;
                                 AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
                              }
                              else
                              {
                                 AV6CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
                                 AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
                              }
                              // Its text companion is copied as posted.
                              AV48CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
                              AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV48CroHsExtrasStr);
                              // The observations and CroCCId are copied with no check.
                              AV144CroObservaciones = cgiGet( edtavCroobservaciones_Internalname);
                              AssignAttri("", false, edtavCroobservaciones_Internalname, AV144CroObservaciones);
                              AV45CroCCId = cgiGet( edtavCroccid_Internalname);
                              AssignAttri("", false, edtavCroccid_Internalname, AV45CroCCId);
                              // The modify button for this part of the row uses the same
                              // blank-path fallback as the other image buttons, to its own _GXI
                              // variable.
                              AV38btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname);
                              AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)) ? AV155Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV38btnModificarCrono))), !bGXsfl_58_Refreshing);
                              AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV38btnModificarCrono), true);
                              // The add and remove buttons follow the same pattern, each falling
                              // back to its own _GXI value.
                              AV35btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
                              AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV35btnAgregarJornada)) ? AV158Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV35btnAgregarJornada))), !bGXsfl_58_Refreshing);
                              AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV35btnAgregarJornada), true);
                              AV37btnEliminarJornada = cgiGet( edtavBtneliminarjornada_Internalname);
                              AssignProp("", false, edtavBtneliminarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV37btnEliminarJornada)) ? AV159Btneliminarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV37btnEliminarJornada))), !bGXsfl_58_Refreshing);
                              AssignProp("", false, edtavBtneliminarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV37btnEliminarJornada), true);
                              // MMarcas is copied unchecked.
                              AV102MMarcas = cgiGet( edtavMmarcas_Internalname);
                              AssignAttri("", false, edtavMmarcas_Internalname, AV102MMarcas);
                              AV83lstConceptos = cgiGet( edtavLstconceptos_Internalname);
                              AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                              // lstConceptos and lstErroresAvisos are signed from their trimmed
                              // text, keyed by row like the date string.
                              GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              AV84lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname);
                              AssignAttri("", false, edtavLsterroresavisos_Internalname, AV84lstErroresAvisos);
                              GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV84lstErroresAvisos, "")), context));
                              // MarNroJornada allows only 0 to 9, a single digit.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
                                 GX_FocusControl = edtavMarnrojornada_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV99MarNroJornada = 0;
                                 // Str at width 1 and no decimals shows the value as one
                                 // character; for example, 7 shows as '7' and a reset gives '0'.
                                 AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV99MarNroJornada), 1, 0));
                              }
                              else
                              {
                                 // The cast to short drops any fraction of the accepted value.
                                 AV99MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", "."));
                                 AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV99MarNroJornada), 1, 0));
                              }
                              // A VCDateTime result of 0 means the posted date could not be read.
                              // The error message is built with the label 'Mar Fecha'.
                              if ( context.localUtil.VCDateTime( cgiGet( edtavMarfecha_Internalname), 0, 0) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Mar Fecha"}), 1, "vMARFECHA");
                                 GX_FocusControl = edtavMarfecha_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 // The rejected date is replaced by DateTime.MinValue and shown
                                 // with the 99/99/99 picture.
                                 AV88MarFecha = DateTime.MinValue;
                                 AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV88MarFecha, "99/99/99"));
                              }
                              else
                              {
                                 // A valid date is converted with CToT, and ResetTime removes the
                                 // time of day, so only the calendar date reaches the handlers.
                                 AV88MarFecha = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavMarfecha_Internalname), 0));
                                 AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV88MarFecha, "99/99/99"));
                              }
                              // MarDiaNum allows 0 to 99 and is shown with up to 2 digits.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARDIANUM");
                                 GX_FocusControl = edtavMardianum_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV86MarDiaNum = 0;
                                 AssignAttri("", false, edtavMardianum_Internalname, StringUtil.LTrimStr( (decimal)(AV86MarDiaNum), 2, 0));
                              }
                              else
                              {
                                 // The accepted day number is cast to short after the range check,
                                 // so it cannot exceed 99.
                                 AV86MarDiaNum = (short)(context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", "."));
                                 AssignAttri("", false, edtavMardianum_Internalname, StringUtil.LTrimStr( (decimal)(AV86MarDiaNum), 2, 0));
                              }
                              // From here on, the C-suffixed and imported columns are
                              // range-checked like the visible hours and re-signed whichever
                              // branch runs.
                              if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
                                 GX_FocusControl = edtavCrohsextrasc_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 // Zeroing on failure keeps the stored value and its token
                                 // consistent with each other.
                                 AV47CroHsExtrasC = 0;
                                 AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV47CroHsExtrasC, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV47CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
                                 AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV47CroHsExtrasC, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ"), context));
                              }
                              // The four HM C columns use the vHMHING1C-style names in their
                              // messages and tokens, with the ZZ.ZZ picture.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
                                 GX_FocusControl = edtavHmhing1c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV72HMHIng1C = 0;
                                 AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV72HMHIng1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV72HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV72HMHIng1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ"), context));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
                                 GX_FocusControl = edtavHmhing2c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV74HMHIng2C = 0;
                                 AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV74HMHIng2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV74HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV74HMHIng2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ"), context));
                              }
                              // The exit hour C columns repeat the same check and signing, ending
                              // with HMHSal2C.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
                                 GX_FocusControl = edtavHmhsal1c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV76HMHSal1C = 0;
                                 AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV76HMHSal1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV76HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV76HMHSal1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ"), context));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
                                 GX_FocusControl = edtavHmhsal2c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV78HMHSal2C = 0;
                                 AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV78HMHSal2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV78HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV78HMHSal2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ"), context));
                              }
                              // The four imported hour columns sign their value with the Z9.99
                              // picture rather than ZZ.ZZ, so their signed text follows a
                              // different format from the other hour columns.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1IMPORTADO");
                                 GX_FocusControl = edtavMarhsal1importado_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV135MarHSal1Importado = 0;
                                 AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV135MarHSal1Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"), context));
                              }
                              else
                              {
                                 AV135MarHSal1Importado = context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV135MarHSal1Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"), context));
                              }
                              // The second imported exit hour follows the same range and Z9.99
                              // signing.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2IMPORTADO");
                                 GX_FocusControl = edtavMarhsal2importado_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV136MarHSal2Importado = 0;
                                 AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV136MarHSal2Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"), context));
                              }
                              else
                              {
                                 AV136MarHSal2Importado = context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV136MarHSal2Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"), context));
                              }
                              // The imported entry hours come after the exit ones, and each is
                              // re-signed on both outcomes.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1IMPORTADO");
                                 GX_FocusControl = edtavMarhing1importado_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV133MarHIng1Importado = 0;
                                 AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV133MarHIng1Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"), context));
                              }
                              else
                              {
                                 AV133MarHIng1Importado = context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV133MarHIng1Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"), context));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2IMPORTADO");
                                 GX_FocusControl = edtavMarhing2importado_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV134MarHIng2Importado = 0;
                                 AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV134MarHIng2Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"), context));
                              }
                              else
                              {
                                 AV134MarHIng2Importado = context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV134MarHIng2Importado, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"), context));
                              }
                              // HMIdC allows 0 to 9999 like HMId but, unlike HMId, it is
                              // re-signed, using the ZZZZ picture.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
                                 GX_FocusControl = edtavHmidc_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV80HMIdC = 0;
                                 AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV80HMIdC), 4, 0));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ"), context));
                              }
                              else
                              {
                                 // The accepted value is cast to short, which drops any fraction,
                                 // and is then signed as a decimal.
                                 AV80HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
                                 AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV80HMIdC), 4, 0));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ"), context));
                              }
                              // With the row loaded, the last character is checked again for the
                              // dot kept earlier. A name without the dot can get here, because the
                              // prefix test did not require one; it falls into the empty else
                              // branch and runs no handler.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 // Removing the dot gives the exact name; for example, ''PEGAR'.'
                                 // becomes ''PEGAR''.
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // START, REFRESH and LOAD for a row map to E194J2, E204J2 and
                                 // E214J2. Each runs after dynload_actions and sees the AV values
                                 // just reloaded.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E194J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E204J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E214J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICARMARCAS'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    // The row user events map one-to-one to E224J2 through E274J2
                                    // in the order listed. Each handler works on the row whose
                                    // index was set from the suffix.
                                    E224J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICARCRONO'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E234J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'COPIAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    // Copy and paste are dispatched separately to E244J2 and
                                    // E254J2. Both see the same freshly loaded row variables.
                                    E244J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'PEGAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E254J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'AGREGAJORNADA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    // Adding and removing a workday for the row map to E264J2 and
                                    // E274J2.
                                    E264J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAJORNADA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E274J2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    // LSCR for a row runs dynload_actions only.
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // This line is reached for every kind except 'M'. A page or row event with no
                     // matching branch, or a kind other than 'E', therefore still counts as
                     // handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }
   }
}
