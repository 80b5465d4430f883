/*
 * Prepares and validates a web form for a schedule record read through pleecronograma. In display
 * or delete mode the attribute fields are disabled, and display mode also hides the Enter button.
 * CONFIRM_0X0 runs the before-validate step and then either the delete checks or the
 * extended-table check, and marks the record confirmed only if no error was raised. E130X2 runs at
 * start: it copies the incoming p-prefixed values into working variables and reads the schedule.
 * It then sets captions, visibility and an audit description, depending on whether the record's
 * Tipocronograma is "F". Each changed variable or property is sent to the client with AssignAttri
 * or AssignProp, and some values also get a signed token in a hidden field.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Web.Security;
using GeneXus.Web.WorkWith;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// In display mode the Enter button is hidden, and in display or delete mode
      /// DisableAttributes0X93 runs. After that, in every mode, the current Enabled flag of each
      /// variable field is pushed to the client; this method does not change those flags, it only
      /// resends them.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            // Only display mode hides Enter; in delete mode the button stays visible while the
            // attributes are still disabled.
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               // LTrimStr with width 5 and no decimals turns the 0/1 flag into text, so 0 is sent
               // as "0".
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0X93( ) ;
         }
         // These properties are sent whatever the mode, so fields enabled or disabled elsewhere
         // reach the client here.
         AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Enabled), 5, 0), true);
         AssignProp("", false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrofunid_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrofunapenom_Enabled), 5, 0), true);
         AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), true);
         AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), true);
         AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), true);
         AssignProp("", false, edtavHmdescc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdescc_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1c_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1c_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2c_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2c_Enabled), 5, 0), true);
         AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), true);
         AssignProp("", false, edtavTipoobscod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTipoobscod_Enabled), 5, 0), true);
         AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), true);
         AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), true);
         AssignProp("", false, edtavCroccdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Enabled), 5, 0), true);
         AssignProp("", false, edtavCroccidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccidc_Enabled), 5, 0), true);
      }

      /// <summary>
      /// A message is added only when the record is already confirmed and no error is pending:
      /// GXM_confdelete in delete mode, GXM_mustconfirm otherwise.
      /// </summary>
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

      /// <summary>
      /// The branch taken depends on the mode. Delete mode runs OnDeleteControls0X93, and every
      /// other mode runs the extended-table check and then closes its cursors. The delete branch
      /// never calls CloseExtendedTableCursors0X93.
      /// </summary>
      protected void CONFIRM_0X0( )
      {
         BeforeValidate0X93( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0X93( ) ;
            }
            else
            {
               CheckExtendedTable0X93( ) ;
               CloseExtendedTableCursors0X93( ) ;
            }
         }
         // This check is repeated after the branch so that an error raised by either branch also
         // blocks confirmation.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            // IsConfirmed is sent to the client as text of width 4, so 1 becomes "1".
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption0X0( )
      {
      }

      /// <summary>
      /// Start event. It fills working variables from the p-prefixed values and resolves AV17GHId.
      /// It reads the schedule once to get the observations, then branches on Tipocronograma. The
      /// schedule is read again with a different fourth argument, and the C-suffixed fields are
      /// filled from that second read. Next come the split-shift and AV56PermitirCentroDeCosto
      /// settings from pparln40. S112 runs after that and may end the event early.
      /// </summary>
      protected void E130X2( )
      {
         /* Start Coding for 'E13' */
         returnInSub = false;
         // In this method AV74SdtGlobal is read only for one character of gxTpr_Permisosag, in the
         // "F" branch.
         new get_sdtglobal(context ).execute( out  AV74SdtGlobal) ;
         AV18HMId = AV58pHMId;
         AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
         // AV46HMIdAnt holds a copy of the starting AV18HMId; nothing else in this method reads
         // it.
         AV46HMIdAnt = AV18HMId;
         AssignAttri("", false, "AV46HMIdAnt", StringUtil.LTrimStr( (decimal)(AV46HMIdAnt), 4, 0));
         AV11CroHIng1 = AV51pCroHIng1;
         // Decimal values are formatted with width 5 and 2 decimals, so 8.5 is sent as "8.50".
         AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
         AV13CroHSal1 = AV53pCroHSal1;
         AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
         AV12CroHIng2 = AV52pCroHIng2;
         AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
         AV14CroHSal2 = AV54pCroHSal2;
         AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
         AV15CroHsExtras = AV55pCroHsExtras;
         AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
         AV24CroCCId = AV50pCroCCId;
         AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
         // Both arguments are passed by ref, so AV17GHId and AV43GHDesc may come back changed. The
         // call must stay before pleecronograma, which uses the returned AV17GHId.
         new pgetdesturno(context ).execute( ref  AV17GHId, ref  AV43GHDesc) ;
         AssignAttri("", false, "AV17GHId", AV17GHId);
         // The token is computed over AV17GHId formatted with "@!" and right-trimmed.
         GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), context));
         AssignAttri("", false, "AV43GHDesc", AV43GHDesc);
         // This first read passes 0 as the fourth argument. Only Croobservaciones, Tipoobscod and
         // AV39Encontro are used from it before AV19SDTCronograma is read again in one of the
         // branches below.
         new pleecronograma(context ).execute(  AV9CroFunId,  AV17GHId,  AV8CroFecha,  0,  AV16CroNroJornada, out  AV19SDTCronograma, out  AV39Encontro) ;
         AssignAttri("", false, "AV39Encontro", AV39Encontro);
         AV72CroObservaciones = AV19SDTCronograma.gxTpr_Croobservaciones;
         AssignAttri("", false, "AV72CroObservaciones", AV72CroObservaciones);
         AV76TipoObsCod = AV19SDTCronograma.gxTpr_Tipoobscod;
         AssignAttri("", false, "AV76TipoObsCod", AV76TipoObsCod);
         // AV75ACroObservaciones and AV80ATipoObsCod keep the values as loaded, each with its own
         // signed token. They stay separate from the editable AV72CroObservaciones and
         // AV76TipoObsCod.
         AV75ACroObservaciones = AV72CroObservaciones;
         AssignAttri("", false, "AV75ACroObservaciones", AV75ACroObservaciones);
         GxWebStd.gx_hidden_field( context, "gxhash_vACROOBSERVACIONES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75ACroObservaciones, "")), context));
         AV80ATipoObsCod = AV76TipoObsCod;
         AssignAttri("", false, "AV80ATipoObsCod", AV80ATipoObsCod);
         GxWebStd.gx_hidden_field( context, "gxhash_vATIPOOBSCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV80ATipoObsCod, "")), context));
         // Records whose Tipocronograma is exactly "F" take this branch; any other value,
         // including empty, takes the else branch.
         if ( StringUtil.StrCmp(AV19SDTCronograma.gxTpr_Tipocronograma, "F") == 0 )
         {
            // When the single character at position 21 of gxTpr_Permisosag is "N", the
            // observations label and the image are hidden and the text field is disabled. In the
            // else branch below, the same field is hidden instead of disabled.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV74SdtGlobal.gxTpr_Permisosag, 21, 1), "N") == 0 )
            {
               lblTb_observaciones_Visible = 0;
               AssignProp("", false, lblTb_observaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Visible), 5, 0), true);
               edtavCroobservaciones_Enabled = 0;
               AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), true);
               imgImgseltipoobs_Visible = 0;
               AssignProp("", false, imgImgseltipoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgseltipoobs_Visible), 5, 0), true);
            }
            Form.Caption = "Cronograma del funcionario";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            lblTbtipocrono_Caption = "Cronograma del funcionario";
            AssignProp("", false, lblTbtipocrono_Internalname, "Caption", lblTbtipocrono_Caption, true);
            lblTbhdiashab_Caption = "Cronograma del turno";
            AssignProp("", false, lblTbhdiashab_Internalname, "Caption", lblTbhdiashab_Caption, true);
            new pleefuncio(context ).execute(  AV9CroFunId, out  AV27CroFunApeNom) ;
            AssignAttri("", false, "AV27CroFunApeNom", AV27CroFunApeNom);
            // The prefix depends on AV63modo. If AV63modo is neither "INS" nor "UPD",
            // AV7AudDescripcion keeps whatever it held before, and the details below are appended
            // to that.
            if ( StringUtil.StrCmp(AV63modo, "INS") == 0 )
            {
               AV7AudDescripcion = "Agrega cronograma del funcionario. ";
               AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            }
            else if ( StringUtil.StrCmp(AV63modo, "UPD") == 0 )
            {
               AV7AudDescripcion = "Modifica cronograma del funcionario. ";
               AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            }
            // Str with width 10 is trimmed, so AV9CroFunId 125 gives "Funcionario=125". AV17GHId
            // itself is not trimmed. With AV17GHId "T1" and description "D", the text ends with ",
            // Turno=T1 D". The token is re-signed because the value changed.
            AV7AudDescripcion = AV7AudDescripcion+"Funcionario="+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CroFunId), 10, 0))+" "+StringUtil.Trim( AV27CroFunApeNom)+", Turno="+AV17GHId+" "+StringUtil.Trim( AV43GHDesc);
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            // The second read passes 1. It replaces AV19SDTCronograma and AV39Encontro, which the
            // code after the branch reads.
            new pleecronograma(context ).execute(  AV9CroFunId,  AV17GHId,  AV8CroFecha,  1,  AV16CroNroJornada, out  AV19SDTCronograma, out  AV39Encontro) ;
            AssignAttri("", false, "AV39Encontro", AV39Encontro);
         }
         else
         {
            // The observations label, field and image are hidden only when both the observation
            // text and AV76TipoObsCod are empty after right-trimming.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV72CroObservaciones)) && String.IsNullOrEmpty(StringUtil.RTrim( AV76TipoObsCod)) )
            {
               lblTb_observaciones_Visible = 0;
               AssignProp("", false, lblTb_observaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Visible), 5, 0), true);
               edtavCroobservaciones_Visible = 0;
               AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), true);
               imgImgseltipoobs_Visible = 0;
               AssignProp("", false, imgImgseltipoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgseltipoobs_Visible), 5, 0), true);
            }
            Form.Caption = "Cronograma del turno del funcionario";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            lblTbtipocrono_Caption = "Cronograma del turno del funcionario";
            AssignProp("", false, lblTbtipocrono_Internalname, "Caption", lblTbtipocrono_Caption, true);
            lblTbhdiashab_Caption = "Horario días hábiles";
            AssignProp("", false, lblTbhdiashab_Internalname, "Caption", lblTbhdiashab_Caption, true);
            // Outside the "F" case, the funcionario label and both funcionario fields are hidden.
            lblTbfunc_Visible = 0;
            AssignProp("", false, lblTbfunc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbfunc_Visible), 5, 0), true);
            edtavCrofunid_Visible = 0;
            AssignProp("", false, edtavCrofunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrofunid_Visible), 5, 0), true);
            edtavCrofunapenom_Visible = 0;
            AssignProp("", false, edtavCrofunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrofunapenom_Visible), 5, 0), true);
            if ( StringUtil.StrCmp(AV63modo, "INS") == 0 )
            {
               AV7AudDescripcion = "Agrega cronograma del turno del funcionario. ";
               AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            }
            else if ( StringUtil.StrCmp(AV63modo, "UPD") == 0 )
            {
               AV7AudDescripcion = "Modifica cronograma del turno del funcionario. ";
               AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
               GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            }
            new pleefuncio(context ).execute(  AV9CroFunId, out  AV27CroFunApeNom) ;
            AssignAttri("", false, "AV27CroFunApeNom", AV27CroFunApeNom);
            // The format differs from the "F" branch: "Funcionario =" and "Turno = " with spaces,
            // and " - " before the description. For example, the text can end with ", Turno = T1 -
            // D".
            AV7AudDescripcion = AV7AudDescripcion+"Funcionario ="+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CroFunId), 10, 0))+" "+StringUtil.Trim( AV27CroFunApeNom)+", Turno = "+AV17GHId+" - "+StringUtil.Trim( AV43GHDesc);
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            // The read passes 2. When AV39Encontro is not "S", lblTbhdiashab is hidden here and
            // again in the not-found branch below.
            new pleecronograma(context ).execute(  AV9CroFunId,  AV17GHId,  AV8CroFecha,  2,  AV16CroNroJornada, out  AV19SDTCronograma, out  AV39Encontro) ;
            AssignAttri("", false, "AV39Encontro", AV39Encontro);
            if ( StringUtil.StrCmp(AV39Encontro, "S") != 0 )
            {
               lblTbhdiashab_Visible = 0;
               AssignProp("", false, lblTbhdiashab_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbhdiashab_Visible), 5, 0), true);
            }
         }
         // The C-suffixed variables are filled only when the last read set AV39Encontro to "S". If
         // it did not, they keep their previous values, and the split-shift check below reads
         // those values.
         if ( StringUtil.StrCmp(AV39Encontro, "S") == 0 )
         {
            AV47HMIdC = AV19SDTCronograma.gxTpr_Hmid;
            AssignAttri("", false, "AV47HMIdC", StringUtil.LTrimStr( (decimal)(AV47HMIdC), 4, 0));
            AV45HMDescC = AV19SDTCronograma.gxTpr_Hmdesc;
            AssignAttri("", false, "AV45HMDescC", AV45HMDescC);
            AV29CroHIng1C = AV19SDTCronograma.gxTpr_Hmhing1;
            AssignAttri("", false, "AV29CroHIng1C", StringUtil.LTrimStr( AV29CroHIng1C, 5, 2));
            AV33CroHSal1C = AV19SDTCronograma.gxTpr_Hmhsal1;
            AssignAttri("", false, "AV33CroHSal1C", StringUtil.LTrimStr( AV33CroHSal1C, 5, 2));
            AV31CroHIng2C = AV19SDTCronograma.gxTpr_Hmhing2;
            AssignAttri("", false, "AV31CroHIng2C", StringUtil.LTrimStr( AV31CroHIng2C, 5, 2));
            AV35CroHSal2C = AV19SDTCronograma.gxTpr_Hmhsal2;
            AssignAttri("", false, "AV35CroHSal2C", StringUtil.LTrimStr( AV35CroHSal2C, 5, 2));
            AV37CroHsExtrasC = AV19SDTCronograma.gxTpr_Hmhsextrasaut;
            AssignAttri("", false, "AV37CroHsExtrasC", StringUtil.LTrimStr( AV37CroHsExtrasC, 5, 2));
            AV25CroCCIdC = AV19SDTCronograma.gxTpr_Croccid;
            AssignAttri("", false, "AV25CroCCIdC", AV25CroCCIdC);
         }
         else
         {
            // When nothing was found, the C-suffixed fields and bttBtnrestc are hidden together.
            lblTbhdiashab_Visible = 0;
            AssignProp("", false, lblTbhdiashab_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbhdiashab_Visible), 5, 0), true);
            edtavHmidc_Visible = 0;
            AssignProp("", false, edtavHmidc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmidc_Visible), 5, 0), true);
            edtavHmdescc_Visible = 0;
            AssignProp("", false, edtavHmdescc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmdescc_Visible), 5, 0), true);
            edtavCrohing1c_Visible = 0;
            AssignProp("", false, edtavCrohing1c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing1c_Visible), 5, 0), true);
            edtavCrohsal1c_Visible = 0;
            AssignProp("", false, edtavCrohsal1c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal1c_Visible), 5, 0), true);
            edtavCrohing2c_Visible = 0;
            AssignProp("", false, edtavCrohing2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing2c_Visible), 5, 0), true);
            edtavCrohsal2c_Visible = 0;
            AssignProp("", false, edtavCrohsal2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal2c_Visible), 5, 0), true);
            edtavCrohsextrasc_Visible = 0;
            AssignProp("", false, edtavCrohsextrasc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Visible), 5, 0), true);
            bttBtnrestc_Visible = 0;
            AssignProp("", false, bttBtnrestc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrestc_Visible), 5, 0), true);
         }
         // The GXt_ temporaries are passed by ref and may be changed by pparln40, so they are set
         // to literal values right before each call.
         GXt_char1 = "MARCAS";
         GXt_char2 = "HORARIOPAR";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV57PermitirHorariosPartidos) ;
         AssignAttri("", false, "AV57PermitirHorariosPartidos", StringUtil.Str( (decimal)(AV57PermitirHorariosPartidos), 1, 0));
         AV49ocultaSegundaJornada = false;
         AssignAttri("", false, "AV49ocultaSegundaJornada", AV49ocultaSegundaJornada);
         // The flag is set to false and signed first, so it carries a valid token even when the
         // condition below does not hold.
         GxWebStd.gx_hidden_field( context, "gxhash_vOCULTASEGUNDAJORNADA", GetSecureSignedToken( "", AV49ocultaSegundaJornada, context));
         // The second-period fields are hidden only when AV57PermitirHorariosPartidos is 0 and all
         // four second-period times are 0. For example, with AV57 = 0 but AV12CroHIng2 = 14.00,
         // the fields stay visible.
         if ( ( AV57PermitirHorariosPartidos == 0 ) && ( (0==AV12CroHIng2) ) && ( (0==AV14CroHSal2) ) && ( (0==AV31CroHIng2C) ) && ( (0==AV35CroHSal2C) ) )
         {
            AV49ocultaSegundaJornada = true;
            AssignAttri("", false, "AV49ocultaSegundaJornada", AV49ocultaSegundaJornada);
            GxWebStd.gx_hidden_field( context, "gxhash_vOCULTASEGUNDAJORNADA", GetSecureSignedToken( "", AV49ocultaSegundaJornada, context));
            lblTbent2_Visible = 0;
            AssignProp("", false, lblTbent2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbent2_Visible), 5, 0), true);
            lblTbsal2_Visible = 0;
            AssignProp("", false, lblTbsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbsal2_Visible), 5, 0), true);
            edtavCrohing2_Visible = 0;
            AssignProp("", false, edtavCrohing2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Visible), 5, 0), true);
            edtavCrohsal2_Visible = 0;
            AssignProp("", false, edtavCrohsal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Visible), 5, 0), true);
            edtavCrohing2c_Visible = 0;
            AssignProp("", false, edtavCrohing2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing2c_Visible), 5, 0), true);
            edtavCrohsal2c_Visible = 0;
            AssignProp("", false, edtavCrohsal2c_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal2c_Visible), 5, 0), true);
         }
         // The same temporaries are reused with their roles swapped, so both are set again before
         // the call.
         GXt_char2 = "MARCAS";
         GXt_char1 = "CENTROCO";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV56PermitirCentroDeCosto) ;
         AssignAttri("", false, "AV56PermitirCentroDeCosto", StringUtil.Str( (decimal)(AV56PermitirCentroDeCosto), 1, 0));
         // The returned AV56PermitirCentroDeCosto is assigned directly as the Visible value of the
         // Croccid and Croccdesc fields and of lblTbccostos, so 0 hides all three.
         edtavCroccid_Visible = AV56PermitirCentroDeCosto;
         AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), true);
         edtavCroccdesc_Visible = AV56PermitirCentroDeCosto;
         AssignProp("", false, edtavCroccdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Visible), 5, 0), true);
         lblTbccostos_Visible = AV56PermitirCentroDeCosto;
         AssignProp("", false, lblTbccostos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbccostos_Visible), 5, 0), true);
         // If S112 sets returnInSub, the event returns here, and the jornada visibility,
         // AV22cambioAlgo reset and observation-type load below do not run.
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // AV48JornadaMultiple is not assigned in this method. Its current value is used as the
         // Visible value of the jornada label and the CroNroJorn field.
         lblTbjornada_Visible = AV48JornadaMultiple;
         AssignProp("", false, lblTbjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbjornada_Visible), 5, 0), true);
         edtCroNroJorn_Visible = AV48JornadaMultiple;
         AssignProp("", false, edtCroNroJorn_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCroNroJorn_Visible), 5, 0), true);
         AV22cambioAlgo = false;
         AssignAttri("", false, "AV22cambioAlgo", AV22cambioAlgo);
         // The Tipoobscod field is hidden at start in every case, whatever the branches above did.
         edtavTipoobscod_Visible = 0;
         AssignProp("", false, edtavTipoobscod_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTipoobscod_Visible), 5, 0), true);
         // AV78SoloActivos is set to true and signed, and then passed as the second argument to
         // dptiposobservacion.
         AV78SoloActivos = true;
         AssignAttri("", false, "AV78SoloActivos", AV78SoloActivos);
         GxWebStd.gx_hidden_field( context, "gxhash_vSOLOACTIVOS", GetSecureSignedToken( "", AV78SoloActivos, context));
         // The collection goes through a temporary because the out argument replaces it; the
         // result is then copied back into AV79SDT_TiposObservacion.
         GXt_objcol_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item4 = AV79SDT_TiposObservacion;
         new dptiposobservacion(context ).execute(  AV76TipoObsCod,  AV78SoloActivos, out  GXt_objcol_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item4) ;
         AV79SDT_TiposObservacion = GXt_objcol_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item4;
         // An empty observation-type list hides the selection image, even when the branches above
         // left it visible.
         if ( AV79SDT_TiposObservacion.Count == 0 )
         {
            imgImgseltipoobs_Visible = 0;
            AssignProp("", false, imgImgseltipoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgseltipoobs_Visible), 5, 0), true);
         }
         /* End Coding for 'E13' */
      }

   }
}
