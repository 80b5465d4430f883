/*
 * Sets up the page when it starts by copying the incoming date range and FunId into screen
 * variables and loading settings through pparln40, pparlc, pparlf and pleeultliq. It then shows,
 * hides or disables controls based on the mode in AV103Modo, the global record from get_sdtglobal,
 * the session and AV53EsSupervisor. Each value is pushed to the page with AssignAttri or
 * AssignProp, and several also get a hidden field holding a signed token of their formatted value.
 * Unless the mode is "INS", S112 runs early, and it can stop the rest of the setup through
 * returnInSub.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E194J2( )
      {
         /* Start Routine */
         returnInSub = false;
         // AV33SdtGlobal is read later for the FunId used by the cursor and for the permission
         // string whose characters 20 and 21 are checked.
         new get_sdtglobal(context ).execute( out  AV33SdtGlobal) ;
         // The parameters are copied into screen variables so the page shows and edits its own
         // copies; dates are shown in the "99/99/99" format.
         AV56FecDesde = AV108pFecDesde;
         AssignAttri("", false, "AV56FecDesde", context.localUtil.Format(AV56FecDesde, "99/99/99"));
         AV58FecHasta = AV109pFecHasta;
         AssignAttri("", false, "AV58FecHasta", context.localUtil.Format(AV58FecHasta, "99/99/99"));
         AV62FunId = AV110pFunId;
         AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( AV62FunId, 9, 0));
         // The GXt temporaries are passed by ref and may be changed by the callee, so they are
         // reset to the lookup keys right before each call.
         GXt_char1 = "MARCAS";
         GXt_char2 = "FunAId";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV131FunAId) ;
         AssignAttri("", false, "AV131FunAId", StringUtil.LTrimStr( AV131FunAId, 4, 0));
         // The signed token is computed from the value formatted as "ZZZ9", so the same format is
         // needed wherever the value is checked against it.
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( AV131FunAId, "ZZZ9"), context));
         // Every mode except "INS" runs S112 first, and if S112 sets returnInSub, none of the
         // later lookups or visibility rules are applied.
         if ( StringUtil.StrCmp(AV103Modo, "INS") != 0 )
         {
            S112 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         // Reuses the same temporaries with the order swapped; only the values just assigned
         // matter, because they are passed fresh by ref.
         GXt_char2 = "SincroAuto";
         GXt_char1 = "Mar";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV118Sincro) ;
         AssignAttri("", false, "AV118Sincro", AV118Sincro);
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118Sincro, "")), context));
         GXt_char4 = "SincroAuto";
         GXt_char5 = "Hay";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV67Hay) ;
         AssignAttri("", false, "AV67Hay", AV67Hay);
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Hay, "")), context));
         GXt_char7 = "MARCAS";
         GXt_char8 = "CENTROCO";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV105PermitirCentroDeCosto) ;
         AssignAttri("", false, "AV105PermitirCentroDeCosto", StringUtil.Str( AV105PermitirCentroDeCosto, 1, 0));
         // The looked-up number is used directly as the visibility value, so 0 hides the column
         // and 1 shows it.
         edtavCroccid_Visible = AV105PermitirCentroDeCosto;
         AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( edtavCroccid_Visible, 5, 0), !bGXsfl_58_Refreshing);
         GXt_char8 = "MARCAS";
         GXt_char7 = "FCIERRE";
         GXt_int9 = 0;
         new pparlf(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV57FechaCierre) ;
         AssignAttri("", false, "AV57FechaCierre", context.localUtil.Format(AV57FechaCierre, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV57FechaCierre, context));
         // Only AV120Ultliq is published to the page here; the other outputs are filled but not
         // used in this routine.
         new pleeultliq(context ).execute(  "", out  AV7HLCorLiq, out  AV12HLTLId, out  AV11HLTLDesc, out  AV120Ultliq, out  AV9HLDesc, out  AV8HLCoti, out  AV10HLPendiente, out  AV129hlfecpago, out  AV130hlfchre) ;
         AssignAttri("", false, "AV120Ultliq", context.localUtil.Format(AV120Ultliq, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV120Ultliq, context));
         // Display mode turns the page read-only: it sets a consult caption and hides every
         // editing button and the back button, but leaves the day-step buttons visible.
         if ( StringUtil.StrCmp(AV103Modo, "DSP") == 0 )
         {
            grpGrouptitulo_Caption = "Consultar marcas";
            AssignProp("", false, grpGrouptitulo_Internalname, "Caption", grpGrouptitulo_Caption, true);
            Form.Caption = grpGrouptitulo_Caption;
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            edtavBtnmodificarmarcas_Visible = 0;
            AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( edtavBtnmodificarmarcas_Visible, 5, 0), !bGXsfl_58_Refreshing);
            edtavBtncopiar_Visible = 0;
            AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( edtavBtncopiar_Visible, 5, 0), !bGXsfl_58_Refreshing);
            edtavBtnpegar_Visible = 0;
            AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( edtavBtnpegar_Visible, 5, 0), !bGXsfl_58_Refreshing);
            edtavBtnmodificarcrono_Visible = 0;
            AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( edtavBtnmodificarcrono_Visible, 5, 0), !bGXsfl_58_Refreshing);
            edtavBtnagregarjornada_Visible = 0;
            AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( edtavBtnagregarjornada_Visible, 5, 0), !bGXsfl_58_Refreshing);
            edtavBtneliminarjornada_Visible = 0;
            AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( edtavBtneliminarjornada_Visible, 5, 0), !bGXsfl_58_Refreshing);
            bttBtnvolver_Visible = 0;
            AssignProp("", false, bttBtnvolver_Internalname, "Visible", StringUtil.LTrimStr( bttBtnvolver_Visible, 5, 0), true);
         }
         else
         {
            // In the other modes the day-step buttons are hidden, and the add and delete buttons
            // follow a looked-up flag.
            bttBtnsumadias_Visible = 0;
            AssignProp("", false, bttBtnsumadias_Internalname, "Visible", StringUtil.LTrimStr( bttBtnsumadias_Visible, 5, 0), true);
            bttBtnrestadias_Visible = 0;
            AssignProp("", false, bttBtnrestadias_Internalname, "Visible", StringUtil.LTrimStr( bttBtnrestadias_Visible, 5, 0), true);
            GXt_char8 = "MARCAS";
            GXt_char7 = "MULTJOR";
            GXt_int9 = 0;
            new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV82JornadaMultiple) ;
            AssignAttri("", false, "AV82JornadaMultiple", StringUtil.Str( AV82JornadaMultiple, 1, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( AV82JornadaMultiple, "9"), context));
            // For example, a AV82JornadaMultiple of 1 shows both the add and delete buttons, and 0
            // hides both.
            edtavBtnagregarjornada_Visible = AV82JornadaMultiple;
            AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( edtavBtnagregarjornada_Visible, 5, 0), !bGXsfl_58_Refreshing);
            edtavBtneliminarjornada_Visible = AV82JornadaMultiple;
            AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( edtavBtneliminarjornada_Visible, 5, 0), !bGXsfl_58_Refreshing);
            /* Using cursor H004J2 */
            pr_default.execute(0, new Object[] {AV33SdtGlobal.gxTpr_Funid});
            // Status 101 ends the loop when no row is found, and the break below limits it to the
            // first row, so at most one row is checked. If there is no row, nothing is hidden and
            // no warning is shown.
            while ( pr_default.getStatus(0) != 101 )
            {
               A81FunId = H004J2_A81FunId[0];
               A1108FunSModMar = H004J2_A1108FunSModMar[0];
               n1108FunSModMar = H004J2_n1108FunSModMar[0];
               // A FunSModMar of 0 on the current user's row adds a warning and hides the modify,
               // copy and paste buttons, while the add and delete buttons keep their state.
               if ( A1108FunSModMar == 0 )
               {
                  GX_msglist.addItem("Aviso: No tiene permitido modificar marcas.");
                  edtavBtnmodificarmarcas_Visible = 0;
                  AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( edtavBtnmodificarmarcas_Visible, 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtncopiar_Visible = 0;
                  AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( edtavBtncopiar_Visible, 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnpegar_Visible = 0;
                  AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( edtavBtnpegar_Visible, 5, 0), !bGXsfl_58_Refreshing);
               }
               /* Exiting from a For First loop. */
               break;
            }
            // The cursor is closed whether or not a row was read.
            pr_default.close(0);
         }
         // The errors-and-warnings list is hidden only when character 20 of the permission string
         // is "N" and the user is not a supervisor, so supervisors always keep it.
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV33SdtGlobal.gxTpr_Permisosag, 20, 1), "N") == 0 ) && ( StringUtil.StrCmp(AV53EsSupervisor, "S") != 0 ) )
         {
            edtavLsterroresavisos_Visible = 0;
            AssignProp("", false, edtavLsterroresavisos_Internalname, "Visible", StringUtil.LTrimStr( edtavLsterroresavisos_Visible, 5, 0), !bGXsfl_58_Refreshing);
         }
         // Character 21 set to "N" disables the observation field for every user, with no
         // supervisor exception.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV33SdtGlobal.gxTpr_Permisosag, 21, 1), "N") == 0 )
         {
            edtavMarobs2_Enabled = 0;
            AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( edtavMarobs2_Enabled, 5, 0), !bGXsfl_58_Refreshing);
         }
         // A session value of "MenuBar" locks the FunId field and hides both employee lookup
         // images.
         AV140PantallaDesde = AV141WebSession.Get("OrigenMarcas");
         if ( StringUtil.StrCmp(AV140PantallaDesde, "MenuBar") == 0 )
         {
            edtavFunid_Enabled = 0;
            AssignProp("", false, edtavFunid_Internalname, "Enabled", StringUtil.LTrimStr( edtavFunid_Enabled, 5, 0), true);
            imgImgbuscafuncionario_Visible = 0;
            AssignProp("", false, imgImgbuscafuncionario_Internalname, "Visible", StringUtil.LTrimStr( imgImgbuscafuncionario_Visible, 5, 0), true);
            imgImgcargafun_Visible = 0;
            AssignProp("", false, imgImgcargafun_Internalname, "Visible", StringUtil.LTrimStr( imgImgcargafun_Visible, 5, 0), true);
         }
         // The origin is cleared once it is read, so later visits that don't set it again will not
         // inherit the locked state.
         AV141WebSession.Set("OrigenMarcas", "");
         // Supervisors see the checkbox with its value restored from the session key
         // "Flt_Req_Sup_Fun_AG". Other users have it hidden, and AV148ReqSup keeps its current
         // value.
         if ( StringUtil.StrCmp(AV53EsSupervisor, "S") == 0 )
         {
            chkavReqsup.Visible = 1;
            AssignProp("", false, chkavReqsup_Internalname, "Visible", StringUtil.LTrimStr( chkavReqsup.Visible, 5, 0), true);
            AV148ReqSup = AV141WebSession.Get("Flt_Req_Sup_Fun_AG");
            AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
         }
         else
         {
            chkavReqsup.Visible = 0;
            AssignProp("", false, chkavReqsup_Internalname, "Visible", StringUtil.LTrimStr( chkavReqsup.Visible, 5, 0), true);
         }
      }

   }

}
