/*
 * Prepares the page's state before a request and releases it afterwards. initialize sets string
 * fields to empty, dates to DateTime.MinValue and object fields to new instances. It then creates
 * pr_default with the H000U2 through H000U7 result arrays and disables the page's edit, check and
 * combo controls. cleanup runs at the end: it flushes buffered output, calls CloseOpenCursors and
 * closes the context's connections only when IsMain is true. The result arrays must already exist
 * when pr_default is built, because the provider is handed those array objects themselves.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Drawing.Imaging;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Procedure ;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils ;
using GeneXus.WebControls ;
	using GeneXus.Application;

namespace GeneXus.Programs {
   public partial class marcasunfunold : GXDataArea
	,System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Returns at once and touches no state as written, yet cleanup still calls it between
      /// flushing output and closing connections.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         return  ;
      }

      /// <summary>
      /// The order of steps matters: buffered output is flushed first, then cursors, and only then
      /// are the connections closed.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer(); ;
         CloseOpenCursors();
         // When IsMain is false, the connections on the shared context stay open; this object then
         // leaves them to whatever object is running as the main one.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// The strings, dates and objects set here are what later code reads before any database
      /// fetch or user input has replaced them. Because of that, none of these fields is null on
      /// first use.
      /// </summary>
      public override void initialize( )
      {
         // The two dates start at DateTime.MinValue and the two strings start empty, so a
         // comparison against an incoming parameter always has a defined value.
         wcpOAV88pFecDesde = DateTime.MinValue;
         wcpOAV89pFecHasta = DateTime.MinValue;
         wcpOAV84Modo = "";
         wcpOAV121EsSupervisor = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV52FecDesde = DateTime.MinValue;
         AV53FecHasta = DateTime.MinValue;
         AV96Ultliq = DateTime.MinValue;
         AV120EsSupervisorDelTurno = "";
         AV56FunApeNom = "";
         AV91Proceso = "";
         AV92respuesta = "";
         AV75MarFechaPant = DateTime.MinValue;
         A84FunApeNom = "";
         A395GHId = "";
         A396GHDesc = "";
         A1292SupA = "";
         AV59GHId = "";
         AV49error = "";
         AV54FecHastaAux = DateTime.MinValue;
         A780MarFecha = DateTime.MinValue;
         A1120MMarcas = "";
         AV74MarFecha = DateTime.MinValue;
         AV44CroCCId = "";
         AV45CroCCIdC = "";
         // The SDT objects are built with the current context, which ties them to the same request
         // as this page.
         AV32SDTCronograma = new SdtSDTCronograma(context);
         AV31sdtCalculoHoras = new SdtsdtCalculoHoras(context);
         AV69lstConceptos = "";
         AV70lstErroresAvisos = "";
         AV94Sincro = "";
         AV60Hay = "";
         AV125FechaCierre = DateTime.MinValue;
         AV58GHDesc = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV38btnModificarMarcas = "";
         AV194Btnmodificarmarcas_GXI = "";
         AV35btnCopiar = "";
         AV196Btncopiar_GXI = "";
         AV39btnPegar = "";
         AV197Btnpegar_GXI = "";
         AV61HMDesc = "";
         AV115HMHIng1Str = "";
         AV116HMHSal1Str = "";
         AV117HMHIng2Str = "";
         AV118HMHSal2Str = "";
         AV119CroHsExtrasStr = "";
         AV37btnModificarCrono = "";
         AV195Btnmodificarcrono_GXI = "";
         AV34btnAgregarJornada = "";
         AV198Btnagregarjornada_GXI = "";
         AV36btnEliminarJornada = "";
         AV199Btneliminarjornada_GXI = "";
         // Starts as an empty property set, so nothing is registered in it until later code adds
         // entries.
         forbiddenHiddens = new GXProperties();
         AV71mal = "";
         A118FunActEgr = "";
         AV40Cancela = "";
         GX_FocusControl = "";
         // The form and the marks grid are created here, so the grid object exists before any rows
         // are added to it.
         Form = new GXWebForm();
         sPrefix = "";
         GrdmarcasContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV76MarFechaStr = "";
         AV73MarDiaSemanaCorta = "";
         AV111MarHIng1Str = "";
         AV112MarHSal1Str = "";
         AV113MarHIng2Str = "";
         AV114MarHSal2Str = "";
         AV107MMarcas = "";
         GXDecQS = "";
         hsh = "";
         AV106SdtGlobal = new SdtsdtGlobal(context);
         GXt_char2 = "";
         GXt_char1 = "";
         AV12HLTLId = "";
         AV11HLTLDesc = "";
         AV9HLDesc = "";
         AV10HLPendiente = "";
         AV130hlfecpago = DateTime.MinValue;
         AV131hlfchre = DateTime.MinValue;
         scmdbuf = "";
         // Each H000U* value array holds a single element, one column of one fetched row. A bool
         // array placed after a value array has the same length of one.
         H000U2_A81FunId = new int[1] ;
         H000U2_A1108FunSModMar = new short[1] ;
         H000U2_n1108FunSModMar = new bool[] {false} ;
         AV97UltLiqTxt = "";
         Gx_msg = "";
         // This array has a fixed size of 9999 entries, so valid indexes run from 0 to 9998.
         // Writing at index 9999 or above throws IndexOutOfRangeException instead of growing the
         // array.
         AV98VecConHorMarcas = new short[9999];
         AV47Encontro = "";
         H000U3_A1107MarNroJorn = new short[1] ;
         H000U3_A81FunId = new int[1] ;
         // The date and string buffers are seeded with DateTime.MinValue and an empty string.
         // Reading element 0 before any fetch therefore yields those values rather than a default
         // or null.
         H000U3_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
         H000U3_A781MarHIng1 = new decimal[1] ;
         H000U3_A782MarHSal1 = new decimal[1] ;
         H000U3_A783MarHIng2 = new decimal[1] ;
         H000U3_A784MarHSal2 = new decimal[1] ;
         H000U3_A1120MMarcas = new string[] {""} ;
         // Creates one reusable row object for the marks grid.
         GrdmarcasRow = new GXWebRow();
         AV51existe = "";
         GXt_char7 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char8 = "";
         H000U4_A81FunId = new int[1] ;
         H000U4_A118FunActEgr = new string[] {""} ;
         H000U4_n118FunActEgr = new bool[] {false} ;
         H000U5_A81FunId = new int[1] ;
         H000U5_A84FunApeNom = new string[] {""} ;
         H000U5_A395GHId = new string[] {""} ;
         H000U5_n395GHId = new bool[] {false} ;
         H000U5_A396GHDesc = new string[] {""} ;
         AV95Supervisa = "";
         H000U6_A385HMId = new short[1] ;
         H000U6_A629HMFormula = new short[1] ;
         H000U6_A642HMConHNor = new short[1] ;
         H000U6_n642HMConHNor = new bool[] {false} ;
         H000U6_A644HMConHExtr = new short[1] ;
         H000U6_n644HMConHExtr = new bool[] {false} ;
         H000U6_A646HMConHNoc = new short[1] ;
         H000U6_n646HMConHNoc = new bool[] {false} ;
         H000U6_A648HMConHENoc = new short[1] ;
         H000U6_n648HMConHENoc = new bool[] {false} ;
         H000U6_A650HMConJorna = new short[1] ;
         H000U6_n650HMConJorna = new bool[] {false} ;
         H000U6_A652HMConDiaFa = new short[1] ;
         H000U6_n652HMConDiaFa = new bool[] {false} ;
         H000U6_A654HMConHsFal = new short[1] ;
         H000U6_n654HMConHsFal = new bool[] {false} ;
         H000U6_A656HMConCLT = new short[1] ;
         H000U6_n656HMConCLT = new bool[] {false} ;
         H000U6_A658HMConMLT = new short[1] ;
         H000U6_n658HMConMLT = new bool[] {false} ;
         H000U6_A1319HMConDPT = new short[1] ;
         H000U6_n1319HMConDPT = new bool[] {false} ;
         H000U6_A1320HMConHDE = new short[1] ;
         H000U6_n1320HMConHDE = new bool[] {false} ;
         AV5ConDesc = "";
         H000U7_A1291SupFunAId = new short[1] ;
         H000U7_A1292SupA = new string[] {""} ;
         H000U7_A1290SupFunId = new int[1] ;
         AV129urlVolver = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         lblTbtitulo_Jsonclick = "";
         subGrdmarcas_Linesclass = "";
         GrdmarcasColumn = new GXWebColumn();
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttBtnvolver_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         bttBtnrestadias_Jsonclick = "";
         bttBtnagregadias_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         sImgUrl = "";
         imgImgbuscafuncionario_Jsonclick = "";
         imgImgcargafun_Jsonclick = "";
         lblTxt_turno_Jsonclick = "";
         // Two separate message lists are created here, so messages kept in one are not mixed with
         // the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         ROClassString = "";
         // The six groups follow the H000U2 to H000U7 prefixes in order, and each group lists that
         // query's result arrays. Arrays are reference types, so any value the provider writes
         // into element 0 is seen directly through the matching field. Reordering a group or the
         // buffers in it changes which field receives which column.
         pr_default = new DataStoreProvider(context, new marcasunfunold__default(),
            new Object[][] {
                new Object[] {
               H000U2_A81FunId, H000U2_A1108FunSModMar, H000U2_n1108FunSModMar
               }
               , new Object[] {
               H000U3_A1107MarNroJorn, H000U3_A81FunId, H000U3_A780MarFecha, H000U3_A781MarHIng1, H000U3_A782MarHSal1, H000U3_A783MarHIng2, H000U3_A784MarHSal2, H000U3_A1120MMarcas
               }
               , new Object[] {
               H000U4_A81FunId, H000U4_A118FunActEgr, H000U4_n118FunActEgr
               }
               , new Object[] {
               H000U5_A81FunId, H000U5_A84FunApeNom, H000U5_A395GHId, H000U5_n395GHId, H000U5_A396GHDesc
               }
               , new Object[] {
               H000U6_A385HMId, H000U6_A629HMFormula, H000U6_A642HMConHNor, H000U6_n642HMConHNor, H000U6_A644HMConHExtr, H000U6_n644HMConHExtr, H000U6_A646HMConHNoc, H000U6_n646HMConHNoc, H000U6_A648HMConHENoc, H000U6_n648HMConHENoc,
               H000U6_A650HMConJorna, H000U6_n650HMConJorna, H000U6_A652HMConDiaFa, H000U6_n652HMConDiaFa, H000U6_A654HMConHsFal, H000U6_n654HMConHsFal, H000U6_A656HMConCLT, H000U6_n656HMConCLT, H000U6_A658HMConMLT, H000U6_n658HMConMLT,
               H000U6_A1319HMConDPT, H000U6_n1319HMConDPT, H000U6_A1320HMConHDE, H000U6_n1320HMConHDE
               }
               , new Object[] {
               H000U7_A1291SupFunAId, H000U7_A1292SupA, H000U7_A1290SupFunId
               }
            }
         );
         // Resets the context's error code to 0 before any later database call sets it.
         context.Gx_err = 0;
         // A value of 0 starts each of these inputs disabled, so the user cannot edit the date
         // range, employee or mark fields until later code enables them.
         edtavFecdesde_Enabled = 0;
         edtavFechasta_Enabled = 0;
         edtavFunid_Enabled = 0;
         edtavFunapenom_Enabled = 0;
         edtavGhid_Enabled = 0;
         edtavGhdesc_Enabled = 0;
         edtavMarfechastr_Enabled = 0;
         edtavMardiasemanacorta_Enabled = 0;
         edtavMarhing1_Enabled = 0;
         edtavMarhing1str_Enabled = 0;
         edtavMarhsal1_Enabled = 0;
         edtavMarhsal1str_Enabled = 0;
         edtavMarhing2_Enabled = 0;
         edtavMarhing2str_Enabled = 0;
         edtavMarhsal2_Enabled = 0;
         edtavMarhsal2str_Enabled = 0;
         // The HM schedule fields, the CroHsExtras fields, CroCCId and the two list fields start
         // disabled in the same way.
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
         edtavCrohsextras_Enabled = 0;
         edtavCrohsextrasstr_Enabled = 0;
         edtavCroccid_Enabled = 0;
         edtavMmarcas_Enabled = 0;
         edtavLstconceptos_Enabled = 0;
         edtavLsterroresavisos_Enabled = 0;
         // Disables the remaining fields from MarNroJornada to HMIdC with the same 0 value.
         edtavMarnrojornada_Enabled = 0;
         edtavMarfecha_Enabled = 0;
         edtavMardianum_Enabled = 0;
         edtavCrohsextrasc_Enabled = 0;
         edtavHmhing1c_Enabled = 0;
         edtavHmhing2c_Enabled = 0;
         edtavHmhsal1c_Enabled = 0;
         edtavHmhsal2c_Enabled = 0;
         edtavHmidc_Enabled = 0;
         // The Ctl-prefixed inputs below are disabled as a block; each one keeps 0 until some
         // later step assigns a different value.
         edtavCtlhmid_Enabled = 0;
         edtavCtlhmdesc_Enabled = 0;
         edtavCtlhminactivo_Enabled = 0;
         edtavCtlhmhing1_Enabled = 0;
         edtavCtlhmhsal1_Enabled = 0;
         edtavCtlhmhing2_Enabled = 0;
         edtavCtlhmhsal2_Enabled = 0;
         edtavCtlhmhsextrasaut_Enabled = 0;
         // This check box is an object with its own Enabled property rather than an int field. It
         // must therefore exist before this line runs, or the assignment throws
         // NullReferenceException.
         chkavCtlhmhsextcumplio.Enabled = 0;
         edtavCtlhmdnduracion_Enabled = 0;
         edtavCtlhmdpduracion_Enabled = 0;
         edtavCtlhmdpminimo_Enabled = 0;
         edtavCtlhmhsextmin_Enabled = 0;
         edtavCtlhmtoldespago_Enabled = 0;
         edtavCtlhmunidadcomputo_Enabled = 0;
         edtavCtlhmhuncomhext_Enabled = 0;
         edtavCtlhmhuncomhnoc_Enabled = 0;
         edtavCtlhmhuncomfaltadas_Enabled = 0;
         edtavCtlhmhuncomnoc_Enabled = 0;
         edtavCtlhmhuncomtarde_Enabled = 0;
         edtavCtlhmredaplidp_Enabled = 0;
         edtavCtlhmhsextantes_Enabled = 0;
         edtavCtlhmhsextrasautantes_Enabled = 0;
         edtavCtlhmredondeo_Enabled = 0;
         edtavCtlhmredhext_Enabled = 0;
         edtavCtlhmredhenoc_Enabled = 0;
         edtavCtlhmredhfaltadas_Enabled = 0;
         edtavCtlhmredhnoc_Enabled = 0;
         edtavCtlhmredhtarde_Enabled = 0;
         // The rounding, adjustment, unit and concept inputs stay disabled along with the rest of
         // the block.
         edtavCtlhmhrredondeo_Enabled = 0;
         edtavCtlhmhrajuste_Enabled = 0;
         edtavCtlhmcondiafaltado_Enabled = 0;
         edtavCtlhmconhsfaltadas_Enabled = 0;
         edtavCtlhmcanthsdiarias_Enabled = 0;
         edtavCtlhmconhenoc_Enabled = 0;
         edtavCtlhmconhextras_Enabled = 0;
         edtavCtlhmconhnoc_Enabled = 0;
         edtavCtlhmconhnor_Enabled = 0;
         edtavCtlhmconjornal_Enabled = 0;
         edtavCtlhmfinhnoc_Enabled = 0;
         edtavCtlhminihnoc_Enabled = 0;
         edtavCtlhmtolsalida_Enabled = 0;
         edtavCtlhmtolentrada_Enabled = 0;
         edtavCtlhmigmarint_Enabled = 0;
         // The CroCCId, GHId and cronograma-type inputs in this part of the block start disabled
         // too.
         edtavCtlcroccid_Enabled = 0;
         edtavCtlghid_Enabled = 0;
         edtavCtltipocronograma_Enabled = 0;
         edtavCtlhmminhnoc_Enabled = 0;
         edtavCtlhmcondpt_Enabled = 0;
         edtavCtlhmuncondpt_Enabled = 0;
         // Like the check box above, this combo box is disabled through the object's Enabled
         // property. Its object must already be created when initialize reaches this line.
         cmbavCtlhmreddpt.Enabled = 0;
         edtavCtlhmconhde_Enabled = 0;
         edtavCtlhmuncomhde_Enabled = 0;
         // This is the last control disabled, and it closes the initial state that request
         // processing starts from.
         edtavCtlhmredhde_Enabled = 0;
      }

   }

}
