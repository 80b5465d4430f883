/*
 * Renders the closing part and the body of the license supervision page, and starts its request
 * cycle. RenderHtmlCloseForm first writes every hidden value the client needs through
 * SendCloseFormHiddens, then framework state, the closing form tag and scripts. RenderHtmlContent
 * wraps the body from WE3X2 in a styled div, but only outside Ajax call mode and when no web error
 * is set. WB3X0 opens the layout divs and hands off to wb_table1_6_3X2, and its completion routine
 * wb_table1_6_3X2e closes them, adds the message list and flushes grid 95 once wbEnd flags it.
 * WS3X2 runs START3X2 to reset the shared flags wbLoad, wbEnd and wbStart before EVT3X2 dispatches
 * events.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class planlicenciasupervisor : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Many values are written twice: as a plain hidden field and as a gxhash_ field holding
		/// GetSecureSignedToken of the same value. The token is built from the value formatted with
		/// a picture (ZZZ9 for four digits, ZZ9 for three, ZZZZ9.99 for amounts) rather than from
		/// the NToC text. If you change a field's length or picture, change its token line to
		/// match. Fields such as vFUNAID, vFLAGREFRESH and vRESPUESTA have no token and are sent as
		/// plain values only.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// Structured variables are sent in one of two ways. On an Ajax request they are
			// assigned as a response attribute; on a full page they become a hidden SDT field. The
			// same branch recurs for vSDTGLOBAL, vGRUPOSSUPERVISADOS, vSDTPLANLICENCIAGRID and
			// vSDTFUNIDFUNAL.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtplanlicenciagrid", AV17SDTPlanLicenciaGrid);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtplanlicenciagrid", AV17SDTPlanLicenciaGrid);
			}
			// For SDTs the token is computed over the whole object, not over a formatted string.
			GxWebStd.gx_hidden_field( context, "gxhash_Sdtplanlicenciagrid", GetSecureSignedToken( "", AV17SDTPlanLicenciaGrid, context));
			// NToC pads to the given length (8 here, no decimals) and LTrim removes the padding,
			// so a row count of 12 is sent as "12".
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_95", StringUtil.LTrim( StringUtil.NToC( nRC_GXsfl_95, 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vANIOHABILITADO", StringUtil.LTrim( StringUtil.NToC( AV25anioHabilitado, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( AV25anioHabilitado, "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vANIOCERRADO", StringUtil.LTrim( StringUtil.NToC( AV23anioCerrado, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOCERRADO", GetSecureSignedToken( "", context.localUtil.Format( AV23anioCerrado, "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( AV7FunAId, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vFLAGREFRESH", StringUtil.RTrim( AV97flagRefresh));
			GxWebStd.gx_hidden_field( context, "vRESPUESTA", StringUtil.RTrim( AV98respuesta));
			GxWebStd.gx_hidden_field( context, "vFUNIDGRID", StringUtil.LTrim( StringUtil.NToC( AV99FunIdGrid, 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vFUNALGRID", StringUtil.LTrim( StringUtil.NToC( AV100FunALGrid, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vPLICORRELGRID", StringUtil.LTrim( StringUtil.NToC( AV101PLiCorrelGrid, 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTLICIDFANT", StringUtil.RTrim( AV63TLicIdFAnt));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDFANT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicIdFAnt, "@!")), context));
			// A-prefixed values are the attributes of the record currently held in memory, sent as
			// plain values with no token.
			GxWebStd.gx_hidden_field( context, "TLICID", StringUtil.RTrim( A1300TLicId));
			GxWebStd.gx_hidden_field( context, "TLICTIPO", StringUtil.RTrim( A1310TLicTipo));
			GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( A81FunId, 9, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV16SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV16SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV16SdtGlobal, context));
			GxWebStd.gx_hidden_field( context, "FUNACTEGR", StringUtil.RTrim( A118FunActEgr));
			// Dates go out through DToC with format 0 and "/" as the separator.
			GxWebStd.gx_hidden_field( context, "FUNFECINGR", context.localUtil.DToC( A145FunFecIngr, 0, "/"));
			GxWebStd.gx_hidden_field( context, "FUNFECBAJA", context.localUtil.DToC( A151FunFecBaja, 0, "/"));
			GxWebStd.gx_hidden_field( context, "FUNAPENOM", StringUtil.RTrim( A84FunApeNom));
			GxWebStd.gx_hidden_field( context, "FUNAL", StringUtil.LTrim( StringUtil.NToC( A82FunAL, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CALFERDSC", StringUtil.RTrim( A101CalFerDsc));
			GxWebStd.gx_hidden_field( context, "DILID", StringUtil.LTrim( StringUtil.NToC( A149DiLId, 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "FUNFECRECO", context.localUtil.DToC( A147FunFecReco, 0, "/"));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGRUPOSSUPERVISADOS", AV43gruposSupervisados);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGRUPOSSUPERVISADOS", AV43gruposSupervisados);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vGRUPOSSUPERVISADOS", GetSecureSignedToken( "", AV43gruposSupervisados, context));
			// Length 5 with 2 decimals, so a daily hours value of 8.5 is written as "8.50".
			GxWebStd.gx_hidden_field( context, "FUNHRSDIAR", StringUtil.LTrim( StringUtil.NToC( A155FunHrsDiar, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "FUNMENJOR", StringUtil.RTrim( A122FunMenJor));
			GxWebStd.gx_hidden_field( context, "FUNDIASTRA", StringUtil.LTrim( StringUtil.NToC( A148FunDiasTra, 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vDIASM", StringUtil.LTrim( StringUtil.NToC( AV90diasM, 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASM", GetSecureSignedToken( "", context.localUtil.Format( AV90diasM, "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vDIASJ", StringUtil.LTrim( StringUtil.NToC( AV91diasJ, 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASJ", GetSecureSignedToken( "", context.localUtil.Format( AV91diasJ, "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNDIASTRA", StringUtil.LTrim( StringUtil.NToC( AV89FunDiasTra, 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( AV89FunDiasTra, "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV77FechaCierre, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV77FechaCierre, context));
			// These amounts use length 8 with 2 decimals, so 12.5 is written as "12.50". The token
			// uses the ZZZZ9.99 picture of the same value.
			GxWebStd.gx_hidden_field( context, "vGOZANTGEN", StringUtil.LTrim( StringUtil.NToC( AV79GozAntGen, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTGEN", GetSecureSignedToken( "", context.localUtil.Format( AV79GozAntGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vGOZANTGOZ", StringUtil.LTrim( StringUtil.NToC( AV80GozAntGoz, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTGOZ", GetSecureSignedToken( "", context.localUtil.Format( AV80GozAntGoz, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vGOZANTNOG", StringUtil.LTrim( StringUtil.NToC( AV81GozAntNog, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTNOG", GetSecureSignedToken( "", context.localUtil.Format( AV81GozAntNog, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vLIQANTGEN", StringUtil.LTrim( StringUtil.NToC( AV82LiqAntGen, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTGEN", GetSecureSignedToken( "", context.localUtil.Format( AV82LiqAntGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vLIQANTLIQ", StringUtil.LTrim( StringUtil.NToC( AV83LiqAntLiq, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTLIQ", GetSecureSignedToken( "", context.localUtil.Format( AV83LiqAntLiq, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vLIQANTNOL", StringUtil.LTrim( StringUtil.NToC( AV84LiqAntNol, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTNOL", GetSecureSignedToken( "", context.localUtil.Format( AV84LiqAntNol, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vGOZCORGEN", StringUtil.LTrim( StringUtil.NToC( AV85GozCorGen, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZCORGEN", GetSecureSignedToken( "", context.localUtil.Format( AV85GozCorGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vLIQCORGEN", StringUtil.LTrim( StringUtil.NToC( AV86LiqCorGen, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQCORGEN", GetSecureSignedToken( "", context.localUtil.Format( AV86LiqCorGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vDIASTRAANT", StringUtil.LTrim( StringUtil.NToC( AV87DiasTraAnt, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASTRAANT", GetSecureSignedToken( "", context.localUtil.Format( AV87DiasTraAnt, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vDIASTRACOR", StringUtil.LTrim( StringUtil.NToC( AV88DiasTraCor, 8, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASTRACOR", GetSecureSignedToken( "", context.localUtil.Format( AV88DiasTraCor, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vREDONDEOMODO", StringUtil.LTrim( StringUtil.NToC( AV92RedondeoModo, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( AV92RedondeoModo, "ZZZ9"), context));
			// AV17SDTPlanLicenciaGrid was already sent as Sdtplanlicenciagrid above; it is sent
			// again here under the variable name, with its own token.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPLANLICENCIAGRID", AV17SDTPlanLicenciaGrid);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPLANLICENCIAGRID", AV17SDTPlanLicenciaGrid);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANLICENCIAGRID", GetSecureSignedToken( "", AV17SDTPlanLicenciaGrid, context));
			GxWebStd.gx_hidden_field( context, "vTLICTIPO", StringUtil.RTrim( AV18TLicTipo));
			// An empty picture means the token covers the right-trimmed text as it stands.
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18TLicTipo, "")), context));
			GxWebStd.gx_hidden_field( context, "PLIFECINIC", context.localUtil.DToC( A1302PLiFecInic, 0, "/"));
			GxWebStd.gx_hidden_field( context, "PLIESTADO", StringUtil.RTrim( A1305PLiEstado));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFUNIDFUNAL", AV104SDTFunIdFunAL);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFUNIDFUNAL", AV104SDTFunIdFunAL);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTFUNIDFUNAL", GetSecureSignedToken( "", AV104SDTFunIdFunAL, context));
			GxWebStd.gx_hidden_field( context, "PLIDIAS", StringUtil.LTrim( StringUtil.NToC( A1301PLiDias, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TLICPERMSU", StringUtil.RTrim( A1315TLicPermSu));
			GxWebStd.gx_hidden_field( context, "PLIANIOGOZ", StringUtil.LTrim( StringUtil.NToC( A1344PLiAnioGoz, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TLICREQACE", StringUtil.RTrim( A1313TLicReqAce));
			GxWebStd.gx_hidden_field( context, "PLIACEPTAD", StringUtil.RTrim( A1306PLiAceptad));
			GxWebStd.gx_hidden_field( context, "PLIFECFIN", context.localUtil.DToC( A1303PLiFecFin, 0, "/"));
			GxWebStd.gx_hidden_field( context, "PLICANTDIA", StringUtil.LTrim( StringUtil.NToC( A1345PLiCantDia, 4, 0, ",", "")));
			// DiasAnt is wider than the other amounts: length 12 with 2 decimals, and picture
			// ZZZZZZZZ9.99 for its token.
			GxWebStd.gx_hidden_field( context, "vDIASANT", StringUtil.LTrim( StringUtil.NToC( AV32DiasAnt, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASANT", GetSecureSignedToken( "", context.localUtil.Format( AV32DiasAnt, "ZZZZZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "TLICCANTMA", StringUtil.LTrim( StringUtil.NToC( A1312TLicCantMa, 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vCANTDIAS", StringUtil.LTrim( StringUtil.NToC( AV28cantDias, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( AV28cantDias, "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "PLICORREL", StringUtil.LTrim( StringUtil.NToC( A1299PLiCorrel, 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TLICDES", StringUtil.RTrim( A1309TLicDes));
			GxWebStd.gx_hidden_field( context, "TLICABREVI", StringUtil.RTrim( A1317TLicAbrevi));
			GxWebStd.gx_hidden_field( context, "PLIFECREIN", context.localUtil.DToC( A1304PLiFecRein, 0, "/"));
			GxWebStd.gx_hidden_field( context, "PLIOBSFUN", StringUtil.RTrim( A1307PLiObsFun));
			GxWebStd.gx_hidden_field( context, "PLIOBSSUPE", StringUtil.RTrim( A1308PLiObsSupe));
			// TToC writes a date-time with 10 date characters and 8 time characters, using "/" and
			// ":" as separators.
			GxWebStd.gx_hidden_field( context, "PLIFECMODI", context.localUtil.TToC( A1342PLiFecModi, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "vTLICIDLICANUAL", StringUtil.RTrim( AV75TLicIdLicAnual));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDLICANUAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75TLicIdLicAnual, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vTLICID", StringUtil.RTrim( AV69TLicId));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69TLicId, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vTLICDES", StringUtil.RTrim( AV70TLicDes));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70TLicDes, "")), context));
			GxWebStd.gx_hidden_field( context, "vTLICPERMSUPER", StringUtil.RTrim( AV71TLicPermSuper));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMSUPER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71TLicPermSuper, "")), context));
			// Boolean attributes use their own hidden-field writer rather than a string
			// conversion.
			GxWebStd.gx_boolean_hidden_field( context, "TLICCANTDI", A1343TLicCantDi);
			// This paging state for the grid, the first-record offset and the EOF flag, is written
			// last so the next request can resume from the same page.
			GxWebStd.gx_hidden_field( context, "GRIDPLANLICENCIA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRIDPLANLICENCIA_nFirstRecordOnPage, 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRIDPLANLICENCIA_nEOF", StringUtil.LTrim( StringUtil.NToC( GRIDPLANLICENCIA_nEOF, 1, 0, ",", "")));
		}

		/// <summary>
		/// Page-specific hidden fields come first, then focus, encryption key, security token,
		/// components, commands and state. On SPA requests output is switched off only around the
		/// closing form tag, so that tag is dropped while the scripts that follow are still
		/// written.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens();
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// Set to 1 in Ajax call mode. The body div is written only when this is 0 and
			// GxWebError is 0.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// If Form.Class is blank after RTrim, "form-horizontal Form" is used instead, and
				// "-fx" is appended either way. With an empty class the result is "gx-ct-body
				// form-horizontal Form-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE3X2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// All event handling is delegated to EVT3X2, the same routine WS3X2 calls after
			// START3X2.
			EVT3X2 ();
		}

		public override bool HasEnterEvent( )
		{
			// Returns false, so the page declares no Enter event.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			return formatLink("planlicenciasupervisor.aspx")  ;
		}

		public override String GetPgmname( )
		{
			return "PlanLicenciaSupervisor" ;
		}

		public override String GetPgmdesc( )
		{
			return "Supervisar licencias" ;
		}

		/// <summary>
		/// Ajax requests suppress direct output for the whole layout pass. On the first pass
		/// (wbLoad false) it writes headers and the opening form tag, but only when nGXWrapped is
		/// 1. It then opens four divs: section, main table, row and column. Once wbLoad is true,
		/// the table routine is called with false instead of true.
		/// </summary>
		protected void WB3X0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
				GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
				wb_table1_6_3X2( true) ;
			}
			else
			{
				wb_table1_6_3X2( false) ;
			}
		}

		/// <summary>
		/// With wbgen true, it first closes the column and row opened in WB3X0. It then adds a
		/// full-width row holding the ErrorViewer message list, and finally closes the main table
		/// and section divs. That makes six div closes in total, matching the four opens in WB3X0
		/// plus the two opened here.
		/// </summary>
		protected void wb_table1_6_3X2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
				ClassString = "ErrorViewer";
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
			}
			// wbEnd equal to 95 marks that grid 95 still has to be flushed. It is reset to 0 first
			// so the flush runs once, and only in full Ajax mode.
			if ( wbEnd == 95 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					// A wrapped grid only needs its table and div tags closed. Otherwise it gets
					// its paging properties, a container div and a grid assignment in the Ajax
					// response.
					if ( GridplanlicenciaContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						GridplanlicenciaContainer.AddObjectProperty("GRIDPLANLICENCIA_nEOF", GRIDPLANLICENCIA_nEOF);
						GridplanlicenciaContainer.AddObjectProperty("GRIDPLANLICENCIA_nFirstRecordOnPage", GRIDPLANLICENCIA_nFirstRecordOnPage);
						// Copies the current row index of grid 95 into AV108GXV1.
						AV108GXV1 = nGXsfl_95_idx;
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GridplanlicenciaContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Gridplanlicencia", GridplanlicenciaContainer);
						// The JavaScript source of the container is written only for plain
						// full-page requests.
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GridplanlicenciaContainerData", GridplanlicenciaContainer.ToJavascriptSource());
						}
						// Ajax and SPA requests get the grid values through gx_hidden_field. A
						// full page writes a raw input tag instead, with the value enclosed in
						// single quotes.
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GridplanlicenciaContainerDataV", GridplanlicenciaContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridplanlicenciaContainerDataV"+"\" value='"+GridplanlicenciaContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Setting wbLoad marks the layout as emitted, so a later WB3X0 call takes the branch
			// that calls wb_table1_6_3X2 with false.
			wbLoad = true;
		}

		/// <summary>
		/// Clears the layout flags, so each request lays out the page from scratch.
		/// </summary>
		protected void START3X2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Meta items are added only for non-SPA requests, and the generator item only when
			// ExposeMetadata is true.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
				}
				Form.Meta.addItem("description", "Supervisar licencias", 0) ;
			}
			// Clears the redirect location, the user-return flag and the handled flag left by an
			// earlier request before STRUP3X0 runs.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
			}
			// wbErr is cleared just before STRUP3X0 so that errors it raises are not mixed with
			// earlier ones.
			wbErr = false;
			STRUP3X0( ) ;
		}

		protected void WS3X2( )
		{
			// START3X2 must come before EVT3X2 so that events run against reset flags and a fresh
			// STRUP3X0 setup.
			START3X2( ) ;
			EVT3X2( ) ;
		}
	}
}
