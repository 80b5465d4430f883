/*
 * Serves one web panel: it checks each request, reads its entry parameters, and refreshes and
 * streams a grid named Grdmarcas. PA0U2 runs first and runs once per request. It checks the
 * session cookie, verifies and strips the encrypted query string, and reads the parameters, with
 * GxWebError carrying any 403 into the later checks. WE0U2 then calls Refresh, which writes signed
 * hidden fields before the grid is rebuilt by RF0U2. gxgrGrdmarcas_refresh and
 * gxgrGrdmarcas_newrow serve grid requests and send their output through the ajax response. The
 * private fields at the end hold the state these methods pass to one another.
 */
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Storage;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class marcasunfunold : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the page and closes the form, but only when no redirect is pending. The
		/// redirect is checked a second time after Refresh because the refresh itself may have set
		/// one, and the form is then closed only when nGXWrapped is 1.
		/// </summary>
		protected void WE0U2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( ( nGXWrapped == 1 ) )
					{
						RenderHtmlCloseForm();
					}
				}
			}
		}

		/// <summary>
		/// Guarded by nDonePA, so the cookie check, the query-string check and the parameter
		/// reading happen once even if this is called again; the flag is set only at the end of the
		/// block.
		/// </summary>
		protected void PA0U2( )
		{
			if ( nDonePA == 0 )
			{
				// The session key comes from decrypting the GX_SESSION_ID cookie with the server
				// key; the query-string check further down depends on this key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// An empty or blank cookie is answered with a 403 page and sets GxWebError to 1,
				// which makes the next condition skip query-string decoding.
				if (String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))))
				{
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403 ;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				// The query string is checked only when there is one, no 403 has been raised yet,
				// and the request is not in either ajax mode.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString(), "") != 0 ) && ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString(), GXKey);
					// The decrypted text must end with a 6-character checksum of everything before
					// it and must start with the page name; failing either check leads to a 403.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "marcasunfunold.aspx")), "marcasunfunold.aspx") == 0 ) )
					{
						// Removes the 6-character checksum and then the page name. For a
						// 40-character decrypted string, Left keeps 34 characters, and Right keeps
						// the last 34 - 19 = 15, because "marcasunfunold.aspx" is 19 characters
						// long.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "marcasunfunold.aspx")));
					}
					else
					{
						// Gives the same 403 response as a missing cookie, so a tampered or
						// foreign query string sets no parameters.
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403 ;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					// Parameters are read only when nGotPars is 0 and the request is not an ajax
					// call.
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						// pFunId is read as raw text first. It is converted to an integer below,
						// and when it is "viewer" the date, Modo and EsSupervisor parameters are
						// not read at all.
						gxfirstwebparm = GetFirstPar( "pFunId");
						// Saves whether JavaScript output is on and turns it off for SPA requests
						// while the attributes are assigned. It is turned back on afterwards only
						// if it was on before.
						toggleJsOutput = isJsOutputEnabled( );
						if ( context.isSpaRequest( ) )
						{
							disableJsOutput();
						}
						if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
						{
							AV90pFunId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
							AssignAttri("", false, "AV90pFunId", StringUtil.LTrimStr( (decimal)(AV90pFunId), 9, 0));
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								// Each date parameter is parsed and then assigned back to the
								// client formatted as "99/99/99".
								AV88pFecDesde = context.localUtil.ParseDateParm( GetPar( "pFecDesde"));
								AssignAttri("", false, "AV88pFecDesde", context.localUtil.Format(AV88pFecDesde, "99/99/99"));
								AV89pFecHasta = context.localUtil.ParseDateParm( GetPar( "pFecHasta"));
								AssignAttri("", false, "AV89pFecHasta", context.localUtil.Format(AV89pFecHasta, "99/99/99"));
								AV84Modo = GetPar( "Modo");
								AssignAttri("", false, "AV84Modo", AV84Modo);
								AV121EsSupervisor = GetPar( "EsSupervisor");
								AssignAttri("", false, "AV121EsSupervisor", AV121EsSupervisor);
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
				// Uses the same save, disable and restore pattern around init_web_controls for SPA
				// requests.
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
				// On full page loads the focus goes to the FecDesde edit control; ajax requests
				// keep the focus where it is.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFecdesde_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has an empty body, so clear_multi_value_controls gets nothing from calling it.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes grid rows starting at the current index nGXsfl_53_idx and continuing while it is
		/// not above nRC_GXsfl_53, then sends the whole grid container back as JSON in the ajax
		/// response.
		/// </summary>
		protected void gxnrGrdmarcas_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_532( ) ;
			while ( nGXsfl_53_idx <= nRC_GXsfl_53 )
			{
				sendrow_532( ) ;
				// On the last page the index wraps to 1 once it passes the records per page. With
				// 10 records per page, index 10 goes to 1; otherwise it just moves up by one.
				nGXsfl_53_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_53_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_53_idx+1);
				// Keeps the string form of the index in step with the number, zero-padded to four
				// characters (7 becomes "0007"), before SubsflControlProps_532 runs again.
				sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
				SubsflControlProps_532( ) ;
			}
			context.httpAjaxContext.ajax_response.addString(context.httpAjaxContext.getJSONContainerResponse( GrdmarcasContainer));
		}

		/// <summary>
		/// Rebuilds the grid for a grid refresh request. The parameters hide the fields of the same
		/// names, so the hash below is built from the values passed in, not from the fields. The
		/// body reads only AV56FunApeNom, AV59GHId, AV58GHDesc and AV32SDTCronograma from them.
		/// </summary>
		protected void gxgrGrdmarcas_refresh( string AV84Modo ,
			DateTime AV52FecDesde ,
			DateTime AV53FecHasta ,
			DateTime AV96Ultliq ,
			int AV57FunId ,
			string AV120EsSupervisorDelTurno ,
			string AV56FunApeNom ,
			short AV132FunAId ,
			string AV91Proceso ,
			string AV92respuesta ,
			DateTime AV75MarFechaPant ,
			short AV83MarNroJornadaPant ,
			int A81FunId ,
			string A84FunApeNom ,
			string A395GHId ,
			string A396GHDesc ,
			int A1290SupFunId ,
			string A1292SupA ,
			string AV59GHId ,
			string AV49error ,
			short AV101xConceptos ,
			DateTime AV54FecHastaAux ,
			short AV68JornadaMultiple ,
			bool AV85par ,
			DateTime A780MarFecha ,
			short A1107MarNroJorn ,
			decimal A781MarHIng1 ,
			decimal A782MarHSal1 ,
			decimal A783MarHIng2 ,
			decimal A784MarHSal2 ,
			string A1120MMarcas ,
			DateTime AV74MarFecha ,
			short AV17HMId ,
			short AV66HMIdC ,
			decimal AV13HMHIng1 ,
			decimal AV62HMHIng1C ,
			decimal AV15HMHSal1 ,
			decimal AV64HMHSal1C ,
			decimal AV14HMHIng2 ,
			decimal AV63HMHIng2C ,
			decimal AV16HMHSal2 ,
			decimal AV65HMHSal2C ,
			decimal AV6CroHsExtras ,
			decimal AV46CroHsExtrasC ,
			string AV44CroCCId ,
			string AV45CroCCIdC ,
			SdtSDTCronograma AV32SDTCronograma ,
			short AV81MarNroJornada ,
			decimal AV20MarHIng1 ,
			decimal AV21MarHIng2 ,
			decimal AV22MarHSal1 ,
			decimal AV23MarHSal2 ,
			short A385HMId ,
			short A629HMFormula ,
			short A642HMConHNor ,
			SdtsdtCalculoHoras AV31sdtCalculoHoras ,
			string AV69lstConceptos ,
			short A644HMConHExtr ,
			short A646HMConHNoc ,
			short A648HMConHENoc ,
			short A650HMConJorna ,
			short A652HMConDiaFa ,
			short A654HMConHsFal ,
			short A656HMConCLT ,
			short A658HMConMLT ,
			short A1319HMConDPT ,
			short A1320HMConHDE ,
			string AV70lstErroresAvisos ,
			short GXV9 ,
			string AV94Sincro ,
			string AV60Hay ,
			DateTime AV125FechaCierre ,
			string AV58GHDesc ,
			short GXV1 ,
			string GXV2 ,
			short GXV3 ,
			decimal GXV4 ,
			decimal GXV5 ,
			decimal GXV6 ,
			decimal GXV7 ,
			decimal GXV8 ,
			decimal GXV10 ,
			decimal GXV11 ,
			decimal GXV12 ,
			decimal GXV13 ,
			decimal GXV14 ,
			decimal GXV15 ,
			decimal GXV16 ,
			decimal GXV17 ,
			decimal GXV18 ,
			decimal GXV19 ,
			decimal GXV20 ,
			short GXV21 ,
			string GXV22 ,
			decimal GXV23 ,
			short GXV24 ,
			short GXV25 ,
			short GXV26 ,
			short GXV27 ,
			short GXV28 ,
			short GXV29 ,
			short GXV30 ,
			decimal GXV31 ,
			short GXV32 ,
			short GXV33 ,
			decimal GXV34 ,
			short GXV35 ,
			short GXV36 ,
			short GXV37 ,
			short GXV38 ,
			short GXV39 ,
			decimal GXV40 ,
			decimal GXV41 ,
			decimal GXV42 ,
			decimal GXV43 ,
			decimal GXV44 ,
			string GXV45 ,
			string GXV46 ,
			string GXV47 ,
			decimal GXV48 ,
			short GXV49 ,
			decimal GXV50 ,
			short GXV51 ,
			short GXV52 ,
			decimal GXV53 ,
			short GXV54 )
		{
			// Formulas and E190U2 run before the record counter is reset to 0 and RF0U2 loads the
			// grid.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			E190U2( ) ;
			GRDMARCAS_nCurrentRecord = 0;
			RF0U2( ) ;
			// GXKey is derived again from the cookie both before and after the footer hashes, so
			// the hash field below is signed with the cookie-based key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Collects a salt, three display values and 54 formatted fields of the cronograma
			// under fixed keys. The whole set is then hashed with GXKey into the "hsh" hidden
			// field.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshMarcasUnFunOld");
			forbiddenHiddens.Add("FunApeNom", StringUtil.RTrim( context.localUtil.Format( AV56FunApeNom, "")));
			forbiddenHiddens.Add("GHId", StringUtil.RTrim( context.localUtil.Format( AV59GHId, "@!")));
			forbiddenHiddens.Add("GHDesc", StringUtil.RTrim( context.localUtil.Format( AV58GHDesc, "")));
			forbiddenHiddens.Add("GXV1", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmid), "ZZZ9"));
			forbiddenHiddens.Add("GXV2", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdesc, "")));
			forbiddenHiddens.Add("GXV3", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hminactivo), "9"));
			forbiddenHiddens.Add("GXV4", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhing1, "Z9.99"));
			forbiddenHiddens.Add("GXV5", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsal1, "Z9.99"));
			forbiddenHiddens.Add("GXV6", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhing2, "Z9.99"));
			forbiddenHiddens.Add("GXV7", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsal2, "Z9.99"));
			forbiddenHiddens.Add("GXV8", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextrasaut, "Z9.99"));
			// Turns Hmhsextcumplio on the passed object into 0 or 1: a one-digit "0" stays 0 and
			// any other value, such as 2, becomes 1. This happens before the value is formatted
			// for GXV9.
			AV32SDTCronograma.gxTpr_Hmhsextcumplio = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0, ".", "")), "0")==0 ? 0 : 1);
			forbiddenHiddens.Add("GXV9", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), "9"));
			forbiddenHiddens.Add("GXV10", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdnduracion, "Z9.99"));
			forbiddenHiddens.Add("GXV11", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdpduracion, "Z9.99"));
			forbiddenHiddens.Add("GXV12", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdpminimo, "Z9.99"));
			forbiddenHiddens.Add("GXV13", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextmin, "Z9.99"));
			forbiddenHiddens.Add("GXV14", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtoldespago, "9.99"));
			forbiddenHiddens.Add("GXV15", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmunidadcomputo, "9.99"));
			forbiddenHiddens.Add("GXV16", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomhext, "9.99"));
			forbiddenHiddens.Add("GXV17", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomhnoc, "9.99"));
			forbiddenHiddens.Add("GXV18", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomfaltadas, "9.99"));
			forbiddenHiddens.Add("GXV19", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomnoc, "9.99"));
			forbiddenHiddens.Add("GXV20", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomtarde, "9.99"));
			forbiddenHiddens.Add("GXV21", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredaplidp), "9"));
			forbiddenHiddens.Add("GXV22", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextantes, "")));
			forbiddenHiddens.Add("GXV23", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextrasautantes, "Z9.99"));
			forbiddenHiddens.Add("GXV24", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredondeo), "9"));
			forbiddenHiddens.Add("GXV25", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhext), "9"));
			forbiddenHiddens.Add("GXV26", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhenoc), "9"));
			forbiddenHiddens.Add("GXV27", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhfaltadas), "9"));
			forbiddenHiddens.Add("GXV28", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhnoc), "9"));
			forbiddenHiddens.Add("GXV29", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhtarde), "9"));
			forbiddenHiddens.Add("GXV30", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhrredondeo), "9"));
			forbiddenHiddens.Add("GXV31", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhrajuste, "9.99"));
			forbiddenHiddens.Add("GXV32", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondiafaltado), "ZZZ9"));
			forbiddenHiddens.Add("GXV33", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhsfaltadas), "ZZZ9"));
			forbiddenHiddens.Add("GXV34", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmcanthsdiarias, "Z9.99"));
			forbiddenHiddens.Add("GXV35", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhenoc), "ZZZ9"));
			forbiddenHiddens.Add("GXV36", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhextras), "ZZZ9"));
			forbiddenHiddens.Add("GXV37", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnoc), "ZZZ9"));
			forbiddenHiddens.Add("GXV38", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnor), "ZZZ9"));
			forbiddenHiddens.Add("GXV39", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconjornal), "ZZZ9"));
			forbiddenHiddens.Add("GXV40", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmfinhnoc, "Z9.99"));
			forbiddenHiddens.Add("GXV41", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hminihnoc, "Z9.99"));
			forbiddenHiddens.Add("GXV42", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtolsalida, "9.99"));
			forbiddenHiddens.Add("GXV43", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtolentrada, "9.99"));
			forbiddenHiddens.Add("GXV44", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmigmarint, "9.99"));
			forbiddenHiddens.Add("GXV45", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Croccid, "")));
			forbiddenHiddens.Add("GXV46", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Ghid, "")));
			forbiddenHiddens.Add("GXV47", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Tipocronograma, "")));
			forbiddenHiddens.Add("GXV48", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmminhnoc, "Z9.99"));
			forbiddenHiddens.Add("GXV49", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondpt), "ZZZ9"));
			forbiddenHiddens.Add("GXV50", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmuncondpt, "9.99"));
			forbiddenHiddens.Add("GXV51", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), "9"));
			forbiddenHiddens.Add("GXV52", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhde), "ZZZ9"));
			forbiddenHiddens.Add("GXV53", context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmuncomhde, "9.99"));
			forbiddenHiddens.Add("GXV54", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhde), "9"));
			// The hash covers the string form of the whole collection, so the keys, their order
			// and the format masks above all affect the result.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Writes the same values, in JSON form, to the information log.
			GXUtil.WriteLogInfo("marcasunfunold:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// For each of twelve values it writes a signed-token field named "gxhash_" plus the field
		/// name, followed by the plain value. The token signs the masked format ("ZZ.ZZ" or the
		/// trimmed text), while the plain field uses a fixed-point string, so 8.5 is sent as
		/// "8.50".
		/// </summary>
		protected void send_integrity_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV66HMIdC), "ZZZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMIDC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66HMIdC), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C", GetSecureSignedToken( "", context.localUtil.Format( AV62HMHIng1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHING1C", StringUtil.LTrim( StringUtil.NToC( AV62HMHIng1C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C", GetSecureSignedToken( "", context.localUtil.Format( AV64HMHSal1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHSAL1C", StringUtil.LTrim( StringUtil.NToC( AV64HMHSal1C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C", GetSecureSignedToken( "", context.localUtil.Format( AV63HMHIng2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHING2C", StringUtil.LTrim( StringUtil.NToC( AV63HMHIng2C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C", GetSecureSignedToken( "", context.localUtil.Format( AV65HMHSal2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vHMHSAL2C", StringUtil.LTrim( StringUtil.NToC( AV65HMHSal2C, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC", GetSecureSignedToken( "", context.localUtil.Format( AV46CroHsExtrasC, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vCROHSEXTRASC", StringUtil.LTrim( StringUtil.NToC( AV46CroHsExtrasC, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1", GetSecureSignedToken( "", context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING1", StringUtil.LTrim( StringUtil.NToC( AV20MarHIng1, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2", GetSecureSignedToken( "", context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHING2", StringUtil.LTrim( StringUtil.NToC( AV21MarHIng2, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1", GetSecureSignedToken( "", context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL1", StringUtil.LTrim( StringUtil.NToC( AV22MarHSal1, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2", GetSecureSignedToken( "", context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "vMARHSAL2", StringUtil.LTrim( StringUtil.NToC( AV23MarHSal2, 5, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
			GxWebStd.gx_hidden_field( context, "vLSTCONCEPTOS", StringUtil.RTrim( AV69lstConceptos));
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70lstErroresAvisos, "")), context));
			GxWebStd.gx_hidden_field( context, "vLSTERRORESAVISOS", StringUtil.RTrim( AV70lstErroresAvisos));
		}

		/// <summary>
		/// Has any effect only on ajax requests, where it calls dynload_actions and then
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

		/// <summary>
		/// Converting AV85par to text and back, then assigning it, sends the checkbox value to the
		/// client in its normalized form.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV85par = StringUtil.StrToBool( StringUtil.BoolToStr( AV85par));
			AssignAttri("", false, "AV85par", AV85par);
			// Only when the combo has items, Hmreddpt is replaced by the combo's valid value for
			// its one-digit text and then converted back to a number.
			if ( cmbavCtlhmreddpt.ItemCount > 0 )
			{
				AV32SDTCronograma.gxTpr_Hmreddpt = (short)(NumberUtil.Val( cmbavCtlhmreddpt.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), 1, 0))), "."));
			}
			// On ajax requests the combo's current value is set from Hmreddpt, and its list of
			// values is sent to the client so both sides match.
			if ( context.isAjaxRequest( ) )
			{
				cmbavCtlhmreddpt.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), 1, 0));
				AssignProp("", false, cmbavCtlhmreddpt_Internalname, "Values", cmbavCtlhmreddpt.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// Writes the integrity hashes before RF0U2 rebuilds the grid. The footer hashes are added
		/// only in full ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF0U2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Checked in gxgrGrdmarcas_newrow; the value 1 makes the row index wrap to 1 after the
		/// last record of the page.
		/// </summary>
		private int subGrdmarcas_Islastpage ;
		/// <summary>
		/// Set to 0 by gxgrGrdmarcas_refresh just before RF0U2 runs.
		/// </summary>
		private long GRDMARCAS_nCurrentRecord ;
		private decimal A781MarHIng1 ;
		private decimal A782MarHSal1 ;
		private decimal A783MarHIng2 ;
		private decimal A784MarHSal2 ;
		private decimal AV13HMHIng1 ;
		private decimal AV62HMHIng1C ;
		private decimal AV15HMHSal1 ;
		private decimal AV64HMHSal1C ;
		private decimal AV14HMHIng2 ;
		private decimal AV63HMHIng2C ;
		private decimal AV16HMHSal2 ;
		private decimal AV65HMHSal2C ;
		private decimal AV6CroHsExtras ;
		private decimal AV46CroHsExtrasC ;
		private decimal AV20MarHIng1 ;
		private decimal AV21MarHIng2 ;
		private decimal AV22MarHSal1 ;
		private decimal AV23MarHSal2 ;
		private short nGotPars ;
		private short GxWebError ;
		private short A1107MarNroJorn ;
		private short AV17HMId ;
		private short AV66HMIdC ;
		private short AV81MarNroJornada ;
		private short A385HMId ;
		private short A629HMFormula ;
		private short A642HMConHNor ;
		private short A644HMConHExtr ;
		private short A646HMConHNoc ;
		private short A648HMConHENoc ;
		private short A650HMConJorna ;
		private short A652HMConDiaFa ;
		private short A654HMConHsFal ;
		private short A656HMConCLT ;
		private short A658HMConMLT ;
		private short A1319HMConDPT ;
		private short A1320HMConHDE ;
		/// <summary>
		/// 0 until PA0U2 has finished its block, then 1, so that block does not run twice.
		/// </summary>
		private short nDonePA ;
		private short AV101xConceptos ;
		/// <summary>
		/// WE0U2 closes the form only when this is 1.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Upper bound of the row loop in gxgrGrdmarcas_newrow.
		/// </summary>
		private int nRC_GXsfl_53 ;
		private int A1290SupFunId ;
		/// <summary>
		/// Raw text of pFunId, kept so it can be compared with "viewer" after the numeric
		/// conversion.
		/// </summary>
		private string gxfirstwebparm ;
		private string A84FunApeNom ;
		private string A395GHId ;
		private string A396GHDesc ;
		private string A1292SupA ;
		private string AV59GHId ;
		private string AV49error ;
		private string A1120MMarcas ;
		private string AV44CroCCId ;
		private string AV45CroCCIdC ;
		private string AV69lstConceptos ;
		private string AV70lstErroresAvisos ;
		private string AV58GHDesc ;
		/// <summary>
		/// Session key decrypted from the GX_SESSION_ID cookie. It decrypts the query string and
		/// signs the hidden-field hash.
		/// </summary>
		private string GXKey ;
		private string edtavFecdesde_Internalname ;
		private string cmbavCtlhmreddpt_Internalname ;
		private string hsh ;
		/// <summary>
		/// Decrypted query string, which ends with a 6-character checksum and starts with the page
		/// name.
		/// </summary>
		private string GXDecQS ;
		private string GX_FocusControl ;
		private DateTime A780MarFecha ;
		private DateTime AV74MarFecha ;
		private bool entryPointCalled ;
		/// <summary>
		/// Whether JavaScript output was on before PA0U2 turned it off for an SPA request; it
		/// decides whether output is turned back on.
		/// </summary>
		private bool toggleJsOutput ;
		private bool Rfr0gs ;
		/// <summary>
		/// Rebuilt from scratch on each grid refresh, so values from an earlier call do not carry
		/// into the hash.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GrdmarcasContainer ;
		private GXCombobox cmbavCtlhmreddpt ;
		private SdtsdtCalculoHoras AV31sdtCalculoHoras ;
		/// <summary>
		/// Holds the cronograma values that fix_multi_value_controls changes through its combo and
		/// that the refresh hash formats.
		/// </summary>
		private SdtSDTCronograma AV32SDTCronograma ;
	}
}
