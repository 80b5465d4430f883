/*
 * Builds the rows of the time-marks grid (grid 58) for one employee over a date range, and saves
 * the supervisor-requirement filter in the web session. E214J2 first fills a concept vector
 * through pmovmar1. It then walks each day from AV56FecDesde to AV59FecHastaAux, with up to three
 * shifts per day. For each shift it loads two schedule variants through pleecronograma, reads at
 * most one stored mark row from cursor H004J3, and runs subroutines S134 and S144. It sends the
 * row only when the AV148ReqSup filter allows it. E114J2 writes that same AV148ReqSup value to the
 * session, so the filter that decides which rows E214J2 sends persists across requests.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Loads the grid one row per (day, shift) pair. AV81i is the day offset and
      /// AV99MarNroJornada is the shift number from 1 to 3. Shift 1 of a day always yields a
      /// candidate row. Shifts 2 and 3 yield one only if a mark row exists or the schedule lookup
      /// set AV49Encontro to "S". S134 or S144 can stop the whole load by setting returnInSub.
      /// </summary>
      private void E214J2( )
      {
         // Cleared at entry so that a later true value can only come from S134 or S144 during this
         // load.
         returnInSub = false;
         // When AV51error is "S", no grid rows are produced and the concept vector is not rebuilt.
         if ( StringUtil.StrCmp(AV51error, "S") != 0 )
         {
            // GX_I runs from 1 to 9999, so array indices 0 to 9998 are zeroed before pmovmar1
            // fills the vector by reference.
            for ( GX_I = 1 ; GX_I <= 9999 ; GX_I = (int)(GX_I+1) )
            {
               AV122VecConHorMarcas[GX_I-1] = 0;
            }
            // GXt_int15 is a temporary that carries the count through the ref argument; the result
            // is cast back to short afterwards.
            GXt_int15 = AV125xConceptos;
            new pmovmar1(context ).execute(  1, ref  AV122VecConHorMarcas, ref  GXt_int15) ;
            AV125xConceptos = (short)(GXt_int15);
            AssignAttri("", false, "AV125xConceptos", StringUtil.LTrimStr( (decimal)(AV125xConceptos), 4, 0));
            // Unlike the per-row fields below, this signed token has no row-index suffix, so a
            // single hidden value covers the whole page.
            GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV125xConceptos), "ZZZ9"), context));
            // A FunId of 0 skips the date loop entirely, so the grid gets no rows.
            if ( ! ( 0 == AV62FunId ) )
            {
               // The bound is inclusive and is re-evaluated on every pass. Example: FecDesde 01/03
               // and FecHastaAux 05/03 give DDiff 4, so AV81i runs 0..4, which is 5 days and up to
               // 15 rows. A FecHastaAux earlier than FecDesde gives a negative bound and no
               // iterations.
               AV81i = 0;
               while ( AV81i <= DateTimeUtil.DDiff(AV59FecHastaAux, AV56FecDesde) )
               {
                  AV99MarNroJornada = 1;
                  AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV99MarNroJornada), 1, 0));
                  // Each day is tried for shifts 1, 2 and 3. AV99MarNroJornada is reset to 1 above
                  // for every new day.
                  while ( AV99MarNroJornada <= 3 )
                  {
                     // The date depends only on AV81i, so all three shifts of a day get the same
                     // date.
                     AV88MarFecha = DateTimeUtil.DAdd(AV56FecDesde,(int)(AV81i));
                     AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV88MarFecha, "99/99/99"));
                     // Shifts 2 and 3 are continuation rows. They show a blank date and day name,
                     // so only the first row of a day displays them.
                     if ( AV99MarNroJornada > 1 )
                     {
                        AV90MarFechaStr = "";
                        AssignAttri("", false, edtavMarfechastr_Internalname, AV90MarFechaStr);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHASTR_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV90MarFechaStr, "")), context));
                        AV87MarDiaSemanaCorta = "";
                        AssignAttri("", false, edtavMardiasemanacorta_Internalname, AV87MarDiaSemanaCorta);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARDIASEMANACORTA_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV87MarDiaSemanaCorta, "")), context));
                        // On continuation rows the add-shift button is hidden when multiple shifts
                        // are enabled; it only appears on shift 1.
                        if ( AV82JornadaMultiple == 1 )
                        {
                           AV35btnAgregarJornada = context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( ));
                           AssignAttri("", false, edtavBtnagregarjornada_Internalname, AV35btnAgregarJornada);
                           AV158Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( )));
                           edtavBtnagregarjornada_Visible = 0;
                           edtavBtnagregarjornada_Tooltiptext = "";
                        }
                        // The delete-shift button is shown on continuation rows except in "DSP"
                        // mode. Shift 1 always hides it.
                        if ( StringUtil.StrCmp(AV103Modo, "DSP") != 0 )
                        {
                           edtavBtneliminarjornada_Visible = 1;
                           AV37btnEliminarJornada = context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( ));
                           AssignAttri("", false, edtavBtneliminarjornada_Internalname, AV37btnEliminarJornada);
                           AV159Btneliminarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( )));
                           edtavBtneliminarjornada_Tooltiptext = "Eliminar jornada";
                        }
                     }
                     else
                     {
                        // Shift 1 row: the date is formatted with the same 99/99/99 picture used
                        // for the date field above.
                        AV90MarFechaStr = context.localUtil.Format(AV88MarFecha, "99/99/99");
                        AssignAttri("", false, edtavMarfechastr_Internalname, AV90MarFechaStr);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHASTR_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV90MarFechaStr, "")), context));
                        // StringUtil.Substring is 1-based here and takes three characters of the
                        // Spanish weekday name, the short day label.
                        AV87MarDiaSemanaCorta = StringUtil.Substring( DateTimeUtil.CDow(AV88MarFecha, "spa"), 1, 3);
                        AssignAttri("", false, edtavMardiasemanacorta_Internalname, AV87MarDiaSemanaCorta);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARDIASEMANACORTA_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV87MarDiaSemanaCorta, "")), context));
                        if ( AV82JornadaMultiple == 1 )
                        {
                           AV35btnAgregarJornada = context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( ));
                           AssignAttri("", false, edtavBtnagregarjornada_Internalname, AV35btnAgregarJornada);
                           AV158Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( )));
                           edtavBtnagregarjornada_Visible = 1;
                           edtavBtnagregarjornada_Tooltiptext = "Agregar jornada múltiple";
                        }
                        // The first shift of a day can never be deleted from the grid, because its
                        // delete button is hidden.
                        edtavBtneliminarjornada_Visible = 0;
                     }
                     // DateTimeUtil.Dow gives the numeric day of the week for the row's date. It
                     // is shown with a 2-digit picture.
                     AV86MarDiaNum = DateTimeUtil.Dow(AV88MarFecha);
                     AssignAttri("", false, edtavMardianum_Internalname, StringUtil.LTrimStr( (decimal)(AV86MarDiaNum), 2, 0));
                     // First schedule lookup, with flag 1. Its values fill the variables ending in
                     // "C" and their per-row signed tokens.
                     new pleecronograma(context ).execute(  AV62FunId,  "",  AV88MarFecha,  1,  AV99MarNroJornada, out  AV32SDTCronograma, out  AV49Encontro) ;
                     AV80HMIdC = AV32SDTCronograma.gxTpr_Hmid;
                     AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV80HMIdC), 4, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ"), context));
                     AV72HMHIng1C = AV32SDTCronograma.gxTpr_Hmhing1;
                     AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV72HMHIng1C, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ"), context));
                     AV76HMHSal1C = AV32SDTCronograma.gxTpr_Hmhsal1;
                     AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV76HMHSal1C, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ"), context));
                     AV74HMHIng2C = AV32SDTCronograma.gxTpr_Hmhing2;
                     AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV74HMHIng2C, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ"), context));
                     AV78HMHSal2C = AV32SDTCronograma.gxTpr_Hmhsal2;
                     AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV78HMHSal2C, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ"), context));
                     AV47CroHsExtrasC = AV32SDTCronograma.gxTpr_Hmhsextrasaut;
                     AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV47CroHsExtrasC, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ"), context));
                     // AV46CroCCIdC is assigned by name and hashed without the row suffix. Each
                     // row overwrites it, so the page keeps the value of the last row processed.
                     AV46CroCCIdC = AV32SDTCronograma.gxTpr_Croccid;
                     AssignAttri("", false, "AV46CroCCIdC", AV46CroCCIdC);
                     GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46CroCCIdC, "ZZZZZZZZZZZ9")), context));
                     // Second lookup, with flag 0, for the same employee, date and shift. It
                     // overwrites AV32SDTCronograma and sets AV49Encontro, which the no-marks
                     // branch below tests.
                     new pleecronograma(context ).execute(  AV62FunId,  "",  AV88MarFecha,  0,  AV99MarNroJornada, out  AV32SDTCronograma, out  AV49Encontro) ;
                     AV17HMId = AV32SDTCronograma.gxTpr_Hmid;
                     AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                     AV71HMDesc = AV32SDTCronograma.gxTpr_Hmdesc;
                     AssignAttri("", false, edtavHmdesc_Internalname, AV71HMDesc);
                     AV13HMHIng1 = AV32SDTCronograma.gxTpr_Hmhing1;
                     AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
                     // editahora turns the decimal hour value into its display string. Each hour
                     // keeps both the numeric and the string variable.
                     new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhing1, out  AV73HMHIng1Str) ;
                     AssignAttri("", false, edtavHmhing1str_Internalname, AV73HMHIng1Str);
                     AV15HMHSal1 = AV32SDTCronograma.gxTpr_Hmhsal1;
                     AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
                     new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhsal1, out  AV77HMHSal1Str) ;
                     AssignAttri("", false, edtavHmhsal1str_Internalname, AV77HMHSal1Str);
                     AV14HMHIng2 = AV32SDTCronograma.gxTpr_Hmhing2;
                     AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
                     new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhing2, out  AV75HMHIng2Str) ;
                     AssignAttri("", false, edtavHmhing2str_Internalname, AV75HMHIng2Str);
                     AV16HMHSal2 = AV32SDTCronograma.gxTpr_Hmhsal2;
                     AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
                     new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhsal2, out  AV79HMHSal2Str) ;
                     AssignAttri("", false, edtavHmhsal2str_Internalname, AV79HMHSal2Str);
                     AV6CroHsExtras = AV32SDTCronograma.gxTpr_Hmhsextrasaut;
                     AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
                     new editahora(context ).execute(  AV32SDTCronograma.gxTpr_Hmhsextrasaut, out  AV48CroHsExtrasStr) ;
                     AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV48CroHsExtrasStr);
                     AV144CroObservaciones = AV32SDTCronograma.gxTpr_Croobservaciones;
                     AssignAttri("", false, edtavCroobservaciones_Internalname, AV144CroObservaciones);
                     AV45CroCCId = AV32SDTCronograma.gxTpr_Croccid;
                     AssignAttri("", false, edtavCroccid_Internalname, AV45CroCCId);
                     // AV139GHIdAux is also a page-level hashed field without row suffix, so only
                     // the last row's value remains.
                     AV139GHIdAux = AV32SDTCronograma.gxTpr_Ghid;
                     AssignAttri("", false, "AV139GHIdAux", AV139GHIdAux);
                     GxWebStd.gx_hidden_field( context, "gxhash_vGHIDAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV139GHIdAux, "@!")), context));
                     // AV32SDTCronograma is pointed at AV138SDTCronogramaVacio once both lookups
                     // have been read. The next pleecronograma call assigns it again through its
                     // out parameter.
                     AV32SDTCronograma = AV138SDTCronogramaVacio;
                     // The concept and error/warning lists are emptied for every row before S134
                     // and S144 run for it.
                     AV83lstConceptos = "";
                     AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                     AV84lstErroresAvisos = "";
                     AssignAttri("", false, edtavLsterroresavisos_Internalname, AV84lstErroresAvisos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV84lstErroresAvisos, "")), context));
                     // Records whether cursor H004J3 returned any row for this date, employee and
                     // shift. It picks between the stored-marks path and the empty-row path.
                     AV160GXLvl249 = 0;
                     /* Using cursor H004J3 */
                     pr_default.execute(1, new Object[] {AV88MarFecha, AV62FunId, AV99MarNroJornada});
                     // Status 101 ends the loop when no more rows remain. Because of the
                     // unconditional break at the end of the body, at most one row is used.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A1107MarNroJorn = H004J3_A1107MarNroJorn[0];
                        A81FunId = H004J3_A81FunId[0];
                        A780MarFecha = H004J3_A780MarFecha[0];
                        A781MarHIng1 = H004J3_A781MarHIng1[0];
                        A782MarHSal1 = H004J3_A782MarHSal1[0];
                        A783MarHIng2 = H004J3_A783MarHIng2[0];
                        A784MarHSal2 = H004J3_A784MarHSal2[0];
                        A1120MMarcas = H004J3_A1120MMarcas[0];
                        A1427MarHIng1Im = H004J3_A1427MarHIng1Im[0];
                        A1429MarHIng2Im = H004J3_A1429MarHIng2Im[0];
                        A1428MarHSal1Im = H004J3_A1428MarHSal1Im[0];
                        A1430MarHSal2Im = H004J3_A1430MarHSal2Im[0];
                        A1431MarObs2 = H004J3_A1431MarObs2[0];
                        A1525MarOmision = H004J3_A1525MarOmision[0];
                        // The n-prefixed values are null indicators that travel with the nullable
                        // MarOmision and MarDFH columns.
                        n1525MarOmision = H004J3_n1525MarOmision[0];
                        A1524MarDFH = H004J3_A1524MarDFH[0];
                        n1524MarDFH = H004J3_n1524MarDFH[0];
                        // Set as soon as a row is read, so the empty-row branch after the loop is
                        // skipped for this shift.
                        AV160GXLvl249 = 1;
                        // Stored marks: each hour is copied into its numeric variable, its signed
                        // per-row token and its editahora display string.
                        AV20MarHIng1 = A781MarHIng1;
                        AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                        new editahora(context ).execute(  A781MarHIng1, out  AV92MarHIng1Str) ;
                        AssignAttri("", false, edtavMarhing1str_Internalname, AV92MarHIng1Str);
                        AV22MarHSal1 = A782MarHSal1;
                        AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                        new editahora(context ).execute(  A782MarHSal1, out  AV96MarHSal1Str) ;
                        AssignAttri("", false, edtavMarhsal1str_Internalname, AV96MarHSal1Str);
                        AV21MarHIng2 = A783MarHIng2;
                        AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                        new editahora(context ).execute(  A783MarHIng2, out  AV94MarHIng2Str) ;
                        AssignAttri("", false, edtavMarhing2str_Internalname, AV94MarHIng2Str);
                        AV23MarHSal2 = A784MarHSal2;
                        AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                        new editahora(context ).execute(  A784MarHSal2, out  AV98MarHSal2Str) ;
                        AssignAttri("", false, edtavMarhsal2str_Internalname, AV98MarHSal2Str);
                        AV102MMarcas = A1120MMarcas;
                        AssignAttri("", false, edtavMmarcas_Internalname, AV102MMarcas);
                        // The imported hours are hashed with the "Z9.99" picture, while the other
                        // hours use "ZZ.ZZ".
                        AV133MarHIng1Importado = A1427MarHIng1Im;
                        AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV133MarHIng1Importado, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"), context));
                        AV134MarHIng2Importado = A1429MarHIng2Im;
                        AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV134MarHIng2Importado, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"), context));
                        AV135MarHSal1Importado = A1428MarHSal1Im;
                        AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV135MarHSal1Importado, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"), context));
                        AV136MarHSal2Importado = A1430MarHSal2Im;
                        AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV136MarHSal2Importado, 5, 2));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"), context));
                        AV137MarObs2 = A1431MarObs2;
                        AssignAttri("", false, edtavMarobs2_Internalname, AV137MarObs2);
                        // MarOmision and MarDFH are single-digit page-level fields, hashed without
                        // row suffix like AV46CroCCIdC.
                        AV147MarOmision = A1525MarOmision;
                        AssignAttri("", false, "AV147MarOmision", StringUtil.Str( (decimal)(AV147MarOmision), 1, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarOmision), "9"), context));
                        AV146MarDFH = A1524MarDFH;
                        AssignAttri("", false, "AV146MarDFH", StringUtil.Str( (decimal)(AV146MarDFH), 1, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146MarDFH), "9"), context));
                        // S134 runs after all mark fields are set. If it asks to return, the open
                        // cursor is closed before leaving so it does not stay open.
                        S134 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           // returnInSub stays true so the caller of E214J2 also sees that a
                           // subroutine ended the load.
                           returnInSub = true;
                           if (true) return;
                        }
                        // AV104par flips once for every shift that reaches this point, whether or
                        // not the row is sent afterwards.
                        AV104par = !AV104par;
                        AssignAttri("", false, "AV104par", AV104par);
                        GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV104par, context));
                        // AV149load is reset before S144, so a 1 can only come from S144 for this
                        // row.
                        AV149load = 0;
                        S144 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           returnInSub = true;
                           if (true) return;
                        }
                        // && binds tighter than ||, so this reads ReqSup == "N" OR (ReqSup == "S"
                        // AND load == 1). With "N" every row is sent; with "S" only rows S144
                        // marked are sent; any other value sends none.
                        if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 ) && ( AV149load == 1 ) )
                        {
                           // sendrow_582 emits the current variable values as one grid row.
                           sendrow_582( ) ;
                           // In full Ajax mode, outside a grid refresh, the row is also pushed to
                           // the client through DoAjaxLoad for grid 58.
                           if ( isFullAjaxMode( ) && ! bGXsfl_58_Refreshing )
                           {
                              context.DoAjaxLoad(58, GrdmarcasRow);
                           }
                        }
                        // Only the first matching mark row is processed.
                        if (true) break;
                     }
                     // The cursor is closed before the next shift reopens it with new parameters.
                     pr_default.close(1);
                     if ( AV160GXLvl249 == 0 )
                     {
                        // A missing mark still produces a row for shift 1 of every day. Shifts 2
                        // and 3 get one only when the flag-0 schedule lookup set AV49Encontro to
                        // "S".
                        if ( ( AV99MarNroJornada == 1 ) || ( StringUtil.StrCmp(AV49Encontro, "S") == 0 ) )
                        {
                           // Every mark field is zeroed or blanked so no value from the previous
                           // row's marks carries into this empty row.
                           AV20MarHIng1 = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV20MarHIng1, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
                           AV92MarHIng1Str = "";
                           AssignAttri("", false, edtavMarhing1str_Internalname, AV92MarHIng1Str);
                           AV22MarHSal1 = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV22MarHSal1, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
                           AV96MarHSal1Str = "";
                           AssignAttri("", false, edtavMarhsal1str_Internalname, AV96MarHSal1Str);
                           AV21MarHIng2 = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV21MarHIng2, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
                           AV94MarHIng2Str = "";
                           AssignAttri("", false, edtavMarhing2str_Internalname, AV94MarHIng2Str);
                           AV23MarHSal2 = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV23MarHSal2, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
                           AV98MarHSal2Str = "";
                           AssignAttri("", false, edtavMarhsal2str_Internalname, AV98MarHSal2Str);
                           AV102MMarcas = "";
                           AssignAttri("", false, edtavMmarcas_Internalname, AV102MMarcas);
                           AV102MMarcas = "";
                           AssignAttri("", false, edtavMmarcas_Internalname, AV102MMarcas);
                           AV133MarHIng1Importado = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV133MarHIng1Importado, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"), context));
                           AV134MarHIng2Importado = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV134MarHIng2Importado, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"), context));
                           AV135MarHSal1Importado = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV135MarHSal1Importado, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"), context));
                           AV136MarHSal2Importado = Convert.ToDecimal(0);
                           AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV136MarHSal2Importado, 5, 2));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"), context));
                           AV137MarObs2 = "";
                           AssignAttri("", false, edtavMarobs2_Internalname, AV137MarObs2);
                           AV147MarOmision = 0;
                           AssignAttri("", false, "AV147MarOmision", StringUtil.Str( (decimal)(AV147MarOmision), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarOmision), "9"), context));
                           AV146MarDFH = 0;
                           AssignAttri("", false, "AV146MarDFH", StringUtil.Str( (decimal)(AV146MarDFH), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146MarDFH), "9"), context));
                           // Same sequence as the stored-marks path: S134, the row-parity flip,
                           // S144 with AV149load reset, then the ReqSup test.
                           S134 ();
                           // The cursor is already closed here, so an early return needs no close.
                           if (returnInSub) return;
                           AV104par = !AV104par;
                           AssignAttri("", false, "AV104par", AV104par);
                           GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV104par, context));
                           AV149load = 0;
                           S144 ();
                           if (returnInSub) return;
                           if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 ) && ( AV149load == 1 ) )
                           {
                              sendrow_582( ) ;
                              if ( isFullAjaxMode( ) && ! bGXsfl_58_Refreshing )
                              {
                                 context.DoAjaxLoad(58, GrdmarcasRow);
                              }
                           }
                        }
                     }
                     // Next shift; after shift 3 the inner loop ends and the day offset advances.
                     AV99MarNroJornada = (short)(AV99MarNroJornada+1);
                     AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV99MarNroJornada), 1, 0));
                  }
                  // The day offset is a short, and the loop bound is recomputed from the two dates
                  // on each pass.
                  AV81i = (short)(AV81i+1);
               }
            }
         }
      }

      /// <summary>
      /// Stores the current AV148ReqSup filter in the web session under "Flt_Req_Sup_Fun_AG". This
      /// is the same value E214J2 tests when deciding which rows to send.
      /// </summary>
      protected void E114J2( )
      {
         // Cleared at entry, like in E214J2, before this event runs.
         returnInSub = false;
         AV141WebSession.Set("Flt_Req_Sup_Fun_AG", AV148ReqSup);
      }

	}
}
