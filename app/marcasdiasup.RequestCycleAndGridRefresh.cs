/*
 * Runs the request phases of the marcasdiasup page and the refresh of its Grdmarcas grid. PA542
 * runs once per instance: it derives GXKey from the GX_SESSION_ID cookie, answers 403 when that
 * cookie is blank or the encrypted query string fails its checksum or page-name check, reads the
 * modo and pMarFecha parameters on non-ajax requests, and sets up the controls. WE542 goes through
 * Refresh, which writes the signed hidden fields from send_integrity_hashes before RF542 renders.
 * gxgrGrdmarcas_refresh serves an ajax grid refresh: it runs initialize_formulas and E14542,
 * reruns RF542 from record zero and then writes the footer hashes. State is shared through page
 * fields such as GXKey, GxWebError, nDonePA and the grid index nGXsfl_32_idx.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Common;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Reorganization;

namespace GeneXus.Programs {
	public partial class marcasdiasup : GXDataArea , System.Web.SessionState.IRequiresSessionState {

		/// <summary>
		/// Finishes a request by refreshing the page, unless a redirect is already pending before
		/// or after that refresh.
		/// </summary>
		protected void WE542( )
		{
			// A pending redirect means nothing more should be rendered, so the method stops before
			// touching the page state.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// Rfr0gs is set before Refresh so that code reached from Refresh can see that a
			// refresh is under way.
			Rfr0gs = true;
			Refresh( ) ;
			// Refresh can itself cause a redirect, so the check is repeated before the form is
			// closed.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			// The form is closed here only when nGXWrapped is 1; otherwise closing it is left to
			// other code.
			if ( nGXWrapped == 1 )
			{
				RenderHtmlCloseForm( ) ;
			}
		}

		/// <summary>
		/// Prepares the page once per instance: session key, query string check, parameter reading,
		/// control setup and initial focus. The nDonePA guard makes any later call within the same
		/// instance do nothing.
		/// </summary>
		protected void PA542( )
		{
			if ( nDonePA == 0 )
			{
				// GXKey is the session cookie decrypted with the server key; it is the key later
				// used to decrypt the query string at the UriDecrypt64 call.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				// The cookie is right-trimmed before the comparison, so a cookie made only of
				// spaces counts as missing just like an empty one.
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
				{
					// Setting GxWebError to 1 also stops the query string from being decoded in
					// the next step.
					GxWebError = 1;
					// The 403 status, the short HTML error body and the log entry are written
					// together, and the same sequence is repeated when the query string fails its
					// check.
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				// The query string is decrypted only when one is present, no error has been raised
				// yet, and the request is not an ajax call. Ajax requests skip this check
				// entirely.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					// The decrypted text is expected to be the page name, then the parameters,
					// then a 6-character checksum.
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
					// Both conditions must hold: the last 6 characters must equal Crypto.CheckSum
					// of everything before them, and the text must start with marcasdiasup.aspx,
					// which is 17 characters long. Substring counts from 1, so it reads characters
					// 1 to 17.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "marcasdiasup.aspx")), "marcasdiasup.aspx") == 0 ) )
					{
						// Worked example: for decrypted text of 30 characters, Left keeps the
						// first 24 as the body, and Right passes on the 24 - 17 = 7 characters
						// that follow the page name. The checksum and the page name are therefore
						// never part of the query string that gets set.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "marcasdiasup.aspx"))) ;
					}
					else
					{
						// A bad checksum or a wrong page name gets the same 403 response as a
						// missing cookie.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				// Parameters are read only on normal page requests, and only while nGotPars is
				// still 0.
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						// The first parameter is taken as modo, and it is also stored in AV120modo
						// for the page.
						gxfirstwebparm = GetFirstPar( "modo");
						// JavaScript output is switched off for SPA requests while the parameters
						// are assigned. It is switched back on afterwards only if it was enabled
						// beforehand, so a state that was already off stays off.
						toggleJsOutput = isJsOutputEnabled( );
						if ( context.isSpaRequest( ) )
						{
							disableJsOutput();
						}
						if ( ! entryPointCalled )
						{
							if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
							{
								AV120modo = gxfirstwebparm;
								AssignAttri("", false, "AV120modo", AV120modo);
								// In viewer mode pMarFecha is not read, so AV125pMarFecha keeps
								// whatever value it already had.
								if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
								{
									// pMarFecha is parsed as a date and then assigned to the
									// client in the 99/99/99 picture.
									AV125pMarFecha = context.localUtil.ParseDateParm( GetPar( "pMarFecha"));
									AssignAttri("", false, "AV125pMarFecha", context.localUtil.Format(AV125pMarFecha, "99/99/99"));
								}
							}
						}
						if ( toggleJsOutput )
						{
							if ( context.isSpaRequest( ) )
							{
								enableJsOutput();
							}
						}
					}
				}
				// The same save, disable and restore pattern for SPA requests wraps
				// init_web_controls.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
				// Initial focus goes to the date field only on full page loads, so an ajax request
				// does not move the user's focus.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFecha_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				// Marking preparation as done is what makes repeated PA542 calls within the same
				// instance return without doing anything.
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no actions; clear_multi_value_controls calls it on ajax requests before
		/// before_start_formulas.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Streams grid rows to an ajax client, starting from the current nGXsfl_32_idx and ending
		/// when the index passes nRC_GXsfl_32.
		/// </summary>
		protected void gxnrGrdmarcas_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// The row control names are derived from the current index, so they are set before the
			// first row is sent and again after each time the index advances.
			SubsflControlProps_322( ) ;
			while ( ( nGXsfl_32_idx <= nRC_GXsfl_32 ) )
			{
				sendrow_322( ) ;
				// The index normally grows by one, but on the last page it wraps to 1 once it
				// would exceed the records per page. With 10 records per page, index 10 becomes 1
				// on the last page, while index 4 becomes 5 in any case.
				nGXsfl_32_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_32_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_idx+1);
				// sGXsfl_32_idx is the index written as four digits padded with zeros; for
				// example, 7 becomes "0007".
				sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
				SubsflControlProps_322( ) ;
			}
			// Sends the container after all rows have been written.
			context.httpAjaxContext.ajax_sending_grid_row(GrdmarcasContainer) ;
		}

		/// <summary>
		/// Handles an ajax refresh of the Grdmarcas grid. The body works from page fields and from
		/// the calls listed below.
		/// </summary>
		protected void gxgrGrdmarcas_refresh( int subGrdmarcas_Rows ,
		                                      DateTime AV46Fecha ,
		                                      short AV87JornadaMultiple ,
		                                      bool AV70hayOrden ,
		                                      short AV146xConceptos ,
		                                      SdtSDTMarcasDiaFiltros AV23SDTMarcasDiaFiltros ,
		                                      string AV58GHId ,
		                                      short AV141TraId ,
		                                      string AV42error ,
		                                      SdtsdtGlobal AV22SdtGlobal ,
		                                      short AV7funaid ,
		                                      DateTime A780MarFecha ,
		                                      int A81FunId ,
		                                      short A1107MarNroJorn ,
		                                      decimal A781MarHIng1 ,
		                                      decimal A782MarHSal1 ,
		                                      decimal A783MarHIng2 ,
		                                      decimal A784MarHSal2 ,
		                                      string A1120MMarcas ,
		                                      decimal A1427MarHIng1Im ,
		                                      decimal A1429MarHIng2Im ,
		                                      decimal A1428MarHSal1Im ,
		                                      decimal A1430MarHSal2Im ,
		                                      string A1431MarObs2 ,
		                                      short A1525MarOmision ,
		                                      short A1524MarDFH ,
		                                      bool AV121par ,
		                                      short AV115MarNroJornada ,
		                                      int AV51FunId ,
		                                      DateTime AV93MarFecha ,
		                                      decimal AV95MarHIng1 ,
		                                      decimal AV98MarHIng1Importado ,
		                                      decimal AV100MarHIng2 ,
		                                      decimal AV103MarHIng2Importado ,
		                                      decimal AV105MarHSal1 ,
		                                      decimal AV108MarHSal1Importado ,
		                                      decimal AV110MarHSal2 ,
		                                      decimal AV113MarHSal2Importado ,
		                                      short AV85HMId ,
		                                      short AV86HMIdC ,
		                                      decimal AV73HMHIng1 ,
		                                      decimal AV74HMHIng1C ,
		                                      decimal AV79HMHSal1 ,
		                                      decimal AV80HMHSal1C ,
		                                      decimal AV76HMHIng2 ,
		                                      decimal AV77HMHIng2C ,
		                                      decimal AV82HMHSal2 ,
		                                      decimal AV83HMHSal2C ,
		                                      decimal AV36CroHsExtras ,
		                                      decimal AV37CroHsExtrasC ,
		                                      string AV34CroCCId ,
		                                      string AV35CroCCIdC ,
		                                      SdtSDTCronograma AV20SDTCronograma ,
		                                      short A385HMId ,
		                                      short A629HMFormula ,
		                                      short A642HMConHNor ,
		                                      SdtsdtCalculoHoras AV19sdtCalculoHoras ,
		                                      bool A1511HMReqSupN ,
		                                      string AV89lstConceptos ,
		                                      short A644HMConHExtr ,
		                                      bool A1514HMReqSupHE ,
		                                      short A646HMConHNoc ,
		                                      bool A1513HMReqSupNo ,
		                                      short A648HMConHENoc ,
		                                      bool A1515HMReqSupHN ,
		                                      short A650HMConJorna ,
		                                      bool A1512HMReqSupJo ,
		                                      short A652HMConDiaFa ,
		                                      bool A1516HMReqSupDF ,
		                                      short A654HMConHsFal ,
		                                      bool A1517HMReqSupHF ,
		                                      short A656HMConCLT ,
		                                      bool A1518HMReqSupCL ,
		                                      short A658HMConMLT ,
		                                      bool A1519HMReqSupHL ,
		                                      short A1319HMConDPT ,
		                                      bool A1521HMReqSupDP ,
		                                      short A1320HMConHDE ,
		                                      bool A1520HMReqSupHD ,
		                                      short A1507HMConOmisi ,
		                                      short AV148MarOmision ,
		                                      bool A1522HMReqSupCO ,
		                                      short A1508HMConDFH ,
		                                      short AV147MarDFH ,
		                                      bool A1523HMReqSupCM ,
		                                      string AV90lstErroresAvisos ,
		                                      string AV135Sincro ,
		                                      string AV65Hay ,
		                                      DateTime AV47FechaCierre )
		{
			// initialize_formulas runs first so that the error code and the disabled state of the
			// edit controls are reset before E14542 and RF542 run.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E14542 ( ) ;
			// The record counter is reset so that RF542 starts from the first record.
			GRDMARCAS_nCurrentRecord = 0;
			RF542( ) ;
			// GXKey is derived from the session cookie again, which replaces any value set during
			// RF542 before the footer hashes are written.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			// GXKey is restored again after the footer hashes, so code that runs later sees the
			// key taken from the cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			/* End function gxgrGrdmarcas_refresh */
		}

		/// <summary>
		/// Writes pairs of hidden fields: gxhash_ holds a signed token and the plain field holds
		/// the value itself.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			// The token is computed over the value formatted with its picture (ZZ.ZZ here), while
			// the plain field holds NToC text with two decimals and a dot separator, left-trimmed.
			// For example, 8.5 is written as "8.50".
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1", GetSecureSignedToken( "", context.localUtil.Format( AV95MarHIng1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING1", StringUtil.LTrim( StringUtil.NToC( AV95MarHIng1, 5, 2, ".", "")));
			// The imported times are signed with the Z9.99 picture instead of ZZ.ZZ.
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV98MarHIng1Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV98MarHIng1Importado, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2", GetSecureSignedToken( "", context.localUtil.Format( AV100MarHIng2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING2", StringUtil.LTrim( StringUtil.NToC( AV100MarHIng2, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV103MarHIng2Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV103MarHIng2Importado, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1", GetSecureSignedToken( "", context.localUtil.Format( AV105MarHSal1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL1", StringUtil.LTrim( StringUtil.NToC( AV105MarHSal1, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV108MarHSal1Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV108MarHSal1Importado, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2", GetSecureSignedToken( "", context.localUtil.Format( AV110MarHSal2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL2", StringUtil.LTrim( StringUtil.NToC( AV110MarHSal2, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV113MarHSal2Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV113MarHSal2Importado, 5, 2, ".", "")));
			// The short value is cast to decimal for both the ZZZZ picture and NToC with zero
			// decimals.
			GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV86HMIdC), "ZZZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMIDC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86HMIdC), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C", GetSecureSignedToken( "", context.localUtil.Format( AV74HMHIng1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHING1C", StringUtil.LTrim( StringUtil.NToC( AV74HMHIng1C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C", GetSecureSignedToken( "", context.localUtil.Format( AV80HMHSal1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHSAL1C", StringUtil.LTrim( StringUtil.NToC( AV80HMHSal1C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C", GetSecureSignedToken( "", context.localUtil.Format( AV77HMHIng2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHING2C", StringUtil.LTrim( StringUtil.NToC( AV77HMHIng2C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C", GetSecureSignedToken( "", context.localUtil.Format( AV83HMHSal2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHSAL2C", StringUtil.LTrim( StringUtil.NToC( AV83HMHSal2C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC", GetSecureSignedToken( "", context.localUtil.Format( AV37CroHsExtrasC, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vCROHSEXTRASC", StringUtil.LTrim( StringUtil.NToC( AV37CroHsExtrasC, 5, 2, ".", "")));
			// Character values are right-trimmed both inside the token and in the plain field.
			GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35CroCCIdC, "ZZZZZZZZZZZ9")), context));
			GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV35CroCCIdC));
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
			GxWebStd.gx_hidden_field( context, "vLSTCONCEPTOS", StringUtil.RTrim( AV89lstConceptos));
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90lstErroresAvisos, "")), context));
			GxWebStd.gx_hidden_field( context, "vLSTERRORESAVISOS", StringUtil.RTrim( AV90lstErroresAvisos));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV48FunApeNom, "")), context));
			GxWebStd.gx_hidden_field( context, "vFUNAPENOM", StringUtil.RTrim( AV48FunApeNom));
			// The GHIdFun token is computed over its @! formatting rather than over the raw text.
			GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61GHIdFun, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vGHIDFUN", StringUtil.RTrim( AV61GHIdFun));
			GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV57GHDescFun, "")), context));
			GxWebStd.gx_hidden_field( context, "vGHDESCFUN", StringUtil.RTrim( AV57GHDescFun));
		}

		/// <summary>
		/// Work happens only for ajax requests: dynload_actions runs first, then
		/// before_start_formulas.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Writes the integrity hashes before RF542 renders. The footer hashes are added only in
		/// full-ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF542( ) ;
			if(isFullAjaxMode())
				send_integrity_footer_hashes( ) ;
		}

		/// <summary>
		/// Resets context.Gx_err and makes every edit control listed below read-only. Each Enabled
		/// value of 0 is pushed to the client as the text "0".
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas */
			context.Gx_err = 0;
			// The Mardiasemana control passes true as the last AssignProp argument. All the other
			// controls pass !bGXsfl_32_Refreshing, so for them it is false while the grid is
			// refreshing.
			edtavMardiasemana_Enabled = 0;
			AssignProp("", false, edtavMardiasemana_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemana_Enabled), 5, 0), true);
			edtavFunid_Enabled = 0;
			AssignProp("", false, edtavFunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunid_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavFunidstr_Enabled = 0;
			AssignProp("", false, edtavFunidstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunidstr_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavFunapenom_Enabled = 0;
			AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing1_Enabled = 0;
			AssignProp("", false, edtavMarhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing1str_Enabled = 0;
			AssignProp("", false, edtavMarhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal1_Enabled = 0;
			AssignProp("", false, edtavMarhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal1str_Enabled = 0;
			AssignProp("", false, edtavMarhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing2_Enabled = 0;
			AssignProp("", false, edtavMarhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing2str_Enabled = 0;
			AssignProp("", false, edtavMarhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal2_Enabled = 0;
			AssignProp("", false, edtavMarhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal2str_Enabled = 0;
			AssignProp("", false, edtavMarhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarobs2_Enabled = 0;
			AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing1importado_Enabled = 0;
			AssignProp("", false, edtavMarhing1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing2importado_Enabled = 0;
			AssignProp("", false, edtavMarhing2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal1importado_Enabled = 0;
			AssignProp("", false, edtavMarhsal1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal2importado_Enabled = 0;
			AssignProp("", false, edtavMarhsal2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmid_Enabled = 0;
			AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmdesc_Enabled = 0;
			AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing1_Enabled = 0;
			AssignProp("", false, edtavHmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing1str_Enabled = 0;
			AssignProp("", false, edtavHmhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal1_Enabled = 0;
			AssignProp("", false, edtavHmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal1str_Enabled = 0;
			AssignProp("", false, edtavHmhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing2_Enabled = 0;
			AssignProp("", false, edtavHmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing2str_Enabled = 0;
			AssignProp("", false, edtavHmhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal2_Enabled = 0;
			AssignProp("", false, edtavHmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal2str_Enabled = 0;
			AssignProp("", false, edtavHmhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCrohsextras_Enabled = 0;
			AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCrohsextrasstr_Enabled = 0;
			AssignProp("", false, edtavCrohsextrasstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCroobservaciones_Enabled = 0;
			AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCroccid_Enabled = 0;
			AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMmarcas_Enabled = 0;
			AssignProp("", false, edtavMmarcas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavFunordpmov_Enabled = 0;
			AssignProp("", false, edtavFunordpmov_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavLstconceptos_Enabled = 0;
			AssignProp("", false, edtavLstconceptos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavLsterroresavisos_Enabled = 0;
			AssignProp("", false, edtavLsterroresavisos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarnrojornada_Enabled = 0;
			AssignProp("", false, edtavMarnrojornada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornada_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavGhidfun_Enabled = 0;
			AssignProp("", false, edtavGhidfun_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhidfun_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavGhdescfun_Enabled = 0;
			AssignProp("", false, edtavGhdescfun_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdescfun_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			// The controls whose names end in c are disabled the same way as their counterparts
			// without the c.
			edtavHmidc_Enabled = 0;
			AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal2c_Enabled = 0;
			AssignProp("", false, edtavHmhsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal1c_Enabled = 0;
			AssignProp("", false, edtavHmhsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing2c_Enabled = 0;
			AssignProp("", false, edtavHmhing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing1c_Enabled = 0;
			AssignProp("", false, edtavHmhing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCroccidc_Enabled = 0;
			AssignProp("", false, edtavCroccidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccidc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCrohsextrasc_Enabled = 0;
			AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
		}

	}
}
