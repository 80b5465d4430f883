/*
               File: planmenlicencia
        Description: Plan Menual de Licencias
*/
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the tooltip for one day cell of a grid row: "Solicitada" plus the request date
		/// and time, or an empty string when the day has no request.
		/// </summary>
		private string SolicitadaTooltip( long plicorrel ,
		                                  DateTime fechaSolicitud )
		{
			// Both conditions must hold: a zero plicorrel means no entry for that day, and
			// DateTime.MinValue means no request date, so either case yields an empty tooltip.
			if ( ( plicorrel != 0 ) && ! ( DateTime.MinValue == fechaSolicitud ) )
			{
				// The picture "99/99/99 99:99" formats the value as a two-digit date followed by
				// hours and minutes.
				return "Solicitada " + context.localUtil.Format( fechaSolicitud, "99/99/99 99:99") ;
			}
			return "" ;
		}

		/// <summary>
		/// Loads the grid by walking the whole collection, setting the per-day tooltips for each
		/// item and sending only the rows that fall on the current page.
		/// </summary>
		private void E18402( )
		{
			returnInSub = false;
			// The collection is indexed from 1 to Count, so an empty collection skips the loop and
			// sends no rows.
			AV80GXV1 = 1;
			while ( AV80GXV1 <= AV12SDTPlanMenLicenciaGrid.Count )
			{
				// CurrentItem is set before each row is sent, so the row being rendered and any
				// later event read the same item.
				AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
				SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem item = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(AV12SDTPlanMenLicenciaGrid.CurrentItem));
				// Each of the 31 day columns gets its tooltip from the matching D1 to D31 pair of
				// the current item; days that lack a request get an empty tooltip.
				edtavCtld1_Tooltiptext = SolicitadaTooltip( item.gxTpr_D1plicorrel, item.gxTpr_D1fechasolicitud);
				edtavCtld2_Tooltiptext = SolicitadaTooltip( item.gxTpr_D2plicorrel, item.gxTpr_D2fechasolicitud);
				edtavCtld3_Tooltiptext = SolicitadaTooltip( item.gxTpr_D3plicorrel, item.gxTpr_D3fechasolicitud);
				edtavCtld4_Tooltiptext = SolicitadaTooltip( item.gxTpr_D4plicorrel, item.gxTpr_D4fechasolicitud);
				edtavCtld5_Tooltiptext = SolicitadaTooltip( item.gxTpr_D5plicorrel, item.gxTpr_D5fechasolicitud);
				edtavCtld6_Tooltiptext = SolicitadaTooltip( item.gxTpr_D6plicorrel, item.gxTpr_D6fechasolicitud);
				edtavCtld7_Tooltiptext = SolicitadaTooltip( item.gxTpr_D7plicorrel, item.gxTpr_D7fechasolicitud);
				edtavCtld8_Tooltiptext = SolicitadaTooltip( item.gxTpr_D8plicorrel, item.gxTpr_D8fechasolicitud);
				edtavCtld9_Tooltiptext = SolicitadaTooltip( item.gxTpr_D9plicorrel, item.gxTpr_D9fechasolicitud);
				edtavCtld10_Tooltiptext = SolicitadaTooltip( item.gxTpr_D10plicorrel, item.gxTpr_D10fechasolicitud);
				edtavCtld11_Tooltiptext = SolicitadaTooltip( item.gxTpr_D11plicorrel, item.gxTpr_D11fechasolicitud);
				edtavCtld12_Tooltiptext = SolicitadaTooltip( item.gxTpr_D12plicorrel, item.gxTpr_D12fechasolicitud);
				edtavCtld13_Tooltiptext = SolicitadaTooltip( item.gxTpr_D13plicorrel, item.gxTpr_D13fechasolicitud);
				edtavCtld14_Tooltiptext = SolicitadaTooltip( item.gxTpr_D14plicorrel, item.gxTpr_D14fechasolicitud);
				edtavCtld15_Tooltiptext = SolicitadaTooltip( item.gxTpr_D15plicorrel, item.gxTpr_D15fechasolicitud);
				edtavCtld16_Tooltiptext = SolicitadaTooltip( item.gxTpr_D16plicorrel, item.gxTpr_D16fechasolicitud);
				edtavCtld17_Tooltiptext = SolicitadaTooltip( item.gxTpr_D17plicorrel, item.gxTpr_D17fechasolicitud);
				edtavCtld18_Tooltiptext = SolicitadaTooltip( item.gxTpr_D18plicorrel, item.gxTpr_D18fechasolicitud);
				edtavCtld19_Tooltiptext = SolicitadaTooltip( item.gxTpr_D19plicorrel, item.gxTpr_D19fechasolicitud);
				edtavCtld20_Tooltiptext = SolicitadaTooltip( item.gxTpr_D20plicorrel, item.gxTpr_D20fechasolicitud);
				edtavCtld21_Tooltiptext = SolicitadaTooltip( item.gxTpr_D21plicorrel, item.gxTpr_D21fechasolicitud);
				edtavCtld22_Tooltiptext = SolicitadaTooltip( item.gxTpr_D22plicorrel, item.gxTpr_D22fechasolicitud);
				edtavCtld23_Tooltiptext = SolicitadaTooltip( item.gxTpr_D23plicorrel, item.gxTpr_D23fechasolicitud);
				edtavCtld24_Tooltiptext = SolicitadaTooltip( item.gxTpr_D24plicorrel, item.gxTpr_D24fechasolicitud);
				edtavCtld25_Tooltiptext = SolicitadaTooltip( item.gxTpr_D25plicorrel, item.gxTpr_D25fechasolicitud);
				edtavCtld26_Tooltiptext = SolicitadaTooltip( item.gxTpr_D26plicorrel, item.gxTpr_D26fechasolicitud);
				edtavCtld27_Tooltiptext = SolicitadaTooltip( item.gxTpr_D27plicorrel, item.gxTpr_D27fechasolicitud);
				edtavCtld28_Tooltiptext = SolicitadaTooltip( item.gxTpr_D28plicorrel, item.gxTpr_D28fechasolicitud);
				edtavCtld29_Tooltiptext = SolicitadaTooltip( item.gxTpr_D29plicorrel, item.gxTpr_D29fechasolicitud);
				edtavCtld30_Tooltiptext = SolicitadaTooltip( item.gxTpr_D30plicorrel, item.gxTpr_D30fechasolicitud);
				edtavCtld31_Tooltiptext = SolicitadaTooltip( item.gxTpr_D31plicorrel, item.gxTpr_D31fechasolicitud);
				if ( wbStart != -1 )
				{
					wbStart = 124;
				}
				// A row is sent when the grid is on its last page, when paging is off (Rows is 0),
				// or when the record index lies in the page window; with 10 rows per page and the
				// first record at 20, records 20 through 29 are sent.
				if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
				{
					sendrow_1242( ) ;
					GRID1_nEOF = 0;
					GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
					// End of data is flagged once the next index would reach the record count, so
					// with 25 records, sending record 24 sets GRID1_nEOF to 1.
					if ( GRID1_nCurrentRecord + 1 >= subGrid1_fnc_Recordcount( ) )
					{
						GRID1_nEOF = 1;
						GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
					}
				}
				// The counter advances for every item, sent or not, so the page window test stays
				// aligned with positions in the collection.
				GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
				if ( isFullAjaxMode( ) && ! bGXsfl_124_Refreshing )
				{
					context.DoAjaxLoad(124, Grid1Row);
				}
				AV80GXV1 = (int)(AV80GXV1+1);
			}
		}

		/// <summary>
		/// Handles a click on the day 1 cell by opening a popup for that row's day 1 entry.
		/// </summary>
		protected void E19402( )
		{
			// The row is found from its index on the page plus the page's first record; for
			// example, index 3 on a page starting at 0 selects item 3.
			AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
			// Out-of-range positions leave CurrentItem unchanged, so the item used below is
			// whatever was current before.
			if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
			{
				AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
			}
			returnInSub = false;
			SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem item = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(AV12SDTPlanMenLicenciaGrid.CurrentItem));
			// Without a day 1 entry (plicorrel of 0), nothing opens.
			if ( item.gxTpr_D1plicorrel != 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					// When no session cookie exists, one is created that holds the encryption key
					// encrypted with the server key; it must exist before it is decrypted on the
					// next line.
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Builds a comma-separated, URL-encoded parameter list: the fun id and fun al, the
				// day 1 correlative, an empty value, 0, the year, "UPD", the closing date and "S".
				GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode( StringUtil.LTrimStr( (decimal)(item.gxTpr_Funid), 9, 0)) + "," + UrlEncode( StringUtil.LTrimStr( (decimal)(item.gxTpr_Funal), 4, 0)) + "," + UrlEncode( StringUtil.LTrimStr( (decimal)(item.gxTpr_D1plicorrel), 10, 0)) + "," + UrlEncode( StringUtil.RTrim( "")) + "," + UrlEncode( StringUtil.LTrimStr( 0m, 1, 0)) + "," + UrlEncode( StringUtil.LTrimStr( (decimal)(AV16anio), 4, 0)) + "," + UrlEncode( StringUtil.RTrim( "UPD")) + "," + UrlEncode( DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode( StringUtil.RTrim( "S"));
				// A six-character checksum is appended to the parameters, and the whole string is
				// encrypted with the session key before it is put in the popup URL.
				context.PopUp( formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
			}
		}
	}
}
