/*
 * Decodes and dispatches the web events posted back to the marcasunfunold page. EVT0U2 reads the
 * posted event name, strips its one-letter kind prefix and trailing dot, and calls the matching
 * E…U2 handler, normally right after dynload_actions. Events raised from a row of grid 53 end in a
 * four-character row number. That number is split off, stored in nGXsfl_53_idx and sGXsfl_53_idx,
 * and SubsflControlProps_532 runs before the row's fields are read back, range-checked and pushed
 * to the client, and only then is the row handler called. Read failures set wbErr, queue a message
 * and move focus, and context.wbHandled records that an event kind was taken.
 */
using System ;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request and works through class fields shared with the handlers: sEvt and
      /// sEvtType hold the event name as it is decoded, nGXsfl_53_idx and sGXsfl_53_idx hold the
      /// grid row, and wbErr collects read errors. For row events the order matters: the row index
      /// is set first, then the row's fields are loaded into the AV variables, and only then is the
      /// handler called, so the handler sees that row's posted values.
      /// </summary>
      protected void EVT0U2( )
      {
         // Only a POST carries the hidden event fields. Any other method leaves sEvt, wbErr and
         // context.wbHandled as they were, and no handler is called.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Decoding is skipped when a redirect is already pending, when nUserReturn is 1, or
            // when wbErr was set earlier in the request. In those cases no handler runs for this
            // postback.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events Variables */
               sEvt = cgiGet( "_EventName");
               // The grid id and row id are read from their own hidden fields. The row used below
               // comes instead from the suffix of the event name itself.
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName means no event was raised. Nothing is decoded or called, and
               // context.wbHandled is not touched.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind. For a posted "EENTER." this gives
                  // sEvtType "E", and after the next line sEvt is "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Takes the rightmost length-minus-one characters, which drops only the leading
                  // kind character and keeps the rest intact.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Kind "M" skips this whole block, so no handler runs and wbHandled is not set
                  // here. Every other kind reaches the wbHandled assignment at the end of the
                  // block, whether or not a handler matched.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     // Only kind "E" is decoded further. Other non-M kinds go straight to the
                     // final wbHandled assignment.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character. A trailing dot marks a
                        // page-level event with no row number. Any other ending is treated as a
                        // grid-row event whose name ends in a four-character row number.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Drops the trailing dot, so "ENTER." becomes "ENTER" for the exact
                           // comparisons that follow. A name that matches none of them calls
                           // nothing.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only runs dynload_actions and calls no E handler.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Each matched branch sets context.wbHandled to 1 and calls
                              // dynload_actions before its handler. The handler therefore always
                              // runs after dynload_actions in this request.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCAFUNCIONARIO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              // Names in single quotes, such as 'BUSCAFUNCIONARIO', are posted
                              // with their quotes, so each comparison literal must include them
                              // exactly. "BUSCAFUNCIONARIO" without quotes would not match.
                              E110U2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CARGAFUN'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E120U2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // ENTER is the only page-level event that checks wbErr again before
                              // its handler. With an error set, it is marked handled but neither
                              // E130U2 nor dynload_actions runs.
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before it is tested, so E130U2 runs
                                 // every time this branch is reached.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E130U2 ();
                                 }
                                 // Unlike the other page-level events, ENTER calls dynload_actions
                                 // after its handler rather than before it.
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGADIAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E140U2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'RESTADIAS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E150U2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'IMPRIMIR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E160U2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E170U2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR calls dynload_actions twice in a row and calls no E handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // The last four characters are the row number. For a posted
                           // "E'PEGAR'.0003", the kind letter is already gone, sEvtType becomes
                           // "0003" and the next line leaves sEvt as "'PEGAR'.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only the listed row events make the row's fields get read. Each
                           // literal is compared with a prefix of exactly its own length, for
                           // example Left(sEvt, 7) against "'PEGAR'". At this point sEvt still
                           // ends with a dot, so the exact name check happens later. A row event
                           // that fits no prefix is not read or dispatched, but it is still marked
                           // handled at the end.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'ELIMINAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'ELIMINAJORNADA'") == 0 ) )
                           {
                              // NumberUtil.Val turns the four-character suffix into the row
                              // number, so "0003" becomes 3.
                              nGXsfl_53_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              // Rebuilds the zero-padded four-digit form from the number: 3 gives
                              // "0003". The gxhash_ field names below end with this string, for
                              // example gxhash_vMARHING1_0003.
                              sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
                              // Called only after both row-index fields are set and before any of
                              // the row's fields are read.
                              SubsflControlProps_532( ) ;
                              // Plain text fields are copied as posted with no check and pushed
                              // back through AssignAttri.
                              AV76MarFechaStr = cgiGet( edtavMarfechastr_Internalname);
                              AssignAttri("", false, edtavMarfechastr_Internalname, AV76MarFechaStr);
                              AV73MarDiaSemanaCorta = cgiGet( edtavMardiasemanacorta_Internalname);
                              AssignAttri("", false, edtavMardiasemanacorta_Internalname, AV73MarDiaSemanaCorta);
                              // Hour-style decimal fields accept 0 to 99.99 inclusive. The posted
                              // text is parsed once for each bound, so a parsed 12.5 passes while
                              // -1 or 100 fails.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 // On failure the GXM_badnum message is queued for vMARHING1,
                                 // focus moves to the control, wbErr is set, the variable is
                                 // zeroed and 0 is pushed back. This method only ever sets wbErr
                                 // to true, so one bad field keeps it set for the rest of the
                                 // request.
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
                                 GX_FocusControl = edtavMarhing1_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV20MarHIng1 = 0;
                                 // LTrimStr with length 5 and 2 decimals sends the value in the
                                 // same shape as the allowed range, so 7.5 is sent as 7.50 and a
                                 // failed value as 0.00.
                                 AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                                 // Writes a hidden field keyed by the field name plus the row
                                 // suffix. It holds a token from GetSecureSignedToken over the row
                                 // index and the value formatted as ZZ.ZZ. Both paths write it,
                                 // using the zeroed value on failure, so each read row gets a
                                 // token for this field.
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 // The success path parses the same posted text a third time to
                                 // store it.
                                 AV20MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                              }
                              // The companion string field is copied as posted with no check
                              // against the numeric value just read.
                              AV111MarHIng1Str = cgiGet( edtavMarhing1str_Internalname);
                              AssignAttri("", false, edtavMarhing1str_Internalname, AV111MarHIng1Str);
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
                                 GX_FocusControl = edtavMarhsal1_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV22MarHSal1 = 0;
                                 AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV22MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                              }
                              AV112MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname);
                              AssignAttri("", false, edtavMarhsal1str_Internalname, AV112MarHSal1Str);
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
                                 GX_FocusControl = edtavMarhing2_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV21MarHIng2 = 0;
                                 AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV21MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                              }
                              AV113MarHIng2Str = cgiGet( edtavMarhing2str_Internalname);
                              AssignAttri("", false, edtavMarhing2str_Internalname, AV113MarHIng2Str);
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
                                 GX_FocusControl = edtavMarhsal2_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV23MarHSal2 = 0;
                                 AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV23MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
                                 AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                              }
                              AV114MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname);
                              AssignAttri("", false, edtavMarhsal2str_Internalname, AV114MarHSal2Str);
                              AV38btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname);
                              // If the posted image value is blank after RTrim, the Bitmap
                              // property falls back to AV194Btnmodificarmarcas_GXI. Otherwise the
                              // posted path goes through PathToRelativeUrl and convertURL. The
                              // last argument is the negation of bGXsfl_53_Refreshing.
                              AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarMarcas)) ? AV194Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV38btnModificarMarcas))), !bGXsfl_53_Refreshing);
                              // SrcSet is always sent with true as the last argument, whatever the
                              // grid-refreshing flag is.
                              AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV38btnModificarMarcas), true);
                              AV35btnCopiar = cgiGet( edtavBtncopiar_Internalname);
                              AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV35btnCopiar)) ? AV196Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV35btnCopiar))), !bGXsfl_53_Refreshing);
                              AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV35btnCopiar), true);
                              AV39btnPegar = cgiGet( edtavBtnpegar_Internalname);
                              AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV39btnPegar)) ? AV197Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV39btnPegar))), !bGXsfl_53_Refreshing);
                              AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV39btnPegar), true);
                              // HMId accepts 0 to 9999. After the check the decimal is cast to
                              // short, which truncates any fraction, so 12.7 is stored as 12.
                              // Unlike the Mar… hour fields, no gxhash_ token is written for it.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
                                 GX_FocusControl = edtavHmid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV17HMId = 0;
                                 AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                              }
                              else
                              {
                                 // The range check keeps the value within short, so this cast
                                 // cannot overflow.
                                 AV17HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
                                 AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                              }
                              AV61HMDesc = cgiGet( edtavHmdesc_Internalname);
                              AssignAttri("", false, edtavHmdesc_Internalname, AV61HMDesc);
                              // The HM hour fields without the C suffix use the same 0 to 99.99
                              // rule, but write no gxhash_ token on either path.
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
                              AV115HMHIng1Str = cgiGet( edtavHmhing1str_Internalname);
                              AssignAttri("", false, edtavHmhing1str_Internalname, AV115HMHIng1Str);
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
                              AV116HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname);
                              AssignAttri("", false, edtavHmhsal1str_Internalname, AV116HMHSal1Str);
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
                              AV117HMHIng2Str = cgiGet( edtavHmhing2str_Internalname);
                              AssignAttri("", false, edtavHmhing2str_Internalname, AV117HMHIng2Str);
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
                              AV118HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname);
                              AssignAttri("", false, edtavHmhsal2str_Internalname, AV118HMHSal2Str);
                              // CroHsExtras uses the same 0 to 99.99 range and, like the plain HM
                              // hour fields, gets no gxhash_ token. Its C-suffixed counterpart
                              // further down does get one.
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
                              AV119CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
                              AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV119CroHsExtrasStr);
                              // CroCCId is copied as free text with no length or format check.
                              AV44CroCCId = cgiGet( edtavCroccid_Internalname);
                              AssignAttri("", false, edtavCroccid_Internalname, AV44CroCCId);
                              AV37btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname);
                              AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV37btnModificarCrono)) ? AV195Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV37btnModificarCrono))), !bGXsfl_53_Refreshing);
                              AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV37btnModificarCrono), true);
                              AV34btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
                              AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34btnAgregarJornada)) ? AV198Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV34btnAgregarJornada))), !bGXsfl_53_Refreshing);
                              AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV34btnAgregarJornada), true);
                              AV36btnEliminarJornada = cgiGet( edtavBtneliminarjornada_Internalname);
                              AssignProp("", false, edtavBtneliminarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV36btnEliminarJornada)) ? AV199Btneliminarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV36btnEliminarJornada))), !bGXsfl_53_Refreshing);
                              AssignProp("", false, edtavBtneliminarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV36btnEliminarJornada), true);
                              // MMarcas is copied as posted and gets no row token.
                              AV107MMarcas = cgiGet( edtavMmarcas_Internalname);
                              AssignAttri("", false, edtavMmarcas_Internalname, AV107MMarcas);
                              AV69lstConceptos = cgiGet( edtavLstconceptos_Internalname);
                              AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
                              // The list fields are signed over their RTrimmed formatted text, so
                              // trailing spaces in the posted value do not change what is signed.
                              GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
                              AV70lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname);
                              AssignAttri("", false, edtavLsterroresavisos_Internalname, AV70lstErroresAvisos);
                              GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV70lstErroresAvisos, "")), context));
                              // MarNroJornada accepts 0 to 9 only and is sent back through Str at
                              // width 1, so a posted 10 fails and is reset to 0.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
                                 GX_FocusControl = edtavMarnrojornada_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV81MarNroJornada = 0;
                                 AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV81MarNroJornada), 1, 0));
                              }
                              else
                              {
                                 AV81MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", "."));
                                 AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV81MarNroJornada), 1, 0));
                              }
                              // VCDateTime returning 0 means the posted text is not a valid date.
                              // The message is raised with the label "Mar Fecha" for vMARFECHA,
                              // and the variable is set to DateTime.MinValue.
                              if ( context.localUtil.VCDateTime( cgiGet( edtavMarfecha_Internalname), 0, 0) == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Mar Fecha"}), 1, "vMARFECHA");
                                 GX_FocusControl = edtavMarfecha_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV74MarFecha = DateTime.MinValue;
                                 AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV74MarFecha, "99/99/99"));
                              }
                              else
                              {
                                 // ResetTime drops any time part, so AV74MarFecha holds a date
                                 // only. It is sent back with the picture 99/99/99.
                                 AV74MarFecha = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtavMarfecha_Internalname), 0));
                                 AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV74MarFecha, "99/99/99"));
                              }
                              // MarDiaNum accepts 0 to 99 and is sent back at width 2. A fraction
                              // is truncated by the short cast.
                              if ( ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARDIANUM");
                                 GX_FocusControl = edtavMardianum_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV72MarDiaNum = 0;
                                 AssignAttri("", false, edtavMardianum_Internalname, StringUtil.LTrimStr( (decimal)(AV72MarDiaNum), 2, 0));
                              }
                              else
                              {
                                 AV72MarDiaNum = (short)(context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", "."));
                                 AssignAttri("", false, edtavMardianum_Internalname, StringUtil.LTrimStr( (decimal)(AV72MarDiaNum), 2, 0));
                              }
                              // The C-suffixed fields use the same 0 to 99.99 range as their plain
                              // counterparts. Unlike the plain ones, each is signed per row on
                              // both paths.
                              if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
                                 GX_FocusControl = edtavCrohsextrasc_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV46CroHsExtrasC = 0;
                                 AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV46CroHsExtrasC, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV46CroHsExtrasC, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV46CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
                                 AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV46CroHsExtrasC, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV46CroHsExtrasC, "ZZ.ZZ"), context));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
                                 GX_FocusControl = edtavHmhing1c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV62HMHIng1C = 0;
                                 AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV62HMHIng1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV62HMHIng1C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV62HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV62HMHIng1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV62HMHIng1C, "ZZ.ZZ"), context));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
                                 GX_FocusControl = edtavHmhing2c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV63HMHIng2C = 0;
                                 AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV63HMHIng2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV63HMHIng2C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV63HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV63HMHIng2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV63HMHIng2C, "ZZ.ZZ"), context));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
                                 GX_FocusControl = edtavHmhsal1c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV64HMHSal1C = 0;
                                 AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV64HMHSal1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV64HMHSal1C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV64HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV64HMHSal1C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV64HMHSal1C, "ZZ.ZZ"), context));
                              }
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
                                 GX_FocusControl = edtavHmhsal2c_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV65HMHSal2C = 0;
                                 AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV65HMHSal2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV65HMHSal2C, "ZZ.ZZ"), context));
                              }
                              else
                              {
                                 AV65HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".");
                                 AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV65HMHSal2C, 5, 2));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV65HMHSal2C, "ZZ.ZZ"), context));
                              }
                              // HMIdC accepts 0 to 9999 like HMId, but is also signed per row. Its
                              // token uses the ZZZZ picture rather than ZZ.ZZ.
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
                                 GX_FocusControl = edtavHmidc_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV66HMIdC = 0;
                                 AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV66HMIdC), 4, 0));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( (decimal)(AV66HMIdC), "ZZZZ"), context));
                              }
                              else
                              {
                                 AV66HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
                                 AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV66HMIdC), 4, 0));
                                 GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( (decimal)(AV66HMIdC), "ZZZZ"), context));
                              }
                              // The trailing dot is checked only after the whole row has been
                              // read. Continuing the example, "'PEGAR'." becomes "'PEGAR'" and
                              // E230U2 runs with row 3's values already in the AV variables. A
                              // name that passed the prefix test but does not end with a dot, or
                              // matches none of the names below, calls no handler.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 // The row handlers are called even if wbErr was set while reading
                                 // this row. Only the field that failed was zeroed; the other
                                 // fields keep their posted values.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    // START, REFRESH and LOAD arrive here as row events too, so
                                    // their handlers also run after the row index is set and the
                                    // row's fields are loaded.
                                    E180U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E190U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E200U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICARMARCAS'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E210U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICARCRONO'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E220U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'PEGAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E230U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'AGREGAJORNADA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E240U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAJORNADA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E250U2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Set for any non-M kind that reached this point, including unknown
                     // page-level names and row events that fit no prefix, even when no handler
                     // was called.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

   }

}
