/*
 * Holds the entry points and page state of a GeneXus web data area that also asks ASP.NET for
 * session state. A page built with no arguments creates its own GxContext, loads the data stores,
 * marks itself as main and sets a default theme. A page built from a caller's context reuses that
 * context and only looks up the same three stores. execute copies its six arguments into fields
 * and then runs webExecute through executePrivate, so the arguments are in place before the page
 * runs. The many fields hold control flags, internal names, grid counters and parallel result
 * buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class resulevalext_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds a self-contained page: it creates a fresh GxContext and owns it, which is why
		/// IsMain becomes true here and not in the other constructor.
		/// </summary>
		public resulevalext_u( )
		{
			context = new GxContext( );
			// Loading comes first because the next three lines fetch stores from this new context
			// by name; on a context that was just created they would have nothing to find.
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// Only this constructor sets a theme; a page built on a caller's context keeps
			// whatever theme that context already has.
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Builds a page that runs inside another object's context: the context is shared, not
		/// copied, and no stores are loaded here, so the three lookups return whatever the passed
		/// context already holds.
		/// </summary>
		public resulevalext_u( IGxContext context )
		{
			this.context = context;
			// IsMain false separates this embedded use from the top-level page built by the
			// parameterless constructor.
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Takes the six call arguments in a fixed order: a mode string, three function or record
		/// ids as int, one id as short (aP3), and a caller string. Nothing is checked here: null
		/// strings, zero ids or negative ids are stored as given.
		/// </summary>
		public void execute( string aP0_modo ,
							 int aP1_EvId ,
							 int aP2_EvOFunId ,
							 short aP3_EvOCarId ,
							 int aP4_EvRFunId ,
							 string aP5_llamador )
		{
			this.AV44modo = aP0_modo;
			this.AV14EvId = aP1_EvId;
			this.AV22EvOFunId = aP2_EvOFunId;
			this.AV20EvOCarId = aP3_EvOCarId;
			this.AV26EvRFunId = aP4_EvRFunId;
			this.AV51llamador = aP5_llamador;
			 // Runs only after all six fields are assigned, so anything webExecute reads from them
			 // sees the values of this call and not leftovers from an earlier one.
			 executePrivate();
		}

		/// <summary>
		/// Clears isStatic before webExecute, so each call through execute runs the page with
		/// isStatic false, whatever it held before.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the six input controls the page keeps in fields: three combo boxes and three
		/// checkboxes. Until this override runs, those six fields are null, so any code that reads
		/// them depends on it having run first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavEvpermedicion = new GXCombobox();
			chkavCtlselecc = new GXCheckbox();
			cmbavCtlevconeid1 = new GXCombobox();
			cmbavEegid1 = new GXCombobox();
			chkavEvpostulado = new GXCheckbox();
			chkavEvfeedback = new GXCheckbox();
		}

		/// <summary>
		/// Receives aP3_EvOCarId; it is the only execute argument stored as short, so a caller's
		/// value must already fit in the short range.
		/// </summary>
		private short AV20EvOCarId ;
		/// <summary>
		/// Fields prefixed wcpO come one for each of the six execute arguments, with the same name
		/// after the prefix and the same type: short here, three ints below and two strings.
		/// </summary>
		private short wcpOAV20EvOCarId ;
		/// <summary>
		/// nRcdExists and nIsMod fields come in pairs that share a numeric suffix, eight pairs in
		/// all, suffixes 3 through 10; the suffix links the two flags of a pair and has no meaning
		/// of its own.
		/// </summary>
		private short nRcdExists_10 ;
		private short nIsMod_10 ;
		private short nRcdExists_9 ;
		private short nIsMod_9 ;
		private short nRcdExists_8 ;
		private short nIsMod_8 ;
		private short nRcdExists_7 ;
		private short nIsMod_7 ;
		private short nRcdExists_6 ;
		private short nIsMod_6 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV17EvMetodo ;
		/// <summary>
		/// Fields prefixed A hold single column values; most have an n-prefixed bool beside them
		/// with the same number, such as n1133ConEId for A1133ConEId, which marks whether that
		/// value is null.
		/// </summary>
		private short A1137ConEId1 ;
		private short A1133ConEId ;
		private short AV69EvPostulado ;
		private short AV95EvFeedback ;
		private short AV67EvObsEvaluado ;
		private short AV61EEGId ;
		private short AV63EvCantMaxPost ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short A1378EEGId ;
		private short A1382EEGId1 ;
		private short A1395EEGPostula ;
		private short AV9EvCalifREval ;
		private short wbEnd ;
		private short wbStart ;
		private short nCmpId ;
		private short nDonePA ;
		private short AV62EEGId1 ;
		private short subGrdcompetencias_Backcolorstyle ;
		private short subGrdcompetencias_Borderwidth ;
		private short subGrdescalas_Backcolorstyle ;
		private short subGrdescalas_Borderwidth ;
		private short AV53EvIncObservaciones ;
		private short AV54EvIncPuntos ;
		private short AV55EvIncRecomendaciones ;
		private short AV98EvIncSeguimiento ;
		private short gxcookieaux ;
		private short GRDCOMPETENCIAS_nEOF ;
		private short GRDESCALAS_nEOF ;
		private short AV59ConEFund ;
		private short AV83cantPostulados ;
		private short AV84cantTotal ;
		private short AV105contEscalas ;
		private short AV60ConEId ;
		private short AV70EvRCId ;
		private short AV64EvConEId1 ;
		private short AV140GXLvl587 ;
		private short A95CarId ;
		private short A1385CoCCompTip ;
		private short A1192CoCaOrden ;
		private short AV57CoCCompTipo ;
		private short A1377CoEId ;
		private short A1379CoEId1 ;
		private short A1142ConEPuntaj ;
		/// <summary>
		/// GXt_ fields of several types (short, decimal, string, bool, date) serve as scratch
		/// values for intermediate results.
		/// </summary>
		private short GXt_int3 ;
		private short AV43largo ;
		private short subGrdcompetencias_Allowselection ;
		private short subGrdcompetencias_Allowhovering ;
		private short subGrdcompetencias_Allowcollapsing ;
		private short subGrdcompetencias_Collapsed ;
		private short nGXWrapped ;
		private short subGrdescalas_Backstyle ;
		private short subGrdcompetencias_Backstyle ;
		private short subGrdescalas_Allowselection ;
		private short subGrdescalas_Allowhovering ;
		private short subGrdescalas_Allowcollapsing ;
		private short subGrdescalas_Collapsed ;
		/// <summary>
		/// Receive aP1, aP2 and aP4 from execute; each is an int, unlike the short carried in
		/// AV20EvOCarId.
		/// </summary>
		private int AV14EvId ;
		private int AV22EvOFunId ;
		private int AV26EvRFunId ;
		private int wcpOAV14EvId ;
		private int wcpOAV22EvOFunId ;
		private int wcpOAV26EvRFunId ;
		/// <summary>
		/// Row counts for the two grids, told apart by the suffixes 103 and 122 that also appear on
		/// the row index fields at the end of the class.
		/// </summary>
		private int nRC_GXsfl_122 ;
		private int nRC_GXsfl_103 ;
		private int AV91EvCFunId ;
		private int Gxui_message1_Duration ;
		private int AV115GXV1 ;
		private int AV119GXV5 ;
		private int subGrdcompetencias_Islastpage ;
		private int subGrdescalas_Islastpage ;
		/// <summary>
		/// Enabled and Visible ints set whether each named control can be edited or is shown; each
		/// pairs with an _Internalname string below that names the same control.
		/// </summary>
		private int edtavEvnom_Enabled ;
		private int edtavEvdesc_Enabled ;
		private int edtavEvfecini_Enabled ;
		private int edtavEvfecfin_Enabled ;
		private int edtavEvingini_Enabled ;
		private int edtavEvingfin_Enabled ;
		private int edtavEvofunapenom_Enabled ;
		private int edtavEvocardesc1_Enabled ;
		private int edtavEvrfunapenom_Enabled ;
		private int edtavEvcfunapenom_Enabled ;
		private int edtavCtlcocnom_Enabled ;
		private int edtavCtlcocdes_Enabled ;
		private int edtavCtlcoegrado_Enabled ;
		private int edtavCtlcocgdes_Enabled ;
		private int edtavCtlpuntaje_Enabled ;
		private int edtavEvultfecmodevaluado_Enabled ;
		private int imgImgresumido_Visible ;
		private int imgImgmodificar_Visible ;
		private int edtavEvpostfund_Visible ;
		private int edtavEvjuiglobal_Visible ;
		private int edtavEvfundexc_Visible ;
		private int edtavEvpostfund_Enabled ;
		private int tblTablecompromiso_Visible ;
		private int tblTableseguimiento_Visible ;
		private int edtavEvfec_Enabled ;
		private int edtavEvoobs_Enabled ;
		private int edtavEvrobs_Enabled ;
		private int edtavEvpuntdebiles_Enabled ;
		private int edtavEvpuntfuertes_Enabled ;
		private int edtavEvfundexc_Enabled ;
		private int edtavEvjuiglobal_Enabled ;
		private int divTblbotones_Visible ;
		private int edtavCtlevingcomentario_Enabled ;
		private int edtavEvrobs_Visible ;
		private int edtavEvultfecmodevaluado_Visible ;
		private int edtavEvpuntdebiles_Visible ;
		private int edtavEvpuntfuertes_Visible ;
		private int edtavCtlevingcomentario_Visible ;
		private int lblTextblockcompetcoment_Visible ;
		private int edtavCtlcocid_Visible ;
		private int edtavCtlcoeid1_Visible ;
		private int lblTextblockevcfunid_Visible ;
		private int edtavEvcfunapenom_Visible ;
		private int lblTextblockpermedicion_Visible ;
		private int AV129GXV13 ;
		private int AV130GXV14 ;
		private int AV132GXV15 ;
		private int AV133GXV16 ;
		private int AV134GXV17 ;
		private int AV135GXV18 ;
		private int AV136GXV19 ;
		private int AV137GXV20 ;
		private int AV6CoCId ;
		private int AV138GXV21 ;
		private int AV139GXV22 ;
		private int A1143CoCId ;
		private int imgImgmodificar_Enabled ;
		private int edtavCtlcoegrado_Visible ;
		private int imgHelpescalaconducta_Visible ;
		private int subGrdcompetencias_Selectedindex ;
		private int subGrdcompetencias_Selectioncolor ;
		private int subGrdcompetencias_Hoveringcolor ;
		private int idxLst ;
		private int subGrdescalas_Backcolor ;
		private int subGrdescalas_Allbackcolor ;
		private int edtavCtlcoeid1_Enabled ;
		private int imgHelpescalaconducta_Enabled ;
		private int subGrdcompetencias_Backcolor ;
		private int subGrdcompetencias_Allbackcolor ;
		private int edtavCtlcocid_Enabled ;
		private int subGrdescalas_Selectedindex ;
		private int subGrdescalas_Selectioncolor ;
		private int subGrdescalas_Hoveringcolor ;
		/// <summary>
		/// Grid paging state is kept as long, so record positions are not limited to the int range;
		/// each grid has its own current record and first record on the page.
		/// </summary>
		private long GRDESCALAS_nCurrentRecord ;
		private long GRDCOMPETENCIAS_nCurrentRecord ;
		private long GRDCOMPETENCIAS_nFirstRecordOnPage ;
		private long GRDESCALAS_nFirstRecordOnPage ;
		/// <summary>
		/// Grading values are decimal rather than short or int, so fractional results are held
		/// exactly.
		/// </summary>
		private decimal AV8EvCalifAEval ;
		private decimal AV24EvResul ;
		private decimal AV80aux ;
		private decimal GXt_decimal5 ;
		private decimal AV81califMax ;
		private decimal AV82califMin ;
		/// <summary>
		/// Receive aP0_modo and aP5_llamador; strings are stored without trimming or checks, so an
		/// empty or null value passes through unchanged.
		/// </summary>
		private string AV44modo ;
		private string AV51llamador ;
		private string wcpOAV44modo ;
		private string wcpOAV51llamador ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV109modoCompromiso ;
		private string AV110modoSeguimiento ;
		private string A1140ConEGrado ;
		private string AV18EvNom ;
		private string AV10EvDesc ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string Gxui_message1_Type ;
		private string Gxui_message1_Position ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divMaintable_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string Gxui_message1_Title ;
		private string Gxui_message1_Internalname ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string OldCompnecev ;
		private string WebComp_Compnecev_Component ;
		private string OldCompevsegreu ;
		private string WebComp_Compevsegreu_Component ;
		private string GXDecQS ;
		/// <summary>
		/// Control names are kept as strings so the page can address each rendered control by name;
		/// the _Jsonclick strings further down pair with some of these controls in the same way.
		/// </summary>
		private string edtavEvnom_Internalname ;
		private string AV102EvPermEdicion ;
		private string cmbavEvpermedicion_Internalname ;
		private string cmbavEegid1_Internalname ;
		private string edtavEvdesc_Internalname ;
		private string edtavEvfecini_Internalname ;
		private string edtavEvfecfin_Internalname ;
		private string edtavEvingini_Internalname ;
		private string edtavEvingfin_Internalname ;
		private string edtavEvofunapenom_Internalname ;
		private string edtavEvocardesc1_Internalname ;
		private string edtavEvrfunapenom_Internalname ;
		private string edtavEvcfunapenom_Internalname ;
		private string edtavCtlcocnom_Internalname ;
		private string edtavCtlcocdes_Internalname ;
		private string edtavCtlcoegrado_Internalname ;
		private string edtavCtlcocgdes_Internalname ;
		private string edtavCtlpuntaje_Internalname ;
		private string edtavEvultfecmodevaluado_Internalname ;
		private string GXCCtl ;
		private string AV21EvOFunApeNom ;
		private string AV19EvOCarDesc1 ;
		private string AV25EvRFunApeNom ;
		private string AV107EvCFunApeNom ;
		private string edtavEvfec_Internalname ;
		private string edtavEvjuiglobal_Internalname ;
		private string edtavEvfundexc_Internalname ;
		private string edtavEvrobs_Internalname ;
		private string edtavEvpuntfuertes_Internalname ;
		private string edtavEvpuntdebiles_Internalname ;
		private string chkavEvpostulado_Internalname ;
		private string edtavEvpostfund_Internalname ;
		private string chkavEvfeedback_Internalname ;
		private string edtavEvoobs_Internalname ;
		private string hsh ;
		private string imgImgresumido_Internalname ;
		private string imgImgmodificar_Internalname ;
		private string scmdbuf ;
		private string A1394EEGDesc ;
		private string tblTablecompromiso_Internalname ;
		private string tblTableseguimiento_Internalname ;
		private string chkavCtlselecc_Internalname ;
		private string cmbavCtlevconeid1_Internalname ;
		private string divTblbotones_Internalname ;
		private string edtavCtlevingcomentario_Internalname ;
		private string lblTextblockcompetcoment_Internalname ;
		private string imgImgresumido_Link ;
		private string imgImgmodificar_Link ;
		private string edtavCtlcocid_Internalname ;
		private string edtavCtlcoeid1_Internalname ;
		private string lblTextblockevcfunid_Internalname ;
		private string lblTextblockpermedicion_Internalname ;
		private string AV30mal ;
		private string AV41hayEval ;
		private string A1144CoCNom ;
		private string A1145CoCDes ;
		private string A1138CoENA ;
		private string A1388CoEGrado ;
		private string A1147CoCGDes ;
		private string AV87texto1 ;
		private string A1141ConEAclara ;
		private string GXt_char1 ;
		private string AV45rutafotos ;
		private string imgFoto_Internalname ;
		private string AV32barra ;
		private string AV39ext ;
		private string AV46rutaTomcat ;
		private string GXt_char6 ;
		private string AV40foto ;
		private string tblTable3_Internalname ;
		private string divTable16_Internalname ;
		private string grpGroup1_Internalname ;
		private string divGroup1table_Internalname ;
		private string divTable1_Internalname ;
		private string sImgUrl ;
		private string lblTextblockevnom_Internalname ;
		private string lblTextblockevnom_Jsonclick ;
		private string TempTags ;
		private string edtavEvnom_Jsonclick ;
		private string lblTextblockevnom2_Internalname ;
		private string lblTextblockevnom2_Jsonclick ;
		private string lblTextblockevfecini9_Internalname ;
		private string lblTextblockevfecini9_Jsonclick ;
		private string lblTextblockevfecfin2_Internalname ;
		private string lblTextblockevfecfin2_Jsonclick ;
		private string edtavEvfecini_Jsonclick ;
		private string lblTextblockevfecfin_Internalname ;
		private string lblTextblockevfecfin_Jsonclick ;
		private string edtavEvfecfin_Jsonclick ;
		private string lblTextblockevingini2_Internalname ;
		private string lblTextblockevingini2_Jsonclick ;
		private string lblTextblockevfecfin3_Internalname ;
		private string lblTextblockevfecfin3_Jsonclick ;
		private string edtavEvingini_Jsonclick ;
		private string lblTextblockevfecfin4_Internalname ;
		private string lblTextblockevfecfin4_Jsonclick ;
		private string edtavEvingfin_Jsonclick ;
		private string lblTextblockevfecini3_Internalname ;
		private string lblTextblockevfecini3_Jsonclick ;
		private string edtavEvfec_Jsonclick ;
		private string subGrdcompetencias_Internalname ;
		private string subGrdcompetencias_Header ;
		private string lblTextblock1_Caption ;
		private string lblTextblockcompetcoment_Caption ;
		private string cmbavEegid1_Jsonclick ;
		private string edtavEvultfecmodevaluado_Jsonclick ;
		private string bttBtnenter_Internalname ;
		private string bttBtnenter_Jsonclick ;
		private string bttBtncancel_Internalname ;
		private string bttBtncancel_Jsonclick ;
		private string divTable8_Internalname ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string divTable5_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string tblTable4_Internalname ;
		private string divTable17_Internalname ;
		private string lblTextblockevfecini_Internalname ;
		private string lblTextblockevfecini_Jsonclick ;
		private string edtavEvofunapenom_Jsonclick ;
		private string lblTextblockevingini_Internalname ;
		private string lblTextblockevingini_Jsonclick ;
		private string edtavEvocardesc1_Jsonclick ;
		private string lblTextblockevfecini2_Internalname ;
		private string lblTextblockevfecini2_Jsonclick ;
		private string edtavEvrfunapenom_Jsonclick ;
		private string lblTextblockevcfunid_Jsonclick ;
		private string edtavEvcfunapenom_Jsonclick ;
		private string lblTextblockpermedicion_Jsonclick ;
		private string cmbavEvpermedicion_Jsonclick ;
		private string imgHelpescalaconducta_Internalname ;
		private string subGrdescalas_Class ;
		private string subGrdescalas_Linesclass ;
		private string divTable13_Internalname ;
		private string divTable6_Internalname ;
		private string divTable7_Internalname ;
		private string ROClassString ;
		private string edtavCtlcoeid1_Jsonclick ;
		private string edtavCtlcoegrado_Jsonclick ;
		private string cmbavCtlevconeid1_Jsonclick ;
		private string imgHelpescalaconducta_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string subGrdescalas_Internalname ;
		private string subGrdcompetencias_Class ;
		private string subGrdcompetencias_Linesclass ;
		private string divTable9_Internalname ;
		private string divTable2_Internalname ;
		private string edtavCtlcocid_Jsonclick ;
		private string edtavCtlcocnom_Jsonclick ;
		private string subGrdescalas_Header ;
		private string divTable12_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavCtlpuntaje_Jsonclick ;
		private string lblTextblockcompetcoment_Jsonclick ;
		/// <summary>
		/// Dates for the evaluation and its input windows are kept as separate DateTime fields,
		/// each set of start and end values held on its own.
		/// </summary>
		private DateTime AV71EvUltFecModEvaluado ;
		private DateTime AV65EvFecIngDObsEv ;
		private DateTime AV66EvFecIngHObsEv ;
		private DateTime AV13EvFecIni ;
		private DateTime AV12EvFecFin ;
		private DateTime AV16EvIngIni ;
		private DateTime AV15EvIngFin ;
		private DateTime AV72serverDate ;
		private DateTime AV11EvFec ;
		private DateTime AV89EvAutEDFecIng ;
		private DateTime AV90EvAutEHFecIng ;
		private DateTime AV93EvCNFecIni ;
		private DateTime AV92EvCNFecFin ;
		private DateTime AV104EvSegFecIni ;
		private DateTime AV103EvSegFecFin ;
		private DateTime AV73AEvFec ;
		private DateTime AV5CoCaFecVig ;
		private DateTime GXt_date4 ;
		private DateTime A1189CoCaFecVig ;
		/// <summary>
		/// Page-run flags: wbLoad, wbErr and returnInSub are bool fields the page keeps alongside
		/// the short flags wbStart and wbEnd.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n1133ConEId ;
		private bool AV100EvJuicioGlobal ;
		private bool AV96EvFunExcelente ;
		private bool AV94EvComentarios ;
		private bool AV97EvFunPublicar ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool AV86puede ;
		private bool GXt_boolean2 ;
		private bool AV106deshabilitaTodo ;
		private bool gx_refresh_fired ;
		private bool bDynCreated_Compnecev ;
		private bool bDynCreated_Compevsegreu ;
		private bool AV42hayResult ;
		private bool gx_BV103 ;
		private bool n1377CoEId ;
		/// <summary>
		/// Free-text strings for the evaluation, with matching AEv-prefixed strings for several of
		/// them (observations, strengths, weaknesses, recommendations, justification).
		/// </summary>
		private string AV38EvRecomendaciones ;
		private string AV101EvJuiGlobal ;
		private string AV85EvFundExc ;
		private string AV27EvRObs ;
		private string AV37EvPuntFuertes ;
		private string AV36EvPuntDebiles ;
		private string AV68EvPostFund ;
		private string AV23EvOObs ;
		private string AV75AEvOObs ;
		private string AV77AEvPuntFuertes ;
		private string AV76AEvPuntDebiles ;
		private string AV78AEvRecomendaciones ;
		private string AV74AEvFundExc ;
		private string AV99EvIngComentario ;
		private string imgFoto_Bitmap ;
		/// <summary>
		/// Two embedded web components, each with a bDynCreated flag above and Old and _Component
		/// strings earlier in the field list.
		/// </summary>
		private GXWebComponent WebComp_Compnecev ;
		private GXWebComponent WebComp_Compevsegreu ;
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Each grid has its own container, row and column object, so rows built for one grid never
		/// mix with the other.
		/// </summary>
		private GXWebGrid GrdcompetenciasContainer ;
		private GXWebGrid GrdescalasContainer ;
		private GXWebRow GrdcompetenciasRow ;
		private GXWebRow GrdescalasRow ;
		private GXWebColumn GrdcompetenciasColumn ;
		private GXWebColumn GrdescalasColumn ;
		private GXUserControl ucGxui_message1 ;
		/// <summary>
		/// Handles to the three named data stores; both constructors assign all three from the
		/// page's context.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavEvpermedicion ;
		private GXCheckbox chkavCtlselecc ;
		private GXCombobox cmbavCtlevconeid1 ;
		private GXCombobox cmbavEegid1 ;
		private GXCheckbox chkavEvpostulado ;
		private GXCheckbox chkavEvfeedback ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Query result buffers grouped by the H00192 to H00198 prefix: within a group there is one
		/// array per column, all read at the same index for one row, and the n-prefixed bool arrays
		/// flag nulls for the column with the same number.
		/// </summary>
		private short[] H00192_A1378EEGId ;
		private string[] H00192_A1394EEGDesc ;
		private short[] H00192_A1382EEGId1 ;
		private short[] H00193_A1382EEGId1 ;
		private short[] H00193_A1378EEGId ;
		private short[] H00193_A1395EEGPostula ;
		private short[] H00194_A95CarId ;
		private DateTime[] H00194_A1189CoCaFecVig ;
		private int[] H00194_A1143CoCId ;
		private string[] H00194_A1144CoCNom ;
		private string[] H00194_A1145CoCDes ;
		private short[] H00194_A1385CoCCompTip ;
		private short[] H00194_A1133ConEId ;
		private bool[] H00194_n1133ConEId ;
		private short[] H00194_A1192CoCaOrden ;
		private short[] H00195_A1377CoEId ;
		private bool[] H00195_n1377CoEId ;
		private string[] H00195_A1138CoENA ;
		private int[] H00195_A1143CoCId ;
		private short[] H00195_A1379CoEId1 ;
		private string[] H00195_A1388CoEGrado ;
		private string[] H00195_A1147CoCGDes ;
		private short[] H00196_A1377CoEId ;
		private bool[] H00196_n1377CoEId ;
		private int[] H00196_A1143CoCId ;
		private short[] H00196_A1379CoEId1 ;
		private string[] H00196_A1388CoEGrado ;
		private string[] H00196_A1147CoCGDes ;
		private short[] H00197_A1137ConEId1 ;
		private short[] H00197_A1133ConEId ;
		private bool[] H00197_n1133ConEId ;
		private short[] H00197_A1142ConEPuntaj ;
		private string[] H00197_A1141ConEAclara ;
		private string[] H00197_A1140ConEGrado ;
		private short[] H00198_A1133ConEId ;
		private bool[] H00198_n1133ConEId ;
		private string[] H00198_A1140ConEGrado ;
		private short[] H00198_A1137ConEId1 ;
		/// <summary>
		/// Two separate message lists, BackMsgLst and LclMsgLst, so messages can be kept in one
		/// while the other is in use.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxSession AV31webSession ;
		/// <summary>
		/// A collection of SdtSDTResEvalExt_Competencias; AV49 and AV50 below hold one competency
		/// element and one of its scale elements.
		/// </summary>
		private GXBaseCollection<SdtSDTResEvalExt_Competencias> AV47SDTResEval ;
		/// <summary>
		/// File and directory handles sit next to the photo and path strings declared above
		/// (rutafotos, barra, ext, rutaTomcat, foto).
		/// </summary>
		private GxFile AV28file ;
		private GxDirectory AV7directory ;
		private GXWebForm Form ;
		private SdtsdtGlobal AV52SdtGlobal ;
		private SdtSDTResEvalExt_Competencias AV49SDTResEvalCompetencias ;
		private SdtSDTResEvalExt_Competencias_Escalas AV50SDTResEvalEscalas ;
		/// <summary>
		/// Row indexes for the two grids start at 1; each int has a string twin that starts as
		/// "0001", its four-digit zero-padded form, so the pair agrees before the first row is
		/// drawn.
		/// </summary>
		private int nGXsfl_122_idx=1 ;
		private int nGXsfl_103_idx=1 ;
		private int nGXsfl_103_fel_idx=1 ;
		private int nGXsfl_122_fel_idx=1 ;
		private string sGXsfl_122_idx="0001" ;
		private string sGXsfl_103_idx="0001" ;
		private string sGXsfl_103_fel_idx="0001" ;
		private string sGXsfl_122_fel_idx="0001" ;
		/// <summary>
		/// Both grids start outside a refresh; each flag covers only the grid whose suffix it
		/// carries.
		/// </summary>
		bool bGXsfl_103_Refreshing=false ;
		bool bGXsfl_122_Refreshing=false ;
	}

}
