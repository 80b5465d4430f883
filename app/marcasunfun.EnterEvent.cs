/*
 * Handles two events of the marcasunfun web page. E144J2 walks every row posted back from grid 58
 * and rebuilds that row's page variables from the form values, with range checks on the numbers
 * and the date. When no value has failed, it saves the row through pgrabacronograma, using mode
 * "G" if the row's HM and Cro values differ from their companion values ending in C and mode "B"
 * otherwise. It then returns to lismarunfun.aspx. E264J2 asks pobtienejornada for a jornada number
 * for the current date and AV62FunId, and opens tcronogramas.aspx in a popup to insert it. Both
 * events get GXKey from the GX_SESSION_ID cookie and use it to encrypt the query string of the
 * page they open.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
    public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Loops over the posted grid rows, validating and saving each one, then redirects. Each
        /// row's fields are read into page-level AV variables, so every iteration overwrites the
        /// previous row's values, and a row must be saved before the next iteration starts.
        /// </summary>
        protected void E144J2()
        {
            /* After Trn Routine */
            returnInSub = false;
            // The row count comes from the hidden form field nRC_GXsfl_58, so the loop covers the
            // rows the browser sent. A count of 0 or less skips the loop entirely and leaves the
            // row index at 0, which the check after the loop relies on.
            nRC_GXsfl_58 = (int)(context.localUtil.CToN( cgiGet("nRC_GXsfl_58"), ",", "."));
            nGXsfl_58_fel_idx = 0;
            while ( nGXsfl_58_fel_idx < nRC_GXsfl_58 )
            {
                // Advances the 1-based row index. On the grid's last page, an index that would
                // pass the page size wraps back to 1: with 10 records per page, index 10 becomes 1
                // instead of 11. On any other page, 3 simply becomes 4.
                nGXsfl_58_fel_idx = (((subGrdmarcas_Islastpage==1)&&(nGXsfl_58_fel_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_fel_idx+1));
                // Builds the four-digit, zero-padded suffix of the current row, so index 7 gives
                // "0007". The suffix is set before SubsflControlProps_fel_582 and before the reads
                // below, in every iteration.
                sGXsfl_58_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_fel_idx), 4, 0), 4, "0");
                SubsflControlProps_fel_582( ) ;
                /* Read saved values. */
                AV90MarFechaStr = cgiGet( edtavMarfechastr_Internalname);
                AV87MarDiaSemanaCorta = cgiGet( edtavMardiasemanacorta_Internalname);
                // Each numeric field is bounded by its edit picture, from 0 to 99.99 for hours. A
                // value out of range shows an error on that field, moves focus there, sets wbErr
                // and is taken as 0. Once wbErr is set, the row and the rows after it are not saved.
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    // The GXM_badnum text is looked up through GetMessage and attached to the
                    // field's v-prefixed name. Focus is overwritten by each failing field, so it
                    // ends on the last bad field of the last bad row.
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
                    GX_FocusControl = edtavMarhing1_Internalname;
                    wbErr = true;
                    AV20MarHIng1 = 0;
                }
                else
                {
                    AV20MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
                }
                AV92MarHIng1Str = cgiGet( edtavMarhing1str_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
                    GX_FocusControl = edtavMarhsal1_Internalname;
                    wbErr = true;
                    AV22MarHSal1 = 0;
                }
                else
                {
                    AV22MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
                }
                AV96MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
                    GX_FocusControl = edtavMarhing2_Internalname;
                    wbErr = true;
                    AV21MarHIng2 = 0;
                }
                else
                {
                    AV21MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
                }
                AV94MarHIng2Str = cgiGet( edtavMarhing2str_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
                    GX_FocusControl = edtavMarhsal2_Internalname;
                    wbErr = true;
                    AV23MarHSal2 = 0;
                }
                else
                {
                    AV23MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
                }
                AV98MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname);
                AV137MarObs2 = cgiGet( edtavMarobs2_Internalname);
                AV39btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname);
                AV36btnCopiar = cgiGet( edtavBtncopiar_Internalname);
                AV40btnPegar = cgiGet( edtavBtnpegar_Internalname);
                // HMId is stored as a short. The 0 to 9999 bound is checked on the decimal before
                // the cast, so the cast cannot overflow. The cast drops any fraction, so 12.7 is
                // stored as 12.
                if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
                    GX_FocusControl = edtavHmid_Internalname;
                    wbErr = true;
                    AV17HMId = 0;
                }
                else
                {
                    AV17HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
                }
                AV71HMDesc = cgiGet( edtavHmdesc_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
                    GX_FocusControl = edtavHmhing1_Internalname;
                    wbErr = true;
                    AV13HMHIng1 = 0;
                }
                else
                {
                    AV13HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
                }
                AV73HMHIng1Str = cgiGet( edtavHmhing1str_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
                    GX_FocusControl = edtavHmhsal1_Internalname;
                    wbErr = true;
                    AV15HMHSal1 = 0;
                }
                else
                {
                    AV15HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
                }
                AV77HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
                    GX_FocusControl = edtavHmhing2_Internalname;
                    wbErr = true;
                    AV14HMHIng2 = 0;
                }
                else
                {
                    AV14HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
                }
                AV75HMHIng2Str = cgiGet( edtavHmhing2str_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
                    GX_FocusControl = edtavHmhsal2_Internalname;
                    wbErr = true;
                    AV16HMHSal2 = 0;
                }
                else
                {
                    AV16HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
                }
                AV79HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname);
                if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
                    GX_FocusControl = edtavCrohsextras_Internalname;
                    wbErr = true;
                    AV6CroHsExtras = 0;
                }
                else
                {
                    AV6CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
                }
                AV48CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
                AV144CroObservaciones = cgiGet( edtavCroobservaciones_Internalname);
                AV45CroCCId = cgiGet( edtavCroccid_Internalname);
                AV38btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname);
                AV35btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
                AV37btnEliminarJornada = cgiGet( edtavBtneliminarjornada_Internalname);
                AV102MMarcas = cgiGet( edtavMmarcas_Internalname);
                AV83lstConceptos = cgiGet( edtavLstconceptos_Internalname);
                AV84lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname);
                // The jornada number allows a single digit, 0 to 9. This matches the one-digit
                // formatting used when the value is written back to the client after the save.
                if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal( 9 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
                    GX_FocusControl = edtavMarnrojornada_Internalname;
                    wbErr = true;
                    AV99MarNroJornada = 0;
                }
                else
                {
                    AV99MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", "."));
                }
                // A zero result from VCDateTime marks a date that cannot be read. That date
                // becomes DateTime.MinValue and is reported like the numeric fields.
                if ( context.localUtil.VCDateTime( cgiGet( edtavMarfecha_Internalname), 0, 0) == 0 )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Mar Fecha"}), 1, "vMARFECHA");
                    GX_FocusControl = edtavMarfecha_Internalname;
                    wbErr = true;
                    AV88MarFecha = DateTime.MinValue;
                }
                else
                {
                    // ResetTime drops any time of day, so the date passed to pgrabacronograma
                    // holds only the day.
                    AV88MarFecha = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtavMarfecha_Internalname), 0));
                }
                // MarDiaNum is limited to two digits, 0 to 99, and is truncated to a short like
                // HMId.
                if ( ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", ".") > Convert.ToDecimal( 99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARDIANUM");
                    GX_FocusControl = edtavMardianum_Internalname;
                    wbErr = true;
                    AV86MarDiaNum = 0;
                }
                else
                {
                    AV86MarDiaNum = (short)(context.localUtil.CToN( cgiGet( edtavMardianum_Internalname), ",", "."));
                }
                // The fields ending in C get the same checks as the editable HM and Cro fields.
                // They are the comparison values that the change test below sets against those
                // fields to choose the save mode.
                if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
                    GX_FocusControl = edtavCrohsextrasc_Internalname;
                    wbErr = true;
                    AV47CroHsExtrasC = 0;
                }
                else
                {
                    AV47CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
                }
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
                    GX_FocusControl = edtavHmhing1c_Internalname;
                    wbErr = true;
                    AV72HMHIng1C = 0;
                }
                else
                {
                    AV72HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".");
                }
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
                    GX_FocusControl = edtavHmhing2c_Internalname;
                    wbErr = true;
                    AV74HMHIng2C = 0;
                }
                else
                {
                    AV74HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".");
                }
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
                    GX_FocusControl = edtavHmhsal1c_Internalname;
                    wbErr = true;
                    AV76HMHSal1C = 0;
                }
                else
                {
                    AV76HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".");
                }
                if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
                    GX_FocusControl = edtavHmhsal2c_Internalname;
                    wbErr = true;
                    AV78HMHSal2C = 0;
                }
                else
                {
                    AV78HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".");
                }
                // The Importado hour fields are read and range checked like the others, but this
                // method does not use them again after reading.
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1IMPORTADO");
                    GX_FocusControl = edtavMarhsal1importado_Internalname;
                    wbErr = true;
                    AV135MarHSal1Importado = 0;
                }
                else
                {
                    AV135MarHSal1Importado = context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".");
                }
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2IMPORTADO");
                    GX_FocusControl = edtavMarhsal2importado_Internalname;
                    wbErr = true;
                    AV136MarHSal2Importado = 0;
                }
                else
                {
                    AV136MarHSal2Importado = context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".");
                }
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1IMPORTADO");
                    GX_FocusControl = edtavMarhing1importado_Internalname;
                    wbErr = true;
                    AV133MarHIng1Importado = 0;
                }
                else
                {
                    AV133MarHIng1Importado = context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".");
                }
                if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2IMPORTADO");
                    GX_FocusControl = edtavMarhing2importado_Internalname;
                    wbErr = true;
                    AV134MarHIng2Importado = 0;
                }
                else
                {
                    AV134MarHIng2Importado = context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".");
                }
                // HMIdC has the same 0 to 9999 bound and short cast as HMId, so both sides of the
                // HMId comparison below cover the same range.
                if ( ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
                    GX_FocusControl = edtavHmidc_Internalname;
                    wbErr = true;
                    AV80HMIdC = 0;
                }
                else
                {
                    AV80HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
                }
                // The continue skips only the save. The following rows are still read and checked,
                // so every out-of-range field on the page adds its own message in a single submit.
                if ( wbErr )
                {
                    continue;
                }
                // && binds tighter than ||, so a different HMId counts only when HMId is not 0,
                // while any difference in hours, extra hours or CroCCId counts on its own. For
                // example, HMId 0 against HMIdC 3 with everything else equal gives mode "B", and
                // HMHIng1 8.00 against HMHIng1C 8.50 gives "G". AV46CroCCIdC is not assigned in
                // this method, so it keeps the value it had before the loop.
                if ( ( AV17HMId != AV80HMIdC ) && ( AV17HMId != 0 ) || ( AV13HMHIng1 != AV72HMHIng1C ) || ( AV14HMHIng2 != AV74HMHIng2C ) || ( AV15HMHSal1 != AV76HMHSal1C ) || ( AV16HMHSal2 != AV78HMHSal2C ) || ( AV6CroHsExtras != AV47CroHsExtrasC ) || ( StringUtil.StrCmp(AV45CroCCId, AV46CroCCIdC) != 0 ) )
                {
                    // The mode letter and the empty string go through temporaries because
                    // pgrabacronograma takes every argument by ref.
                    GXt_char8 = "G";
                    GXt_char7 = "";
                    // Every argument is passed by ref, so the procedure may change the date,
                    // FunId, jornada, HMId, hours and CroCCId. The AssignAttri calls that follow
                    // send their values as they stand after the call back to the client.
                    new pgrabacronograma(context ).execute( ref  GXt_char8, ref  AV88MarFecha, ref  AV62FunId, ref  AV99MarNroJornada, ref  GXt_char7, ref  AV17HMId, ref  AV6CroHsExtras, ref  AV13HMHIng1, ref  AV15HMHSal1, ref  AV14HMHIng2, ref  AV16HMHSal2, ref  AV45CroCCId) ;
                    // The formats match the field pictures: the date as 99/99/99, FunId up to 9
                    // digits, jornada 1 digit, HMId 4 digits, and hours 5 wide with 2 decimals, so
                    // 8.5 is sent as "8.50".
                    AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV88MarFecha, "99/99/99"));
                    AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
                    AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV99MarNroJornada), 1, 0));
                    AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                    AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
                    AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
                    AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
                    AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
                    AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
                    AssignAttri("", false, edtavCroccid_Internalname, AV45CroCCId);
                }
                else
                {
                    // This is the same call and write-back as the changed branch, differing only
                    // in mode "B". Keep both branches in step when the argument list or the
                    // formats change.
                    GXt_char5 = "B";
                    GXt_char4 = "";
                    new pgrabacronograma(context ).execute( ref  GXt_char5, ref  AV88MarFecha, ref  AV62FunId, ref  AV99MarNroJornada, ref  GXt_char4, ref  AV17HMId, ref  AV6CroHsExtras, ref  AV13HMHIng1, ref  AV15HMHSal1, ref  AV14HMHIng2, ref  AV16HMHSal2, ref  AV45CroCCId) ;
                    AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV88MarFecha, "99/99/99"));
                    AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
                    AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV99MarNroJornada), 1, 0));
                    AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV17HMId), 4, 0));
                    AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV6CroHsExtras, 5, 2));
                    AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV13HMHIng1, 5, 2));
                    AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV15HMHSal1, 5, 2));
                    AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV14HMHIng2, 5, 2));
                    AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV16HMHSal2, 5, 2));
                    AssignAttri("", false, edtavCroccid_Internalname, AV45CroCCId);
                }
            }
            // A zero index here means the loop never ran because no rows were posted. In that case
            // the non-fel row index is set to 1, with suffix "0001", and SubsflControlProps_582 is
            // run for it.
            if ( nGXsfl_58_fel_idx == 0 )
            {
                nGXsfl_58_idx = 1;
                sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
                SubsflControlProps_582( ) ;
            }
            // The fel index is left at 1 whether or not any rows were processed.
            nGXsfl_58_fel_idx = 1;
            // When the request carries no GX_SESSION_ID cookie, one is created holding the
            // encryption key encrypted with the server key, with the secure flag taken from
            // GetHttpSecure. GXKey is then obtained by decrypting the cookie with the server key,
            // so the cookie step must come first.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The link text is the page name followed by the right-trimmed, URL-encoded
            // EsSupervisor value. A checksum of that text is appended and the whole string is
            // encrypted with GXKey before it becomes the query string.
            GXEncryptionTmp = "lismarunfun.aspx" + UrlEncode(StringUtil.RTrim(AV53EsSupervisor));
            // The page goes back to the list unless a value was invalid.
            if ( ! wbErr )
            {
                CallWebObject(formatLink("lismarunfun.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp,6), GXKey));
                context.wjLocDisableFrm = 1;
            }
        }

        /// <summary>
        /// Handles the Agregar action. It checks whether a jornada may be added for the current
        /// date and FunId, and if so opens tcronogramas.aspx in a popup for the insert and runs the
        /// CARGARMARCAS subroutine.
        /// </summary>
        protected void E264J2()
        {
            /* 'Agregar' Routine */
            returnInSub = false;
            // When FunId is 0 nothing happens at all, not even a message.
            if ( ! ( AV62FunId == 0 ) )
            {
                // Adding is refused with a message only when both Sincro and Hay are "S"; either
                // flag alone does not block it.
                if ( ( StringUtil.StrCmp(AV118Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV67Hay, "S") == 0 ) )
                {
                    GX_msglist.addItem("No puede agregar jornadas, esta tabla se copia automáticamente.");
                }
                else
                {
                    // The empty string and the value 1 go through ref temporaries. pobtienejornada
                    // fills MarNroJornadaAux and Cancela, and it may also change the date and
                    // FunId, which are passed by ref; all four values are sent back to the client
                    // right after the call.
                    GXt_char8 = "";
                    GXt_int9 = 1;
                    new pobtienejornada(context ).execute( ref  AV88MarFecha, ref  AV62FunId, ref  GXt_char8, ref  GXt_int9, ref  AV100MarNroJornadaAux, ref  AV41Cancela) ;
                    AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV88MarFecha, "99/99/99"));
                    AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
                    AssignAttri("", false, "AV100MarNroJornadaAux", StringUtil.Str( (decimal)(AV100MarNroJornadaAux), 1, 0));
                    AssignAttri("", false, "AV41Cancela", AV41Cancela);
                    // A Cancela of "S" stops the insert and shows the refused date, formatted as
                    // 99/99/99. Any other value goes on to open the popup.
                    if ( StringUtil.StrCmp(AV41Cancela, "S") == 0 )
                    {
                        Gx_msg = "No puede agregar más jornadas al dia " + context.localUtil.Format(AV88MarFecha, "99/99/99");
                        GX_msglist.addItem(Gx_msg);
                    }
                    else
                    {
                        // The cookie and GXKey steps repeat those of E144J2 and must come before
                        // the encrypted link is built.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                        {
                           gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                        }
                        GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                        // Fifteen comma-separated parameters follow the page name, in this order:
                        // mode INS, the date in parameter form, the new jornada number as one
                        // digit, an empty string, FunId, GHId, six zeros, another empty string,
                        // UPD and JornadaMultiple.
                        GXEncryptionTmp = "tcronogramas.aspx" + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88MarFecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV100MarNroJornadaAux), 1, 0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV62FunId), 9, 0)) + "," + UrlEncode(StringUtil.RTrim(AV64GHId)) + "," + UrlEncode(StringUtil.LTrimStr(0, 1, 0)) + "," + UrlEncode(StringUtil.LTrimStr(0, 1, 0)) + "," + UrlEncode(StringUtil.LTrimStr(0, 1, 0)) + "," + UrlEncode(StringUtil.LTrimStr(0, 1, 0)) + "," + UrlEncode(StringUtil.LTrimStr(0, 1, 0)) + "," + UrlEncode(StringUtil.LTrimStr(0, 1, 0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV82JornadaMultiple), 1, 0));
                        // As with the list link, a checksum is appended to the text and the result
                        // is encrypted with GXKey before it goes into the query string.
                        AV142Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp,6), GXKey);
                        // One return parameter, an empty string, is registered for the popup. The
                        // window is fixed at 1200 by 250 with autoresize turned off.
                        AV142Window.SetReturnParms(new Object[] {""});
                        AV142Window.Autoresize = 0;
                        AV142Window.Height = 250;
                        AV142Window.Width = 1200;
                        // CARGARMARCAS runs in this same request, right after the popup is
                        // requested.
                        context.NewWindow(AV142Window);
                        /* Execute user subroutine: 'CARGARMARCAS' */
                        S152 ();
                        if (returnInSub) return;
                    }
                }
            }
        }
    }
}
