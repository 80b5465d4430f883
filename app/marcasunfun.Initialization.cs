/*
 * Sets up and tears down the state of a web data area page that keeps the session. initialize
 * gives the page's variables their starting values: strings are empty, dates are
 * DateTime.MinValue, and SDT, grid, form and message-list objects are created new. It also
 * allocates small buffer arrays for six data-store queries and hands them to a DataStoreProvider
 * built on marcasunfun__default, so query results are read back through those same H004J* fields.
 * Finally it sets the Enabled flag of many edit controls to zero. cleanup flushes output, runs the
 * cursor hook and closes connections only for the main object.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using System.Web;
namespace GeneXus.Programs
{
	public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Flushes buffered output first, then closes cursors, then connections. With this order,
		/// anything still buffered is written while the context is open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// When the page is not the main object, the context's connections stay open for
			// whatever owns that context. Only the main object closes them here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so the cursor step in cleanup has no effect for this page.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before pr_default is used. The provider is given the exact array instances
		/// created here, and result values are later read from those same fields. Replacing one of
		/// these arrays after construction would leave the provider filling the old array.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO date fields use DateTime.MinValue as their empty value, and the wcpO string
			// fields use "". Nothing is left null.
			wcpOAV108pFecDesde = DateTime.MinValue;
			wcpOAV109pFecHasta = DateTime.MinValue;
			wcpOAV103Modo = "";
			wcpOAV53EsSupervisor = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV56FecDesde = DateTime.MinValue;
			AV58FecHasta = DateTime.MinValue;
			AV120Ultliq = DateTime.MinValue;
			AV54EsSupervisorDelTurno = "";
			AV61FunApeNom = "";
			AV111Proceso = "";
			AV113respuesta = "";
			AV89MarFechaPant = DateTime.MinValue;
			AV148ReqSup = "";
			A84FunApeNom = "";
			A395GHId = "";
			A396GHDesc = "";
			A1292SupA = "";
			AV64GHId = "";
			AV51error = "";
			AV59FecHastaAux = DateTime.MinValue;
			// SDT instances are built with the current context. AV138SDTCronogramaVacio and
			// AV32SDTCronograma start as separate objects.
			AV138SDTCronogramaVacio = new SdtSDTCronograma(context);
			A780MarFecha = DateTime.MinValue;
			A1120MMarcas = "";
			A1431MarObs2 = "";
			AV88MarFecha = DateTime.MinValue;
			AV45CroCCId = "";
			AV46CroCCIdC = "";
			AV32SDTCronograma = new SdtSDTCronograma(context);
			AV139GHIdAux = "";
			AV31sdtCalculoHoras = new SdtsdtCalculoHoras(context);
			AV83lstConceptos = "";
			AV84lstErroresAvisos = "";
			AV118Sincro = "";
			AV67Hay = "";
			AV57FechaCierre = DateTime.MinValue;
			AV33SdtGlobal = new SdtsdtGlobal(context);
			AV63GHDesc = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			// forbiddenHiddens starts as an empty GXProperties collection.
			forbiddenHiddens = new GXProperties();
			AV85mal = "";
			A118FunActEgr = "";
			AV41Cancela = "";
			GX_FocusControl = "";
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
			AV90MarFechaStr = "";
			AV87MarDiaSemanaCorta = "";
			AV92MarHIng1Str = "";
			AV96MarHSal1Str = "";
			AV94MarHIng2Str = "";
			AV98MarHSal2Str = "";
			AV137MarObs2 = "";
			AV39btnModificarMarcas = "";
			AV154Btnmodificarmarcas_GXI = "";
			AV36btnCopiar = "";
			AV156Btncopiar_GXI = "";
			AV40btnPegar = "";
			AV157Btnpegar_GXI = "";
			AV71HMDesc = "";
			AV73HMHIng1Str = "";
			AV77HMHSal1Str = "";
			AV75HMHIng2Str = "";
			AV79HMHSal2Str = "";
			AV48CroHsExtrasStr = "";
			AV144CroObservaciones = "";
			AV38btnModificarCrono = "";
			AV155Btnmodificarcrono_GXI = "";
			AV35btnAgregarJornada = "";
			AV158Btnagregarjornada_GXI = "";
			AV37btnEliminarJornada = "";
			AV159Btneliminarjornada_GXI = "";
			AV102MMarcas = "";
			GXDecQS = "";
			hsh = "";
			GXt_char2 = "";
			GXt_char1 = "";
			AV12HLTLId = "";
			AV11HLTLDesc = "";
			AV9HLDesc = "";
			AV10HLPendiente = "";
			AV129hlfecpago = DateTime.MinValue;
			AV130hlfchre = DateTime.MinValue;
			scmdbuf = "";
			// Each query column gets a one-element array, which acts as a single-row buffer. A
			// bool array starting with an n-prefixed name follows its value array for the same
			// column, and each of those flags starts as false.
			H004J2_A81FunId = new int[1] ;
			H004J2_A1108FunSModMar = new short[1] ;
			H004J2_n1108FunSModMar = new bool[] {false} ;
			AV140PantallaDesde = "";
			// The session is taken from the context once, at initialization, and kept in
			// AV141WebSession.
			AV141WebSession = context.GetSession();
			AV121UltLiqTxt = "";
			Gx_msg = "";
			// Fixed at 9999 elements, so valid indices are 0 to 9998. Indexing at 9999 or beyond
			// throws IndexOutOfRangeException rather than growing the array.
			AV122VecConHorMarcas = new short[9999] ;
			AV49Encontro = "";
			// These are the buffers for the second query, which fills 17 positions. They include
			// marking numbers, dates, decimal entry and exit times, imported times, text and two
			// flagged short values.
			H004J3_A1107MarNroJorn = new short[1] ;
			H004J3_A81FunId = new int[1] ;
			H004J3_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
			H004J3_A781MarHIng1 = new decimal[1] ;
			H004J3_A782MarHSal1 = new decimal[1] ;
			H004J3_A783MarHIng2 = new decimal[1] ;
			H004J3_A784MarHSal2 = new decimal[1] ;
			// String buffers start as {""} instead of new string[1], so their single slot holds an
			// empty string rather than null.
			H004J3_A1120MMarcas = new string[] {""} ;
			H004J3_A1427MarHIng1Im = new decimal[1] ;
			H004J3_A1429MarHIng2Im = new decimal[1] ;
			H004J3_A1428MarHSal1Im = new decimal[1] ;
			H004J3_A1430MarHSal2Im = new decimal[1] ;
			H004J3_A1431MarObs2 = new string[] {""} ;
			H004J3_A1525MarOmision = new short[1] ;
			H004J3_n1525MarOmision = new bool[] {false} ;
			H004J3_A1524MarDFH = new short[1] ;
			H004J3_n1524MarDFH = new bool[] {false} ;
			GrdmarcasRow = new GXWebRow();
			AV55existe = "";
			// A new GXWindow object is assigned to AV142Window here.
			AV142Window = new GeneXus.Application.GXWindow();
			GXt_char7 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char8 = "";
			// The H004J4 and H004J5 buffers hold one identifier plus text columns each. GHId has a
			// paired flag array, while GHDesc and FunApeNom have none.
			H004J4_A81FunId = new int[1] ;
			H004J4_A118FunActEgr = new string[] {""} ;
			H004J4_n118FunActEgr = new bool[] {false} ;
			H004J5_A81FunId = new int[1] ;
			H004J5_A84FunApeNom = new string[] {""} ;
			H004J5_A395GHId = new string[] {""} ;
			H004J5_n395GHId = new bool[] {false} ;
			H004J5_A396GHDesc = new string[] {""} ;
			AV119Supervisa = "";
			// The H004J6 buffers start with HMId and HMFormula. After those comes a run of pairs:
			// a short concept value, then a bool requirement value. Each value in a pair is
			// followed by its own flag array, for 62 positions in total.
			H004J6_A385HMId = new short[1] ;
			H004J6_A629HMFormula = new short[1] ;
			H004J6_A642HMConHNor = new short[1] ;
			H004J6_n642HMConHNor = new bool[] {false} ;
			H004J6_A1511HMReqSupN = new bool[] {false} ;
			H004J6_n1511HMReqSupN = new bool[] {false} ;
			H004J6_A644HMConHExtr = new short[1] ;
			H004J6_n644HMConHExtr = new bool[] {false} ;
			H004J6_A1514HMReqSupHE = new bool[] {false} ;
			H004J6_n1514HMReqSupHE = new bool[] {false} ;
			H004J6_A646HMConHNoc = new short[1] ;
			H004J6_n646HMConHNoc = new bool[] {false} ;
			H004J6_A1513HMReqSupNo = new bool[] {false} ;
			H004J6_n1513HMReqSupNo = new bool[] {false} ;
			H004J6_A648HMConHENoc = new short[1] ;
			H004J6_n648HMConHENoc = new bool[] {false} ;
			H004J6_A1515HMReqSupHN = new bool[] {false} ;
			H004J6_n1515HMReqSupHN = new bool[] {false} ;
			H004J6_A650HMConJorna = new short[1] ;
			H004J6_n650HMConJorna = new bool[] {false} ;
			H004J6_A1512HMReqSupJo = new bool[] {false} ;
			H004J6_n1512HMReqSupJo = new bool[] {false} ;
			H004J6_A652HMConDiaFa = new short[1] ;
			H004J6_n652HMConDiaFa = new bool[] {false} ;
			H004J6_A1516HMReqSupDF = new bool[] {false} ;
			H004J6_n1516HMReqSupDF = new bool[] {false} ;
			H004J6_A654HMConHsFal = new short[1] ;
			H004J6_n654HMConHsFal = new bool[] {false} ;
			H004J6_A1517HMReqSupHF = new bool[] {false} ;
			H004J6_n1517HMReqSupHF = new bool[] {false} ;
			H004J6_A656HMConCLT = new short[1] ;
			H004J6_n656HMConCLT = new bool[] {false} ;
			H004J6_A1518HMReqSupCL = new bool[] {false} ;
			H004J6_n1518HMReqSupCL = new bool[] {false} ;
			H004J6_A658HMConMLT = new short[1] ;
			H004J6_n658HMConMLT = new bool[] {false} ;
			H004J6_A1519HMReqSupHL = new bool[] {false} ;
			H004J6_n1519HMReqSupHL = new bool[] {false} ;
			H004J6_A1319HMConDPT = new short[1] ;
			H004J6_n1319HMConDPT = new bool[] {false} ;
			H004J6_A1521HMReqSupDP = new bool[] {false} ;
			H004J6_n1521HMReqSupDP = new bool[] {false} ;
			H004J6_A1320HMConHDE = new short[1] ;
			H004J6_n1320HMConHDE = new bool[] {false} ;
			H004J6_A1520HMReqSupHD = new bool[] {false} ;
			H004J6_n1520HMReqSupHD = new bool[] {false} ;
			H004J6_A1507HMConOmisi = new short[1] ;
			H004J6_n1507HMConOmisi = new bool[] {false} ;
			H004J6_A1522HMReqSupCO = new bool[] {false} ;
			H004J6_n1522HMReqSupCO = new bool[] {false} ;
			H004J6_A1508HMConDFH = new short[1] ;
			H004J6_n1508HMConDFH = new bool[] {false} ;
			H004J6_A1523HMReqSupCM = new bool[] {false} ;
			H004J6_n1523HMReqSupCM = new bool[] {false} ;
			AV5ConDesc = "";
			// The last query fills three positions: a short, a string and an int.
			H004J7_A1291SupFunAId = new short[1] ;
			H004J7_A1292SupA = new string[] {""} ;
			H004J7_A1290SupFunId = new int[1] ;
			AV128urlVolver = "";
			TempTags = "";
			bttBtnrestadias_Jsonclick = "";
			bttBtnsumadias_Jsonclick = "";
			sImgUrl = "";
			imgImgbuscafuncionario_Jsonclick = "";
			imgImgcargafun_Jsonclick = "";
			subGrdmarcas_Linesclass = "";
			GrdmarcasColumn = new GXWebColumn();
			bttAyuda_Jsonclick = "";
			bttImprimir_Jsonclick = "";
			bttBtnvolver_Jsonclick = "";
			// Two separate message lists are created, BackMsgLst and LclMsgLst, so messages in one
			// are kept apart from the other.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			ROClassString = "";
			// The outer array is positional. Its first through sixth entries belong to the H004J2
			// through H004J7 buffers, in the order marcasunfun__default defines its cursors.
			// Inside each entry, element order gives the column each result lands in. Swapping two
			// entries, or two arrays inside one entry, would send values into the wrong fields
			// without any error.
			pr_default = new DataStoreProvider(context, new marcasunfun__default(),
				new Object[][] {
					new Object[] {
					H004J2_A81FunId, H004J2_A1108FunSModMar, H004J2_n1108FunSModMar
					}
					, new Object[] {
					H004J3_A1107MarNroJorn, H004J3_A81FunId, H004J3_A780MarFecha, H004J3_A781MarHIng1, H004J3_A782MarHSal1, H004J3_A783MarHIng2, H004J3_A784MarHSal2, H004J3_A1120MMarcas, H004J3_A1427MarHIng1Im, H004J3_A1429MarHIng2Im,
					H004J3_A1428MarHSal1Im, H004J3_A1430MarHSal2Im, H004J3_A1431MarObs2, H004J3_A1525MarOmision, H004J3_n1525MarOmision, H004J3_A1524MarDFH, H004J3_n1524MarDFH
					}
					, new Object[] {
					H004J4_A81FunId, H004J4_A118FunActEgr, H004J4_n118FunActEgr
					}
					, new Object[] {
					H004J5_A81FunId, H004J5_A84FunApeNom, H004J5_A395GHId, H004J5_n395GHId, H004J5_A396GHDesc
					}
					, new Object[] {
					H004J6_A385HMId, H004J6_A629HMFormula, H004J6_A642HMConHNor, H004J6_n642HMConHNor, H004J6_A1511HMReqSupN, H004J6_n1511HMReqSupN, H004J6_A644HMConHExtr, H004J6_n644HMConHExtr, H004J6_A1514HMReqSupHE, H004J6_n1514HMReqSupHE,
					H004J6_A646HMConHNoc, H004J6_n646HMConHNoc, H004J6_A1513HMReqSupNo, H004J6_n1513HMReqSupNo, H004J6_A648HMConHENoc, H004J6_n648HMConHENoc, H004J6_A1515HMReqSupHN, H004J6_n1515HMReqSupHN, H004J6_A650HMConJorna, H004J6_n650HMConJorna,
					H004J6_A1512HMReqSupJo, H004J6_n1512HMReqSupJo, H004J6_A652HMConDiaFa, H004J6_n652HMConDiaFa, H004J6_A1516HMReqSupDF, H004J6_n1516HMReqSupDF, H004J6_A654HMConHsFal, H004J6_n654HMConHsFal, H004J6_A1517HMReqSupHF, H004J6_n1517HMReqSupHF,
					H004J6_A656HMConCLT, H004J6_n656HMConCLT, H004J6_A1518HMReqSupCL, H004J6_n1518HMReqSupCL, H004J6_A658HMConMLT, H004J6_n658HMConMLT, H004J6_A1519HMReqSupHL, H004J6_n1519HMReqSupHL, H004J6_A1319HMConDPT, H004J6_n1319HMConDPT,
					H004J6_A1521HMReqSupDP, H004J6_n1521HMReqSupDP, H004J6_A1320HMConHDE, H004J6_n1320HMConHDE, H004J6_A1520HMReqSupHD, H004J6_n1520HMReqSupHD, H004J6_A1507HMConOmisi, H004J6_n1507HMConOmisi, H004J6_A1522HMReqSupCO, H004J6_n1522HMReqSupCO,
					H004J6_A1508HMConDFH, H004J6_n1508HMConDFH, H004J6_A1523HMReqSupCM, H004J6_n1523HMReqSupCM
					}
					, new Object[] {
					H004J7_A1291SupFunAId, H004J7_A1292SupA, H004J7_A1290SupFunId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Every listed control gets Enabled = 0 as its starting state. The list covers marking
			// times, imported times, schedule fields, concept lists and the FunApeNom and GHDesc
			// fields.
			edtavMarobs2_Enabled = 0;
			edtavFunapenom_Enabled = 0;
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
			edtavCroobservaciones_Enabled = 0;
			edtavCroccid_Enabled = 0;
			edtavMmarcas_Enabled = 0;
			edtavLstconceptos_Enabled = 0;
			edtavLsterroresavisos_Enabled = 0;
			edtavMarnrojornada_Enabled = 0;
			edtavMarfecha_Enabled = 0;
			edtavMardianum_Enabled = 0;
			edtavCrohsextrasc_Enabled = 0;
			edtavHmhing1c_Enabled = 0;
			edtavHmhing2c_Enabled = 0;
			edtavHmhsal1c_Enabled = 0;
			edtavHmhsal2c_Enabled = 0;
			edtavMarhsal1importado_Enabled = 0;
			edtavMarhsal2importado_Enabled = 0;
			edtavMarhing1importado_Enabled = 0;
			edtavMarhing2importado_Enabled = 0;
			// This is the last flag set in initialize. All Enabled assignments run after
			// context.Gx_err is reset to 0 and after the provider is built.
			edtavHmidc_Enabled = 0;
		}
	}

}
