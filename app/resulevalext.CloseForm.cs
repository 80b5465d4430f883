using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// resulevalext
   /// </summary>
   public partial class resulevalext : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes one gxhash_ hidden field per view variable, each holding a signed token built from
      /// the value's formatted text, then a single hsh field holding an encrypted hash of a
      /// separate set of form values. The numeric tokens are computed on the picture-formatted text
      /// (for example "9", "Z9", "ZZZ9"), so the token for a value depends on both the number and
      /// the picture used here. Any matching check must format the value with the same picture.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Single-digit picture "9". The same picture is used again for this variable in
         // SendCloseFormHiddens, so both tokens for it come from identical text.
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV85EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECINI", GetSecureSignedToken( "", AV20EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECFIN", GetSecureSignedToken( "", AV19EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECINI", GetSecureSignedToken( "", AV56EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECFIN", GetSecureSignedToken( "", AV55EvSegFecFin, context));
         // Two-position picture "Z9", unlike the one-digit "9" fields above. A value such as 12
         // fits, while a value past two digits would not fit the picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39EvMetodo), "Z9"), context));
         // Structured values (SdtGlobal, SDTResEval) and booleans go to GetSecureSignedToken
         // directly, without a picture, unlike the numeric fields.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV60SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV26EvFecIngDObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV27EvFecIngHObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EEGId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVPOSTULAR", GetSecureSignedToken( "", AV112EvPostular, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
         // String variables are formatted with an empty picture and then right-trimmed before
         // signing, so trailing blanks do not change the token.
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV96modoCompromiso, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97modoSeguimiento, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41EvObsEvaluado), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCOBSERVACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV83EvIncObservaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCPUNTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84EvIncPuntos), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV21EvComentarios, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV37EvJuicioGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV30EvFunExcelente, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTRESEVAL", GetSecureSignedToken( "", AV101SDTResEval, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvCantMaxPost), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID1AUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109EEGId1Aux), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108pmodo, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32EvId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV45EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV53EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94llamador, "")), context));
         // The key for the hsh hash comes from decrypting the GX_SESSION_ID cookie with the server
         // key. It is recomputed on each call rather than reused, and GetSelfLink derives it the
         // same way.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A fresh GXProperties collection is built on each call, so values from an earlier render
         // never leak into the hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalExt");
         // EvNom and EvDesc are added as right-trimmed text, so trailing spaces do not affect the
         // hash.
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV40EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV23EvDesc, "")));
         // The six date variables use the "99/99/99" picture, so only the formatted two-digit date
         // parts reach the hash.
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV28EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV25EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV36EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
         forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV13EvAutEDFecIng, "99/99/99"));
         forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV14EvAutEHFecIng, "99/99/99"));
         // Hashes the string form of the whole collection with GXKey and emits the result as the
         // single hsh field. Adding or removing an entry above changes this value.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs the same collection as JSON at info level on every render, including the formatted
         // names, descriptions and dates.
         GXUtil.WriteLogInfo("resulevalext:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Emits every value the page needs back on the next post. The integrity tokens are written
      /// first, then each visible value is mostly paired with its gxhash_ token. Some entries are
      /// written without a token, such as vMODO, vSERVERDATE, vFORZARDSP, vEVCFUNID and the table
      /// attributes (EEGID, CONEID, …).
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Must run before the paired fields below. Several gxhash_ names it writes, such as
         // gxhash_vEVINCRECOMENDACIONES, are written again further down with the same formatted
         // input.
         send_integrity_footer_hashes( ) ;
         // Structured data travels differently by request type. Ajax requests get an SDT attribute
         // assignment in the Ajax response, while full page loads get a hidden SDT field. The same
         // split repeats for vSDTGLOBAL and vSDTRESEVAL.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtreseval", AV101SDTResEval);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtreseval", AV101SDTResEval);
         }
         // Signs SDTResEval under gxhash_Sdtreseval, separately from the later gxhash_vSDTRESEVAL
         // token for the same variable.
         GxWebStd.gx_hidden_field( context, "gxhash_Sdtreseval", GetSecureSignedToken( "", AV101SDTResEval, context));
         // Row count of the grid numbered 122, written with width 8 and no decimals and
         // left-trimmed. For example, 5 is emitted as "5".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_122", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_122), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV95modo));
         // Numeric hidden fields use NToC with the width and decimals of the variable, then LTrim.
         // With width 1, EvIncRecomendaciones=3 becomes "3".
         GxWebStd.gx_hidden_field( context, "vEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85EvIncRecomendaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV85EvIncRecomendaciones), "9"), context));
         // Dates are written with DToC in mode 0 using "/" as separator. The matching token is
         // computed on the raw date, not on this text.
         GxWebStd.gx_hidden_field( context, "vEVCNFECINI", context.localUtil.DToC( AV20EvCNFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECINI", GetSecureSignedToken( "", AV20EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, "vEVCNFECFIN", context.localUtil.DToC( AV19EvCNFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECFIN", GetSecureSignedToken( "", AV19EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, "vEVINCSEGUIMIENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33EvIncSeguimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVSEGFECINI", context.localUtil.DToC( AV56EvSegFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECINI", GetSecureSignedToken( "", AV56EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, "vEVSEGFECFIN", context.localUtil.DToC( AV55EvSegFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECFIN", GetSecureSignedToken( "", AV55EvSegFecFin, context));
         GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39EvMetodo), "Z9"), context));
         // The EvId, EvOFunId, EvOCarId and EvRFunId widths (8, 9, 4, 9) match the lengths used
         // for the same values in GetSelfLink.
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32EvId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45EvOFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV45EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV53EvRFunId), "ZZZZZZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV60SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV60SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV60SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV26EvFecIngDObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV26EvFecIngDObsEv, context));
         // The server date goes out as a plain hidden field with no signed token next to it.
         GxWebStd.gx_hidden_field( context, "vSERVERDATE", context.localUtil.DToC( AV61serverDate, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV27EvFecIngHObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV27EvFecIngHObsEv, context));
         GxWebStd.gx_hidden_field( context, "vEEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EEGId), "ZZZ9"), context));
         // Booleans use gx_boolean_hidden_field. Their tokens are signed on the boolean value
         // itself.
         GxWebStd.gx_boolean_hidden_field( context, "vEVPOSTULAR", AV112EvPostular);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVPOSTULAR", GetSecureSignedToken( "", AV112EvPostular, context));
         GxWebStd.gx_boolean_hidden_field( context, "vDESHABILITATODO", AV80deshabilitaTodo);
         GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
         GxWebStd.gx_hidden_field( context, "vMODOCOMPROMISO", StringUtil.RTrim( AV96modoCompromiso));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV96modoCompromiso, "")), context));
         GxWebStd.gx_hidden_field( context, "vMODOSEGUIMIENTO", StringUtil.RTrim( AV97modoSeguimiento));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97modoSeguimiento, "")), context));
         GxWebStd.gx_hidden_field( context, "vLLAMADOR", StringUtil.RTrim( AV94llamador));
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94llamador, "")), context));
         GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41EvObsEvaluado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41EvObsEvaluado), "9"), context));
         // forzarDSP is sent with no token, unlike the boolean flags around it.
         GxWebStd.gx_boolean_hidden_field( context, "vFORZARDSP", AV110forzarDSP);
         GxWebStd.gx_hidden_field( context, "vEVINCOBSERVACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83EvIncObservaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCOBSERVACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV83EvIncObservaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVINCPUNTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84EvIncPuntos), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCPUNTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84EvIncPuntos), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV21EvComentarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV21EvComentarios, context));
         // EvCFunId is written with width 9 and no signed token.
         GxWebStd.gx_hidden_field( context, "vEVCFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EvCFunId), 9, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVJUICIOGLOBAL", AV37EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV37EvJuicioGlobal, context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNEXCELENTE", AV30EvFunExcelente);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV30EvFunExcelente, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTRESEVAL", AV101SDTResEval);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTRESEVAL", AV101SDTResEval);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTRESEVAL", GetSecureSignedToken( "", AV101SDTResEval, context));
         GxWebStd.gx_hidden_field( context, "vEVCANTMAXPOST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EvCantMaxPost), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvCantMaxPost), "ZZ9"), context));
         // Attribute values (A-prefixed) from the table side are emitted unsigned. EEGId uses
         // width 4, while EEGId1 uses width 2.
         GxWebStd.gx_hidden_field( context, "EEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1387EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EEGID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1388EEGId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EEGDESC", StringUtil.RTrim( A1390EEGDesc));
         GxWebStd.gx_hidden_field( context, "vEEGID1AUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109EEGId1Aux), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID1AUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109EEGId1Aux), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "CONEID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137ConEId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1133ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEGRADO", StringUtil.RTrim( A1140ConEGrado));
         GxWebStd.gx_hidden_field( context, "EEGPOSTULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1391EEGPostula), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVRECOMENDACIONES", AV88EvRecomendaciones);
         GxWebStd.gx_hidden_field( context, "vEVCALIFREVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16EvCalifREval), 3, 0, ",", "")));
         // EvCalifAEval is a decimal written with width 7 and two decimals. For example, 8.5 is
         // emitted as "8,50", because the separator passed here is a comma.
         GxWebStd.gx_hidden_field( context, "vEVCALIFAEVAL", StringUtil.LTrim( StringUtil.NToC( AV15EvCalifAEval, 7, 2, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNPUBLICAR", AV31EvFunPublicar);
         // EvResul uses width 4 with one decimal and a comma separator, so 7.25 would be emitted
         // at one decimal place.
         GxWebStd.gx_hidden_field( context, "vEVRESUL", StringUtil.LTrim( StringUtil.NToC( AV51EvResul, 4, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPMODO", StringUtil.RTrim( AV108pmodo));
         GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108pmodo, "")), context));
         // The message control's type and position are sent as trimmed text for the client-side
         // control.
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         // Duration is the only field here formatted with "." as the decimal separator. With zero
         // decimals the separator does not appear in the output.
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
      }

      /// <summary>
      /// Closes the form. The order of steps matters: the hidden values and tokens must be written
      /// before the encryption key, security token, component objects, server commands and state,
      /// and all of these go inside the form before "&lt;/form&gt;" is written.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // Emits whichever control name GX_FocusControl holds, so the client can set focus after
         // load.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests, output is switched off just around the closing form tag, so the tag
         // is not written. Output is switched back on right after.
         if (context.isSpaRequest( ))
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if (context.isSpaRequest( ))
         {
            enableOutput();
         }
         // Scripts are included after the form is closed, followed by those of each embedded
         // component.
         include_jscripts( ) ;
         // Each web component is asked for its scripts only when it exists, so an unset component
         // is skipped rather than dereferenced.
         if ( ! ( WebComp_Compnecev == null ) )
         {
            WebComp_Compnecev.componentjscripts();
         }
         if ( ! ( WebComp_Compevsegreu == null ) )
         {
            WebComp_Compevsegreu.componentjscripts();
         }
      }

      /// <summary>
      /// Writes the page body wrapper only on a full (non-Ajax) render with no web error. Otherwise
      /// nothing is written here.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // Stores 1 for an Ajax call mode and 0 otherwise. Only 0 lets the body be written.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class falls back to "form-horizontal Form" when Form.Class is blank, and "-fx"
            // is appended either way. A blank class yields "gx-ct-body form-horizontal Form-fx",
            // and "Main" yields "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // The body content is produced between the opening and closing div tags written here.
            WE4T2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch is delegated entirely to EVT4T2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT4T2( ) ;
      }

      /// <summary>
      /// Always reports that the form has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds an encrypted link back to this page that carries the current parameters.
      /// </summary>
      public override String GetSelfLink( )
      {
         // Uses the same cookie-derived key as the integrity hash, so the link is encrypted for
         // the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The parameters are joined with commas in a fixed order: pmodo, EvId, EvOFunId,
         // EvOCarId, EvRFunId, llamador, Puntaje. Numbers are left-trimmed to widths 8, 9, 4 and
         // 9, and each part is URL-encoded. For example, EvId=42 contributes "42".
         GXEncryptionTmp = "resulevalext.aspx"+UrlEncode(StringUtil.RTrim(AV108pmodo)) + "," + UrlEncode(StringUtil.LTrimStr(AV32EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV45EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV43EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV53EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV94llamador)) + "," + UrlEncode(StringUtil.RTrim(AV111Puntaje)) ;
         // A 6-character checksum of the plain string is appended before encrypting, and the
         // result becomes the whole query string after "?".
         return formatLink("resulevalext.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      /// <summary>
      /// Fixed program name used to identify this page.
      /// </summary>
      public override String GetPgmname( )
      {
         return "ResulEvalExt" ;
      }

      /// <summary>
      /// Fixed description text for the page.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Formulario de evaluación extendido" ;
      }

      /// <summary>
      /// Starts the page body markup. In Ajax requests output is switched off, and which branch
      /// runs depends on whether the load phase has already happened (wbLoad).
      /// </summary>
      protected void WB4T0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // On the first pass (wbLoad false) the outer layout is opened before the main table is
         // generated. On later passes only the table routine runs, with false.
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are rendered here only when nGXWrapped is 1.
            // Otherwise they are expected to have been written already.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // Opens four nested divs (section, main table, row, full-width column). This method
            // does not close them.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The argument tells the table routine whether the layout wrapper was just opened
            // (true) or not (false).
            wb_table1_6_4T2( true) ;
         }
         else
         {
            wb_table1_6_4T2( false) ;
         }
      }
   }
}
