/*
 * Prepares the controls of a partial web page class. init_web_controls configures two checkboxes
 * and one combo box, setting their names, captions, checked values and items. It then pushes a
 * caption and a variable value to the client through AssignProp and AssignAttri.
 * init_default_properties assigns a fixed identifier string to each edit field, button, label,
 * image, table, the form and the grid. The AssignProp calls in init_web_controls address controls
 * through these _Internalname fields, so those fields must already hold their strings when
 * init_web_controls runs.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing.Imaging;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.WebControls;
   public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets control metadata that does not depend on data, then normalizes the two values tied to
      /// these controls: AV85par and the Hmreddpt field of AV32SDTCronograma.
      /// </summary>
      protected void init_web_controls( )
      {
         // Keep this name equal to chkavPar_Internalname, which init_default_properties sets to
         // the same "vPAR".
         chkavPar.Name = "vPAR";
         chkavPar.WebTags = "";
         chkavPar.Caption = "";
         // The caption is sent under the control's internal name, not its Name, so it reaches the
         // client only if chkavPar_Internalname is already assigned.
         AssignProp("", false, chkavPar_Internalname, "TitleCaption", chkavPar.Caption, true);
         // This checkbox uses the text "false" as its checked value, unlike the "1" used by
         // CTLHMHSEXTCUMPLIO below, so the two checkboxes report their state with different
         // strings.
         chkavPar.CheckedValue = "false";
         // Converts AV85par to its string form and back to a boolean, so a true value stays true
         // and a false value stays false. AssignAttri then publishes the result under the name
         // "AV85par".
         AV85par = StringUtil.StrToBool( StringUtil.BoolToStr( AV85par));
         AssignAttri("", false, "AV85par", AV85par);
         // This checkbox carries a visible caption, and that caption is sent to the client through
         // its internal name just below.
         chkavCtlhmhsextcumplio.Name = "CTLHMHSEXTCUMPLIO";
         chkavCtlhmhsextcumplio.WebTags = "";
         chkavCtlhmhsextcumplio.Caption = "Solo si cumplió el horario";
         AssignProp("", false, chkavCtlhmhsextcumplio_Internalname, "TitleCaption", chkavCtlhmhsextcumplio.Caption, true);
         chkavCtlhmhsextcumplio.CheckedValue = "1";
         // The combo offers three codes, "0", "5" and "9", each with a display text. Its selected
         // value is stored in the Hmreddpt field of AV32SDTCronograma.
         cmbavCtlhmreddpt.Name = "CTLHMREDDPT";
         cmbavCtlhmreddpt.WebTags = "";
         cmbavCtlhmreddpt.addItem("0", "Defecto", 0);
         cmbavCtlhmreddpt.addItem("5", "Exceso/Defecto", 0);
         cmbavCtlhmreddpt.addItem("9", "Exceso", 0);
         // Three items are added just above, so this condition holds whenever this method runs.
         if ( cmbavCtlhmreddpt.ItemCount > 0 )
         {
            // Formats Hmreddpt as text one digit wide with no decimals and trims it. getValidValue
            // then checks it against the combo's items, Val parses it with "." as the decimal
            // point, and the result is cast back to short. For example, 5 becomes "5", matches the
            // "Exceso/Defecto" item, and stays 5.
            AV32SDTCronograma.gxTpr_Hmreddpt = (short)(NumberUtil.Val( cmbavCtlhmreddpt.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), 1, 0))), "."));
         }
      }

      /// <summary>
      /// The strings assigned here are the identifiers that AssignProp and similar calls use to
      /// address each control on the client, so renaming one changes which element those calls
      /// target.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTbtitulo_Internalname = "TBTITULO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavFecdesde_Internalname = "vFECDESDE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavFechasta_Internalname = "vFECHASTA";
         bttBtnrestadias_Internalname = "BTNRESTADIAS";
         bttBtnagregadias_Internalname = "BTNAGREGADIAS";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavFunid_Internalname = "vFUNID";
         imgImgbuscafuncionario_Internalname = "IMGBUSCAFUNCIONARIO";
         imgImgcargafun_Internalname = "IMGCARGAFUN";
         edtavFunapenom_Internalname = "vFUNAPENOM";
         lblTxt_turno_Internalname = "TXT_TURNO";
         edtavGhid_Internalname = "vGHID";
         edtavGhdesc_Internalname = "vGHDESC";
         tblTable1_Internalname = "TABLE1";
         edtavMarfechastr_Internalname = "vMARFECHASTR";
         edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA";
         edtavMarhing1_Internalname = "vMARHING1";
         edtavMarhing1str_Internalname = "vMARHING1STR";
         edtavMarhsal1_Internalname = "vMARHSAL1";
         edtavMarhsal1str_Internalname = "vMARHSAL1STR";
         edtavMarhing2_Internalname = "vMARHING2";
         edtavMarhing2str_Internalname = "vMARHING2STR";
         edtavMarhsal2_Internalname = "vMARHSAL2";
         edtavMarhsal2str_Internalname = "vMARHSAL2STR";
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS";
         edtavBtncopiar_Internalname = "vBTNCOPIAR";
         edtavBtnpegar_Internalname = "vBTNPEGAR";
         edtavHmid_Internalname = "vHMID";
         edtavHmdesc_Internalname = "vHMDESC";
         edtavHmhing1_Internalname = "vHMHING1";
         edtavHmhing1str_Internalname = "vHMHING1STR";
         edtavHmhsal1_Internalname = "vHMHSAL1";
         edtavHmhsal1str_Internalname = "vHMHSAL1STR";
         edtavHmhing2_Internalname = "vHMHING2";
         edtavHmhing2str_Internalname = "vHMHING2STR";
         edtavHmhsal2_Internalname = "vHMHSAL2";
         edtavHmhsal2str_Internalname = "vHMHSAL2STR";
         edtavCrohsextras_Internalname = "vCROHSEXTRAS";
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR";
         edtavCroccid_Internalname = "vCROCCID";
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO";
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA";
         edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA";
         edtavMmarcas_Internalname = "vMMARCAS";
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS";
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS";
         edtavMarnrojornada_Internalname = "vMARNROJORNADA";
         edtavMarfecha_Internalname = "vMARFECHA";
         edtavMardianum_Internalname = "vMARDIANUM";
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC";
         edtavHmhing1c_Internalname = "vHMHING1C";
         edtavHmhing2c_Internalname = "vHMHING2C";
         edtavHmhsal1c_Internalname = "vHMHSAL1C";
         edtavHmhsal2c_Internalname = "vHMHSAL2C";
         edtavHmidc_Internalname = "vHMIDC";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttBtnvolver_Internalname = "BTNVOLVER";
         tblTablebotones_Internalname = "TABLEBOTONES";
         tblTable3_Internalname = "TABLE3";
         tblTableborde_Internalname = "TABLEBORDE";
         tblTablemain_Internalname = "TABLEMAIN";
         edtavError_Internalname = "vERROR";
         // Must match the Name set on chkavPar in init_web_controls, and AssignProp in that method
         // reads this field.
         chkavPar_Internalname = "vPAR";
         edtavProceso_Internalname = "vPROCESO";
         edtavMarnrojornadapant_Internalname = "vMARNROJORNADAPANT";
         edtavMarfechapant_Internalname = "vMARFECHAPANT";
         edtavRespuesta_Internalname = "vRESPUESTA";
         edtavJornadamultiple_Internalname = "vJORNADAMULTIPLE";
         edtavPermitirhorariospartidos_Internalname = "vPERMITIRHORARIOSPARTIDOS";
         edtavPermitirmarcaspartidas_Internalname = "vPERMITIRMARCASPARTIDAS";
         edtavFechastaaux_Internalname = "vFECHASTAAUX";
         edtavMarhing1ant_Internalname = "vMARHING1ANT";
         edtavMarhsal1ant_Internalname = "vMARHSAL1ANT";
         edtavMarhing2ant_Internalname = "vMARHING2ANT";
         edtavMarhsal2ant_Internalname = "vMARHSAL2ANT";
         edtavEssupervisor_Internalname = "vESSUPERVISOR";
         edtavFunaid_Internalname = "vFUNAID";
         edtavCtlhmid_Internalname = "CTLHMID";
         edtavCtlhmdesc_Internalname = "CTLHMDESC";
         edtavCtlhminactivo_Internalname = "CTLHMINACTIVO";
         edtavCtlhmhing1_Internalname = "CTLHMHING1";
         edtavCtlhmhsal1_Internalname = "CTLHMHSAL1";
         edtavCtlhmhing2_Internalname = "CTLHMHING2";
         edtavCtlhmhsal2_Internalname = "CTLHMHSAL2";
         edtavCtlhmhsextrasaut_Internalname = "CTLHMHSEXTRASAUT";
         // Same string as the Name given to chkavCtlhmhsextcumplio in init_web_controls, which
         // also sends its caption through this field.
         chkavCtlhmhsextcumplio_Internalname = "CTLHMHSEXTCUMPLIO";
         edtavCtlhmdnduracion_Internalname = "CTLHMDNDURACION";
         edtavCtlhmdpduracion_Internalname = "CTLHMDPDURACION";
         edtavCtlhmdpminimo_Internalname = "CTLHMDPMINIMO";
         edtavCtlhmhsextmin_Internalname = "CTLHMHSEXTMIN";
         edtavCtlhmtoldespago_Internalname = "CTLHMTOLDESPAGO";
         edtavCtlhmunidadcomputo_Internalname = "CTLHMUNIDADCOMPUTO";
         edtavCtlhmhuncomhext_Internalname = "CTLHMHUNCOMHEXT";
         edtavCtlhmhuncomhnoc_Internalname = "CTLHMHUNCOMHNOC";
         edtavCtlhmhuncomfaltadas_Internalname = "CTLHMHUNCOMFALTADAS";
         edtavCtlhmhuncomnoc_Internalname = "CTLHMHUNCOMNOC";
         edtavCtlhmhuncomtarde_Internalname = "CTLHMHUNCOMTARDE";
         edtavCtlhmredaplidp_Internalname = "CTLHMREDAPLIDP";
         edtavCtlhmhsextantes_Internalname = "CTLHMHSEXTANTES";
         edtavCtlhmhsextrasautantes_Internalname = "CTLHMHSEXTRASAUTANTES";
         edtavCtlhmredondeo_Internalname = "CTLHMREDONDEO";
         edtavCtlhmredhext_Internalname = "CTLHMREDHEXT";
         edtavCtlhmredhenoc_Internalname = "CTLHMREDHENOC";
         edtavCtlhmredhfaltadas_Internalname = "CTLHMREDHFALTADAS";
         edtavCtlhmredhnoc_Internalname = "CTLHMREDHNOC";
         edtavCtlhmredhtarde_Internalname = "CTLHMREDHTARDE";
         edtavCtlhmhrredondeo_Internalname = "CTLHMHRREDONDEO";
         edtavCtlhmhrajuste_Internalname = "CTLHMHRAJUSTE";
         edtavCtlhmcondiafaltado_Internalname = "CTLHMCONDIAFALTADO";
         edtavCtlhmconhsfaltadas_Internalname = "CTLHMCONHSFALTADAS";
         edtavCtlhmcanthsdiarias_Internalname = "CTLHMCANTHSDIARIAS";
         edtavCtlhmconhenoc_Internalname = "CTLHMCONHENOC";
         edtavCtlhmconhextras_Internalname = "CTLHMCONHEXTRAS";
         edtavCtlhmconhnoc_Internalname = "CTLHMCONHNOC";
         edtavCtlhmconhnor_Internalname = "CTLHMCONHNOR";
         edtavCtlhmconjornal_Internalname = "CTLHMCONJORNAL";
         edtavCtlhmfinhnoc_Internalname = "CTLHMFINHNOC";
         edtavCtlhminihnoc_Internalname = "CTLHMINIHNOC";
         edtavCtlhmtolsalida_Internalname = "CTLHMTOLSALIDA";
         edtavCtlhmtolentrada_Internalname = "CTLHMTOLENTRADA";
         edtavCtlhmigmarint_Internalname = "CTLHMIGMARINT";
         edtavCtlcroccid_Internalname = "CTLCROCCID";
         edtavCtlghid_Internalname = "CTLGHID";
         edtavCtltipocronograma_Internalname = "CTLTIPOCRONOGRAMA";
         edtavCtlhmminhnoc_Internalname = "CTLHMMINHNOC";
         edtavCtlhmcondpt_Internalname = "CTLHMCONDPT";
         edtavCtlhmuncondpt_Internalname = "CTLHMUNCONDPT";
         // Matches the Name given to cmbavCtlhmreddpt when its three items are added in
         // init_web_controls.
         cmbavCtlhmreddpt_Internalname = "CTLHMREDDPT";
         edtavCtlhmconhde_Internalname = "CTLHMCONHDE";
         edtavCtlhmuncomhde_Internalname = "CTLHMUNCOMHDE";
         edtavCtlhmredhde_Internalname = "CTLHMREDHDE";
         tblTable2_Internalname = "TABLE2";
         tblOcultas_Internalname = "OCULTAS";
         // The page form gets its identifier here as well, alongside the controls it contains.
         Form.Internalname = "FORM";
         // The grid's identifier is set last, after every field identifier in this method.
         subGrdmarcas_Internalname = "GRDMARCAS";
      }
   }

}
