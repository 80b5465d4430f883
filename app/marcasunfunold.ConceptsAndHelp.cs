/*
 * Builds the per-row text shown in a grid and the links the page leaves through. S172 reads one
 * record by AV17HMId and, when its formula value is 1, compares its configured concept codes with
 * the entries of AV98VecConHorMarcas, appending each match's description and amount from
 * AV31sdtCalculoHoras to AV69lstConceptos. S182 appends that object's errors and then its warnings
 * to AV70lstErroresAvisos. S122 sets AV120EsSupervisorDelTurno to "S" or "N" by whether a cursor
 * finds rows. S152 and E170U2 build encrypted, checksummed query strings and redirect. The loop
 * counter AV100x is shared by S172 and S182, and the row index sGXsfl_53_idx is shared by both
 * list hash fields.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Data;
using System.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using DataRow = System.Data.DataRow;
using GeneXus.Programs;
				namespace GeneXus.Programs {
		public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
		{
			/// <summary>
			/// Only the first row of cursor 4 is used. Every concept test repeats one pattern: a
			/// nonzero configured code, equal to the current vector entry, with a nonzero amount in
			/// AV31sdtCalculoHoras. A match appends one "· description: amount&lt;Br&gt;" line to
			/// AV69lstConceptos and then refreshes the client value and its signed hash.
			/// </summary>
			protected void S172( )
			{
				returnInSub = false;
				// An id of zero or less skips the cursor entirely, so AV69lstConceptos is left
				// exactly as it was.
				if ( AV17HMId > 0 )
				{
					/* Using cursor H000U6 */
					pr_default.execute(4, new Object[] {AV17HMId});
					// Status 101 ends the loop when the cursor has no row, so a missing record
					// adds nothing to the list.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A385HMId = H000U6_A385HMId[0];
						A629HMFormula = H000U6_A629HMFormula[0];
						// Each n-prefixed flag receives the null indicator of the attribute loaded
						// just before it. The tests below read only the values.
						A642HMConHNor = H000U6_A642HMConHNor[0];
						n642HMConHNor = H000U6_n642HMConHNor[0];
						A644HMConHExtr = H000U6_A644HMConHExtr[0];
						n644HMConHExtr = H000U6_n644HMConHExtr[0];
						A646HMConHNoc = H000U6_A646HMConHNoc[0];
						n646HMConHNoc = H000U6_n646HMConHNoc[0];
						A648HMConHENoc = H000U6_A648HMConHENoc[0];
						n648HMConHENoc = H000U6_n648HMConHENoc[0];
						A650HMConJorna = H000U6_A650HMConJorna[0];
						n650HMConJorna = H000U6_n650HMConJorna[0];
						A652HMConDiaFa = H000U6_A652HMConDiaFa[0];
						n652HMConDiaFa = H000U6_n652HMConDiaFa[0];
						A654HMConHsFal = H000U6_A654HMConHsFal[0];
						n654HMConHsFal = H000U6_n654HMConHsFal[0];
						A656HMConCLT = H000U6_A656HMConCLT[0];
						n656HMConCLT = H000U6_n656HMConCLT[0];
						A658HMConMLT = H000U6_A658HMConMLT[0];
						n658HMConMLT = H000U6_n658HMConMLT[0];
						A1319HMConDPT = H000U6_A1319HMConDPT[0];
						n1319HMConDPT = H000U6_n1319HMConDPT[0];
						A1320HMConHDE = H000U6_A1320HMConHDE[0];
						n1320HMConHDE = H000U6_n1320HMConHDE[0];
						// Only formula value 1 produces concept lines. Any other value reads the
						// row and then leaves the list untouched.
						if ( A629HMFormula == 1 )
						{
							AV100x = 1;
							// AV100x runs from 1 to AV101xConceptos - 1 and indexes the vector at
							// AV100x-1. For example, AV101xConceptos = 4 checks indices 0, 1 and
							// 2. A value of 1 or less checks nothing.
							while ( AV100x <= AV101xConceptos - 1 )
							{
								// The flag is reset to 0 for each vector index and set to 1 by any
								// match at that index. This method never reads it.
								AV48EncontroConcepto = 0;
								// Requiring a nonzero code means a vector entry of 0 can never
								// match an unconfigured concept. The amount check keeps concepts
								// with zero hours off the list.
								if ( ( A642HMConHNor != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A642HMConHNor ) && ( AV31sdtCalculoHoras.gxTpr_Marhsnormales != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									// The description is cleared before each lookup because it is
									// passed by ref. A lookup that leaves it unassigned then
									// yields an empty description, not the previous concept's
									// text.
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A642HMConHNor, ref  AV5ConDesc) ;
									AV28MarHsNormales = AV31sdtCalculoHoras.gxTpr_Marhsnormales;
									// The "ZZZ9.99" picture suppresses leading zeros and the
									// result is trimmed. For example, 8.5 hours is written as
									// "8.50".
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV28MarHsNormales, "ZZZ9.99"));
									// Lines are only appended and never removed, so the list grows
									// across calls unless it is cleared elsewhere.
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									// The hash field name carries the grid row index. The token is
									// recomputed over the whole accumulated string after every
									// append, so it matches the list's current value.
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								if ( ( A644HMConHExtr != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A644HMConHExtr ) && ( AV31sdtCalculoHoras.gxTpr_Marhsextras != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A644HMConHExtr, ref  AV5ConDesc) ;
									AV25MarHsExtras = AV31sdtCalculoHoras.gxTpr_Marhsextras;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV25MarHsExtras, "ZZZ9.99"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								if ( ( A646HMConHNoc != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A646HMConHNoc ) && ( AV31sdtCalculoHoras.gxTpr_Marhsnocturnas != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A646HMConHNoc, ref  AV5ConDesc) ;
									AV27MarHsNocturnas = AV31sdtCalculoHoras.gxTpr_Marhsnocturnas;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV27MarHsNocturnas, "ZZZ9.99"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								if ( ( A648HMConHENoc != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A648HMConHENoc ) && ( AV31sdtCalculoHoras.gxTpr_Marhsextnocturnas != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A648HMConHENoc, ref  AV5ConDesc) ;
									AV24MarHsExtNocturnas = AV31sdtCalculoHoras.gxTpr_Marhsextnocturnas;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV24MarHsExtNocturnas, "ZZZ9.99"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								// Integer amounts are cast to decimal and formatted with the
								// one-digit picture "9". For example, a count of 3 is written as
								// "3".
								if ( ( A650HMConJorna != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A650HMConJorna ) && ( AV31sdtCalculoHoras.gxTpr_Marjornaltra != 0 ) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A650HMConJorna, ref  AV5ConDesc) ;
									AV29MarJornalTra = AV31sdtCalculoHoras.gxTpr_Marjornaltra;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV29MarJornalTra), "9"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								// The next test is chained with else. The missed-hours concept is
								// therefore checked only when this missed-day test fails for the
								// same vector index, and both can never be listed for one index.
								if ( ( A652HMConDiaFa != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A652HMConDiaFa ) && ( AV31sdtCalculoHoras.gxTpr_Mardiafaltado != 0 ) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A652HMConDiaFa, ref  AV5ConDesc) ;
									AV19MarDiaFaltado = AV31sdtCalculoHoras.gxTpr_Mardiafaltado;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV19MarDiaFaltado), "9"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								else if ( ( A654HMConHsFal != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A654HMConHsFal ) && ( AV31sdtCalculoHoras.gxTpr_Marhsfaltadas != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A654HMConHsFal, ref  AV5ConDesc) ;
									AV26MarHsFaltadas = AV31sdtCalculoHoras.gxTpr_Marhsfaltadas;
									// This picture keeps a single integer digit and two decimals.
									// For example, 2.5 is written as "2.50".
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV26MarHsFaltadas, "9.99"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								if ( ( A656HMConCLT != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A656HMConCLT ) && ( AV31sdtCalculoHoras.gxTpr_Marcntlt != 0 ) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A656HMConCLT, ref  AV5ConDesc) ;
									AV18MarCntLT = AV31sdtCalculoHoras.gxTpr_Marcntlt;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV18MarCntLT), "9"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								if ( ( A658HMConMLT != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A658HMConMLT ) && ( AV31sdtCalculoHoras.gxTpr_Marminlt != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A658HMConMLT, ref  AV5ConDesc) ;
									AV30MarMinLT = AV31sdtCalculoHoras.gxTpr_Marminlt;
									// The "Z9.99" picture allows up to two integer digits. For
									// example, 15 is written as "15.00".
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV30MarMinLT, "Z9.99"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								if ( ( A1319HMConDPT != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A1319HMConDPT ) && ( AV31sdtCalculoHoras.gxTpr_Marhsdpt != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A1319HMConDPT, ref  AV5ConDesc) ;
									AV127MarHsDPT = AV31sdtCalculoHoras.gxTpr_Marhsdpt;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV127MarHsDPT, "ZZZ9.99"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								if ( ( A1320HMConHDE != 0 ) && ( AV98VecConHorMarcas[AV100x-1] == A1320HMConHDE ) && ( AV31sdtCalculoHoras.gxTpr_Marhshde != Convert.ToDecimal( 0 )) )
								{
									AV48EncontroConcepto = 1;
									AV5ConDesc = "";
									new pgetcondesc(context ).execute(  A1320HMConHDE, ref  AV5ConDesc) ;
									AV128MarHsHDE = AV31sdtCalculoHoras.gxTpr_Marhshde;
									Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV128MarHsHDE, "ZZZ9.99"));
									AV69lstConceptos = AV69lstConceptos + "· " + Gx_msg + "<Br>";
									AssignAttri("", false, edtavLstconceptos_Internalname, AV69lstConceptos);
									GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
								}
								// The counter is stored as short, so the bound AV101xConceptos
								// must stay within that type's range for the loop to end.
								AV100x = (short)(AV100x+1);
							}
						}
						// The break leaves the loop after the first row and readNext is never
						// called, so at most one record is processed.
						break;
					}
					// Closing cursor 4 here lets a later call of S172 execute it again for another
					// row.
					pr_default.close(4);
				}
			}

			/// <summary>
			/// Errors are appended before warnings, each as a "· text&lt;Br&gt;" line. The list is
			/// not cleared here, so the lines add to any existing content. An empty collection adds
			/// nothing.
			/// </summary>
			protected void S182( )
			{
				returnInSub = false;
				AV100x = 1;
				while ( AV100x <= AV31sdtCalculoHoras.gxTpr_Errores.Count )
				{
					// The collections are read with 1-based positions, from 1 up to Count
					// inclusive.
					AV70lstErroresAvisos = AV70lstErroresAvisos + "· " + AV31sdtCalculoHoras.gxTpr_Errores.GetString(AV100x) + "<Br>";
					AssignAttri("", false, edtavLsterroresavisos_Internalname, AV70lstErroresAvisos);
					// As in S172, the row-indexed hash is recomputed after each append so it
					// matches the current list value.
					GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV70lstErroresAvisos, "")), context));
					AV100x = (short)(AV100x+1);
				}
				// The shared counter is reset because the first loop leaves it at Count + 1.
				AV100x = 1;
				while ( AV100x <= AV31sdtCalculoHoras.gxTpr_Avisos.Count )
				{
					AV70lstErroresAvisos = AV70lstErroresAvisos + "· " + AV31sdtCalculoHoras.gxTpr_Avisos.GetString(AV100x) + "<Br>";
					AssignAttri("", false, edtavLsterroresavisos_Internalname, AV70lstErroresAvisos);
					GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV70lstErroresAvisos, "")), context));
					AV100x = (short)(AV100x+1);
				}
			}

			/// <summary>
			/// The flag defaults to "N" and becomes "S" when cursor 5 returns at least one row for
			/// AV57FunId and AV59GHId. Several rows give the same result as one.
			/// </summary>
			protected void S122( )
			{
				returnInSub = false;
				AV120EsSupervisorDelTurno = "N";
				AssignAttri("", false, "AV120EsSupervisorDelTurno", AV120EsSupervisorDelTurno);
				// This hash field has no row suffix and is signed with an empty row key, because
				// the flag is page-wide rather than per grid row.
				GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120EsSupervisorDelTurno, "")), context));
				/* Using cursor H000U7 */
				pr_default.execute(5, new Object[] {AV57FunId, AV59GHId});
				// The loop reads every row, but only the first one changes the flag. Later rows
				// assign the same "S" again.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1292SupA = H000U7_A1292SupA[0];
					A1290SupFunId = H000U7_A1290SupFunId[0];
					AV120EsSupervisorDelTurno = "S";
					AssignAttri("", false, "AV120EsSupervisorDelTurno", AV120EsSupervisorDelTurno);
					GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120EsSupervisorDelTurno, "")), context));
					// readNext advances cursor 5 until status 101 ends the loop. The cursor is
					// then closed so S122 can run it again.
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}

			/// <summary>
			/// Redirects to marcasunfun.aspx using the p-prefixed values AV90pFunId, AV88pFecDesde
			/// and AV89pFecHasta, together with AV84Modo and AV121EsSupervisor.
			/// </summary>
			protected void S152( )
			{
				returnInSub = false;
				// When the session cookie is missing or blank, a new one is created holding the
				// encryption key encrypted with the server key. The decryption on the next line
				// relies on that cookie existing.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
				}
				// The query-string key is taken from the session cookie, so the link built here
				// decrypts only with the same session cookie.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				// Parameters follow the page name, URL-encoded and separated by commas. This whole
				// string, page name included, is the input to the checksum.
				GXEncryptionTmp = "marcasunfun.aspx" + UrlEncode(StringUtil.LTrimStr(AV90pFunId,9,0)) +"," + UrlEncode(DateTimeUtil.FormatDateParm(AV88pFecDesde)) +"," + UrlEncode(DateTimeUtil.FormatDateParm(AV89pFecHasta)) +"," + UrlEncode(StringUtil.RTrim(AV84Modo)) +"," + UrlEncode(StringUtil.RTrim(AV121EsSupervisor));
				// A 6-character checksum of the parameter string is appended before encryption,
				// and the result is placed after "?".
				CallWebObject(formatLink("marcasunfun.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}

			/// <summary>
			/// Builds a return link to marcasunfun.aspx from the current AV57FunId, AV52FecDesde
			/// and AV53FecHasta. It then redirects to redireccion.aspx, passing the help page path
			/// and that link as its two parameters.
			/// </summary>
			protected void E170U2( )
			{
				returnInSub = false;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				GXEncryptionTmp = "marcasunfun.aspx" + UrlEncode(StringUtil.LTrimStr(AV57FunId,9,0)) +"," + UrlEncode(DateTimeUtil.FormatDateParm(AV52FecDesde)) +"," + UrlEncode(DateTimeUtil.FormatDateParm(AV53FecHasta)) +"," + UrlEncode(StringUtil.RTrim(AV84Modo)) +"," + UrlEncode(StringUtil.RTrim(AV121EsSupervisor));
				// The return link is already encrypted, so the redireccion.aspx query string below
				// carries it as an encrypted value nested inside another.
				AV129urlVolver = formatLink("marcasunfun.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)  ;
				// The cookie is checked again before building the second link. Normally it exists
				// by now, so the same key is decrypted again.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( ))) ;
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				// The help path and the return link are each URL-encoded, joined with a comma and
				// checksummed in the same way as the first link.
				GXEncryptionTmp = "redireccion.aspx" + UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_marcasunfun.htm")) +"," + UrlEncode(StringUtil.RTrim(AV129urlVolver));
				CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
		}

	}
