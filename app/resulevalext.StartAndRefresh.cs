/*
 * Two page event handlers share the page's fields. E144T2 loads an evaluation record and the
 * matching per-person evaluated record through calls that fill fields by ref. It sends each loaded
 * value to the client, adding a signed hash hidden field for many of them, and then shows, hides,
 * enables or locks controls by comparing the global object's Funid with the ids in those records.
 * E154T2 runs at most once per request. It derives the two sub-modes AV96modoCompromiso and
 * AV97modoSeguimiento from AV95modo, two flags and two date windows, then sets
 * AV80deshabilitaTodo. When AV39EvMetodo is 2 it prepares two embedded web components, and it
 * finishes by calling S132 or S142. E154T2 reads values that E144T2 loads, such as
 * AV85EvIncRecomendaciones, AV20EvCNFecIni and AV12EEGId1, so those must be filled before the
 * refresh logic runs.
 */
using System;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class resulevalext : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E144T2( )
      {
         // Cleared first so that the returnInSub checks after S112 and S122 react only to what
         // those subroutines set during this run.
         returnInSub = false;
         // The global object's gxTpr_Funid is the id compared below with AV53EvRFunId,
         // AV18EvCFunId and, in E154T2, AV45EvOFunId to decide what the current user may edit.
         new get_sdtglobal(context ).execute( out  AV60SdtGlobal) ;
         // AV95modo is the value E154T2 tests against "DSP" and "UPD", and it seeds both sub-modes
         // there.
         AV95modo = AV108pmodo;
         AssignAttri("", false, "AV95modo", AV95modo);
         imgImgresumido_Visible = 0;
         AssignProp("", false, imgImgresumido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgresumido_Visible), 5, 0), true);
         // AV32EvId is passed by value as the key; every other argument is by ref and receives the
         // evaluation's fields, which the lines below push to the client one by one.
         new levaluacion(context ).execute(  AV32EvId,  ref  AV40EvNom,  ref  AV23EvDesc,  ref  AV28EvFecIni,  ref  AV25EvFecFin,  ref  AV36EvIngIni,  ref  AV35EvIngFin,  ref  AV39EvMetodo,  ref  AV83EvIncObservaciones,  ref  AV84EvIncPuntos,  ref  AV85EvIncRecomendaciones,  ref  AV17EvCantMaxPost,  ref  AV11EEGId,  ref  AV41EvObsEvaluado,  ref  AV26EvFecIngDObsEv,  ref  AV27EvFecIngHObsEv,  ref  AV13EvAutEDFecIng,  ref  AV14EvAutEHFecIng,  ref  AV21EvComentarios,  ref  AV37EvJuicioGlobal,  ref  AV30EvFunExcelente,  ref  AV20EvCNFecIni,  ref  AV19EvCNFecFin,  ref  AV33EvIncSeguimiento,  ref  AV56EvSegFecIni,  ref  AV55EvSegFecFin,  ref  AV112EvPostular) ;
         AssignAttri("", false, "AV40EvNom", AV40EvNom);
         AssignAttri("", false, "AV23EvDesc", AV23EvDesc);
         AssignAttri("", false, "AV28EvFecIni", context.localUtil.Format(AV28EvFecIni, "99/99/99"));
         AssignAttri("", false, "AV25EvFecFin", context.localUtil.Format(AV25EvFecFin, "99/99/99"));
         AssignAttri("", false, "AV36EvIngIni", context.localUtil.Format(AV36EvIngIni, "99/99/99"));
         AssignAttri("", false, "AV35EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
         AssignAttri("", false, "AV39EvMetodo", StringUtil.LTrimStr( (decimal)(AV39EvMetodo), 2, 0));
         // The hidden token is built from the value formatted with its picture ("Z9" here), so
         // changing the picture or the field's type also changes the token text that goes with the
         // value.
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39EvMetodo), "Z9"), context));
         AssignAttri("", false, "AV83EvIncObservaciones", StringUtil.Str( (decimal)(AV83EvIncObservaciones), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCOBSERVACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV83EvIncObservaciones), "9"), context));
         AssignAttri("", false, "AV84EvIncPuntos", StringUtil.Str( (decimal)(AV84EvIncPuntos), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCPUNTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84EvIncPuntos), "9"), context));
         AssignAttri("", false, "AV85EvIncRecomendaciones", StringUtil.Str( (decimal)(AV85EvIncRecomendaciones), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV85EvIncRecomendaciones), "9"), context));
         AssignAttri("", false, "AV17EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV17EvCantMaxPost), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvCantMaxPost), "ZZ9"), context));
         AssignAttri("", false, "AV11EEGId", StringUtil.LTrimStr( (decimal)(AV11EEGId), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EEGId), "ZZZ9"), context));
         AssignAttri("", false, "AV41EvObsEvaluado", StringUtil.Str( (decimal)(AV41EvObsEvaluado), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41EvObsEvaluado), "9"), context));
         AssignAttri("", false, "AV26EvFecIngDObsEv", context.localUtil.Format(AV26EvFecIngDObsEv, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV26EvFecIngDObsEv, context));
         AssignAttri("", false, "AV27EvFecIngHObsEv", context.localUtil.Format(AV27EvFecIngHObsEv, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV27EvFecIngHObsEv, context));
         AssignAttri("", false, "AV13EvAutEDFecIng", context.localUtil.Format(AV13EvAutEDFecIng, "99/99/99"));
         AssignAttri("", false, "AV14EvAutEHFecIng", context.localUtil.Format(AV14EvAutEHFecIng, "99/99/99"));
         AssignAttri("", false, "AV21EvComentarios", AV21EvComentarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV21EvComentarios, context));
         AssignAttri("", false, "AV37EvJuicioGlobal", AV37EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV37EvJuicioGlobal, context));
         AssignAttri("", false, "AV30EvFunExcelente", AV30EvFunExcelente);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV30EvFunExcelente, context));
         AssignAttri("", false, "AV20EvCNFecIni", context.localUtil.Format(AV20EvCNFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECINI", GetSecureSignedToken( "", AV20EvCNFecIni, context));
         AssignAttri("", false, "AV19EvCNFecFin", context.localUtil.Format(AV19EvCNFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECFIN", GetSecureSignedToken( "", AV19EvCNFecFin, context));
         AssignAttri("", false, "AV33EvIncSeguimiento", StringUtil.Str( (decimal)(AV33EvIncSeguimiento), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33EvIncSeguimiento), "9"), context));
         AssignAttri("", false, "AV56EvSegFecIni", context.localUtil.Format(AV56EvSegFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECINI", GetSecureSignedToken( "", AV56EvSegFecIni, context));
         AssignAttri("", false, "AV55EvSegFecFin", context.localUtil.Format(AV55EvSegFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECFIN", GetSecureSignedToken( "", AV55EvSegFecFin, context));
         AssignAttri("", false, "AV112EvPostular", AV112EvPostular);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVPOSTULAR", GetSecureSignedToken( "", AV112EvPostular, context));
         // Preset before lgeevaluado because that call takes AV47EvPermEdicion by ref and can
         // replace it; "E" remains if the call leaves it alone, and the value after the call is
         // the one tested against "C" and "E" below.
         AV47EvPermEdicion = "E";
         AssignAttri("", false, "AV47EvPermEdicion", AV47EvPermEdicion);
         // The mode "L" and the four ids AV32EvId, AV45EvOFunId, AV43EvOCarId and AV53EvRFunId are
         // inputs by value; these ids are not assigned in this method, so they must already hold
         // the record's keys. All later arguments are filled by ref.
         new lgeevaluado(context ).execute(  "L",  AV32EvId,  AV45EvOFunId,  AV43EvOCarId,  AV53EvRFunId,  ref  AV18EvCFunId,  ref  AV24EvFec,  ref  AV54EvRObs,  ref  AV46EvOObs,  ref  AV87EvPuntFuertes,  ref  AV86EvPuntDebiles,  ref  AV88EvRecomendaciones,  ref  AV82EvFundExc,  ref  AV16EvCalifREval,  ref  AV15EvCalifAEval,  ref  AV49EvPostulado,  ref  AV48EvPostFund,  ref  AV12EEGId1,  ref  AV57EvUltFecModEvaluado,  ref  AV38EvJuiGlobal,  ref  AV31EvFunPublicar,  ref  AV47EvPermEdicion,  ref  AV29EvFeedback,  ref  AV113EvObsPostulado) ;
         AssignAttri("", false, "AV18EvCFunId", StringUtil.LTrimStr( (decimal)(AV18EvCFunId), 9, 0));
         AssignAttri("", false, "AV24EvFec", context.localUtil.Format(AV24EvFec, "99/99/99"));
         AssignAttri("", false, "AV54EvRObs", AV54EvRObs);
         AssignAttri("", false, "AV46EvOObs", AV46EvOObs);
         AssignAttri("", false, "AV87EvPuntFuertes", AV87EvPuntFuertes);
         AssignAttri("", false, "AV86EvPuntDebiles", AV86EvPuntDebiles);
         AssignAttri("", false, "AV88EvRecomendaciones", AV88EvRecomendaciones);
         AssignAttri("", false, "AV82EvFundExc", AV82EvFundExc);
         AssignAttri("", false, "AV16EvCalifREval", StringUtil.LTrimStr( (decimal)(AV16EvCalifREval), 3, 0));
         // AV15EvCalifAEval is already a decimal, so it is formatted to 7 digits with 2 decimals
         // without the cast used for the integer fields.
         AssignAttri("", false, "AV15EvCalifAEval", StringUtil.LTrimStr( AV15EvCalifAEval, 7, 2));
         AssignAttri("", false, "AV49EvPostulado", StringUtil.Str( (decimal)(AV49EvPostulado), 1, 0));
         AssignAttri("", false, "AV48EvPostFund", AV48EvPostFund);
         AssignAttri("", false, "AV12EEGId1", StringUtil.LTrimStr( (decimal)(AV12EEGId1), 2, 0));
         // Formats a date-time with a 10-character date and 8-character time part, using "/" and
         // ":" as separators.
         AssignAttri("", false, "AV57EvUltFecModEvaluado", context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "AV38EvJuiGlobal", AV38EvJuiGlobal);
         AssignAttri("", false, "AV31EvFunPublicar", AV31EvFunPublicar);
         AssignAttri("", false, "AV47EvPermEdicion", AV47EvPermEdicion);
         AssignAttri("", false, "AV29EvFeedback", StringUtil.Str( (decimal)(AV29EvFeedback), 1, 0));
         AssignAttri("", false, "AV113EvObsPostulado", AV113EvObsPostulado);
         // Keeps the loaded AV12EEGId1 in a separate field protected by a signed token; AV12EEGId1
         // itself gets no token here and is the value bound to the combo at the end of E154T2.
         AV109EEGId1Aux = AV12EEGId1;
         AssignAttri("", false, "AV109EEGId1Aux", StringUtil.LTrimStr( (decimal)(AV109EEGId1Aux), 2, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID1AUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109EEGId1Aux), "Z9"), context));
         // Each lookup follows the same pattern: the scratch GXt_char1 receives the out value and
         // is then copied into the target field, so the order of assign, call and copy must be
         // kept for each name.
         GXt_char1 = AV44EvOFunApeNom;
         new pgetfunapenom(context ).execute(  AV45EvOFunId, out  GXt_char1) ;
         AV44EvOFunApeNom = GXt_char1;
         AssignAttri("", false, "AV44EvOFunApeNom", AV44EvOFunApeNom);
         GXt_char1 = AV52EvRFunApeNom;
         new pgetfunapenom(context ).execute(  AV53EvRFunId, out  GXt_char1) ;
         AV52EvRFunApeNom = GXt_char1;
         AssignAttri("", false, "AV52EvRFunApeNom", AV52EvRFunApeNom);
         GXt_char1 = AV81EvCFunApeNom;
         new pgetfunapenom(context ).execute(  AV18EvCFunId, out  GXt_char1) ;
         AV81EvCFunApeNom = GXt_char1;
         AssignAttri("", false, "AV81EvCFunApeNom", AV81EvCFunApeNom);
         GXt_char1 = AV42EvOCarDesc1;
         new pgetcardesc1(context ).execute(  AV43EvOCarId, out  GXt_char1) ;
         AV42EvOCarDesc1 = GXt_char1;
         AssignAttri("", false, "AV42EvOCarDesc1", AV42EvOCarDesc1);
         // When AV94llamador is "C" the modify image is hidden; any other value, including empty,
         // shows it.
         if ( StringUtil.StrCmp(AV94llamador, "C") == 0 )
         {
            imgImgmodificar_Visible = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodificar_Visible = 1;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         // Exactly one of two date groups is hidden. If AV53EvRFunId equals AV45EvOFunId, the
         // EvIngIni/EvIngFin labels and fields are hidden. Otherwise the
         // EvAutEDFecIng/EvAutEHFecIng ones are hidden.
         if ( AV53EvRFunId == AV45EvOFunId )
         {
            lblTextblockevingini2_Visible = 0;
            AssignProp("", false, lblTextblockevingini2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevingini2_Visible), 5, 0), true);
            lblTextblockevfecfin3_Visible = 0;
            AssignProp("", false, lblTextblockevfecfin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin3_Visible), 5, 0), true);
            edtavEvingini_Visible = 0;
            AssignProp("", false, edtavEvingini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvingini_Visible), 5, 0), true);
            lblTextblockevfecfin4_Visible = 0;
            AssignProp("", false, lblTextblockevfecfin4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin4_Visible), 5, 0), true);
            edtavEvingfin_Visible = 0;
            AssignProp("", false, edtavEvingfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Visible), 5, 0), true);
         }
         else
         {
            lblTextblockevingini3_Visible = 0;
            AssignProp("", false, lblTextblockevingini3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevingini3_Visible), 5, 0), true);
            lblTextblockevfecfin5_Visible = 0;
            AssignProp("", false, lblTextblockevfecfin5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin5_Visible), 5, 0), true);
            edtavEvautedfecing_Visible = 0;
            AssignProp("", false, edtavEvautedfecing_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvautedfecing_Visible), 5, 0), true);
            lblTextblockevfecfin6_Visible = 0;
            AssignProp("", false, lblTextblockevfecfin6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecfin6_Visible), 5, 0), true);
            edtavEvautehfecing_Visible = 0;
            AssignProp("", false, edtavEvautehfecing_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvautehfecing_Visible), 5, 0), true);
         }
         // Both branches enable the feedback checkbox but lock the page on opposite permission
         // values: "C" locks it for the user matching AV53EvRFunId, and "E" locks it for the user
         // matching AV18EvCFunId. If both ids equal the user, only the first branch runs. If
         // neither matches, nothing here changes.
         if ( AV60SdtGlobal.gxTpr_Funid == AV53EvRFunId )
         {
            chkavEvfeedback.Enabled = 1;
            AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
            if ( StringUtil.StrCmp(AV47EvPermEdicion, "C") == 0 )
            {
               AV80deshabilitaTodo = true;
               AssignAttri("", false, "AV80deshabilitaTodo", AV80deshabilitaTodo);
               GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
               imgImgmodificar_Visible = 0;
               AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
            }
         }
         else if ( AV60SdtGlobal.gxTpr_Funid == AV18EvCFunId )
         {
            chkavEvfeedback.Enabled = 1;
            AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
            if ( StringUtil.StrCmp(AV47EvPermEdicion, "E") == 0 )
            {
               AV80deshabilitaTodo = true;
               AssignAttri("", false, "AV80deshabilitaTodo", AV80deshabilitaTodo);
               GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
               imgImgmodificar_Visible = 0;
               AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
            }
         }
         // The feedback checkbox is hidden when the two ids match, or when
         // AV85EvIncRecomendaciones is anything but 1 (for example 0 or 2). This code never sets
         // Visible back to 1, so otherwise the checkbox keeps its prior visibility.
         if ( AV45EvOFunId == AV53EvRFunId )
         {
            chkavEvfeedback.Visible = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Visible), 5, 0), true);
         }
         else if ( AV85EvIncRecomendaciones != 1 )
         {
            chkavEvfeedback.Visible = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Visible), 5, 0), true);
         }
         // If S112 sets returnInSub, the method stops here: the copies below, the disabling of the
         // score field, S122 and the session write are all skipped.
         S112( ) ;
         if (returnInSub) return;
         // These AV6x fields take a copy of the values just loaded, before anything on the page
         // can change the originals; they are not sent to the client here.
         AV63AEvFec = AV24EvFec;
         AV65AEvOObs = AV46EvOObs;
         AV67AEvPuntFuertes = AV87EvPuntFuertes;
         AV66AEvPuntDebiles = AV86EvPuntDebiles;
         AV68AEvRecomendaciones = AV88EvRecomendaciones;
         AV64AEvFundExc = AV82EvFundExc;
         // The score field is always disabled on start, whatever the user or mode.
         edtavPuntaje_Enabled = 0;
         AssignProp("", false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), true);
         S122 ();
         if (returnInSub) return;
         // Stores "Ext" under "ResulEvalExtComp" in the web session. This is reached only when
         // neither S112 nor S122 asked to return early.
         AV62webSession.Set("ResulEvalExtComp", "Ext");
      }

      protected void E154T2( )
      {
         // The flag is set before any work, so a second refresh event in the same request returns
         // at once and the components are not prepared twice.
         if ( gx_refresh_fired )
            return;
         gx_refresh_fired = true;
         returnInSub = false;
         edtavCtlcocid_Visible = 0;
         // The last argument holds back sending this property change while grid 122 (and grid 141
         // on the next call) is being refreshed.
         AssignProp("", false, edtavCtlcocid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Visible), 5, 0), !bGXsfl_122_Refreshing);
         edtavCtlcoeid1_Visible = 0;
         AssignProp("", false, edtavCtlcoeid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlcoeid1_Visible), 5, 0), !bGXsfl_141_Refreshing);
         // Both sub-modes start as AV95modo; the rules below can only force them to "DSP", never
         // to another mode.
         AV96modoCompromiso = AV95modo;
         AssignAttri("", false, "AV96modoCompromiso", AV96modoCompromiso);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV96modoCompromiso, "")), context));
         AV97modoSeguimiento = AV95modo;
         AssignAttri("", false, "AV97modoSeguimiento", AV97modoSeguimiento);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97modoSeguimiento, "")), context));
         // Reset to false on every refresh. This overwrites any true value E144T2 set for the "C"
         // and "E" permission cases, so this method alone decides the final value.
         AV80deshabilitaTodo = false;
         AssignAttri("", false, "AV80deshabilitaTodo", AV80deshabilitaTodo);
         GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
         // Trace: if AV95modo is "DSP", both sub-modes also start as "DSP", so the later non-"DSP"
         // test cannot fire, and this line is what sets the flag to true.
         if ( StringUtil.StrCmp(AV95modo, "DSP") == 0 )
         {
            AV80deshabilitaTodo = true;
            AssignAttri("", false, "AV80deshabilitaTodo", AV80deshabilitaTodo);
            GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
         }
         // A value of 0 hides the commitment table and makes that part read-only. Any other value
         // falls through to the date window check. This differs from the feedback rule in E144T2,
         // which tests for not equal to 1.
         if ( AV85EvIncRecomendaciones == 0 )
         {
            tblTablecompromiso_Visible = 0;
            AssignProp("", false, tblTablecompromiso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecompromiso_Visible), 5, 0), true);
            AV96modoCompromiso = "DSP";
            AssignAttri("", false, "AV96modoCompromiso", AV96modoCompromiso);
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV96modoCompromiso, "")), context));
         }
         else
         {
            // The window applies only when both dates are set (not DateTime.MinValue), and it
            // compares dates with the time of day removed. Example: with a start on the 10th and
            // an end on the 20th, a server date of the 21st (or the 9th) forces "DSP", while the
            // 10th through the 20th keep AV95modo. If either date is empty, no window is enforced.
            if ( ! (DateTime.MinValue==AV20EvCNFecIni) && ! (DateTime.MinValue==AV19EvCNFecFin) && (GeneXus.Utils.DateTimeUtil.ResetTime( GeneXus.Utils.DateTimeUtil.ServerDate( context, pr_default)) < GeneXus.Utils.DateTimeUtil.ResetTime( AV20EvCNFecIni) || GeneXus.Utils.DateTimeUtil.ResetTime( GeneXus.Utils.DateTimeUtil.ServerDate( context, pr_default)) > GeneXus.Utils.DateTimeUtil.ResetTime( AV19EvCNFecFin)) )
            {
               AV96modoCompromiso = "DSP";
               AssignAttri("", false, "AV96modoCompromiso", AV96modoCompromiso);
               GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV96modoCompromiso, "")), context));
            }
         }
         // Follows the same rule as the commitment section, using AV33EvIncSeguimiento, the table
         // for follow-up, and the AV56/AV55 window.
         if ( AV33EvIncSeguimiento == 0 )
         {
            tblTableseguimiento_Visible = 0;
            AssignProp("", false, tblTableseguimiento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableseguimiento_Visible), 5, 0), true);
            AV97modoSeguimiento = "DSP";
            AssignAttri("", false, "AV97modoSeguimiento", AV97modoSeguimiento);
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97modoSeguimiento, "")), context));
         }
         else
         {
            if ( ! (DateTime.MinValue==AV56EvSegFecIni) && ! (DateTime.MinValue==AV55EvSegFecFin) && (GeneXus.Utils.DateTimeUtil.ResetTime( GeneXus.Utils.DateTimeUtil.ServerDate( context, pr_default)) < GeneXus.Utils.DateTimeUtil.ResetTime( AV56EvSegFecIni) || GeneXus.Utils.DateTimeUtil.ResetTime( GeneXus.Utils.DateTimeUtil.ServerDate( context, pr_default)) > GeneXus.Utils.DateTimeUtil.ResetTime( AV55EvSegFecFin)) )
            {
               AV97modoSeguimiento = "DSP";
               AssignAttri("", false, "AV97modoSeguimiento", AV97modoSeguimiento);
               GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97modoSeguimiento, "")), context));
            }
         }
         // Trace of the result: AV80deshabilitaTodo ends false only when AV95modo is not "DSP" and
         // both sub-modes were forced to "DSP". For example, with modo "UPD", AV85 = 1 and today
         // inside the window, AV96modoCompromiso stays "UPD", so the flag becomes true.
         if ( ( StringUtil.StrCmp(AV96modoCompromiso, "DSP") != 0 ) || ( StringUtil.StrCmp(AV97modoSeguimiento, "DSP") != 0 ) )
         {
            AV80deshabilitaTodo = true;
            AssignAttri("", false, "AV80deshabilitaTodo", AV80deshabilitaTodo);
            GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
         }
         // The two embedded components exist only for method 2. For any other value they are
         // neither prepared nor drawn on this refresh.
         if ( AV39EvMetodo == 2 )
         {
            bool gxdyncontrolsrefreshing = false;
            bDynCreated_Compnecev = true;
            // The component is created only when the stored component name differs from
            // "WCEvComNec", compared without regard to case. On later refreshes the existing
            // instance is reused and only prepared again.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Compnecev_Component), StringUtil.Lower( "WCEvComNec")) != 0 )
            {
               WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new Object[] {context} );
               WebComp_Compnecev.ComponentInit();
               WebComp_Compnecev.Name = "WCEvComNec";
               WebComp_Compnecev_Component = "WCEvComNec";
            }
            // This is true after the creation block above, so the component is re-prepared on each
            // refresh with the current ids and mode.
            if ( StringUtil.Len( WebComp_Compnecev_Component) != 0 )
            {
               WebComp_Compnecev.setjustcreated();
               // The first argument is the control prefix "W0237", which matches the wrapper id
               // drawn below. AV96modoCompromiso passes this page's derived mode into the
               // component.
               WebComp_Compnecev.componentprepare(new Object[] {(String)"W0237",(String)"",AV32EvId,AV45EvOFunId,AV43EvOCarId,AV53EvRFunId,(String)AV96modoCompromiso});
               WebComp_Compnecev.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            }
            // In ajax modes the component's HTML is rendered into the response between the start
            // and end markers for its wrapper. In a full page load, this block draws nothing.
            if ( ( this.isFullAjaxMode() || this.isAjaxCallMode() ) && bDynCreated_Compnecev )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0237");
               WebComp_Compnecev.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            gxdyncontrolsrefreshing = false;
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
               // Mirrors the commitment component, using the prefix "W0259" and
               // AV97modoSeguimiento as the mode.
               WebComp_Compevsegreu.componentprepare(new Object[] {(String)"W0259",(String)"",AV32EvId,AV45EvOFunId,AV43EvOCarId,AV53EvRFunId,(String)AV97modoSeguimiento});
               WebComp_Compevsegreu.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            }
            if ( ( this.isFullAjaxMode() || this.isAjaxCallMode() ) && bDynCreated_Compevsegreu )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0259");
               WebComp_Compevsegreu.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         // S132 runs only when the user matches AV45EvOFunId, AV95modo is exactly "UPD", and the
         // user is not also AV53EvRFunId. Every other case, including the two ids being equal,
         // runs S142.
         if ( AV60SdtGlobal.gxTpr_Funid == AV45EvOFunId && StringUtil.StrCmp(AV95modo, "UPD") == 0 && AV60SdtGlobal.gxTpr_Funid != AV53EvRFunId )
         {
            S132 ();
            if (returnInSub) return;
         }
         else
         {
            S142 ();
            if (returnInSub) return;
         }
         // Str gives a 2-wide text that Trim reduces, so an AV12EEGId1 of 5 becomes "5", which is
         // the form the combo's item values are matched against.
         cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0));
         // Sends the combo's value list and current selection to the client as JavaScript source,
         // so the selection set just above appears after an ajax refresh.
         AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
      }

   }
}
