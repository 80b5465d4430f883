/*
 * Handles the button and grid-row events of the supervisor's license-plan page, all working on the
 * grid collection AV17SDTPlanLicenciaGrid and the page's filter variables. Row events first pick
 * the clicked row as the collection's CurrentItem, then check its state, dates and correlative
 * before opening a popup or changing its state. Every popup or redirect URL is built the same way:
 * a "GX_SESSION_ID" cookie is created if it is missing, a key is decrypted from it, and the
 * parameter string plus its checksum is encrypted with that key. Confirmation popups leave a flag
 * and a response variable that the grid refresh receives as parameters.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class planlicenciasupervisor : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Delete event for a grid row. The popup opens only for a row whose Tlicpermsuper is "M",
		/// whose state is neither "LI" nor "CO", and which has a nonzero correlative and a start
		/// date. Any other row gets a message or no action. The year combo, the grid and
		/// AV104SDTFunIdFunAL are then sent back to the client, and the grid is refreshed in every
		/// case.
		/// </summary>
		protected void E223X2( )
		{
			// The absolute position is the row index on the page plus the page's first record. For
			// example, row 3 on a page starting at 10 gives 13. Item(13) is taken only if the
			// collection has at least 13 items. Otherwise CurrentItem keeps whatever row it held
			// before.
			AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
			if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
			{
				AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
			}
			returnInSub = false;
			// The permission check comes first, so a row without "M" only gets the permission
			// message, even if it is settled or confirmed.
			if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicpermsuper, "M") == 0 )
			{
				if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "LI") == 0 )
				{
					GX_msglist.addItem( "No puede eliminar una licencia liquidada.");
				}
				else if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "CO") == 0 )
				{
					GX_msglist.addItem( "No puede eliminar una licencia confirmada.");
				}
				else
				{
					// A row with correlative 0 or an empty start date passes every message check
					// but opens nothing, and the method goes straight on to the refresh.
					if ( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel != 0 && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio ) )
					{
						// The key in the cookie is reused for every encrypted link in this
						// session. It is created only when the cookie is empty, from the
						// encryption key encrypted with the server key. The next line decrypts it
						// back.
						if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
						}
						GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
						// The parameter string is the page name followed directly by the first
						// value, here empty, so it starts "confirmeliminalicencia.aspx,". It then
						// has the prompt with both dates formatted "99/99/99", the correlative as
						// up to 10 digits, and "S".
						GXEncryptionTmp = "confirmeliminalicencia.aspx"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim("¿Elimina licencia "+((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicdes+" "+context.localUtil.Format( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio, "99/99/99")+" - "+context.localUtil.Format( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecfin, "99/99/99")+"?"))+","+UrlEncode(StringUtil.LTrimStr((decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel), 10, 0))+","+UrlEncode(StringUtil.RTrim("S"));
						// The 6-character checksum is appended before encryption, so the whole
						// parameter string is covered by it.
						context.PopUp(formatLink("confirmeliminalicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
						context.DoAjaxRefresh();
					}
				}
			}
			else
			{
				GX_msglist.addItem( "No tiene permiso para este tipo de licencia");
			}
			// The combo's value is reset from AV21anio as a 4-digit year, such as 2024 giving
			// "2024", and pushed to the client.
			cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21anio), 4, 0));
			AssignProp("", false, cmbavAnio_Internalname, "Values", (string)(cmbavAnio.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTPlanLicenciaGrid", AV17SDTPlanLicenciaGrid);
			// The current grid row index is saved before the refresh and restored after it. This
			// keeps the row index that was in effect before the call, whatever the refresh does to
			// it.
			nGXsfl_95_bak_idx = nGXsfl_95_idx;
			gxgrGridplanlicencia_refresh( subGridplanlicencia_Rows, AV21anio, AV25anioHabilitado, AV42grupoLicenciaF, AV95ModalidadBusqueda, AV40FunIdF, AV62TLicIdF, AV29conDiasPendientes, AV55PLiEstadoF, AV53PLiAceptadaF, AV57PLiFecInicioF, AV56PLiFecFinF, AV52orden, AV23anioCerrado, AV7FunAId, AV97flagRefresh, AV98respuesta, AV99FunIdGrid, AV100FunALGrid, AV101PLiCorrelGrid, AV63TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, AV16SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A147FunFecReco, AV43gruposSupervisados, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV90diasM, AV91diasJ, AV89FunDiasTra, AV77FechaCierre, AV79GozAntGen, AV80GozAntGoz, AV81GozAntNog, AV82LiqAntGen, AV83LiqAntLiq, AV84LiqAntNol, AV85GozCorGen, AV86LiqCorGen, AV87DiasTraAnt, AV88DiasTraCor, AV92RedondeoModo, AV17SDTPlanLicenciaGrid, AV18TLicTipo, A1302PLiFecInic, A1305PLiEstado, AV104SDTFunIdFunAL, A1301PLiDias, A1315TLicPermSu, A1344PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, A1345PLiCantDia, AV32DiasAnt, A1312TLicCantMa, AV28cantDias, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1342PLiFecModi, AV75TLicIdLicAnual, AV69TLicId, AV70TLicDes, AV71TLicPermSuper, AV20agregar, AV51modificar, AV34eliminar, AV38formAceptacion, AV30confirmada) ;
			nGXsfl_95_idx = nGXsfl_95_bak_idx;
			// The restored index is rebuilt as a 4-character zero-padded string, so 7 becomes
			// "0007", before the row control properties are set again.
			sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
			SubsflControlProps_952( ) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV104SDTFunIdFunAL", AV104SDTFunIdFunAL);
		}

		/// <summary>
		/// Opens the employee selection popup. The parameter string works out to
		/// "selfuncionario.aspx0,N,,": zero, "N" and two empty values. The variable names
		/// AV40FunIdF and AV68FunCarId are passed to the popup.
		/// </summary>
		protected void E113X2( )
		{
			returnInSub = false;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(0, 1, 0))+","+UrlEncode(StringUtil.RTrim("N"))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""));
			context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV40FunIdF","AV68FunCarId"});
			context.DoAjaxRefreshForm();
		}

		/// <summary>
		/// Runs subroutine S112 and stops if that subroutine sets returnInSub.
		/// </summary>
		protected void E123X2( )
		{
			returnInSub = false;
			S112( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// Asks whether to confirm all licenses with no state or in request state. The answer is
		/// bound to AV98respuesta, and AV97flagRefresh is set to "ConfirmaTodos". Both are
		/// parameters of gxgrGridplanlicencia_refresh, which uses them to act on the reply.
		/// </summary>
		protected void E133X2( )
		{
			returnInSub = false;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim("¿Desea confirmar licencias sin estado o en estado solicitud?"))+","+UrlEncode(StringUtil.RTrim(""));
			context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV98respuesta"});
			// The flag is set after PopUp is called and is sent to the client with AssignAttri, so
			// it survives to the request that handles the answer.
			AV97flagRefresh = "ConfirmaTodos";
			AssignAttri("", false, "AV97flagRefresh", AV97flagRefresh);
			context.DoAjaxRefreshForm();
		}

		/// <summary>
		/// Confirm event for one row. It only applies to a row in state "SO" with nonzero days and
		/// a start, end and return date. controlafeciniciolic must also accept the correlative; if
		/// it returns false, the message says the start date lies in an already settled period.
		/// </summary>
		protected void E233X2( )
		{
			AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
			if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
			{
				AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
			}
			returnInSub = false;
			if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "SO") == 0 )
			{
				// An unset date is detected as DateTime.MinValue. A row with zero days or any of
				// the three dates unset gets "Faltan datos en la línea".
				if ( ( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plidias != 0 ) && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio ) && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecfin ) && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecreintegro ) )
				{
					if ( new controlafeciniciolic(context).executeUdp(  ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel) )
					{
						if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
						{
							gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
						}
						GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
						GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim("¿Desea confirmar la licencia?"))+","+UrlEncode(StringUtil.RTrim(""));
						context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV98respuesta"});
						// Unlike the "ConfirmaTodos" case, a single-row confirmation also stores
						// the row's employee, FunAL and correlative in AV99FunIdGrid,
						// AV100FunALGrid and AV101PLiCorrelGrid. These are likewise refresh
						// parameters, and each is sent as text of up to 9, 4 and 10 digits.
						AV97flagRefresh = "Confirma";
						AssignAttri("", false, "AV97flagRefresh", AV97flagRefresh);
						AV99FunIdGrid = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid;
						AssignAttri("", false, "AV99FunIdGrid", StringUtil.LTrimStr( (decimal)(AV99FunIdGrid), 9, 0));
						AV100FunALGrid = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal;
						AssignAttri("", false, "AV100FunALGrid", StringUtil.LTrimStr( (decimal)(AV100FunALGrid), 4, 0));
						AV101PLiCorrelGrid = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel;
						AssignAttri("", false, "AV101PLiCorrelGrid", StringUtil.LTrimStr( (decimal)(AV101PLiCorrelGrid), 10, 0));
						context.DoAjaxRefreshForm();
					}
					else
					{
						GX_msglist.addItem( "No puede confirmar la licencia porque la fecha de inicio es de un período ya liquidado");
					}
				}
				else
				{
					GX_msglist.addItem( "Faltan datos en la línea");
				}
			}
			else
			{
				GX_msglist.addItem( "No puede confirmar la licencia. Debe estar en estado de solicitud.");
			}
		}

		/// <summary>
		/// Acceptance-form event. The data check comes first, unlike the confirm event. A complete
		/// row in state "SO" is set to "CO" through cambiapliestado. A complete row in any other
		/// state still opens the form popup, but its state is left unchanged.
		/// </summary>
		protected void E243X2( )
		{
			AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
			if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
			{
				AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
			}
			returnInSub = false;
			if ( ( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plidias != 0 ) && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio ) && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecfin ) && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecreintegro ) )
			{
				if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "SO") == 0 )
				{
					// The state change runs on the server before the popup opens, so it happens
					// even if the user closes the popup.
					new cambiapliestado(context ).execute(  ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid,  ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal,  ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel, "CO");
				}
				// This string is passed to formaceptacion.aspx as the file-type parameter, after
				// the correlative and employee id.
				AV35extension = "doc;*.txt;*.rtf";
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				GXEncryptionTmp = "formaceptacion.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel), 10, 0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid), 9, 0))+","+UrlEncode(StringUtil.RTrim(AV35extension))+","+UrlEncode(StringUtil.RTrim("Seleccione formulario modelo"));
				context.PopUp(formatLink("formaceptacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				context.DoAjaxRefreshForm();
			}
			else
			{
				GX_msglist.addItem( "Faltan datos en la línea");
			}
		}

		/// <summary>
		/// Exports the whole grid collection to an xlsx file through planlicenciatoxlsx. An empty
		/// collection produces nothing.
		/// </summary>
		protected void E143X2( )
		{
			AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
			if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
			{
				AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
			}
			returnInSub = false;
			if ( AV17SDTPlanLicenciaGrid.Count > 0 )
			{
				new planlicenciatoxlsx(context ).execute(  AV17SDTPlanLicenciaGrid) ;
			}
		}

		/// <summary>
		/// Opens the import popup with the current year as 4 digits and AV77FechaCierre in the
		/// date-parameter format from DateTimeUtil.FormatDateParm.
		/// </summary>
		protected void E253X2( )
		{
			returnInSub = false;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "planlicenciaimportacion.aspx"+UrlEncode(StringUtil.LTrimStr(AV21anio,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV77FechaCierre));
			context.PopUp(formatLink("planlicenciaimportacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
			context.DoAjaxRefreshForm();
		}

		/// <summary>
		/// Printing event; it does nothing when the grid is empty. The full grid is placed in the
		/// web session as XML under "PlanLicenciaImpreso.SDTPlanLicenciaGrid". An encrypted link to
		/// aplanlicenciaimpreso.aspx is built carrying the year and the group, date, acceptance,
		/// type and state filters. The browser is then sent to redireccion.aspx with that link and
		/// a link back to this page.
		/// </summary>
		protected void E153X2( )
		{
			AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
			if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
			{
				AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
			}
			returnInSub = false;
			if ( AV17SDTPlanLicenciaGrid.Count > 0 )
			{
				// The grid goes through the session rather than the URL. Only the filters travel
				// in the encrypted query string.
				AV19WebSession.Set("PlanLicenciaImpreso.SDTPlanLicenciaGrid", AV17SDTPlanLicenciaGrid.ToXml(false, true, "SDTPlanLicenciaGrid", ""));
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				GXEncryptionTmp = "aplanlicenciaimpreso.aspx"+UrlEncode(StringUtil.LTrimStr(AV21anio,4,0))+","+UrlEncode(StringUtil.RTrim(AV42grupoLicenciaF))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV57PLiFecInicioF))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV56PLiFecFinF))+","+UrlEncode(StringUtil.RTrim(AV53PLiAceptadaF))+","+UrlEncode(StringUtil.RTrim(AV62TLicIdF))+","+UrlEncode(StringUtil.RTrim(AV55PLiEstadoF));
				AV46Link = formatLink("aplanlicenciaimpreso.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV47Link1 = formatLink("planlicenciasupervisor.aspx") ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// Both links are already-built URLs, and they are encoded again as the two
				// parameters of the redirect page.
				GXEncryptionTmp = "redireccion.aspx"+UrlEncode(StringUtil.RTrim(AV46Link))+","+UrlEncode(StringUtil.RTrim(AV47Link1));
				CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				// Setting wjLocDisableFrm to 1 right after CallWebObject follows the same pattern
				// used for the help redirect below.
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Sends the browser to the help page through redireccion.aspx. It passes the relative path
		/// to the Spanish help file and the formatted link back to planlicenciasupervisor.aspx as
		/// the two encrypted parameters.
		/// </summary>
		protected void E163X2( )
		{
			returnInSub = false;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			GXEncryptionTmp = "redireccion.aspx"+UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_planlicenciasupervisor.htm"))+","+UrlEncode(StringUtil.RTrim(formatLink("planlicenciasupervisor.aspx")));
			CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		}

	}
}
