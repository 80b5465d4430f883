/*
 * Runs the request cycle of a web panel with a grid. PA4J2 runs once per request. It derives a key
 * from the session cookie, uses it to check the encrypted query string, reads the entry
 * parameters, initializes the controls and sets focus. WE4J2 finishes the page by calling Refresh
 * and closing the form unless a redirect is pending. Refresh writes signed hidden fields and then
 * calls RF4J2. gxgrGrdmarcas_refresh is the grid refresh path: it runs RF4J2, then writes footer
 * hashes and an "hsh" field signed with the cookie-derived key, and gxnrGrdmarcas_newrow streams
 * grid rows back as JSON.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Runtime;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class marcasunfun : GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Does nothing when a redirect is already set. The redirect check is repeated after
		/// Refresh so the form is not closed on a response that has become a redirect, and the form
		/// is closed only when nGXWrapped is 1.
		/// </summary>
		protected void WE4J2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Guarded by nDonePA, which is set to 1 only at the end, so repeat calls in the same
		/// request do nothing. The steps must keep their order because the query string can only be
		/// decrypted after GXKey is derived from the cookie.
		/// </summary>
		protected void PA4J2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
				// A missing or blank session cookie produces a 403 page and sets GxWebError to 1,
				// which makes the query-string check below skip decoding.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				// Only a non-empty query string on a non-Ajax request with no earlier error is
				// decoded.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
					// The decoded text must be the page name, then the parameters, then a
					// 6-character checksum of everything before it. For a 40-character result,
					// characters 35 to 40 must equal CheckSum of the first 34, and the text must
					// start with "marcasunfun.aspx".
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), GeneXus.Encryption.Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "marcasunfun.aspx")), "marcasunfun.aspx") == 0 ) )
					{
						// Drops the checksum and the page name. With 40 characters, Left keeps 34,
						// and Right keeps the last 34 − 16 = 18, which become the query string.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6))) - StringUtil.Len( "marcasunfun.aspx"))) ;
					}
					else
					{
						// A wrong checksum or a different page prefix gets the same 403 response
						// as a missing cookie.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					// nGotPars keeps the parameters from being read again when they were already
					// obtained.
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "pFunId");
						// toggleJsOutput records whether JavaScript output was on, so it is only
						// turned back on for SPA requests where it was on before being disabled.
						toggleJsOutput = isJsOutputEnabled( );
						if ( context.isSpaRequest( ) )
						{
							disableJsOutput();
						}
						if ( ! ( entryPointCalled ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
						{
							// The first parameter is converted to an integer, and AssignAttri
							// publishes it as an integer of up to 9 digits under its variable
							// name.
							AV110pFunId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
							AssignAttri("", false, "AV110pFunId", StringUtil.LTrimStr( (decimal)(AV110pFunId), 9, 0));
							// When the first parameter is exactly "viewer", the dates, Modo and
							// EsSupervisor are not read and keep their current values.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								// Both dates are parsed from the request and published with the
								// "99/99/99" picture.
								AV108pFecDesde = context.localUtil.ParseDateParm( GetPar( "pFecDesde"));
								AssignAttri("", false, "AV108pFecDesde", context.localUtil.Format(AV108pFecDesde, "99/99/99"));
								AV109pFecHasta = context.localUtil.ParseDateParm( GetPar( "pFecHasta"));
								AssignAttri("", false, "AV109pFecHasta", context.localUtil.Format(AV109pFecHasta, "99/99/99"));
								AV103Modo = GetPar( "Modo");
								AssignAttri("", false, "AV103Modo", AV103Modo);
								AV53EsSupervisor = GetPar( "EsSupervisor");
								AssignAttri("", false, "AV53EsSupervisor", AV53EsSupervisor);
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
				// The same disable-and-restore of JavaScript output wraps control initialization,
				// so SPA requests do not emit script from it.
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
				// Focus goes to the from-date field only on full page loads, so Ajax calls do not
				// move the user's focus.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFecdesde_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends grid rows from the current index up to nRC_GXsfl_58 and then the whole container
		/// as JSON. SubsflControlProps_582 is called again after every index change so it works on
		/// the new index.
		/// </summary>
		protected void gxnrGrdmarcas_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_582( ) ;
			while ( nGXsfl_58_idx <= nRC_GXsfl_58 )
			{
				sendrow_582( ) ;
				// On the last page the index wraps to 1 once it passes the page size. With 10
				// records per page, index 10 is followed by 1, not 11.
				nGXsfl_58_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_58_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_idx+1);
				// The row suffix is the index as four zero-padded digits, so index 7 becomes
				// "0007".
				sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
				SubsflControlProps_582( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdmarcasContainer)) ;
		}

		/// <summary>
		/// Refresh entry for the grid. It evaluates formulas, calls E204J2, resets the record
		/// counter to 0 and calls RF4J2. It then writes footer hashes and an "hsh" hidden field,
		/// which it builds from the FunApeNom and GHDesc values passed in.
		/// </summary>
		protected void gxgrGrdmarcas_refresh( string AV103Modo ,
													DateTime AV56FecDesde ,
													DateTime AV58FecHasta ,
													DateTime AV120Ultliq ,
													int AV62FunId ,
													string AV54EsSupervisorDelTurno ,
													string AV61FunApeNom ,
													short AV131FunAId ,
													string AV111Proceso ,
													string AV113respuesta ,
													DateTime AV89MarFechaPant ,
													short AV101MarNroJornadaPant ,
													string AV53EsSupervisor ,
													string AV148ReqSup ,
													int A81FunId ,
													string A84FunApeNom ,
													string A395GHId ,
													string A396GHDesc ,
													int A1290SupFunId ,
													string A1292SupA ,
													string AV64GHId ,
													string AV51error ,
													short AV125xConceptos ,
													DateTime AV59FecHastaAux ,
													short AV82JornadaMultiple ,
													SdtSDTCronograma AV138SDTCronogramaVacio ,
													DateTime A780MarFecha ,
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
													bool AV104par ,
													DateTime AV88MarFecha ,
													decimal AV20MarHIng1 ,
													decimal AV133MarHIng1Importado ,
													decimal AV21MarHIng2 ,
													decimal AV134MarHIng2Importado ,
													decimal AV22MarHSal1 ,
													decimal AV135MarHSal1Importado ,
													decimal AV23MarHSal2 ,
													decimal AV136MarHSal2Importado ,
													short AV17HMId ,
													short AV80HMIdC ,
													decimal AV13HMHIng1 ,
													decimal AV72HMHIng1C ,
													decimal AV15HMHSal1 ,
													decimal AV76HMHSal1C ,
													decimal AV14HMHIng2 ,
													decimal AV74HMHIng2C ,
													decimal AV16HMHSal2 ,
													decimal AV78HMHSal2C ,
													decimal AV6CroHsExtras ,
													decimal AV47CroHsExtrasC ,
													string AV45CroCCId ,
													string AV46CroCCIdC ,
													SdtSDTCronograma AV32SDTCronograma ,
													string AV139GHIdAux ,
													short AV99MarNroJornada ,
													short A385HMId ,
													short A629HMFormula ,
													short A642HMConHNor ,
													SdtsdtCalculoHoras AV31sdtCalculoHoras ,
													bool A1511HMReqSupN ,
													string AV83lstConceptos ,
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
													short AV147MarOmision ,
													bool A1522HMReqSupCO ,
													short A1508HMConDFH ,
													short AV146MarDFH ,
													bool A1523HMReqSupCM ,
													string AV84lstErroresAvisos ,
													string AV118Sincro ,
													string AV67Hay ,
													DateTime AV57FechaCierre ,
													SdtsdtGlobal AV33SdtGlobal ,
													string AV63GHDesc )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E204J2( ) ;
			GRDMARCAS_nCurrentRecord = 0;
			RF4J2( ) ;
			// GXKey is derived from the cookie before the footer hashes are written. It is derived
			// again afterwards, so the "hsh" signature uses the cookie-derived key whatever the
			// footer step leaves in GXKey.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			// The hashed set holds a fixed salt plus the right-trimmed name and description, so
			// changing either value changes the "hsh" field.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshMarcasUnFun");
			forbiddenHiddens.Add("FunApeNom", StringUtil.RTrim( context.localUtil.Format( AV61FunApeNom, "")));
			forbiddenHiddens.Add("GHDesc", StringUtil.RTrim( context.localUtil.Format( AV63GHDesc, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the protected values as JSON next to the hash that was written.
			GXUtil.WriteLogInfo("marcasunfun:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes every variable twice: a signed token of its formatted value under a "gxhash_"
		/// name, and the plain value. NToC uses length 5 with 2 decimals, so 7.5 is written as
		/// "7.50" after LTrim.
		/// </summary>
		protected void send_integrity_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1", GetSecureSignedToken( "", context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING1", StringUtil.LTrim( StringUtil.NToC( AV20MarHIng1, 5, 2, ".", "")));
			// The imported times are signed with the "Z9.99" picture, while the other times use
			// "ZZ.ZZ". The picture given here is the form that gets signed.
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV133MarHIng1Importado, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2", GetSecureSignedToken( "", context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING2", StringUtil.LTrim( StringUtil.NToC( AV21MarHIng2, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV134MarHIng2Importado, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1", GetSecureSignedToken( "", context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL1", StringUtil.LTrim( StringUtil.NToC( AV22MarHSal1, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL1IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV135MarHSal1Importado, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2", GetSecureSignedToken( "", context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL2", StringUtil.LTrim( StringUtil.NToC( AV23MarHSal2, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO", GetSecureSignedToken( "", context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL2IMPORTADO", StringUtil.LTrim( StringUtil.NToC( AV136MarHSal2Importado, 5, 2, ".", "")));
			// HMIdC is an integer, so it uses 4 digits with no decimals in both the token and the
			// value.
			GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMIDC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV80HMIdC), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C", GetSecureSignedToken( "", context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHING1C", StringUtil.LTrim( StringUtil.NToC( AV72HMHIng1C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C", GetSecureSignedToken( "", context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHSAL1C", StringUtil.LTrim( StringUtil.NToC( AV76HMHSal1C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C", GetSecureSignedToken( "", context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHING2C", StringUtil.LTrim( StringUtil.NToC( AV74HMHIng2C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C", GetSecureSignedToken( "", context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHSAL2C", StringUtil.LTrim( StringUtil.NToC( AV78HMHSal2C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC", GetSecureSignedToken( "", context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vCROHSEXTRASC", StringUtil.LTrim( StringUtil.NToC( AV47CroHsExtrasC, 5, 2, ".", "")));
			// String values are right-trimmed in both the token and the field, so trailing spaces
			// do not change the signature.
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
			GxWebStd.gx_hidden_field( context, "vLSTCONCEPTOS", StringUtil.RTrim( AV83lstConceptos));
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV84lstErroresAvisos, "")), context));
			GxWebStd.gx_hidden_field( context, "vLSTERRORESAVISOS", StringUtil.RTrim( AV84lstErroresAvisos));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHASTR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90MarFechaStr, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARFECHASTR", StringUtil.RTrim( AV90MarFechaStr));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARDIASEMANACORTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV87MarDiaSemanaCorta, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARDIASEMANACORTA", StringUtil.RTrim( AV87MarDiaSemanaCorta));
		}

		/// <summary>
		/// Has an effect only on Ajax requests. dynload_actions is empty, so only
		/// before_start_formulas does anything.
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
			// Reduces ReqSup to exactly "S" or "N". "S" with trailing spaces becomes "S", while an
			// empty value or any other text becomes "N".
			AV148ReqSup = ((StringUtil.StrCmp(StringUtil.RTrim( AV148ReqSup), "S")==0) ? "S" : "N");
			AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
		}

		/// <summary>
		/// The integrity hashes are written before RF4J2 runs. The footer hashes are added only in
		/// full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF4J2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}
	}
}
