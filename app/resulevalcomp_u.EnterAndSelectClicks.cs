/*
 * Handles the save, return and column-click events of a page that edits competency results for one
 * evaluation. E111A2 checks the evaluation date and, when AV69EvComentarios is on, each row's
 * comment. If the checks pass, it writes an audit entry, saves the header through lgeevaluado and
 * each competency result through lgeevresulc, runs evcalcalificacionescomp_u, then reopens the
 * page in "DSP" mode through an encrypted link. E121A2 does only that reopening. E151A2 to E191A2
 * handle clicks on grid columns 1 to 5: each loads the clicked row's data into shared fields, runs
 * S132 and refreshes the grid without losing the row index.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
   public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates, then saves the whole evaluation. Any failed check sets AV42mal to "S". The
      /// messages stay in GX_msglist, and nothing is saved or redirected.
      /// </summary>
      protected void E111A2( )
      {
         // Points the collection's CurrentItem at the row that raised the event, using the 1-based
         // grid index. For an index of 0, or one past Count (for example 3 with Count 2),
         // CurrentItem is left as it was.
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)AV46SDTResEval2.Item(AV88GXV1);
         }
         // Cleared at the start of every handler. The column handlers below return early when it
         // is set after a subroutine call.
         returnInSub = false;
         // Error flag, "N" for valid and "S" for invalid. Each later stage runs only while it is
         // still "N", compared with StrCmp.
         AV42mal = "N";
         // DateTime.MinValue is how an unentered date shows up here, so it is reported as missing
         // rather than compared.
         if ( DateTime.MinValue == AV12EvFec )
         {
            GX_msglist.addItem("Falta indicar la fecha de evaluación");
            AV42mal = "S";
         }
         else
         {
            // Compares dates only, with times reset. The evaluation date must fall strictly after
            // the period end. For example, with a period ending 31/03, an evaluation on 31/03 is
            // rejected and one on 01/04 passes.
            if ( DateTimeUtil.ResetTime ( AV12EvFec ) <= DateTimeUtil.ResetTime ( AV13EvFecFin ) )
            {
               GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
               AV42mal = "S";
            }
         }
         if ( StringUtil.StrCmp(AV42mal, "N") == 0 )
         {
            // Comments are required only when AV69EvComentarios is true. RTrim makes a comment of
            // only spaces count as missing.
            if ( AV69EvComentarios )
            {
               AV113GXV26 = 1;
               while ( AV113GXV26 <= AV46SDTResEval2.Count )
               {
                  AV47SDTResEval2Competencias = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV113GXV26));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47SDTResEval2Competencias.gxTpr_Evingcomentario)) )
                  {
                     GX_msglist.addItem("Falta indicar comentarios en la competencia "+AV47SDTResEval2Competencias.gxTpr_Cocnom);
                     AV42mal = "S";
                     // Stops at the first row without a comment, so at most one such message is
                     // added per attempt.
                     if (true) break;
                  }
                  AV113GXV26 = (int)(AV113GXV26+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV42mal, "N") == 0 )
         {
            // Builds the audit text from the evaluation id (trimmed, up to 8 digits), its name,
            // the period dates formatted by DToC with "/" separators, and both participants'
            // names.
            AV56AudDescripcion = "Ingreso/Modificación evaluación " + StringUtil.Trim( StringUtil.Str( (decimal)(AV15EvId), 8, 0)) + " " + StringUtil.Trim( AV19EvNom) + ", Período desde " + StringUtil.Trim( context.localUtil.DToC( AV14EvFecIni, 2, "/")) + " hasta " + StringUtil.Trim( context.localUtil.DToC( AV13EvFecFin, 2, "/")) + ", Evaluador " + StringUtil.Trim( AV26EvRFunApeNom) + ", Evaluado " + StringUtil.Trim( AV22EvOFunApeNom);
            GXt_int2 = 21;
            // Both arguments are passed by reference to pauditoriaw, which writes the audit entry.
            new GeneXus.Programs.pauditoriaw(context ).execute( ref  GXt_int2, ref  AV56AudDescripcion) ;
            // Uses the server's date, not the browser's, for the window check below.
            AV66serverDate = DateTimeUtil.ServerDate( context, pr_default);
            // The last-modified stamp is refreshed only when AV64EvObsEvaluado is 1 and today lies
            // inside the inclusive window from AV62EvFecIngDObsEv to AV63EvFecIngHObsEv. Otherwise
            // AV65EvUltFecModEvaluado keeps its earlier value and is passed on unchanged to
            // lgeevaluado.
            if ( ( AV64EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime ( AV66serverDate ) >= DateTimeUtil.ResetTime ( AV62EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV66serverDate ) <= DateTimeUtil.ResetTime ( AV63EvFecIngHObsEv ) ) )
            {
               AV65EvUltFecModEvaluado = DateTimeUtil.ServerNow( context, pr_default);
               AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            // GXt_char1 fills a by-reference slot of lgeevaluado. Whatever the call leaves in it
            // is not used here.
            GXt_char1 = "";
            // Saves the header with mode "G". Many arguments are passed by reference and may come
            // back changed, so each of them is sent back to the client form by the AssignAttri
            // calls that follow.
            new GeneXus.Programs.lgeevaluado(context ).execute(  "G",  AV15EvId,  AV23EvOFunId,  AV21EvOCarId,  AV27EvRFunId, ref  AV74EvCFunId, ref  AV12EvFec, ref  AV28EvRObs, ref  AV24EvOObs, ref  AV35EvPuntFuertes, ref  AV34EvPuntDebiles, ref  AV36EvRecomendaciones, ref  GXt_char1, ref  AV10EvCalifREval, ref  AV9EvCalifAEval, ref  AV60EvPostulado, ref  AV61EvPostFund, ref  AV59EEGId1, ref  AV65EvUltFecModEvaluado, ref  AV72EvJuiGlobal, ref  AV75EvFunPublicar, ref  AV76EvPermEdicion, ref  AV83EvFeedback) ;
            AssignAttri("", false, "AV74EvCFunId", StringUtil.LTrimStr( (decimal)(AV74EvCFunId), 9, 0));
            AssignAttri("", false, "AV12EvFec", context.localUtil.Format(AV12EvFec, "99/99/99"));
            AssignAttri("", false, "AV28EvRObs", AV28EvRObs);
            AssignAttri("", false, "AV24EvOObs", AV24EvOObs);
            AssignAttri("", false, "AV35EvPuntFuertes", AV35EvPuntFuertes);
            AssignAttri("", false, "AV34EvPuntDebiles", AV34EvPuntDebiles);
            AssignAttri("", false, "AV36EvRecomendaciones", AV36EvRecomendaciones);
            AssignAttri("", false, "AV10EvCalifREval", StringUtil.LTrimStr( (decimal)(AV10EvCalifREval), 3, 0));
            // The grade is sent as text, 7 characters wide with 2 decimals.
            AssignAttri("", false, "AV9EvCalifAEval", StringUtil.LTrimStr( AV9EvCalifAEval, 7, 2));
            AssignAttri("", false, "AV60EvPostulado", StringUtil.Str( (decimal)(AV60EvPostulado), 1, 0));
            AssignAttri("", false, "AV61EvPostFund", AV61EvPostFund);
            AssignAttri("", false, "AV59EEGId1", StringUtil.LTrimStr( (decimal)(AV59EEGId1), 2, 0));
            AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV72EvJuiGlobal", AV72EvJuiGlobal);
            AssignAttri("", false, "AV75EvFunPublicar", AV75EvFunPublicar);
            AssignAttri("", false, "AV76EvPermEdicion", AV76EvPermEdicion);
            AssignAttri("", false, "AV83EvFeedback", StringUtil.Str( (decimal)(AV83EvFeedback), 1, 0));
            // Writes one result per competency row, whether or not a column is selected in it.
            AV114GXV27 = 1;
            while ( AV114GXV27 <= AV46SDTResEval2.Count )
            {
               AV47SDTResEval2Competencias = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV114GXV27));
               AV6CoCId = AV47SDTResEval2Competencias.gxTpr_Cocid;
               AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
               // Reset for every row, so a row with no selected column does not inherit the
               // previous row's value and flag.
               AV25EvResul = 0;
               AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
               AV40hayResult = false;
               // Columns 1 to 10 are tested in order, and the first selected one supplies the
               // result from its Coeid1 value. For example, if both c3 and c5 were flagged, the c3
               // value would be saved.
               if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c1 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c1;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c2 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c2;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c3 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c3;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c4 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c4;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c5 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c5;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c6 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c6;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c7 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c7;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c8 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c8;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c9 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c9;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               else if ( AV47SDTResEval2Competencias.gxTpr_Selecc_c10 )
               {
                  AV25EvResul = AV47SDTResEval2Competencias.gxTpr_Coeid1_c10;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AV40hayResult = true;
               }
               // The row's comment is passed to lgeevresulc in both branches, even when no column
               // is selected.
               AV73EvIngComentario = AV47SDTResEval2Competencias.gxTpr_Evingcomentario;
               AssignAttri("", false, "AV73EvIngComentario", AV73EvIngComentario);
               if ( AV40hayResult )
               {
                  // A selected column is saved with mode "G". The call may rewrite the result and
                  // comment, which are then re-sent; AV39hayEval is not read afterwards here.
                  new GeneXus.Programs.lgeevresulc(context ).execute(  "G",  AV15EvId,  AV23EvOFunId,  AV21EvOCarId,  AV27EvRFunId,  AV6CoCId, ref  AV25EvResul, ref  AV73EvIngComentario, out  AV39hayEval) ;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AssignAttri("", false, "AV73EvIngComentario", AV73EvIngComentario);
               }
               else
               {
                  // With no selection, mode "E" is used instead, with AV25EvResul left at 0.
                  new GeneXus.Programs.lgeevresulc(context ).execute(  "E",  AV15EvId,  AV23EvOFunId,  AV21EvOCarId,  AV27EvRFunId,  AV6CoCId, ref  AV25EvResul, ref  AV73EvIngComentario, out  AV39hayEval) ;
                  AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));
                  AssignAttri("", false, "AV73EvIngComentario", AV73EvIngComentario);
               }
               AV114GXV27 = (int)(AV114GXV27+1);
            }
            // Runs only after every row has been written, with the same four key ids used for the
            // saves.
            new GeneXus.Programs.evcalcalificacionescomp_u(context ).execute(  AV15EvId,  AV23EvOFunId,  AV21EvOCarId,  AV27EvRFunId) ;
            // Creates the GX_SESSION_ID cookie only when it is absent or blank. Its content is the
            // encryption key encrypted with the server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
            }
            // Recovers the per-session key from the cookie. That key encrypts the query string
            // below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The plain query holds the page name, the mode "DSP", the evaluation,
            // evaluated-person, position and evaluator ids (formatted at widths 8, 9, 4 and 9),
            // and the caller AV50llamador. Each part is URL-encoded and the parts are separated by
            // commas.
            GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV15EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV27EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador));
            // A 6-character checksum of the plain query is appended before encryption, and the
            // page is then reopened with the result.
            CallWebObject(formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Runs whether or not validation passed, so the client always receives the last row
         // object handled by the loops.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         // Re-sends the combo's value, since lgeevaluado may have changed AV76EvPermEdicion by
         // reference.
         cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV76EvPermEdicion);
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)(cmbavEvpermedicion)).ToJavascriptSource(), true);
      }

      /// <summary>
      /// Reopens the page in "DSP" mode with the current keys and caller, without validating or
      /// saving anything. The link is built exactly as at the end of E111A2.
      /// </summary>
      protected void E121A2( )
      {
         returnInSub = false;
         // The session cookie is created only when missing. An existing cookie keeps its key, so
         // links built earlier in the session still decrypt.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Same layout as in E111A2: "DSP", the four ids, then the caller, with a 6-character
         // checksum added before encryption.
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV15EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV27EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV50llamador));
         CallWebObject(formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Handles a click on column 1 of a grid row. It loads that row's competency id, column value
      /// and selection flag before S132 runs.
      /// </summary>
      protected void E151A2( )
      {
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)AV46SDTResEval2.Item(AV88GXV1);
         }
         returnInSub = false;
         // Reads through CurrentItem. If the grid index was out of range above, this reads
         // whichever row was current before.
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // AV7CoEId1 takes this column's value. Unlike the neighbouring fields, it is not sent to
         // the client.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c1;
         // AV33columna records which of the handlers fired, here 1, so shared logic can tell the
         // columns apart.
         AV33columna = 1;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         // The selection flag is read as it was before the click is processed.
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c1;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         // S132 runs once the fields above are loaded. If it sets returnInSub, the handler stops
         // before any grid refresh or Ajax update.
         S132 ();
         if (returnInSub) return;
         // Sends both the row object and the whole collection back, so the client sees any changes
         // made during S132.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         // The row index is saved before the grid refresh and restored after it. This keeps the
         // clicked row as the current one.
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         // Rebuilds the string form of the index, padded to 4 digits; for example, index 3 becomes
         // "0003".
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         // Called after both index forms are restored, so it works on the clicked row.
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Same steps as the column 1 handler, but for column 2, reading Coeid1_c2 and Selecc_c2 and
      /// setting AV33columna to 2.
      /// </summary>
      protected void E161A2( )
      {
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)AV46SDTResEval2.Item(AV88GXV1);
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // This column's own value field, so S132 works with column 2's value.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c2;
         AV33columna = 2;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c2;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         // An early exit from S132 also skips the Ajax updates and the grid refresh.
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         // The index is preserved across the refresh, as in the column 1 handler.
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Same steps for column 3, reading Coeid1_c3 and Selecc_c3 and setting AV33columna to 3.
      /// </summary>
      protected void E171A2( )
      {
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)AV46SDTResEval2.Item(AV88GXV1);
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 3's value is kept in the same shared AV7CoEId1 field used by every column
         // handler.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c3;
         AV33columna = 3;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c3;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         // S132 sees AV33columna = 3 and column 3's selection flag.
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         // The index is preserved across the refresh, as in the column 1 handler.
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Same steps for column 4, reading Coeid1_c4 and Selecc_c4 and setting AV33columna to 4.
      /// </summary>
      protected void E181A2( )
      {
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)AV46SDTResEval2.Item(AV88GXV1);
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 4's value goes into the shared AV7CoEId1.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c4;
         AV33columna = 4;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c4;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         // An early exit from S132 skips everything that follows in this handler.
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         // The index is preserved across the refresh, as in the column 1 handler.
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Same steps for column 5, reading Coeid1_c5 and Selecc_c5 and setting AV33columna to 5.
      /// </summary>
      protected void E191A2( )
      {
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)AV46SDTResEval2.Item(AV88GXV1);
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 5's value goes into the shared AV7CoEId1.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c5;
         AV33columna = 5;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c5;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         // S132 sees AV33columna = 5 and column 5's selection flag.
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         // The index is saved and restored around the refresh, so later code still points at the
         // clicked row.
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         // Rebuilt as a 4-digit, zero-padded string before the row's control properties are set.
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

   }

}
