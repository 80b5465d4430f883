/*
 * Runs the start-up step of the page inside a partial GXDataArea class. It first runs the start
 * formulas and the user Start event. On a POST it then copies the posted form fields into page
 * variables and into properties of AV32SDTCronograma, checking numeric and date fields against
 * fixed ranges; each failed check queues a message, moves focus, sets wbErr and stores zero or the
 * minimum date. Next it reads a set of values a second time, builds a keyed hash from them and
 * compares it with the posted hsh value, answering HTTP 403 on a mismatch. Any other request
 * method goes to dynload_actions instead.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Webpanels;
namespace GeneXus.Programs {
	public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The order of steps here matters: start formulas, then the Start event, then (on a POST)
      /// the form reads. A variable that the Start event sets and that the form also posts ends up
      /// holding the posted value, because the read comes later and overwrites it.
      /// </summary>
      protected void STRUP0U0( )
      {
         /* Execute Start event if defined. */
         before_start_formulas( ) ;
         // The flag is 0 while the Start event runs and becomes 1 once it returns, so code that
         // checks wbGlbDoneStart can tell whether Start has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: Start */
         E180U2 ();
         // The flag is set before any form field is read, so both the POST branch and
         // dynload_actions run with wbGlbDoneStart equal to 1.
         context.wbGlbDoneStart = 1 ;
         // Only a POST carries form values. Any other method skips every read, every range check
         // and the hash check, and goes straight to dynload_actions in the else branch at the end.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The whole structure is restored first from the hidden vSDTCRONOGRAMA field. The
            // control-by-control reads below then overwrite single properties, so when a property
            // has its own control, the value posted in that control replaces the hidden copy.
            ajax_req_read_hidden_sdt(cgiGet( "vSDTCRONOGRAMA"), AV32SDTCronograma);
            // The posted text is parsed with CToN, and the (int) cast drops any fraction toward
            // zero, e.g. "12" gives 12 and "12.9" also gives 12. No range check is applied to this
            // value.
            nRC_GXsfl_53 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_53"), ",", ".")) ;
            /* Read variables values. */
            if ( context.localUtil.VCDate( cgiGet( edtavFecdesde_Internalname), 2) == 0 )
            {
               // Date pattern used for every date field: VCDate with format code 2 returns 0 when
               // the posted text does not validate. In that case the GXM_faildate message is
               // queued with the field's label as its argument and tied to the vFECDESDE control
               // name.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Fec Desde"}), 1, "vFECDESDE");
               // GX_FocusControl names the control that gets focus, and AssignAttri sends the new
               // value to the client. Every later failing field assigns it again, so after all
               // reads focus sits on the last field that failed, not the first one.
               GX_FocusControl = edtavFecdesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // Once any field fails, wbErr stays true for the rest of this method; nothing here
               // sets it back to false.
               wbErr = true;
               // A failed date falls back to DateTime.MinValue, so later code sees the minimum
               // date rather than the rejected text.
               AV52FecDesde = DateTime.MinValue;
               // The fallback value is also sent to the client, formatted with the "99/99/99"
               // picture, so the form shows what the variable now holds.
               AssignAttri("", false, "AV52FecDesde", context.localUtil.Format(AV52FecDesde, "99/99/99"));
            }
            else
            {
               // CToD uses the same format code 2 as the VCDate check above, so the text that
               // passed validation is converted with the same date order.
               AV52FecDesde = context.localUtil.CToD( cgiGet( edtavFecdesde_Internalname), 2);
               // On success the parsed date is echoed back with the same "99/99/99" picture used
               // in the failure branch, so both branches render the field the same way.
               AssignAttri("", false, "AV52FecDesde", context.localUtil.Format(AV52FecDesde, "99/99/99"));
            }
            // The upper date is validated on its own. Nothing in this method compares it with
            // AV52FecDesde, so the order of the two dates is not enforced here.
            if ( context.localUtil.VCDate( cgiGet( edtavFechasta_Internalname), 2) == 0 )
            {
               // The label argument "Fec Hasta" and the control name vFECHASTA tie this message to
               // the second date field.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Fec Hasta"}), 1, "vFECHASTA");
               GX_FocusControl = edtavFechasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // Same fallback as for the first date: the minimum date, echoed to the client.
               AV53FecHasta = DateTime.MinValue;
               AssignAttri("", false, "AV53FecHasta", context.localUtil.Format(AV53FecHasta, "99/99/99"));
            }
            else
            {
               // Conversion mirrors the first date field: CToD with format code 2 after VCDate
               // accepted the text.
               AV53FecHasta = context.localUtil.CToD( cgiGet( edtavFechasta_Internalname), 2);
               AssignAttri("", false, "AV53FecHasta", context.localUtil.Format(AV53FecHasta, "99/99/99"));
            }
            // Numeric pattern: CToN parses the posted text with the separator arguments "," and
            // ".", and values below 0 or above 999999999 are rejected with GXM_badnum. CToN is
            // called once per bound here and once more in the else branch, so the same text is
            // parsed up to three times.
            if ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               // GXM_badnum is queued without arguments and tied to the vFUNID control name.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
               GX_FocusControl = edtavFunid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The fallback value 0 is what the client sees, because the AssignAttri below sends
               // it back.
               AV57FunId = 0 ;
               // LTrimStr with length 9 and 0 decimals renders the value and trims leading blanks,
               // e.g. 42 becomes "42".
               AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
            }
            else
            {
               // The (int) cast drops any fractional part toward zero, so an in-range "12.7"
               // becomes 12. The upper bound 999999999 fits in an int, so the cast cannot overflow
               // for accepted input.
               AV57FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".")) ;
               AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
            }
            // Text fields have no check and no failure branch. The raw posted text is stored and
            // echoed back as is.
            AV56FunApeNom = cgiGet( edtavFunapenom_Internalname);
            AssignAttri("", false, "AV56FunApeNom", AV56FunApeNom);
            // GHId is upper-cased when it is read, e.g. posted "ab1" is stored as "AB1". The hash
            // section below reads this field a second time without Upper and assigns AV59GHId
            // again.
            AV59GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
            AssignAttri("", false, "AV59GHId", AV59GHId);
            // GHDesc is taken as posted, without case change or check.
            AV58GHDesc = cgiGet( edtavGhdesc_Internalname);
            AssignAttri("", false, "AV58GHDesc", AV58GHDesc);
            // AV49error is read from its own control like any other text field. Nothing here
            // appends to it when a check fails; failures go to GX_msglist.
            AV49error = cgiGet( edtavError_Internalname);
            AssignAttri("", false, "AV49error", AV49error);
            // StrToBool turns the checkbox's posted text into a boolean. There is no range check
            // or error branch for this field.
            AV85par = StringUtil.StrToBool( cgiGet( chkavPar_Internalname));
            AssignAttri("", false, "AV85par", AV85par);
            // The Proceso text is copied without checks.
            AV91Proceso = cgiGet( edtavProceso_Internalname);
            AssignAttri("", false, "AV91Proceso", AV91Proceso);
            // Single-digit pattern: accepted values run from 0 to 9. A posted "10" fails, and "-1"
            // fails at the lower bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornadapant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornadapant_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADAPANT");
               GX_FocusControl = edtavMarnrojornadapant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The fallback 0 is also echoed, as a one-character string.
               AV83MarNroJornadaPant = 0 ;
               AssignAttri("", false, "AV83MarNroJornadaPant", StringUtil.Str( (decimal)(AV83MarNroJornadaPant), 1, 0));
            }
            else
            {
               // The (short) cast drops the fraction, so "3.9" becomes 3. Str with length 1 and 0
               // decimals then renders it as "3".
               AV83MarNroJornadaPant = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornadapant_Internalname), ",", ".")) ;
               AssignAttri("", false, "AV83MarNroJornadaPant", StringUtil.Str( (decimal)(AV83MarNroJornadaPant), 1, 0));
            }
            // Same date pattern as the other date fields, for the vMARFECHAPANT control with the
            // label "Mar Fecha Pant".
            if ( context.localUtil.VCDate( cgiGet( edtavMarfechapant_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Mar Fecha Pant"}), 1, "vMARFECHAPANT");
               GX_FocusControl = edtavMarfechapant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // As with the other dates, a failure stores the minimum date and echoes it with
               // "99/99/99".
               AV75MarFechaPant = DateTime.MinValue;
               AssignAttri("", false, "AV75MarFechaPant", context.localUtil.Format(AV75MarFechaPant, "99/99/99"));
            }
            else
            {
               // Parsed with format code 2, matching the validation call above.
               AV75MarFechaPant = context.localUtil.CToD( cgiGet( edtavMarfechapant_Internalname), 2);
               AssignAttri("", false, "AV75MarFechaPant", context.localUtil.Format(AV75MarFechaPant, "99/99/99"));
            }
            // The respuesta text is copied without checks and echoed back.
            AV92respuesta = cgiGet( edtavRespuesta_Internalname);
            AssignAttri("", false, "AV92respuesta", AV92respuesta);
            // Same 0 to 9 range as the other single-digit fields, here for vJORNADAMULTIPLE.
            if ( ( context.localUtil.CToN( cgiGet( edtavJornadamultiple_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavJornadamultiple_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vJORNADAMULTIPLE");
               GX_FocusControl = edtavJornadamultiple_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The fallback 0 is echoed with width 1, like the accepted value.
               AV68JornadaMultiple = 0 ;
               AssignAttri("", false, "AV68JornadaMultiple", StringUtil.Str( (decimal)(AV68JornadaMultiple), 1, 0));
            }
            else
            {
               // Truncating cast: "2.5" is stored as 2.
               AV68JornadaMultiple = (short)(context.localUtil.CToN( cgiGet( edtavJornadamultiple_Internalname), ",", ".")) ;
               AssignAttri("", false, "AV68JornadaMultiple", StringUtil.Str( (decimal)(AV68JornadaMultiple), 1, 0));
            }
            // Single-digit range 0 to 9 for vPERMITIRHORARIOSPARTIDOS. The value is numeric, not
            // boolean, so any digit passes.
            if ( ( context.localUtil.CToN( cgiGet( edtavPermitirhorariospartidos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPermitirhorariospartidos_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPERMITIRHORARIOSPARTIDOS");
               GX_FocusControl = edtavPermitirhorariospartidos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV102PermitirHorariosPartidos = 0 ;
               AssignAttri("", false, "AV102PermitirHorariosPartidos", StringUtil.Str( (decimal)(AV102PermitirHorariosPartidos), 1, 0));
            }
            else
            {
               // Stored as short after truncation, then echoed with Str(…,1,0).
               AV102PermitirHorariosPartidos = (short)(context.localUtil.CToN( cgiGet( edtavPermitirhorariospartidos_Internalname), ",", ".")) ;
               AssignAttri("", false, "AV102PermitirHorariosPartidos", StringUtil.Str( (decimal)(AV102PermitirHorariosPartidos), 1, 0));
            }
            // Same single-digit range, for vPERMITIRMARCASPARTIDAS.
            if ( ( context.localUtil.CToN( cgiGet( edtavPermitirmarcaspartidas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPermitirmarcaspartidas_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPERMITIRMARCASPARTIDAS");
               GX_FocusControl = edtavPermitirmarcaspartidas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV87PermitirMarcasPartidas = 0 ;
               AssignAttri("", false, "AV87PermitirMarcasPartidas", StringUtil.Str( (decimal)(AV87PermitirMarcasPartidas), 1, 0));
            }
            else
            {
               // The truncating cast and the echo follow the same steps as the other single-digit
               // fields.
               AV87PermitirMarcasPartidas = (short)(context.localUtil.CToN( cgiGet( edtavPermitirmarcaspartidas_Internalname), ",", ".")) ;
               AssignAttri("", false, "AV87PermitirMarcasPartidas", StringUtil.Str( (decimal)(AV87PermitirMarcasPartidas), 1, 0));
            }
            // Date pattern again, for vFECHASTAAUX. The result is kept apart from AV53FecHasta;
            // this method copies neither date into the other.
            if ( context.localUtil.VCDate( cgiGet( edtavFechastaaux_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Fec Hasta Aux"}), 1, "vFECHASTAAUX");
               GX_FocusControl = edtavFechastaaux_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV54FecHastaAux = DateTime.MinValue;
               AssignAttri("", false, "AV54FecHastaAux", context.localUtil.Format(AV54FecHastaAux, "99/99/99"));
            }
            else
            {
               // Converted only after VCDate accepted the text.
               AV54FecHastaAux = context.localUtil.CToD( cgiGet( edtavFechastaaux_Internalname), 2);
               AssignAttri("", false, "AV54FecHastaAux", context.localUtil.Format(AV54FecHastaAux, "99/99/99"));
            }
            // Hour pattern: the upper bound new Decimal(9999, 0, 0, false, 2) is 9999 scaled by
            // 10^-2, which is 99.99. A posted "12.30" passes and "100" fails. No cast is applied,
            // so the value keeps the decimals it was posted with.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1ant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1ant_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1ANT");
               GX_FocusControl = edtavMarhing1ant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The fallback is a decimal zero, echoed below like an accepted value.
               AV77MarHIng1Ant = (decimal)(0) ;
               // LTrimStr with length 5 and 2 decimals renders 8.5 as "8.50", which is the shape
               // the control shows.
               AssignAttri("", false, "AV77MarHIng1Ant", StringUtil.LTrimStr( AV77MarHIng1Ant, 5, 2));
            }
            else
            {
               // The accepted value is stored as the decimal CToN returned, with no rounding step
               // here.
               AV77MarHIng1Ant = context.localUtil.CToN( cgiGet( edtavMarhing1ant_Internalname), ",", ".");
               AssignAttri("", false, "AV77MarHIng1Ant", StringUtil.LTrimStr( AV77MarHIng1Ant, 5, 2));
            }
            // Same 0 to 99.99 range as the first hour field, for vMARHSAL1ANT.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1ant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1ant_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1ANT");
               GX_FocusControl = edtavMarhsal1ant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV79MarHSal1Ant = (decimal)(0) ;
               AssignAttri("", false, "AV79MarHSal1Ant", StringUtil.LTrimStr( AV79MarHSal1Ant, 5, 2));
            }
            else
            {
               // Stored as parsed, then echoed with two decimals.
               AV79MarHSal1Ant = context.localUtil.CToN( cgiGet( edtavMarhsal1ant_Internalname), ",", ".");
               AssignAttri("", false, "AV79MarHSal1Ant", StringUtil.LTrimStr( AV79MarHSal1Ant, 5, 2));
            }
            // Second hour pair follows the same bounds and echo as the first.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2ant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2ant_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2ANT");
               GX_FocusControl = edtavMarhing2ant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV78MarHIng2Ant = (decimal)(0) ;
               AssignAttri("", false, "AV78MarHIng2Ant", StringUtil.LTrimStr( AV78MarHIng2Ant, 5, 2));
            }
            else
            {
               // A posted "7.25" is stored as 7.25 and echoed as "7.25".
               AV78MarHIng2Ant = context.localUtil.CToN( cgiGet( edtavMarhing2ant_Internalname), ",", ".");
               AssignAttri("", false, "AV78MarHIng2Ant", StringUtil.LTrimStr( AV78MarHIng2Ant, 5, 2));
            }
            // Same 0 to 99.99 check for vMARHSAL2ANT.
            if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2ant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2ant_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2ANT");
               GX_FocusControl = edtavMarhsal2ant_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV80MarHSal2Ant = (decimal)(0) ;
               AssignAttri("", false, "AV80MarHSal2Ant", StringUtil.LTrimStr( AV80MarHSal2Ant, 5, 2));
            }
            else
            {
               // Stored as parsed, then echoed with two decimals like the other hour fields.
               AV80MarHSal2Ant = context.localUtil.CToN( cgiGet( edtavMarhsal2ant_Internalname), ",", ".");
               AssignAttri("", false, "AV80MarHSal2Ant", StringUtil.LTrimStr( AV80MarHSal2Ant, 5, 2));
            }
            // EsSupervisor is read as plain text with no check.
            AV121EsSupervisor = cgiGet( edtavEssupervisor_Internalname);
            AssignAttri("", false, "AV121EsSupervisor", AV121EsSupervisor);
            // Range 0 to 9999. The short type holds that whole range, so the cast in the else
            // branch cannot overflow for accepted input.
            if ( ( context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNAID");
               GX_FocusControl = edtavFunaid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV132FunAId = 0 ;
               // The echo uses LTrimStr with length 4, matching the four-digit bound.
               AssignAttri("", false, "AV132FunAId", StringUtil.LTrimStr( (decimal)(AV132FunAId), 4, 0));
            }
            else
            {
               // Truncating cast: "15.8" becomes 15.
               AV132FunAId = (short)(context.localUtil.CToN( cgiGet( edtavFunaid_Internalname), ",", ".")) ;
               AssignAttri("", false, "AV132FunAId", StringUtil.LTrimStr( (decimal)(AV132FunAId), 4, 0));
            }
            // From here on the posted controls feed properties of AV32SDTCronograma instead of
            // page variables. These assignments are not passed to AssignAttri in either branch; a
            // failure only queues the message, moves focus, sets wbErr and writes 0 into the
            // property. The message is tied to control names with the CTL prefix.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMID");
               GX_FocusControl = edtavCtlhmid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The zero written here replaces whatever the hidden vSDTCRONOGRAMA copy held for
               // this property.
               AV32SDTCronograma.gxTpr_Hmid = 0 ;
            }
            else
            {
               // Accepted values 0 to 9999 are cast to short and truncated, e.g. "27" gives 27.
               AV32SDTCronograma.gxTpr_Hmid = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmid_Internalname), ",", ".")) ;
            }
            // The description is copied as text, with no check.
            AV32SDTCronograma.gxTpr_Hmdesc = cgiGet( edtavCtlhmdesc_Internalname);
            // Hminactivo uses the single-digit range 0 to 9.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhminactivo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhminactivo_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMINACTIVO");
               GX_FocusControl = edtavCtlhminactivo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hminactivo = 0 ;
            }
            else
            {
               // Stored as short after truncation.
               AV32SDTCronograma.gxTpr_Hminactivo = (short)(context.localUtil.CToN( cgiGet( edtavCtlhminactivo_Internalname), ",", ".")) ;
            }
            // The first hour property uses the same 0 to 99.99 bound as the page's hour variables.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhing1_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHING1");
               GX_FocusControl = edtavCtlhmhing1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // A rejected value leaves 0 in the property, not the value restored from the hidden
               // field.
               AV32SDTCronograma.gxTpr_Hmhing1 = (decimal)(0) ;
            }
            else
            {
               // Stored as the parsed decimal, without a cast.
               AV32SDTCronograma.gxTpr_Hmhing1 = context.localUtil.CToN( cgiGet( edtavCtlhmhing1_Internalname), ",", ".");
            }
            // Same 99.99 upper bound for Hmhsal1.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhsal1_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHSAL1");
               GX_FocusControl = edtavCtlhmhsal1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhsal1 = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhsal1 = context.localUtil.CToN( cgiGet( edtavCtlhmhsal1_Internalname), ",", ".");
            }
            // Second pair of hour properties, with the same bounds.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhing2_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHING2");
               GX_FocusControl = edtavCtlhmhing2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhing2 = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhing2 = context.localUtil.CToN( cgiGet( edtavCtlhmhing2_Internalname), ",", ".");
            }
            // Same 0 to 99.99 check for Hmhsal2.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhsal2_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHSAL2");
               GX_FocusControl = edtavCtlhmhsal2_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhsal2 = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhsal2 = context.localUtil.CToN( cgiGet( edtavCtlhmhsal2_Internalname), ",", ".");
            }
            // Same 0 to 99.99 range for Hmhsextrasaut, stored as a decimal.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasaut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasaut_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHSEXTRASAUT");
               GX_FocusControl = edtavCtlhmhsextrasaut_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhsextrasaut = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhsextrasaut = context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasaut_Internalname), ",", ".");
            }
            // The checkbox text maps to 0 only when it is exactly "0" and to 1 for any other text,
            // including an empty value. That 0 or 1 is then checked against 0 to 9 like the other
            // single-digit fields.
            if ( ( (StringUtil.StrCmp(cgiGet( chkavCtlhmhsextcumplio_Internalname), "0")==0 ? 0 : 1) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavCtlhmhsextcumplio_Internalname), "0")==0 ? 0 : 1) > 9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHSEXTCUMPLIO");
               GX_FocusControl = chkavCtlhmhsextcumplio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhsextcumplio = 0 ;
            }
            else
            {
               // The same mapping is repeated in the assignment, e.g. posted "1" gives 1 and
               // posted "0" gives 0.
               AV32SDTCronograma.gxTpr_Hmhsextcumplio = (short)(StringUtil.StrCmp(cgiGet( chkavCtlhmhsextcumplio_Internalname), "0")==0 ? 0 : 1) ;
            }
            // Duration fields use the 0 to 99.99 bound: "8" passes and "120" fails.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmdnduracion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmdnduracion_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMDNDURACION");
               GX_FocusControl = edtavCtlhmdnduracion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmdnduracion = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmdnduracion = context.localUtil.CToN( cgiGet( edtavCtlhmdnduracion_Internalname), ",", ".");
            }
            // Same bound for Hmdpduracion.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmdpduracion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmdpduracion_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMDPDURACION");
               GX_FocusControl = edtavCtlhmdpduracion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmdpduracion = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmdpduracion = context.localUtil.CToN( cgiGet( edtavCtlhmdpduracion_Internalname), ",", ".");
            }
            // Same bound for Hmdpminimo.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmdpminimo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmdpminimo_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMDPMINIMO");
               GX_FocusControl = edtavCtlhmdpminimo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmdpminimo = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmdpminimo = context.localUtil.CToN( cgiGet( edtavCtlhmdpminimo_Internalname), ",", ".");
            }
            // Same bound for Hmhsextmin.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhsextmin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhsextmin_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHSEXTMIN");
               GX_FocusControl = edtavCtlhmhsextmin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhsextmin = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhsextmin = context.localUtil.CToN( cgiGet( edtavCtlhmhsextmin_Internalname), ",", ".");
            }
            // Tolerance and unit fields use new Decimal(999, 0, 0, false, 2), which is 9.99. So
            // "9.5" passes and "10" fails.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmtoldespago_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmtoldespago_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMTOLDESPAGO");
               GX_FocusControl = edtavCtlhmtoldespago_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmtoldespago = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmtoldespago = context.localUtil.CToN( cgiGet( edtavCtlhmtoldespago_Internalname), ",", ".");
            }
            // Same 0 to 9.99 range for Hmunidadcomputo; e.g. "0.25" is stored as 0.25.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmunidadcomputo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmunidadcomputo_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMUNIDADCOMPUTO");
               GX_FocusControl = edtavCtlhmunidadcomputo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmunidadcomputo = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmunidadcomputo = context.localUtil.CToN( cgiGet( edtavCtlhmunidadcomputo_Internalname), ",", ".");
            }
            // Same 9.99 bound for Hmhuncomhext.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhext_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhext_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHUNCOMHEXT");
               GX_FocusControl = edtavCtlhmhuncomhext_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhuncomhext = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhuncomhext = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhext_Internalname), ",", ".");
            }
            // Same 9.99 bound for Hmhuncomhnoc.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhnoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhnoc_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHUNCOMHNOC");
               GX_FocusControl = edtavCtlhmhuncomhnoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhuncomhnoc = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhuncomhnoc = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhnoc_Internalname), ",", ".");
            }
            // Same 9.99 bound for Hmhuncomfaltadas.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomfaltadas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomfaltadas_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHUNCOMFALTADAS");
               GX_FocusControl = edtavCtlhmhuncomfaltadas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhuncomfaltadas = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhuncomfaltadas = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomfaltadas_Internalname), ",", ".");
            }
            // Same 9.99 bound for Hmhuncomnoc.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomnoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomnoc_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHUNCOMNOC");
               GX_FocusControl = edtavCtlhmhuncomnoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhuncomnoc = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhuncomnoc = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomnoc_Internalname), ",", ".");
            }
            // Same 9.99 bound for Hmhuncomtarde.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomtarde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhuncomtarde_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHUNCOMTARDE");
               GX_FocusControl = edtavCtlhmhuncomtarde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhuncomtarde = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhuncomtarde = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomtarde_Internalname), ",", ".");
            }
            // Back to the single-digit range 0 to 9, stored as short.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredaplidp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredaplidp_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDAPLIDP");
               GX_FocusControl = edtavCtlhmredaplidp_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredaplidp = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredaplidp = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredaplidp_Internalname), ",", ".")) ;
            }
            // Hmhsextantes is taken as plain text, even though the field next to it is numeric.
            AV32SDTCronograma.gxTpr_Hmhsextantes = cgiGet( edtavCtlhmhsextantes_Internalname);
            // Uses the 99.99 bound, not the 9.99 bound of the unit fields just before.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasautantes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasautantes_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHSEXTRASAUTANTES");
               GX_FocusControl = edtavCtlhmhsextrasautantes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhsextrasautantes = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhsextrasautantes = context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasautantes_Internalname), ",", ".");
            }
            // The rounding fields from here to Hmhrredondeo each accept 0 to 9 and cast to short.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredondeo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredondeo_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDONDEO");
               GX_FocusControl = edtavCtlhmredondeo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredondeo = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredondeo = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredondeo_Internalname), ",", ".")) ;
            }
            // Single digit, same as Hmredondeo.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredhext_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredhext_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDHEXT");
               GX_FocusControl = edtavCtlhmredhext_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredhext = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredhext = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhext_Internalname), ",", ".")) ;
            }
            // Single digit, same truncating cast.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredhenoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredhenoc_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDHENOC");
               GX_FocusControl = edtavCtlhmredhenoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredhenoc = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredhenoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhenoc_Internalname), ",", ".")) ;
            }
            // Single digit for Hmredhfaltadas.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredhfaltadas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredhfaltadas_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDHFALTADAS");
               GX_FocusControl = edtavCtlhmredhfaltadas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredhfaltadas = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredhfaltadas = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhfaltadas_Internalname), ",", ".")) ;
            }
            // Single digit for Hmredhnoc.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredhnoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredhnoc_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDHNOC");
               GX_FocusControl = edtavCtlhmredhnoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredhnoc = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredhnoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhnoc_Internalname), ",", ".")) ;
            }
            // Single digit for Hmredhtarde.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredhtarde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredhtarde_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDHTARDE");
               GX_FocusControl = edtavCtlhmredhtarde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredhtarde = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredhtarde = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhtarde_Internalname), ",", ".")) ;
            }
            // Single digit for Hmhrredondeo.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhrredondeo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhrredondeo_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHRREDONDEO");
               GX_FocusControl = edtavCtlhmhrredondeo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhrredondeo = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhrredondeo = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmhrredondeo_Internalname), ",", ".")) ;
            }
            // Hmhrajuste switches to the decimal bound 9.99 and keeps its decimals, e.g. "0.5"
            // stays 0.5.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmhrajuste_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmhrajuste_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMHRAJUSTE");
               GX_FocusControl = edtavCtlhmhrajuste_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmhrajuste = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmhrajuste = context.localUtil.CToN( cgiGet( edtavCtlhmhrajuste_Internalname), ",", ".");
            }
            // Counter fields accept 0 to 9999 and are cast to short, which holds that range.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmcondiafaltado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmcondiafaltado_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONDIAFALTADO");
               GX_FocusControl = edtavCtlhmcondiafaltado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmcondiafaltado = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmcondiafaltado = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmcondiafaltado_Internalname), ",", ".")) ;
            }
            // Same 0 to 9999 range and short cast for Hmconhsfaltadas.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmconhsfaltadas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmconhsfaltadas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONHSFALTADAS");
               GX_FocusControl = edtavCtlhmconhsfaltadas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmconhsfaltadas = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmconhsfaltadas = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhsfaltadas_Internalname), ",", ".")) ;
            }
            // Hmcanthsdiarias is a decimal field with the 99.99 bound, unlike the integer counters
            // around it.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmcanthsdiarias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmcanthsdiarias_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCANTHSDIARIAS");
               GX_FocusControl = edtavCtlhmcanthsdiarias_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmcanthsdiarias = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmcanthsdiarias = context.localUtil.CToN( cgiGet( edtavCtlhmcanthsdiarias_Internalname), ",", ".");
            }
            // Counters Hmconhenoc through Hmconjornal each use 0 to 9999.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmconhenoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmconhenoc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONHENOC");
               GX_FocusControl = edtavCtlhmconhenoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmconhenoc = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmconhenoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhenoc_Internalname), ",", ".")) ;
            }
            // Same counter range for Hmconhextras.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmconhextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmconhextras_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONHEXTRAS");
               GX_FocusControl = edtavCtlhmconhextras_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmconhextras = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmconhextras = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhextras_Internalname), ",", ".")) ;
            }
            // Same counter range for Hmconhnoc.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmconhnoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmconhnoc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONHNOC");
               GX_FocusControl = edtavCtlhmconhnoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmconhnoc = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmconhnoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhnoc_Internalname), ",", ".")) ;
            }
            // Same counter range for Hmconhnor.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmconhnor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmconhnor_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONHNOR");
               GX_FocusControl = edtavCtlhmconhnor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmconhnor = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmconhnor = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhnor_Internalname), ",", ".")) ;
            }
            // Same counter range for Hmconjornal.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmconjornal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmconjornal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONJORNAL");
               GX_FocusControl = edtavCtlhmconjornal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmconjornal = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmconjornal = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconjornal_Internalname), ",", ".")) ;
            }
            // The end and start pair uses 0 to 99.99, the same bound as the entry and exit hours.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmfinhnoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmfinhnoc_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMFINHNOC");
               GX_FocusControl = edtavCtlhmfinhnoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmfinhnoc = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmfinhnoc = context.localUtil.CToN( cgiGet( edtavCtlhmfinhnoc_Internalname), ",", ".");
            }
            // Same 99.99 bound for Hminihnoc.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhminihnoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhminihnoc_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMINIHNOC");
               GX_FocusControl = edtavCtlhminihnoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hminihnoc = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hminihnoc = context.localUtil.CToN( cgiGet( edtavCtlhminihnoc_Internalname), ",", ".");
            }
            // Exit and entry tolerances use the 9.99 bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmtolsalida_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmtolsalida_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMTOLSALIDA");
               GX_FocusControl = edtavCtlhmtolsalida_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmtolsalida = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmtolsalida = context.localUtil.CToN( cgiGet( edtavCtlhmtolsalida_Internalname), ",", ".");
            }
            // Same 9.99 bound for Hmtolentrada.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmtolentrada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmtolentrada_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMTOLENTRADA");
               GX_FocusControl = edtavCtlhmtolentrada_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmtolentrada = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmtolentrada = context.localUtil.CToN( cgiGet( edtavCtlhmtolentrada_Internalname), ",", ".");
            }
            // Hmigmarint also uses the 9.99 bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmigmarint_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmigmarint_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMIGMARINT");
               GX_FocusControl = edtavCtlhmigmarint_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmigmarint = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmigmarint = context.localUtil.CToN( cgiGet( edtavCtlhmigmarint_Internalname), ",", ".");
            }
            // These three identifiers are copied as text, with no check.
            AV32SDTCronograma.gxTpr_Croccid = cgiGet( edtavCtlcroccid_Internalname);
            AV32SDTCronograma.gxTpr_Ghid = cgiGet( edtavCtlghid_Internalname);
            AV32SDTCronograma.gxTpr_Tipocronograma = cgiGet( edtavCtltipocronograma_Internalname);
            // Hmminhnoc uses the 99.99 bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmminhnoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmminhnoc_Internalname), ",", ".") > new Decimal(9999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMMINHNOC");
               GX_FocusControl = edtavCtlhmminhnoc_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmminhnoc = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmminhnoc = context.localUtil.CToN( cgiGet( edtavCtlhmminhnoc_Internalname), ",", ".");
            }
            // Counter range 0 to 9999, cast to short.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmcondpt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmcondpt_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONDPT");
               GX_FocusControl = edtavCtlhmcondpt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmcondpt = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmcondpt = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmcondpt_Internalname), ",", ".")) ;
            }
            // Decimal field with the 9.99 bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmuncondpt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmuncondpt_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMUNCONDPT");
               GX_FocusControl = edtavCtlhmuncondpt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmuncondpt = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmuncondpt = context.localUtil.CToN( cgiGet( edtavCtlhmuncondpt_Internalname), ",", ".");
            }
            // The combo control gets its name and the posted value as its current value, so it can
            // mark the chosen entry. The property itself is parsed apart, by NumberUtil.Val with
            // "." as decimal separator.
            cmbavCtlhmreddpt.Name = cmbavCtlhmreddpt_Internalname;
            cmbavCtlhmreddpt.CurrentValue = cgiGet( cmbavCtlhmreddpt_Internalname);
            // The combo value has no range check and no error branch; e.g. posted "2" gives 2. The
            // (short) cast truncates any fraction.
            AV32SDTCronograma.gxTpr_Hmreddpt = (short)(NumberUtil.Val( cgiGet( cmbavCtlhmreddpt_Internalname), "."));
            // Counter range 0 to 9999.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmconhde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmconhde_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMCONHDE");
               GX_FocusControl = edtavCtlhmconhde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmconhde = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmconhde = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhde_Internalname), ",", ".")) ;
            }
            // Decimal with the 9.99 bound.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmuncomhde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmuncomhde_Internalname), ",", ".") > new Decimal(999, 0, 0, false, 2) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMUNCOMHDE");
               GX_FocusControl = edtavCtlhmuncomhde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmuncomhde = (decimal)(0) ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmuncomhde = context.localUtil.CToN( cgiGet( edtavCtlhmuncomhde_Internalname), ",", ".");
            }
            // Single digit, the last field in the checked pass.
            if ( ( context.localUtil.CToN( cgiGet( edtavCtlhmredhde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlhmredhde_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLHMREDHDE");
               GX_FocusControl = edtavCtlhmredhde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32SDTCronograma.gxTpr_Hmredhde = 0 ;
            }
            else
            {
               AV32SDTCronograma.gxTpr_Hmredhde = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhde_Internalname), ",", ".")) ;
            }
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // A new GXProperties gathers the values that take part in the hash. Its text form is
            // what CheckEncryptedHash compares with the posted hsh.
            forbiddenHiddens = new GXProperties() ;
            // The hshsalt entry is part of the hashed text, so a hash built without this same
            // entry does not match.
            forbiddenHiddens.Add("hshsalt", "hshMarcasUnFunOld");
            // Second pass: each value is read again and paired with an Add. The picture given to
            // Format decides the exact text that goes into the hash, so changing a picture, an
            // entry key or a read changes the hash input.
            AV56FunApeNom = cgiGet( edtavFunapenom_Internalname);
            AssignAttri("", false, "AV56FunApeNom", AV56FunApeNom);
            forbiddenHiddens.Add("FunApeNom", StringUtil.RTrim( context.localUtil.Format( AV56FunApeNom, "")));
            // AV59GHId is assigned again from the raw posted text, without the Upper call of the
            // first pass, so after this line it holds the value as posted. The "@!" picture is
            // applied only to the text added to the hash.
            AV59GHId = cgiGet( edtavGhid_Internalname);
            AssignAttri("", false, "AV59GHId", AV59GHId);
            forbiddenHiddens.Add("GHId", StringUtil.RTrim( context.localUtil.Format( AV59GHId, "@!")));
            AV58GHDesc = cgiGet( edtavGhdesc_Internalname);
            AssignAttri("", false, "AV58GHDesc", AV58GHDesc);
            forbiddenHiddens.Add("GHDesc", StringUtil.RTrim( context.localUtil.Format( AV58GHDesc, "")));
            // No range check in this pass: the (short) cast takes whatever CToN returns. A value
            // outside the short range, such as 40000, makes the decimal-to-short conversion throw
            // an OverflowException, even though the first pass only queued a message for it.
            AV32SDTCronograma.gxTpr_Hmid = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmid_Internalname), ",", "."));
            // Structure properties are keyed GXV1 through GXV54 rather than by property name.
            // "ZZZ9" renders 12 in four positions with leading blanks instead of zeros.
            forbiddenHiddens.Add("GXV1", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmid), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmdesc = cgiGet( edtavCtlhmdesc_Internalname);
            forbiddenHiddens.Add("GXV2", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdesc, "")));
            AV32SDTCronograma.gxTpr_Hminactivo = (short)(context.localUtil.CToN( cgiGet( edtavCtlhminactivo_Internalname), ",", "."));
            // Single-digit values use the "9" picture, one character.
            forbiddenHiddens.Add("GXV3", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hminactivo), "9"));
            AV32SDTCronograma.gxTpr_Hmhing1 = context.localUtil.CToN( cgiGet( edtavCtlhmhing1_Internalname), ",", ".");
            // Hour values use "Z9.99", e.g. 7.5 renders as " 7.50". A decimal read differently
            // from the first pass would change this text.
            forbiddenHiddens.Add("GXV4", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhing1, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmhsal1 = context.localUtil.CToN( cgiGet( edtavCtlhmhsal1_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV5", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsal1, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmhing2 = context.localUtil.CToN( cgiGet( edtavCtlhmhing2_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV6", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhing2, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmhsal2 = context.localUtil.CToN( cgiGet( edtavCtlhmhsal2_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV7", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsal2, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmhsextrasaut = context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasaut_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV8", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextrasaut, "Z9.99"));
            // The checkbox mapping is the same as in the first pass, so 0 or 1 reaches the hash.
            AV32SDTCronograma.gxTpr_Hmhsextcumplio = (short)(StringUtil.StrCmp(cgiGet( chkavCtlhmhsextcumplio_Internalname), "0")==0 ? 0 : 1);
            forbiddenHiddens.Add("GXV9", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), "9"));
            AV32SDTCronograma.gxTpr_Hmdnduracion = context.localUtil.CToN( cgiGet( edtavCtlhmdnduracion_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV10", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdnduracion, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmdpduracion = context.localUtil.CToN( cgiGet( edtavCtlhmdpduracion_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV11", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdpduracion, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmdpminimo = context.localUtil.CToN( cgiGet( edtavCtlhmdpminimo_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV12", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdpminimo, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmhsextmin = context.localUtil.CToN( cgiGet( edtavCtlhmhsextmin_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV13", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextmin, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmtoldespago = context.localUtil.CToN( cgiGet( edtavCtlhmtoldespago_Internalname), ",", ".");
            // Tolerance and unit values use "9.99", e.g. 0.25 renders as "0.25".
            forbiddenHiddens.Add("GXV14", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtoldespago, "9.99"));
            AV32SDTCronograma.gxTpr_Hmunidadcomputo = context.localUtil.CToN( cgiGet( edtavCtlhmunidadcomputo_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV15", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmunidadcomputo, "9.99"));
            AV32SDTCronograma.gxTpr_Hmhuncomhext = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhext_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV16", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomhext, "9.99"));
            AV32SDTCronograma.gxTpr_Hmhuncomhnoc = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomhnoc_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV17", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomhnoc, "9.99"));
            AV32SDTCronograma.gxTpr_Hmhuncomfaltadas = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomfaltadas_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV18", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomfaltadas, "9.99"));
            AV32SDTCronograma.gxTpr_Hmhuncomnoc = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomnoc_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV19", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomnoc, "9.99"));
            AV32SDTCronograma.gxTpr_Hmhuncomtarde = context.localUtil.CToN( cgiGet( edtavCtlhmhuncomtarde_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV20", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomtarde, "9.99"));
            AV32SDTCronograma.gxTpr_Hmredaplidp = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredaplidp_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV21", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredaplidp), "9"));
            AV32SDTCronograma.gxTpr_Hmhsextantes = cgiGet( edtavCtlhmhsextantes_Internalname);
            // Text entries are right-trimmed, so trailing blanks in the posted text do not change
            // the hashed value.
            forbiddenHiddens.Add("GXV22", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextantes, "")));
            AV32SDTCronograma.gxTpr_Hmhsextrasautantes = context.localUtil.CToN( cgiGet( edtavCtlhmhsextrasautantes_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV23", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextrasautantes, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmredondeo = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredondeo_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV24", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredondeo), "9"));
            AV32SDTCronograma.gxTpr_Hmredhext = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhext_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV25", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhext), "9"));
            AV32SDTCronograma.gxTpr_Hmredhenoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhenoc_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV26", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhenoc), "9"));
            AV32SDTCronograma.gxTpr_Hmredhfaltadas = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhfaltadas_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV27", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhfaltadas), "9"));
            AV32SDTCronograma.gxTpr_Hmredhnoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhnoc_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV28", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhnoc), "9"));
            AV32SDTCronograma.gxTpr_Hmredhtarde = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhtarde_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV29", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhtarde), "9"));
            AV32SDTCronograma.gxTpr_Hmhrredondeo = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmhrredondeo_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV30", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhrredondeo), "9"));
            AV32SDTCronograma.gxTpr_Hmhrajuste = context.localUtil.CToN( cgiGet( edtavCtlhmhrajuste_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV31", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhrajuste, "9.99"));
            AV32SDTCronograma.gxTpr_Hmcondiafaltado = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmcondiafaltado_Internalname), ",", "."));
            // Counters use "ZZZ9", matching their four-digit range.
            forbiddenHiddens.Add("GXV32", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondiafaltado), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmconhsfaltadas = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhsfaltadas_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV33", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhsfaltadas), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmcanthsdiarias = context.localUtil.CToN( cgiGet( edtavCtlhmcanthsdiarias_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV34", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmcanthsdiarias, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmconhenoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhenoc_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV35", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhenoc), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmconhextras = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhextras_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV36", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhextras), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmconhnoc = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhnoc_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV37", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnoc), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmconhnor = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhnor_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV38", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnor), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmconjornal = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconjornal_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV39", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconjornal), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmfinhnoc = context.localUtil.CToN( cgiGet( edtavCtlhmfinhnoc_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV40", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmfinhnoc, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hminihnoc = context.localUtil.CToN( cgiGet( edtavCtlhminihnoc_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV41", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hminihnoc, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmtolsalida = context.localUtil.CToN( cgiGet( edtavCtlhmtolsalida_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV42", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtolsalida, "9.99"));
            AV32SDTCronograma.gxTpr_Hmtolentrada = context.localUtil.CToN( cgiGet( edtavCtlhmtolentrada_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV43", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtolentrada, "9.99"));
            AV32SDTCronograma.gxTpr_Hmigmarint = context.localUtil.CToN( cgiGet( edtavCtlhmigmarint_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV44", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmigmarint, "9.99"));
            AV32SDTCronograma.gxTpr_Croccid = cgiGet( edtavCtlcroccid_Internalname);
            forbiddenHiddens.Add("GXV45", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Croccid, "")));
            AV32SDTCronograma.gxTpr_Ghid = cgiGet( edtavCtlghid_Internalname);
            forbiddenHiddens.Add("GXV46", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Ghid, "")));
            AV32SDTCronograma.gxTpr_Tipocronograma = cgiGet( edtavCtltipocronograma_Internalname);
            forbiddenHiddens.Add("GXV47", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Tipocronograma, "")));
            AV32SDTCronograma.gxTpr_Hmminhnoc = context.localUtil.CToN( cgiGet( edtavCtlhmminhnoc_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV48", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmminhnoc, "Z9.99"));
            AV32SDTCronograma.gxTpr_Hmcondpt = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmcondpt_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV49", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondpt), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmuncondpt = context.localUtil.CToN( cgiGet( edtavCtlhmuncondpt_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV50", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmuncondpt, "9.99"));
            // The combo value is parsed the same way as in the first pass, with NumberUtil.Val,
            // and rendered with "9".
            AV32SDTCronograma.gxTpr_Hmreddpt = (short)(NumberUtil.Val( cgiGet( cmbavCtlhmreddpt_Internalname), "."));
            forbiddenHiddens.Add("GXV51", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), "9"));
            AV32SDTCronograma.gxTpr_Hmconhde = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmconhde_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV52", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhde), "ZZZ9"));
            AV32SDTCronograma.gxTpr_Hmuncomhde = context.localUtil.CToN( cgiGet( edtavCtlhmuncomhde_Internalname), ",", ".");
            forbiddenHiddens.Add("GXV53", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmuncomhde, "9.99"));
            // Last entry added before the hash is compared.
            AV32SDTCronograma.gxTpr_Hmredhde = (short)(context.localUtil.CToN( cgiGet( edtavCtlhmredhde_Internalname), ",", "."));
            forbiddenHiddens.Add("GXV54", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhde), "9"));
            // hsh is the hash posted by the client along with the form.
            hsh = cgiGet( "hsh");
            // CheckEncryptedHash compares the text form of forbiddenHiddens with hsh under GXKey.
            // A mismatch means that at least one collected value, the salt or the posted hash
            // differs from what produced hsh.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // The log line carries the JSON form of every collected value, which shows what was
               // actually received.
               GXUtil.WriteLogError("marcasunfunold:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               // GxWebError is set to 1 together with the 403 status below.
               GxWebError = 1 ;
               // The status description and code are both set to 403 before any body text is
               // written.
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               // A minimal HTML body naming the 403 status is written straight to the response.
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               // The code sent is also written to the general log, apart from the error log entry
               // above.
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
            }
         }
         else
         {
            // Requests that are not POST run dynload_actions. None of the form reads, range checks
            // or hash checks above take place.
            dynload_actions( ) ;
         }
      }
   }
}
