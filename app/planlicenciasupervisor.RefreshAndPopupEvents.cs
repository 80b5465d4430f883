/*
 * Runs the refresh of a leave-plan supervisor page and two row actions that open the leave-plan
 * form as a popup. E193X2 stores the current filters in the web session and resets the row icons.
 * It validates the year and the filter dates, clears the grid, and reloads it through S142 only
 * when the year and settings allow. It then applies any pending confirmation by passing the "CO"
 * state to cambiapliestado. E203X2 and E213X2 select the grid item for the clicked row and open
 * tplanlicencia.aspx with an encrypted, checksummed query string, in "INS" or "UPD" mode.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class planlicenciasupervisor : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Refresh event. Once gx_refresh_fired is true, later calls return at once, so the body
		/// runs at most once until that flag is cleared again.
		/// </summary>
		protected void E193X2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			returnInSub = false;
			// The label starts hidden on every refresh, so it stays hidden unless later code shows
			// it again.
			lblTbmasde400_Visible = 0;
			AssignProp("", false, lblTbmasde400_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmasde400_Visible), 5, 0), true);
			// If S132 sets returnInSub, the refresh stops here: nothing is saved to the session
			// and the grid is not rebuilt.
			S132 ();
			if (returnInSub) return;
			// An empty year falls back to the enabled year when one is set. For example, year 0
			// with enabled year Y makes the filter Y; with both at 0 it stays 0 and the validation
			// below reports it.
			if ( (0==AV21anio) && ( 0 != AV25anioHabilitado ) )
			{
				AV21anio = AV25anioHabilitado;
				AssignAttri("", false, "AV21anio", StringUtil.LTrimStr( (decimal)(AV21anio), 4, 0));
			}
			// Saves each filter under a fixed session key so it outlives this request. Numbers go
			// through Str with a fixed width and no decimals, so a one-digit order is stored as a
			// single character.
			AV19WebSession.Set("Gente-PlanLicencia-Anio", StringUtil.Str( (decimal)(AV21anio), 4, 0));
			AV19WebSession.Set("Gente-PlanLicencia-GrupoLicencia", AV42grupoLicenciaF);
			AV19WebSession.Set("Gente-PlanLicencia-ModalidadBus", StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0));
			AV19WebSession.Set("Gente-PlanLicencia-Funcionario", StringUtil.Str( (decimal)(AV40FunIdF), 9, 0));
			AV19WebSession.Set("Gente-PlanLicencia-TipoLicencia", AV62TLicIdF);
			// The boolean filter is stored as "S" or "N" rather than as a .NET bool string.
			if ( AV29conDiasPendientes )
			{
				AV19WebSession.Set("Gente-PlanLicencia-ConDiasPendientes", "S");
			}
			else
			{
				AV19WebSession.Set("Gente-PlanLicencia-ConDiasPendientes", "N");
			}
			AV19WebSession.Set("Gente-PlanLicencia-Estado", AV55PLiEstadoF);
			AV19WebSession.Set("Gente-PlanLicencia-Aceptada", AV53PLiAceptadaF);
			// Dates are written by DToC with "/" as separator. An unset date (MinValue) is
			// formatted the same way as any other date.
			AV19WebSession.Set("Gente-PlanLicencia-Fecinicio", context.localUtil.DToC( AV57PLiFecInicioF, 2, "/"));
			AV19WebSession.Set("Gente-PlanLicencia-Fecfin", context.localUtil.DToC( AV56PLiFecFinF, 2, "/"));
			AV19WebSession.Set("Gente-PlanLicencia-Orden", StringUtil.Str( (decimal)(AV52orden), 1, 0));
			// For each row icon, the theme image path is resolved and the Bitmap is set from the
			// local path when it is not blank, otherwise from the _GXI URL. The _GXI URL is then
			// filled and the Bitmap is assigned again, so the fallback holds a real URL. The last
			// argument passes !bGXsfl_95_Refreshing.
			AV20agregar = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
			AssignProp("", false, edtavAgregar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV20agregar)) ? AV122Agregar_GXI : context.convertURL( context.PathToRelativeUrl( AV20agregar))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavAgregar_Internalname, "SrcSet", context.GetImageSrcSet( AV20agregar), true);
			AV122Agregar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( )));
			AssignProp("", false, edtavAgregar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV20agregar)) ? AV122Agregar_GXI : context.convertURL( context.PathToRelativeUrl( AV20agregar))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavAgregar_Internalname, "SrcSet", context.GetImageSrcSet( AV20agregar), true);
			AV51modificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AssignProp("", false, edtavModificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV51modificar)) ? AV123Modificar_GXI : context.convertURL( context.PathToRelativeUrl( AV51modificar))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavModificar_Internalname, "SrcSet", context.GetImageSrcSet( AV51modificar), true);
			AV123Modificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
			AssignProp("", false, edtavModificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV51modificar)) ? AV123Modificar_GXI : context.convertURL( context.PathToRelativeUrl( AV51modificar))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavModificar_Internalname, "SrcSet", context.GetImageSrcSet( AV51modificar), true);
			AV34eliminar = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
			AssignProp("", false, edtavEliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34eliminar)) ? AV124Eliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV34eliminar))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavEliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV34eliminar), true);
			AV124Eliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
			AssignProp("", false, edtavEliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34eliminar)) ? AV124Eliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV34eliminar))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavEliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV34eliminar), true);
			AV38formAceptacion = context.GetImagePath( "104f480e-c2c6-4d05-b2c2-926cee18dcc2", "", context.GetTheme( ));
			AssignProp("", false, edtavFormaceptacion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38formAceptacion)) ? AV125Formaceptacion_GXI : context.convertURL( context.PathToRelativeUrl( AV38formAceptacion))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavFormaceptacion_Internalname, "SrcSet", context.GetImageSrcSet( AV38formAceptacion), true);
			AV125Formaceptacion_GXI = GXDbFile.PathToUrl( context.GetImagePath( "104f480e-c2c6-4d05-b2c2-926cee18dcc2", "", context.GetTheme( )));
			AssignProp("", false, edtavFormaceptacion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38formAceptacion)) ? AV125Formaceptacion_GXI : context.convertURL( context.PathToRelativeUrl( AV38formAceptacion))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavFormaceptacion_Internalname, "SrcSet", context.GetImageSrcSet( AV38formAceptacion), true);
			AV30confirmada = context.GetImagePath( "efa7dbda-1f63-4285-9125-1d157eaf2e2e", "", context.GetTheme( ));
			AssignProp("", false, edtavConfirmada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30confirmada)) ? AV126Confirmada_GXI : context.convertURL( context.PathToRelativeUrl( AV30confirmada))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavConfirmada_Internalname, "SrcSet", context.GetImageSrcSet( AV30confirmada), true);
			AV126Confirmada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "efa7dbda-1f63-4285-9125-1d157eaf2e2e", "", context.GetTheme( )));
			AssignProp("", false, edtavConfirmada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30confirmada)) ? AV126Confirmada_GXI : context.convertURL( context.PathToRelativeUrl( AV30confirmada))), !bGXsfl_95_Refreshing);
			AssignProp("", false, edtavConfirmada_Internalname, "SrcSet", context.GetImageSrcSet( AV30confirmada), true);
			// All four row-action icons are made visible first, so that a year change on a later
			// refresh can show them again after they were hidden.
			edtavAgregar_Visible = 1;
			AssignProp("", false, edtavAgregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAgregar_Visible), 5, 0), !bGXsfl_95_Refreshing);
			edtavModificar_Visible = 1;
			AssignProp("", false, edtavModificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavModificar_Visible), 5, 0), !bGXsfl_95_Refreshing);
			edtavEliminar_Visible = 1;
			AssignProp("", false, edtavEliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEliminar_Visible), 5, 0), !bGXsfl_95_Refreshing);
			edtavFormaceptacion_Visible = 1;
			AssignProp("", false, edtavFormaceptacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFormaceptacion_Visible), 5, 0), !bGXsfl_95_Refreshing);
			// Closed years are read-only. With closed year C, a filter year of C or earlier hides
			// add, modify, delete and acceptance, while C+1 keeps them visible.
			if ( AV21anio <= AV23anioCerrado )
			{
				edtavAgregar_Visible = 0;
				AssignProp("", false, edtavAgregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAgregar_Visible), 5, 0), !bGXsfl_95_Refreshing);
				edtavModificar_Visible = 0;
				AssignProp("", false, edtavModificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavModificar_Visible), 5, 0), !bGXsfl_95_Refreshing);
				edtavEliminar_Visible = 0;
				AssignProp("", false, edtavEliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEliminar_Visible), 5, 0), !bGXsfl_95_Refreshing);
				edtavFormaceptacion_Visible = 0;
				AssignProp("", false, edtavFormaceptacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFormaceptacion_Visible), 5, 0), !bGXsfl_95_Refreshing);
			}
			// Only the first failing check adds a message, because the checks form an else-if
			// chain.
			if ( 0 == AV7FunAId )
			{
				GX_msglist.addItem("Falta indicar el Atributo adicional para relación supervisor de plan de licencia");
			}
			else if ( 0 == AV25anioHabilitado )
			{
				GX_msglist.addItem("Falta indicar el año habilitado en las preferencias");
			}
			else if ( 0 == AV21anio )
			{
				GX_msglist.addItem("Debe indicar el año");
			}
			else if ( AV21anio > AV25anioHabilitado )
			{
				GX_msglist.addItem("Se indicó un año posterior al Año habilitado");
			}
			else if ( ( AV21anio != DateTimeUtil.Year( AV57PLiFecInicioF) ) && ( DateTime.MinValue != AV57PLiFecInicioF ) || ( AV21anio != DateTimeUtil.Year( AV56PLiFecFinF) ) && ( DateTime.MinValue != AV56PLiFecFinF ) )
			{
				GX_msglist.addItem("La fechas Desde/Hasta deben ser del año "+StringUtil.Str( (decimal)(AV21anio), 4, 0));
			}
			// The grid is emptied on every refresh. It is refilled only when year, enabled year
			// and attribute id pass the first four checks. A date-year mismatch shows its message
			// but does not stop the load.
			AV17SDTPlanLicenciaGrid.Clear();
			gx_BV95 = true;
			if ( ( AV21anio != 0 ) && ( AV21anio <= AV25anioHabilitado ) && ( AV25anioHabilitado != 0 ) && ( 0 != AV7FunAId ) )
			{
				S142 ();
				if (returnInSub) return;
			}
			// Bulk confirmation runs only when the flag is "ConfirmaTodos" and the answer is "S".
			// It walks the just-loaded grid with a 1-based index.
			if ( ( StringUtil.StrCmp(AV97flagRefresh, "ConfirmaTodos") == 0 ) && ( StringUtil.StrCmp(AV98respuesta, "S") == 0 ) )
			{
				AV129GXV15 = 1;
				while ( AV129GXV15 <= AV17SDTPlanLicenciaGrid.Count )
				{
					AV59SDTPlanLicenciaGridItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV129GXV15));
					// A row is confirmed only if its state is "N" or "SO", its day count is
					// nonzero, and its start, end and return dates are all set. Other rows are
					// skipped.
					if ( ( ( StringUtil.StrCmp(AV59SDTPlanLicenciaGridItem.gxTpr_Pliestado, "N") == 0 ) || ( StringUtil.StrCmp(AV59SDTPlanLicenciaGridItem.gxTpr_Pliestado, "SO") == 0 ) ) && ( AV59SDTPlanLicenciaGridItem.gxTpr_Plidias != 0 ) && ! (DateTime.MinValue==AV59SDTPlanLicenciaGridItem.gxTpr_Plifecinicio) && ! (DateTime.MinValue==AV59SDTPlanLicenciaGridItem.gxTpr_Plifecfin) && ! (DateTime.MinValue==AV59SDTPlanLicenciaGridItem.gxTpr_Plifecreintegro) )
					{
						new cambiapliestado(context ).execute(  AV59SDTPlanLicenciaGridItem.gxTpr_Funid,  AV59SDTPlanLicenciaGridItem.gxTpr_Funal,  AV59SDTPlanLicenciaGridItem.gxTpr_Plicorrel,  "CO") ;
					}
					AV129GXV15 = (int)(AV129GXV15+1);
				}
				// Flag and answer are cleared and sent to the client, so the next refresh does not
				// confirm again. The form is then refreshed so the grid shows the new states.
				AV97flagRefresh = "";
				AssignAttri("", false, "AV97flagRefresh", AV97flagRefresh);
				AV98respuesta = "";
				AssignAttri("", false, "AV98respuesta", AV98respuesta);
				context.DoAjaxRefreshForm();
			}
			else
			{
				// Single confirmation uses the row keys held in AV99FunIdGrid, AV100FunALGrid and
				// AV101PLiCorrelGrid, not the grid contents.
				if ( ( StringUtil.StrCmp(AV97flagRefresh, "Confirma") == 0 ) && ( StringUtil.StrCmp(AV98respuesta, "S") == 0 ) )
				{
					new cambiapliestado(context ).execute(  AV99FunIdGrid,  AV100FunALGrid,  AV101PLiCorrelGrid,  "CO") ;
					AV97flagRefresh = "";
					AssignAttri("", false, "AV97flagRefresh", AV97flagRefresh);
					AV98respuesta = "";
					AssignAttri("", false, "AV98respuesta", AV98respuesta);
					context.DoAjaxRefreshForm();
				}
			}
			// The year combo gets the trimmed four-digit year so its selection matches the
			// possibly defaulted filter.
			cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21anio), 4, 0));
			AssignProp("", false, cmbavAnio_Internalname, "Values", cmbavAnio.ToJavascriptSource(), true);
			/*  Sending validation outputs */
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTPlanLicenciaGrid", AV17SDTPlanLicenciaGrid);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV104SDTFunIdFunAL", AV104SDTFunIdFunAL);
		}

		/// <summary>
		/// Add action. The clicked row's 1-based collection index is the row index plus the first
		/// record on the page. For example, row 3 with offset 10 gives item 13. If the index is out
		/// of range, CurrentItem is left as it was.
		/// </summary>
		protected void E203X2( )
		{
			AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
			if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
			{
				AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
			}
			/* 'DoAgregar' Routine */
			returnInSub = false;
			// cargatiplic is called with "INS" and "S" and returns the leave types the user may
			// add. An empty list stops the action with a message and no popup.
			new cargatiplic(context ).execute(  "INS",  "S", out  AV74SdtTipLicencia) ;
			if ( AV74SdtTipLicencia.Count > 0 )
			{
				// If the GX_SESSION_ID cookie is missing, it is created from the encryption key
				// encrypted with the server key. Decrypting it gives GXKey, which is used to
				// encrypt the popup's query string.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Parameters are comma-joined in a fixed order: employee id (9 digits), the Funal
				// value (4), correlative 0, leave type, days 0, year, mode "INS", the closing
				// date, and "S". The target page must read them in this order.
				GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicid)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV77FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
				// A 6-character checksum of the plain string is appended before encryption, and
				// the result is opened as a popup.
				context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				context.DoAjaxRefreshForm();
			}
			else
			{
				GX_msglist.addItem("No tiene permiso para ingresar ningún tipo de licencia");
			}
		}

		/// <summary>
		/// Modify action. It locates the clicked row the same way as the add action.
		/// </summary>
		protected void E213X2( )
		{
			AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
			if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
			{
				AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
			}
			/* 'DoModificar' Routine */
			returnInSub = false;
			// Only rows whose supervisor permission is "M" can be edited. Any other value shows a
			// permission message and opens nothing.
			if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicpermsuper, "M") == 0 )
			{
				// A row with correlative 0 has no plan yet, so the form opens in "INS" mode. That
				// call passes the row's leave type and total days, with correlative 0.
				if ( 0 == ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel )
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicid)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Totaldias,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV77FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
					context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				}
				else
				{
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
					{
						gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
					}
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// An existing plan opens in "UPD" mode with its correlative (10 digits). Leave
					// type is empty and days are 0, so the target page identifies the record by
					// employee, Funal and correlative.
					GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV77FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
					context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
				}
				// The form is refreshed after either popup so the grid reflects changes made in
				// it.
				context.DoAjaxRefreshForm();
			}
			else
			{
				GX_msglist.addItem("No tiene permiso para este tipo de licencia");
			}
		}
	}
}
