using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using System.Web.SessionState;
#if NETCORE
using System.Data.SqlClient;
#else
using System.Data.OleDb;
#endif
namespace GeneXus.Programs {
   /// <summary>
   /// evaluacio
   /// </summary>
   public partial class evaluacio : GXWebComponent, IRequiresSessionState
   {
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes2V101( ) ;
         }
         AssignProp(sPrefix, false, edtEvNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvNom_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvDesc_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvFecIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIni_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvFecFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecFin_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvIngIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngIni_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvIngFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngFin_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvAutEDFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEDFec_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvAutEHFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEHFec_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, chkEvIncObser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncObser.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, chkEvIncPunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncPunto.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, chkEvIncRecom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncRecom.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, cmbEvObsEvalu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEvObsEvalu.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, chkEvPublicar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvPublicar.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtEvCantMaxP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCantMaxP_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, dynEEGId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEEGId.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
      }

      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void CONFIRM_2V0( )
      {
         BeforeValidate2V101( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls2V101( ) ;
            }
            else
            {
               CheckExtendedTable2V101( ) ;
               CloseExtendedTableCursors2V101( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption2V0( )
      {
      }

      protected void E112V2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Visible = 0;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            bttBtn_cancel_Visible = 0;
            AssignProp(sPrefix, false, bttBtn_cancel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_cancel_Visible), 5, 0), true);
            bttBtnayuda_Visible = 0;
            AssignProp(sPrefix, false, bttBtnayuda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnayuda_Visible), 5, 0), true);
            new levaluacion(context ).execute(  AV7EvId, ref  AV10EvNom, ref  AV11EvDesc, ref  AV12EvFecIni, ref  AV13EvFecFin, ref  AV14EvIngIni, ref  AV15EvIngFin, ref  AV16EvMetodo, ref  AV17EvIncObservaciones, ref  AV18EvIncPuntos, ref  AV19EvIncRecomendaciones, ref  AV9EvCantMaxPost, ref  AV20EEGId, ref  AV21EvObsEvaluado, ref  AV22EvFecIngDObsEv, ref  AV23EvFecIngHObsEv, ref  AV25EvAutEDFecIng, ref  AV24EvAutEHFecIng) ;
            AssignAttri(sPrefix, false, "AV10EvNom", AV10EvNom);
            AssignAttri(sPrefix, false, "AV11EvDesc", AV11EvDesc);
            AssignAttri(sPrefix, false, "AV12EvFecIni", context.localUtil.Format(AV12EvFecIni, "99/99/99"));
            AssignAttri(sPrefix, false, "AV13EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
            AssignAttri(sPrefix, false, "AV14EvIngIni", context.localUtil.Format(AV14EvIngIni, "99/99/99"));
            AssignAttri(sPrefix, false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
            AssignAttri(sPrefix, false, "AV16EvMetodo", StringUtil.LTrimStr( (decimal)(AV16EvMetodo), 2, 0));
            AssignAttri(sPrefix, false, "AV17EvIncObservaciones", StringUtil.Str( (decimal)(AV17EvIncObservaciones), 1, 0));
            AssignAttri(sPrefix, false, "AV18EvIncPuntos", StringUtil.Str( (decimal)(AV18EvIncPuntos), 1, 0));
            AssignAttri(sPrefix, false, "AV19EvIncRecomendaciones", StringUtil.Str( (decimal)(AV19EvIncRecomendaciones), 1, 0));
            AssignAttri(sPrefix, false, "AV9EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV9EvCantMaxPost), 3, 0));
            AssignAttri(sPrefix, false, "AV20EEGId", StringUtil.LTrimStr( (decimal)(AV20EEGId), 4, 0));
            AssignAttri(sPrefix, false, "AV21EvObsEvaluado", StringUtil.Str( (decimal)(AV21EvObsEvaluado), 1, 0));
            AssignAttri(sPrefix, false, "AV22EvFecIngDObsEv", context.localUtil.Format(AV22EvFecIngDObsEv, "99/99/99"));
            AssignAttri(sPrefix, false, "AV23EvFecIngHObsEv", context.localUtil.Format(AV23EvFecIngHObsEv, "99/99/99"));
            AssignAttri(sPrefix, false, "AV25EvAutEDFecIng", context.localUtil.Format(AV25EvAutEDFecIng, "99/99/99"));
            AssignAttri(sPrefix, false, "AV24EvAutEHFecIng", context.localUtil.Format(AV24EvAutEHFecIng, "99/99/99"));
         }
      }

      protected void ZM2V101( short GX_JID )
      {
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1149EvNom = T002V3_A1149EvNom[0];
               Z1152EvDesc = T002V3_A1152EvDesc[0];
               Z1150EvFecIni = T002V3_A1150EvFecIni[0];
               Z1151EvFecFin = T002V3_A1151EvFecFin[0];
               Z1153EvIngIni = T002V3_A1153EvIngIni[0];
               Z1154EvIngFin = T002V3_A1154EvIngFin[0];
               Z1155EvMetodo = T002V3_A1155EvMetodo[0];
               Z1195EvPublicar = T002V3_A1195EvPublicar[0];
               Z1220EvIncObser = T002V3_A1220EvIncObser[0];
               Z1221EvIncPunto = T002V3_A1221EvIncPunto[0];
               Z1222EvIncRecom = T002V3_A1222EvIncRecom[0];
               Z1398EvCantMaxP = T002V3_A1398EvCantMaxP[0];
               Z1399EvObsEvalu = T002V3_A1399EvObsEvalu[0];
               Z1400EvFecIngDO = T002V3_A1400EvFecIngDO[0];
               Z1401EvFecIngHO = T002V3_A1401EvFecIngHO[0];
               Z1403EvAutEDFec = T002V3_A1403EvAutEDFec[0];
               Z1404EvAutEHFec = T002V3_A1404EvAutEHFec[0];
               Z1378EEGId = T002V3_A1378EEGId[0];
            }
            else
            {
               Z1149EvNom = A1149EvNom;
               Z1152EvDesc = A1152EvDesc;
               Z1150EvFecIni = A1150EvFecIni;
               Z1151EvFecFin = A1151EvFecFin;
               Z1153EvIngIni = A1153EvIngIni;
               Z1154EvIngFin = A1154EvIngFin;
               Z1155EvMetodo = A1155EvMetodo;
               Z1195EvPublicar = A1195EvPublicar;
               Z1220EvIncObser = A1220EvIncObser;
               Z1221EvIncPunto = A1221EvIncPunto;
               Z1222EvIncRecom = A1222EvIncRecom;
               Z1398EvCantMaxP = A1398EvCantMaxP;
               Z1399EvObsEvalu = A1399EvObsEvalu;
               Z1400EvFecIngDO = A1400EvFecIngDO;
               Z1401EvFecIngHO = A1401EvFecIngHO;
               Z1403EvAutEDFec = A1403EvAutEDFec;
               Z1404EvAutEHFec = A1404EvAutEHFec;
               Z1378EEGId = A1378EEGId;
            }
         }
         if ( GX_JID == -13 )
         {
            Z1148EvId = A1148EvId;
            Z1149EvNom = A1149EvNom;
            Z1152EvDesc = A1152EvDesc;
            Z1150EvFecIni = A1150EvFecIni;
            Z1151EvFecFin = A1151EvFecFin;
            Z1153EvIngIni = A1153EvIngIni;
            Z1154EvIngFin = A1154EvIngFin;
            Z1155EvMetodo = A1155EvMetodo;
            Z1195EvPublicar = A1195EvPublicar;
            Z1220EvIncObser = A1220EvIncObser;
            Z1221EvIncPunto = A1221EvIncPunto;
            Z1222EvIncRecom = A1222EvIncRecom;
            Z1398EvCantMaxP = A1398EvCantMaxP;
            Z1399EvObsEvalu = A1399EvObsEvalu;
            Z1400EvFecIngDO = A1400EvFecIngDO;
            Z1401EvFecIngHO = A1401EvFecIngHO;
            Z1403EvAutEDFec = A1403EvAutEDFec;
            Z1404EvAutEHFec = A1404EvAutEHFec;
            Z1378EEGId = A1378EEGId;
         }
      }

      protected void standaloneNotModal( )
      {
         GXAEEGID_html2V101( ) ;
         cmbEvMetodo.Enabled = 0;
         AssignProp(sPrefix, false, cmbEvMetodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEvMetodo.Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         cmbEvMetodo.Enabled = 0;
         AssignProp(sPrefix, false, cmbEvMetodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEvMetodo.Enabled), 5, 0), true);
         A1148EvId = AV7EvId;
         AssignAttri(sPrefix, false, "A1148EvId", StringUtil.LTrimStr( (decimal)(A1148EvId), 8, 0));
      }

      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         if ( IsIns( )  && ( A1195EvPublicar == false ) && ( Gx_BScreen == 0 ) )
         {
            A1195EvPublicar = false;
            AssignAttri(sPrefix, false, "A1195EvPublicar", A1195EvPublicar);
         }
      }

      protected void Load2V101( )
      {
         /* Using cursor T002V5 */
         pr_default.execute(3, new Object[] {A1148EvId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound101 = 1;
            A1149EvNom = T002V5_A1149EvNom[0];
            AssignAttri(sPrefix, false, "A1149EvNom", A1149EvNom);
            A1152EvDesc = T002V5_A1152EvDesc[0];
            AssignAttri(sPrefix, false, "A1152EvDesc", A1152EvDesc);
            A1150EvFecIni = T002V5_A1150EvFecIni[0];
            AssignAttri(sPrefix, false, "A1150EvFecIni", context.localUtil.Format(A1150EvFecIni, "99/99/99"));
            A1151EvFecFin = T002V5_A1151EvFecFin[0];
            AssignAttri(sPrefix, false, "A1151EvFecFin", context.localUtil.Format(A1151EvFecFin, "99/99/99"));
            A1153EvIngIni = T002V5_A1153EvIngIni[0];
            AssignAttri(sPrefix, false, "A1153EvIngIni", context.localUtil.Format(A1153EvIngIni, "99/99/99"));
            A1154EvIngFin = T002V5_A1154EvIngFin[0];
            AssignAttri(sPrefix, false, "A1154EvIngFin", context.localUtil.Format(A1154EvIngFin, "99/99/99"));
            A1155EvMetodo = T002V5_A1155EvMetodo[0];
            AssignAttri(sPrefix, false, "A1155EvMetodo", StringUtil.LTrimStr( (decimal)(A1155EvMetodo), 2, 0));
            A1195EvPublicar = T002V5_A1195EvPublicar[0];
            AssignAttri(sPrefix, false, "A1195EvPublicar", A1195EvPublicar);
            A1220EvIncObser = T002V5_A1220EvIncObser[0];
            AssignAttri(sPrefix, false, "A1220EvIncObser", StringUtil.Str( (decimal)(A1220EvIncObser), 1, 0));
            A1221EvIncPunto = T002V5_A1221EvIncPunto[0];
            AssignAttri(sPrefix, false, "A1221EvIncPunto", StringUtil.Str( (decimal)(A1221EvIncPunto), 1, 0));
            A1222EvIncRecom = T002V5_A1222EvIncRecom[0];
            AssignAttri(sPrefix, false, "A1222EvIncRecom", StringUtil.Str( (decimal)(A1222EvIncRecom), 1, 0));
            A1398EvCantMaxP = T002V5_A1398EvCantMaxP[0];
            AssignAttri(sPrefix, false, "A1398EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1398EvCantMaxP), 3, 0));
            A1399EvObsEvalu = T002V5_A1399EvObsEvalu[0];
            AssignAttri(sPrefix, false, "A1399EvObsEvalu", StringUtil.Str( (decimal)(A1399EvObsEvalu), 1, 0));
            A1400EvFecIngDO = T002V5_A1400EvFecIngDO[0];
            AssignAttri(sPrefix, false, "A1400EvFecIngDO", context.localUtil.Format(A1400EvFecIngDO, "99/99/99"));
            A1401EvFecIngHO = T002V5_A1401EvFecIngHO[0];
            AssignAttri(sPrefix, false, "A1401EvFecIngHO", context.localUtil.Format(A1401EvFecIngHO, "99/99/99"));
            A1403EvAutEDFec = T002V5_A1403EvAutEDFec[0];
            AssignAttri(sPrefix, false, "A1403EvAutEDFec", context.localUtil.Format(A1403EvAutEDFec, "99/99/99"));
            A1404EvAutEHFec = T002V5_A1404EvAutEHFec[0];
            AssignAttri(sPrefix, false, "A1404EvAutEHFec", context.localUtil.Format(A1404EvAutEHFec, "99/99/99"));
            A1378EEGId = T002V5_A1378EEGId[0];
            n1378EEGId = T002V5_n1378EEGId[0];
            AssignAttri(sPrefix, false, "A1378EEGId", StringUtil.LTrimStr( (decimal)(A1378EEGId), 4, 0));
            ZM2V101( -13) ;
         }
         pr_default.close(3);
         OnLoadActions2V101( ) ;
      }

      protected void OnLoadActions2V101( )
      {
      }

      protected void CheckExtendedTable2V101( )
      {
         nIsDirty_101 = 0;
         Gx_BScreen = 1;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         if ( ! ( (DateTime.MinValue==A1150EvFecIni) || ( DateTimeUtil.ResetTime ( A1150EvFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha inicio fuera de rango", "OutOfRange", 1, "EVFECINI");
            AnyError = 1;
            GX_FocusControl = edtEvFecIni_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1151EvFecFin) || ( DateTimeUtil.ResetTime ( A1151EvFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fin fuera de rango", "OutOfRange", 1, "EVFECFIN");
            AnyError = 1;
            GX_FocusControl = edtEvFecFin_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1153EvIngIni) || ( DateTimeUtil.ResetTime ( A1153EvIngIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha inicio de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGINI");
            AnyError = 1;
            GX_FocusControl = edtEvIngIni_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1154EvIngFin) || ( DateTimeUtil.ResetTime ( A1154EvIngFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fin de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGFIN");
            AnyError = 1;
            GX_FocusControl = edtEvIngFin_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T002V4 */
         pr_default.execute(2, new Object[] {n1378EEGId, A1378EEGId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            if ( ! ( (0==A1378EEGId) ) )
            {
               GX_msglist.addItem("No existe 'Escalas de evaluación global'.", "ForeignKeyNotFound", 1, "EEGID");
               AnyError = 1;
               GX_FocusControl = dynEEGId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(2);
         if ( ! ( (DateTime.MinValue==A1400EvFecIngDO) || ( DateTimeUtil.ResetTime ( A1400EvFecIngDO ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ingreso de observaciones del evaluado desde fuera de rango", "OutOfRange", 1, "EVFECINGDO");
            AnyError = 1;
            GX_FocusControl = edtEvFecIngDO_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1401EvFecIngHO) || ( DateTimeUtil.ResetTime ( A1401EvFecIngHO ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ingreso de observaciones del evaluado hasta fuera de rango", "OutOfRange", 1, "EVFECINGHO");
            AnyError = 1;
            GX_FocusControl = edtEvFecIngHO_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1403EvAutEDFec) || ( DateTimeUtil.ResetTime ( A1403EvAutEDFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Aut EDFec Ing fuera de rango", "OutOfRange", 1, "EVAUTEDFEC");
            AnyError = 1;
            GX_FocusControl = edtEvAutEDFec_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1404EvAutEHFec) || ( DateTimeUtil.ResetTime ( A1404EvAutEHFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Aut EHFec Ing fuera de rango", "OutOfRange", 1, "EVAUTEHFEC");
            AnyError = 1;
            GX_FocusControl = edtEvAutEHFec_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors2V101( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      protected void gxLoad_14( short A1378EEGId )
      {
         /* Using cursor T002V6 */
         pr_default.execute(4, new Object[] {n1378EEGId, A1378EEGId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( (0==A1378EEGId) ) )
            {
               GX_msglist.addItem("No existe 'Escalas de evaluación global'.", "ForeignKeyNotFound", 1, "EEGID");
               AnyError = 1;
               GX_FocusControl = dynEEGId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
          AddString( ","+"101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      protected void GetKey2V101( )
      {
         /* Using cursor T002V7 */
         pr_default.execute(5, new Object[] {A1148EvId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound101 = 1;
         }
         else
         {
            RcdFound101 = 0;
         }
         pr_default.close(5);
      }
   }
}
