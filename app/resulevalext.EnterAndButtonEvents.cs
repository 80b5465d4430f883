/*
 * Partial page class with the event handlers that switch the evaluation form between the "UPD" and
 * "DSP" modes, check and save an evaluation when Enter is pressed, show a competency's scale text,
 * and load the competency list. E124T2 runs the checks in a fixed order and records the first
 * failure in AV59mal as "S"; each later check runs only while it is still "N". Only when every
 * check passes does it save the header, then each competency and scale, then recalculate grades
 * and switch to "DSP". S122 rebuilds AV101SDTResEval, the collection that the Enter handler walks,
 * from a cursor and keeps a copy in the web session.
 */
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

namespace GeneXus.Programs
{
   public partial class resulevalext: GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handler that switches the form to edit mode: sets AV95modo to "UPD", asks the client for
      /// an Ajax refresh, and re-sends the evaluation-global combo so it shows AV12EEGId1.
      /// </summary>
      protected void E114T2( )
      {
         returnInSub = false;
         AV95modo = "UPD";
         AssignAttri("", false, "AV95modo", AV95modo);
         context.DoAjaxRefresh();
         // The combo's current value is AV12EEGId1 formatted as a two-digit number and trimmed, so
         // it matches the combo's string keys. The property update sends the whole values list to
         // the client.
         cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0));
         AssignProp("", false, cmbavEegid1_Internalname, "Values", (string)(cmbavEegid1.ToJavascriptSource()), true);
      }

      /// <summary>
      /// Entry point for the Enter key. All of its work is done by E124T2.
      /// </summary>
      public void GXEnter( )
      {
         E124T2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Checks the evaluation form and, if every check passes, saves it and switches to "DSP"
      /// mode. AV59mal starts at "N" and is set to "S" by the first failing check, which also adds
      /// a message to GX_msglist. Each later block is guarded by AV59mal still being "N", so the
      /// user sees the messages of only the first failing group.
      /// </summary>
      protected void E124T2( )
      {
         /* Enter Routine */
         AV116GXV1 = nGXsfl_122_idx;
         // nGXsfl_122_idx is the competency grid's current row. The collection's CurrentItem is
         // moved there only when the index lies in 1..Count; otherwise CurrentItem keeps its old
         // value.
         if ( ( AV116GXV1 > 0 ) && ( AV101SDTResEval.Count >= AV116GXV1 ) )
         {
            AV101SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1));
         }
         // Same positioning for the nested scales grid (nGXsfl_141_idx). It requires both the
         // competency index and the scale index to be in range.
         AV120GXV5 = nGXsfl_141_idx;
         if ( ( AV116GXV1 > 0 ) && ( AV101SDTResEval.Count >= AV116GXV1 ) && ( AV120GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Count >= AV120GXV5 ) )
         {
            ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5));
         }
         returnInSub = false;
         AV59mal = "N";
         // An evaluation date that is DateTime.MinValue counts as missing.
         if ( (DateTime.MinValue==AV24EvFec) )
         {
            // A missing date is tolerated only in "DSP" mode with AV41EvObsEvaluado equal to 1 and
            // the server date, with time parts dropped, falling within AV26EvFecIngDObsEv to
            // AV27EvFecIngHObsEv inclusive.
            if ( ! ( ( StringUtil.StrCmp(AV95modo, "DSP") == 0 ) && ( AV41EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) >= DateTimeUtil.ResetTime ( AV26EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) <= DateTimeUtil.ResetTime ( AV27EvFecIngHObsEv ) ) ) )
            {
               GX_msglist.addItem("Falta indicar la fecha de evaluación");
               AV59mal = "S";
            }
         }
         else
         {
            // The date must be strictly after the end of the evaluated period. A date equal to
            // AV25EvFecFin also fails, because the comparison is <=.
            if ( DateTimeUtil.ResetTime ( AV24EvFec ) <= DateTimeUtil.ResetTime ( AV25EvFecFin ) )
            {
               GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
               AV59mal = "S";
            }
         }
         if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
         {
            // A global judgement is required only when AV37EvJuicioGlobal is set. A value made
            // only of trailing blanks counts as empty.
            if ( AV37EvJuicioGlobal && String.IsNullOrEmpty(StringUtil.RTrim( AV38EvJuiGlobal)) )
            {
               GX_msglist.addItem("Falta indicar juicio global");
               AV59mal = "S";
            }
         }
         if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
         {
            // The excellence justification is required only when AV30EvFunExcelente is set and
            // AV82EvFundExc is blank. In that case every type-2 competency's scales are scanned.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV82EvFundExc)) && AV30EvFunExcelente )
            {
               AV129GXV13 = 1;
               while ( AV129GXV13 <= AV101SDTResEval.Count )
               {
                  AV103SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV129GXV13));
                  if ( AV103SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
                  {
                     AV130GXV14 = 1;
                     while ( AV130GXV14 <= AV103SDTResEvalCompetencias.gxTpr_Escalas.Count )
                     {
                        AV105SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV103SDTResEvalCompetencias.gxTpr_Escalas.Item(AV130GXV14));
                        GXt_int2 = AV8ConEFund;
                        // pgetconefund is given the competency's Coneid and the scale's Evconeid1.
                        // An output of 1 means this scale choice demands a justification.
                        new pgetconefund(context ).execute(  AV103SDTResEvalCompetencias.gxTpr_Coneid,  AV105SDTResEvalEscalas.gxTpr_Evconeid1, out  GXt_int2) ;
                        AV8ConEFund = GXt_int2;
                        // The first flagged scale adds the message and breaks the inner loop. The
                        // check at the end of the outer loop then stops it as well, so only one
                        // message is added.
                        if ( AV8ConEFund == 1 )
                        {
                           GX_msglist.addItem("Debe indicar Fundamentación de excelente");
                           AV59mal = "S";
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        AV130GXV14 = (int)(AV130GXV14+1);
                     }
                  }
                  if ( StringUtil.StrCmp(AV59mal, "S") == 0 )
                  {
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  AV129GXV13 = (int)(AV129GXV13+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
         {
            // Every postulation check runs only when AV49EvPostulado is 1.
            if ( AV49EvPostulado == 1 )
            {
               // An AV12EEGId1 of 0 means no global evaluation was chosen.
               if ( 0 == AV12EEGId1 )
               {
                  GX_msglist.addItem("Debe indicar evaluación global");
                  AV59mal = "S";
               }
               else
               {
                  /* Using cursor H004T2 */
                  pr_default.execute(0, new Object[] {AV43EvOCarId, AV11EEGId});
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A1388EEGId1 = H004T2_A1388EEGId1[0];
                     A1387EEGId = H004T2_A1387EEGId[0];
                     A1391EEGPostula = H004T2_A1391EEGPostula[0];
                     if ( A1391EEGPostula == 0 )
                     {
                        GX_msglist.addItem("Evaluación global no postula");
                        AV59mal = "S";
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // The cursor is closed on both the break path and the no-row path.
                  pr_default.close(0);
               }
               if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48EvPostFund)) )
                  {
                     GX_msglist.addItem("Debe indicar Fundamentación de la postulación");
                     AV59mal = "S";
                  }
               }
               if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
               {
                  // Every scale of every competency must have a nonzero Evconeid1. This loop has
                  // no break, so one message is added for each scale still at 0.
                  AV132GXV15 = 1;
                  while ( AV132GXV15 <= AV101SDTResEval.Count )
                  {
                     AV103SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV132GXV15));
                     AV133GXV16 = 1;
                     while ( AV133GXV16 <= AV103SDTResEvalCompetencias.gxTpr_Escalas.Count )
                     {
                        AV105SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV103SDTResEvalCompetencias.gxTpr_Escalas.Item(AV133GXV16));
                        if ( AV105SDTResEvalEscalas.gxTpr_Evconeid1 == 0 )
                        {
                           GX_msglist.addItem("Para postular debe haber evaluado a todos los funcionarios");
                           AV59mal = "S";
                        }
                        AV133GXV16 = (int)(AV133GXV16+1);
                     }
                     AV132GXV15 = (int)(AV132GXV15+1);
                  }
               }
               if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
               {
                  // evcantpostulados returns how many are already postulated (AV74cantPostulados)
                  // and a total (AV75cantTotal) for this evaluation's keys.
                  new evcantpostulados(context ).execute(  AV32EvId,  AV45EvOFunId,  AV43EvOCarId,  AV53EvRFunId, out  AV74cantPostulados, out  AV75cantTotal) ;
                  // The limit is the total divided by AV17EvCantMaxPost, rounded up. For example,
                  // a total of 7 and a maximum of 3 give 2.333. Int gives 2, which is below 2.333,
                  // so the limit becomes 3.
                  AV70aux = (decimal)(AV75cantTotal/ (decimal)(AV17EvCantMaxPost));
                  // Truncating to long and comparing against the decimal tells whether there was a
                  // fractional part. Only then is 1 added.
                  if ( Convert.ToDecimal(NumberUtil.Int( (long)(AV70aux))) < AV70aux )
                  {
                     AV70aux = (decimal)(NumberUtil.Int( (long)(AV70aux))+1);
                  }
                  // The check fails when the count already postulated is at or above the limit.
                  // With a limit of 3, a count of 3 fails and the message shows "(3)".
                  if ( Convert.ToDecimal(AV74cantPostulados) >= AV70aux )
                  {
                     GX_msglist.addItem("Se excede la cantidad a postular ("+StringUtil.Trim( StringUtil.Str( AV70aux, 4, 0))+")");
                     AV59mal = "S";
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
         {
            // When comments are required, the first competency with a blank Evingcomentario adds a
            // message naming that competency and ends the loop.
            if ( AV21EvComentarios )
            {
               AV134GXV17 = 1;
               while ( AV134GXV17 <= AV101SDTResEval.Count )
               {
                  AV103SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV134GXV17));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV103SDTResEvalCompetencias.gxTpr_Evingcomentario)) )
                  {
                     GX_msglist.addItem("Falta indicar comentarios en la competencia "+AV103SDTResEvalCompetencias.gxTpr_Cocnom);
                     AV59mal = "S";
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  AV134GXV17 = (int)(AV134GXV17+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
         {
            AV135GXV18 = 1;
            while ( AV135GXV18 <= AV101SDTResEval.Count )
            {
               AV103SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV135GXV18));
               // Type-1 competencies may have at most one selected scale. Each competency with two
               // or more selected scales adds its own message. Zero selected scales pass here; the
               // save step treats that case separately.
               if ( AV103SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
               {
                  AV79contEscalas = 0;
                  AV136GXV19 = 1;
                  while ( AV136GXV19 <= AV103SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV105SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV103SDTResEvalCompetencias.gxTpr_Escalas.Item(AV136GXV19));
                     if ( AV105SDTResEvalEscalas.gxTpr_Selecc )
                     {
                        AV79contEscalas = (short)(AV79contEscalas+1);
                     }
                     AV136GXV19 = (int)(AV136GXV19+1);
                  }
                  if ( AV79contEscalas > 1 )
                  {
                     GX_msglist.addItem("Debe seleccionar un solo valor en la competencia "+AV103SDTResEvalCompetencias.gxTpr_Cocnom);
                     AV59mal = "S";
                  }
               }
               AV135GXV18 = (int)(AV135GXV18+1);
            }
         }
         if ( StringUtil.StrCmp(AV59mal, "N") == 0 )
         {
            // The server date is read again from the database before saving, so the window check
            // below uses the current date rather than the value loaded with the page.
            AV61serverDate = DateTimeUtil.ServerDate( context, pr_default);
            AssignAttri("", false, "AV61serverDate", context.localUtil.Format(AV61serverDate, "99/99/99"));
            // The last-modified timestamp is set to the server's current time only when
            // AV94llamador is "C", AV41EvObsEvaluado is 1, and today is within the observation
            // window. Otherwise the value already held is passed on to lgeevaluado.
            if ( ( StringUtil.StrCmp(AV94llamador, "C") == 0 ) && ( AV41EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) >= DateTimeUtil.ResetTime ( AV26EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) <= DateTimeUtil.ResetTime ( AV27EvFecIngHObsEv ) ) )
            {
               AV57EvUltFecModEvaluado = DateTimeUtil.ServerNow( context, pr_default);
               AssignAttri("", false, "AV57EvUltFecModEvaluado", context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            // The header is saved through lgeevaluado in "G" mode. Most fields are passed by ref,
            // so the procedure can change them; the AssignAttri calls after it send each possibly
            // changed value back to the client.
            new lgeevaluado(context ).execute(  "G",  AV32EvId,  AV45EvOFunId,  AV43EvOCarId,  AV53EvRFunId, ref  AV18EvCFunId, ref  AV24EvFec, ref  AV54EvRObs, ref  AV46EvOObs, ref  AV87EvPuntFuertes, ref  AV86EvPuntDebiles, ref  AV88EvRecomendaciones, ref  AV82EvFundExc, ref  AV16EvCalifREval, ref  AV15EvCalifAEval, ref  AV49EvPostulado, ref  AV48EvPostFund, ref  AV12EEGId1, ref  AV57EvUltFecModEvaluado, ref  AV38EvJuiGlobal, ref  AV31EvFunPublicar, ref  AV47EvPermEdicion, ref  AV29EvFeedback, ref  AV113EvObsPostulado) ;
            AssignAttri("", false, "AV18EvCFunId", StringUtil.LTrimStr( (decimal)(AV18EvCFunId), 9, 0));
            AssignAttri("", false, "AV24EvFec", context.localUtil.Format(AV24EvFec, "99/99/99"));
            AssignAttri("", false, "AV54EvRObs", AV54EvRObs);
            AssignAttri("", false, "AV46EvOObs", AV46EvOObs);
            AssignAttri("", false, "AV87EvPuntFuertes", AV87EvPuntFuertes);
            AssignAttri("", false, "AV86EvPuntDebiles", AV86EvPuntDebiles);
            AssignAttri("", false, "AV88EvRecomendaciones", AV88EvRecomendaciones);
            AssignAttri("", false, "AV82EvFundExc", AV82EvFundExc);
            AssignAttri("", false, "AV16EvCalifREval", StringUtil.LTrimStr( (decimal)(AV16EvCalifREval), 3, 0));
            AssignAttri("", false, "AV15EvCalifAEval", StringUtil.LTrimStr( AV15EvCalifAEval, 7, 2));
            AssignAttri("", false, "AV49EvPostulado", StringUtil.Str( (decimal)(AV49EvPostulado), 1, 0));
            AssignAttri("", false, "AV48EvPostFund", AV48EvPostFund);
            AssignAttri("", false, "AV12EEGId1", StringUtil.LTrimStr( (decimal)(AV12EEGId1), 2, 0));
            AssignAttri("", false, "AV57EvUltFecModEvaluado", context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            AssignAttri("", false, "AV38EvJuiGlobal", AV38EvJuiGlobal);
            AssignAttri("", false, "AV31EvFunPublicar", AV31EvFunPublicar);
            AssignAttri("", false, "AV47EvPermEdicion", AV47EvPermEdicion);
            AssignAttri("", false, "AV29EvFeedback", StringUtil.Str( (decimal)(AV29EvFeedback), 1, 0));
            AssignAttri("", false, "AV113EvObsPostulado", AV113EvObsPostulado);
            // Each competency is saved in turn. AV7CoCId, AV9ConEId and AV34EvIngComentario are
            // reloaded from the item first, because the save procedures read them and may write
            // the comment back.
            AV137GXV20 = 1;
            while ( AV137GXV20 <= AV101SDTResEval.Count )
            {
               AV103SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV137GXV20));
               AV92hayResult = false;
               AV7CoCId = AV103SDTResEvalCompetencias.gxTpr_Cocid;
               AssignAttri("", false, "AV7CoCId", StringUtil.LTrimStr( (decimal)(AV7CoCId), 8, 0));
               AV9ConEId = AV103SDTResEvalCompetencias.gxTpr_Coneid;
               AssignAttri("", false, "AV9ConEId", StringUtil.LTrimStr( (decimal)(AV9ConEId), 4, 0));
               AV34EvIngComentario = AV103SDTResEvalCompetencias.gxTpr_Evingcomentario;
               AssignAttri("", false, "AV34EvIngComentario", AV34EvIngComentario);
               // For type-1 competencies, the Coeid1 of the first selected scale becomes the
               // result AV51EvResul, and the scan stops there.
               if ( AV103SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
               {
                  AV138GXV21 = 1;
                  while ( AV138GXV21 <= AV103SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV105SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV103SDTResEvalCompetencias.gxTpr_Escalas.Item(AV138GXV21));
                     if ( AV105SDTResEvalEscalas.gxTpr_Selecc )
                     {
                        AV51EvResul = (decimal)(AV105SDTResEvalEscalas.gxTpr_Coeid1);
                        AssignAttri("", false, "AV51EvResul", StringUtil.LTrimStr( AV51EvResul, 4, 1));
                        AV92hayResult = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV138GXV21 = (int)(AV138GXV21+1);
                  }
                  // lgeevresulc is called in "G" mode when a scale was selected and in "E" mode
                  // when none was. In the "E" case, AV51EvResul still holds whatever value the
                  // previous competency left in it.
                  if ( AV92hayResult )
                  {
                     new lgeevresulc(context ).execute(  "G",  AV32EvId,  AV45EvOFunId,  AV43EvOCarId,  AV53EvRFunId,  AV7CoCId, ref  AV51EvResul, ref  AV34EvIngComentario, out  AV91hayEval) ;
                     AssignAttri("", false, "AV51EvResul", StringUtil.LTrimStr( AV51EvResul, 4, 1));
                     AssignAttri("", false, "AV34EvIngComentario", AV34EvIngComentario);
                  }
                  else
                  {
                     new lgeevresulc(context ).execute(  "E",  AV32EvId,  AV45EvOFunId,  AV43EvOCarId,  AV53EvRFunId,  AV7CoCId, ref  AV51EvResul, ref  AV34EvIngComentario, out  AV91hayEval) ;
                     AssignAttri("", false, "AV51EvResul", StringUtil.LTrimStr( AV51EvResul, 4, 1));
                     AssignAttri("", false, "AV34EvIngComentario", AV34EvIngComentario);
                  }
               }
               else if ( AV103SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
               {
                  AV139GXV22 = 1;
                  while ( AV139GXV22 <= AV103SDTResEvalCompetencias.gxTpr_Escalas.Count )
                  {
                     AV105SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV103SDTResEvalCompetencias.gxTpr_Escalas.Item(AV139GXV22));
                     AV50EvRCId = AV105SDTResEvalEscalas.gxTpr_Coeid1;
                     AV22EvConEId1 = AV105SDTResEvalEscalas.gxTpr_Evconeid1;
                     AssignAttri("", false, "AV22EvConEId1", StringUtil.LTrimStr( (decimal)(AV22EvConEId1), 2, 0));
                     new lgeevrescnd(context ).execute(  "G",  AV32EvId,  AV45EvOFunId,  AV43EvOCarId,  AV53EvRFunId,  AV7CoCId,  AV50EvRCId, ref  AV22EvConEId1, ref  AV34EvIngComentario) ;
                     AssignAttri("", false, "AV22EvConEId1", StringUtil.LTrimStr( (decimal)(AV22EvConEId1), 2, 0));
                     AssignAttri("", false, "AV34EvIngComentario", AV34EvIngComentario);
                     AV139GXV22 = (int)(AV139GXV22+1);
                  }
               }
               AV137GXV20 = (int)(AV137GXV20+1);
            }
            // The grades are recalculated only after all competency and scale rows have been
            // saved, so the calculation sees the new values.
            new evcalcalificacionescomp_u(context ).execute(  AV32EvId,  AV45EvOFunId,  AV43EvOCarId,  AV53EvRFunId) ;
            // After a successful save, the form is forced into display mode and refreshed.
            AV110forzarDSP = true;
            AssignAttri("", false, "AV110forzarDSP", AV110forzarDSP);
            AV95modo = "DSP";
            AssignAttri("", false, "AV95modo", AV95modo);
            context.DoAjaxRefresh();
         }
         // These last lines run whether or not validation passed. They send the last competency
         // item touched and the two combos' current values back to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SDTResEvalCompetencias", AV103SDTResEvalCompetencias);
         cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV47EvPermEdicion);
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", (string)(cmbavEvpermedicion.ToJavascriptSource()), true);
         cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0));
         AssignProp("", false, cmbavEegid1_Internalname, "Values", (string)(cmbavEegid1.ToJavascriptSource()), true);
      }

      /// <summary>
      /// Handler that switches the form back to display mode ("DSP"), refreshes it, and re-sends
      /// the evaluation-global combo. Unlike E124T2, nothing is saved.
      /// </summary>
      protected void E134T2( )
      {
         returnInSub = false;
         AV95modo = "DSP";
         AssignAttri("", false, "AV95modo", AV95modo);
         context.DoAjaxRefresh();
         cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0));
         AssignProp("", false, cmbavEegid1_Internalname, "Values", (string)(cmbavEegid1.ToJavascriptSource()), true);
      }

      /// <summary>
      /// Handler that shows, in the GXUI_MESSAGE1Container message control, the Textoescalas of the
      /// competency at the clicked grid row. It positions CurrentItem the same way E124T2 does; if
      /// the row index is out of range, the text of the previous CurrentItem is shown.
      /// </summary>
      protected void E184T2( )
      {
         AV116GXV1 = nGXsfl_122_idx;
         if ( ( AV116GXV1 > 0 ) && ( AV101SDTResEval.Count >= AV116GXV1 ) )
         {
            AV101SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1));
         }
         AV120GXV5 = nGXsfl_141_idx;
         if ( ( AV116GXV1 > 0 ) && ( AV101SDTResEval.Count >= AV116GXV1 ) && ( AV120GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Count >= AV120GXV5 ) )
         {
            ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5));
         }
         returnInSub = false;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {"Escalas de evaluación de conductas", ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.CurrentItem).gxTpr_Textoescalas});
      }

      /// <summary>
      /// Rebuilds AV101SDTResEval from scratch, one item per row of cursor 1, then stores the
      /// collection as XML in the session under "SDTResEvalAnt". gx_BV122 is set each time the
      /// collection changes.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         AV101SDTResEval.Clear();
         gx_BV122 = true;
         GXt_date3 = AV5CoCaFecVig;
         // obtcocafecvig returns the effective date for AV43EvOCarId at AV28EvFecIni. That date
         // filters cursor 1.
         new obtcocafecvig(context ).execute(  AV43EvOCarId,  AV28EvFecIni, out  GXt_date3) ;
         AV5CoCaFecVig = GXt_date3;
         AssignAttri("", false, "AV5CoCaFecVig", context.localUtil.Format(AV5CoCaFecVig, "99/99/99"));
         // AV140GXLvl461 records whether cursor 1 returned any row. It stays 0 only when the loop
         // body never runs.
         AV140GXLvl461 = 0;
         /* Using cursor H004T3 */
         pr_default.execute(1, new Object[] {AV43EvOCarId, AV5CoCaFecVig, AV11EEGId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A95CarId = H004T3_A95CarId[0];
            A1189CoCaFecVig = H004T3_A1189CoCaFecVig[0];
            A1143CoCId = H004T3_A1143CoCId[0];
            A1144CoCNom = H004T3_A1144CoCNom[0];
            A1145CoCDes = H004T3_A1145CoCDes[0];
            A1379CoCCompTip = H004T3_A1379CoCCompTip[0];
            A1133ConEId = H004T3_A1133ConEId[0];
            n1133ConEId = H004T3_n1133ConEId[0];
            A1192CoCaOrden = H004T3_A1192CoCaOrden[0];
            A1144CoCNom = H004T3_A1144CoCNom[0];
            A1145CoCDes = H004T3_A1145CoCDes[0];
            A1379CoCCompTip = H004T3_A1379CoCCompTip[0];
            A1133ConEId = H004T3_A1133ConEId[0];
            n1133ConEId = H004T3_n1133ConEId[0];
            AV140GXLvl461 = 1;
            AV103SDTResEvalCompetencias = new SdtSDTResEvalExt_Competencias(context);
            AV103SDTResEvalCompetencias.gxTpr_Cocid = A1143CoCId;
            AV103SDTResEvalCompetencias.gxTpr_Cocnom = StringUtil.Trim( A1144CoCNom);
            AV103SDTResEvalCompetencias.gxTpr_Cocdes = StringUtil.Trim( A1145CoCDes);
            AV103SDTResEvalCompetencias.gxTpr_Coccomptipo = A1379CoCCompTip;
            AV103SDTResEvalCompetencias.gxTpr_Coneid = A1133ConEId;
            AV7CoCId = A1143CoCId;
            AssignAttri("", false, "AV7CoCId", StringUtil.LTrimStr( (decimal)(AV7CoCId), 8, 0));
            AV6CoCCompTipo = A1379CoCCompTip;
            AssignAttri("", false, "AV6CoCCompTipo", StringUtil.LTrimStr( (decimal)(AV6CoCCompTipo), 2, 0));
            AV9ConEId = A1133ConEId;
            AssignAttri("", false, "AV9ConEId", StringUtil.LTrimStr( (decimal)(AV9ConEId), 4, 0));
            // S156 is called with AV7CoCId and AV9ConEId set for this row. If it sets returnInSub,
            // the cursor is closed and S122 returns at once, leaving the collection partly built
            // and the session copy not updated.
            S156 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            // The comment stored on the item is whatever AV34EvIngComentario holds after S156
            // returns.
            AV103SDTResEvalCompetencias.gxTpr_Evingcomentario = AV34EvIngComentario;
            GXt_decimal4 = AV15EvCalifAEval;
            // calpuntajemaxmineval returns the maximum and minimum attainable scores and the
            // current absolute score for this competency. convpuntabsrel then turns the absolute
            // score into a whole-number percentage within that range.
            new calpuntajemaxmineval(context ).execute(  AV43EvOCarId,  AV5CoCaFecVig,  AV32EvId,  AV45EvOFunId,  AV53EvRFunId,  AV7CoCId, out  AV72califMax, out  AV73califMin, out  GXt_decimal4) ;
            AV15EvCalifAEval = GXt_decimal4;
            AssignAttri("", false, "AV15EvCalifAEval", StringUtil.LTrimStr( AV15EvCalifAEval, 7, 2));
            GXt_int2 = AV16EvCalifREval;
            new convpuntabsrel(context ).execute(  AV72califMax,  AV73califMin,  AV15EvCalifAEval, out  GXt_int2) ;
            AV16EvCalifREval = GXt_int2;
            AssignAttri("", false, "AV16EvCalifREval", StringUtil.LTrimStr( (decimal)(AV16EvCalifREval), 3, 0));
            // A score of -2 or below leaves Puntaje blank, and exactly -1 shows "Incompleta". Any
            // other score is formatted with the picture ZZZ9.99 and followed by the percentage,
            // for example 12.5 and 80 giving "12.50 (80%)" after the picture's padding.
            if ( AV15EvCalifAEval <= Convert.ToDecimal(-2) )
            {
               AV103SDTResEvalCompetencias.gxTpr_Puntaje = "";
            }
            else if ( AV15EvCalifAEval == Convert.ToDecimal(-1) )
            {
               AV103SDTResEvalCompetencias.gxTpr_Puntaje = "Incompleta";
            }
            else
            {
               AV103SDTResEvalCompetencias.gxTpr_Puntaje = context.localUtil.Format( AV15EvCalifAEval, "ZZZ9.99")+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV16EvCalifREval), 3, 0))+"%)";
            }
            // The item is added with position 0 as the second argument.
            AV101SDTResEval.Add(AV103SDTResEvalCompetencias, 0);
            gx_BV122 = true;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // When the cursor gave no rows, a message says no competencies are defined or in force
         // for the period, and the modify image is disabled so edit mode cannot be entered.
         if ( AV140GXLvl461 == 0 )
         {
            GX_msglist.addItem("No hay competencias definidas para el cargo o no están vigentes en el período de evaluación");
            imgImgmodificar_Enabled = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Enabled), 5, 0), true);
         }
         // The session copy is written after the loop, including when the collection is empty.
         AV62webSession.Set("SDTResEvalAnt", AV101SDTResEval.ToXml(false, true, "SDTResEvalExt", ""));
      }

   }

}
