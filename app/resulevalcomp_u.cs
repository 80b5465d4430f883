/*
 * Runs the request cycle of a page that edits evaluation results with a grid of competencies.
 * PA1A2 runs once per request, guarded by nDonePA. It checks the session cookie and the encrypted,
 * checksummed query string, then reads the page parameters into AV fields, each paired with a
 * signed hidden token. EVT1A2 parses the posted event name, selects the grid row it carries and
 * calls the matching E handler. WE1A2 then refreshes and closes the form. gxgrGridevresult_refresh
 * re-renders the grid and writes an encrypted hash of the read-only header values to the hidden
 * field "hsh".
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.PopUp;
using GeneXus.Web.WebSocket;
using GeneXus.Web.Notifications;
using GeneXus.Web.SignalR;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Web.Grid;

namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Decodes the posted "_EventName" and calls the matching handler. Example for a grid
		/// event: "ECTLSELECC_C1.CLICK.0003" loses its leading type letter, then its last four
		/// characters "0003" become the row index, then its trailing dot, which leaves
		/// "CTLSELECC_C1.CLICK" and calls E151A2 on row 3. A plain event such as "EENTER." ends in
		/// a dot right after the type letter is removed, so it is dispatched without a row.
		/// </summary>
		protected void EVT1A2( )
		{
			// Events are dispatched only for POST requests, and only when no redirect is pending,
			// the user-return flag is not 1 and no earlier error was flagged.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty event name dispatches nothing and leaves wbHandled unchanged.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
						// An event whose type letter is "M" is not dispatched here, and wbHandled
						// is not set for it.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// After the "E" is stripped, a trailing dot marks an event with no
								// grid row suffix.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// The flag is cleared just before it is tested, so
											// E111A2 runs every time ENTER is posted without an
											// error.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												/* Execute user event: Enter */
												E111A2 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
									{
										// Unlike ENTER, this branch calls dynload_actions before
										// the user event E121A2 rather than after it.
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'Cancelar' */
										E121A2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
									// No trailing dot, so the last four characters are taken as
									// the zero-padded grid row number and removed from sEvt before
									// the prefix checks.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
									// Only the listed event prefixes take the row-aware path. Any
									// other name that carries a row suffix is marked handled at
									// the end but calls no handler.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C1.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C2.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C3.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C4.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C5.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C6.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C7.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C8.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C9.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "CTLSELECC_C10.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C1.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C2.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C3.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C4.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C5.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C6.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C7.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C8.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C9.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "CTLCOEGRADO_C10.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C1.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C1.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C2.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C2.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C3.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C3.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C4.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C4.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C5.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C5.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C6.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C6.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C7.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C7.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C8.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C8.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "CTLCOEGRADO_C9.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "CTLSELECC_C9.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "CTLCOEGRADO_C10.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "CTLSELECC_C10.CLICK") == 0 ) )
									{
										// sEvtType now holds the four-digit row text, for example
										// "0003" gives row 3. The padded string form is rebuilt so
										// that SubsflControlProps_1032 can build the control names
										// for that row.
										nGXsfl_103_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
										SubsflControlProps_1032( ) ;
										AV88GXV1 = nGXsfl_103_idx;
										// The row is used as a 1-based position in
										// AV46SDTResEval2. Index 0, or an index above Count,
										// leaves CurrentItem unchanged.
										if ( ( AV46SDTResEval2.Count >= AV88GXV1 ) && ( AV88GXV1 > 0 ) )
										{
											AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
										}
										// After the row suffix is removed, the remaining name must
										// still end in a dot to be dispatched.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Start */
												E131A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Load */
												E141A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C1.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E151A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C2.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E161A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C3.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E171A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C4.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E181A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C5.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E191A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C6.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E201A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C7.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E211A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C8.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E221A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C9.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E231A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLSELECC_C10.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E241A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C1.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E251A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C2.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E261A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C3.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E271A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C4.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E281A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C5.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E291A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C6.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E301A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C7.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E311A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C8.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E321A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C9.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E331A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "CTLCOEGRADO_C10.CLICK") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E341A2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							// Any event type other than "M" ends up marked as handled, even when
							// no branch matched its name.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes out the request. Unless a redirect is pending it sets Rfr0gs and calls Refresh,
		/// and it writes the closing form markup only if no redirect came from the refresh and the
		/// page is wrapped (nGXWrapped is 1).
		/// </summary>
		protected void WE1A2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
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
		/// Runs the request setup once per request. nDonePA is set to 1 at the end, so later calls
		/// do nothing.
		/// </summary>
		protected void PA1A2( )
		{
			if ( nDonePA == 0 )
			{
				// The session key is decrypted from the GX_SESSION_ID cookie with the server key.
				// An empty cookie then yields a 403 response, and GxWebError is set so the
				// query-string step below is skipped.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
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
				// An encrypted query string is processed only when it is non-empty, no 403 has
				// been sent yet, and the request is not in an Ajax mode.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The decrypted text must end in a six-character checksum of everything before
					// it, and it must start with "resulevalcomp_u.aspx". If either test fails, the
					// branch below sends a 403.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalcomp_u.aspx")), "resulevalcomp_u.aspx") == 0 ) )
					{
						// Strips both the six-character checksum and the 20-character page name.
						// For example, a decrypted string of 40 characters leaves 34 characters
						// after the checksum is removed, and the last 14 of those become the query
						// string.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "resulevalcomp_u.aspx"))) ;
					}
					else
					{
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
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						// The first parameter is read as the mode. When it equals "viewer", EvId
						// and the other parameters are not read and keep their current values.
						gxfirstwebparm = GetFirstPar( "modo");
						toggleJsOutput = isJsOutputEnabled( );
						// For SPA requests, JavaScript output is switched off while the parameters
						// are assigned. It is switched back on below only if it was on before.
						if ( context.isSpaRequest( ) )
						{
							disableJsOutput();
						}
						if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
						{
							AV43modo = gxfirstwebparm;
							AssignAttri("", false, "AV43modo", AV43modo);
							GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV43modo, "")), context));
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								// Each numeric parameter is parsed with NumberUtil.Val and cast to
								// the field's type. Its formatted value is then signed into a
								// gxhash_ hidden field, using the same picture shown here.
								AV15EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
								AssignAttri("", false, "AV15EvId", StringUtil.LTrimStr( (decimal)(AV15EvId), 8, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15EvId), "ZZZZZZZ9"), context));
								AV23EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
								AssignAttri("", false, "AV23EvOFunId", StringUtil.LTrimStr( (decimal)(AV23EvOFunId), 9, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23EvOFunId), "ZZZZZZZZ9"), context));
								AV21EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
								AssignAttri("", false, "AV21EvOCarId", StringUtil.LTrimStr( (decimal)(AV21EvOCarId), 4, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EvOCarId), "ZZZ9"), context));
								AV27EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
								AssignAttri("", false, "AV27EvRFunId", StringUtil.LTrimStr( (decimal)(AV27EvRFunId), 9, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27EvRFunId), "ZZZZZZZZ9"), context));
								AV50llamador = GetPar( "llamador");
								AssignAttri("", false, "AV50llamador", AV50llamador);
								GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50llamador, "")), context));
								// Puntaje is assigned to the client like the other parameters but
								// gets no gxhash_ hidden field.
								AV85Puntaje = GetPar( "Puntaje");
								AssignAttri("", false, "AV85Puntaje", AV85Puntaje);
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
				// Control initialisation runs under the same SPA JavaScript-output toggle as the
				// parameter block, and it runs even when parameters were already read.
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
				if ( ! context.isAjaxRequest( ) )
				{
					// On full page loads the initial focus goes to the EvNom edit control.
					GX_FocusControl = edtavEvnom_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Brings multi-value controls into line with their bound variables before rendering.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// With a non-empty item list, getValidValue coerces AV76EvPermEdicion to a value the
			// combo accepts. On Ajax requests the combo's current value and item list are then
			// resent to the client.
			if ( cmbavEvpermedicion.ItemCount > 0 )
			{
				AV76EvPermEdicion = cmbavEvpermedicion.getValidValue(AV76EvPermEdicion);
				AssignAttri("", false, "AV76EvPermEdicion", AV76EvPermEdicion);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV76EvPermEdicion);
				AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
			}
			// Turns EvFeedback into a 0/1 checkbox value. Only a value that formats as "1" stays
			// 1, so for example 2 becomes 0.
			AV83EvFeedback = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83EvFeedback), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			AssignAttri("", false, "AV83EvFeedback", StringUtil.Str( (decimal)(AV83EvFeedback), 1, 0));
		}

		/// <summary>
		/// On Ajax requests, runs the dynamic-load actions and the pre-start formulas. Other
		/// requests do nothing here.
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
		/// Renders the page content through RF1A2 between the integrity hash steps. The footer
		/// hashes are sent only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF1A2( ) ;
			if(isFullAjaxMode())
				send_integrity_footer_hashes( ) ;
		}

		/// <summary>
		/// Sends grid rows from the current index through nRC_GXsfl_103 in one Ajax response, then
		/// appends the grid container as JSON.
		/// </summary>
		protected void gxnrGridevresult_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1032( ) ;
			while ( nGXsfl_103_idx <= nRC_GXsfl_103 )
			{
				sendrow_1032( ) ;
				// On the last page the index wraps back to 1 once it would pass the page size. For
				// example, with 10 records per page, index 10 moves to 1 instead of 11.
				nGXsfl_103_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_103_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_103_idx+1);
				sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
				SubsflControlProps_1032( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridevresultContainer)) ;
			/* End function gxnrGridevresult_newrow */
		}

		/// <summary>
		/// The parameters share the names of the class fields they come from. In this body only the
		/// seven header values placed in the hash are read from them. RF1A2 uses the fields.
		/// </summary>
		protected void gxgrGridevresult_refresh( GXBaseCollection<SdtSDTResEvalComp_Competencias> AV46SDTResEval2 ,
													 short AV83EvFeedback ,
													 bool AV69EvComentarios ,
													 int AV15EvId ,
													 short AV64EvObsEvaluado ,
													 DateTime AV62EvFecIngDObsEv ,
													 DateTime AV63EvFecIngHObsEv ,
													 int AV23EvOFunId ,
													 short AV21EvOCarId ,
													 int AV27EvRFunId ,
													 string AV50llamador ,
													 string AV43modo ,
													 string AV19EvNom ,
													 string AV11EvDesc ,
													 DateTime AV14EvFecIni ,
													 DateTime AV13EvFecFin ,
													 DateTime AV17EvIngIni ,
													 DateTime AV16EvIngFin ,
													 string AV22EvOFunApeNom )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// Resets the grid record counter before RF1A2 renders the rows.
			GRIDEVRESULT_nCurrentRecord = 0;
			RF1A2( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			send_integrity_footer_hashes( ) ;
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// Builds the property list that is hashed. It holds a fixed salt plus the formatted
			// header values, with dates in the "99/99/99" picture, so the client receives a digest
			// tied to exactly these texts.
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshResulEvalComp_U");
			forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV19EvNom, "")));
			forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV11EvDesc, "")));
			forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV14EvFecIni, "99/99/99"));
			forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
			forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
			forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
			forbiddenHiddens.Add("EvOFunApeNom", StringUtil.RTrim( context.localUtil.Format( AV22EvOFunApeNom, "")));
			// The digest is encrypted with the session key from the cookie and written to the
			// hidden field "hsh". The same properties are also written to the log as JSON.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("resulevalcomp_u:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
			/* End function gxgrGridevresult_refresh */
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void dynload_actions( )
		{
		}

	}

}
