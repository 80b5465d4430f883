/*
 * Builds the closing part and outer layout of the web page whose GetPgmdesc reads "Marcas por
 * funcionario". RenderHtmlCloseForm first writes many hidden fields through SendCloseFormHiddens,
 * most of them followed by a gxhash_ signed token. It then adds the session, security and state
 * pieces, closes the form and includes the scripts. RenderHtmlContent wraps WE4J2 output in a body
 * div. WB4J0 opens four layout divs before wb_table1_6_4J2, and wb_table1_6_4J2e closes them and
 * writes the Grdmarcas grid data when wbEnd is 58. WS4J2 resets state through START4J2 and then
 * dispatches events through EVT4J2.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web;
using GeneXus.Http.GXNetCoreUtil;
namespace GeneXus.Programs {
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes every page variable and attribute the client must post back as a hidden input.
      /// Variable fields whose value must come back unchanged are followed by a gxhash_ field from
      /// GetSecureSignedToken. That token is computed from the same value formatted with the same
      /// picture, so a picture change must be made on both lines of a pair.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // NToC takes value, length and decimals, and LTrim removes the leading padding. A count
         // of 12 with length 8 and no decimals is sent as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_58", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_58), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV103Modo));
         // Dates are written with DToC using "/" as separator. The token on the next line is
         // computed from the date value itself, not from this text.
         GxWebStd.gx_hidden_field( context, "vULTLIQ", context.localUtil.DToC( AV120Ultliq, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV120Ultliq, context));
         GxWebStd.gx_hidden_field( context, "vESSUPERVISORDELTURNO", StringUtil.RTrim( AV54EsSupervisorDelTurno));
         // String tokens are computed over RTrim of the formatted value, so trailing blanks in the
         // variable do not change the token.
         GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54EsSupervisorDelTurno, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV131FunAId), 4, 0, ",", "")));
         // The "ZZZ9" picture covers the same four digits as the length 4 used for the value
         // above, so values up to 9999 sign consistently.
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV131FunAId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPROCESO", StringUtil.RTrim( AV111Proceso));
         GxWebStd.gx_hidden_field( context, "gxhash_vPROCESO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111Proceso, "")), context));
         GxWebStd.gx_hidden_field( context, "vRESPUESTA", StringUtil.RTrim( AV113respuesta));
         GxWebStd.gx_hidden_field( context, "gxhash_vRESPUESTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113respuesta, "")), context));
         GxWebStd.gx_hidden_field( context, "vMARFECHAPANT", context.localUtil.DToC( AV89MarFechaPant, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAPANT", GetSecureSignedToken( "", AV89MarFechaPant, context));
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADAPANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101MarNroJornadaPant), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAPANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101MarNroJornadaPant), "9"), context));
         GxWebStd.gx_hidden_field( context, "vESSUPERVISOR", StringUtil.RTrim( AV53EsSupervisor));
         // Attributes with the A prefix, such as FunId and FunApeNom, are sent as plain hidden
         // fields with no gxhash_ token.
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNAPENOM", StringUtil.RTrim( A84FunApeNom));
         GxWebStd.gx_hidden_field( context, "GHID", StringUtil.RTrim( A395GHId));
         GxWebStd.gx_hidden_field( context, "GHDESC", StringUtil.RTrim( A396GHDesc));
         GxWebStd.gx_hidden_field( context, "SUPFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1290SupFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUPA", StringUtil.RTrim( A1292SupA));
         GxWebStd.gx_hidden_field( context, "vPFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110pFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPFECDESDE", context.localUtil.DToC( AV108pFecDesde, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vPFECHASTA", context.localUtil.DToC( AV109pFecHasta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.RTrim( AV51error));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51error, "")), context));
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV118Sincro));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV67Hay));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "vMAL", StringUtil.RTrim( AV85mal));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV57FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV57FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "vFECHASTAAUX", context.localUtil.DToC( AV59FecHastaAux, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHASTAAUX", GetSecureSignedToken( "", AV59FecHastaAux, context));
         GxWebStd.gx_hidden_field( context, "FUNACTEGR", StringUtil.RTrim( A118FunActEgr));
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV82JornadaMultiple), "9"), context));
         // Structured variables go through the ajax response object instead of gx_hidden_field. On
         // ajax requests they are assigned as response attributes, and otherwise as hidden SDT
         // fields. The token that follows is written in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV33SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV33SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV33SdtGlobal, context));
         // Hour values use length 5 with 2 decimals and pass "," as the decimal point, so 8.5 is
         // written as "8,50". The _Visible and _Enabled fields at the end pass "." instead.
         GxWebStd.gx_hidden_field( context, "vMARHING1ANT", StringUtil.LTrim( StringUtil.NToC( AV91MarHIng1Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1ANT", StringUtil.LTrim( StringUtil.NToC( AV95MarHSal1Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHING2ANT", StringUtil.LTrim( StringUtil.NToC( AV93MarHIng2Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2ANT", StringUtil.LTrim( StringUtil.NToC( AV97MarHSal2Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV46CroCCIdC));
         // The token for CroCCIdC formats it with the numeric picture "ZZZZZZZZZZZ9" and then
         // RTrims it, while the field itself carries only the RTrimmed value.
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46CroCCIdC, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADAAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV100MarNroJornadaAux), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCANCELA", StringUtil.RTrim( AV41Cancela));
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV125xConceptos), "ZZZ9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMAVACIO", AV138SDTCronogramaVacio);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMAVACIO", AV138SDTCronogramaVacio);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMAVACIO", GetSecureSignedToken( "", AV138SDTCronogramaVacio, context));
         // Attributes of the current mark row go out as plain values: the date, the shift number,
         // the four in and out hours, their Im counterparts and the observation, omission and DFH
         // flags.
         GxWebStd.gx_hidden_field( context, "MARFECHA", context.localUtil.DToC( A780MarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "MARNROJORN", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1107MarNroJorn), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHING1", StringUtil.LTrim( StringUtil.NToC( A781MarHIng1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL1", StringUtil.LTrim( StringUtil.NToC( A782MarHSal1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHING2", StringUtil.LTrim( StringUtil.NToC( A783MarHIng2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL2", StringUtil.LTrim( StringUtil.NToC( A784MarHSal2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MMARCAS", StringUtil.RTrim( A1120MMarcas));
         GxWebStd.gx_hidden_field( context, "MARHING1IM", StringUtil.LTrim( StringUtil.NToC( A1427MarHIng1Im, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHING2IM", StringUtil.LTrim( StringUtil.NToC( A1429MarHIng2Im, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL1IM", StringUtil.LTrim( StringUtil.NToC( A1428MarHSal1Im, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL2IM", StringUtil.LTrim( StringUtil.NToC( A1430MarHSal2Im, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MAROBS2", StringUtil.RTrim( A1431MarObs2));
         GxWebStd.gx_hidden_field( context, "MAROMISION", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1525MarOmision), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARDFH", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1524MarDFH), 1, 0, ",", "")));
         // Booleans use gx_boolean_hidden_field, and the signed token is computed from the boolean
         // value itself.
         GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV104par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV104par, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV32SDTCronograma);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV32SDTCronograma);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV32SDTCronograma, context));
         GxWebStd.gx_hidden_field( context, "vGHIDAUX", StringUtil.RTrim( AV139GHIdAux));
         // The token for GHIdAux is computed with the "@!" picture, so the token input is the
         // value as that picture formats it.
         GxWebStd.gx_hidden_field( context, "gxhash_vGHIDAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV139GHIdAux, "@!")), context));
         // HM attributes come in pairs: a numeric code written with length 4 and no decimals, then
         // a boolean ReqSup flag written as a boolean hidden field.
         GxWebStd.gx_hidden_field( context, "HMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A385HMId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMFORMULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A629HMFormula), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHNOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A642HMConHNor), 4, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV31sdtCalculoHoras);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV31sdtCalculoHoras);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV31sdtCalculoHoras, context));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPN", A1511HMReqSupN);
         GxWebStd.gx_hidden_field( context, "HMCONHEXTR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A644HMConHExtr), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPHE", A1514HMReqSupHE);
         GxWebStd.gx_hidden_field( context, "HMCONHNOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A646HMConHNoc), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPNO", A1513HMReqSupNo);
         GxWebStd.gx_hidden_field( context, "HMCONHENOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A648HMConHENoc), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPHN", A1515HMReqSupHN);
         GxWebStd.gx_hidden_field( context, "HMCONJORNA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A650HMConJorna), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPJO", A1512HMReqSupJo);
         GxWebStd.gx_hidden_field( context, "HMCONDIAFA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652HMConDiaFa), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPDF", A1516HMReqSupDF);
         GxWebStd.gx_hidden_field( context, "HMCONHSFAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A654HMConHsFal), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPHF", A1517HMReqSupHF);
         GxWebStd.gx_hidden_field( context, "HMCONCLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A656HMConCLT), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPCL", A1518HMReqSupCL);
         GxWebStd.gx_hidden_field( context, "HMCONMLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A658HMConMLT), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPHL", A1519HMReqSupHL);
         GxWebStd.gx_hidden_field( context, "HMCONDPT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319HMConDPT), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPDP", A1521HMReqSupDP);
         GxWebStd.gx_hidden_field( context, "HMCONHDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1320HMConHDE), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPHD", A1520HMReqSupHD);
         GxWebStd.gx_hidden_field( context, "HMCONOMISI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1507HMConOmisi), 4, 0, ",", "")));
         // MarOmision and MarDFH are sent twice. The A-prefixed attribute fields above carry no
         // token, while these V-prefixed variables carry a single-digit value signed with the "9"
         // picture.
         GxWebStd.gx_hidden_field( context, "vMAROMISION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147MarOmision), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarOmision), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPCO", A1522HMReqSupCO);
         GxWebStd.gx_hidden_field( context, "HMCONDFH", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1508HMConDFH), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARDFH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV146MarDFH), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146MarDFH), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPCM", A1523HMReqSupCM);
         // Control properties are sent last: visibility of the CroCCId field, the buttons and the
         // error list, and the enabled state of MarObs2. Each is written with length 5, no
         // decimals and "." as decimal point.
         GxWebStd.gx_hidden_field( context, "vCROCCID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNMODIFICARMARCAS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNCOPIAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNPEGAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnpegar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNMODIFICARCRONO_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNAGREGARJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNELIMINARJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminarjornada_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vLSTERRORESAVISOS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vMAROBS2_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarobs2_Enabled), 5, 0, ".", "")));
      }

      /// <summary>
      /// Runs in a fixed order: page hiddens, focus control, ajax encryption key, security token
      /// for sPrefix, component objects, server commands and state. All of these must be written
      /// before the closing form tag, and the scripts are included after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // On SPA requests output is disabled just around the closing tag, so "</form>" is not
         // written. It is written only on full page requests.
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
         // gxajaxcallmode is stored as 1 in ajax call mode and 0 otherwise, for the check below.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // The body wrapper and WE4J2 output are produced only on a non-ajax call with no pending
         // web error. Otherwise nothing is written here.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // A blank Form.Class, after RTrim, falls back to "form-horizontal Form", and "-fx" is
            // appended either way. Blank gives "gx-ct-body form-horizontal Form-fx", and "Main"
            // gives "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            WE4J2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is handed to EVT4J2, which WS4J2 also calls after START4J2.
         EVT4J2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always reports that the page handles the Enter event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The encryption key for the link is the GX_SESSION_ID cookie decrypted with the server
         // key, so the link is tied to the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The parameter text is "marcasunfun.aspx" followed by pFunId, pFecDesde, pFecHasta, Modo
         // and EsSupervisor, each URL-encoded and comma-separated. pFunId is left-trimmed to 9
         // digits, so 15 becomes "15", and the reading side depends on this order.
         GXEncryptionTmp = "marcasunfun.aspx" + UrlEncode(StringUtil.LTrimStr(AV110pFunId,9,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV108pFecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV109pFecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV103Modo)) + "," + UrlEncode(StringUtil.RTrim(AV53EsSupervisor)) ;
         // A six-character checksum of the parameter text is appended before encryption with the
         // session key. The result follows "?" after the formatted page link.
         return formatLink("marcasunfun.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         // The program name returned here is "MarcasUnFun", in mixed case, unlike the lowercase
         // class name.
         return "MarcasUnFun" ;
      }

      public override String GetPgmdesc( )
      {
         return "Marcas por funcionario" ;
      }

      /// <summary>
      /// Emits the page layout only on the first pass while wbLoad is false. Later passes call
      /// wb_table1_6_4J2 with false so that it generates nothing.
      /// </summary>
      protected void WB4J0( )
      {
         // On ajax requests output is disabled for the whole layout pass, and it is not re-enabled
         // within this method.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are written here only when nGXWrapped is 1.
            // Otherwise they are expected to be written elsewhere.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // Opens four nested divs: the section, the main table, a row and a full-width column.
            // Net, wb_table1_6_4J2e ends four divs, which match these.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_6_4J2( true) ;
         }
         else
         {
            wb_table1_6_4J2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// With wbgen true it closes two divs, then opens a row and column holding the ErrorViewer
      /// message list and closes them. It then closes two more divs, for a net of four closed.
      /// </summary>
      protected void wb_table1_6_4J2e( bool wbgen )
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
         // wbEnd equal to 58 is reset to 0 before the grid output, so a later pass does not emit
         // the grid a second time.
         if ( wbEnd == 58 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid only needs its open table and div closed. An unwrapped grid gets
               // an empty container div and its data is sent separately.
               if ( GrdmarcasContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GrdmarcasContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grdmarcas", GrdmarcasContainer);
                  // The full grid definition as JavaScript source is written only on plain page
                  // requests. Ajax and SPA requests skip it.
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdmarcasContainerData", GrdmarcasContainer.ToJavascriptSource());
                  }
                  // Grid values go through gx_hidden_field on ajax or SPA requests. Otherwise they
                  // are written as a raw hidden input, with the value inside single quotes.
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdmarcasContainerDataV", GrdmarcasContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdmarcasContainerDataV\" value='"+GrdmarcasContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Setting wbLoad to true makes later WB4J0 calls take the non-generating branch until
         // START4J2 resets it.
         wbLoad = true;
      }

      protected void START4J2( )
      {
         // Clears the load and start/end markers, so the next WB4J0 pass regenerates the layout
         // and the grid end check starts from 0.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Meta tags are added only on non-SPA requests. The generator tag is also added only when
         // the context exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Marcas por funcionario", 0) ;
         }
         // Clears the redirect location, the user-return flag and the handled flag left in the
         // context, so an earlier request's values do not carry over.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         // STRUP4J0 runs only after the load markers and wbErr have been reset.
         STRUP4J0( ) ;
      }

      protected void WS4J2( )
      {
         // The reset in START4J2 must run before EVT4J2 dispatches events, because event handling
         // relies on the cleared markers and context flags.
         START4J2( ) ;
         EVT4J2( ) ;
      }
   }
}
