using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   // The events and routines of the page resulevalext_old (036) that its files call or map and
   // none holds: Start (E13192, which STRUP190 runs), 'CANCELAR' (E12192), the scale help's click
   // (E17192), the Load of both grids (E15192, E16194) and the routines that read the competencies.
   public partial class resulevalext_old : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start: the evaluation's header and settings, the evaluee's row with its names, the server
      /// date the saves compare against, the components' mode (the page's), the global grades of the
      /// evaluation's scale and the competencies of the evaluee's position with their results.
      /// </summary>
      protected void E13192( )
      {
         /* Start Routine */
         returnInSub = false;
         new levaluacion(context ).execute(  AV14EvId, ref  AV18EvNom, ref  AV10EvDesc, ref  AV13EvFecIni, ref  AV12EvFecFin, ref  AV16EvIngIni, ref  AV15EvIngFin, ref  AV17EvMetodo, ref  AV66EvIncObservaciones, ref  AV67EvIncPuntos, ref  AV69EvIncRecomendaciones, ref  AV73EvCantMaxPost, ref  AV74EEGId, ref  AV81EvObsEvaluado, ref  AV79EvFecIngDObsEv, ref  AV80EvFecIngHObsEv, ref  AV71EvAutEDFecIng, ref  AV72EvAutEHFecIng, ref  AV91EvComentarios, ref  AV92EvJuicioGlobal, ref  AV93EvFunExcelente, ref  AV53EvCNFecIni, ref  AV54EvCNFecFin, ref  AV56EvIncSeguimiento, ref  AV61EvSegFecIni, ref  AV62EvSegFecFin) ;
         AssignAttri("", false, "AV18EvNom", AV18EvNom);
         AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
         AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
         AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
         AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
         AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
         AssignAttri("", false, "AV17EvMetodo", StringUtil.LTrimStr( (decimal)(AV17EvMetodo), 2, 0));
         AssignAttri("", false, "AV73EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV73EvCantMaxPost), 3, 0));
         AssignAttri("", false, "AV74EEGId", StringUtil.LTrimStr( (decimal)(AV74EEGId), 4, 0));
         AssignAttri("", false, "AV81EvObsEvaluado", StringUtil.Str( (decimal)(AV81EvObsEvaluado), 1, 0));
         AssignAttri("", false, "AV79EvFecIngDObsEv", context.localUtil.Format(AV79EvFecIngDObsEv, "99/99/99"));
         AssignAttri("", false, "AV80EvFecIngHObsEv", context.localUtil.Format(AV80EvFecIngHObsEv, "99/99/99"));
         AssignAttri("", false, "AV91EvComentarios", AV91EvComentarios);
         AssignAttri("", false, "AV92EvJuicioGlobal", AV92EvJuicioGlobal);
         AssignAttri("", false, "AV93EvFunExcelente", AV93EvFunExcelente);
         new lgeevaluado(context ).execute(  "L",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId, ref  AV96EvCFunId, ref  AV11EvFec, ref  AV27EvRObs, ref  AV23EvOObs, ref  AV37EvPuntFuertes, ref  AV36EvPuntDebiles, ref  AV38EvRecomendaciones, ref  AV68EvFundExc, ref  AV9EvCalifREval, ref  AV8EvCalifAEval, ref  AV75EvPostulado, ref  AV76EvPostFund, ref  AV77EEGId1, ref  AV82EvUltFecModEvaluado, ref  AV94EvJuiGlobal, ref  AV99EvFunPublicar, ref  AV101EvPermEdicion, ref  AV109EvFeedback) ;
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
         GXt_char1 = AV21EvOFunApeNom;
         new pgetfunapenom(context ).execute(  AV22EvOFunId, out  GXt_char1) ;
         AV21EvOFunApeNom = GXt_char1;
         AssignAttri("", false, "AV21EvOFunApeNom", AV21EvOFunApeNom);
         GXt_char1 = AV25EvRFunApeNom;
         new pgetfunapenom(context ).execute(  AV26EvRFunId, out  GXt_char1) ;
         AV25EvRFunApeNom = GXt_char1;
         AssignAttri("", false, "AV25EvRFunApeNom", AV25EvRFunApeNom);
         GXt_char1 = AV19EvOCarDesc1;
         new pgetcardesc1(context ).execute(  AV20EvOCarId, out  GXt_char1) ;
         AV19EvOCarDesc1 = GXt_char1;
         AssignAttri("", false, "AV19EvOCarDesc1", AV19EvOCarDesc1);
         AV83serverDate = DateTimeUtil.ServerDate( context, pr_default);
         AssignAttri("", false, "AV83serverDate", context.localUtil.Format(AV83serverDate, "99/99/99"));
         AV107modoCompromiso = AV44modo;
         AssignAttri("", false, "AV107modoCompromiso", AV107modoCompromiso);
         AV108modoSeguimiento = AV44modo;
         AssignAttri("", false, "AV108modoSeguimiento", AV108modoSeguimiento);
         cmbavEegid1.removeAllItems();
         cmbavEegid1.addItem("0", " ", 0);
         /* Using cursor H00192 */
         pr_default.execute(0, new Object[] {AV74EEGId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1387EEGId = H00192_A1387EEGId[0];
            A1390EEGDesc = H00192_A1390EEGDesc[0];
            A1388EEGId1 = H00192_A1388EEGId1[0];
            cmbavEegid1.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1388EEGId1), 2, 0)), StringUtil.Trim( A1390EEGDesc), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Reopens this page in display mode ("DSP") with the evaluation keys and the caller, as Save
      /// does: what was left unsaved is shown as stored.
      /// </summary>
      protected void E12192( )
      {
         /* 'CANCELAR' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "resulevalext_old.aspx"+UrlEncode(StringUtil.RTrim("DSP"))+","+UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0))+","+UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0))+","+UrlEncode(StringUtil.RTrim(AV51llamador)) ;
         CallWebObject(formatLink("resulevalext_old.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Shows the concept scale (grades, clarifications and points) of the competency whose conduct
      /// row was clicked.
      /// </summary>
      protected void E17192( )
      {
         AV117GXV1 = nGXsfl_110_idx;
         if ( ( AV117GXV1 > 0 ) && ( AV47SDTResEval.Count >= AV117GXV1 ) )
         {
            AV47SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1));
         }
         AV121GXV5 = nGXsfl_129_idx;
         if ( ( AV117GXV1 > 0 ) && ( AV47SDTResEval.Count >= AV117GXV1 ) && ( AV121GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Count >= AV121GXV5 ) )
         {
            ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5));
         }
         /* Helpescalaconducta_Click Routine */
         returnInSub = false;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {"Escalas de evaluación de conductas",((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Textoescalas});
      }

      /// <summary>
      /// A row of grid 110 each competency, the collection's current item set before each one.
      /// </summary>
      private void E15192( )
      {
         /* Grdcompetencias_Load Routine */
         returnInSub = false;
         AV117GXV1 = 1;
         while ( AV117GXV1 <= AV47SDTResEval.Count )
         {
            AV47SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1));
            if ( ( wbStart != -1 ) )
            {
               wbStart = 110;
            }
            sendrow_1102( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_110_Refreshing )
            {
               context.DoAjaxLoad(110, GrdcompetenciasRow);
            }
            AV117GXV1 = (int)(AV117GXV1+1);
         }
      }

      /// <summary>
      /// The rows of grid 129 of the competency being drawn: a graded competency's grades with their
      /// tick, a conducts competency's conducts with the concepts of its scale to choose from.
      /// </summary>
      private void E16194( )
      {
         /* Grdescalas_Load Routine */
         AV117GXV1 = nGXsfl_110_idx;
         if ( AV47SDTResEval.Count < AV117GXV1 )
         {
            return  ;
         }
         returnInSub = false;
         AV121GXV5 = 1;
         while ( AV121GXV5 <= ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Count )
         {
            ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5));
            if ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Coccomptipo == 1 )
            {
               chkavCtlselecc.Visible = 1;
               cmbavCtlevconeid1.Visible = 0;
               edtavCtlcoegrado_Visible = 1;
               imgHelpescalaconducta_Visible = 0;
            }
            else if ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Coccomptipo == 2 )
            {
               chkavCtlselecc.Visible = 0;
               cmbavCtlevconeid1.Visible = 1;
               edtavCtlcoegrado_Visible = 0;
               imgHelpescalaconducta_Visible = 1;
               cmbavCtlevconeid1.removeAllItems();
               cmbavCtlevconeid1.addItem(StringUtil.Str( (decimal)(0), 1, 0), "", 0);
               /* Using cursor H00198 */
               pr_default.execute(6, new Object[] {((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Coneid});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1133ConEId = H00198_A1133ConEId[0];
                  n1133ConEId = H00198_n1133ConEId[0];
                  A1140ConEGrado = H00198_A1140ConEGrado[0];
                  A1137ConEId1 = H00198_A1137ConEId1[0];
                  cmbavCtlevconeid1.addItem(StringUtil.LTrimStr( (decimal)(A1137ConEId1), 2, 0), A1140ConEGrado, 0);
                  pr_default.readNext(6);
               }
               pr_default.close(6);
            }
            if ( ( wbStart != -1 ) )
            {
               wbStart = 129;
            }
            sendrow_1294( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_129_Refreshing )
            {
               context.DoAjaxLoad(129, GrdescalasRow);
            }
            AV121GXV5 = (int)(AV121GXV5+1);
         }
         cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( 0, 10, 0));
      }

      /// <summary>
      /// The competencies of the evaluee's position in force on the evaluation's start, in their
      /// order, each with its grades or conducts (S122), its comment and its score.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGACOMPETENCIAS' Routine */
         returnInSub = false;
         AV47SDTResEval.Clear();
         gx_BV110 = true;
         GXt_date2 = AV5CoCaFecVig;
         new obtcocafecvig(context ).execute(  AV20EvOCarId,  AV13EvFecIni, out  GXt_date2) ;
         AV5CoCaFecVig = GXt_date2;
         AV142GXLvl = 0;
         /* Using cursor H00194 */
         pr_default.execute(2, new Object[] {AV20EvOCarId, AV5CoCaFecVig});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A95CarId = H00194_A95CarId[0];
            A1189CoCaFecVig = H00194_A1189CoCaFecVig[0];
            A1143CoCId = H00194_A1143CoCId[0];
            A1144CoCNom = H00194_A1144CoCNom[0];
            A1145CoCDes = H00194_A1145CoCDes[0];
            A1379CoCCompTip = H00194_A1379CoCCompTip[0];
            A1133ConEId = H00194_A1133ConEId[0];
            n1133ConEId = H00194_n1133ConEId[0];
            A1192CoCaOrden = H00194_A1192CoCaOrden[0];
            AV142GXLvl = 1;
            AV49SDTResEvalCompetencias = new SdtSDTResEvalExt_Competencias(context);
            AV49SDTResEvalCompetencias.gxTpr_Cocid = A1143CoCId;
            AV49SDTResEvalCompetencias.gxTpr_Cocnom = StringUtil.Trim( A1144CoCNom);
            AV49SDTResEvalCompetencias.gxTpr_Cocdes = StringUtil.Trim( A1145CoCDes);
            AV49SDTResEvalCompetencias.gxTpr_Coccomptipo = A1379CoCCompTip;
            AV49SDTResEvalCompetencias.gxTpr_Coneid = A1133ConEId;
            AV6CoCId = A1143CoCId;
            AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
            AV55CoCCompTipo = A1379CoCCompTip;
            AV58ConEId = A1133ConEId;
            AssignAttri("", false, "AV58ConEId", StringUtil.LTrimStr( (decimal)(AV58ConEId), 4, 0));
            S122 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               return;
            }
            AV49SDTResEvalCompetencias.gxTpr_Evingcomentario = AV95EvIngComentario;
            GXt_decimal4 = AV65califComp;
            new calpuntajemaxmineval(context ).execute(  AV20EvOCarId,  AV5CoCaFecVig,  AV14EvId,  AV22EvOFunId,  AV26EvRFunId,  AV6CoCId, out  AV63califMax, out  AV64califMin, out  GXt_decimal4) ;
            AV65califComp = GXt_decimal4;
            GXt_int5 = AV7califCompRel;
            new convpuntabsrel(context ).execute(  AV63califMax,  AV64califMin,  AV65califComp, out  GXt_int5) ;
            AV7califCompRel = GXt_int5;
            if ( AV65califComp <= Convert.ToDecimal( -2 ) )
            {
               AV49SDTResEvalCompetencias.gxTpr_Puntaje = "";
            }
            else if ( AV65califComp == Convert.ToDecimal( -1 ) )
            {
               AV49SDTResEvalCompetencias.gxTpr_Puntaje = "Incompleta";
            }
            else
            {
               AV49SDTResEvalCompetencias.gxTpr_Puntaje = context.localUtil.Format( AV65califComp, "ZZZ9.99")+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV7califCompRel), 3, 0))+"%)";
            }
            AV47SDTResEval.Add(AV49SDTResEvalCompetencias, 0);
            gx_BV110 = true;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( AV142GXLvl == 0 )
         {
            GX_msglist.addItem("No hay competencias definidas para el cargo o no están vigentes en el período de evaluación");
         }
      }

      /// <summary>
      /// The grades of a graded competency (type 1), the one stored ticked, or the conducts of a
      /// conducts competency (type 2) with the concept stored for each and the text of its concept
      /// scale (S132); the competency's stored comment comes with them.
      /// </summary>
      protected void S122( )
      {
         /* 'CARGAESCALAS' Routine */
         returnInSub = false;
         AV49SDTResEvalCompetencias.gxTpr_Escalas.Clear();
         if ( AV55CoCCompTipo == 1 )
         {
            new lgeevresulc(context ).execute(  "L",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId, ref  AV24EvResul, ref  AV95EvIngComentario, out  AV41hayEval) ;
            /* Using cursor H00195 */
            pr_default.execute(3, new Object[] {AV6CoCId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1373CoEId = H00195_A1373CoEId[0];
               n1373CoEId = H00195_n1373CoEId[0];
               A1138CoENA = H00195_A1138CoENA[0];
               A1143CoCId = H00195_A1143CoCId[0];
               A1374CoEId1 = H00195_A1374CoEId1[0];
               A1382CoEGrado = H00195_A1382CoEGrado[0];
               A1147CoCGDes = H00195_A1147CoCGDes[0];
               AV50SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
               AV50SDTResEvalEscalas.gxTpr_Coeid1 = A1374CoEId1;
               AV50SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1382CoEGrado);
               AV50SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1147CoCGDes);
               if ( ( StringUtil.StrCmp(AV41hayEval, "S") == 0 ) && ( Convert.ToDecimal( A1374CoEId1 ) == AV24EvResul ) )
               {
                  AV50SDTResEvalEscalas.gxTpr_Selecc = true;
               }
               else
               {
                  AV50SDTResEvalEscalas.gxTpr_Selecc = false;
               }
               AV49SDTResEvalCompetencias.gxTpr_Escalas.Add(AV50SDTResEvalEscalas, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         else if ( AV55CoCCompTipo == 2 )
         {
            S132 ();
            if (returnInSub) return;
            /* Using cursor H00196 */
            pr_default.execute(4, new Object[] {AV6CoCId});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1373CoEId = H00196_A1373CoEId[0];
               n1373CoEId = H00196_n1373CoEId[0];
               A1143CoCId = H00196_A1143CoCId[0];
               A1374CoEId1 = H00196_A1374CoEId1[0];
               A1382CoEGrado = H00196_A1382CoEGrado[0];
               A1147CoCGDes = H00196_A1147CoCGDes[0];
               AV50SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
               AV50SDTResEvalEscalas.gxTpr_Coeid1 = A1374CoEId1;
               AV50SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1382CoEGrado);
               AV50SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1147CoCGDes);
               AV60EvRCId = A1374CoEId1;
               new lgeevrescnd(context ).execute(  "L",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId,  AV60EvRCId, ref  AV59EvConEId1, ref  AV95EvIngComentario) ;
               AV50SDTResEvalEscalas.gxTpr_Evconeid1 = AV59EvConEId1;
               AV49SDTResEvalCompetencias.gxTpr_Escalas.Add(AV50SDTResEvalEscalas, 0);
               AV49SDTResEvalCompetencias.gxTpr_Textoescalas = AV85texto1;
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
      }

      /// <summary>
      /// The text of a concept scale, shown by the conduct rows' help: each concept's grade,
      /// clarification and points.
      /// </summary>
      protected void S132( )
      {
         /* 'CARGACONDUCTAS' Routine */
         returnInSub = false;
         AV85texto1 = "";
         /* Using cursor H00197 */
         pr_default.execute(5, new Object[] {AV58ConEId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1137ConEId1 = H00197_A1137ConEId1[0];
            A1133ConEId = H00197_A1133ConEId[0];
            n1133ConEId = H00197_n1133ConEId[0];
            A1142ConEPuntaj = H00197_A1142ConEPuntaj[0];
            A1141ConEAclara = H00197_A1141ConEAclara[0];
            A1140ConEGrado = H00197_A1140ConEGrado[0];
            AV85texto1 = AV85texto1 + "<B>" + StringUtil.Trim( A1140ConEGrado) + "</B>:" + StringUtil.Trim( A1141ConEAclara) + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(A1142ConEPuntaj), 3, 0)) + ")<BR>";
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }
   }
}
