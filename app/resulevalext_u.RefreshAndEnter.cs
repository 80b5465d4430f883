/*
 * Handles the refresh and Enter events of the evaluation result page. The refresh handler runs at
 * most once per request. It hides two grid columns, shows or hides the evaluator block from the
 * method and the selected co-evaluator, and creates and draws two embedded web components keyed by
 * the evaluation. Enter first points the grid collections at the rows the user acted on, then runs
 * a chain of validations that share the AV30mal flag. Only when every check passes does it save
 * the header, each competency result and the recalculated grades, then either lock the form or
 * reload the page in DSP mode through an encrypted link.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh routine. gx_refresh_fired makes later calls in the same request return at once, so
      /// the AssignProp updates and component creation below happen only once per request.
      /// </summary>
      protected void E14192( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // Cleared so that a stale exit flag from an earlier subroutine does not cut short code
         // that checks returnInSub.
         returnInSub = false;
         /* Refresh Routine */
         edtavCtlcocid_Visible = 0;
         // The last argument is false while grid 103 is being refreshed, which changes how the
         // property update is sent for this in-grid control.
         AssignProp("", false, edtavCtlcocid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Visible), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoeid1_Visible = 0;
         // Same hide as above for a column of the nested grid 122, tied to that grid's own
         // refreshing flag.
         AssignProp("", false, edtavCtlcoeid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcoeid1_Visible), 5, 0), !bGXsfl_122_Refreshing);
         // Method 1 hides the co-evaluator label and name and the edit-permission combo. Any other
         // value shows the co-evaluator block, and the combo then depends on whether a
         // co-evaluator is set.
         if ( AV17EvMetodo == 1 )
         {
            lblTextblockevcfunid_Visible = 0;
            AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            lblTextblockpermedicion_Visible = 0;
            AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
            cmbavEvpermedicion.Visible = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
         }
         else
         {
            lblTextblockevcfunid_Visible = 1;
            AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 1;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            // A zero AV91EvCFunId means no co-evaluator is chosen, so the permission combo and its
            // label stay hidden and no name lookup is made.
            if ( AV91EvCFunId == 0 )
            {
               lblTextblockpermedicion_Visible = 0;
               AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
               cmbavEvpermedicion.Visible = 0;
               AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
            }
            else
            {
               lblTextblockpermedicion_Visible = 1;
               AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
               cmbavEvpermedicion.Visible = 1;
               AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
               // GXt_char1 is a temporary for the out parameter. pgetfunapenom fills it from
               // AV91EvCFunId, and the value is copied into AV107EvCFunApeNom and sent to the
               // client.
               GXt_char1 = AV107EvCFunApeNom;
               new GeneXus.Programs.pgetfunapenom(context ).execute(  AV91EvCFunId, out  GXt_char1) ;
               AV107EvCFunApeNom = GXt_char1;
               AssignAttri("", false, "AV107EvCFunApeNom", AV107EvCFunApeNom);
            }
            // Set before the name check, so the AJAX draw condition below holds on every AJAX call
            // that reaches this branch, not only when the component is first created.
            bDynCreated_Compnecev = true;
            // The names are compared case-insensitively. A new wcevcomnec instance is built and
            // initialised only when the stored name differs, so an existing instance is reused
            // across refreshes.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Compnecev_Component), StringUtil.Lower( "WCEvComNec")) != 0 )
            {
               WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new Object[] {context} );
               WebComp_Compnecev.ComponentInit();
               WebComp_Compnecev.Name = "WCEvComNec";
               WebComp_Compnecev_Component = "WCEvComNec";
            }
            // The block above always leaves the name set to "WCEvComNec", so on this path the
            // prepare and bind always run.
            if ( StringUtil.Len( WebComp_Compnecev_Component) != 0 )
            {
               WebComp_Compnecev.setjustcreated();
               // "W0218" is the component's prefix and must match the wrapper id used when
               // drawing. The four evaluation keys and AV109modoCompromiso are passed in this
               // order.
               WebComp_Compnecev.componentprepare(new Object[] {"W0218", "", AV14EvId, AV22EvOFunId, AV20EvOCarId, AV26EvRFunId, AV109modoCompromiso});
               WebComp_Compnecev.componentbind(new Object[] {"", "", "", "", ""});
            }
            // The component is drawn inside its wrapper only in AJAX responses, either full AJAX
            // mode or an AJAX call where it was flagged as created.
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Compnecev ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0218"+"");
               WebComp_Compnecev.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            // Same create, prepare and draw steps for wcevsegreu, under prefix "W0235" with
            // AV110modoSeguimiento as the mode.
            bDynCreated_Compevsegreu = true;
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Compevsegreu_Component), StringUtil.Lower( "WCEvSegReu")) != 0 )
            {
               WebComp_Compevsegreu = getWebComponent(GetType(), "GeneXus.Programs", "wcevsegreu", new Object[] {context} );
               WebComp_Compevsegreu.ComponentInit();
               WebComp_Compevsegreu.Name = "WCEvSegReu";
               WebComp_Compevsegreu_Component = "WCEvSegReu";
            }
            if ( StringUtil.Len( WebComp_Compevsegreu_Component) != 0 )
            {
               WebComp_Compevsegreu.setjustcreated();
               // The keys are the same four as for the first component, so both embedded views
               // show the same evaluation.
               WebComp_Compevsegreu.componentprepare(new Object[] {"W0235", "", AV14EvId, AV22EvOFunId, AV20EvOCarId, AV26EvRFunId, AV110modoSeguimiento});
               WebComp_Compevsegreu.componentbind(new Object[] {"", "", "", "", ""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Compevsegreu ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0235"+"");
               WebComp_Compevsegreu.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
      }

      /// <summary>
      /// Entry point for the Enter event. It delegates to E11192 and returns early if a subroutine
      /// set returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E11192 */
         E11192 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine. It validates in a fixed order, and each later group runs only while AV30mal
      /// is still "N". When all checks pass it saves and then reloads or locks the page. The client
      /// sync at the end runs whether or not validation fails.
      /// </summary>
      protected void E11192( )
      {
         // nGXsfl_103_idx is the 1-based row of the competency grid that raised the event. It
         // becomes CurrentItem only if it lies in 1..Count, so index 3 with Count 2 is ignored.
         AV115GXV1 = nGXsfl_103_idx;
         if ( ( AV115GXV1 > 0 ) && ( AV47SDTResEval.Count >= AV115GXV1 ) )
         {
            AV47SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1));
         }
         AV119GXV5 = nGXsfl_122_idx;
         // The nested scale index is applied only when both the competency index and the scale
         // index are in range within that competency's Escalas collection.
         if ( ( AV115GXV1 > 0 ) && ( AV47SDTResEval.Count >= AV115GXV1 ) && ( AV119GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Count >= AV119GXV5 ) )
         {
            ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5));
         }
         returnInSub = false;
         /* 'Enter' Routine */
         AV30mal = "N";
         // A missing evaluation date is accepted only in DSP mode with the evaluee-observation
         // flag on and today, without time, inside the observation entry window.
         if ( (DateTime.MinValue==AV11EvFec) )
         {
            if ( ! ( ( StringUtil.StrCmp(AV44modo, "DSP") == 0 ) && ( AV67EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime( AV72serverDate ) >= DateTimeUtil.ResetTime( AV65EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime( AV72serverDate ) <= DateTimeUtil.ResetTime( AV66EvFecIngHObsEv ) ) ) )
            {
               GX_msglist.addItem("Falta indicar la fecha de evaluación");
               AV30mal = "S";
            }
         }
         else
         {
            // The evaluation date must be strictly after the period end. For example, a period
            // ending 31/12 with an evaluation date of 31/12 fails because the dates compare equal.
            if ( DateTimeUtil.ResetTime ( AV11EvFec ) <= DateTimeUtil.ResetTime ( AV12EvFecFin ) )
            {
               GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
               AV30mal = "S";
            }
         }
         if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
         {
            // When AV100EvJuicioGlobal is set, the global judgement text must be non-blank after
            // right-trimming.
            if ( AV100EvJuicioGlobal && String.IsNullOrEmpty(StringUtil.RTrim( AV101EvJuiGlobal)) )
            {
               GX_msglist.addItem("Falta indicar juicio global");
               AV30mal = "S";
            }
         }
         if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
         {
            // This scan runs only when the excellence rationale is blank and AV96EvFunExcelente is
            // set. It checks each scale of type-2 competencies through pgetconefund, and a result
            // of 1 means a rationale is required.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV85EvFundExc)) && AV96EvFunExcelente )
            {
               AV129GXV13 = 1;
               while ( AV129GXV13 <= AV47SDTResEval.Count )
               {
                  AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV129GXV13));
                  if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
                  {
                     AV130GXV14 = 1;
                     while ( AV130GXV14 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                     {
                        AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV130GXV14));
                        GXt_int3 = AV59ConEFund;
                        new GeneXus.Programs.pgetconefund(context ).execute(  AV49SDTResEvalCompetencias.gxTpr_Coneid,  AV50SDTResEvalEscalas.gxTpr_Evconeid1, out  GXt_int3) ;
                        AV59ConEFund = GXt_int3;
                        if ( AV59ConEFund == 1 )
                        {
                           GX_msglist.addItem("Debe indicar Fundamentación de excelente");
                           AV30mal = "S";
                           // Leaves the scale loop on the first hit. The check on AV30mal below
                           // then leaves the competency loop, so only one message is added.
                           break;
                        }
                        AV130GXV14 = (int)(AV130GXV14+1);
                     }
                  }
                  if ( StringUtil.StrCmp(AV30mal, "S") == 0 )
                  {
                     break;
                  }
                  AV129GXV13 = (int)(AV129GXV13+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
         {
            // Nomination checks apply only when AV69EvPostulado is 1. The steps run in order: a
            // global evaluation is chosen, it allows nomination, a rationale is given, every scale
            // is rated, and the quota is not exceeded.
            if ( AV69EvPostulado == 1 )
            {
               // A zero AV62EEGId1 means no global evaluation is chosen, which is reported with
               // the same message as a missing nomination rationale.
               if ( (0==AV62EEGId1) )
               {
                  GX_msglist.addItem("Debe indicar Fundamentación de la postulación");
                  AV30mal = "S";
               }
               else
               {
                  /* Using cursor H00193 */
                  pr_default.execute(1, new Object[] {AV61EEGId, AV62EEGId1});
                  // Cursor 1 is filtered by AV61EEGId and AV62EEGId1. Status 101 means no row, in
                  // which case no message is added, and only the first row is read before
                  // breaking.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1378EEGId = H00193_A1378EEGId[0];
                     A1395EEGPostula = H00193_A1395EEGPostula[0];
                     A1382EEGId1 = H00193_A1382EEGId1[0];
                     // A zero EEGPostula on the selected global evaluation rejects the nomination.
                     if ( A1395EEGPostula == 0 )
                     {
                        GX_msglist.addItem("Evaluación global no postula");
                        AV30mal = "S";
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // The cursor is closed after the loop whether or not a row was found.
                  pr_default.close(1);
               }
               if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68EvPostFund)) )
                  {
                     GX_msglist.addItem("Debe indicar Fundamentación de la postulación");
                     AV30mal = "S";
                  }
               }
               if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
               {
                  // Every scale of every competency must have a nonzero Evconeid1. There is no
                  // break, so each unrated scale adds its own copy of the message.
                  AV132GXV15 = 1;
                  while ( AV132GXV15 <= AV47SDTResEval.Count )
                  {
                     AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV132GXV15));
                     AV133GXV16 = 1;
                     while ( AV133GXV16 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                     {
                        AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV133GXV16));
                        if ( AV50SDTResEvalEscalas.gxTpr_Evconeid1 == 0 )
                        {
                           GX_msglist.addItem("Para postular debe haber evaluado a todos los funcionarios");
                           AV30mal = "S";
                        }
                        AV133GXV16 = (int)(AV133GXV16+1);
                     }
                     AV132GXV15 = (int)(AV132GXV15+1);
                  }
               }
               if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
               {
                  // evcantpostulados returns the number already nominated and the total count for
                  // the four keys.
                  new GeneXus.Programs.evcantpostulados(context ).execute(  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId, out  AV83cantPostulados, out  AV84cantTotal) ;
                  // The quota is total divided by AV63EvCantMaxPost, rounded up. The long cast
                  // truncates, and a fractional remainder adds one. For example, 7 / 3 = 2.33
                  // gives 3, so 3 existing nominations already hit the limit because the test is
                  // >=.
                  AV80aux = (decimal)(AV84cantTotal)/ (decimal)(AV63EvCantMaxPost);
                  if ( NumberUtil.Int( (long)(AV80aux)) < AV80aux )
                  {
                     AV80aux = (decimal)(NumberUtil.Int( (long)(AV80aux))+1);
                  }
                  if ( AV83cantPostulados >= AV80aux )
                  {
                     // The quota is shown as a whole number of up to four digits, trimmed.
                     GX_msglist.addItem("Se excede la cantidad a postular ("+StringUtil.Trim( StringUtil.Str( AV80aux, 4, 0))+")");
                     AV30mal = "S";
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
         {
            // With AV94EvComentarios set, every competency needs a non-blank comment. The scan
            // stops at the first missing one and names it by Cocnom.
            if ( AV94EvComentarios )
            {
               AV134GXV17 = 1;
               while ( AV134GXV17 <= AV47SDTResEval.Count )
               {
                  AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV134GXV17));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49SDTResEvalCompetencias.gxTpr_Evingcomentario)) )
                  {
                     GX_msglist.addItem("Falta indicar comentarios en la competencia "+AV49SDTResEvalCompetencias.gxTpr_Cocnom);
                     AV30mal = "S";
                     break;
                  }
                  AV134GXV17 = (int)(AV134GXV17+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
         {
            // For type-1 competencies at most one scale may be selected. Zero selections pass.
            // Each competency with two or more selected scales adds its own message.
            AV135GXV18 = 1;
            while ( AV135GXV18 <= AV47SDTResEval.Count )
            {
               AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV135GXV18));
               if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
               {
                  AV105contEscalas = 0;
                  AV136GXV19 = 1;
                  while ( AV136GXV19 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV136GXV19));
                     if ( AV50SDTResEvalEscalas.gxTpr_Selecc )
                     {
                        AV105contEscalas = (short)(AV105contEscalas+1);
                     }
                     AV136GXV19 = (int)(AV136GXV19+1);
                  }
                  if ( AV105contEscalas > 1 )
                  {
                     GX_msglist.addItem("Debe seleccionar un solo valor en la competencia "+AV49SDTResEvalCompetencias.gxTpr_Cocnom);
                     AV30mal = "S";
                  }
               }
               AV135GXV18 = (int)(AV135GXV18+1);
            }
         }
         if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
         {
            // The server date is read again here, so the save-time window check uses the current
            // date and not the value loaded earlier.
            AV72serverDate = DateTimeUtil.ServerDate( context, pr_default);
            AssignAttri("", false, "AV72serverDate", context.localUtil.Format(AV72serverDate, "99/99/99"));
            // When the caller is "C" and the observation window is open, the evaluee's
            // last-modified timestamp is set to the server's current time before the header is
            // saved.
            if ( ( StringUtil.StrCmp(AV51llamador, "C") == 0 ) && ( AV67EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime( AV72serverDate ) >= DateTimeUtil.ResetTime( AV65EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime( AV72serverDate ) <= DateTimeUtil.ResetTime( AV66EvFecIngHObsEv ) ) )
            {
               AV71EvUltFecModEvaluado = DateTimeUtil.ServerNow( context, pr_default);
               AssignAttri("", false, "AV71EvUltFecModEvaluado", context.localUtil.TToC( AV71EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            // Saves the header with mode "G". Every field after the keys is passed by ref and may
            // come back changed, which is why each one is sent back to the client below.
            new GeneXus.Programs.lgeevaluado(context ).execute(  "G",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId, ref  AV91EvCFunId, ref  AV11EvFec, ref  AV27EvRObs, ref  AV23EvOObs, ref  AV37EvPuntFuertes, ref  AV36EvPuntDebiles, ref  AV38EvRecomendaciones, ref  AV85EvFundExc, ref  AV9EvCalifREval, ref  AV8EvCalifAEval, ref  AV69EvPostulado, ref  AV68EvPostFund, ref  AV62EEGId1, ref  AV71EvUltFecModEvaluado, ref  AV101EvJuiGlobal, ref  AV97EvFunPublicar, ref  AV102EvPermEdicion, ref  AV95EvFeedback) ;
            // Each value is formatted for display with the width and decimals used on the form,
            // for example LTrimStr(value, 9, 0) for the co-evaluator id.
            AssignAttri("", false, "AV91EvCFunId", StringUtil.LTrimStr( (decimal)(AV91EvCFunId), 9, 0));
            AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
            AssignAttri("", false, "AV27EvRObs", AV27EvRObs);
            AssignAttri("", false, "AV23EvOObs", AV23EvOObs);
            AssignAttri("", false, "AV37EvPuntFuertes", AV37EvPuntFuertes);
            AssignAttri("", false, "AV36EvPuntDebiles", AV36EvPuntDebiles);
            AssignAttri("", false, "AV38EvRecomendaciones", AV38EvRecomendaciones);
            AssignAttri("", false, "AV85EvFundExc", AV85EvFundExc);
            AssignAttri("", false, "AV9EvCalifREval", StringUtil.LTrimStr( (decimal)(AV9EvCalifREval), 3, 0));
            AssignAttri("", false, "AV8EvCalifAEval", StringUtil.LTrimStr( AV8EvCalifAEval, 7, 2));
            AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
            AssignAttri("", false, "AV68EvPostFund", AV68EvPostFund);
            AssignAttri("", false, "AV62EEGId1", StringUtil.LTrimStr( (decimal)(AV62EEGId1), 2, 0));
            AssignAttri("", false, "AV71EvUltFecModEvaluado", context.localUtil.TToC( AV71EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV101EvJuiGlobal", AV101EvJuiGlobal);
            AssignAttri("", false, "AV97EvFunPublicar", AV97EvFunPublicar);
            AssignAttri("", false, "AV102EvPermEdicion", AV102EvPermEdicion);
            AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
            // Saves each competency in collection order. The current code, id and comment are
            // pushed to the client for each row.
            AV137GXV20 = 1;
            while ( AV137GXV20 <= AV47SDTResEval.Count )
            {
               AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV137GXV20));
               // Reset for each competency so a selection found in an earlier row does not carry
               // over.
               AV42hayResult = false;
               AV6CoCId = AV49SDTResEvalCompetencias.gxTpr_Cocid;
               AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
               AV60ConEId = AV49SDTResEvalCompetencias.gxTpr_Coneid;
               AssignAttri("", false, "AV60ConEId", StringUtil.LTrimStr( (decimal)(AV60ConEId), 4, 0));
               AV99EvIngComentario = AV49SDTResEvalCompetencias.gxTpr_Evingcomentario;
               AssignAttri("", false, "AV99EvIngComentario", AV99EvIngComentario);
               // For type 1, the Coeid1 of the first selected scale becomes the result and is
               // saved with "G". With no selection, lgeevresulc is called with "E" instead, and
               // AV24EvResul keeps whatever value it last held.
               if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
               {
                  AV138GXV21 = 1;
                  while ( AV138GXV21 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV138GXV21));
                     if ( AV50SDTResEvalEscalas.gxTpr_Selecc )
                     {
                        // Coeid1 is widened to decimal and shown with one decimal place, so 3 is
                        // displayed as 3.0.
                        AV24EvResul = (decimal)(AV50SDTResEvalEscalas.gxTpr_Coeid1);
                        AssignAttri("", false, "AV24EvResul", StringUtil.LTrimStr( AV24EvResul, 4, 1));
                        AV42hayResult = true;
                        break;
                     }
                     AV138GXV21 = (int)(AV138GXV21+1);
                  }
                  if ( AV42hayResult )
                  {
                     new GeneXus.Programs.lgeevresulc(context ).execute(  "G",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId, ref  AV24EvResul, ref  AV99EvIngComentario, out  AV41hayEval) ;
                     AssignAttri("", false, "AV24EvResul", StringUtil.LTrimStr( AV24EvResul, 4, 1));
                     AssignAttri("", false, "AV99EvIngComentario", AV99EvIngComentario);
                  }
                  else
                  {
                     new GeneXus.Programs.lgeevresulc(context ).execute(  "E",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId, ref  AV24EvResul, ref  AV99EvIngComentario, out  AV41hayEval) ;
                     AssignAttri("", false, "AV24EvResul", StringUtil.LTrimStr( AV24EvResul, 4, 1));
                     AssignAttri("", false, "AV99EvIngComentario", AV99EvIngComentario);
                  }
               }
               else if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
               {
                  // For type 2, each scale is saved on its own through lgeevrescnd with mode "G",
                  // passing Coeid1 as AV70EvRCId and Evconeid1 by ref. Competencies of any other
                  // type are not saved here.
                  AV139GXV22 = 1;
                  while ( AV139GXV22 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV139GXV22));
                     AV70EvRCId = AV50SDTResEvalEscalas.gxTpr_Coeid1;
                     AV64EvConEId1 = AV50SDTResEvalEscalas.gxTpr_Evconeid1;
                     AssignAttri("", false, "AV64EvConEId1", StringUtil.LTrimStr( (decimal)(AV64EvConEId1), 2, 0));
                     new GeneXus.Programs.lgeevrescnd(context ).execute(  "G",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId,  AV70EvRCId, ref  AV64EvConEId1, ref  AV99EvIngComentario) ;
                     AssignAttri("", false, "AV64EvConEId1", StringUtil.LTrimStr( (decimal)(AV64EvConEId1), 2, 0));
                     AssignAttri("", false, "AV99EvIngComentario", AV99EvIngComentario);
                     AV139GXV22 = (int)(AV139GXV22+1);
                  }
               }
               AV137GXV20 = (int)(AV137GXV20+1);
            }
            // Runs once after all competency rows are saved, with the same four evaluation keys.
            new GeneXus.Programs.evcalcalificacionescomp_u(context ).execute(  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId) ;
            // The same DSP and observation-window condition as the date check. In that case the
            // observation field is disabled and the button table hidden instead of reloading.
            if ( ( StringUtil.StrCmp(AV44modo, "DSP") == 0 ) && ( AV67EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime( AV72serverDate ) >= DateTimeUtil.ResetTime( AV65EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime( AV72serverDate ) <= DateTimeUtil.ResetTime( AV66EvFecIngHObsEv ) ) )
            {
               edtavEvoobs_Enabled = 0;
               AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
               divTblbotones_Visible = 0;
               AssignProp("", false, divTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblbotones_Visible), 5, 0), true);
            }
            else
            {
               // Creates the session cookie if it is missing, holding the encryption key encrypted
               // with the server key. The next line needs it to recover GXKey.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The parameter string carries mode DSP, the four keys and the caller. A
               // 6-character checksum is appended before the whole string is encrypted with GXKey
               // for the query string.
               GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador));
               CallWebObject(formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               // Set together with the CallWebObject navigation that reloads the page in DSP mode.
               context.wjLocDisableFrm = 1;
            }
         }
         // Runs on both success and failure. It sends the last competency item the validation or
         // save loops assigned, whichever ran last.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTResEvalCompetencias", AV49SDTResEvalCompetencias);
         // The combo value is set from AV102EvPermEdicion, which lgeevaluado may have changed, and
         // its values are sent back to the client.
         cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV102EvPermEdicion);
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         // The global-evaluation combo value is AV62EEGId1 formatted as a two-digit number and
         // trimmed, matching how its options are keyed.
         cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV62EEGId1), 2, 0));
         AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
      }

   }

}
