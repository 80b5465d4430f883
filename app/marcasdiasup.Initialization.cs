/*
 * Sets up and tears down the state of the marcasdiasup page class. initialize gives every page
 * variable, structured data object, grid object and query result buffer a starting value. It then
 * builds the data-store provider that links three groups of buffers to the cursor definitions in
 * marcasdiasup__default, and marks a long run of edit fields as disabled. cleanup flushes the
 * response, runs the cursor-closing step and closes database connections only when the page runs
 * as the main program. initialize must run before any cursor executes, because the provider keeps
 * the very arrays that queries later fill.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
	
namespace GeneXus.Programs {
	using GeneXus.Cryptography;
		using GeneXus.Data.NTier;
	using GeneXus.Data;
	public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
      {
      /// <summary>
      /// The steps run in a fixed order: buffered output is flushed first, then cursors, then
      /// connections. When IsMain is false the connections are left open, so a page running inside
      /// another program does not close them.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer() ;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Has an empty body, so the call from cleanup releases nothing by itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Incoming parameter copies and the first-parameter holders start empty, so a request
         // that sends no parameters leaves them blank rather than null.
         wcpOAV120modo = "";
         // DateTime.MinValue is used throughout as the starting value for date fields such as the
         // requested mark date and the closing date.
         wcpOAV125pMarFecha = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV46Fecha = DateTime.MinValue;
         // Structured data objects are built with the request context, so each is tied to the
         // current session and connection rather than created detached.
         AV23SDTMarcasDiaFiltros = new SdtSDTMarcasDiaFiltros(context);
         AV58GHId = "";
         AV42error = "";
         AV22SdtGlobal = new SdtsdtGlobal( context);
         A780MarFecha = DateTime.MinValue;
         A1120MMarcas = "";
         A1431MarObs2 = "";
         AV93MarFecha = DateTime.MinValue;
         AV34CroCCId = "";
         AV35CroCCIdC = "";
         AV20SDTCronograma = new SdtSDTCronograma(context);
         AV19sdtCalculoHoras = new SdtsdtCalculoHoras(context);
         AV89lstConceptos = "";
         AV90lstErroresAvisos = "";
         AV135Sincro = "";
         AV65Hay = "";
         AV47FechaCierre = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // Fixed array of 9999 shorts, indexable 0 to 9998, with every entry starting at zero.
         AV143VecConHorMarcas = new short[9999];
         AV5AudDescripcion = "";
         AV33Cancela = "";
         GX_FocusControl = "";
         // Form, grid container, grid row and grid column objects are created empty here and
         // filled later during rendering.
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         GrdmarcasContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV54FunIdStr = "";
         AV48FunApeNom = "";
         AV99MarHIng1Str = "";
         AV109MarHSal1Str = "";
         AV104MarHIng2Str = "";
         AV114MarHSal2Str = "";
         AV118MarObs2 = "";
         AV31btnModificarMarcas = "";
         AV153Btnmodificarmarcas_GXI = "";
         AV28btnCopiar = "";
         AV155Btncopiar_GXI = "";
         AV32btnPegar = "";
         AV156Btnpegar_GXI = "";
         AV72HMDesc = "";
         AV75HMHIng1Str = "";
         AV81HMHSal1Str = "";
         AV78HMHIng2Str = "";
         AV84HMHSal2Str = "";
         AV38CroHsExtrasStr = "";
         AV39CroObservaciones = "";
         AV30btnModificarCrono = "";
         AV154Btnmodificarcrono_GXI = "";
         AV27btnAgregarJornada = "";
         AV162Btnagregarjornada_GXI = "";
         AV29btnEliJornada = "";
         AV163Btnelijornada_GXI = "";
         AV119MMarcas = "";
         AV61GHIdFun = "";
         AV57GHDescFun = "";
         GXDecQS = "";
         AV91MarDiaSemana = "";
         GXt_char1 = "";
         GXt_char2 = "";
         // The two collections share one item type; the string arguments give the item name and
         // the namespace used when the collection is serialized.
         AV24SDTTurnosSupervisados = new GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem>( context, "SDTTurnosSupervisadosItem", "FennoVangx17");
         GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10 = new GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem>( context, "SDTTurnosSupervisadosItem", "FennoVangx17");
         scmdbuf = "";
         // Each cursor result buffer is a one-element array: when a row is fetched the provider
         // writes each column into element 0. A bool array with the n prefix is the null indicator
         // for the value array of the same column.
         H00542_A81FunId = new int[1] ;
         H00542_A1108FunSModMar = new short[1] ;
         H00542_n1108FunSModMar = new bool[] {false} ;
         AV132SDTMarDiaFuncs = new GXBaseCollection<SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem>( context, "SDTMarDiaFuncsItem", "FennoVangx17");
         AV43es = "";
         AV21SDTFuncSupervisados = new GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem>( context, "SDTFuncSupervisadosItem", "FennoVangx17");
         AV131SDTFuncSupervisadosItem = new SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(context);
         AV60GHIdAux = "";
         H00543_A81FunId = new int[1] ;
         // Date and string buffers get an explicit first element, MinValue or an empty string, so
         // reading one before any fetch gives a blank value instead of null.
         H00543_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         H00543_A1107MarNroJorn = new short[1] ;
         H00543_A781MarHIng1 = new decimal[1] ;
         H00543_A782MarHSal1 = new decimal[1] ;
         H00543_A783MarHIng2 = new decimal[1] ;
         H00543_A784MarHSal2 = new decimal[1] ;
         H00543_A1120MMarcas = new string[] {""} ;
         H00543_A1427MarHIng1Im = new decimal[1] ;
         H00543_A1429MarHIng2Im = new decimal[1] ;
         H00543_A1428MarHSal1Im = new decimal[1] ;
         H00543_A1430MarHSal2Im = new decimal[1] ;
         H00543_A1431MarObs2 = new string[] {""} ;
         H00543_A1525MarOmision = new short[1] ;
         H00543_n1525MarOmision = new bool[] {false} ;
         H00543_A1524MarDFH = new short[1] ;
         H00543_n1524MarDFH = new bool[] {false} ;
         GrdmarcasRow = new GXWebRow();
         AV133SDTMarDiaFuncsItem = new SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(context);
         // The session is taken from the context once here; the class implements
         // IRequiresSessionState so that a session is available on each request.
         AV25WebSession = context.GetSession();
         Gx_msg = "";
         AV45existe = "";
         AV144Window = new GXWindow();
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         AV142urlVolver = "";
         AV40Encontro = "";
         AV139TipoCronogramaC = "";
         AV138TipoCronograma = "";
         // The third cursor's buffers come mostly in groups of four: a bool column, its null flag,
         // a short column and its null flag. Their order here does not matter, but the order in
         // the provider array below does.
         H00544_A385HMId = new short[1] ;
         H00544_A629HMFormula = new short[1] ;
         H00544_A1511HMReqSupN = new bool[] {false} ;
         H00544_n1511HMReqSupN = new bool[] {false} ;
         H00544_A642HMConHNor = new short[1] ;
         H00544_n642HMConHNor = new bool[] {false} ;
         H00544_A1514HMReqSupHE = new bool[] {false} ;
         H00544_n1514HMReqSupHE = new bool[] {false} ;
         H00544_A644HMConHExtr = new short[1] ;
         H00544_n644HMConHExtr = new bool[] {false} ;
         H00544_A1513HMReqSupNo = new bool[] {false} ;
         H00544_n1513HMReqSupNo = new bool[] {false} ;
         H00544_A646HMConHNoc = new short[1] ;
         H00544_n646HMConHNoc = new bool[] {false} ;
         H00544_A1515HMReqSupHN = new bool[] {false} ;
         H00544_n1515HMReqSupHN = new bool[] {false} ;
         H00544_A648HMConHENoc = new short[1] ;
         H00544_n648HMConHENoc = new bool[] {false} ;
         H00544_A1512HMReqSupJo = new bool[] {false} ;
         H00544_n1512HMReqSupJo = new bool[] {false} ;
         H00544_A650HMConJorna = new short[1] ;
         H00544_n650HMConJorna = new bool[] {false} ;
         H00544_A1516HMReqSupDF = new bool[] {false} ;
         H00544_n1516HMReqSupDF = new bool[] {false} ;
         H00544_A652HMConDiaFa = new short[1] ;
         H00544_n652HMConDiaFa = new bool[] {false} ;
         H00544_A1517HMReqSupHF = new bool[] {false} ;
         H00544_n1517HMReqSupHF = new bool[] {false} ;
         H00544_A654HMConHsFal = new short[1] ;
         H00544_n654HMConHsFal = new bool[] {false} ;
         H00544_A1518HMReqSupCL = new bool[] {false} ;
         H00544_n1518HMReqSupCL = new bool[] {false} ;
         H00544_A656HMConCLT = new short[1] ;
         H00544_n656HMConCLT = new bool[] {false} ;
         H00544_A1519HMReqSupHL = new bool[] {false} ;
         H00544_n1519HMReqSupHL = new bool[] {false} ;
         H00544_A658HMConMLT = new short[1] ;
         H00544_n658HMConMLT = new bool[] {false} ;
         H00544_A1521HMReqSupDP = new bool[] {false} ;
         H00544_n1521HMReqSupDP = new bool[] {false} ;
         H00544_A1319HMConDPT = new short[1] ;
         H00544_n1319HMConDPT = new bool[] {false} ;
         H00544_A1520HMReqSupHD = new bool[] {false} ;
         H00544_n1520HMReqSupHD = new bool[] {false} ;
         H00544_A1320HMConHDE = new short[1] ;
         H00544_n1320HMConHDE = new bool[] {false} ;
         H00544_A1522HMReqSupCO = new bool[] {false} ;
         H00544_n1522HMReqSupCO = new bool[] {false} ;
         H00544_A1507HMConOmisi = new short[1] ;
         H00544_n1507HMConOmisi = new bool[] {false} ;
         H00544_A1523HMReqSupCM = new bool[] {false} ;
         H00544_n1523HMReqSupCM = new bool[] {false} ;
         H00544_A1508HMConDFH = new short[1] ;
         H00544_n1508HMConDFH = new bool[] {false} ;
         AV6ConDesc = "";
         lblTextblock11_Jsonclick = "";
         TempTags = "";
         subGrdmarcas_Linesclass = "";
         GrdmarcasColumn = new GXWebColumn();
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         // Two separate message lists are kept so messages can be held apart and merged later
         // without losing either set.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         ROClassString = "";
         sImgUrl = "";
         // The outer array is indexed by cursor. Index 0 binds the H00542 buffers (3 columns),
         // index 1 the H00543 buffers (17) and index 2 the H00544 buffers (54). Within each group,
         // the position must match the column order the cursor definition returns. For example,
         // H00543 lists MarHIng2Im before MarHSal1Im even though the fields are declared the other
         // way round. The provider follows this list, so reordering it without changing
         // marcasdiasup__default would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.marcasdiasup__default(),
            new Object[][] {
                new Object[] {
               H00542_A81FunId, H00542_A1108FunSModMar, H00542_n1108FunSModMar
               }
               , new Object[] {
               H00543_A81FunId, H00543_A780MarFecha, H00543_A1107MarNroJorn, H00543_A781MarHIng1, H00543_A782MarHSal1, H00543_A783MarHIng2, H00543_A784MarHSal2, H00543_A1120MMarcas, H00543_A1427MarHIng1Im, H00543_A1429MarHIng2Im,
               H00543_A1428MarHSal1Im, H00543_A1430MarHSal2Im, H00543_A1431MarObs2, H00543_A1525MarOmision, H00543_n1525MarOmision, H00543_A1524MarDFH, H00543_n1524MarDFH
               }
               , new Object[] {
               H00544_A385HMId, H00544_A629HMFormula, H00544_A1511HMReqSupN, H00544_n1511HMReqSupN, H00544_A642HMConHNor, H00544_n642HMConHNor, H00544_A1514HMReqSupHE, H00544_n1514HMReqSupHE, H00544_A644HMConHExtr, H00544_n644HMConHExtr,
               H00544_A1513HMReqSupNo, H00544_n1513HMReqSupNo, H00544_A646HMConHNoc, H00544_n646HMConHNoc, H00544_A1515HMReqSupHN, H00544_n1515HMReqSupHN, H00544_A648HMConHENoc, H00544_n648HMConHENoc, H00544_A1512HMReqSupJo, H00544_n1512HMReqSupJo,
               H00544_A650HMConJorna, H00544_n650HMConJorna, H00544_A1516HMReqSupDF, H00544_n1516HMReqSupDF, H00544_A652HMConDiaFa, H00544_n652HMConDiaFa, H00544_A1517HMReqSupHF, H00544_n1517HMReqSupHF, H00544_A654HMConHsFal, H00544_n654HMConHsFal,
               H00544_A1518HMReqSupCL, H00544_n1518HMReqSupCL, H00544_A656HMConCLT, H00544_n656HMConCLT, H00544_A1519HMReqSupHL, H00544_n1519HMReqSupHL, H00544_A658HMConMLT, H00544_n658HMConMLT, H00544_A1521HMReqSupDP, H00544_n1521HMReqSupDP,
               H00544_A1319HMConDPT, H00544_n1319HMConDPT, H00544_A1520HMReqSupHD, H00544_n1520HMReqSupHD, H00544_A1320HMConHDE, H00544_n1320HMConHDE, H00544_A1522HMReqSupCO, H00544_n1522HMReqSupCO, H00544_A1507HMConOmisi, H00544_n1507HMConOmisi,
               H00544_A1523HMReqSupCM, H00544_n1523HMReqSupCM, H00544_A1508HMConDFH, H00544_n1508HMConDFH
               }
            }
         );
         // The context error code is reset to zero, so any later check sees only errors raised
         // after initialization.
         context.Gx_err = 0;
         // An Enabled value of 0 makes the field render disabled. Every field in this run starts
         // that way, and later code has to set the value again to let the user edit it.
         edtavMardiasemana_Enabled = 0;
         edtavFunid_Enabled = 0;
         edtavFunidstr_Enabled = 0;
         edtavFunapenom_Enabled = 0;
         edtavMarhing1_Enabled = 0;
         edtavMarhing1str_Enabled = 0;
         edtavMarhsal1_Enabled = 0;
         edtavMarhsal1str_Enabled = 0;
         edtavMarhing2_Enabled = 0;
         edtavMarhing2str_Enabled = 0;
         edtavMarhsal2_Enabled = 0;
         edtavMarhsal2str_Enabled = 0;
         edtavMarobs2_Enabled = 0;
         edtavMarhing1importado_Enabled = 0;
         edtavMarhing2importado_Enabled = 0;
         edtavMarhsal1importado_Enabled = 0;
         edtavMarhsal2importado_Enabled = 0;
         // The HM-prefixed schedule fields, both the numeric values and their text forms, are
         // disabled the same way as the mark fields above.
         edtavHmid_Enabled = 0;
         edtavHmdesc_Enabled = 0;
         edtavHmhing1_Enabled = 0;
         edtavHmhing1str_Enabled = 0;
         edtavHmhsal1_Enabled = 0;
         edtavHmhsal1str_Enabled = 0;
         edtavHmhing2_Enabled = 0;
         edtavHmhing2str_Enabled = 0;
         edtavHmhsal2_Enabled = 0;
         edtavHmhsal2str_Enabled = 0;
         // The overtime, observation and cost-centre fields shown for the schedule also start
         // disabled.
         edtavCrohsextras_Enabled = 0;
         edtavCrohsextrasstr_Enabled = 0;
         edtavCroobservaciones_Enabled = 0;
         edtavCroccid_Enabled = 0;
         edtavMmarcas_Enabled = 0;
         edtavFunordpmov_Enabled = 0;
         edtavLstconceptos_Enabled = 0;
         edtavLsterroresavisos_Enabled = 0;
         edtavMarnrojornada_Enabled = 0;
         edtavGhidfun_Enabled = 0;
         edtavGhdescfun_Enabled = 0;
         // The fields with a trailing c form a second set of schedule values and cost-centre
         // fields, all disabled alongside the first set.
         edtavHmidc_Enabled = 0;
         edtavHmhsal2c_Enabled = 0;
         edtavHmhsal1c_Enabled = 0;
         edtavHmhing2c_Enabled = 0;
         edtavHmhing1c_Enabled = 0;
         edtavCroccidc_Enabled = 0;
         edtavCrohsextrasc_Enabled = 0;
      }

   }

}
