/*
 * Serves one web page built on a GeneXus data area that owns a grid named Grdmarcas and a checkbox
 * control. webExecute creates controls once, then INITWEB reads and decrypts the first request
 * parameter and dispatches on it: a dynamic call, an Ajax event, a request for a new grid row, a
 * grid refresh, or a plain page request. Ajax branches read their values from the request and hand
 * them to the grid helpers. Plain requests are rendered through the "appmasterpage" master page,
 * followed by a JSON reply or a redirect. GxWebError is shared across these steps: once set to 1,
 * the later output steps are skipped.
 */
using System;
using System.Data.SqlTypes;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using System.Web;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class marcasunfun : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears isStatic and then runs the same full request pipeline that webExecute runs for any
      /// incoming request.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the checkbox control chkavReqsup. webExecute calls this only while initialized is
      /// 0, and always before initialize, so the control exists before any parameter handling
      /// touches it.
      /// </summary>
      protected override void createObjects( )
      {
         chkavReqsup = new GeneXus.WebControls.GXCheckbox();
      }

      /// <summary>
      /// Reads the request and decides which of the Ajax branches runs, if any. Each branch that
      /// returns early leaves the rest of the page pipeline to webExecute, which checks the Ajax
      /// mode and GxWebError.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only when nGotPars is 0. Otherwise the whole dispatch is skipped
         // and only the local-storage check at the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pFunId");
            // Keeps the raw first parameter before decryption so the plain-request branch can put
            // it back unchanged after the Ajax markers have been tested.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JavaScript output was on, because a SPA request turns it off here
            // and only the matching re-enable near the end of this block turns it back on.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A "dyncall" request switches to Ajax call mode, validates, and passes the next
            // positional parameter to dyncall. It returns before the JavaScript-output restore, so
            // output stays as set for a SPA request.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed validation marks the request with GxWebError 1 and stops. webExecute
                  // then skips the JSON reply, because it only writes one when GxWebError is 0.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            // Both event markers validate the call and then re-read "pFunId", replacing the marker
            // string with the real parameter. Only "gxajaxEvt" also switches to Ajax event mode;
            // "gxfullajaxEvt" leaves the mode as it is. Both fall through to the JavaScript-output
            // restore.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pFunId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pFunId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdmarcas") == 0 )
            {
               // New-row request: the row count and index are read by name, then nine control
               // properties are read by position with GetNextPar. Their order must match the order
               // the client sent them in, or each value lands on the wrong control.
               nRC_GXsfl_58 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_58"), "."));
               nGXsfl_58_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_58_idx"), "."));
               sGXsfl_58_idx = GetPar( "sGXsfl_58_idx");
               // Each positional value is parsed with NumberUtil.Val and cast to int, then echoed
               // to the client as a trimmed string of up to 5 digits. For example, "0" becomes 0
               // and is sent back as "0", hiding the control. The last AssignProp argument is the
               // negation of bGXsfl_58_Refreshing.
               edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnmodificarcrono_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtneliminarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavLsterroresavisos_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavLsterroresavisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Visible), 5, 0), !bGXsfl_58_Refreshing);
               // Unlike the eight Visible flags above, this value drives the Enabled property of
               // edtavMarobs2.
               edtavMarobs2_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
               // The call mode is set and validity checked only after all parameters are read. On
               // failure nothing is built and GxWebError is 1.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Builds the requested grid row from the values just read and ends the request,
               // without the JavaScript-output restore.
               gxnrGrdmarcas_newrow ();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdmarcas") == 0 )
            {
               // Grid-refresh request: most values are read by name, but the nine control
               // properties and the four hidden structured values are read with GetNextPar. The
               // order of those GetNextPar calls among the named reads must stay as it is.
               AV103Modo = GetPar( "Modo");
               AV56FecDesde = context.localUtil.ParseDateParm( GetPar( "FecDesde"));
               AV58FecHasta = context.localUtil.ParseDateParm( GetPar( "FecHasta"));
               AV120Ultliq = context.localUtil.ParseDateParm( GetPar( "Ultliq"));
               // "FunId" is read twice, into AV62FunId here and into A81FunId below. "GHId",
               // "GHDesc", "MarFecha", the four Mar hour values, "MarOmision", "MarDFH" and "HMId"
               // are likewise each read into two fields from the same request value.
               AV62FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AV54EsSupervisorDelTurno = GetPar( "EsSupervisorDelTurno");
               AV61FunApeNom = GetPar( "FunApeNom");
               AV131FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
               AV111Proceso = GetPar( "Proceso");
               AV113respuesta = GetPar( "respuesta");
               AV89MarFechaPant = context.localUtil.ParseDateParm( GetPar( "MarFechaPant"));
               AV101MarNroJornadaPant = (short)(NumberUtil.Val( GetPar( "MarNroJornadaPant"), "."));
               AV53EsSupervisor = GetPar( "EsSupervisor");
               AV148ReqSup = GetPar( "ReqSup");
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               A84FunApeNom = GetPar( "FunApeNom");
               A395GHId = GetPar( "GHId");
               // Each n-prefixed companion flag is cleared right after its paired A field is
               // assigned from the request. The same pattern repeats for every flagged field in
               // this branch.
               n395GHId = false;
               A396GHDesc = GetPar( "GHDesc");
               A1290SupFunId = (int)(NumberUtil.Val( GetPar( "SupFunId"), "."));
               A1292SupA = GetPar( "SupA");
               AV64GHId = GetPar( "GHId");
               edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnmodificarcrono_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavBtneliminarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavLsterroresavisos_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavLsterroresavisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Visible), 5, 0), !bGXsfl_58_Refreshing);
               edtavMarobs2_Enabled = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
               AV51error = GetPar( "error");
               AV125xConceptos = (short)(NumberUtil.Val( GetPar( "xConceptos"), "."));
               AV59FecHastaAux = context.localUtil.ParseDateParm( GetPar( "FecHastaAux"));
               AV82JornadaMultiple = (short)(NumberUtil.Val( GetPar( "JornadaMultiple"), "."));
               // Fills AV138SDTCronogramaVacio from the next positional parameter.
               // AV32SDTCronograma, AV31sdtCalculoHoras and AV33SdtGlobal are filled the same way
               // further down, each consuming one more positional value.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV138SDTCronogramaVacio);
               A780MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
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
               n1525MarOmision = false;
               A1524MarDFH = (short)(NumberUtil.Val( GetPar( "MarDFH"), "."));
               n1524MarDFH = false;
               // "par" is turned into a boolean with StringUtil.StrToBool. The HMReqSup fields
               // below are parsed the same way, while the hour and concept values go through
               // NumberUtil.Val with "." as the decimal separator.
               AV104par = StringUtil.StrToBool( GetPar( "par"));
               AV88MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
               AV20MarHIng1 = NumberUtil.Val( GetPar( "MarHIng1"), ".");
               AV133MarHIng1Importado = NumberUtil.Val( GetPar( "MarHIng1Importado"), ".");
               AV21MarHIng2 = NumberUtil.Val( GetPar( "MarHIng2"), ".");
               AV134MarHIng2Importado = NumberUtil.Val( GetPar( "MarHIng2Importado"), ".");
               AV22MarHSal1 = NumberUtil.Val( GetPar( "MarHSal1"), ".");
               AV135MarHSal1Importado = NumberUtil.Val( GetPar( "MarHSal1Importado"), ".");
               AV23MarHSal2 = NumberUtil.Val( GetPar( "MarHSal2"), ".");
               AV136MarHSal2Importado = NumberUtil.Val( GetPar( "MarHSal2Importado"), ".");
               AV17HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
               AV80HMIdC = (short)(NumberUtil.Val( GetPar( "HMIdC"), "."));
               AV13HMHIng1 = NumberUtil.Val( GetPar( "HMHIng1"), ".");
               AV72HMHIng1C = NumberUtil.Val( GetPar( "HMHIng1C"), ".");
               AV15HMHSal1 = NumberUtil.Val( GetPar( "HMHSal1"), ".");
               AV76HMHSal1C = NumberUtil.Val( GetPar( "HMHSal1C"), ".");
               AV14HMHIng2 = NumberUtil.Val( GetPar( "HMHIng2"), ".");
               AV74HMHIng2C = NumberUtil.Val( GetPar( "HMHIng2C"), ".");
               AV16HMHSal2 = NumberUtil.Val( GetPar( "HMHSal2"), ".");
               AV78HMHSal2C = NumberUtil.Val( GetPar( "HMHSal2C"), ".");
               AV6CroHsExtras = NumberUtil.Val( GetPar( "CroHsExtras"), ".");
               AV47CroHsExtrasC = NumberUtil.Val( GetPar( "CroHsExtrasC"), ".");
               AV45CroCCId = GetPar( "CroCCId");
               AV46CroCCIdC = GetPar( "CroCCIdC");
               ajax_req_read_hidden_sdt(GetNextPar( ), AV32SDTCronograma);
               AV139GHIdAux = GetPar( "GHIdAux");
               AV99MarNroJornada = (short)(NumberUtil.Val( GetPar( "MarNroJornada"), "."));
               A385HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
               A629HMFormula = (short)(NumberUtil.Val( GetPar( "HMFormula"), "."));
               A642HMConHNor = (short)(NumberUtil.Val( GetPar( "HMConHNor"), "."));
               n642HMConHNor = false;
               ajax_req_read_hidden_sdt(GetNextPar( ), AV31sdtCalculoHoras);
               A1511HMReqSupN = StringUtil.StrToBool( GetPar( "HMReqSupN"));
               n1511HMReqSupN = false;
               AV83lstConceptos = GetPar( "lstConceptos");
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
               AV147MarOmision = (short)(NumberUtil.Val( GetPar( "MarOmision"), "."));
               A1522HMReqSupCO = StringUtil.StrToBool( GetPar( "HMReqSupCO"));
               n1522HMReqSupCO = false;
               A1508HMConDFH = (short)(NumberUtil.Val( GetPar( "HMConDFH"), "."));
               n1508HMConDFH = false;
               AV146MarDFH = (short)(NumberUtil.Val( GetPar( "MarDFH"), "."));
               A1523HMReqSupCM = StringUtil.StrToBool( GetPar( "HMReqSupCM"));
               n1523HMReqSupCM = false;
               AV84lstErroresAvisos = GetPar( "lstErroresAvisos");
               AV118Sincro = GetPar( "Sincro");
               AV67Hay = GetPar( "Hay");
               AV57FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
               ajax_req_read_hidden_sdt(GetNextPar( ), AV33SdtGlobal);
               AV63GHDesc = GetPar( "GHDesc");
               // As in the new-row branch, validation comes after every value has been read. A
               // failure returns before the refresh runs or any JSON is written.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Passes every value read above, in this fixed order, to gxgrGrdmarcas_refresh. The
               // JSON held by the context is then appended to the response, which ends the
               // request.
               gxgrGrdmarcas_refresh( AV103Modo, AV56FecDesde, AV58FecHasta, AV120Ultliq, AV62FunId, AV54EsSupervisorDelTurno, AV61FunApeNom, AV131FunAId, AV111Proceso, AV113respuesta, AV89MarFechaPant, AV101MarNroJornadaPant, AV53EsSupervisor, AV148ReqSup, A81FunId, A84FunApeNom, A395GHId, A396GHDesc, A1290SupFunId, A1292SupA, AV64GHId, AV51error, AV125xConceptos, AV59FecHastaAux, AV82JornadaMultiple, AV138SDTCronogramaVacio, A780MarFecha, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV104par, AV88MarFecha, AV20MarHIng1, AV133MarHIng1Importado, AV21MarHIng2, AV134MarHIng2Importado, AV22MarHSal1, AV135MarHSal1Importado, AV23MarHSal2, AV136MarHSal2Importado, AV17HMId, AV80HMIdC, AV13HMHIng1, AV72HMHIng1C, AV15HMHSal1, AV76HMHSal1C, AV14HMHIng2, AV74HMHIng2C, AV16HMHSal2, AV78HMHSal2C, AV6CroHsExtras, AV47CroHsExtrasC, AV45CroCCId, AV46CroCCIdC, AV32SDTCronograma, AV139GHIdAux, AV99MarNroJornada, A385HMId, A629HMFormula, A642HMConHNor, AV31sdtCalculoHoras, A1511HMReqSupN, AV83lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV147MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV146MarDFH, A1523HMReqSupCM, AV84lstErroresAvisos, AV118Sincro, AV67Hay, AV57FechaCierre, AV33SdtGlobal, AV63GHDesc) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // Plain request: validated with false instead of true. On success the raw,
               // undecrypted first parameter is restored so later page code sees it as sent.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Re-enables JavaScript output only if it was on before and this is a SPA request,
            // undoing the disable made at the start of this block.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Runs for every request that reaches this point, including those where nGotPars was not
         // 0: the current URL is pushed when the client lacks local storage.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Entry point for each request. One-time setup runs first, then INITWEB, then page rendering
      /// only when INITWEB did not switch to Ajax call mode. cleanup runs at the end on every path.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with a new GxContext built
            // from this context's handle, data stores and HTTP context. setDataArea(this, false)
            // makes it render this data area inside itself.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error gets either the
            // collected JSON response or, when a redirect is pending, headers and a redirect to
            // context.wjLoc.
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
                  // On the redirect path output is turned off before the headers are rendered, so
                  // only the redirect and the dispatched Ajax commands reach the client.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path through this method, including after GxWebError is set or an Ajax
         // branch returns early.
         cleanup();
      }

      /// <summary>
      /// PA4J2 always runs. START4J2 runs only outside Ajax call mode and only while GxWebError is
      /// 0. The returned value is 1 for Ajax call mode and 0 otherwise, so a caller can tell
      /// whether page start-up ran.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4J2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4J2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML head section from the form's meta and meta-equiv collections through
         // GxWebStd.gx_html_headers. The redirect path in webExecute also calls this before
         // redirecting.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

   }

}
