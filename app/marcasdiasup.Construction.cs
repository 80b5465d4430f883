/*
 * Handles requests for the marcasdiasup page and writes its HTML form opening. INITWEB reads and
 * decrypts the first "modo" parameter and routes the request: dynamic Ajax calls, event posts,
 * new-row and refresh requests for the Grdmarcas grid, or ordinary page loads. webExecute runs
 * one-time setup and then INITWEB; for requests not in Ajax call mode it renders through the
 * appmasterpage master page and may finish with a JSON reply or a redirect. ExecuteStartEvent runs
 * PA542, and runs START542 only outside Ajax call mode when no error is set. The methods share
 * fields such as gxfirstwebparm, GxWebError and toggleJsOutput, so their call order matters.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Routes the request by its first parameter; on any failed Ajax validation it sets
		/// GxWebError to 1 and returns before any handler runs.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// Parameters are parsed only when none have been taken yet; otherwise only the
			// local-storage check at the end runs.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "modo");
				// The raw value is kept because DecryptAjaxCall replaces it; ordinary page
				// requests restore it below, so later code sees the undecrypted parameter.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// Remembers whether JavaScript output was on before SPA requests turn it off, so
				// it can be switched back on once routing is done.
				toggleJsOutput = isJsOutputEnabled( ) ;
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				/* Process Ajax Dynamic Calls */
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// Dynamic calls are answered entirely by dyncall and return at once, skipping
					// the rest of page processing.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				// Event posts validate and then re-read "modo", then fall through to the normal
				// page flow instead of returning.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "modo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "modo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdmarcas") == 0 )
				{
					/* Read saved values. */
					nRC_GXsfl_32 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_32"), "."));
					// The index values are read by name, but the seven GetNextPar values below are
					// positional and must arrive in this exact order: add-shift, delete-shift,
					// Croccid, modify, copy and paste visibility, then MarObs2 enabled.
					nGXsfl_32_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_32_idx"), "."));
					sGXsfl_32_idx = GetPar( "sGXsfl_32_idx");
					edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					// Each AssignProp sends the value back to the client; its last argument is
					// true only when the grid is not being refreshed.
					AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtnelijornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavMarobs2_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
					// Validation happens only after all parameters have been read, so the
					// parameter cursor is already past them when it runs.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// Builds only the new grid row and returns, without rendering the page.
					gxnrGrdmarcas_newrow( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdmarcas") == 0 )
				{
					// A refresh request mixes named parameters with positional ones; only the
					// positional reads (the hidden SDTs and the seven visibility and enabled
					// values) depend on order.
					subGrdmarcas_Rows = (int)(NumberUtil.Val( GetPar( "subGrdmarcas_Rows"), "."));
					AV46Fecha = context.localUtil.ParseDateParm( GetPar( "Fecha"));
					AV87JornadaMultiple = (short)(NumberUtil.Val( GetPar( "JornadaMultiple"), "."));
					AV70hayOrden = StringUtil.StrToBool( GetPar( "hayOrden"));
					AV146xConceptos = (short)(NumberUtil.Val( GetPar( "xConceptos"), "."));
					// Fills the filter SDT from the next positional parameter; the SdtGlobal,
					// SDTCronograma and sdtCalculoHoras reads below consume later positions in
					// that order.
					ajax_req_read_hidden_sdt(GetNextPar( ), AV23SDTMarcasDiaFiltros);
					AV58GHId = GetPar( "GHId");
					AV141TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
					edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtnelijornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavMarobs2_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
					AV42error = GetPar( "error");
					ajax_req_read_hidden_sdt(GetNextPar( ), AV22SdtGlobal);
					AV7funaid = (short)(NumberUtil.Val( GetPar( "funaid"), "."));
					// Several names are read twice into different fields, for example "MarFecha"
					// into both A780MarFecha and AV93MarFecha, and "FunId" into both A81FunId and
					// AV51FunId, so each pair starts with the same parsed value.
					A780MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
					A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
					A1107MarNroJorn = (short)(NumberUtil.Val( GetPar( "MarNroJorn"), "."));
					A781MarHIng1 = NumberUtil.Val( GetPar( "MarHIng1"), ".");
					A782MarHSal1 = NumberUtil.Val( GetPar( "MarHSal1"), ".");
					A783MarHIng2 = NumberUtil.Val( GetPar( "MarHIng2"), ".");
					A784MarHSal2 = NumberUtil.Val( GetPar( "MarHSal2"), ".");
					A1120MMarcas = GetPar( "MMarcas");
					A1427MarHIng1Im = NumberUtil.Val( GetPar( "MarHIng1Im"), ".");
					A1429MarHIng2Im = NumberUtil.Val( GetPar( "MarHIng2Im"), ".");
					A1428MarHSal1Im = NumberUtil.Val( GetPar( "MarHSal1Im"), ".");
					A1430MarHSal2Im = NumberUtil.Val( GetPar( "MarHSal2Im"), ".");
					A1431MarObs2 = GetPar( "MarObs2");
					A1525MarOmision = (short)(NumberUtil.Val( GetPar( "MarOmision"), "."));
					// Each n-prefixed flag is cleared right after its value is read, marking that
					// value as present rather than null.
					n1525MarOmision = false;
					A1524MarDFH = (short)(NumberUtil.Val( GetPar( "MarDFH"), "."));
					n1524MarDFH = false;
					// Boolean parameters go through StrToBool, while numeric ones go through
					// NumberUtil.Val with "." as the decimal separator and are then cast to short
					// or int where the field requires it.
					AV121par = StringUtil.StrToBool( GetPar( "par"));
					AV115MarNroJornada = (short)(NumberUtil.Val( GetPar( "MarNroJornada"), "."));
					AV51FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
					AV93MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
					AV95MarHIng1 = NumberUtil.Val( GetPar( "MarHIng1"), ".");
					AV98MarHIng1Importado = NumberUtil.Val( GetPar( "MarHIng1Importado"), ".");
					AV100MarHIng2 = NumberUtil.Val( GetPar( "MarHIng2"), ".");
					AV103MarHIng2Importado = NumberUtil.Val( GetPar( "MarHIng2Importado"), ".");
					AV105MarHSal1 = NumberUtil.Val( GetPar( "MarHSal1"), ".");
					AV108MarHSal1Importado = NumberUtil.Val( GetPar( "MarHSal1Importado"), ".");
					AV110MarHSal2 = NumberUtil.Val( GetPar( "MarHSal2"), ".");
					AV113MarHSal2Importado = NumberUtil.Val( GetPar( "MarHSal2Importado"), ".");
					AV85HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
					AV86HMIdC = (short)(NumberUtil.Val( GetPar( "HMIdC"), "."));
					AV73HMHIng1 = NumberUtil.Val( GetPar( "HMHIng1"), ".");
					AV74HMHIng1C = NumberUtil.Val( GetPar( "HMHIng1C"), ".");
					AV79HMHSal1 = NumberUtil.Val( GetPar( "HMHSal1"), ".");
					AV80HMHSal1C = NumberUtil.Val( GetPar( "HMHSal1C"), ".");
					AV76HMHIng2 = NumberUtil.Val( GetPar( "HMHIng2"), ".");
					AV77HMHIng2C = NumberUtil.Val( GetPar( "HMHIng2C"), ".");
					AV82HMHSal2 = NumberUtil.Val( GetPar( "HMHSal2"), ".");
					AV83HMHSal2C = NumberUtil.Val( GetPar( "HMHSal2C"), ".");
					AV36CroHsExtras = NumberUtil.Val( GetPar( "CroHsExtras"), ".");
					AV37CroHsExtrasC = NumberUtil.Val( GetPar( "CroHsExtrasC"), ".");
					AV34CroCCId = GetPar( "CroCCId");
					AV35CroCCIdC = GetPar( "CroCCIdC");
					ajax_req_read_hidden_sdt(GetNextPar( ), AV20SDTCronograma);
					A385HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
					A629HMFormula = (short)(NumberUtil.Val( GetPar( "HMFormula"), "."));
					A642HMConHNor = (short)(NumberUtil.Val( GetPar( "HMConHNor"), "."));
					n642HMConHNor = false;
					ajax_req_read_hidden_sdt(GetNextPar( ), AV19sdtCalculoHoras);
					A1511HMReqSupN = StringUtil.StrToBool( GetPar( "HMReqSupN"));
					n1511HMReqSupN = false;
					AV89lstConceptos = GetPar( "lstConceptos");
					A644HMConHExtr = (short)(NumberUtil.Val( GetPar( "HMConHExtr"), "."));
					n644HMConHExtr = false;
					A1514HMReqSupHE = StringUtil.StrToBool( GetPar( "HMReqSupHE"));
					n1514HMReqSupHE = false;
					A646HMConHNoc = (short)(NumberUtil.Val( GetPar( "HMConHNoc"), "."));
					n646HMConHNoc = false;
					A1513HMReqSupNo = StringUtil.StrToBool( GetPar( "HMReqSupNo"));
					n1513HMReqSupNo = false;
					A648HMConHENoc = (short)(NumberUtil.Val( GetPar( "HMConHENoc"), "."));
					n648HMConHENoc = false;
					A1515HMReqSupHN = StringUtil.StrToBool( GetPar( "HMReqSupHN"));
					n1515HMReqSupHN = false;
					A650HMConJorna = (short)(NumberUtil.Val( GetPar( "HMConJorna"), "."));
					n650HMConJorna = false;
					A1512HMReqSupJo = StringUtil.StrToBool( GetPar( "HMReqSupJo"));
					n1512HMReqSupJo = false;
					A652HMConDiaFa = (short)(NumberUtil.Val( GetPar( "HMConDiaFa"), "."));
					n652HMConDiaFa = false;
					A1516HMReqSupDF = StringUtil.StrToBool( GetPar( "HMReqSupDF"));
					n1516HMReqSupDF = false;
					A654HMConHsFal = (short)(NumberUtil.Val( GetPar( "HMConHsFal"), "."));
					n654HMConHsFal = false;
					A1517HMReqSupHF = StringUtil.StrToBool( GetPar( "HMReqSupHF"));
					n1517HMReqSupHF = false;
					A656HMConCLT = (short)(NumberUtil.Val( GetPar( "HMConCLT"), "."));
					n656HMConCLT = false;
					A1518HMReqSupCL = StringUtil.StrToBool( GetPar( "HMReqSupCL"));
					n1518HMReqSupCL = false;
					A658HMConMLT = (short)(NumberUtil.Val( GetPar( "HMConMLT"), "."));
					n658HMConMLT = false;
					A1519HMReqSupHL = StringUtil.StrToBool( GetPar( "HMReqSupHL"));
					n1519HMReqSupHL = false;
					A1319HMConDPT = (short)(NumberUtil.Val( GetPar( "HMConDPT"), "."));
					n1319HMConDPT = false;
					A1521HMReqSupDP = StringUtil.StrToBool( GetPar( "HMReqSupDP"));
					n1521HMReqSupDP = false;
					A1320HMConHDE = (short)(NumberUtil.Val( GetPar( "HMConHDE"), "."));
					n1320HMConHDE = false;
					A1520HMReqSupHD = StringUtil.StrToBool( GetPar( "HMReqSupHD"));
					n1520HMReqSupHD = false;
					A1507HMConOmisi = (short)(NumberUtil.Val( GetPar( "HMConOmisi"), "."));
					n1507HMConOmisi = false;
					// "MarOmision" was already read into A1525MarOmision; this second read fills
					// the variable copy. "MarDFH" is handled the same way below.
					AV148MarOmision = (short)(NumberUtil.Val( GetPar( "MarOmision"), "."));
					A1522HMReqSupCO = StringUtil.StrToBool( GetPar( "HMReqSupCO"));
					n1522HMReqSupCO = false;
					A1508HMConDFH = (short)(NumberUtil.Val( GetPar( "HMConDFH"), "."));
					n1508HMConDFH = false;
					AV147MarDFH = (short)(NumberUtil.Val( GetPar( "MarDFH"), "."));
					A1523HMReqSupCM = StringUtil.StrToBool( GetPar( "HMReqSupCM"));
					n1523HMReqSupCM = false;
					AV90lstErroresAvisos = GetPar( "lstErroresAvisos");
					AV135Sincro = GetPar( "Sincro");
					AV65Hay = GetPar( "Hay");
					AV47FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// Recomputes the grid with every value read above; the argument order must
					// match gxgrGrdmarcas_refresh's parameter list.
					gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV46Fecha, AV87JornadaMultiple, AV70hayOrden, AV146xConceptos, AV23SDTMarcasDiaFiltros, AV58GHId, AV141TraId, AV42error, AV22SdtGlobal, AV7funaid, A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV121par, AV115MarNroJornada, AV51FunId, AV93MarFecha, AV95MarHIng1, AV98MarHIng1Importado, AV100MarHIng2, AV103MarHIng2Importado, AV105MarHSal1, AV108MarHSal1Importado, AV110MarHSal2, AV113MarHSal2Importado, AV85HMId, AV86HMIdC, AV73HMHIng1, AV74HMHIng1C, AV79HMHSal1, AV80HMHSal1C, AV76HMHIng2, AV77HMHIng2C, AV82HMHSal2, AV83HMHSal2C, AV36CroHsExtras, AV37CroHsExtrasC, AV34CroCCId, AV35CroCCIdC, AV20SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV19sdtCalculoHoras, A1511HMReqSupN, AV89lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV148MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV147MarDFH, A1523HMReqSupCM, AV90lstErroresAvisos, AV135Sincro, AV65Hay, AV47FechaCierre);
					// The refresh result is written as JSON, and the method returns without
					// rendering HTML.
					AddString( context.getJSONResponse( )) ;
					return  ;
				}
				else
				{
					// Ordinary page requests are validated with false instead of true, unlike the
					// Ajax branches.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// JavaScript output is re-enabled here only if it was on before and this is an SPA
				// request, undoing the earlier disable.
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
			// Runs on every request, whether or not parameters were parsed above.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Entry point for the page: one-time setup, routing, rendering through the master page,
		/// and cleanup at the end.
		/// </summary>
		public override void webExecute( )
		{
			// createObjects and initialize run only while initialized is 0, so repeated calls on
			// the same instance skip them.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			// Ajax call-mode requests have already written their reply inside INITWEB, so the
			// master page is not rendered for them.
			if ( ! isAjaxCallMode( ) )
			{
				/* Output Masterpage. */
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// Registers this page as the master page's data area before the master page
				// executes.
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After rendering, an Ajax request with no error ends with either the JSON
				// response or, when a redirect is pending, headers, the redirect to wjLoc and the
				// queued Ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// cleanup runs on every path that reaches here, including after an Ajax call-mode
			// reply.
			cleanup();
		}

		/// <summary>
		/// Returns 1 when in Ajax call mode and 0 otherwise; START542 runs only for 0 with
		/// GxWebError still 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA542( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START542( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true) ;
		}

		/// <summary>
		/// For SPA requests, output is switched on only around the title and the late script and
		/// header block, so the rest of the head is suppressed.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			if (context.isSpaRequest( ))
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if (context.isSpaRequest( ))
			{
				disableOutput();
			}
			// A BASE tag is written only when sDynURL is not empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are added unless nGXWrapped is 1.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			// json2.js is added only for browser type 1 or 5 reporting version "7.0"; the other
			// scripts are always added.
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			// Each script URL gets a query string, here the build number from GetBuildNumber.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202511131644492", false, true);
			if (context.isSpaRequest( ))
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if (context.isSpaRequest( ))
			{
				disableOutput();
			}
			// These data attributes are written into the body tag below.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			this.bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When nGXWrapped is 0 the body starts fully transparent.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is added only when Form.Background is not blank after
			// right-trimming.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				this.bodyStyle = this.bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+this.bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The key for encrypting the form action comes from the decrypted GX_SESSION_ID
			// cookie, so the action URL is tied to that session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			// The action parameters are the page name followed by the URL-encoded modo and the
			// formatted date, separated by a comma; a 6-character checksum is appended before
			// encryption.
			GXEncryptionTmp = "marcasdiasup.aspx"+UrlEncode(StringUtil.RTrim(AV120modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV125pMarFecha));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("marcasdiasup.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
			// Empty hidden fields for the event name, grid id and row id are written so the client
			// can fill them before posting.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled submit input with zero height is placed first in the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// toggleJsOutput is read again and JavaScript output is turned off for SPA requests,
			// leaving it off when this method returns.
			toggleJsOutput = isJsOutputEnabled( ) ;
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}
	}
}
