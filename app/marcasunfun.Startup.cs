/*
 * Prepares the page's start-up and reads posted input. Before the Start event runs, a fixed set of
 * edit controls is disabled and each new state is pushed to the client. On a POST, hidden and
 * visible form values are then copied into the AV variables; the two dates and the numeric id are
 * validated, and a failure queues a message and moves focus. Last, a hash over two read-only
 * fields is checked with a key taken from the session cookie, and a mismatch answers 403
 * Forbidden. Other request methods go to dynload_actions instead, and GXStart runs only the Start
 * event.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs{using GeneXus;

	public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears the error code, then sets Enabled to 0 on each listed control and sends that
		/// value to the client through AssignProp, formatted as a trimmed integer of up to 5
		/// digits, so "0" is sent. It runs first in STRUP4J0, before the Start event and before any
		/// posted value is read.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0 ;
			// FunApeNom and GHDesc are display-only here, and they are also the two values covered
			// by the hash check in STRUP4J0. These two header fields always pass true as the last
			// AssignProp argument.
			edtavFunapenom_Enabled = 0;
			AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), true);
			edtavGhdesc_Enabled = 0;
			AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
			edtavMarfechastr_Enabled = 0;
			// From here on, each control passes the negation of bGXsfl_58_Refreshing as the last
			// argument, so what is sent depends on whether grid 58 is being refreshed at that
			// moment.
			AssignProp("", false, edtavMarfechastr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfechastr_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMardiasemanacorta_Enabled = 0;
			AssignProp("", false, edtavMardiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhing1_Enabled = 0;
			AssignProp("", false, edtavMarhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhing1str_Enabled = 0;
			AssignProp("", false, edtavMarhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal1_Enabled = 0;
			AssignProp("", false, edtavMarhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal1str_Enabled = 0;
			AssignProp("", false, edtavMarhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhing2_Enabled = 0;
			AssignProp("", false, edtavMarhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhing2str_Enabled = 0;
			AssignProp("", false, edtavMarhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal2_Enabled = 0;
			AssignProp("", false, edtavMarhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal2str_Enabled = 0;
			AssignProp("", false, edtavMarhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarobs2_Enabled = 0;
			AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmid_Enabled = 0;
			AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmdesc_Enabled = 0;
			AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhing1_Enabled = 0;
			AssignProp("", false, edtavHmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhing1str_Enabled = 0;
			AssignProp("", false, edtavHmhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal1_Enabled = 0;
			AssignProp("", false, edtavHmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal1str_Enabled = 0;
			AssignProp("", false, edtavHmhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhing2_Enabled = 0;
			AssignProp("", false, edtavHmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhing2str_Enabled = 0;
			AssignProp("", false, edtavHmhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal2_Enabled = 0;
			AssignProp("", false, edtavHmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal2str_Enabled = 0;
			AssignProp("", false, edtavHmhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavCrohsextras_Enabled = 0;
			AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavCrohsextrasstr_Enabled = 0;
			AssignProp("", false, edtavCrohsextrasstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavCroobservaciones_Enabled = 0;
			AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavCroccid_Enabled = 0;
			AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMmarcas_Enabled = 0;
			AssignProp("", false, edtavMmarcas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavLstconceptos_Enabled = 0;
			AssignProp("", false, edtavLstconceptos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavLsterroresavisos_Enabled = 0;
			AssignProp("", false, edtavLsterroresavisos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarnrojornada_Enabled = 0;
			AssignProp("", false, edtavMarnrojornada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornada_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarfecha_Enabled = 0;
			AssignProp("", false, edtavMarfecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfecha_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMardianum_Enabled = 0;
			AssignProp("", false, edtavMardianum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardianum_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavCrohsextrasc_Enabled = 0;
			AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhing1c_Enabled = 0;
			AssignProp("", false, edtavHmhing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhing2c_Enabled = 0;
			AssignProp("", false, edtavHmhing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal1c_Enabled = 0;
			AssignProp("", false, edtavHmhsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmhsal2c_Enabled = 0;
			AssignProp("", false, edtavHmhsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal1importado_Enabled = 0;
			AssignProp("", false, edtavMarhsal1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhsal2importado_Enabled = 0;
			AssignProp("", false, edtavMarhsal2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhing1importado_Enabled = 0;
			AssignProp("", false, edtavMarhing1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavMarhing2importado_Enabled = 0;
			AssignProp("", false, edtavMarhing2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			edtavHmidc_Enabled = 0;
			AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
			// Runs only after every Enabled flag above has been set.
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// The order is fixed: disable controls, run the Start event, then read the request. Posted
		/// values are read after the Start event, so on a POST they overwrite anything that event
		/// assigned to the same variables.
		/// </summary>
		protected void STRUP4J0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			// wbGlbDoneStart is 0 while the Start event runs and is set to 1 only after it
			// returns.
			E194J2 ();
			context.wbGlbDoneStart = 1;
			/* Read variables values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The text is parsed with comma and point passed as separators, then cast to int.
				// The cast drops any fractional part.
				nRC_GXsfl_58 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_58"), ",", "."));
				// These hidden values are copied as they arrive, with no range or format check.
				AV111Proceso = cgiGet( "vPROCESO");
				AV113respuesta = cgiGet( "vRESPUESTA");
				// Hidden dates are parsed with format 0, while the visible date fields below use
				// format 2.
				AV89MarFechaPant = context.localUtil.CToD( cgiGet( "vMARFECHAPANT"), 0);
				AV101MarNroJornadaPant = (short)(context.localUtil.CToN( cgiGet( "vMARNROJORNADAPANT"), ",", "."));
				AV91MarHIng1Ant = context.localUtil.CToN( cgiGet( "vMARHING1ANT"), ",", ".");
				AV95MarHSal1Ant = context.localUtil.CToN( cgiGet( "vMARHSAL1ANT"), ",", ".");
				AV93MarHIng2Ant = context.localUtil.CToN( cgiGet( "vMARHING2ANT"), ",", ".");
				AV97MarHSal2Ant = context.localUtil.CToN( cgiGet( "vMARHSAL2ANT"), ",", ".");
				/* Read variables values. */
				if ( context.localUtil.VCDate( cgiGet( edtavFecdesde_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fec Desde"}), 1, "vFECDESDE");
					GX_FocusControl = edtavFecdesde_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A bad date is replaced with DateTime.MinValue and sent back in the
					// "99/99/99" format, so the client never keeps the invalid text.
					AV56FecDesde = DateTime.MinValue;
					AssignAttri("", false, "AV56FecDesde", context.localUtil.Format(AV56FecDesde, "99/99/99"));
				}
				else
				{
					AV56FecDesde = context.localUtil.CToD( cgiGet( edtavFecdesde_Internalname), 2);
					AssignAttri("", false, "AV56FecDesde", context.localUtil.Format(AV56FecDesde, "99/99/99"));
				}
				// This check runs even when Fec Desde failed, so both date errors can be queued.
				// Focus ends on the last field that failed, because FecHasta and then FunId
				// overwrite GX_FocusControl.
				if ( context.localUtil.VCDate( cgiGet( edtavFechasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fec Hasta"}), 1, "vFECHASTA");
					GX_FocusControl = edtavFechasta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV58FecHasta = DateTime.MinValue;
					AssignAttri("", false, "AV58FecHasta", context.localUtil.Format(AV58FecHasta, "99/99/99"));
				}
				else
				{
					AV58FecHasta = context.localUtil.CToD( cgiGet( edtavFechasta_Internalname), 2);
					AssignAttri("", false, "AV58FecHasta", context.localUtil.Format(AV58FecHasta, "99/99/99"));
				}
				// Only values from 0 to 999999999 are accepted. For example, -5 or 1000000000
				// queues "GXM_badnum" and resets AV62FunId to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
					GX_FocusControl = edtavFunid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV62FunId = 0;
					AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
				}
				else
				{
					// Every value that passed the range check fits in an int, so the cast cannot
					// overflow.
					AV62FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", "."));
					AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
				}
				AV61FunApeNom = cgiGet( edtavFunapenom_Internalname);
				AssignAttri("", false, "AV61FunApeNom", AV61FunApeNom);
				// Upper-cased on read, so "ab" is stored and shown as "AB".
				AV64GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
				AssignAttri("", false, "AV64GHId", AV64GHId);
				AV63GHDesc = cgiGet( edtavGhdesc_Internalname);
				AssignAttri("", false, "AV63GHDesc", AV63GHDesc);
				// Only the exact text "S" gives "S". Anything else, including an absent value from
				// an unchecked box, gives "N".
				AV148ReqSup = StringUtil.StrCmp(cgiGet( chkavReqsup_Internalname), "S")==0 ? "S" : "N";
				AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
				// Decrypting the session-id cookie with the server key gives the key used below to
				// check the posted hash.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// The properties are added as salt first, then FunApeNom, then GHDesc. Their order
				// and formatting must match those used when the hash was made, or every POST fails
				// the check.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshMarcasUnFun");
				AV61FunApeNom = cgiGet( edtavFunapenom_Internalname);
				AssignAttri("", false, "AV61FunApeNom", AV61FunApeNom);
				// Trailing spaces are trimmed so that padding does not change the hashed text.
				forbiddenHiddens.Add("FunApeNom", StringUtil.RTrim( context.localUtil.Format( AV61FunApeNom, "")));
				AV63GHDesc = cgiGet( edtavGhdesc_Internalname);
				AssignAttri("", false, "AV63GHDesc", AV63GHDesc);
				forbiddenHiddens.Add("GHDesc", StringUtil.RTrim( context.localUtil.Format( AV63GHDesc, "")));
				hsh = cgiGet( "hsh");
				// CheckEncryptedHash compares the posted "hsh" with a hash of the collected
				// properties made with GXKey. A changed FunApeNom or GHDesc makes them differ.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					// The failing values are logged as JSON. GxWebError is set to 1, and a 403
					// status with a short HTML body is written.
					GXUtil.WriteLogError("marcasunfun:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = ((Int32)(403)).ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + ((Int32)(403)).ToString());
				}
				else
				{
				}
			}
			else
			{
				// For a non-POST request, no form values are read and dynload_actions runs
				// instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event: no controls are disabled and no request values are read,
		/// unlike STRUP4J0.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E194J2 ();
			if (returnInSub) return;
		}
	}
}
