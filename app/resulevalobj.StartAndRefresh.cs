/*
 * Holds the start and refresh handlers of the resulevalobj web page. The start handler loads an
 * evaluation and one evaluated record, pushes every value to the client, and sets visibility,
 * enabling and an all-fields lock from how the global record's Funid matches the record's ids. The
 * refresh handler runs once per request. It recomputes that lock from the same role rules and the
 * page mode, derives separate modes for the compromiso and seguimiento panels from flags and date
 * windows, and passes those modes to two child web components. The Enter action is routed to
 * E11442.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event. It fills AV30SdtGlobal first, because every role check below compares its
      /// Funid with the record's ids. The returnInSub flag is cleared so that the S112 and S122
      /// subroutines can end this event early.
      /// </summary>
      protected void E14442( )
      {
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV30SdtGlobal) ;
         // The incoming mode AV94pmodo becomes the page mode AV47modo, which E15442 later copies
         // into both panel modes.
         AV47modo = AV94pmodo;
         AssignAttri("", false, "AV47modo", AV47modo);
         // This call fills every evaluation-level field by ref from AV12EvId. The lines after it
         // send each value to the client, formatting dates as 99/99/99 and numbers with fixed
         // widths.
         new levaluacion(context ).execute(  AV12EvId, ref  AV19EvNom, ref  AV8EvDesc, ref  AV11EvFecIni, ref  AV10EvFecFin, ref  AV17EvIngIni, ref  AV16EvIngFin, ref  AV18EvMetodo, ref  AV13EvIncObservaciones, ref  AV14EvIncPuntos, ref  AV15EvIncRecomendaciones, ref  AV57EvCantMaxPost, ref  AV58EEGId, ref  AV63EvObsEvaluado, ref  AV64EvFecIngDObsEv, ref  AV62EvFecIngHObsEv, ref  AV67EvAutEDFecIng, ref  AV66EvAutEHFecIng, ref  AV68EvComentarios, ref  AV69EvJuicioGlobal, ref  AV70EvFunExcelente, ref  AV75EvCNFecIni, ref  AV76EvCNFecFin, ref  AV79EvIncSeguimiento, ref  AV77EvSegFecIni, ref  AV78EvSegFecFin, ref  AV98EvPostular) ;
         AssignAttri("", false, "AV19EvNom", AV19EvNom);
         AssignAttri("", false, "AV8EvDesc", AV8EvDesc);
         AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
         AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
         AssignAttri("", false, "AV17EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
         AssignAttri("", false, "AV16EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
         AssignAttri("", false, "AV18EvMetodo", StringUtil.LTrimStr( (decimal)(AV18EvMetodo), 2, 0));
         // For some fields the formatted value is also written, as a signed token, into a gxhash_
         // hidden field. The format used here must match the one used wherever the same token is
         // produced again, or the two tokens will not be equal.
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV18EvMetodo), "Z9"), context));
         AssignAttri("", false, "AV13EvIncObservaciones", StringUtil.Str( (decimal)(AV13EvIncObservaciones), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCOBSERVACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13EvIncObservaciones), "9"), context));
         AssignAttri("", false, "AV14EvIncPuntos", StringUtil.Str( (decimal)(AV14EvIncPuntos), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCPUNTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvIncPuntos), "9"), context));
         AssignAttri("", false, "AV15EvIncRecomendaciones", StringUtil.Str( (decimal)(AV15EvIncRecomendaciones), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15EvIncRecomendaciones), "9"), context));
         AssignAttri("", false, "AV57EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV57EvCantMaxPost), 3, 0));
         AssignAttri("", false, "AV58EEGId", StringUtil.LTrimStr( (decimal)(AV58EEGId), 4, 0));
         AssignAttri("", false, "AV63EvObsEvaluado", StringUtil.Str( (decimal)(AV63EvObsEvaluado), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV63EvObsEvaluado), "9"), context));
         AssignAttri("", false, "AV64EvFecIngDObsEv", context.localUtil.Format(AV64EvFecIngDObsEv, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV64EvFecIngDObsEv, context));
         AssignAttri("", false, "AV62EvFecIngHObsEv", context.localUtil.Format(AV62EvFecIngHObsEv, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV62EvFecIngHObsEv, context));
         AssignAttri("", false, "AV67EvAutEDFecIng", context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"));
         AssignAttri("", false, "AV66EvAutEHFecIng", context.localUtil.Format(AV66EvAutEHFecIng, "99/99/99"));
         AssignAttri("", false, "AV68EvComentarios", AV68EvComentarios);
         AssignAttri("", false, "AV69EvJuicioGlobal", AV69EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV69EvJuicioGlobal, context));
         AssignAttri("", false, "AV70EvFunExcelente", AV70EvFunExcelente);
         AssignAttri("", false, "AV75EvCNFecIni", context.localUtil.Format(AV75EvCNFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECINI", GetSecureSignedToken( "", AV75EvCNFecIni, context));
         AssignAttri("", false, "AV76EvCNFecFin", context.localUtil.Format(AV76EvCNFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECFIN", GetSecureSignedToken( "", AV76EvCNFecFin, context));
         AssignAttri("", false, "AV79EvIncSeguimiento", StringUtil.Str( (decimal)(AV79EvIncSeguimiento), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV79EvIncSeguimiento), "9"), context));
         AssignAttri("", false, "AV77EvSegFecIni", context.localUtil.Format(AV77EvSegFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECINI", GetSecureSignedToken( "", AV77EvSegFecIni, context));
         AssignAttri("", false, "AV78EvSegFecFin", context.localUtil.Format(AV78EvSegFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECFIN", GetSecureSignedToken( "", AV78EvSegFecFin, context));
         AssignAttri("", false, "AV98EvPostular", AV98EvPostular);
         // EvPermEdicion is seeded with E before the call that takes it by ref, so E remains
         // unless that call replaces it.
         AV73EvPermEdicion = "E";
         AssignAttri("", false, "AV73EvPermEdicion", AV73EvPermEdicion);
         // GXt_char1 is a scratch string for the by-ref fundamento argument. It is copied into
         // AV90EvFundExc right after the call.
         GXt_char1 = "";
         // Loads one evaluated record (mode L) keyed by the evaluation, the O funcionario, the O
         // cargo and the R funcionario. It returns the C funcionario id, texts, scores,
         // postulation data and the edit permission through its ref arguments.
         new lgeevaluado(context ).execute(  "L",  AV12EvId,  AV23EvOFunId,  AV21EvOCarId,  AV26EvRFunId, ref  AV72EvCFunId, ref  AV9EvFec, ref  AV27EvRObs, ref  AV24EvOObs, ref  AV38EvPuntFuertes, ref  AV37EvPuntDebiles, ref  AV39EvRecomendaciones, ref  GXt_char1, ref  AV7EvCalifREval, ref  AV6EvCalifAEval, ref  AV60EvPostulado, ref  AV61EvPostFund, ref  AV59EEGId1, ref  AV65EvUltFecModEvaluado, ref  AV71EvJuiGlobal, ref  AV74EvFunPublicar, ref  AV73EvPermEdicion, ref  AV80EvFeedback, ref  AV97EvObsPostulado) ;
         AV90EvFundExc = GXt_char1;
         AssignAttri("", false, "AV72EvCFunId", StringUtil.LTrimStr( (decimal)(AV72EvCFunId), 9, 0));
         AssignAttri("", false, "AV9EvFec", context.localUtil.Format(AV9EvFec, "99/99/99"));
         AssignAttri("", false, "AV27EvRObs", AV27EvRObs);
         AssignAttri("", false, "AV24EvOObs", AV24EvOObs);
         AssignAttri("", false, "AV38EvPuntFuertes", AV38EvPuntFuertes);
         AssignAttri("", false, "AV37EvPuntDebiles", AV37EvPuntDebiles);
         AssignAttri("", false, "AV39EvRecomendaciones", AV39EvRecomendaciones);
         AssignAttri("", false, "AV7EvCalifREval", StringUtil.LTrimStr( (decimal)(AV7EvCalifREval), 3, 0));
         // AV6EvCalifAEval is a decimal formatted with 2 decimals in a width of 7. AV7EvCalifREval
         // is an integer of up to 3 digits.
         AssignAttri("", false, "AV6EvCalifAEval", StringUtil.LTrimStr( AV6EvCalifAEval, 7, 2));
         AssignAttri("", false, "AV60EvPostulado", StringUtil.Str( (decimal)(AV60EvPostulado), 1, 0));
         AssignAttri("", false, "AV61EvPostFund", AV61EvPostFund);
         AssignAttri("", false, "AV59EEGId1", StringUtil.LTrimStr( (decimal)(AV59EEGId1), 2, 0));
         // The last-modified timestamp is sent as date and time, using / and : as separators.
         AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "AV71EvJuiGlobal", AV71EvJuiGlobal);
         AssignAttri("", false, "AV74EvFunPublicar", AV74EvFunPublicar);
         AssignAttri("", false, "AV73EvPermEdicion", AV73EvPermEdicion);
         AssignAttri("", false, "AV80EvFeedback", StringUtil.Str( (decimal)(AV80EvFeedback), 1, 0));
         AssignAttri("", false, "AV97EvObsPostulado", AV97EvObsPostulado);
         // The same scratch string is reused for each name or description lookup. Each call's out
         // value is copied into its own variable before the next lookup starts.
         GXt_char1 = AV22EvOFunApeNom;
         new pgetfunapenom(context ).execute(  AV23EvOFunId, out  GXt_char1) ;
         AV22EvOFunApeNom = GXt_char1;
         AssignAttri("", false, "AV22EvOFunApeNom", AV22EvOFunApeNom);
         GXt_char1 = AV25EvRFunApeNom;
         new pgetfunapenom(context ).execute(  AV26EvRFunId, out  GXt_char1) ;
         AV25EvRFunApeNom = GXt_char1;
         AssignAttri("", false, "AV25EvRFunApeNom", AV25EvRFunApeNom);
         GXt_char1 = AV20EvOCarDesc1;
         new pgetcardesc1(context ).execute(  AV21EvOCarId, out  GXt_char1) ;
         AV20EvOCarDesc1 = GXt_char1;
         AssignAttri("", false, "AV20EvOCarDesc1", AV20EvOCarDesc1);
         // When the caller code AV45llamador is C, the modify image is hidden. Any other value
         // shows it. The role checks below can still hide it again.
         if ( StringUtil.StrCmp(AV45llamador, "C") == 0 )
         {
            imgImgmodificar_Visible = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodificar_Visible = 1;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         // S112 runs before the role checks. If it sets returnInSub, the rest of the start event
         // is skipped.
         S112 ();
         if (returnInSub) return;
         // When the global Funid matches the R funcionario, the feedback checkbox is enabled, and
         // permission C locks every field and hides the modify image. The C-funcionario branch
         // applies only when the R match fails and locks on permission E instead. So a Funid equal
         // to both ids is handled by the R rule alone.
         if ( AV30SdtGlobal.gxTpr_Funid == AV26EvRFunId )
         {
            chkavEvfeedback.Enabled = 1;
            AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
            if ( StringUtil.StrCmp(AV73EvPermEdicion, "C") == 0 )
            {
               AV91deshabilitaTodo = true;
               AssignAttri("", false, "AV91deshabilitaTodo", AV91deshabilitaTodo);
               // The lock flag is also signed into a hidden field so its value travels with the
               // page. E15442 recomputes the flag on refresh and resigns it.
               GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV91deshabilitaTodo, context));
               imgImgmodificar_Visible = 0;
               AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
            }
         }
         else if ( AV30SdtGlobal.gxTpr_Funid == AV72EvCFunId )
         {
            chkavEvfeedback.Enabled = 1;
            AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
            if ( StringUtil.StrCmp(AV73EvPermEdicion, "E") == 0 )
            {
               AV91deshabilitaTodo = true;
               AssignAttri("", false, "AV91deshabilitaTodo", AV91deshabilitaTodo);
               GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV91deshabilitaTodo, context));
               imgImgmodificar_Visible = 0;
               AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
            }
         }
         // When the evaluated and the evaluator are the same funcionario, the EvIngIni/EvIngFin
         // labels and fields are hidden and the EvAutED/EvAutEH dates stay shown. Otherwise the
         // opposite group is hidden. Exactly one of the two date pairs is left visible.
         if ( AV26EvRFunId == AV23EvOFunId )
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
         // The feedback checkbox is hidden when evaluated and evaluator are the same funcionario.
         // It is also hidden when EvIncRecomendaciones is anything other than 1, including 0. It
         // stays visible only for two different funcionarios with the recommendations flag at 1.
         if ( AV23EvOFunId == AV26EvRFunId )
         {
            chkavEvfeedback.Visible = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Visible), 5, 0), true);
         }
         else if ( ! ( AV15EvIncRecomendaciones == 1 ) )
         {
            chkavEvfeedback.Visible = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Visible), 5, 0), true);
         }
         // S122 runs after all visibility settings. If it sets returnInSub, the copies below are
         // not taken.
         S122 ();
         if (returnInSub) return;
         // The A-prefixed variables get copies of the date, observations, strengths, weaknesses,
         // recommendations and fundamento as they stand after loading and S122.
         AV84AEvFec = AV9EvFec;
         AV86AEvOObs = AV24EvOObs;
         AV88AEvPuntFuertes = AV38EvPuntFuertes;
         AV87AEvPuntDebiles = AV37EvPuntDebiles;
         AV89AEvRecomendaciones = AV39EvRecomendaciones;
         AV85AEvFundExc = AV90EvFundExc;
         // The score field is always disabled on start.
         edtavPuntaje_Enabled = 0;
         AssignProp("", false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), true);
         AV56guion = "-";
         // The dash is assigned under the guion control's internal name rather than under a
         // variable name.
         AssignAttri("", false, edtavGuion_Internalname, AV56guion);
         // Stores Obj under the session key ResulEvalObj, which other code using the same session
         // can read.
         AV96webSession.Set("ResulEvalObj", "Obj");
      }

      /// <summary>
      /// Refresh event. gx_refresh_fired makes the body run only the first time in a request. Later
      /// calls return at once, so the component creation and the S132/S142 choice happen once.
      /// </summary>
      protected void E15442( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // The two grid columns for the objective's observations and fulfilment are always
         // read-only. The last argument skips the client update while grid 113 is refreshing.
         edtavCtlevobobs_Enabled = 0;
         AssignProp("", false, edtavCtlevobobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobobs_Enabled), 5, 0), !bGXsfl_113_Refreshing);
         edtavCtlevobcump_Enabled = 0;
         AssignProp("", false, edtavCtlevobcump_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobcump_Enabled), 5, 0), !bGXsfl_113_Refreshing);
         // Both panel modes start equal to the page mode, and the rules below can only lower them
         // to DSP.
         AV93modoCompromiso = AV47modo;
         AssignAttri("", false, "AV93modoCompromiso", AV93modoCompromiso);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV93modoCompromiso, "")), context));
         AV95modoSeguimiento = AV47modo;
         AssignAttri("", false, "AV95modoSeguimiento", AV95modoSeguimiento);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95modoSeguimiento, "")), context));
         // deshabilitaTodo is reset here on every refresh and then recomputed from the role, the
         // page mode and the panel modes. The role-based lock from the start event is reapplied
         // after this reset.
         AV91deshabilitaTodo = false;
         AssignAttri("", false, "AV91deshabilitaTodo", AV91deshabilitaTodo);
         GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV91deshabilitaTodo, context));
         // This reapplies the start event's role rules in one expression. The second part requires
         // Funid to differ from the R funcionario, which mirrors the else-if order in E14442.
         if ( ( ( AV30SdtGlobal.gxTpr_Funid == AV26EvRFunId ) && ( StringUtil.StrCmp(AV73EvPermEdicion, "C") == 0 ) ) || ( ( AV30SdtGlobal.gxTpr_Funid != AV26EvRFunId ) && ( AV30SdtGlobal.gxTpr_Funid == AV72EvCFunId ) && ( StringUtil.StrCmp(AV73EvPermEdicion, "E") == 0 ) ) )
         {
            AV91deshabilitaTodo = true;
            AssignAttri("", false, "AV91deshabilitaTodo", AV91deshabilitaTodo);
            GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV91deshabilitaTodo, context));
         }
         // Display mode locks every field, whatever the role.
         if ( StringUtil.StrCmp(AV47modo, "DSP") == 0 )
         {
            AV91deshabilitaTodo = true;
            AssignAttri("", false, "AV91deshabilitaTodo", AV91deshabilitaTodo);
            GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV91deshabilitaTodo, context));
         }
         // A recommendations flag of 0 hides the compromiso table and forces its panel to DSP.
         if ( AV15EvIncRecomendaciones == 0 )
         {
            tblTablecompromiso_Visible = 0;
            AssignProp("", false, tblTablecompromiso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecompromiso_Visible), 5, 0), true);
            AV93modoCompromiso = "DSP";
            AssignAttri("", false, "AV93modoCompromiso", AV93modoCompromiso);
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV93modoCompromiso, "")), context));
         }
         else if ( ! ( (DateTime.MinValue==AV75EvCNFecIni) || (DateTime.MinValue==AV76EvCNFecFin) ) && ( ( DateTimeUtil.ResetTime ( DateTimeUtil.ServerDate( context, pr_default) ) < DateTimeUtil.ResetTime ( AV75EvCNFecIni ) ) || ( DateTimeUtil.ResetTime ( DateTimeUtil.ServerDate( context, pr_default) ) > DateTimeUtil.ResetTime ( AV76EvCNFecFin ) ) ) )
         {
            AV93modoCompromiso = "DSP";
            AssignAttri("", false, "AV93modoCompromiso", AV93modoCompromiso);
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV93modoCompromiso, "")), context));
         }
         // Same rule for the seguimiento panel, using its own flag and the EvSegFecIni/EvSegFecFin
         // window.
         if ( AV79EvIncSeguimiento == 0 )
         {
            tblTableseguimiento_Visible = 0;
            AssignProp("", false, tblTableseguimiento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableseguimiento_Visible), 5, 0), true);
            AV95modoSeguimiento = "DSP";
            AssignAttri("", false, "AV95modoSeguimiento", AV95modoSeguimiento);
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95modoSeguimiento, "")), context));
         }
         else if ( ! ( (DateTime.MinValue==AV77EvSegFecIni) || (DateTime.MinValue==AV78EvSegFecFin) ) && ( ( DateTimeUtil.ResetTime ( DateTimeUtil.ServerDate( context, pr_default) ) < DateTimeUtil.ResetTime ( AV77EvSegFecIni ) ) || ( DateTimeUtil.ResetTime ( DateTimeUtil.ServerDate( context, pr_default) ) > DateTimeUtil.ResetTime ( AV78EvSegFecFin ) ) ) )
         {
            AV95modoSeguimiento = "DSP";
            AssignAttri("", false, "AV95modoSeguimiento", AV95modoSeguimiento);
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95modoSeguimiento, "")), context));
         }
         // If either panel is still editable, the main fields are locked. Example: page mode UPD,
         // recommendations flag 1 and an empty compromiso window keep modoCompromiso at UPD, so
         // deshabilitaTodo becomes true. Only when both panels end in DSP can the result of the
         // earlier steps stand.
         if ( ( StringUtil.StrCmp(AV93modoCompromiso, "DSP") != 0 ) || ( StringUtil.StrCmp(AV95modoSeguimiento, "DSP") != 0 ) )
         {
            AV91deshabilitaTodo = true;
            AssignAttri("", false, "AV91deshabilitaTodo", AV91deshabilitaTodo);
            GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV91deshabilitaTodo, context));
         }
         // The two child components are prepared only for EvMetodo 1. For any other method neither
         // one is prepared or drawn.
         if ( AV18EvMetodo == 1 )
         {
            // The flag is set before the checks. So in an Ajax call the component is always
            // redrawn once it has been prepared.
            bDynCreated_Compnecev = true;
            // A new instance is created only when the current component name differs, ignoring
            // case. Otherwise the existing instance is prepared again.
            if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Compnecev_Component), StringUtil.Lower( "WCEvComNec")) != 0 )
            {
               WebComp_Compnecev = getWebComponent(GetType(), "GeneXus.Programs", "wcevcomnec", new Object[] {context} );
               WebComp_Compnecev.ComponentInit();
               WebComp_Compnecev.Name = "WCEvComNec";
               WebComp_Compnecev_Component = "WCEvComNec";
            }
            if ( StringUtil.Len( WebComp_Compnecev_Component) != 0 )
            {
               WebComp_Compnecev.setjustcreated();
               // The prefix W0188 and wrapper gxHTMLWrpW0188 belong together. The keys and the
               // compromiso panel mode passed here decide what the component shows and whether it
               // can edit.
               WebComp_Compnecev.componentprepare(new Object[] {(String)"W0188",(String)"",(int)AV12EvId,(int)AV23EvOFunId,(int)AV21EvOCarId,(int)AV26EvRFunId,(String)AV93modoCompromiso});
               WebComp_Compnecev.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            }
            // In full Ajax mode, or in an Ajax call with a prepared component, the component's
            // HTML is written into the Ajax response inside its wrapper.
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Compnecev ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0188");
               WebComp_Compnecev.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            // The seguimiento component follows the same create, prepare and draw steps, using
            // prefix W0205 and the seguimiento panel mode.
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
               WebComp_Compevsegreu.componentprepare(new Object[] {(String)"W0205",(String)"",(int)AV12EvId,(int)AV23EvOFunId,(int)AV21EvOCarId,(int)AV26EvRFunId,(String)AV95modoSeguimiento});
               WebComp_Compevsegreu.componentbind(new Object[] {(String)"",(String)"",(String)"",(String)"",(String)""});
            }
            if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Compevsegreu ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0205");
               WebComp_Compevsegreu.componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
            }
         }
         // S132 runs only when the global Funid is the evaluated funcionario, the page is in UPD
         // mode and that funcionario is not also the evaluator. Every other case runs S142.
         if ( ( AV30SdtGlobal.gxTpr_Funid == AV23EvOFunId ) && ( StringUtil.StrCmp(AV47modo, "UPD") == 0 ) && ( AV30SdtGlobal.gxTpr_Funid != AV26EvRFunId ) )
         {
            S132 ();
            if (returnInSub) return;
         }
         else
         {
            S142 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Enter action. It runs the E11442 handler.
      /// </summary>
      public void GXEnter( )
      {
         E11442 ();
         if (returnInSub) return;
      }
   }
}
