/*
 * Builds the closing part of the "Marcas Supervisadas por Día" web page and drives its render and
 * event entry points. RenderHtmlCloseForm first calls SendCloseFormHiddens, which calls
 * send_integrity_footer_hashes and then writes page variables, record attributes, grid paging
 * state and control visibility flags as hidden fields. After that it writes the framework tokens,
 * closes the form and adds scripts. WB540 and wb_table1_6_542e write the body in two passes and
 * share wbLoad and wbEnd. WS542 runs START542 before EVT542 so per-request flags are reset before
 * events are dispatched.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes a "gxhash_" hidden field for each listed page variable. Each holds a signed token
      /// built from the value's formatted text, so the text used here has to match the format used
      /// for the same variable elsewhere. Numbers go through localUtil.Format with masks such as
      /// "9" or "ZZZ9", and strings are right-trimmed. At the end it sets GXKey by decrypting the
      /// GX_SESSION_ID cookie with the server key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The mask "9" formats a single digit, which matches the one-digit NToC text that
         // SendCloseFormHiddens writes for this variable.
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87JornadaMultiple), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV70hayOrden, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146xConceptos), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTMARCASDIAFILTROS", GetSecureSignedToken( "", AV23SDTMarcasDiaFiltros, context));
         // The "@!" mask is applied before trimming, so the token covers the masked, right-trimmed
         // text rather than the raw string.
         GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV58GHId, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV141TraId), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42error, "")), context));
         // Structured values such as this one are passed to GetSecureSignedToken as objects
         // instead of formatted strings.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV22SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7funaid), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV121par, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV93MarFecha, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV20SDTCronograma, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV19sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV148MarOmision), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarDFH), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV65Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV47FechaCierre, context));
         // GXKey is the key GetSelfLink uses to encrypt its query string. Here it is refreshed
         // from the session cookie on every close of the form.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Emits every hidden value the page needs on its next post. Variables prefixed with "v" are
      /// paired with a "gxhash_" token, while record attributes, "Ant" values and visibility flags
      /// are written without one. Numbers are written with NToC and then left-trimmed to drop
      /// padding. Dates use DToC with "/" separators, and strings are right-trimmed.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Running this first writes the full set of hash fields before the individual value/hash
         // pairs below.
         send_integrity_footer_hashes( ) ;
         // Row count of grid 32, written as up to 8 digits with no decimals.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_32", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_32), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87JornadaMultiple), "9"), context));
         // Boolean variables use gx_boolean_hidden_field instead of numeric formatting.
         GxWebStd.gx_boolean_hidden_field( context, "vHAYORDEN", AV70hayOrden);
         GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV70hayOrden, context));
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV146xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146xConceptos), "ZZZ9"), context));
         // Structured values are handed to the Ajax context in both branches. On an Ajax request
         // they are assigned as response attributes; otherwise they are written as hidden
         // structured data in the page.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTMARCASDIAFILTROS", AV23SDTMarcasDiaFiltros);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTMARCASDIAFILTROS", AV23SDTMarcasDiaFiltros);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTMARCASDIAFILTROS", GetSecureSignedToken( "", AV23SDTMarcasDiaFiltros, context));
         GxWebStd.gx_hidden_field( context, "vGHID", StringUtil.RTrim( AV58GHId));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV58GHId, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV141TraId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV141TraId), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.RTrim( AV42error));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42error, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV22SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV22SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV22SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7funaid), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7funaid), "ZZZ9"), context));
         // Current record attributes, all prefixed with "A", are carried as plain hidden fields.
         // Times such as MARHING1 are written with 5 positions and 2 decimals, and the day/jornada
         // flags are written as single digits.
         GxWebStd.gx_hidden_field( context, "MARFECHA", context.localUtil.DToC( A780MarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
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
         GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV121par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV121par, context));
         GxWebStd.gx_hidden_field( context, "vMARFECHA", context.localUtil.DToC( AV93MarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV93MarFecha, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV20SDTCronograma);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV20SDTCronograma);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV20SDTCronograma, context));
         // HM attributes follow, each concept number paired with a boolean "ReqSup" flag.
         GxWebStd.gx_hidden_field( context, "HMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A385HMId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMFORMULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A629HMFormula), 3, 0, ",", "")));
         // This structured value is sent through the Ajax context but gets no gxhash_ token here.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVECCONHORMARCAS", AV143VecConHorMarcas);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVECCONHORMARCAS", AV143VecConHorMarcas);
         }
         GxWebStd.gx_hidden_field( context, "HMCONHNOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A642HMConHNor), 4, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV19sdtCalculoHoras);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV19sdtCalculoHoras);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV19sdtCalculoHoras, context));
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
         // vMAROMISION and vMARDFH are written between the HM pairs, each followed by its own
         // hash, using the same "9" mask as send_integrity_footer_hashes.
         GxWebStd.gx_hidden_field( context, "vMAROMISION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV148MarOmision), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV148MarOmision), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPCO", A1522HMReqSupCO);
         GxWebStd.gx_hidden_field( context, "HMCONDFH", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1508HMConDFH), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARDFH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147MarDFH), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarDFH), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "HMREQSUPCM", A1523HMReqSupCM);
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV135Sincro));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV65Hay));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV65Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV47FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV47FechaCierre, context));
         // Earlier hour values are written with 5 positions and 2 decimals and no hash, like the
         // record attributes.
         GxWebStd.gx_hidden_field( context, "vMARHING1ANT", StringUtil.LTrim( StringUtil.NToC( AV96MarHIng1Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHSAL1ANT", StringUtil.LTrim( StringUtil.NToC( AV106MarHSal1Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHING2ANT", StringUtil.LTrim( StringUtil.NToC( AV101MarHIng2Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARHSAL2ANT", StringUtil.LTrim( StringUtil.NToC( AV111MarHSal2Ant, 5, 2, ",", "")));
         // vMODO and vPMARFECHA are the same two values that GetSelfLink encodes into the page's
         // own URL.
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV120modo));
         GxWebStd.gx_hidden_field( context, "vPMARFECHA", context.localUtil.DToC( AV125pMarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV5AudDescripcion));
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADAAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV116MarNroJornadaAux), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCANCELA", StringUtil.RTrim( AV33Cancela));
         // Paging state of the GRDMARCAS grid, meaning the first record shown and the end-of-data
         // flag. These are also added to the grid container in wb_table1_6_542e.
         GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ",", "")));
         // Visibility and enabled flags of controls, written with "." instead of "," as the
         // separator argument to NToC.
         GxWebStd.gx_hidden_field( context, "vBTNAGREGARJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNELIJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnelijornada_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vCROCCID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNMODIFICARMARCAS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNCOPIAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNPEGAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnpegar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vMAROBS2_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarobs2_Enabled), 5, 0, ".", "")));
      }

      /// <summary>
      /// Finishes the form. Hidden values come first, so they are placed inside the form before
      /// "&lt;/form&gt;" is written. Next come the focus control, the Ajax encryption key, the
      /// security token, component objects, server commands and state. Scripts are included last,
      /// after the form is closed.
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
         // On an SPA request, output is disabled around the closing tag so "</form>" is not
         // written into the partial response. Output is enabled again right after.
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

      /// <summary>
      /// Wraps the page body in a div only for a normal call with no web error. In Ajax call mode,
      /// or when GxWebError is set, nothing is written here.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class is "gx-ct-body " plus the form class and "-fx". When Form.Class is blank
            // after trimming, "form-horizontal Form" is used, which gives "gx-ct-body
            // form-horizontal Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+( StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "") == 0 ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE542 writes the content that goes between the opening and closing div.
            WE542( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Dispatches events directly through EVT542 without the resets that START542 does in WS542.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT542( ) ;
      }

      /// <summary>
      /// Always reports that the page has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Rebuilds the URL of this page with its two parameters, vMODO and vPMARFECHA, encrypted. It
      /// first refreshes GXKey from the session cookie. Then it builds the text "marcasdiasup.aspx"
      /// + encoded mode + "," + encoded date, adds a 6-character checksum of that text, and
      /// encrypts the result with GXKey as the query string.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // For example, a mode "X" gives "marcasdiasup.aspxX,<formatted date>" before the checksum
         // is added. The trailing spaces of the mode are removed first.
         GXEncryptionTmp = "marcasdiasup.aspx"+UrlEncode(StringUtil.RTrim(AV120modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV125pMarFecha));
         return formatLink("marcasdiasup.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
      }

      public override string GetPgmname( )
      {
         return "MarcasDiaSup" ;
      }

      public override string GetPgmdesc( )
      {
         return "Marcas Supervisadas por Día" ;
      }

      /// <summary>
      /// First part of body rendering. On an Ajax request output is turned off. wbLoad chooses
      /// between the full first pass and a call to wb_table1_6_542 with false.
      /// </summary>
      protected void WB540( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening form tag are written here only when the page is in wrapped
            // mode.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // Opens four nested divs (section, main table, row, column). wb_table1_6_542e closes
            // these, so the two methods must stay balanced.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table80", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_6_542( true) ;
         }
         else
         {
            // On a later pass (wbLoad already true) the table method is called with false.
            wb_table1_6_542( false) ;
         }
      }

      /// <summary>
      /// Closing counterpart of WB540 and wb_table1_6_542. When wbgen is true it closes two divs,
      /// adds a row holding the error message list, and then closes the remaining containers. It
      /// opens two divs and closes six, which balances the four opened in WB540.
      /// </summary>
      protected void wb_table1_6_542e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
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
         // wbEnd equal to 32 marks the end of grid 32 (GRDMARCAS). The value is reset to 0 so the
         // grid is finished only once.
         if ( wbEnd == 32 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid already has its table and div open, so only the closing tags are
               // written.
               if ( GrdmarcasContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // Otherwise the paging values are attached to the container, an empty
                  // placeholder div is written, and the grid is assigned to the Ajax response.
                  GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nEOF", GRDMARCAS_nEOF);
                  GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrdmarcasContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grdmarcas", GrdmarcasContainer);
                  // On a plain (non-Ajax, non-SPA) request the grid's JavaScript source is also
                  // written as GrdmarcasContainerData.
                  if ( ! (context.isAjaxRequest( ) || context.isSpaRequest( )) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdmarcasContainerData", GrdmarcasContainer.ToJavascriptSource());
                  }
                  // The grid values go out as GrdmarcasContainerDataV either way. On Ajax or SPA
                  // requests this uses gx_hidden_field; on a plain request a raw input tag is
                  // written with the value in single quotes.
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdmarcasContainerDataV", GrdmarcasContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdmarcasContainerDataV\" value='"+GrdmarcasContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Setting wbLoad means a later WB540 call skips the headers and divs.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and per-request context fields before events run. It then calls
      /// STRUP540.
      /// </summary>
      protected void START542( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Meta items are added only outside SPA requests. The generator entry is added only when
         // the context exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
                Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Marcas Supervisadas por Día", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
         }
         // wbErr is cleared before STRUP540 runs.
         wbErr = false;
         STRUP540( ) ;
      }

      /// <summary>
      /// Server entry point that resets state through START542 and then processes events through
      /// EVT542. The order matters because START542 clears wbLoad and wbEnd, which the rendering
      /// methods read.
      /// </summary>
      protected void WS542( )
      {
         START542( ) ;
         EVT542( ) ;
      }
   }
}
