/*
 * Runs the start-up phase of this web panel's request cycle as one method of a partial class.
 * STRUP400 first evaluates the before-start formulas, then calls E15402 while
 * context.wbGlbDoneStart is 0 and sets the flag to 1 afterwards. On a POST it rebuilds page state
 * from the posted form: the hidden grid collection, the grid paging counters, the current item for
 * each posted grid row, the month, year and search-mode combos, a group text, a checkbox, and 32
 * numeric inputs (LineasPorPagina and Tot1 through Tot31), each range-checked to 0..9999. It then
 * decrypts GXKey from the session cookie, while any other request method goes to dynload_actions
 * instead.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webjobs;
using GeneXus.Webjobs.Server;
using GeneXus.Storage;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// On a POST this fills the AV variables and grid counters from the request. A failed check
		/// does not stop the method: it records a message, sets wbErr and zeroes the value, and
		/// reading carries on through the last field.
		/// </summary>
		protected void STRUP400( )
		{
			/* Before Start, stand alone formulas. */
			this.before_start_formulas( ) ;
			// wbGlbDoneStart stays at 0 while E15402 runs and becomes 1 straight after, so code
			// that checks the flag can tell whether the start event is still running; moving the
			// call outside this pair would change what that code sees.
			context.wbGlbDoneStart = 0;
			this.E15402( ) ;
			context.wbGlbDoneStart = 1;
			// StrCmp compares the request method with the exact string POST, and a result of 0
			// means a postback whose fields are read below; any other method takes the else branch
			// and reads nothing from the form here.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Both hidden fields, Sdtplanmenlicenciagrid and then vSDTPLANMENLICENCIAGRID, are
				// read into the same AV12SDTPlanMenLicenciaGrid collection; the row loop below
				// indexes into this collection, so these reads have to come before it.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtplanmenlicenciagrid"), AV12SDTPlanMenLicenciaGrid);
				ajax_req_read_hidden_sdt(cgiGet( "vSDTPLANMENLICENCIAGRID"), AV12SDTPlanMenLicenciaGrid);
				/* Read saved values. */
				nRC_GXsfl_124 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_124"), ",", "."));
				// The posted text of vCARGARGRID is turned into a boolean by StrToBool.
				AV77cargarGrid = StringUtil.StrToBool( cgiGet( "vCARGARGRID"));
				// Casting decimal to short or int drops any fraction, and because C#
				// decimal-to-integer casts are checked, a posted value outside the target range
				// raises an OverflowException rather than wrapping.
				AV20anioHabilitado = (short)(context.localUtil.CToN( cgiGet( "vANIOHABILITADO"), ",", "."));
				AV19anioDesde = (short)(context.localUtil.CToN( cgiGet( "vANIODESDE"), ",", "."));
				// GRID1_nFirstRecordOnPage is added to each row index in the loop below to reach a
				// collection position, so it has to be restored before that loop runs.
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				// subGrid1_Rows is taken from the posted GRID1_Rows field.
				subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
				// The row count is written straight back as the hidden GRID1_Rows field, formatted
				// with up to six integer digits, no decimals and left-trimmed, so 10 is written as
				// 10 and the next response carries the same value.
				GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
				// The posted row count is read again from the same field just before the loop that
				// depends on it; the value matches the earlier read.
				nRC_GXsfl_124 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_124"), ",", "."));
				// The index starts at 0 and is advanced at the top of each pass, so the first pass
				// handles row 1 and, without a wrap, the loop runs once per posted row.
				nGXsfl_124_fel_idx = 0;
				while ( nGXsfl_124_fel_idx < nRC_GXsfl_124 )
				{
					// Moves to the next row, except on the last page, where stepping past
					// subGrid1_fnc_Recordsperpage wraps back to 1: with 10 records per page and
					// the last page flagged, index 10 becomes 1; otherwise 10 becomes 11.
					nGXsfl_124_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_124_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_124_fel_idx+1);
					// Builds the four-character row suffix by left-padding with zeros, so row 7
					// gives 0007 and row 124 gives 0124; SubsflControlProps_fel_1242 runs right
					// after, once this suffix is in place.
					sGXsfl_124_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1242( ) ;
					// Maps the row on the page to its 1-based position in the collection: with
					// GRID1_nFirstRecordOnPage at 20 and row 3, the position is 23.
					AV80GXV1 = (int)(nGXsfl_124_fel_idx+GRID1_nFirstRecordOnPage);
					// Positions above Count or below 1 are skipped and leave CurrentItem as it
					// was; with a Count of 22, position 23 is ignored.
					if ( ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) && ( AV80GXV1 > 0 ) )
					{
						// Each in-range row makes its item current, so after the loop CurrentItem
						// holds the item of the last in-range row visited.
						AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
					}
				}
				// The loop always sets the index to at least 1, so an index still at 0 means it
				// never ran because nRC_GXsfl_124 was 0 or less; in that case row 1 is prepared
				// through the plain index and SubsflControlProps_1242.
				if ( nGXsfl_124_fel_idx == 0 )
				{
					// Row 1 gets the same zero-padded suffix format, 0001, as the loop rows.
					nGXsfl_124_idx = 1;
					sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
					SubsflControlProps_1242( ) ;
				}
				// The fel index is left at 1 whatever row the loop ended on.
				nGXsfl_124_fel_idx = 1;
				/* Read variables values. */
				cmbavMes.Name = cmbavMes_Internalname;
				cmbavMes.CurrentValue = cgiGet( cmbavMes_Internalname);
				// NumberUtil.Val parses the posted text with the given separator, and the short
				// cast keeps the whole part, so a posted 3 sets AV32mes to 3.
				AV32mes = (short)(NumberUtil.Val( cgiGet( cmbavMes_Internalname), "."));
				// AssignAttri sends the month back to the client as a left-trimmed string of up to
				// two digits; the year below uses up to four.
				AssignAttri("", false, "AV32mes", StringUtil.LTrimStr( (decimal)(AV32mes), 2, 0));
				cmbavAnio.Name = cmbavAnio_Internalname;
				cmbavAnio.CurrentValue = cgiGet( cmbavAnio_Internalname);
				// The year follows the same read, parse and echo order as the month.
				AV16anio = (short)(NumberUtil.Val( cgiGet( cmbavAnio_Internalname), "."));
				AssignAttri("", false, "AV16anio", StringUtil.LTrimStr( (decimal)(AV16anio), 4, 0));
				cmbavModalidadbusqueda.Name = cmbavModalidadbusqueda_Internalname;
				cmbavModalidadbusqueda.CurrentValue = cgiGet( cmbavModalidadbusqueda_Internalname);
				AV33ModalidadBusqueda = (short)(NumberUtil.Val( cgiGet( cmbavModalidadbusqueda_Internalname), "."));
				// The search mode is echoed with StringUtil.Str at a width of 1 instead of
				// LTrimStr, matching a single-digit value.
				AssignAttri("", false, "AV33ModalidadBusqueda", StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0));
				// The group text is upper-cased as it is read, so abc is held and echoed as ABC.
				AV30grupoLicenciaF = StringUtil.Upper( cgiGet( edtavGrupolicenciaf_Internalname));
				AssignAttri("", false, "AV30grupoLicenciaF", AV30grupoLicenciaF);
				// StrToBool turns the checkbox's posted text into AV31IncluirNoAceptadasF, which
				// is echoed at once.
				AV31IncluirNoAceptadasF = StringUtil.StrToBool( cgiGet( chkavIncluirnoaceptadasf_Internalname));
				AssignAttri("", false, "AV31IncluirNoAceptadasF", AV31IncluirNoAceptadasF);
				// Accepts 0 through 9999 inclusive, since the test uses strict < and >; 9999 also
				// fits a short, so the cast in the else branch cannot overflow. The field is
				// parsed once per bound and again on success, and the same rule and handling
				// repeat for Tot1 through Tot31.
				if ( ( context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					// The GXM_badnum text is looked up by key and tied to vLINEASPORPAGINA, so the
					// message is attached to that field.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLINEASPORPAGINA");
					// Focus moves to the failing field, and each later failure overwrites
					// GX_FocusControl, so if Tot5 and Tot20 both fail, focus ends on Tot20.
					GX_FocusControl = edtavLineasporpagina_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					// This method only ever sets wbErr to true and never clears it, so one bad
					// field keeps it set even when every later field passes.
					wbErr = true;
					// The bad value is replaced by 0 and the following AssignAttri sends 0 to the
					// client, so 12000 and -3 both end up as 0.
					AV76LineasPorPagina = 0;
					AssignAttri("", false, "AV76LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV76LineasPorPagina), 4, 0));
				}
				else
				{
					// A valid entry such as 25 is kept and echoed as 25.
					AV76LineasPorPagina = (short)(context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", "."));
					AssignAttri("", false, "AV76LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV76LineasPorPagina), 4, 0));
				}
				// Each Tot field adds its own message, so three out-of-range totals produce three
				// GXM_badnum messages, each tied to its own field name.
				if ( ( context.localUtil.CToN( cgiGet( edtavTot1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot1_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT1");
					// Focus on Tot1 holds only if no later total fails.
					GX_FocusControl = edtavTot1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV35Tot1 = 0;
					AssignAttri("", false, "AV35Tot1", StringUtil.LTrimStr( (decimal)(AV35Tot1), 4, 0));
				}
				else
				{
					AV35Tot1 = (short)(context.localUtil.CToN( cgiGet( edtavTot1_Internalname), ",", "."));
					AssignAttri("", false, "AV35Tot1", StringUtil.LTrimStr( (decimal)(AV35Tot1), 4, 0));
				}
				// The AV numbers do not follow the Tot order: Tot2 is held in AV46Tot2, while
				// Tot10 through Tot19 use AV36 to AV45. Any change must match fields by the Tot
				// suffix and the control name, not by the AV number.
				if ( ( context.localUtil.CToN( cgiGet( edtavTot2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot2_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT2");
					GX_FocusControl = edtavTot2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV46Tot2 = 0;
					AssignAttri("", false, "AV46Tot2", StringUtil.LTrimStr( (decimal)(AV46Tot2), 4, 0));
				}
				else
				{
					AV46Tot2 = (short)(context.localUtil.CToN( cgiGet( edtavTot2_Internalname), ",", "."));
					AssignAttri("", false, "AV46Tot2", StringUtil.LTrimStr( (decimal)(AV46Tot2), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot3_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot3_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT3");
					GX_FocusControl = edtavTot3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV57Tot3 = 0;
					AssignAttri("", false, "AV57Tot3", StringUtil.LTrimStr( (decimal)(AV57Tot3), 4, 0));
				}
				else
				{
					// A value within range that parses with a fraction passes the bound test, and
					// the short cast drops the fraction, so 12.9 would be stored as 12.
					AV57Tot3 = (short)(context.localUtil.CToN( cgiGet( edtavTot3_Internalname), ",", "."));
					AssignAttri("", false, "AV57Tot3", StringUtil.LTrimStr( (decimal)(AV57Tot3), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot4_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot4_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT4");
					GX_FocusControl = edtavTot4_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV60Tot4 = 0;
					AssignAttri("", false, "AV60Tot4", StringUtil.LTrimStr( (decimal)(AV60Tot4), 4, 0));
				}
				else
				{
					AV60Tot4 = (short)(context.localUtil.CToN( cgiGet( edtavTot4_Internalname), ",", "."));
					AssignAttri("", false, "AV60Tot4", StringUtil.LTrimStr( (decimal)(AV60Tot4), 4, 0));
				}
				// The bounds are inclusive here as well: 0 and 9999 pass, while 10000 fails.
				if ( ( context.localUtil.CToN( cgiGet( edtavTot5_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot5_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT5");
					GX_FocusControl = edtavTot5_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV61Tot5 = 0;
					AssignAttri("", false, "AV61Tot5", StringUtil.LTrimStr( (decimal)(AV61Tot5), 4, 0));
				}
				else
				{
					AV61Tot5 = (short)(context.localUtil.CToN( cgiGet( edtavTot5_Internalname), ",", "."));
					AssignAttri("", false, "AV61Tot5", StringUtil.LTrimStr( (decimal)(AV61Tot5), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot6_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot6_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT6");
					GX_FocusControl = edtavTot6_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV62Tot6 = 0;
					AssignAttri("", false, "AV62Tot6", StringUtil.LTrimStr( (decimal)(AV62Tot6), 4, 0));
				}
				else
				{
					AV62Tot6 = (short)(context.localUtil.CToN( cgiGet( edtavTot6_Internalname), ",", "."));
					AssignAttri("", false, "AV62Tot6", StringUtil.LTrimStr( (decimal)(AV62Tot6), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot7_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot7_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT7");
					GX_FocusControl = edtavTot7_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV63Tot7 = 0;
					AssignAttri("", false, "AV63Tot7", StringUtil.LTrimStr( (decimal)(AV63Tot7), 4, 0));
				}
				else
				{
					AV63Tot7 = (short)(context.localUtil.CToN( cgiGet( edtavTot7_Internalname), ",", "."));
					AssignAttri("", false, "AV63Tot7", StringUtil.LTrimStr( (decimal)(AV63Tot7), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot8_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot8_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT8");
					GX_FocusControl = edtavTot8_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV64Tot8 = 0;
					AssignAttri("", false, "AV64Tot8", StringUtil.LTrimStr( (decimal)(AV64Tot8), 4, 0));
				}
				else
				{
					AV64Tot8 = (short)(context.localUtil.CToN( cgiGet( edtavTot8_Internalname), ",", "."));
					AssignAttri("", false, "AV64Tot8", StringUtil.LTrimStr( (decimal)(AV64Tot8), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot9_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot9_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT9");
					GX_FocusControl = edtavTot9_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV65Tot9 = 0;
					AssignAttri("", false, "AV65Tot9", StringUtil.LTrimStr( (decimal)(AV65Tot9), 4, 0));
				}
				else
				{
					AV65Tot9 = (short)(context.localUtil.CToN( cgiGet( edtavTot9_Internalname), ",", "."));
					AssignAttri("", false, "AV65Tot9", StringUtil.LTrimStr( (decimal)(AV65Tot9), 4, 0));
				}
				// Tot10 is read after Tot9, even though its variable, AV36Tot10, has a lower AV
				// number than AV65Tot9.
				if ( ( context.localUtil.CToN( cgiGet( edtavTot10_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot10_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT10");
					GX_FocusControl = edtavTot10_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV36Tot10 = 0;
					AssignAttri("", false, "AV36Tot10", StringUtil.LTrimStr( (decimal)(AV36Tot10), 4, 0));
				}
				else
				{
					AV36Tot10 = (short)(context.localUtil.CToN( cgiGet( edtavTot10_Internalname), ",", "."));
					AssignAttri("", false, "AV36Tot10", StringUtil.LTrimStr( (decimal)(AV36Tot10), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot11_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot11_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT11");
					GX_FocusControl = edtavTot11_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV37Tot11 = 0;
					AssignAttri("", false, "AV37Tot11", StringUtil.LTrimStr( (decimal)(AV37Tot11), 4, 0));
				}
				else
				{
					AV37Tot11 = (short)(context.localUtil.CToN( cgiGet( edtavTot11_Internalname), ",", "."));
					AssignAttri("", false, "AV37Tot11", StringUtil.LTrimStr( (decimal)(AV37Tot11), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot12_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot12_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT12");
					GX_FocusControl = edtavTot12_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38Tot12 = 0;
					AssignAttri("", false, "AV38Tot12", StringUtil.LTrimStr( (decimal)(AV38Tot12), 4, 0));
				}
				else
				{
					AV38Tot12 = (short)(context.localUtil.CToN( cgiGet( edtavTot12_Internalname), ",", "."));
					AssignAttri("", false, "AV38Tot12", StringUtil.LTrimStr( (decimal)(AV38Tot12), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot13_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot13_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT13");
					GX_FocusControl = edtavTot13_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39Tot13 = 0;
					AssignAttri("", false, "AV39Tot13", StringUtil.LTrimStr( (decimal)(AV39Tot13), 4, 0));
				}
				else
				{
					AV39Tot13 = (short)(context.localUtil.CToN( cgiGet( edtavTot13_Internalname), ",", "."));
					AssignAttri("", false, "AV39Tot13", StringUtil.LTrimStr( (decimal)(AV39Tot13), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot14_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot14_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT14");
					GX_FocusControl = edtavTot14_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV40Tot14 = 0;
					AssignAttri("", false, "AV40Tot14", StringUtil.LTrimStr( (decimal)(AV40Tot14), 4, 0));
				}
				else
				{
					AV40Tot14 = (short)(context.localUtil.CToN( cgiGet( edtavTot14_Internalname), ",", "."));
					AssignAttri("", false, "AV40Tot14", StringUtil.LTrimStr( (decimal)(AV40Tot14), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot15_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot15_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT15");
					GX_FocusControl = edtavTot15_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41Tot15 = 0;
					AssignAttri("", false, "AV41Tot15", StringUtil.LTrimStr( (decimal)(AV41Tot15), 4, 0));
				}
				else
				{
					AV41Tot15 = (short)(context.localUtil.CToN( cgiGet( edtavTot15_Internalname), ",", "."));
					AssignAttri("", false, "AV41Tot15", StringUtil.LTrimStr( (decimal)(AV41Tot15), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot16_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot16_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT16");
					GX_FocusControl = edtavTot16_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42Tot16 = 0;
					AssignAttri("", false, "AV42Tot16", StringUtil.LTrimStr( (decimal)(AV42Tot16), 4, 0));
				}
				else
				{
					AV42Tot16 = (short)(context.localUtil.CToN( cgiGet( edtavTot16_Internalname), ",", "."));
					AssignAttri("", false, "AV42Tot16", StringUtil.LTrimStr( (decimal)(AV42Tot16), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot17_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot17_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT17");
					GX_FocusControl = edtavTot17_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43Tot17 = 0;
					AssignAttri("", false, "AV43Tot17", StringUtil.LTrimStr( (decimal)(AV43Tot17), 4, 0));
				}
				else
				{
					AV43Tot17 = (short)(context.localUtil.CToN( cgiGet( edtavTot17_Internalname), ",", "."));
					AssignAttri("", false, "AV43Tot17", StringUtil.LTrimStr( (decimal)(AV43Tot17), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot18_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot18_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT18");
					GX_FocusControl = edtavTot18_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV44Tot18 = 0;
					AssignAttri("", false, "AV44Tot18", StringUtil.LTrimStr( (decimal)(AV44Tot18), 4, 0));
				}
				else
				{
					AV44Tot18 = (short)(context.localUtil.CToN( cgiGet( edtavTot18_Internalname), ",", "."));
					AssignAttri("", false, "AV44Tot18", StringUtil.LTrimStr( (decimal)(AV44Tot18), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot19_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot19_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT19");
					GX_FocusControl = edtavTot19_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV45Tot19 = 0;
					AssignAttri("", false, "AV45Tot19", StringUtil.LTrimStr( (decimal)(AV45Tot19), 4, 0));
				}
				else
				{
					AV45Tot19 = (short)(context.localUtil.CToN( cgiGet( edtavTot19_Internalname), ",", "."));
					AssignAttri("", false, "AV45Tot19", StringUtil.LTrimStr( (decimal)(AV45Tot19), 4, 0));
				}
				// Tot20 through Tot29 are held in AV47 to AV56, a separate run from the numbers
				// used for Tot1 through Tot9.
				if ( ( context.localUtil.CToN( cgiGet( edtavTot20_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot20_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT20");
					GX_FocusControl = edtavTot20_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47Tot20 = 0;
					AssignAttri("", false, "AV47Tot20", StringUtil.LTrimStr( (decimal)(AV47Tot20), 4, 0));
				}
				else
				{
					AV47Tot20 = (short)(context.localUtil.CToN( cgiGet( edtavTot20_Internalname), ",", "."));
					AssignAttri("", false, "AV47Tot20", StringUtil.LTrimStr( (decimal)(AV47Tot20), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot21_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot21_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT21");
					GX_FocusControl = edtavTot21_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48Tot21 = 0;
					AssignAttri("", false, "AV48Tot21", StringUtil.LTrimStr( (decimal)(AV48Tot21), 4, 0));
				}
				else
				{
					AV48Tot21 = (short)(context.localUtil.CToN( cgiGet( edtavTot21_Internalname), ",", "."));
					AssignAttri("", false, "AV48Tot21", StringUtil.LTrimStr( (decimal)(AV48Tot21), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot22_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot22_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT22");
					GX_FocusControl = edtavTot22_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49Tot22 = 0;
					AssignAttri("", false, "AV49Tot22", StringUtil.LTrimStr( (decimal)(AV49Tot22), 4, 0));
				}
				else
				{
					AV49Tot22 = (short)(context.localUtil.CToN( cgiGet( edtavTot22_Internalname), ",", "."));
					AssignAttri("", false, "AV49Tot22", StringUtil.LTrimStr( (decimal)(AV49Tot22), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot23_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot23_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT23");
					GX_FocusControl = edtavTot23_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV50Tot23 = 0;
					AssignAttri("", false, "AV50Tot23", StringUtil.LTrimStr( (decimal)(AV50Tot23), 4, 0));
				}
				else
				{
					AV50Tot23 = (short)(context.localUtil.CToN( cgiGet( edtavTot23_Internalname), ",", "."));
					AssignAttri("", false, "AV50Tot23", StringUtil.LTrimStr( (decimal)(AV50Tot23), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot24_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot24_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT24");
					GX_FocusControl = edtavTot24_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV51Tot24 = 0;
					AssignAttri("", false, "AV51Tot24", StringUtil.LTrimStr( (decimal)(AV51Tot24), 4, 0));
				}
				else
				{
					AV51Tot24 = (short)(context.localUtil.CToN( cgiGet( edtavTot24_Internalname), ",", "."));
					AssignAttri("", false, "AV51Tot24", StringUtil.LTrimStr( (decimal)(AV51Tot24), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot25_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot25_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT25");
					GX_FocusControl = edtavTot25_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV52Tot25 = 0;
					AssignAttri("", false, "AV52Tot25", StringUtil.LTrimStr( (decimal)(AV52Tot25), 4, 0));
				}
				else
				{
					AV52Tot25 = (short)(context.localUtil.CToN( cgiGet( edtavTot25_Internalname), ",", "."));
					AssignAttri("", false, "AV52Tot25", StringUtil.LTrimStr( (decimal)(AV52Tot25), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot26_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot26_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT26");
					GX_FocusControl = edtavTot26_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV53Tot26 = 0;
					AssignAttri("", false, "AV53Tot26", StringUtil.LTrimStr( (decimal)(AV53Tot26), 4, 0));
				}
				else
				{
					AV53Tot26 = (short)(context.localUtil.CToN( cgiGet( edtavTot26_Internalname), ",", "."));
					AssignAttri("", false, "AV53Tot26", StringUtil.LTrimStr( (decimal)(AV53Tot26), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot27_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot27_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT27");
					GX_FocusControl = edtavTot27_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV54Tot27 = 0;
					AssignAttri("", false, "AV54Tot27", StringUtil.LTrimStr( (decimal)(AV54Tot27), 4, 0));
				}
				else
				{
					AV54Tot27 = (short)(context.localUtil.CToN( cgiGet( edtavTot27_Internalname), ",", "."));
					AssignAttri("", false, "AV54Tot27", StringUtil.LTrimStr( (decimal)(AV54Tot27), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot28_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot28_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT28");
					GX_FocusControl = edtavTot28_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV55Tot28 = 0;
					AssignAttri("", false, "AV55Tot28", StringUtil.LTrimStr( (decimal)(AV55Tot28), 4, 0));
				}
				else
				{
					AV55Tot28 = (short)(context.localUtil.CToN( cgiGet( edtavTot28_Internalname), ",", "."));
					AssignAttri("", false, "AV55Tot28", StringUtil.LTrimStr( (decimal)(AV55Tot28), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTot29_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot29_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT29");
					GX_FocusControl = edtavTot29_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56Tot29 = 0;
					AssignAttri("", false, "AV56Tot29", StringUtil.LTrimStr( (decimal)(AV56Tot29), 4, 0));
				}
				else
				{
					AV56Tot29 = (short)(context.localUtil.CToN( cgiGet( edtavTot29_Internalname), ",", "."));
					AssignAttri("", false, "AV56Tot29", StringUtil.LTrimStr( (decimal)(AV56Tot29), 4, 0));
				}
				// Tot30 is held in AV58Tot30, which falls between AV57Tot3 and AV59Tot31 in AV
				// numbering.
				if ( ( context.localUtil.CToN( cgiGet( edtavTot30_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot30_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT30");
					GX_FocusControl = edtavTot30_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV58Tot30 = 0;
					AssignAttri("", false, "AV58Tot30", StringUtil.LTrimStr( (decimal)(AV58Tot30), 4, 0));
				}
				else
				{
					AV58Tot30 = (short)(context.localUtil.CToN( cgiGet( edtavTot30_Internalname), ",", "."));
					AssignAttri("", false, "AV58Tot30", StringUtil.LTrimStr( (decimal)(AV58Tot30), 4, 0));
				}
				// Tot31 is the last field checked, so if it fails it takes focus over every
				// earlier failure.
				if ( ( context.localUtil.CToN( cgiGet( edtavTot31_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ||
					( context.localUtil.CToN( cgiGet( edtavTot31_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOT31");
					GX_FocusControl = edtavTot31_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV59Tot31 = 0;
					AssignAttri("", false, "AV59Tot31", StringUtil.LTrimStr( (decimal)(AV59Tot31), 4, 0));
				}
				else
				{
					AV59Tot31 = (short)(context.localUtil.CToN( cgiGet( edtavTot31_Internalname), ",", "."));
					AssignAttri("", false, "AV59Tot31", StringUtil.LTrimStr( (decimal)(AV59Tot31), 4, 0));
				}
				// Only the POST branch sets GXKey here: Decrypt64 decodes the GX_SESSION_ID cookie
				// with the key returned by Crypto.GetServerKey, and the else branch leaves GXKey
				// unchanged in this method.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				/* Process variables from parameters sent in the Url. */
				this.dynload_actions( ) ;
			}
		}
	}
}
