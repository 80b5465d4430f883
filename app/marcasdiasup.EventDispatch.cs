/*
 * Decodes the event the browser posts for the marcasdiasup page and hands it to the matching
 * handler. EVT542 reads the _EventName form field and uses its first character as a kind. Names
 * that end in a dot are page-level events: refresh, enter, help, scroll and grid paging. Other
 * names end in a four-digit row number of grid 32. For those, every column of that row is first
 * copied from the post into the page's AV variables, with numeric range checks and fresh per-row
 * signed tokens, and only then is the row handler run. Each matched event also calls
 * dynload_actions, and every event kind except "M" ends with context.wbHandled set to 1.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works only through shared page state: it fills the AV variables, GX_FocusControl, the
		/// message list, wbErr and context.wbHandled, and returns nothing. An empty event name, a
		/// non-POST request or a request already marked for redirect, user return or error leaves
		/// all of these untouched.
		/// </summary>
		protected void EVT542( )
		{
			// Events arrive only with a form post, so a GET request falls straight through to the
			// return without reading any field.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Skips decoding when a redirect is pending, when nUserReturn is 1 or when an
				// error is already flagged, so no handler below ever starts from a failed state.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! ( wbErr ) )
				{
					/* Read Web page. */
					sEvt = cgiGet( "_EventName");
					// The grid and row identifiers posted with the event are stored in fields. The
					// row this method works on comes from the suffix of the event name, not from
					// these values.
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty _EventName decodes to nothing, and in that case even
					// context.wbHandled stays as it was.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event kind and is cut off the name. For
						// example "E'COPIAR'.0012" gives kind "E" and leaves sEvt as
						// "'COPIAR'.0012".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Kind "M" skips the whole block, including the closing wbHandled
						// assignment. Any other kind, even one that matches nothing, still gets
						// wbHandled set to 1 at the end.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							// Only kind "E" is decoded further. Other non-"M" kinds reach the
							// final wbHandled assignment with no handler run.
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// sEvtType is reused to hold the last character of the remaining
								// name. A final dot marks a page-level event; anything else means
								// a row suffix follows.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									// Drops the trailing dot so the name can be compared exactly,
									// for example "RFR." becomes "RFR".
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// A refresh runs no handler of its own here: it only marks
										// the event handled and reloads through dynload_actions.
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										// For ENTER, the handler E11542 runs before
										// dynload_actions. The help event further down uses the
										// opposite order.
										context.wbHandled = 1;
										if ( ! ( wbErr ) )
										{
											// Rfr0gs is cleared just before it is tested, so
											// within this branch E11542 is always called.
											Rfr0gs = false;
											if ( ! ( Rfr0gs ) )
											{
												E11542 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
									{
										// For 'AYUDA', dynload_actions runs before the handler
										// E12542. The single quotes are part of the posted name
										// and must stay in the comparison.
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'AYUDA' */
										E12542 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										// A page-level LSCR event only marks itself handled and
										// calls dynload_actions.
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "GRDMARCASPAGING") == 0 )
									{
										// For paging, the command is not in the event name but in
										// a separate form field named GRDMARCASPAGING, which
										// replaces sEvt here.
										context.wbHandled = 1;
										sEvt = cgiGet( "GRDMARCASPAGING");
										// FIRST, PREV, NEXT and LAST each call their own page
										// routine. Any other value changes no page, but
										// dynload_actions still runs afterwards.
										if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
										{
											subgrdmarcas_firstpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
										{
											subgrdmarcas_previouspage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
										{
											subgrdmarcas_nextpage( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
										{
											subgrdmarcas_lastpage( ) ;
										}
										// Runs after whichever page routine was chosen, so the
										// reload reflects the new page.
										dynload_actions( ) ;
									}
								}
								else
								{
									// A row event ends in a four-character row number that is
									// split off. For example "GRDMARCAS.LOAD.0003" gives sEvtType
									// "0003" and sEvt "GRDMARCAS.LOAD.".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only names that begin with one of these prefixes cause the
									// row to be read. The test is on the left part only, so a name
									// still ending in its dot, such as "START.", passes. A name
									// matching none of them skips straight to the final wbHandled
									// assignment with no variables read.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "GRDMARCAS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "'ELIJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'MODIFICARMARCAS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'MODIFICARCRONO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "'ELIJORNADA'") == 0 ) )
									{
										// NumberUtil.Val turns the four-character suffix into the
										// row number, and PadL rebuilds the zero-padded form. For
										// example "0003" gives 3 and then "0003" again. That
										// padded text is the suffix of every gxhash_ field name
										// written below.
										nGXsfl_32_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
										// Called once both forms of the row index are set and
										// before any column of the row is read. Keep that order if
										// this block changes.
										SubsflControlProps_322( ) ;
										// FunId must lie between 0 and 999999999 after parsing
										// with context.localUtil.CToN. The same pattern repeats
										// for every numeric column below, each with its own
										// bounds.
										if ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
										{
											// On a bad value the GXM_badnum message is tied to
											// vFUNID, that control gets focus and wbErr is set.
											// The variable is then forced to 0 and written back to
											// the client. Reading goes on with the next column, so
											// several messages can pile up in one post.
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
											GX_FocusControl = edtavFunid_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV51FunId = 0;
											AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV51FunId), 9, 0));
										}
										else
										{
											// The cast to int drops any fraction, so a posted 42.9
											// becomes 42. The range check above keeps the value
											// within int range.
											AV51FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", "."));
											AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV51FunId), 9, 0));
										}
										// Text columns such as FunIdStr are copied as posted, with
										// no check. AssignAttri sends each value back to the
										// client.
										AV54FunIdStr = cgiGet( edtavFunidstr_Internalname);
										AssignAttri("", false, edtavFunidstr_Internalname, AV54FunIdStr);
										AV48FunApeNom = cgiGet( edtavFunapenom_Internalname);
										AssignAttri("", false, edtavFunapenom_Internalname, AV48FunApeNom);
										// Stores a signed token for the right-trimmed, formatted
										// FunApeNom in a hidden field whose name ends with the row
										// suffix, for example gxhash_vFUNAPENOM_0003. Each row
										// therefore has its own token.
										GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV48FunApeNom, "")), context));
										// The hour-style Mar columns accept 0 to 99.99. A posted
										// 100 fails and is reset to 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
											GX_FocusControl = edtavMarhing1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV95MarHIng1 = 0;
											AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV95MarHIng1, 5, 2));
											// In the error branch the token is computed from the
											// zeroed value, so the hidden field always matches
											// what was written back, not what was posted.
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV95MarHIng1, "ZZ.ZZ"), context));
										}
										else
										{
											// Valid hour values keep their decimals, for example
											// 8.30, because this branch does no integer cast.
											AV95MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV95MarHIng1, 5, 2));
											// The picture "ZZ.ZZ" is part of the signed text, so
											// changing the picture changes the token for the same
											// number.
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV95MarHIng1, "ZZ.ZZ"), context));
										}
										// Each hour column has a text companion, here MarHIng1Str,
										// that is copied without validation and gets no token.
										AV99MarHIng1Str = cgiGet( edtavMarhing1str_Internalname);
										AssignAttri("", false, edtavMarhing1str_Internalname, AV99MarHIng1Str);
										// MarHSal1 follows the MarHIng1 pattern: the range is 0 to
										// 99.99, and a token is written in both branches.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
											GX_FocusControl = edtavMarhsal1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV105MarHSal1 = 0;
											AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV105MarHSal1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV105MarHSal1, "ZZ.ZZ"), context));
										}
										else
										{
											AV105MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV105MarHSal1, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV105MarHSal1, "ZZ.ZZ"), context));
										}
										AV109MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname);
										AssignAttri("", false, edtavMarhsal1str_Internalname, AV109MarHSal1Str);
										// The second pair of Mar hour columns, MarHIng2 and
										// MarHSal2, repeats the same range check and token
										// handling.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
											GX_FocusControl = edtavMarhing2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV100MarHIng2 = 0;
											AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV100MarHIng2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV100MarHIng2, "ZZ.ZZ"), context));
										}
										else
										{
											AV100MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV100MarHIng2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV100MarHIng2, "ZZ.ZZ"), context));
										}
										AV104MarHIng2Str = cgiGet( edtavMarhing2str_Internalname);
										AssignAttri("", false, edtavMarhing2str_Internalname, AV104MarHIng2Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
											GX_FocusControl = edtavMarhsal2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV110MarHSal2 = 0;
											AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV110MarHSal2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV110MarHSal2, "ZZ.ZZ"), context));
										}
										else
										{
											AV110MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV110MarHSal2, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV110MarHSal2, "ZZ.ZZ"), context));
										}
										AV114MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname);
										AssignAttri("", false, edtavMarhsal2str_Internalname, AV114MarHSal2Str);
										// MarObs2 is free text: no range check and no token.
										AV118MarObs2 = cgiGet( edtavMarobs2_Internalname);
										AssignAttri("", false, edtavMarobs2_Internalname, AV118MarObs2);
										// The four importado columns use the same 0 to 99.99
										// range, but their tokens are formatted with picture
										// "Z9.99" rather than "ZZ.ZZ". A value below 1 is
										// therefore signed with a leading zero digit.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1IMPORTADO");
											GX_FocusControl = edtavMarhing1importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV98MarHIng1Importado = 0;
											AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV98MarHIng1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV98MarHIng1Importado, "Z9.99"), context));
										}
										else
										{
											AV98MarHIng1Importado = context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV98MarHIng1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV98MarHIng1Importado, "Z9.99"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2IMPORTADO");
											GX_FocusControl = edtavMarhing2importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV103MarHIng2Importado = 0;
											AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV103MarHIng2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV103MarHIng2Importado, "Z9.99"), context));
										}
										else
										{
											AV103MarHIng2Importado = context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV103MarHIng2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV103MarHIng2Importado, "Z9.99"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1IMPORTADO");
											GX_FocusControl = edtavMarhsal1importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV108MarHSal1Importado = 0;
											AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV108MarHSal1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV108MarHSal1Importado, "Z9.99"), context));
										}
										else
										{
											AV108MarHSal1Importado = context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV108MarHSal1Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV108MarHSal1Importado, "Z9.99"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2IMPORTADO");
											GX_FocusControl = edtavMarhsal2importado_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV113MarHSal2Importado = 0;
											AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV113MarHSal2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV113MarHSal2Importado, "Z9.99"), context));
										}
										else
										{
											AV113MarHSal2Importado = context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".");
											AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV113MarHSal2Importado, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV113MarHSal2Importado, "Z9.99"), context));
										}
										// Image-button columns carry an image path. After the
										// value is read, the control's Bitmap and SrcSet
										// properties are set again from it.
										AV31btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname);
										// A blank path (after RTrim) falls back to the matching
										// _GXI variable. Otherwise the path is made relative and
										// turned into a URL. This property is sent only while
										// bGXsfl_32_Refreshing is false.
										AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31btnModificarMarcas)) ? AV153Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV31btnModificarMarcas))), !bGXsfl_32_Refreshing);
										// SrcSet is always sent, whatever the value of
										// bGXsfl_32_Refreshing.
										AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV31btnModificarMarcas), true);
										AV28btnCopiar = cgiGet( edtavBtncopiar_Internalname);
										AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV28btnCopiar)) ? AV155Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV28btnCopiar))), !bGXsfl_32_Refreshing);
										AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV28btnCopiar), true);
										AV32btnPegar = cgiGet( edtavBtnpegar_Internalname);
										AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnPegar)) ? AV156Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV32btnPegar))), !bGXsfl_32_Refreshing);
										AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV32btnPegar), true);
										// HMId accepts whole numbers 0 to 9999 and, unlike the Mar
										// columns, gets no hidden token.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
											GX_FocusControl = edtavHmid_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV85HMId = 0;
											AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV85HMId), 4, 0));
										}
										else
										{
											// The cast to short truncates, so a posted 12.7
											// becomes 12. The 9999 ceiling keeps the value inside
											// short range.
											AV85HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
											AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV85HMId), 4, 0));
										}
										AV72HMDesc = cgiGet( edtavHmdesc_Internalname);
										AssignAttri("", false, edtavHmdesc_Internalname, AV72HMDesc);
										// The HM hour columns use the same 0 to 99.99 range as the
										// Mar ones but write no gxhash_ field.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
											GX_FocusControl = edtavHmhing1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV73HMHIng1 = 0;
											AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV73HMHIng1, 5, 2));
										}
										else
										{
											AV73HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV73HMHIng1, 5, 2));
										}
										AV75HMHIng1Str = cgiGet( edtavHmhing1str_Internalname);
										AssignAttri("", false, edtavHmhing1str_Internalname, AV75HMHIng1Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
											GX_FocusControl = edtavHmhsal1_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV79HMHSal1 = 0;
											AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV79HMHSal1, 5, 2));
										}
										else
										{
											AV79HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV79HMHSal1, 5, 2));
										}
										AV81HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname);
										AssignAttri("", false, edtavHmhsal1str_Internalname, AV81HMHSal1Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
											GX_FocusControl = edtavHmhing2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV76HMHIng2 = 0;
											AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV76HMHIng2, 5, 2));
										}
										else
										{
											AV76HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV76HMHIng2, 5, 2));
										}
										AV78HMHIng2Str = cgiGet( edtavHmhing2str_Internalname);
										AssignAttri("", false, edtavHmhing2str_Internalname, AV78HMHIng2Str);
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
											GX_FocusControl = edtavHmhsal2_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV82HMHSal2 = 0;
											AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV82HMHSal2, 5, 2));
										}
										else
										{
											AV82HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV82HMHSal2, 5, 2));
										}
										AV84HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname);
										AssignAttri("", false, edtavHmhsal2str_Internalname, AV84HMHSal2Str);
										// CroHsExtras is checked like the other hour columns, 0 to
										// 99.99, with no token. Its text companion, observations
										// and CroCCId follow as unchecked text.
										if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
											GX_FocusControl = edtavCrohsextras_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV36CroHsExtras = 0;
											AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV36CroHsExtras, 5, 2));
										}
										else
										{
											AV36CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
											AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV36CroHsExtras, 5, 2));
										}
										AV38CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
										AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV38CroHsExtrasStr);
										AV39CroObservaciones = cgiGet( edtavCroobservaciones_Internalname);
										AssignAttri("", false, edtavCroobservaciones_Internalname, AV39CroObservaciones);
										AV34CroCCId = cgiGet( edtavCroccid_Internalname);
										AssignAttri("", false, edtavCroccid_Internalname, AV34CroCCId);
										// The crono and jornada image buttons use the same Bitmap
										// fallback and SrcSet handling as the earlier buttons.
										AV30btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname);
										AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30btnModificarCrono)) ? AV154Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV30btnModificarCrono))), !bGXsfl_32_Refreshing);
										AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV30btnModificarCrono), true);
										AV27btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
										AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada)) ? AV162Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnAgregarJornada))), !bGXsfl_32_Refreshing);
										AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnAgregarJornada), true);
										AV29btnEliJornada = cgiGet( edtavBtnelijornada_Internalname);
										AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada)) ? AV163Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV29btnEliJornada))), !bGXsfl_32_Refreshing);
										AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV29btnEliJornada), true);
										// MMarcas is copied as posted, with no check and no token.
										AV119MMarcas = cgiGet( edtavMmarcas_Internalname);
										AssignAttri("", false, edtavMmarcas_Internalname, AV119MMarcas);
										// FunOrdPMov accepts 0 to 999 and is stored as a short. A
										// bad value is reset to 0 and written back with
										// three-digit formatting.
										if ( ( context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNORDPMOV");
											GX_FocusControl = edtavFunordpmov_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV55FunOrdPMov = 0;
											AssignAttri("", false, edtavFunordpmov_Internalname, StringUtil.LTrimStr( (decimal)(AV55FunOrdPMov), 3, 0));
										}
										else
										{
											AV55FunOrdPMov = (short)(context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", "."));
											AssignAttri("", false, edtavFunordpmov_Internalname, StringUtil.LTrimStr( (decimal)(AV55FunOrdPMov), 3, 0));
										}
										// lstConceptos and lstErroresAvisos are plain text but get
										// per-row tokens of their right-trimmed formatted value.
										AV89lstConceptos = cgiGet( edtavLstconceptos_Internalname);
										AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
										GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
										AV90lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname);
										AssignAttri("", false, edtavLsterroresavisos_Internalname, AV90lstErroresAvisos);
										GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV90lstErroresAvisos, "")), context));
										// MarNroJornada is a single digit from 0 to 9. Because of
										// that it is written back with StringUtil.Str width 1
										// instead of LTrimStr.
										if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
											GX_FocusControl = edtavMarnrojornada_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV115MarNroJornada = 0;
											AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV115MarNroJornada), 1, 0));
										}
										else
										{
											AV115MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", "."));
											AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV115MarNroJornada), 1, 0));
										}
										// GHIdFun is upper-cased before it is stored, and its
										// token uses the "@!" picture, so the stored value and the
										// signed value agree.
										AV61GHIdFun = StringUtil.Upper( cgiGet( edtavGhidfun_Internalname));
										AssignAttri("", false, edtavGhidfun_Internalname, AV61GHIdFun);
										GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV61GHIdFun, "@!")), context));
										AV57GHDescFun = cgiGet( edtavGhdescfun_Internalname);
										AssignAttri("", false, edtavGhdescfun_Internalname, AV57GHDescFun);
										GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV57GHDescFun, "")), context));
										// HMIdC, unlike HMId, gets a token, formatted with "ZZZZ"
										// to match its 0 to 9999 range.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
											GX_FocusControl = edtavHmidc_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV86HMIdC = 0;
											AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV86HMIdC), 4, 0));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( (decimal)(AV86HMIdC), "ZZZZ"), context));
										}
										else
										{
											AV86HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
											AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV86HMIdC), 4, 0));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( (decimal)(AV86HMIdC), "ZZZZ"), context));
										}
										// Each of the four "C" hour columns gets a range check of
										// 0 to 99.99 and a "ZZ.ZZ" token in both branches,
										// mirroring the Mar columns.
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
											GX_FocusControl = edtavHmhsal2c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV83HMHSal2C = 0;
											AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV83HMHSal2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV83HMHSal2C, "ZZ.ZZ"), context));
										}
										else
										{
											AV83HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV83HMHSal2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV83HMHSal2C, "ZZ.ZZ"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
											GX_FocusControl = edtavHmhsal1c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV80HMHSal1C = 0;
											AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV80HMHSal1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV80HMHSal1C, "ZZ.ZZ"), context));
										}
										else
										{
											AV80HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV80HMHSal1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV80HMHSal1C, "ZZ.ZZ"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
											GX_FocusControl = edtavHmhing2c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV77HMHIng2C = 0;
											AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV77HMHIng2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV77HMHIng2C, "ZZ.ZZ"), context));
										}
										else
										{
											AV77HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV77HMHIng2C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV77HMHIng2C, "ZZ.ZZ"), context));
										}
										if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
											GX_FocusControl = edtavHmhing1c_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV74HMHIng1C = 0;
											AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV74HMHIng1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV74HMHIng1C, "ZZ.ZZ"), context));
										}
										else
										{
											AV74HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".");
											AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV74HMHIng1C, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV74HMHIng1C, "ZZ.ZZ"), context));
										}
										// CroCCIdC is read as text with no range check, but its
										// token is formatted with the numeric picture
										// "ZZZZZZZZZZZ9".
										AV35CroCCIdC = cgiGet( edtavCroccidc_Internalname);
										AssignAttri("", false, edtavCroccidc_Internalname, AV35CroCCIdC);
										GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV35CroCCIdC, "ZZZZZZZZZZZ9")), context));
										// CroHsExtrasC is the last column read. From here on the
										// row's variables are complete, whether or not any check
										// failed.
										if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
											GX_FocusControl = edtavCrohsextrasc_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV37CroHsExtrasC = 0;
											AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV37CroHsExtrasC, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV37CroHsExtrasC, "ZZ.ZZ"), context));
										}
										else
										{
											AV37CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
											AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV37CroHsExtrasC, 5, 2));
											GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV37CroHsExtrasC, "ZZ.ZZ"), context));
										}
										// After the row is read, the name must end in a dot to
										// dispatch. "GRDMARCAS.LOAD." passes, while a name with no
										// dot before its suffix has its row read but runs no
										// handler. Handlers below run even if a column above
										// failed its check; the failing variables then hold 0 and
										// wbErr is true.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											// Once the dot is removed, the match is exact, so a
											// name that only shared a prefix in the test above
											// matches nothing here.
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												// In every row event, dynload_actions runs before
												// the handler, and the handler sees the row number
												// in nGXsfl_32_idx and sGXsfl_32_idx.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'START' */
												E13542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												// REFRESH and START reach this point only with a row
												// suffix. The page-level RFR event above is a
												// separate branch.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'REFRESH' */
												E14542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDMARCAS.LOAD") == 0 )
											{
												// For the grid load event, the row read above has
												// already filled the AV variables before E15542
												// runs.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'GRDMarcas.Load' */
												E15542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'PEGAR'") == 0 )
											{
												// The quoted names, such as 'PEGAR' and 'COPIAR',
												// must match with their quotes, as posted.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'Pegar' */
												E16542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'COPIAR'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'Copiar' */
												E21542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'MODIFICARMARCAS'") == 0 )
											{
												// The modify, add and delete row events below each
												// run their own handler, with the same order:
												// dynload_actions first, then the handler.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'ModificarMarcas' */
												E17542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'MODIFICARCRONO'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'ModificarCrono' */
												E18542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'AGREGAJORNADA'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'AgregaJornada' */
												E19542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'ELIJORNADA'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: 'EliJornada' */
												E20542 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												// A row-suffixed LSCR only marks itself handled and
												// calls dynload_actions.
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
										else
										{
										}
									}
								}
							}
							// Every event of a kind other than "M" is marked handled here,
							// including unknown names and row names that matched no prefix.
							context.wbHandled = 1;
						}
					}
				}
			}
			return  ;
		}

	}

}
