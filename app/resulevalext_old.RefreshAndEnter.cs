/*
 * Sets up the evaluation form on refresh and validates and saves it on Enter. E14192 runs once
 * while gx_refresh_fired stays set. It chooses which labels, fields and combos are visible from
 * AV17EvMetodo and AV96EvCFunId, then creates, prepares and draws two embedded web components.
 * GXEnter runs E11192, which checks the header fields and the AV47SDTResEval collection in a fixed
 * order, carrying the outcome in AV30mal. If every check passes, it saves the header and each
 * competence, recalculates scores, and then either locks the form or reloads the page in "DSP"
 * mode. The handlers share state only through fields of this partial class.
 */
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
    public partial class resulevalext_old : GXDataArea, IRequiresSessionState
    {
        protected void E14192()
        {
            // The flag is set just below and never cleared in this method, so once set, every
            // later call returns at once without touching any control.
            if (gx_refresh_fired)
            {
                return;
            }
            gx_refresh_fired = true;
            returnInSub = false;
            // These two controls are hidden on every refresh. For each, the last AssignProp
            // argument is the negation of that grid's refreshing flag: the 110 grid for the first
            // control and the 129 grid for the second.
            edtavCtlcocid_Visible = 0;
            base.AssignProp("", false, edtavCtlcocid_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)edtavCtlcocid_Visible, 5, 0), !bGXsfl_110_Refreshing);
            edtavCtlcoeid1_Visible = 0;
            base.AssignProp("", false, edtavCtlcoeid1_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)edtavCtlcoeid1_Visible, 5, 0), !bGXsfl_129_Refreshing);
            // When AV17EvMetodo is 1, the label, the name field and the permission combo are all
            // hidden, and neither embedded component is loaded or drawn.
            if (AV17EvMetodo == 1)
            {
                lblTextblockevcfunid_Visible = 0;
                base.AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)lblTextblockevcfunid_Visible, 5, 0), true);
                edtavEvcfunapenom_Visible = 0;
                base.AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)edtavEvcfunapenom_Visible, 5, 0), true);
                lblTextblockpermedicion_Visible = 0;
                base.AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)lblTextblockpermedicion_Visible, 5, 0), true);
                cmbavEvpermedicion.Visible = 0;
                base.AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)cmbavEvpermedicion.Visible, 5, 0), true);
            }
            else
            {
                lblTextblockevcfunid_Visible = 1;
                base.AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)lblTextblockevcfunid_Visible, 5, 0), true);
                edtavEvcfunapenom_Visible = 1;
                base.AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)edtavEvcfunapenom_Visible, 5, 0), true);
                // The permission label and combo appear only when AV96EvCFunId is nonzero, and
                // only then is the name looked up.
                if (AV96EvCFunId == 0 || AV96EvCFunId == 0)
                {
                    lblTextblockpermedicion_Visible = 0;
                    base.AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)lblTextblockpermedicion_Visible, 5, 0), true);
                    cmbavEvpermedicion.Visible = 0;
                    base.AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)cmbavEvpermedicion.Visible, 5, 0), true);
                }
                else
                {
                    lblTextblockpermedicion_Visible = 1;
                    base.AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)lblTextblockpermedicion_Visible, 5, 0), true);
                    cmbavEvpermedicion.Visible = 1;
                    base.AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)cmbavEvpermedicion.Visible, 5, 0), true);
                    // The value goes through GXt_char1 because it is an out argument;
                    // pgetfunapenom's result then replaces AV105EvCFunApeNom and is pushed to the
                    // client.
                    GXt_char1 = AV105EvCFunApeNom;
                    new pgetfunapenom(context).execute(AV96EvCFunId, out GXt_char1);
                    AV105EvCFunApeNom = GXt_char1;
                    base.AssignAttri("", false, "AV105EvCFunApeNom", AV105EvCFunApeNom);
                }
                // The flag is set before the draw test below. So in this method any Ajax call
                // mode, not only full Ajax, redraws the component.
                bDynCreated_Compnecev = true;
                // The component is created and initialised only when the stored name differs from
                // "WCEvComNec" ignoring case. A repeated refresh reuses the existing instance and
                // only re-prepares it.
                if (StringUtil.StrCmp(StringUtil.Lower(WebComp_Compnecev_Component), StringUtil.Lower("WCEvComNec")) != 0)
                {
                    WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new object[] { context });
                    WebComp_Compnecev.ComponentInit();
                    WebComp_Compnecev.Name = "WCEvComNec";
                    WebComp_Compnecev_Component = "WCEvComNec";
                }
                if (StringUtil.Len(WebComp_Compnecev_Component) != 0)
                {
                    WebComp_Compnecev.setjustcreated();
                    // The prefix "W0225" ties this instance to the "gxHTMLWrpW0225" wrapper used
                    // in the draw below. The same key values AV14EvId, AV22EvOFunId, AV20EvOCarId
                    // and AV26EvRFunId go to both components, each with its own mode value.
                    WebComp_Compnecev.componentprepare(new Object[] { (String)"W0225",(String)"",AV14EvId,AV22EvOFunId,AV20EvOCarId,AV26EvRFunId,AV107modoCompromiso});
                    WebComp_Compnecev.componentbind(new Object[] { (String)"",(String)"",(String)"",(String)"",(String)""});
                }
                if ( ( isFullAjaxMode( )) || ( isAjaxCallMode( ) && bDynCreated_Compnecev ) )
                {
                    // The component's HTML is sent between start and end markers for its wrapper,
                    // so the client replaces only that region.
                    context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0225");
                    WebComp_Compnecev.componentdraw();
                    context.httpAjaxContext.ajax_rspEndCmp();
                }
                // This follows the same create, prepare and draw pattern as the component above,
                // with name "WCEvSegReu", prefix "W0242" and AV108modoSeguimiento as the mode
                // value.
                bDynCreated_Compevsegreu = true;
                if (StringUtil.StrCmp(StringUtil.Lower(WebComp_Compevsegreu_Component), StringUtil.Lower("WCEvSegReu")) != 0)
                {
                    WebComp_Compevsegreu = getWebComponent(GetType(), "GeneXus.Programs", "wcevsegreu", new object[] { context });
                    WebComp_Compevsegreu.ComponentInit();
                    WebComp_Compevsegreu.Name = "WCEvSegReu";
                    WebComp_Compevsegreu_Component = "WCEvSegReu";
                }
                if (StringUtil.Len(WebComp_Compevsegreu_Component) != 0)
                {
                    WebComp_Compevsegreu.setjustcreated();
                    WebComp_Compevsegreu.componentprepare(new Object[] { (String)"W0242",(String)"",AV14EvId,AV22EvOFunId,AV20EvOCarId,AV26EvRFunId,AV108modoSeguimiento});
                    WebComp_Compevsegreu.componentbind(new Object[] { (String)"",(String)"",(String)"",(String)"",(String)""});
                }
                if ( ( isFullAjaxMode( )) || ( isAjaxCallMode( ) && bDynCreated_Compevsegreu ) )
                {
                    context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0242");
                    WebComp_Compevsegreu.componentdraw();
                    context.httpAjaxContext.ajax_rspEndCmp();
                }
            }
        }

        public void GXEnter ()
        {

            // All Enter validation, saving and navigation happen in E11192.
            E11192 ();
            if (returnInSub) return;
        }

        /// <summary>
        /// Validates the form, then saves it. Each validation group runs only while AV30mal is
        /// still "N", so a failure stops all later groups. If anything fails, nothing is saved and
        /// only the messages reach GX_msglist.
        /// </summary>
        protected void E11192 ()
        {
            /* Enter Routine */
            AV117GXV1 = nGXsfl_110_idx;
            if (AV117GXV1 > 0 && AV47SDTResEval.Count >= AV117GXV1)
            {
                AV47SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1));
            }
            // The inner scale item is selected only when both the outer competence index and the
            // scale index are in range.
            AV121GXV5 = nGXsfl_129_idx;
            if (AV117GXV1 > 0 && AV47SDTResEval.Count>=AV117GXV1 && AV121GXV5 > 0 && ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Count >= AV121GXV5)
            {
                ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5));
            }
            returnInSub = false;
            // AV30mal holds "N" while the form is valid and "S" after the first failing check.
            AV30mal = "N";
            if ( AV11EvFec == DateTime.MinValue )
            {
                // A missing date is an error unless all of these hold: the mode is "DSP",
                // AV81EvObsEvaluado is 1, and the date part of AV83serverDate lies between
                // AV79EvFecIngDObsEv and AV80EvFecIngHObsEv inclusive. AV83serverDate has not yet
                // been refreshed here, so it still holds its earlier value.
                if ( ( StringUtil.StrCmp(AV44modo, "DSP") != 0 ) || ( AV81EvObsEvaluado != 1 ) || ! ( DateTimeUtil.ResetTime(AV83serverDate) >= DateTimeUtil.ResetTime( AV79EvFecIngDObsEv ) ) || ! ( DateTimeUtil.ResetTime(AV83serverDate) <= DateTimeUtil.ResetTime( AV80EvFecIngHObsEv ) ) )
                {
                    GX_msglist.addItem("Falta indicar la fecha de evaluación");
                    AV30mal = "S";
                }
            }
            else
            {
                // Only date parts are compared, and the evaluation date must fall strictly after
                // AV12EvFecFin. A date equal to the period end fails, for example both on the same
                // day.
                if ( DateTimeUtil.ResetTime(AV11EvFec) <= DateTimeUtil.ResetTime( AV12EvFecFin ) )
                {
                    GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
                    AV30mal = "S";
                }
            }
            if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
            {
                // The text counts as missing when it is empty after right-trimming, so all spaces
                // fails too.
                if ( AV92EvJuicioGlobal && String.IsNullOrEmpty(StringUtil.RTrim( AV94EvJuiGlobal )) )
                {
                    GX_msglist.addItem("Falta indicar juicio global");
                    AV30mal = "S";
                }
            }
            if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
            {
                // With AV93EvFunExcelente set and no excellence text, each scale of each type-2
                // competence is checked. If pgetconefund returns 1 for any scale, the text is
                // required.
                if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68EvFundExc )) && AV93EvFunExcelente )
                {
                    AV131GXV13 = 1;
                    while ( AV131GXV13 <= AV47SDTResEval.Count )
                    {
                        AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV131GXV13));
                        if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
                        {
                            AV132GXV14 = 1;
                            while ( AV132GXV14 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                            {
                                AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV132GXV14));
                                GXt_int3 = AV70ConEFund;
                                new pgetconefund(context).execute(  AV49SDTResEvalCompetencias.gxTpr_Coneid,  AV50SDTResEvalEscalas.gxTpr_Evconeid1, out  GXt_int3) ;
                                AV70ConEFund = GXt_int3;
                                if ( AV70ConEFund == 1 )
                                {
                                    GX_msglist.addItem("Debe indicar Fundamentación de excelente");
                                    AV30mal = "S";
                                    // This leaves the scale loop at the first scale that needs the
                                    // text. The AV30mal test after the inner loop then leaves the
                                    // competence loop too, so the message appears once.
                                    if (true) break;
                                }
                                AV132GXV14 = (int)(AV132GXV14+1);
                            }
                        }
                        if ( StringUtil.StrCmp(AV30mal, "S") == 0 )
                        {
                            if (true) break;
                        }
                        AV131GXV13 = (int)(AV131GXV13+1);
                    }
                }
            }
            if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
            {
                // The checks in this block apply only when AV75EvPostulado is 1. They require a
                // selected AV77EEGId1, a row that allows postulation, a fundament text, every
                // scale evaluated, and room under the postulation limit.
                if ( ( AV75EvPostulado == 1 ) )
                {
                    if ( 0 == AV77EEGId1 )
                    {
                        GX_msglist.addItem("Debe indicar Fundamentación de la postulación");
                        AV30mal = "S";
                    }
                    else
                    {
                        /* Using cursor H00193 */
                        pr_default.execute(1, new Object[] {AV74EEGId, AV77EEGId1});
                        // Cursor 1 is read with AV74EevId and AV77EEGId1, and status 101 ends the
                        // loop. The unconditional break means at most the first row is examined.
                        // If no row is found, no error is raised.
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                            A1387EEGId = H00193_A1387EEGId[0];
                            A1388EEGId1 = H00193_A1388EEGId1[0];
                            A1391EEGPostula = H00193_A1391EEGPostula[0];
                            if ( A1391EEGPostula == 0 )
                            {
                                GX_msglist.addItem("Evaluación global no postula");
                                AV30mal = "S";
                            }
                            if (true) break;
                        }
                        // The cursor is closed on both paths, whether a row was read or not.
                        pr_default.close(1);
                    }
                    if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
                    {
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV76EvPostFund )) )
                        {
                            GX_msglist.addItem("Debe indicar Fundamentación de la postulación");
                            AV30mal = "S";
                        }
                    }
                    if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
                    {
                        AV134GXV15 = 1;
                        while ( AV134GXV15 <= AV47SDTResEval.Count )
                        {
                            AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV134GXV15));
                            AV135GXV16 = 1;
                            while ( AV135GXV16 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                            {
                                AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV135GXV16));
                                // Every scale of every competence, whatever its type, must have a
                                // nonzero Evconeid1. There is no break, so each zero scale adds
                                // its own copy of the message.
                                if ( AV50SDTResEvalEscalas.gxTpr_Evconeid1 == 0 )
                                {
                                    GX_msglist.addItem("Para postular debe haber evaluado a todos los funcionarios");
                                    AV30mal = "S";
                                }
                                AV135GXV16 = (int)(AV135GXV16+1);
                            }
                            AV134GXV15 = (int)(AV134GXV15+1);
                        }
                    }
                    if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
                    {
                        // evcantpostulados returns through its out arguments how many are already
                        // postulated and the total, using the same four keys.
                        new evcantpostulados(context ).execute(  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId, out  AV87cantPostulados, out  AV88cantTotal) ;
                        // The limit is the total divided by AV73EvCantMaxPost, rounded up. For
                        // example, 7 total with 3 per slot gives 2.333; the integer part 2 is
                        // below it, so the limit becomes 3. A zero AV73EvCantMaxPost makes this
                        // decimal division throw DivideByZeroException.
                        AV84aux = (decimal)(AV88cantTotal)/ (decimal)(AV73EvCantMaxPost);
                        if ( Convert.ToDecimal(NumberUtil.Int( (long)(AV84aux))) < AV84aux )
                        {
                            AV84aux = (decimal)(NumberUtil.Int( (long)(AV84aux))+1);
                        }
                        // Reaching the limit already fails. With limit 3 and 3 postulated, the
                        // message reads "(3)", the limit formatted to at most 4 digits with no
                        // decimals.
                        if ( Convert.ToDecimal(AV87cantPostulados) >= AV84aux )
                        {
                            GX_msglist.addItem("Se excede la cantidad a postular (" + StringUtil.Trim( StringUtil.Str( AV84aux, 4, 0)) + ")");
                            AV30mal = "S";
                        }
                    }
                }
            }
            if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
            {
                // When comments are required, the scan stops at the first competence whose comment
                // is empty after right-trimming, and the message names that competence's Cocnom.
                if ( AV91EvComentarios )
                {
                    AV136GXV17 = 1;
                    while ( AV136GXV17 <= AV47SDTResEval.Count )
                    {
                        AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV136GXV17));
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49SDTResEvalCompetencias.gxTpr_Evingcomentario )) )
                        {
                            GX_msglist.addItem("Falta indicar comentarios en la competencia " + AV49SDTResEvalCompetencias.gxTpr_Cocnom);
                            AV30mal = "S";
                            if (true) break;
                        }
                        AV136GXV17 = (int)(AV136GXV17+1);
                    }
                }
            }
            if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
            {
                AV137GXV18 = 1;
                while ( AV137GXV18 <= AV47SDTResEval.Count )
                {
                    AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV137GXV18));
                    // For type-1 competences, selected scales are counted and more than one is an
                    // error, while none passes this check. The loop has no break, so each
                    // offending competence gets its own message.
                    if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
                    {
                        AV110contEscalas = 0;
                        AV138GXV19 = 1;
                        while ( AV138GXV19 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                        {
                            AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV138GXV19));
                            if ( AV50SDTResEvalEscalas.gxTpr_Selecc )
                            {
                                AV110contEscalas = (short)(AV110contEscalas+1);
                            }
                            AV138GXV19 = (int)(AV138GXV19+1);
                        }
                        if ( AV110contEscalas > 1 )
                        {
                            GX_msglist.addItem("Debe seleccionar un solo valor en la competencia " + AV49SDTResEvalCompetencias.gxTpr_Cocnom);
                            AV30mal = "S";
                        }
                    }
                    AV137GXV18 = (int)(AV137GXV18+1);
                }
            }
            if ( StringUtil.StrCmp(AV30mal, "N") == 0 )
            {
                // The server date is refreshed just before saving, so the observation-window tests
                // below use the current date.
                AV83serverDate = DateTimeUtil.ServerDate( context, pr_default);
                AssignAttri("", false, "AV83serverDate", context.localUtil.Format(AV83serverDate, "99/99/99"));
                // The last-modified timestamp is set to the server time only when the caller is
                // "C", AV81EvObsEvaluado is 1, and today lies inside the observation window.
                // Otherwise AV82EvUltFecModEvaluado is passed on unchanged.
                if ( ( StringUtil.StrCmp(AV51llamador, "C") == 0 ) && ( AV81EvObsEvaluado == 1 ) && DateTimeUtil.ResetTime(AV83serverDate) >= DateTimeUtil.ResetTime( AV79EvFecIngDObsEv ) && DateTimeUtil.ResetTime(AV83serverDate) <= DateTimeUtil.ResetTime( AV80EvFecIngHObsEv ) )
                {
                    AV82EvUltFecModEvaluado = DateTimeUtil.ServerNow( context, pr_default);
                    AssignAttri("", false, "AV82EvUltFecModEvaluado", context.localUtil.TToC( AV82EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
                }
                // The header is saved with mode "G". The arguments are passed by ref, and the
                // values that come back are pushed to the client field by field in the lines that
                // follow.
                new lgeevaluado(context ).execute(  "G",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId, ref  AV96EvCFunId, ref  AV11EvFec, ref  AV27EvRObs, ref  AV23EvOObs, ref  AV37EvPuntFuertes, ref  AV36EvPuntDebiles, ref  AV38EvRecomendaciones, ref  AV68EvFundExc, ref  AV9EvCalifREval, ref  AV8EvCalifAEval, ref  AV75EvPostulado, ref  AV76EvPostFund, ref  AV77EEGId1, ref  AV82EvUltFecModEvaluado, ref  AV94EvJuiGlobal, ref  AV99EvFunPublicar, ref  AV101EvPermEdicion, ref  AV109EvFeedback) ;
                AssignAttri("", false, "AV96EvCFunId", StringUtil.LTrimStr( (decimal)(AV96EvCFunId), 9, 0));
                AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
                AssignAttri("", false, "AV27EvRObs", AV27EvRObs);
                AssignAttri("", false, "AV23EvOObs", AV23EvOObs);
                AssignAttri("", false, "AV37EvPuntFuertes", AV37EvPuntFuertes);
                AssignAttri("", false, "AV36EvPuntDebiles", AV36EvPuntDebiles);
                AssignAttri("", false, "AV38EvRecomendaciones", AV38EvRecomendaciones);
                AssignAttri("", false, "AV68EvFundExc", AV68EvFundExc);
                AssignAttri("", false, "AV9EvCalifREval", StringUtil.LTrimStr( (decimal)(AV9EvCalifREval), 3, 0));
                AssignAttri("", false, "AV8EvCalifAEval", StringUtil.LTrimStr( AV8EvCalifAEval, 7, 2));
                AssignAttri("", false, "AV75EvPostulado", StringUtil.Str( (decimal)(AV75EvPostulado), 1, 0));
                AssignAttri("", false, "AV76EvPostFund", AV76EvPostFund);
                AssignAttri("", false, "AV77EEGId1", StringUtil.LTrimStr( (decimal)(AV77EEGId1), 2, 0));
                AssignAttri("", false, "AV82EvUltFecModEvaluado", context.localUtil.TToC( AV82EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
                AssignAttri("", false, "AV94EvJuiGlobal", AV94EvJuiGlobal);
                AssignAttri("", false, "AV99EvFunPublicar", AV99EvFunPublicar);
                AssignAttri("", false, "AV101EvPermEdicion", AV101EvPermEdicion);
                AssignAttri("", false, "AV109EvFeedback", StringUtil.Str( (decimal)(AV109EvFeedback), 1, 0));
                AV139GXV20 = 1;
                while ( AV139GXV20 <= AV47SDTResEval.Count )
                {
                    AV49SDTResEvalCompetencias = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV139GXV20));
                    // Each competence starts with no result. Its id, its ConEId and its comment
                    // are copied into the single fields that the save procedures take.
                    AV42hayResult = false;
                    AV6CoCId = AV49SDTResEvalCompetencias.gxTpr_Cocid;
                    AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
                    AV58ConEId = AV49SDTResEvalCompetencias.gxTpr_Coneid;
                    AssignAttri("", false, "AV58ConEId", StringUtil.LTrimStr( (decimal)(AV58ConEId), 4, 0));
                    AV95EvIngComentario = AV49SDTResEvalCompetencias.gxTpr_Evingcomentario;
                    AssignAttri("", false, "AV95EvIngComentario", AV95EvIngComentario);
                    // For a type-1 competence, the Coeid1 of the first selected scale becomes
                    // AV24EvResul, and the competence is saved through lgeevresulc with mode "G".
                    // If no scale is selected, the same call is made with mode "E" and AV24EvResul
                    // is left as it was.
                    if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 1 )
                    {
                        AV140GXV21 = 1;
                        while ( AV140GXV21 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                        {
                            AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV140GXV21));
                            if ( AV50SDTResEvalEscalas.gxTpr_Selecc )
                            {
                                AV24EvResul = (decimal)(AV50SDTResEvalEscalas.gxTpr_Coeid1);
                                AssignAttri("", false, "AV24EvResul", StringUtil.LTrimStr( AV24EvResul, 4, 1));
                                AV42hayResult = true;
                                if (true) break;
                            }
                            AV140GXV21 = (int)(AV140GXV21+1);
                        }
                        if ( AV42hayResult )
                        {
                            new lgeevresulc(context ).execute(  "G",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId, ref  AV24EvResul, ref  AV95EvIngComentario, out  AV41hayEval) ;
                            AssignAttri("", false, "AV24EvResul", StringUtil.LTrimStr( AV24EvResul, 4, 1));
                            AssignAttri("", false, "AV95EvIngComentario", AV95EvIngComentario);
                        }
                        else
                        {
                            new lgeevresulc(context ).execute(  "E",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId, ref  AV24EvResul, ref  AV95EvIngComentario, out  AV41hayEval) ;
                            AssignAttri("", false, "AV24EvResul", StringUtil.LTrimStr( AV24EvResul, 4, 1));
                            AssignAttri("", false, "AV95EvIngComentario", AV95EvIngComentario);
                        }
                    }
                    else if ( AV49SDTResEvalCompetencias.gxTpr_Coccomptipo == 2 )
                    {
                        // For a type-2 competence, each scale is saved separately through
                        // lgeevrescnd, keyed by its Coeid1 and carrying its Evconeid1. All of them
                        // share the competence's comment.
                        AV141GXV22 = 1;
                        while ( AV141GXV22 <= AV49SDTResEvalCompetencias.gxTpr_Escalas.Count )
                        {
                            AV50SDTResEvalEscalas = ((SdtSDTResEvalExt_Competencias_Escalas)AV49SDTResEvalCompetencias.gxTpr_Escalas.Item(AV141GXV22));
                            AV60EvRCId = AV50SDTResEvalEscalas.gxTpr_Coeid1;
                            AV59EvConEId1 = AV50SDTResEvalEscalas.gxTpr_Evconeid1;
                            AssignAttri("", false, "AV59EvConEId1", StringUtil.LTrimStr( (decimal)(AV59EvConEId1), 2, 0));
                            new lgeevrescnd(context ).execute(  "G",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId,  AV60EvRCId, ref  AV59EvConEId1, ref  AV95EvIngComentario) ;
                            AssignAttri("", false, "AV59EvConEId1", StringUtil.LTrimStr( (decimal)(AV59EvConEId1), 2, 0));
                            AssignAttri("", false, "AV95EvIngComentario", AV95EvIngComentario);
                            AV141GXV22 = (int)(AV141GXV22+1);
                        }
                    }
                    AV139GXV20 = (int)(AV139GXV20+1);
                }
                // Scores are recalculated only after every competence has been saved, so the saved
                // results are what it works from.
                new evcalcalificacionescomp_u(context ).execute(  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId) ;
                // In "DSP" mode with the observation window open, the Evoobs field is disabled and
                // the button table is hidden, so the page stays in place.
                if ( ( StringUtil.StrCmp(AV44modo, "DSP") == 0 ) && ( AV81EvObsEvaluado == 1 ) && DateTimeUtil.ResetTime(AV83serverDate) >= DateTimeUtil.ResetTime( AV79EvFecIngDObsEv ) && DateTimeUtil.ResetTime(AV83serverDate) <= DateTimeUtil.ResetTime( AV80EvFecIngHObsEv ) )
                {
                    edtavEvoobs_Enabled = 0;
                    base.AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
                    divTblbotones_Visible = 0;
                    base.AssignProp("", false, divTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblbotones_Visible), 5, 0), true);
                }
                else
                {
                    // If there is no GX_SESSION_ID cookie, one is created holding the encryption
                    // key encrypted with the server key. The cookie is then decrypted to get
                    // GXKey, which encrypts the link below.
                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                    {
                        gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                    }
                    GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                    // The link repeats this page in "DSP" mode. Its parameters are the four keys,
                    // each formatted to a fixed width, plus AV51llamador, joined by commas after
                    // URL-encoding.
                    GXEncryptionTmp = "resulevalext_old.aspx"+UrlEncode(StringUtil.RTrim("DSP"))+","+UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0))+","+UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV51llamador)) ;
                    // A six-character checksum of the parameter string is appended before the
                    // whole string is encrypted with GXKey. After navigating, wjLocDisableFrm is
                    // set to 1 to disable the form.
                    CallWebObject(formatLink("resulevalext_old.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
                    context.wjLocDisableFrm = 1;
                }
            }
            // These client updates run whether or not validation passed. They send the last
            // competence item handled, the AV101EvPermEdicion combo value, and the AV77EEGId1
            // combo value trimmed to two digits.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49SDTResEvalCompetencias", AV49SDTResEvalCompetencias);
	    cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV101EvPermEdicion);
	    base.AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
	    cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77EEGId1), 2, 0));
	    base.AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
        }
    }
}
