using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // The Start event of the page resulevalext_u (037), which STRUP190 and GXStart call and no file
   // holds: the evaluation (levaluacion) and the evaluee's form (lgeevaluado "L") read, the names,
   // the competencies loaded (S112), what the evaluation includes shown, the global grades of its
   // scale listed, the edits closed in DSP but for the evaluee's observations in their window, the
   // photo (S122); the object's initialize; and its data-store helper.
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E13192( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV52SdtGlobal) ;
         new levaluacion(context ).execute(  AV14EvId, ref  AV18EvNom, ref  AV10EvDesc, ref  AV13EvFecIni, ref  AV12EvFecFin, ref  AV16EvIngIni, ref  AV15EvIngFin, ref  AV17EvMetodo, ref  AV53EvIncObservaciones, ref  AV54EvIncPuntos, ref  AV55EvIncRecomendaciones, ref  AV63EvCantMaxPost, ref  AV61EEGId, ref  AV67EvObsEvaluado, ref  AV65EvFecIngDObsEv, ref  AV66EvFecIngHObsEv, ref  AV89EvAutEDFecIng, ref  AV90EvAutEHFecIng, ref  AV94EvComentarios, ref  AV100EvJuicioGlobal, ref  AV96EvFunExcelente, ref  AV93EvCNFecIni, ref  AV92EvCNFecFin, ref  AV98EvIncSeguimiento, ref  AV104EvSegFecIni, ref  AV103EvSegFecFin) ;
         AssignAttri("", false, "AV18EvNom", AV18EvNom);
         AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
         AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
         AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
         AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
         AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
         AssignAttri("", false, "AV17EvMetodo", StringUtil.LTrimStr( (decimal)(AV17EvMetodo), 2, 0));
         AssignAttri("", false, "AV63EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV63EvCantMaxPost), 3, 0));
         AssignAttri("", false, "AV61EEGId", StringUtil.LTrimStr( (decimal)(AV61EEGId), 4, 0));
         AssignAttri("", false, "AV67EvObsEvaluado", StringUtil.Str( (decimal)(AV67EvObsEvaluado), 1, 0));
         AssignAttri("", false, "AV65EvFecIngDObsEv", context.localUtil.Format(AV65EvFecIngDObsEv, "99/99/99"));
         AssignAttri("", false, "AV66EvFecIngHObsEv", context.localUtil.Format(AV66EvFecIngHObsEv, "99/99/99"));
         AssignAttri("", false, "AV94EvComentarios", AV94EvComentarios);
         AssignAttri("", false, "AV100EvJuicioGlobal", AV100EvJuicioGlobal);
         AssignAttri("", false, "AV96EvFunExcelente", AV96EvFunExcelente);
         AV102EvPermEdicion = "E";
         AssignAttri("", false, "AV102EvPermEdicion", AV102EvPermEdicion);
         new lgeevaluado(context ).execute(  "L",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId, ref  AV91EvCFunId, ref  AV11EvFec, ref  AV27EvRObs, ref  AV23EvOObs, ref  AV37EvPuntFuertes, ref  AV36EvPuntDebiles, ref  AV38EvRecomendaciones, ref  AV85EvFundExc, ref  AV9EvCalifREval, ref  AV8EvCalifAEval, ref  AV69EvPostulado, ref  AV68EvPostFund, ref  AV62EEGId1, ref  AV71EvUltFecModEvaluado, ref  AV101EvJuiGlobal, ref  AV97EvFunPublicar, ref  AV102EvPermEdicion, ref  AV95EvFeedback) ;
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
         if ( StringUtil.StrCmp(AV51llamador, "C") == 0 )
         {
            imgImgmodificar_Visible = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         else
         {
            imgImgmodificar_Visible = 1;
            AssignProp("", false, imgImgmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Visible), 5, 0), true);
         }
         S112 ();
         if (returnInSub) return;
         AV72serverDate = DateTimeUtil.ServerDate( context, pr_default);
         AssignAttri("", false, "AV72serverDate", context.localUtil.Format(AV72serverDate, "99/99/99"));
         AV109modoCompromiso = AV44modo;
         AssignAttri("", false, "AV109modoCompromiso", AV109modoCompromiso);
         AV110modoSeguimiento = AV44modo;
         AssignAttri("", false, "AV110modoSeguimiento", AV110modoSeguimiento);
         if ( AV55EvIncRecomendaciones == 0 )
         {
            tblTablecompromiso_Visible = 0;
            AssignProp("", false, tblTablecompromiso_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecompromiso_Visible), 5, 0), true);
            AV109modoCompromiso = "DSP";
            AssignAttri("", false, "AV109modoCompromiso", AV109modoCompromiso);
         }
         else
         {
            if ( ! (DateTime.MinValue==AV93EvCNFecIni) && ! (DateTime.MinValue==AV92EvCNFecFin) && ( ( DateTimeUtil.ResetTime ( AV72serverDate ) < DateTimeUtil.ResetTime ( AV93EvCNFecIni ) ) || ( DateTimeUtil.ResetTime ( AV72serverDate ) > DateTimeUtil.ResetTime ( AV92EvCNFecFin ) ) ) )
            {
               AV109modoCompromiso = "DSP";
               AssignAttri("", false, "AV109modoCompromiso", AV109modoCompromiso);
            }
         }
         if ( AV98EvIncSeguimiento == 0 )
         {
            tblTableseguimiento_Visible = 0;
            AssignProp("", false, tblTableseguimiento_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableseguimiento_Visible), 5, 0), true);
            AV110modoSeguimiento = "DSP";
            AssignAttri("", false, "AV110modoSeguimiento", AV110modoSeguimiento);
         }
         else
         {
            if ( ! (DateTime.MinValue==AV104EvSegFecIni) && ! (DateTime.MinValue==AV103EvSegFecFin) && ( ( DateTimeUtil.ResetTime ( AV72serverDate ) < DateTimeUtil.ResetTime ( AV104EvSegFecIni ) ) || ( DateTimeUtil.ResetTime ( AV72serverDate ) > DateTimeUtil.ResetTime ( AV103EvSegFecFin ) ) ) )
            {
               AV110modoSeguimiento = "DSP";
               AssignAttri("", false, "AV110modoSeguimiento", AV110modoSeguimiento);
            }
         }
         if ( AV53EvIncObservaciones == 0 )
         {
            edtavEvrobs_Visible = 0;
            AssignProp("", false, edtavEvrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Visible), 5, 0), true);
            edtavEvultfecmodevaluado_Visible = 0;
            AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Visible), 5, 0), true);
         }
         if ( AV54EvIncPuntos == 0 )
         {
            edtavEvpuntdebiles_Visible = 0;
            AssignProp("", false, edtavEvpuntdebiles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Visible), 5, 0), true);
            edtavEvpuntfuertes_Visible = 0;
            AssignProp("", false, edtavEvpuntfuertes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Visible), 5, 0), true);
         }
         edtavCtlevingcomentario_Visible = (AV94EvComentarios ? 1 : 0);
         AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_103_Refreshing);
         lblTextblockcompetcoment_Visible = (AV94EvComentarios ? 1 : 0);
         AssignProp("", false, lblTextblockcompetcoment_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcompetcoment_Visible), 5, 0), !bGXsfl_103_Refreshing);
         if ( ! AV100EvJuicioGlobal )
         {
            edtavEvjuiglobal_Visible = 0;
            AssignProp("", false, edtavEvjuiglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Visible), 5, 0), true);
         }
         if ( ! AV96EvFunExcelente )
         {
            edtavEvfundexc_Visible = 0;
            AssignProp("", false, edtavEvfundexc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Visible), 5, 0), true);
         }
         if ( (0==AV61EEGId) )
         {
            cmbavEegid1.Visible = 0;
            AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
            chkavEvpostulado.Visible = 0;
            AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
            edtavEvpostfund_Visible = 0;
            AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
         }
         else
         {
            cmbavEegid1.removeAllItems();
            cmbavEegid1.addItem("0", " ", 0);
            /* Using cursor H00192 */
            pr_default.execute(0, new Object[] {AV61EEGId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1378EEGId = H00192_A1378EEGId[0];
               A1394EEGDesc = H00192_A1394EEGDesc[0];
               A1382EEGId1 = H00192_A1382EEGId1[0];
               cmbavEegid1.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1382EEGId1), 2, 0)), StringUtil.Trim( A1394EEGDesc), 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( ( AV63EvCantMaxPost == 0 ) || ( AV52SdtGlobal.gxTpr_Funid == AV22EvOFunId ) )
            {
               chkavEvpostulado.Visible = 0;
               AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
               edtavEvpostfund_Visible = 0;
               AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
            }
            else
            {
               GXt_boolean2 = AV86puede;
               new evpuedepostular(context ).execute(  AV14EvId,  AV26EvRFunId,  AV22EvOFunId, out  GXt_boolean2) ;
               AV86puede = GXt_boolean2;
               if ( ! AV86puede )
               {
                  chkavEvpostulado.Enabled = 0;
                  AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
                  edtavEvpostfund_Enabled = 0;
                  AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
               }
            }
         }
         AV106deshabilitaTodo = (bool)((StringUtil.StrCmp(AV44modo, "DSP")==0));
         if ( AV106deshabilitaTodo )
         {
            edtavEvfec_Enabled = 0;
            AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
            chkavCtlselecc.Enabled = 0;
            AssignProp("", false, chkavCtlselecc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Enabled), 5, 0), !bGXsfl_122_Refreshing);
            cmbavCtlevconeid1.Enabled = 0;
            AssignProp("", false, cmbavCtlevconeid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0), !bGXsfl_122_Refreshing);
            edtavCtlevingcomentario_Enabled = 0;
            AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_103_Refreshing);
            edtavEvoobs_Enabled = 0;
            AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
            edtavEvrobs_Enabled = 0;
            AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
            edtavEvpuntdebiles_Enabled = 0;
            AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
            edtavEvpuntfuertes_Enabled = 0;
            AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
            edtavEvfundexc_Enabled = 0;
            AssignProp("", false, edtavEvfundexc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Enabled), 5, 0), true);
            edtavEvjuiglobal_Enabled = 0;
            AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
            cmbavEegid1.Enabled = 0;
            AssignProp("", false, cmbavEegid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Enabled), 5, 0), true);
            chkavEvpostulado.Enabled = 0;
            AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
            edtavEvpostfund_Enabled = 0;
            AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
            chkavEvfeedback.Enabled = 0;
            AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
            divTblbotones_Visible = 0;
            AssignProp("", false, divTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblbotones_Visible), 5, 0), true);
            if ( ( StringUtil.StrCmp(AV51llamador, "C") == 0 ) && ( AV67EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime ( AV72serverDate ) >= DateTimeUtil.ResetTime ( AV65EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV72serverDate ) <= DateTimeUtil.ResetTime ( AV66EvFecIngHObsEv ) ) )
            {
               edtavEvoobs_Enabled = 1;
               AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
               divTblbotones_Visible = 1;
               AssignProp("", false, divTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblbotones_Visible), 5, 0), true);
            }
         }
         else
         {
            if ( ! ( ( AV67EvObsEvaluado == 1 ) && ( ( AV22EvOFunId == AV26EvRFunId ) || ( AV22EvOFunId == AV52SdtGlobal.gxTpr_Funid ) ) && ( DateTimeUtil.ResetTime ( AV72serverDate ) >= DateTimeUtil.ResetTime ( AV65EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV72serverDate ) <= DateTimeUtil.ResetTime ( AV66EvFecIngHObsEv ) ) ) )
            {
               edtavEvoobs_Enabled = 0;
               AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador));
         imgImgmodificar_Link = formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgmodificar_Internalname, "Link", imgImgmodificar_Link, true);
         GXEncryptionTmp = "resulevalcomp_u.aspx"+UrlEncode(StringUtil.RTrim(AV44modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador));
         imgImgresumido_Link = formatLink("resulevalcomp_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AssignProp("", false, imgImgresumido_Internalname, "Link", imgImgresumido_Link, true);
         S122 ();
         if (returnInSub) return;
      }

      public override void initialize( )
      {
         sPrefix = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV109modoCompromiso = "";
         AV110modoSeguimiento = "";
         A1140ConEGrado = "";
         AV18EvNom = "";
         AV10EvDesc = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         Gxui_message1_Type = "";
         Gxui_message1_Position = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         Gxui_message1_Title = "";
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         OldCompnecev = "";
         WebComp_Compnecev_Component = "";
         OldCompevsegreu = "";
         WebComp_Compevsegreu_Component = "";
         GXDecQS = "";
         AV102EvPermEdicion = "";
         GXCCtl = "";
         AV21EvOFunApeNom = "";
         AV19EvOCarDesc1 = "";
         AV25EvRFunApeNom = "";
         AV107EvCFunApeNom = "";
         hsh = "";
         scmdbuf = "";
         A1394EEGDesc = "";
         imgImgresumido_Link = "";
         imgImgmodificar_Link = "";
         AV30mal = "";
         AV41hayEval = "";
         A1144CoCNom = "";
         A1145CoCDes = "";
         A1138CoENA = "";
         A1388CoEGrado = "";
         A1147CoCGDes = "";
         AV87texto1 = "";
         A1141ConEAclara = "";
         GXt_char1 = "";
         AV45rutafotos = "";
         AV32barra = "";
         AV39ext = "";
         AV46rutaTomcat = "";
         GXt_char6 = "";
         AV40foto = "";
         sImgUrl = "";
         lblTextblockevnom_Jsonclick = "";
         TempTags = "";
         edtavEvnom_Jsonclick = "";
         lblTextblockevnom2_Jsonclick = "";
         lblTextblockevfecini9_Jsonclick = "";
         lblTextblockevfecfin2_Jsonclick = "";
         edtavEvfecini_Jsonclick = "";
         lblTextblockevfecfin_Jsonclick = "";
         edtavEvfecfin_Jsonclick = "";
         lblTextblockevingini2_Jsonclick = "";
         lblTextblockevfecfin3_Jsonclick = "";
         edtavEvingini_Jsonclick = "";
         lblTextblockevfecfin4_Jsonclick = "";
         edtavEvingfin_Jsonclick = "";
         lblTextblockevfecini3_Jsonclick = "";
         edtavEvfec_Jsonclick = "";
         subGrdcompetencias_Header = "";
         lblTextblock1_Caption = "";
         lblTextblockcompetcoment_Caption = "";
         cmbavEegid1_Jsonclick = "";
         edtavEvultfecmodevaluado_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         bttBtncancel_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblockevfecini_Jsonclick = "";
         edtavEvofunapenom_Jsonclick = "";
         lblTextblockevingini_Jsonclick = "";
         edtavEvocardesc1_Jsonclick = "";
         lblTextblockevfecini2_Jsonclick = "";
         edtavEvrfunapenom_Jsonclick = "";
         lblTextblockevcfunid_Jsonclick = "";
         edtavEvcfunapenom_Jsonclick = "";
         lblTextblockpermedicion_Jsonclick = "";
         cmbavEvpermedicion_Jsonclick = "";
         subGrdescalas_Class = "";
         subGrdescalas_Linesclass = "";
         ROClassString = "";
         edtavCtlcoeid1_Jsonclick = "";
         edtavCtlcoegrado_Jsonclick = "";
         cmbavCtlevconeid1_Jsonclick = "";
         imgHelpescalaconducta_Jsonclick = "";
         subGrdcompetencias_Class = "";
         subGrdcompetencias_Linesclass = "";
         edtavCtlcocid_Jsonclick = "";
         edtavCtlcocnom_Jsonclick = "";
         subGrdescalas_Header = "";
         lblTextblock1_Jsonclick = "";
         edtavCtlpuntaje_Jsonclick = "";
         lblTextblockcompetcoment_Jsonclick = "";
         AV71EvUltFecModEvaluado = (DateTime)(DateTime.MinValue);
         AV65EvFecIngDObsEv = DateTime.MinValue;
         AV66EvFecIngHObsEv = DateTime.MinValue;
         AV13EvFecIni = DateTime.MinValue;
         AV12EvFecFin = DateTime.MinValue;
         AV16EvIngIni = DateTime.MinValue;
         AV15EvIngFin = DateTime.MinValue;
         AV72serverDate = DateTime.MinValue;
         AV11EvFec = DateTime.MinValue;
         AV89EvAutEDFecIng = DateTime.MinValue;
         AV90EvAutEHFecIng = DateTime.MinValue;
         AV93EvCNFecIni = DateTime.MinValue;
         AV92EvCNFecFin = DateTime.MinValue;
         AV104EvSegFecIni = DateTime.MinValue;
         AV103EvSegFecFin = DateTime.MinValue;
         AV73AEvFec = DateTime.MinValue;
         AV5CoCaFecVig = DateTime.MinValue;
         GXt_date4 = DateTime.MinValue;
         A1189CoCaFecVig = DateTime.MinValue;
         AV38EvRecomendaciones = "";
         AV101EvJuiGlobal = "";
         AV85EvFundExc = "";
         AV27EvRObs = "";
         AV37EvPuntFuertes = "";
         AV36EvPuntDebiles = "";
         AV68EvPostFund = "";
         AV23EvOObs = "";
         AV75AEvOObs = "";
         AV77AEvPuntFuertes = "";
         AV76AEvPuntDebiles = "";
         AV78AEvRecomendaciones = "";
         AV74AEvFundExc = "";
         AV99EvIngComentario = "";
         imgFoto_Bitmap = "";
         forbiddenHiddens = new GXProperties();
         Form = new GXWebForm();
         ucGxui_message1 = new GXUserControl();
         GrdcompetenciasContainer = new GXWebGrid( context);
         GrdescalasContainer = new GXWebGrid( context);
         GrdcompetenciasRow = new GXWebRow();
         GrdescalasRow = new GXWebRow();
         GrdcompetenciasColumn = new GXWebColumn();
         GrdescalasColumn = new GXWebColumn();
         AV52SdtGlobal = new SdtsdtGlobal(context);
         AV47SDTResEval = new GXBaseCollection<SdtSDTResEvalExt_Competencias>( context, "Competencias", "FennoVangx17");
         AV49SDTResEvalCompetencias = new SdtSDTResEvalExt_Competencias(context);
         AV50SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
         AV31webSession = context.GetSession();
         AV28file = new GxFile(context.GetPhysicalPath());
         AV7directory = new GxDirectory(context.GetPhysicalPath());
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         H00192_A1378EEGId = new short[1] ;
         H00192_A1394EEGDesc = new string[] {""} ;
         H00192_A1382EEGId1 = new short[1] ;
         H00193_A1382EEGId1 = new short[1] ;
         H00193_A1378EEGId = new short[1] ;
         H00193_A1395EEGPostula = new short[1] ;
         H00194_A95CarId = new short[1] ;
         H00194_A1189CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H00194_A1143CoCId = new int[1] ;
         H00194_A1144CoCNom = new string[] {""} ;
         H00194_A1145CoCDes = new string[] {""} ;
         H00194_A1385CoCCompTip = new short[1] ;
         H00194_A1133ConEId = new short[1] ;
         H00194_n1133ConEId = new bool[] {false} ;
         H00194_A1192CoCaOrden = new short[1] ;
         H00195_A1377CoEId = new short[1] ;
         H00195_n1377CoEId = new bool[] {false} ;
         H00195_A1138CoENA = new string[] {""} ;
         H00195_A1143CoCId = new int[1] ;
         H00195_A1379CoEId1 = new short[1] ;
         H00195_A1388CoEGrado = new string[] {""} ;
         H00195_A1147CoCGDes = new string[] {""} ;
         H00196_A1377CoEId = new short[1] ;
         H00196_n1377CoEId = new bool[] {false} ;
         H00196_A1143CoCId = new int[1] ;
         H00196_A1379CoEId1 = new short[1] ;
         H00196_A1388CoEGrado = new string[] {""} ;
         H00196_A1147CoCGDes = new string[] {""} ;
         H00197_A1137ConEId1 = new short[1] ;
         H00197_A1133ConEId = new short[1] ;
         H00197_n1133ConEId = new bool[] {false} ;
         H00197_A1142ConEPuntaj = new short[1] ;
         H00197_A1141ConEAclara = new string[] {""} ;
         H00197_A1140ConEGrado = new string[] {""} ;
         H00198_A1133ConEId = new short[1] ;
         H00198_n1133ConEId = new bool[] {false} ;
         H00198_A1140ConEGrado = new string[] {""} ;
         H00198_A1137ConEId1 = new short[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.resulevalext_u__default(),
            new Object[][] {
                new Object[] {
               H00192_A1378EEGId, H00192_A1394EEGDesc, H00192_A1382EEGId1
               }
               , new Object[] {
               H00193_A1382EEGId1, H00193_A1378EEGId, H00193_A1395EEGPostula
               }
               , new Object[] {
               H00194_A95CarId, H00194_A1189CoCaFecVig, H00194_A1143CoCId, H00194_A1144CoCNom, H00194_A1145CoCDes, H00194_A1385CoCCompTip, H00194_A1133ConEId, H00194_n1133ConEId, H00194_A1192CoCaOrden
               }
               , new Object[] {
               H00195_A1377CoEId, H00195_n1377CoEId, H00195_A1138CoENA, H00195_A1143CoCId, H00195_A1379CoEId1, H00195_A1388CoEGrado, H00195_A1147CoCGDes
               }
               , new Object[] {
               H00196_A1377CoEId, H00196_n1377CoEId, H00196_A1143CoCId, H00196_A1379CoEId1, H00196_A1388CoEGrado, H00196_A1147CoCGDes
               }
               , new Object[] {
               H00197_A1137ConEId1, H00197_A1133ConEId, H00197_n1133ConEId, H00197_A1142ConEPuntaj, H00197_A1141ConEAclara, H00197_A1140ConEGrado
               }
               , new Object[] {
               H00198_A1133ConEId, H00198_n1133ConEId, H00198_A1140ConEGrado, H00198_A1137ConEId1
               }
            }
         );
         WebComp_Compnecev = new GeneXus.Http.GXNullWebComponent();
         WebComp_Compevsegreu = new GeneXus.Http.GXNullWebComponent();
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavEvnom_Enabled = 0;
         edtavEvdesc_Enabled = 0;
         edtavEvfecini_Enabled = 0;
         edtavEvfecfin_Enabled = 0;
         edtavEvingini_Enabled = 0;
         edtavEvingfin_Enabled = 0;
         edtavEvofunapenom_Enabled = 0;
         edtavEvocardesc1_Enabled = 0;
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         cmbavEvpermedicion.Enabled = 0;
         edtavCtlcocnom_Enabled = 0;
         edtavCtlcocdes_Enabled = 0;
         edtavCtlcoegrado_Enabled = 0;
         edtavCtlcocgdes_Enabled = 0;
         edtavCtlpuntaje_Enabled = 0;
         edtavEvultfecmodevaluado_Enabled = 0;
      }
   }

   /// <summary>
   /// The cursors of resulevalext_u, in the order and with the buffers that its initialize gives
   /// pr_default: the global grades of a scale (TELLAVIO_ESCALACALIFGLOBAL, as 035 names it, with whether each allows a nomination),
   /// the competencies of a position in force from a date (CoCargo, CoDiccio), the grades of a
   /// graded competency and the conducts of a conducts one (CoDicci1 with its scale's CoEscal1),
   /// and the concepts of a concept scale (TELLAVIO_CONEVAL).
   /// </summary>
   public class resulevalext_u__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00192;
            prmH00192 = new Object[] {
            new ParDef("@AV61EEGId",GXType.Int16,4,0)
            };
            Object[] prmH00193;
            prmH00193 = new Object[] {
            new ParDef("@AV61EEGId",GXType.Int16,4,0) ,
            new ParDef("@AV62EEGId1",GXType.Int16,2,0)
            };
            Object[] prmH00194;
            prmH00194 = new Object[] {
            new ParDef("@AV20EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV5CoCaFecVig",GXType.Date,8,0)
            };
            Object[] prmH00195;
            prmH00195 = new Object[] {
            new ParDef("@AV6CoCId",GXType.Int32,8,0)
            };
            Object[] prmH00196;
            prmH00196 = new Object[] {
            new ParDef("@AV6CoCId",GXType.Int32,8,0)
            };
            Object[] prmH00197;
            prmH00197 = new Object[] {
            new ParDef("@AV60ConEId",GXType.Int16,4,0)
            };
            Object[] prmH00198;
            prmH00198 = new Object[] {
            new ParDef("@AV47SDTResEval__Coneid",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00192", "SELECT [EEGId], [EEGDesc], [EEGId1] FROM [TELLAVIO_ESCALACALIFGLOBAL] WITH (NOLOCK) WHERE [EEGId] = @AV61EEGId ORDER BY [EEGId], [EEGId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00192,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00193", "SELECT TOP 1 [EEGId1], [EEGId], [EEGPostula] FROM [TELLAVIO_ESCALACALIFGLOBAL] WITH (NOLOCK) WHERE [EEGId] = @AV61EEGId and [EEGId1] = @AV62EEGId1 ORDER BY [EEGId], [EEGId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00193,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00194", "SELECT T1.[CarId], T1.[CoCaFecVig], T1.[CoCId], T2.[CoCNom], T2.[CoCDes], T2.[CoCCompTip], T2.[ConEId], T1.[CoCaOrden] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE (T1.[CarId] = @AV20EvOCarId) AND (T1.[CoCaFecVig] = @AV5CoCaFecVig) ORDER BY T1.[CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00194,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00195", "SELECT T2.[CoEId], T3.[CoENA], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE (T1.[CoCId] = @AV6CoCId) AND (T3.[CoENA] <> 'S') ORDER BY T1.[CoCId], T1.[CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00195,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00196", "SELECT T2.[CoEId], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE T1.[CoCId] = @AV6CoCId ORDER BY T1.[CoCId], T1.[CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00196,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00197", "SELECT [ConEId1], [ConEId], [ConEPuntaj], [ConEAclara], [ConEGrado] FROM [TELLAVIO_CONEVAL] WITH (NOLOCK) WHERE [ConEId] = @AV60ConEId ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00197,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00198", "SELECT [ConEId], [ConEGrado], [ConEId1] FROM [TELLAVIO_CONEVAL] WITH (NOLOCK) WHERE [ConEId] = @AV47SDTResEval__Coneid ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00198,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  return;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 10);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
