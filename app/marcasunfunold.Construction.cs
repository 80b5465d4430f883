/*
 * Handles the request entry for a web page whose work is driven by a grid named Grdmarcas. INITWEB
 * reads the first request parameter under the name "pFunId" and decrypts it. If the result matches
 * one of several markers, it routes the request to a dynamic call, an ajax event, a new grid row
 * or a full grid refresh; any other value is handled as an ordinary page request. webExecute
 * creates the objects once, runs INITWEB, and then renders through a master page only when INITWEB
 * did not switch to ajax call mode. ExecuteStartEvent uses the same mode to decide whether
 * START0U2 runs. The branches share GxWebError, gxfirstwebparm and the grid's visibility fields.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using System.Web.UI;
   using GeneXus.WebControls;

   public partial class marcasunfunold : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Sets the page state for one request. Each failed ajax validation leaves GxWebError at 1
      /// and returns at once, and webExecute checks that flag before it writes any JSON.
      /// </summary>
      protected void INITWEB( )
      {
         // Runs before any parameter is read, so the visibility values parsed in the branches
         // below are applied on top of whatever this call sets.
         initialize_properties( ) ;
         // Request parameters are parsed only when nGotPars is zero. Otherwise control goes
         // straight to the local storage check at the end of the method.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept in gxfirstwebparm_bkp before decryption, so the
            // ordinary-request branch can restore the value exactly as it arrived.
            gxfirstwebparm = GetFirstPar( "pFunId");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // toggleJsOutput records whether JS output was on before SPA requests turn it off. The
            // block after the dispatch turns it back on only in that case.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Each marker is compared with StrCmp, which returns 0 on a match. For example, a
            // decrypted value of "dyncall" puts the page in ajax call mode, and webExecute then
            // skips the master page.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // Validation happens after the mode is set. On failure the method returns with
               // GxWebError = 1 before dyncall runs, so no response body is written.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Passes on the next positional parameter and returns early. Like the other early
               // returns, it skips the JS output re-enable step and the local storage step below.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // The event branch sets event mode rather than call mode, so after validation the
               // request still flows through webExecute and the master page.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Replaces the marker with the raw "pFunId" value. Unlike the first read, this
               // value is not passed through DecryptAjaxCall.
               gxfirstwebparm = GetFirstPar( "pFunId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // The full-event branch sets no mode and only validates, then re-reads "pFunId" the
               // same way as the event branch.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pFunId");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdmarcas") == 0 )
            {
               // The row count, the numeric row index and the string form of the index for grid 53
               // arrive as named parameters. Eight visibility values follow positionally, in this
               // fixed order: Croccid, Btnmodificarmarcas, Btncopiar, Btnpegar, Btnmodificarcrono,
               // Btnagregarjornada, Btneliminarjornada, Lsterroresavisos.
               nRC_GXsfl_53 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_53"), "."));
               nGXsfl_53_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_53_idx"), "."));
               sGXsfl_53_idx = GetPar( "sGXsfl_53_idx");
               // NumberUtil.Val parses with "." as the decimal separator, and the int cast
               // truncates. AssignProp then pushes the value formatted by LTrimStr with 5 digits
               // and 0 decimals, so "1" goes out as "1" and "0" as "0". The last argument is the
               // negation of bGXsfl_53_Refreshing.
               edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnmodificarcrono_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtneliminarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavLsterroresavisos_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavLsterroresavisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Visible), 5, 0), !bGXsfl_53_Refreshing);
               // This branch validates only after all its parameters are read, then builds the row
               // through gxnrGrdmarcas_newrow and returns without reaching the master page.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrdmarcas_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdmarcas") == 0 )
            {
               // The refresh branch rebuilds every value the grid refresh depends on. Some request
               // names are read into two fields each: FunId, FunApeNom, GHId, GHDesc, MarFecha and
               // HMId. The AV and A copies therefore start from the same request value.
               AV84Modo = GetPar( "Modo");
               AV52FecDesde = context.localUtil.ParseDateParm( GetPar( "FecDesde"));
               AV53FecHasta = context.localUtil.ParseDateParm( GetPar( "FecHasta"));
               AV96Ultliq = context.localUtil.ParseDateParm( GetPar( "Ultliq"));
               AV57FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AV120EsSupervisorDelTurno = GetPar( "EsSupervisorDelTurno");
               AV56FunApeNom = GetPar( "FunApeNom");
               // The short casts truncate fractions, so "3.9" becomes 3. A decimal-to-short
               // conversion throws OverflowException when the value is outside -32768..32767.
               AV132FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
               AV91Proceso = GetPar( "Proceso");
               AV92respuesta = GetPar( "respuesta");
               AV75MarFechaPant = context.localUtil.ParseDateParm( GetPar( "MarFechaPant"));
               AV83MarNroJornadaPant = (short)(NumberUtil.Val( GetPar( "MarNroJornadaPant"), "."));
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               A84FunApeNom = GetPar( "FunApeNom");
               A395GHId = GetPar( "GHId");
               // Each n-prefixed flag in this branch is set to false right after its paired
               // A-prefixed field is read from the request.
               n395GHId = false;
               A396GHDesc = GetPar( "GHDesc");
               A1290SupFunId = (int)(NumberUtil.Val( GetPar( "SupFunId"), "."));
               A1292SupA = GetPar( "SupA");
               AV59GHId = GetPar( "GHId");
               // These are the same eight positional visibility values, in the same order, as in
               // the new-row branch. They are read here after the named parameters up to GHId.
               edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnmodificarmarcas_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtncopiar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnpegar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnmodificarcrono_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavBtneliminarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
               edtavLsterroresavisos_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignProp("", false, edtavLsterroresavisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Visible), 5, 0), !bGXsfl_53_Refreshing);
               AV49error = GetPar( "error");
               AV101xConceptos = (short)(NumberUtil.Val( GetPar( "xConceptos"), "."));
               AV54FecHastaAux = context.localUtil.ParseDateParm( GetPar( "FecHastaAux"));
               AV68JornadaMultiple = (short)(NumberUtil.Val( GetPar( "JornadaMultiple"), "."));
               // StrToBool turns the "par" parameter into the bool AV85par.
               AV85par = StringUtil.StrToBool( GetPar( "par"));
               A780MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
               A1107MarNroJorn = (short)(NumberUtil.Val( GetPar( "MarNroJorn"), "."));
               A781MarHIng1 = NumberUtil.Val( GetPar( "MarHIng1"), ".");
               A782MarHSal1 = NumberUtil.Val( GetPar( "MarHSal1"), ".");
               A783MarHIng2 = NumberUtil.Val( GetPar( "MarHIng2"), ".");
               A784MarHSal2 = NumberUtil.Val( GetPar( "MarHSal2"), ".");
               A1120MMarcas = GetPar( "MMarcas");
               AV74MarFecha = context.localUtil.ParseDateParm( GetPar( "MarFecha"));
               AV17HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
               AV66HMIdC = (short)(NumberUtil.Val( GetPar( "HMIdC"), "."));
               AV13HMHIng1 = NumberUtil.Val( GetPar( "HMHIng1"), ".");
               AV62HMHIng1C = NumberUtil.Val( GetPar( "HMHIng1C"), ".");
               AV15HMHSal1 = NumberUtil.Val( GetPar( "HMHSal1"), ".");
               AV64HMHSal1C = NumberUtil.Val( GetPar( "HMHSal1C"), ".");
               AV14HMHIng2 = NumberUtil.Val( GetPar( "HMHIng2"), ".");
               AV63HMHIng2C = NumberUtil.Val( GetPar( "HMHIng2C"), ".");
               AV16HMHSal2 = NumberUtil.Val( GetPar( "HMHSal2"), ".");
               AV65HMHSal2C = NumberUtil.Val( GetPar( "HMHSal2C"), ".");
               AV6CroHsExtras = NumberUtil.Val( GetPar( "CroHsExtras"), ".");
               AV46CroHsExtrasC = NumberUtil.Val( GetPar( "CroHsExtrasC"), ".");
               AV44CroCCId = GetPar( "CroCCId");
               AV45CroCCIdC = GetPar( "CroCCIdC");
               // Fills AV32SDTCronograma from the next positional parameter. Later positional
               // reads, starting with Hmhsextcumplio, overwrite single fields of the same object.
               // The final object is therefore the hidden value with those fields replaced.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV32SDTCronograma);
               AV81MarNroJornada = (short)(NumberUtil.Val( GetPar( "MarNroJornada"), "."));
               AV20MarHIng1 = NumberUtil.Val( GetPar( "MarHIng1"), ".");
               AV21MarHIng2 = NumberUtil.Val( GetPar( "MarHIng2"), ".");
               AV22MarHSal1 = NumberUtil.Val( GetPar( "MarHSal1"), ".");
               AV23MarHSal2 = NumberUtil.Val( GetPar( "MarHSal2"), ".");
               A385HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
               A629HMFormula = (short)(NumberUtil.Val( GetPar( "HMFormula"), "."));
               A642HMConHNor = (short)(NumberUtil.Val( GetPar( "HMConHNor"), "."));
               n642HMConHNor = false;
               // A second hidden structure, AV31sdtCalculoHoras, takes the next positional slot
               // after the named HMConHNor value.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV31sdtCalculoHoras);
               AV69lstConceptos = GetPar( "lstConceptos");
               A644HMConHExtr = (short)(NumberUtil.Val( GetPar( "HMConHExtr"), "."));
               n644HMConHExtr = false;
               A646HMConHNoc = (short)(NumberUtil.Val( GetPar( "HMConHNoc"), "."));
               n646HMConHNoc = false;
               A648HMConHENoc = (short)(NumberUtil.Val( GetPar( "HMConHENoc"), "."));
               n648HMConHENoc = false;
               A650HMConJorna = (short)(NumberUtil.Val( GetPar( "HMConJorna"), "."));
               n650HMConJorna = false;
               A652HMConDiaFa = (short)(NumberUtil.Val( GetPar( "HMConDiaFa"), "."));
               n652HMConDiaFa = false;
               A654HMConHsFal = (short)(NumberUtil.Val( GetPar( "HMConHsFal"), "."));
               n654HMConHsFal = false;
               A656HMConCLT = (short)(NumberUtil.Val( GetPar( "HMConCLT"), "."));
               n656HMConCLT = false;
               A658HMConMLT = (short)(NumberUtil.Val( GetPar( "HMConMLT"), "."));
               n658HMConMLT = false;
               A1319HMConDPT = (short)(NumberUtil.Val( GetPar( "HMConDPT"), "."));
               n1319HMConDPT = false;
               A1320HMConHDE = (short)(NumberUtil.Val( GetPar( "HMConHDE"), "."));
               n1320HMConHDE = false;
               AV70lstErroresAvisos = GetPar( "lstErroresAvisos");
               // This positional read sits between named reads. The client must send the
               // positional values in exactly the order of the GetNextPar calls in this branch, or
               // every later field is shifted by one.
               AV32SDTCronograma.gxTpr_Hmhsextcumplio = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV94Sincro = GetPar( "Sincro");
               AV60Hay = GetPar( "Hay");
               AV125FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
               AV58GHDesc = GetPar( "GHDesc");
               // From here to the end of the branch, each positional value sets one field of
               // AV32SDTCronograma. String fields such as Hmdesc, Hmhsextantes, Croccid, Ghid and
               // Tipocronograma are copied as they arrive, and numeric ones are parsed with "." as
               // separator.
               AV32SDTCronograma.gxTpr_Hmid = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmdesc = GetNextPar( );
               AV32SDTCronograma.gxTpr_Hminactivo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmhing1 = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhsal1 = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhing2 = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhsal2 = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhsextrasaut = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmdnduracion = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmdpduracion = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmdpminimo = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhsextmin = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmtoldespago = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmunidadcomputo = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhuncomhext = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhuncomhnoc = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhuncomfaltadas = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhuncomnoc = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmhuncomtarde = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmredaplidp = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmhsextantes = GetNextPar( );
               AV32SDTCronograma.gxTpr_Hmhsextrasautantes = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmredondeo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmredhext = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmredhenoc = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmredhfaltadas = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmredhnoc = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmredhtarde = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmhrredondeo = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmhrajuste = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmcondiafaltado = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmconhsfaltadas = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmcanthsdiarias = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmconhenoc = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmconhextras = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmconhnoc = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmconhnor = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmconjornal = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmfinhnoc = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hminihnoc = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmtolsalida = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmtolentrada = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmigmarint = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Croccid = GetNextPar( );
               AV32SDTCronograma.gxTpr_Ghid = GetNextPar( );
               AV32SDTCronograma.gxTpr_Tipocronograma = GetNextPar( );
               AV32SDTCronograma.gxTpr_Hmminhnoc = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmcondpt = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmuncondpt = NumberUtil.Val( GetNextPar( ), ".");
               // The combo's JSON state takes one positional slot between Hmuncondpt and Hmreddpt.
               // Removing this read would shift Hmreddpt and every field after it.
               cmbavCtlhmreddpt.FromJSonString( GetNextPar( ));
               AV32SDTCronograma.gxTpr_Hmreddpt = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmconhde = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AV32SDTCronograma.gxTpr_Hmuncomhde = NumberUtil.Val( GetNextPar( ), ".");
               AV32SDTCronograma.gxTpr_Hmredhde = (short)(NumberUtil.Val( GetNextPar( ), "."));
               // Validation runs only after all values are read. If it fails, the refresh never
               // runs and GxWebError stays 1.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The refresh receives every value read above, including each cronograma field
               // passed on its own as well as the whole AV32SDTCronograma.
               gxgrGrdmarcas_refresh( AV84Modo, AV52FecDesde, AV53FecHasta, AV96Ultliq, AV57FunId, AV120EsSupervisorDelTurno, AV56FunApeNom, AV132FunAId, AV91Proceso, AV92respuesta, AV75MarFechaPant, AV83MarNroJornadaPant,
                  A81FunId, A84FunApeNom, A395GHId, A396GHDesc, A1290SupFunId, A1292SupA, AV59GHId, AV49error, AV101xConceptos, AV54FecHastaAux, AV68JornadaMultiple, AV85par,
                  A780MarFecha, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, AV74MarFecha, AV17HMId, AV66HMIdC,
                  AV13HMHIng1, AV62HMHIng1C, AV15HMHSal1, AV64HMHSal1C, AV14HMHIng2, AV63HMHIng2C, AV16HMHSal2, AV65HMHSal2C, AV6CroHsExtras, AV46CroHsExtrasC, AV44CroCCId, AV45CroCCIdC,
                  AV32SDTCronograma, AV81MarNroJornada, AV20MarHIng1, AV21MarHIng2, AV22MarHSal1, AV23MarHSal2, A385HMId, A629HMFormula, A642HMConHNor, AV31sdtCalculoHoras, AV69lstConceptos,
                  A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV70lstErroresAvisos,
                  AV32SDTCronograma.gxTpr_Hmhsextcumplio, AV94Sincro, AV60Hay, AV125FechaCierre, AV58GHDesc,
                  AV32SDTCronograma.gxTpr_Hmid, AV32SDTCronograma.gxTpr_Hmdesc, AV32SDTCronograma.gxTpr_Hminactivo, AV32SDTCronograma.gxTpr_Hmhing1, AV32SDTCronograma.gxTpr_Hmhsal1,
                  AV32SDTCronograma.gxTpr_Hmhing2, AV32SDTCronograma.gxTpr_Hmhsal2, AV32SDTCronograma.gxTpr_Hmhsextrasaut, AV32SDTCronograma.gxTpr_Hmdnduracion, AV32SDTCronograma.gxTpr_Hmdpduracion,
                  AV32SDTCronograma.gxTpr_Hmdpminimo, AV32SDTCronograma.gxTpr_Hmhsextmin, AV32SDTCronograma.gxTpr_Hmtoldespago, AV32SDTCronograma.gxTpr_Hmunidadcomputo, AV32SDTCronograma.gxTpr_Hmhuncomhext,
                  AV32SDTCronograma.gxTpr_Hmhuncomhnoc, AV32SDTCronograma.gxTpr_Hmhuncomfaltadas, AV32SDTCronograma.gxTpr_Hmhuncomnoc, AV32SDTCronograma.gxTpr_Hmhuncomtarde, AV32SDTCronograma.gxTpr_Hmredaplidp,
                  AV32SDTCronograma.gxTpr_Hmhsextantes, AV32SDTCronograma.gxTpr_Hmhsextrasautantes, AV32SDTCronograma.gxTpr_Hmredondeo, AV32SDTCronograma.gxTpr_Hmredhext, AV32SDTCronograma.gxTpr_Hmredhenoc,
                  AV32SDTCronograma.gxTpr_Hmredhfaltadas, AV32SDTCronograma.gxTpr_Hmredhnoc, AV32SDTCronograma.gxTpr_Hmredhtarde, AV32SDTCronograma.gxTpr_Hmhrredondeo, AV32SDTCronograma.gxTpr_Hmhrajuste,
                  AV32SDTCronograma.gxTpr_Hmcondiafaltado, AV32SDTCronograma.gxTpr_Hmconhsfaltadas, AV32SDTCronograma.gxTpr_Hmcanthsdiarias, AV32SDTCronograma.gxTpr_Hmconhenoc, AV32SDTCronograma.gxTpr_Hmconhextras,
                  AV32SDTCronograma.gxTpr_Hmconhnoc, AV32SDTCronograma.gxTpr_Hmconhnor, AV32SDTCronograma.gxTpr_Hmconjornal, AV32SDTCronograma.gxTpr_Hmfinhnoc, AV32SDTCronograma.gxTpr_Hminihnoc,
                  AV32SDTCronograma.gxTpr_Hmtolsalida, AV32SDTCronograma.gxTpr_Hmtolentrada, AV32SDTCronograma.gxTpr_Hmigmarint, AV32SDTCronograma.gxTpr_Croccid, AV32SDTCronograma.gxTpr_Ghid,
                  AV32SDTCronograma.gxTpr_Tipocronograma, AV32SDTCronograma.gxTpr_Hmminhnoc, AV32SDTCronograma.gxTpr_Hmcondpt, AV32SDTCronograma.gxTpr_Hmuncondpt, AV32SDTCronograma.gxTpr_Hmreddpt,
                  AV32SDTCronograma.gxTpr_Hmconhde, AV32SDTCronograma.gxTpr_Hmuncomhde, AV32SDTCronograma.gxTpr_Hmredhde) ;
               // The refresh result is written here as JSON. Call mode is already set, so
               // webExecute does not add a second response through the master page.
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else
            {
               // Ordinary requests are validated with false rather than true. On success
               // gxfirstwebparm goes back to the raw value saved before decryption.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The JS output re-enable step runs only when output was on at the start and the
            // request is a SPA request. This matches the earlier step that turned it off.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Runs for every request that did not return early, including those that skipped parsing
         // because nGotPars was nonzero.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Drives one request. It initializes once, parses parameters through INITWEB, and renders or
      /// answers through the master page only when not in ajax call mode.
      /// </summary>
      public override void webExecute()
      {
         // createObjects must run before initialize. Both are skipped once initialized is nonzero,
         // so repeated calls reuse the existing objects.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB();
         // The dyncall, new-row and refresh branches of INITWEB set ajax call mode, and those
         // requests skip this whole block. The event and ordinary branches do not set it and
         // continue here.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext built from this context's handle, data stores
            // and HTTP context. setDataArea then links this page into it before the master page
            // executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Extra output is produced only for ajax requests that had no validation error. An
            // ordinary page load leaves all output to the master page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON response is appended. With one, output is
               // disabled, the headers are rendered and the redirect to context.wjLoc is issued,
               // and then ajax commands are dispatched.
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
         // cleanup runs on every path through this method, including requests that failed
         // validation in INITWEB.
         cleanup();
      }

      /// <summary>
      /// Always runs PA0U2, then returns 1 in ajax call mode and 0 otherwise. For example, a
      /// dyncall request returns 1 and skips START0U2. START0U2 runs only when the mode is 0 and
      /// GxWebError is still 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0U2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START0U2( ) ;
         }
         return gxajaxcallmode ;
      }
      
   }
}
