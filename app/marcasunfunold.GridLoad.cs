/*
 * Builds the rows of grid 53 (GrdmarcasRow) for the employee in AV57FunId over the range
 * AV52FecDesde to AV54FecHastaAux, and handles three more page events. E200U2 clears a 9999-slot
 * vector and refreshes AV101xConceptos through pmovmar1. It then takes each day and up to three
 * jornadas per day, reads schedule values twice through pleecronograma, reads the stored marks
 * through cursor 1, and sends at most one row per jornada. E110U2 and E210U2 open popups whose
 * parameters are encrypted with a key kept in the GX_SESSION_ID cookie. E120U2 and E210U2 then
 * call S152. Every method clears the shared returnInSub flag at entry and checks it after each
 * S-routine call, so it can stop early.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the grid rows. If a called routine sets returnInSub, the method stops at once, even
      /// partway through the grid, and later days and jornadas are not sent.
      /// </summary>
      private void E200U2( )
      {
         returnInSub = false ;
         // When AV49error is "S" nothing is loaded: the vector is not cleared and no row is sent.
         if ( StringUtil.StrCmp(AV49error, "S") != 0 )
         {
            // GX_I runs from 1 to 9999 and writes slot GX_I-1, so slots 0 to 9998 are all set to
            // zero before the vector is passed by reference.
            GX_I = 1 ;
            while ( GX_I <= 9999 )
            {
               AV98VecConHorMarcas[GX_I-1] = 0 ;
               GX_I = (int)(GX_I+1) ;
            }
            // GXt_int15 is an int temporary because the ref parameter is an int. The result is
            // narrowed back to short in the next assignment but one.
            GXt_int15 = AV101xConceptos ;
            new pmovmar1(context ).execute(  1,  ref  AV98VecConHorMarcas,  ref  GXt_int15) ;
            AV101xConceptos = (short)(GXt_int15) ;
            AssignAttri("", false, "AV101xConceptos", StringUtil.LTrimStr( (decimal)(AV101xConceptos), 4, 0));
            // Sends a signed token of AV101xConceptos, formatted with picture ZZZ9, as a hidden
            // field. It is page-level, not tied to a grid row.
            GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101xConceptos), "ZZZ9"), context));
            // Without an employee (AV57FunId is 0) the method returns after the concept setup, so
            // the grid gets no rows.
            if ( 0 == AV57FunId )
            {
               return;
            }
            AV67i = 0 ;
            // The test is inclusive. A range from the 1st to the 7th gives DDiff 6, so AV67i takes
            // 0 to 6 and covers seven days.
            while ( AV67i <= DateTimeUtil.DDiff( AV54FecHastaAux, AV52FecDesde) )
            {
               // The jornada number is reset to 1 for each day and counts up to 3, so one day can
               // produce up to three grid rows.
               AV81MarNroJornada = 1 ;
               AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV81MarNroJornada), 1, 0));
               while ( AV81MarNroJornada <= 3 )
               {
                  // The row date is the start date plus the day offset. For example, AV67i = 2
                  // with a start of 10/03/24 gives 12/03/24, shown with picture 99/99/99.
                  AV74MarFecha = DateTimeUtil.DAdd( AV52FecDesde, (int)(AV67i)) ;
                  AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV74MarFecha, "99/99/99"));
                  // For the second and third jornadas the date text and short weekday are blanked.
                  // Only a day's first row shows them.
                  if ( AV81MarNroJornada > 1 )
                  {
                     AV76MarFechaStr = "";
                     AssignAttri("", false, edtavMarfechastr_Internalname, AV76MarFechaStr);
                     AV73MarDiaSemanaCorta = "";
                     AssignAttri("", false, edtavMardiasemanacorta_Internalname, AV73MarDiaSemanaCorta);
                     // With AV68JornadaMultiple = 1, the add button on later jornada rows shows a
                     // different image, is disabled and has no tooltip.
                     if ( AV68JornadaMultiple == 1 )
                     {
                        AV34btnAgregarJornada = context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( ));
                        AssignAttri("", false, edtavBtnagregarjornada_Internalname, AV34btnAgregarJornada);
                        AV198Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( )), null);
                        edtavBtnagregarjornada_Enabled = 0;
                        edtavBtnagregarjornada_Tooltiptext = "";
                     }
                     // Outside mode "DSP", later jornada rows get a visible, enabled delete button
                     // with a tooltip. In "DSP" mode these properties are left as they were.
                     if ( StringUtil.StrCmp(AV84Modo, "DSP") != 0 )
                     {
                        edtavBtneliminarjornada_Visible = 1;
                        AV36btnEliminarJornada = context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( ));
                        AssignAttri("", false, edtavBtneliminarjornada_Internalname, AV36btnEliminarJornada);
                        AV199Btneliminarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( )), null);
                        edtavBtneliminarjornada_Enabled = 1;
                        edtavBtneliminarjornada_Tooltiptext = "Eliminar jornada";
                     }
                  }
                  else
                  {
                     // The first jornada row shows the formatted date.
                     AV76MarFechaStr = context.localUtil.Format(AV74MarFecha, "99/99/99");
                     AssignAttri("", false, edtavMarfechastr_Internalname, AV76MarFechaStr);
                     // Keeps the first three characters of the Spanish weekday name returned by
                     // CDow.
                     AV73MarDiaSemanaCorta = StringUtil.Substring( DateTimeUtil.CDow( AV74MarFecha, "spa"), 1, 3);
                     AssignAttri("", false, edtavMardiasemanacorta_Internalname, AV73MarDiaSemanaCorta);
                     // With AV68JornadaMultiple = 1, the first row of a day enables the add button
                     // and disables the delete button. This is the reverse of what later jornadas
                     // get.
                     if ( AV68JornadaMultiple == 1 )
                     {
                        AV34btnAgregarJornada = context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( ));
                        AssignAttri("", false, edtavBtnagregarjornada_Internalname, AV34btnAgregarJornada);
                        AV198Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( )), null);
                        edtavBtnagregarjornada_Enabled = 1;
                        edtavBtnagregarjornada_Tooltiptext = "Agregar jornada múltiple";
                        AV36btnEliminarJornada = context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( ));
                        AssignAttri("", false, edtavBtneliminarjornada_Internalname, AV36btnEliminarJornada);
                        AV199Btneliminarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( )), null);
                        edtavBtneliminarjornada_Enabled = 0;
                        edtavBtneliminarjornada_Tooltiptext = "";
                     }
                  }
                  // The numeric weekday from Dow is shown in a two-digit field.
                  AV72MarDiaNum = DateTimeUtil.Dow( AV74MarFecha) ;
                  AssignAttri("", false, edtavMardianum_Internalname, StringUtil.LTrimStr( (decimal)(AV72MarDiaNum), 2, 0));
                  // First pleecronograma call, with 1 as the fourth argument. Its values feed only
                  // the C-suffixed variables below, each with a hidden signed token keyed by the
                  // row index sGXsfl_53_idx.
                  new pleecronograma(context ).execute(  AV57FunId,  "",  AV74MarFecha,  1,  AV81MarNroJornada, out  AV32SDTCronograma, out  AV47Encontro) ;
                  AV66HMIdC = (short)(AV32SDTCronograma.gxTpr_Hmid) ;
                  AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV66HMIdC), 4, 0));
                  // Each hashed field name adds the current row suffix, so every grid row carries
                  // its own token for the value formatted with the same picture.
                  GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( (decimal)(AV66HMIdC), "ZZZZ"), context));
                  AV62HMHIng1C = AV32SDTCronograma.gxTpr_Hmhing1 ;
                  AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV62HMHIng1C, 5, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV62HMHIng1C, "ZZ.ZZ"), context));
                  AV64HMHSal1C = AV32SDTCronograma.gxTpr_Hmhsal1 ;
                  AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV64HMHSal1C, 5, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV64HMHSal1C, "ZZ.ZZ"), context));
                  AV63HMHIng2C = AV32SDTCronograma.gxTpr_Hmhing2 ;
                  AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV63HMHIng2C, 5, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV63HMHIng2C, "ZZ.ZZ"), context));
                  AV65HMHSal2C = AV32SDTCronograma.gxTpr_Hmhsal2 ;
                  AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV65HMHSal2C, 5, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV65HMHSal2C, "ZZ.ZZ"), context));
                  AV46CroHsExtrasC = AV32SDTCronograma.gxTpr_Hmhsextrasaut ;
                  AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV46CroHsExtrasC, 5, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV46CroHsExtrasC, "ZZ.ZZ"), context));
                  AV45CroCCIdC = AV32SDTCronograma.gxTpr_Croccid ;
                  AssignAttri("", false, "AV45CroCCIdC", AV45CroCCIdC);
                  // AV45CroCCIdC is assigned and hashed without a row suffix, so its hidden token
                  // is page-level even though it is refreshed on each row.
                  GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45CroCCIdC, "ZZZZZZZZZZZ9")), context));
                  // Second pleecronograma call, with 0 as the fourth argument. It overwrites
                  // AV32SDTCronograma and AV47Encontro, so the AV47Encontro test further down sees
                  // this call's result, not the first one's.
                  new pleecronograma(context ).execute(  AV57FunId,  "",  AV74MarFecha,  0,  AV81MarNroJornada, out  AV32SDTCronograma, out  AV47Encontro) ;
                  AV17HMId = (short)(AV32SDTCronograma.gxTpr_Hmid) ;
                  AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                  AV61HMDesc = AV32SDTCronograma.gxTpr_Hmdesc ;
                  AssignAttri("", false, edtavHmdesc_Internalname, AV61HMDesc);
                  AV13HMHIng1 = AV32SDTCronograma.gxTpr_Hmhing1 ;
                  AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
                  // editahora turns each numeric hour value into the text form shown next to it.
                  // The numeric copy and the text are kept in separate variables.
                  new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhing1, out  AV115HMHIng1Str) ;
                  AssignAttri("", false, edtavHmhing1str_Internalname, AV115HMHIng1Str);
                  AV15HMHSal1 = AV32SDTCronograma.gxTpr_Hmhsal1 ;
                  AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
                  new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhsal1, out  AV116HMHSal1Str) ;
                  AssignAttri("", false, edtavHmhsal1str_Internalname, AV116HMHSal1Str);
                  AV14HMHIng2 = AV32SDTCronograma.gxTpr_Hmhing2 ;
                  AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
                  new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhing2, out  AV117HMHIng2Str) ;
                  AssignAttri("", false, edtavHmhing2str_Internalname, AV117HMHIng2Str);
                  AV16HMHSal2 = AV32SDTCronograma.gxTpr_Hmhsal2 ;
                  AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
                  new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhsal2, out  AV118HMHSal2Str) ;
                  AssignAttri("", false, edtavHmhsal2str_Internalname, AV118HMHSal2Str);
                  AV6CroHsExtras = AV32SDTCronograma.gxTpr_Hmhsextrasaut ;
                  AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
                  new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhsextrasaut, out  AV119CroHsExtrasStr) ;
                  AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV119CroHsExtrasStr);
                  AV44CroCCId = AV32SDTCronograma.gxTpr_Croccid ;
                  AssignAttri("", false, edtavCroccid_Internalname, AV44CroCCId);
                  // S132 runs after the schedule values are set and before the marks are read. If
                  // it sets returnInSub, loading ends here.
                  S132 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  // AV85par flips on every jornada pass, including passes that send no row.
                  AV85par = !AV85par ;
                  AssignAttri("", false, "AV85par", AV85par);
                  // The concept and error/warning lists are blanked for each row, and their empty
                  // values are hashed with the row suffix.
                  AV69lstConceptos = "";
                  AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
                  AV70lstErroresAvisos = "";
                  AssignAttri("", false, edtavLsterroresavisos_Internalname, AV70lstErroresAvisos);
                  GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV70lstErroresAvisos, "")), context));
                  // AV200GXLvl213 records whether cursor 1 returned a record for this date,
                  // employee and jornada. The empty-row fallback below depends on it.
                  AV200GXLvl213 = 0 ;
                  /* Using cursor H000U3 */
                  pr_default.execute(1, new Object[] {AV74MarFecha, AV57FunId, AV81MarNroJornada});
                  // Status 101 ends the loop. The break at the end of the body means only the
                  // first record is used, so each jornada sends at most one row from stored marks.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     // Copies the cursor buffers into attribute fields, then into the AV mark
                     // variables. Each hour gets a numeric value, a row-suffixed hashed field and
                     // an editahora text form.
                     A1107MarNroJorn = H000U3_A1107MarNroJorn[0] ;
                     A81FunId = H000U3_A81FunId[0] ;
                     A780MarFecha = H000U3_A780MarFecha[0] ;
                     A781MarHIng1 = H000U3_A781MarHIng1[0] ;
                     A782MarHSal1 = H000U3_A782MarHSal1[0] ;
                     A783MarHIng2 = H000U3_A783MarHIng2[0] ;
                     A784MarHSal2 = H000U3_A784MarHSal2[0] ;
                     A1120MMarcas = H000U3_A1120MMarcas[0] ;
                     AV200GXLvl213 = 1 ;
                     AV20MarHIng1 = A781MarHIng1 ;
                     AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                     new editahora(context ).execute(  A781MarHIng1, out  AV111MarHIng1Str) ;
                     AssignAttri("", false, edtavMarhing1str_Internalname, AV111MarHIng1Str);
                     AV22MarHSal1 = A782MarHSal1 ;
                     AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                     new editahora(context ).execute(  A782MarHSal1, out  AV112MarHSal1Str) ;
                     AssignAttri("", false, edtavMarhsal1str_Internalname, AV112MarHSal1Str);
                     AV21MarHIng2 = A783MarHIng2 ;
                     AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                     new editahora(context ).execute(  A783MarHIng2, out  AV113MarHIng2Str) ;
                     AssignAttri("", false, edtavMarhing2str_Internalname, AV113MarHIng2Str);
                     AV23MarHSal2 = A784MarHSal2 ;
                     AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                     new editahora(context ).execute(  A784MarHSal2, out  AV114MarHSal2Str) ;
                     AssignAttri("", false, edtavMarhsal2str_Internalname, AV114MarHSal2Str);
                     AV107MMarcas = A1120MMarcas ;
                     AssignAttri("", false, edtavMmarcas_Internalname, AV107MMarcas);
                     // S144 runs with the mark values loaded and before the row is sent. On an
                     // early exit the cursor is closed before returning, so it is not left open.
                     S144 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        returnInSub = true;
                        if (true) return;
                     }
                     /*	Section Output	*/
                     sendrow_532( ) ;
                     // In full Ajax mode the row is also pushed to the client, except while grid
                     // 53 is being refreshed.
                     if ( isFullAjaxMode( ) && ! bGXsfl_53_Refreshing )
                     {
                        context.DoAjaxLoad(53, GrdmarcasRow);
                     }
                     /*  Sending Event outputs  */
                     break;
                  }
                  // Closes the cursor in both cases: after the break or when no record was found.
                  pr_default.close(1);
                  // With no stored marks, a row of zero hours and empty texts is sent only for the
                  // first jornada or when the second pleecronograma call gave AV47Encontro "S".
                  // Otherwise jornadas 2 and 3 without marks produce no row. S144 is not called
                  // for these rows.
                  if ( AV200GXLvl213 == 0 )
                  {
                     if ( ( AV81MarNroJornada == 1 ) || ( StringUtil.StrCmp(AV47Encontro, "S") == 0 ) )
                     {
                        AV20MarHIng1 = 0 ;
                        AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                        AV111MarHIng1Str = "" ;
                        AssignAttri("", false, edtavMarhing1str_Internalname, AV111MarHIng1Str);
                        AV22MarHSal1 = 0 ;
                        AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                        AV112MarHSal1Str = "" ;
                        AssignAttri("", false, edtavMarhsal1str_Internalname, AV112MarHSal1Str);
                        AV21MarHIng2 = 0 ;
                        AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                        AV113MarHIng2Str = "" ;
                        AssignAttri("", false, edtavMarhing2str_Internalname, AV113MarHIng2Str);
                        AV23MarHSal2 = 0 ;
                        AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                        AV114MarHSal2Str = "" ;
                        AssignAttri("", false, edtavMarhsal2str_Internalname, AV114MarHSal2Str);
                        AV107MMarcas = "" ;
                        AssignAttri("", false, edtavMmarcas_Internalname, AV107MMarcas);
                        /*	Section Output	*/
                        sendrow_532( ) ;
                        if ( isFullAjaxMode( ) && ! bGXsfl_53_Refreshing )
                        {
                           context.DoAjaxLoad(53, GrdmarcasRow);
                        }
                     }
                  }
                  // After jornada 3 the counter reaches 4, which ends the inner loop. It is then
                  // reset to 1 for the next day.
                  AV81MarNroJornada = (short)(AV81MarNroJornada+1) ;
                  AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV81MarNroJornada), 1, 0));
               }
               AV67i = (short)(AV67i+1) ;
            }
         }
      }

      /// <summary>
      /// Makes sure the session cookie holds an encryption key, then opens selfuncionario.aspx as a
      /// popup with its parameters encrypted. AV57FunId is named in the popup's return list.
      /// </summary>
      protected void E110U2( )
      {
         /* 'ElegirFuncionario' Routine */
         returnInSub = false ;
         // When the cookie is missing or blank, it is created with the encryption key encrypted
         // under the server key. The next line decrypts the cookie back into GXKey.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The page name and four parameters are joined: the number 3 and three empty strings,
         // comma-separated and URL-encoded. A 6-character checksum of this text is appended before
         // it is encrypted with GXKey.
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(3,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV57FunId",""});
      }

      /// <summary>
      /// Without an employee it does nothing. Otherwise it copies AV57FunId into AV90pFunId and
      /// runs S152.
      /// </summary>
      protected void E120U2( )
      {
         returnInSub = false ;
         if ( 0 == AV57FunId )
         {
            return;
         }
         AV90pFunId = AV57FunId ;
         AssignAttri("", false, "AV90pFunId", StringUtil.LTrimStr( (decimal)(AV90pFunId), 9, 0));
         S152 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Handles the modify command for the current row. It uses AV74MarFecha and AV81MarNroJornada
      /// as they stand when the event runs.
      /// </summary>
      protected void E210U2( )
      {
         /* Editcommitmodificar_Click Routine */
         returnInSub = false ;
         // No action at all when AV49error is "S".
         if ( StringUtil.StrCmp(AV49error, "S") != 0 )
         {
            // When both AV94Sincro and AV60Hay are "S", only the message is shown and S162 is not
            // run.
            if ( ( StringUtil.StrCmp(AV94Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV60Hay, "S") == 0 ) )
            {
               GX_msglist.addItem("Esta tabla se copia automáticamente");
            }
            else
            {
               // S162 runs first, and its outcome in AV71mal decides whether editing goes ahead.
               // Only the value "N" lets it continue.
               S162 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               if ( StringUtil.StrCmp(AV71mal, "N") == 0 )
               {
                  // Both dates have their time removed before the strict comparison. With a
                  // closing date of 31/03, a row dated 31/03 is rejected and one dated 01/04 is
                  // allowed.
                  if ( DateTimeUtil.ResetTime ( AV74MarFecha ) > DateTimeUtil.ResetTime ( AV125FechaCierre ) )
                  {
                     if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                     {
                        gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
                     }
                     GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
                     // Ten URL-encoded parameters are passed in order: 1, employee id, employee
                     // name, range start, range end, row date, jornada, GHId, GHDesc and mode. As
                     // in E110U2, they are checksummed and encrypted with the session key.
                     GXEncryptionTmp = "marmodificar.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV57FunId,9,0))+"," + UrlEncode(StringUtil.RTrim(AV56FunApeNom)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV52FecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV54FecHastaAux)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74MarFecha)) + "," + UrlEncode(StringUtil.LTrimStr(AV81MarNroJornada,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV59GHId)) + "," + UrlEncode(StringUtil.RTrim(AV58GHDesc)) + "," + UrlEncode(StringUtil.RTrim(AV84Modo));
                     context.PopUp(formatLink("marmodificar.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
                     // S152 runs right after the popup call, in the same event.
                     S152 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     // The rejection message shows the row date as text with "/" separators.
                     Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV74MarFecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
                     GX_msglist.addItem(Gx_msg);
                  }
               }
            }
         }
         /*	Section Exit	*/
      }
   }
}
