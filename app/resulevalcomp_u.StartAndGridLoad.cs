/*
 * Builds the start and grid-load events of a web panel that shows an evaluation result. On a GET
 * request, the start event does four things: it loads the evaluation and the evaluee's record
 * through `levaluacion` and `lgeevaluado`, resolves two person names and one description, pushes
 * every value to the client, and sets which controls are visible or editable from `AV43modo`,
 * `AV50llamador` and an observation date window. On every call, whatever the method, it then
 * builds two links with encrypted parameters. The grid-load event walks `AV46SDTResEval2` and
 * emits one grid row per item. The flag `returnInSub` is shared: after each subroutine call it is
 * checked, and when it is true the event stops.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Controllers;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. Only the block under the GET test reloads data and sets control state, so a
      /// postback keeps whatever the AV variables already hold. The link building after that block
      /// runs on every call.
      /// </summary>
      protected void E131A2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The last argument of `AssignProp` is `!bGXsfl_103_Refreshing`, so this property is sent
         // to the client only while grid 103 is not refreshing. Calls that pass `true` always
         // send.
         edtavCtlcocid_Visible = 0;
         AssignProp("", false, edtavCtlcocid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Visible), 5, 0), !bGXsfl_103_Refreshing);
         // Reloading happens only on GET, so a POST never overwrites values the user is editing.
         if ( StringUtil.StrCmp(AV30httpRequest.Method, "GET") == 0 )
         {
            // `AV15EvId` is the only input here; every other argument is filled by reference.
            // Later steps depend on some of those outputs: `AV64EvObsEvaluado`, the window dates
            // `AV62EvFecIngDObsEv` and `AV63EvFecIngHObsEv`, and `AV69EvComentarios`.
            new levaluacion(context ).execute(  AV15EvId, ref  AV19EvNom, ref  AV11EvDesc, ref  AV14EvFecIni, ref  AV13EvFecFin, ref  AV17EvIngIni, ref  AV16EvIngFin, ref  AV18EvMetodo, ref  AV52EvIncObservaciones, ref  AV53EvIncPuntos, ref  AV54EvIncRecomendaciones, ref  AV57EvCantMaxPost, ref  AV58EEGId, ref  AV64EvObsEvaluado, ref  AV62EvFecIngDObsEv, ref  AV63EvFecIngHObsEv, ref  AV67EvAutEDFecIng, ref  AV68EvAutEHFecIng, ref  AV69EvComentarios, ref  AV71EvJuicioGlobal, ref  AV70EvFunExcelente, ref  AV79EvCNFecIni, ref  AV80EvCNFecFin, ref  AV82EvIncSeguimiento, ref  AV81EvSegFecIni, ref  AV78EvSegFecFin );
            // Each `AssignAttri` sends one variable to the client as formatted text. Dates use the
            // picture "99/99/99". Numbers go through `LTrimStr` with a width and decimal count, so
            // an `AV18EvMetodo` of 3 becomes "3".
            AssignAttri("", false, "AV19EvNom", AV19EvNom);
            AssignAttri("", false, "AV11EvDesc", AV11EvDesc);
            AssignAttri("", false, "AV14EvFecIni", context.localUtil.Format(AV14EvFecIni, "99/99/99"));
            AssignAttri("", false, "AV13EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
            AssignAttri("", false, "AV17EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
            AssignAttri("", false, "AV16EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
            AssignAttri("", false, "AV18EvMetodo", StringUtil.LTrimStr( (decimal)(AV18EvMetodo), 2, 0));
            // These single-digit flags use `Str` with length 1 and no decimals, so each one is
            // sent as exactly one character.
            AssignAttri("", false, "AV52EvIncObservaciones", StringUtil.Str( (decimal)(AV52EvIncObservaciones), 1, 0));
            AssignAttri("", false, "AV53EvIncPuntos", StringUtil.Str( (decimal)(AV53EvIncPuntos), 1, 0));
            AssignAttri("", false, "AV54EvIncRecomendaciones", StringUtil.Str( (decimal)(AV54EvIncRecomendaciones), 1, 0));
            AssignAttri("", false, "AV57EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV57EvCantMaxPost), 3, 0));
            AssignAttri("", false, "AV58EEGId", StringUtil.LTrimStr( (decimal)(AV58EEGId), 4, 0));
            AssignAttri("", false, "AV64EvObsEvaluado", StringUtil.Str( (decimal)(AV64EvObsEvaluado), 1, 0));
            // Three values get a hidden field holding a signed token: the observation flag, the
            // two window dates, and the comments flag. Each token is taken from the same value the
            // page shows. The flag is formatted with "9" before signing.
            GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64EvObsEvaluado), "9"), context));
            AssignAttri("", false, "AV62EvFecIngDObsEv", context.localUtil.Format(AV62EvFecIngDObsEv, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV62EvFecIngDObsEv, context));
            AssignAttri("", false, "AV63EvFecIngHObsEv", context.localUtil.Format(AV63EvFecIngHObsEv, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV63EvFecIngHObsEv, context));
            AssignAttri("", false, "AV67EvAutEDFecIng", context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"));
            AssignAttri("", false, "AV68EvAutEHFecIng", context.localUtil.Format(AV68EvAutEHFecIng, "99/99/99"));
            AssignAttri("", false, "AV69EvComentarios", AV69EvComentarios);
            GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV69EvComentarios, context));
            AssignAttri("", false, "AV71EvJuicioGlobal", AV71EvJuicioGlobal);
            AssignAttri("", false, "AV70EvFunExcelente", AV70EvFunExcelente);
            AssignAttri("", false, "AV79EvCNFecIni", context.localUtil.Format(AV79EvCNFecIni, "99/99/99"));
            AssignAttri("", false, "AV80EvCNFecFin", context.localUtil.Format(AV80EvCNFecFin, "99/99/99"));
            AssignAttri("", false, "AV82EvIncSeguimiento", StringUtil.Str( (decimal)(AV82EvIncSeguimiento), 1, 0));
            AssignAttri("", false, "AV81EvSegFecIni", context.localUtil.Format(AV81EvSegFecIni, "99/99/99"));
            AssignAttri("", false, "AV78EvSegFecFin", context.localUtil.Format(AV78EvSegFecFin, "99/99/99"));
            // `GXt_char1` is cleared and passed into a by-reference slot of `lgeevaluado`.
            // Whatever comes back in it is overwritten at 78 before it is read.
            GXt_char1 = "";
            // "L" is passed as it stands. The evaluation id and the evaluee, position and
            // evaluator ids are inputs; every later argument is filled by reference.
            new lgeevaluado(context ).execute(  "L",  AV15EvId,  AV23EvOFunId,  AV21EvOCarId,  AV27EvRFunId, ref  AV74EvCFunId, ref  AV12EvFec, ref  AV28EvRObs, ref  AV24EvOObs, ref  AV35EvPuntFuertes, ref  AV34EvPuntDebiles, ref  AV36EvRecomendaciones, ref  GXt_char1, ref  AV10EvCalifREval, ref  AV9EvCalifAEval, ref  AV60EvPostulado, ref  AV61EvPostFund, ref  AV59EEGId1, ref  AV65EvUltFecModEvaluado, ref  AV72EvJuiGlobal, ref  AV75EvFunPublicar, ref  AV76EvPermEdicion, ref  AV83EvFeedback) ;
            AssignAttri("", false, "AV74EvCFunId", StringUtil.LTrimStr( (decimal)(AV74EvCFunId), 9, 0));
            AssignAttri("", false, "AV12EvFec", context.localUtil.Format(AV12EvFec, "99/99/99"));
            AssignAttri("", false, "AV28EvRObs", AV28EvRObs);
            AssignAttri("", false, "AV24EvOObs", AV24EvOObs);
            AssignAttri("", false, "AV35EvPuntFuertes", AV35EvPuntFuertes);
            AssignAttri("", false, "AV34EvPuntDebiles", AV34EvPuntDebiles);
            AssignAttri("", false, "AV36EvRecomendaciones", AV36EvRecomendaciones);
            AssignAttri("", false, "AV10EvCalifREval", StringUtil.LTrimStr( (decimal)(AV10EvCalifREval), 3, 0));
            // `AV9EvCalifAEval` is sent with two decimals in a width of 7, so 85.5 becomes
            // "85.50".
            AssignAttri("", false, "AV9EvCalifAEval", StringUtil.LTrimStr( AV9EvCalifAEval, 7, 2));
            AssignAttri("", false, "AV60EvPostulado", StringUtil.Str( (decimal)(AV60EvPostulado), 1, 0));
            AssignAttri("", false, "AV61EvPostFund", AV61EvPostFund);
            AssignAttri("", false, "AV59EEGId1", StringUtil.LTrimStr( (decimal)(AV59EEGId1), 2, 0));
            // This date-time is shown as text, with "/" between date parts and ":" between time
            // parts.
            AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV72EvJuiGlobal", AV72EvJuiGlobal);
            AssignAttri("", false, "AV75EvFunPublicar", AV75EvFunPublicar);
            AssignAttri("", false, "AV76EvPermEdicion", AV76EvPermEdicion);
            AssignAttri("", false, "AV83EvFeedback", StringUtil.Str( (decimal)(AV83EvFeedback), 1, 0));
            // Each lookup follows the same pattern: seed the temporary with the current value,
            // call a procedure that assigns it through an `out` parameter, then copy it back and
            // send it to the client.
            GXt_char1 = AV22EvOFunApeNom;
            new pgetfunapenom(context ).execute(  AV23EvOFunId, out  GXt_char1) ;
            AV22EvOFunApeNom = GXt_char1;
            AssignAttri("", false, "AV22EvOFunApeNom", AV22EvOFunApeNom);
            GXt_char1 = AV26EvRFunApeNom;
            new pgetfunapenom(context ).execute(  AV27EvRFunId, out  GXt_char1) ;
            AV26EvRFunApeNom = GXt_char1;
            AssignAttri("", false, "AV26EvRFunApeNom", AV26EvRFunApeNom);
            GXt_char1 = AV20EvOCarDesc1;
            new pgetcardesc1(context ).execute(  AV21EvOCarId, out  GXt_char1) ;
            AV20EvOCarDesc1 = GXt_char1;
            AssignAttri("", false, "AV20EvOCarDesc1", AV20EvOCarDesc1);
            // When the caller code `AV50llamador` equals "C", the modify image is hidden; for any
            // other caller it is shown.
            if ( StringUtil.StrCmp(AV50llamador, "C") == 0 )
            {
               imgImgmodificar_Visible = 0;
               AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
            }
            else
            {
               imgImgmodificar_Visible = 1;
               AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
            }
            // `S112` runs once every lookup has finished. If it sets `returnInSub`, the event
            // returns at once: the later mode handling is skipped, and so are both links.
            S112 ();
            if (returnInSub) return;
            // The server date comes from the database connection `pr_default`. Each window check
            // below runs it through `ResetTime`, so the comparison is by day and both ends count.
            // For example, a window of 01/03 to 10/03 with a server time of 10/03 14:00 falls
            // inside.
            AV66serverDate = DateTimeUtil.ServerDate( context, pr_default);
            // In "DSP" mode, the date field, the ten `selecc` checkbox columns, the four text
            // areas and the comment column are all disabled, and the buttons table is hidden.
            if ( StringUtil.StrCmp(AV43modo, "DSP") == 0 )
            {
               edtavEvfec_Enabled = 0;
               AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
               chkavCtlselecc_c1.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c1.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c2.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c2.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c3.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c3.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c4.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c4.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c5.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c5.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c6.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c6.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c7.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c7.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c8.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c8.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c9.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c9.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               chkavCtlselecc_c10.Enabled = 0;
               AssignProp("", false, chkavCtlselecc_c10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c10.Enabled), 5, 0), !bGXsfl_103_Refreshing);
               edtavEvoobs_Enabled = 0;
               AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
               edtavEvrobs_Enabled = 0;
               AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
               edtavEvpuntdebiles_Enabled = 0;
               AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
               edtavEvpuntfuertes_Enabled = 0;
               AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
               edtavEvrecomendaciones_Enabled = 0;
               AssignProp("", false, edtavEvrecomendaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrecomendaciones_Enabled), 5, 0), true);
               divTblbotones_Visible = 0;
               AssignProp("", false, divTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblbotones_Visible), 5, 0), true);
               edtavCtlevingcomentario_Enabled = 0;
               AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_103_Refreshing);
               // One exception is made in "DSP" mode. The observation field and the buttons become
               // usable again only when all of these hold: the evaluator id equals the evaluee id,
               // the caller is "C", the observation flag is 1, and today falls inside the window.
               if ( ( AV27EvRFunId == AV23EvOFunId ) && ( StringUtil.StrCmp(AV50llamador, "C") == 0 ) && ( AV64EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime ( AV66serverDate ) >= DateTimeUtil.ResetTime ( AV62EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV66serverDate ) <= DateTimeUtil.ResetTime ( AV63EvFecIngHObsEv ) ) )
               {
                  edtavEvoobs_Enabled = 1;
                  AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
                  divTblbotones_Visible = 1;
                  AssignProp("", false, divTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblbotones_Visible), 5, 0), true);
               }
               // The audit text combines the evaluation id (up to 8 digits), its name, the period
               // dates, and the evaluator and evaluee names. Each part is trimmed first.
               this.AV56AudDescripcion = "Consulta evaluación " + StringUtil.Trim( StringUtil.Str( (decimal)(AV15EvId), 8, 0)) + " " + StringUtil.Trim( AV19EvNom) + ", Período desde " + StringUtil.Trim( context.localUtil.DToC( AV14EvFecIni, 2, "/")) + " hasta " + StringUtil.Trim( context.localUtil.DToC( AV13EvFecFin, 2, "/")) + ", Evaluador " + StringUtil.Trim( AV26EvRFunApeNom) + ", Evaluado " + StringUtil.Trim( AV22EvOFunApeNom);
               // `GXt_int2` and the description are both passed by reference to `pauditoriaw`, so
               // either may come back changed.
               GXt_int2 = 22;
               new pauditoriaw(context ).execute( ref  GXt_int2, ref  AV56AudDescripcion) ;
            }
            else
            {
               // In any mode other than "DSP", the observation field is shown only when
               // `AV64EvObsEvaluado` is 1. Otherwise it is hidden.
               if ( AV64EvObsEvaluado == 1 )
               {
                  // The field can be edited only when the evaluee is the evaluator or the
                  // logged-in user held in `AV84SdtGlobal`. In every other case it stays visible
                  // but read-only.
                  if ( ( AV23EvOFunId == AV27EvRFunId ) || ( AV23EvOFunId == AV84SdtGlobal.gxTpr_Funid ) )
                  {
                     // The same inclusive day window as the one in "DSP" mode. Outside it, the
                     // field shows but cannot be edited.
                     if ( ( DateTimeUtil.ResetTime ( AV66serverDate ) >= DateTimeUtil.ResetTime ( AV62EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV66serverDate ) <= DateTimeUtil.ResetTime ( AV63EvFecIngHObsEv ) ) )
                     {
                        edtavEvoobs_Visible = 1;
                        AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
                        edtavEvoobs_Enabled = 1;
                        AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
                     }
                     else
                     {
                        edtavEvoobs_Visible = 1;
                        AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
                        edtavEvoobs_Enabled = 0;
                        AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
                     }
                  }
                  else
                  {
                     edtavEvoobs_Visible = 1;
                     AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
                     edtavEvoobs_Enabled = 0;
                     AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
                  }
               }
               else
               {
                  edtavEvoobs_Visible = 0;
                  AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
               }
            }
            // The comment column's visibility follows `AV69EvComentarios` in every mode, and it is
            // set after the mode branches, so no branch can override it.
            edtavCtlevingcomentario_Visible = (AV69EvComentarios ? 1 : 0);
            AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_103_Refreshing);
            // `S122` runs last in the GET block. If it sets `returnInSub`, the links below are not
            // built.
            S122 ();
            if (returnInSub) return;
         }
         // If the session cookie is empty, it is created from the encryption key encrypted with
         // the server key. The cookie has no expiry date, and its secure flag follows the current
         // connection.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // `GXKey` is recovered by decrypting the cookie with the server key. It is read again
         // before each link, so both links use the cookie's current value.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The plain parameter text is the page name followed by comma-separated, URL-encoded
         // values: mode, evaluation id, evaluee, position, evaluator and caller. For example, an
         // `AV15EvId` of 1234 adds "1234".
         GXEncryptionTmp = "resulevalext.aspx" + UrlEncode(StringUtil.RTrim(AV43modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV15EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV27EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador));
         // A 6-character checksum of the parameter text is appended. The whole string is then
         // encrypted with `GXKey` and placed after "?".
         imgImgdetallado_Link = formatLink("resulevalext.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgdetallado_Internalname, "Link", imgImgdetallado_Link, true);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The modify link always carries "UPD" as its mode, whatever `AV43modo` currently holds.
         // The other parameters are the same as in the detail link.
         GXEncryptionTmp = "resulevalcomp_u.aspx" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV15EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV27EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador));
         imgImgmodificar_Link = formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgmodificar_Internalname, "Link", imgImgmodificar_Link, true);
      }

      /// <summary>
      /// Grid-load routine. `AV88GXV1` is a 1-based index, so an empty `AV46SDTResEval2` produces
      /// no rows, and a collection of 3 items produces rows 1 to 3.
      /// </summary>
      private void E141A2( )
      {
         /* Gridevresult_Load Routine */
         returnInSub = false;
         AV88GXV1 = 1;
         while ( AV88GXV1 <= AV46SDTResEval2.Count )
         {
            // `CurrentItem` is set before `S152`, so that subroutine and `sendrow_1032` both work
            // on this item.
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
            S152 ();
            // If `S152` sets `returnInSub`, the loop stops and the remaining items get no rows.
            if (returnInSub) return;
            // `wbStart` becomes 103 on every pass unless it is -1, in which case it is left
            // unchanged.
            if ( ! ( wbStart == -1 ) )
            {
               wbStart = 103;
            }
            sendrow_1032( ) ;
            // In full Ajax mode, each row is also pushed through `DoAjaxLoad`, except while grid
            // 103 is refreshing.
            if ( isFullAjaxMode( ) && ! bGXsfl_103_Refreshing )
            {
               context.DoAjaxLoad(103, GridevresultRow);
            }
            AV88GXV1 = (int)(AV88GXV1+1);
         }
      }

      /// <summary>
      /// `GXEnter` runs the user event `E111A2` and then honours `returnInSub` in the same way as
      /// the other events.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E111A2 */
         E111A2 ();
         if (returnInSub) return;
      }
   }

}
