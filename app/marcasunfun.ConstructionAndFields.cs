/*
 * Sets up a page object derived from GXDataArea that owns a GeneXus context and three named data
 * stores. It also declares the instance state the rest of the class works on: parameter copies,
 * grid paging counters, per-control display settings, query result buffers and structured objects.
 * Because IRequiresSessionState is implemented, ASP.NET gives the page read and write access to
 * session state. A constructor must run before execute, since both constructors bind the context
 * and fill the three data store fields. The execute method is the call-style entry point: it moves
 * five ref arguments into fields, runs executePrivate, and writes the fields back to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor, used when the page runs as the top-level object. It builds its
		/// own context, makes the data stores available, caches three of them, marks itself as main
		/// and picks a theme. None of these steps are taken from a caller.
		/// </summary>
		public marcasunfun( )
		{
			// The context must exist before the next lines, because each of them calls into it.
			context = new GxContext(  );
			// LoadDataStores runs before any GetDataStore call, so the three lookups below read
			// stores that were loaded into this fresh context.
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only on this path; the context-sharing constructor sets it to false.
			IsMain = true;
			// The default theme is set only by this constructor, so a page built on a caller's
			// context keeps whatever theme that context already has.
			context.SetDefaultTheme("FennovanCarmine");
		}
		/// <summary>
		/// Constructor for use inside another object's context. It adopts the supplied context
		/// instead of creating one, and it neither loads data stores nor sets a theme.
		/// </summary>
		public marcasunfun( IGxContext context )
		{
			// The field is assigned before the lookups below, but those lookups call the parameter
			// directly; both refer to the same object here.
			this.context = context;
			IsMain = false;
			// No LoadDataStores call precedes these lookups, so they return whatever stores the
			// supplied context already holds.
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Call-style entry that takes a funcionario id, a date range, a mode string and a
		/// supervisor flag string, all by reference. The argument values pass through fields
		/// because executePrivate takes no parameters. Example: a caller passing 42, two dates, a
		/// mode and a flag gets back whatever values those five fields hold once executePrivate
		/// returns.
		/// </summary>
		public void execute( ref int aP0_pFunId ,
							ref DateTime aP1_pFecDesde ,
							ref DateTime aP2_pFecHasta ,
							ref string aP3_Modo ,
							ref string aP4_EsSupervisor )
		{
			// The inputs must be copied into fields before executePrivate runs, since that is the
			// only way it can see them.
			this.AV110pFunId = aP0_pFunId;
			this.AV108pFecDesde = aP1_pFecDesde;
			this.AV109pFecHasta = aP2_pFecHasta;
			this.AV103Modo = aP3_Modo;
			this.AV53EsSupervisor = aP4_EsSupervisor;
			// Runs the page logic against the five fields that were just filled.
			executePrivate();
			// Each ref argument is written back, even if it was not changed. Inside this method
			// these names are the parameters, which hide the private fields of the same name
			// declared further down. So the values go to the caller, not to those fields.
			aP0_pFunId=this.AV110pFunId;
			aP1_pFecDesde=this.AV108pFecDesde;
			aP2_pFecHasta=this.AV109pFecHasta;
			aP3_Modo=this.AV103Modo;
			aP4_EsSupervisor=this.AV53EsSupervisor;
		}

		/// <summary>
		/// Paired short counters with suffixes 3 to 8. Each nRcdExists_N has a matching nIsMod_N
		/// with the same suffix, so a change to one suffix usually means touching its partner too.
		/// </summary>
		private short nRcdExists_8 ;
		private short nIsMod_8 ;
		private short nRcdExists_7 ;
		private short nIsMod_7 ;
		private short nRcdExists_6 ;
		private short nIsMod_6 ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// The A-prefixed short fields from here on share their numeric tags with the typed arrays
		/// of the H004J groups below. For example, A1107MarNroJorn has the same name as
		/// H004J3_A1107MarNroJorn, so renaming one side means renaming the other.
		/// </summary>
		private short AV131FunAId ;
		private short AV101MarNroJornadaPant ;
		private short AV125xConceptos ;
		private short AV82JornadaMultiple ;
		private short A1107MarNroJorn ;
		private short A1525MarOmision ;
		private short A1524MarDFH ;
		private short AV17HMId ;
		private short AV80HMIdC ;
		private short AV99MarNroJornada ;
		private short A385HMId ;
		private short A629HMFormula ;
		private short A642HMConHNor ;
		private short A644HMConHExtr ;
		private short A646HMConHNoc ;
		private short A648HMConHENoc ;
		private short A650HMConJorna ;
		private short A652HMConDiaFa ;
		private short A654HMConHsFal ;
		private short A656HMConCLT ;
		private short A658HMConMLT ;
		private short A1319HMConDPT ;
		private short A1320HMConHDE ;
		private short A1507HMConOmisi ;
		private short AV147MarOmision ;
		private short A1508HMConDFH ;
		private short AV146MarDFH ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short AV100MarNroJornadaAux ;
		private short wbEnd ;
		private short wbStart ;
		private short AV86MarDiaNum ;
		private short nDonePA ;
		private short subGrdmarcas_Backcolorstyle ;
		private short subGrdmarcas_Sortable ;
		private short GXt_int3 ;
		private short AV105PermitirCentroDeCosto ;
		private short A1108FunSModMar ;
		private short GXt_int6 ;
		private short GRDMARCAS_nEOF ;
		/// <summary>
		/// The only array among these shorts. No initializer is given here, so it stays null until
		/// some code assigns it.
		/// </summary>
		private short[] AV122VecConHorMarcas ;
		private short AV81i ;
		private short AV160GXLvl249 ;
		private short AV149load ;
		private short gxcookieaux ;
		private short GXt_int9 ;
		private short AV162GXLvl517 ;
		private short AV112red ;
		private short AV65green ;
		private short AV34blue ;
		private short AV163GXLvl657 ;
		private short AV114ret ;
		private short AV124x ;
		private short AV29MarJornalTra ;
		private short AV19MarDiaFaltado ;
		private short AV18MarCntLT ;
		private short subGrdmarcas_Titlebackstyle ;
		private short subGrdmarcas_Allowselection ;
		private short subGrdmarcas_Allowhovering ;
		private short subGrdmarcas_Allowcollapsing ;
		private short subGrdmarcas_Collapsed ;
		private short nGXWrapped ;
		private short subGrdmarcas_Backstyle ;
		/// <summary>
		/// Holds the pFunId argument from the moment execute copies it in until execute copies it
		/// back out.
		/// </summary>
		private int AV110pFunId ;
		/// <summary>
		/// Each of the five execute parameters has a wcpO-prefixed field of the same type: pFunId,
		/// Modo, EsSupervisor, pFecDesde and pFecHasta. The two DateTime ones are declared further
		/// down.
		/// </summary>
		private int wcpOAV110pFunId ;
		/// <summary>
		/// The edtav and btt Visible and Enabled settings are kept as int, not bool, for each
		/// control they name.
		/// </summary>
		private int edtavCroccid_Visible ;
		private int edtavBtnmodificarmarcas_Visible ;
		private int edtavBtncopiar_Visible ;
		private int edtavBtnpegar_Visible ;
		private int edtavBtnmodificarcrono_Visible ;
		private int edtavBtnagregarjornada_Visible ;
		private int edtavBtneliminarjornada_Visible ;
		private int edtavLsterroresavisos_Visible ;
		private int edtavMarobs2_Enabled ;
		/// <summary>
		/// Works with the other grid 58 fields at the end of the class, which keep a numeric row
		/// index and its string form.
		/// </summary>
		private int nRC_GXsfl_58 ;
		private int AV62FunId ;
		private int A81FunId ;
		private int A1290SupFunId ;
		/// <summary>
		/// Together with the GRDMARCAS long counters below, this holds the paging state of the
		/// Grdmarcas grid.
		/// </summary>
		private int subGrdmarcas_Islastpage ;
		private int edtavFunapenom_Enabled ;
		private int edtavGhdesc_Enabled ;
		private int edtavMarfechastr_Enabled ;
		private int edtavMardiasemanacorta_Enabled ;
		private int edtavMarhing1_Enabled ;
		private int edtavMarhing1str_Enabled ;
		private int edtavMarhsal1_Enabled ;
		private int edtavMarhsal1str_Enabled ;
		private int edtavMarhing2_Enabled ;
		private int edtavMarhing2str_Enabled ;
		private int edtavMarhsal2_Enabled ;
		private int edtavMarhsal2str_Enabled ;
		private int edtavHmid_Enabled ;
		private int edtavHmdesc_Enabled ;
		private int edtavHmhing1_Enabled ;
		private int edtavHmhing1str_Enabled ;
		private int edtavHmhsal1_Enabled ;
		private int edtavHmhsal1str_Enabled ;
		private int edtavHmhing2_Enabled ;
		private int edtavHmhing2str_Enabled ;
		private int edtavHmhsal2_Enabled ;
		private int edtavHmhsal2str_Enabled ;
		private int edtavCrohsextras_Enabled ;
		private int edtavCrohsextrasstr_Enabled ;
		private int edtavCroobservaciones_Enabled ;
		private int edtavCroccid_Enabled ;
		private int edtavMmarcas_Enabled ;
		private int edtavLstconceptos_Enabled ;
		private int edtavLsterroresavisos_Enabled ;
		private int edtavMarnrojornada_Enabled ;
		private int edtavMarfecha_Enabled ;
		private int edtavMardianum_Enabled ;
		private int edtavCrohsextrasc_Enabled ;
		private int edtavHmhing1c_Enabled ;
		private int edtavHmhing2c_Enabled ;
		private int edtavHmhsal1c_Enabled ;
		private int edtavHmhsal2c_Enabled ;
		private int edtavMarhsal1importado_Enabled ;
		private int edtavMarhsal2importado_Enabled ;
		private int edtavMarhing1importado_Enabled ;
		private int edtavMarhing2importado_Enabled ;
		private int edtavHmidc_Enabled ;
		/// <summary>
		/// Declared as int, unlike most of the other AV numeric fields here, which are short or
		/// decimal.
		/// </summary>
		private int AV7HLCorLiq ;
		private int bttBtnvolver_Visible ;
		private int bttBtnsumadias_Visible ;
		private int bttBtnrestadias_Visible ;
		private int edtavFunid_Enabled ;
		private int imgImgbuscafuncionario_Visible ;
		private int imgImgcargafun_Visible ;
		private int edtavHmhing2str_Visible ;
		private int edtavHmhsal2str_Visible ;
		private int edtavMarhing2str_Visible ;
		private int edtavMarhsal2str_Visible ;
		private int edtavCroobservaciones_Visible ;
		private int GX_I ;
		private int GXt_int15 ;
		/// <summary>
		/// The Forecolor group and the Backcolor group that follows list the same eighteen controls
		/// in the same order. Adding colour handling for a new control means adding a field to both
		/// groups.
		/// </summary>
		private int edtavMarfechastr_Forecolor ;
		private int edtavMardiasemanacorta_Forecolor ;
		private int edtavMarhing1str_Forecolor ;
		private int edtavMarhsal1str_Forecolor ;
		private int edtavMarhing2str_Forecolor ;
		private int edtavMarhsal2str_Forecolor ;
		private int edtavHmid_Forecolor ;
		private int edtavHmdesc_Forecolor ;
		private int edtavHmhing1str_Forecolor ;
		private int edtavHmhsal1str_Forecolor ;
		private int edtavHmhing2str_Forecolor ;
		private int edtavHmhsal2str_Forecolor ;
		private int edtavCrohsextrasstr_Forecolor ;
		private int edtavCroccid_Forecolor ;
		private int edtavMmarcas_Forecolor ;
		private int edtavLstconceptos_Forecolor ;
		private int edtavLsterroresavisos_Forecolor ;
		private int edtavMarobs2_Forecolor ;
		private int edtavMarfechastr_Backcolor ;
		private int edtavMardiasemanacorta_Backcolor ;
		private int edtavMarhing1str_Backcolor ;
		private int edtavMarhsal1str_Backcolor ;
		private int edtavMarhing2str_Backcolor ;
		private int edtavMarhsal2str_Backcolor ;
		private int edtavHmid_Backcolor ;
		private int edtavHmdesc_Backcolor ;
		private int edtavHmhing1str_Backcolor ;
		private int edtavHmhsal1str_Backcolor ;
		private int edtavHmhing2str_Backcolor ;
		private int edtavHmhsal2str_Backcolor ;
		private int edtavCrohsextrasstr_Backcolor ;
		private int edtavCroccid_Backcolor ;
		private int edtavMmarcas_Backcolor ;
		private int edtavLstconceptos_Backcolor ;
		private int edtavLsterroresavisos_Backcolor ;
		private int edtavMarobs2_Backcolor ;
		/// <summary>
		/// Enabled settings for the header inputs: the two dates and the GHId edit.
		/// </summary>
		private int edtavFecdesde_Enabled ;
		private int edtavFechasta_Enabled ;
		private int edtavGhid_Enabled ;
		/// <summary>
		/// Display settings of the Grdmarcas grid, kept apart from the per-column settings above.
		/// </summary>
		private int subGrdmarcas_Titlebackcolor ;
		private int subGrdmarcas_Allbackcolor ;
		private int subGrdmarcas_Selectedindex ;
		private int subGrdmarcas_Selectioncolor ;
		private int subGrdmarcas_Hoveringcolor ;
		private int idxLst ;
		private int subGrdmarcas_Backcolor ;
		private int edtavMarfechastr_Visible ;
		private int edtavMardiasemanacorta_Visible ;
		private int edtavMarhing1_Visible ;
		private int edtavMarhing1str_Visible ;
		private int edtavMarhsal1_Visible ;
		private int edtavMarhsal1str_Visible ;
		private int edtavMarhing2_Visible ;
		private int edtavMarhsal2_Visible ;
		private int edtavMarobs2_Visible ;
		private int edtavBtnmodificarmarcas_Enabled ;
		private int edtavBtncopiar_Enabled ;
		private int edtavBtnpegar_Enabled ;
		private int edtavHmid_Visible ;
		private int edtavHmdesc_Visible ;
		private int edtavHmhing1_Visible ;
		private int edtavHmhing1str_Visible ;
		private int edtavHmhsal1_Visible ;
		private int edtavHmhsal1str_Visible ;
		private int edtavHmhing2_Visible ;
		private int edtavHmhsal2_Visible ;
		private int edtavCrohsextras_Visible ;
		private int edtavCrohsextrasstr_Visible ;
		private int edtavBtnmodificarcrono_Enabled ;
		private int edtavBtnagregarjornada_Enabled ;
		private int edtavBtneliminarjornada_Enabled ;
		private int edtavMmarcas_Visible ;
		private int edtavLstconceptos_Visible ;
		private int edtavMarnrojornada_Visible ;
		private int edtavMarfecha_Visible ;
		private int edtavMardianum_Visible ;
		private int edtavCrohsextrasc_Visible ;
		private int edtavHmhing1c_Visible ;
		private int edtavHmhing2c_Visible ;
		private int edtavHmhsal1c_Visible ;
		private int edtavHmhsal2c_Visible ;
		private int edtavMarhsal1importado_Visible ;
		private int edtavMarhsal2importado_Visible ;
		private int edtavMarhing1importado_Visible ;
		private int edtavMarhing2importado_Visible ;
		private int edtavHmidc_Visible ;
		/// <summary>
		/// Record positions are long, while the end-of-file marker GRDMARCAS_nEOF is a short, so
		/// mixed arithmetic between them widens to long.
		/// </summary>
		private long GRDMARCAS_nCurrentRecord ;
		private long GRDMARCAS_nFirstRecordOnPage ;
		/// <summary>
		/// These decimals have the same names as the H004J3 decimal arrays. The numeric tags of the
		/// imported values do not follow declaration order (Ing1Im is 1427, Ing2Im is 1429, Sal1Im
		/// is 1428), so match them by name rather than by number.
		/// </summary>
		private decimal A781MarHIng1 ;
		private decimal A782MarHSal1 ;
		private decimal A783MarHIng2 ;
		private decimal A784MarHSal2 ;
		private decimal A1427MarHIng1Im ;
		private decimal A1429MarHIng2Im ;
		private decimal A1428MarHSal1Im ;
		private decimal A1430MarHSal2Im ;
		/// <summary>
		/// Each AV time value here has an Importado twin, and the Str string fields further down
		/// hold a separate string form of the same values. For example, AV20MarHIng1 pairs with
		/// AV92MarHIng1Str.
		/// </summary>
		private decimal AV20MarHIng1 ;
		private decimal AV133MarHIng1Importado ;
		private decimal AV21MarHIng2 ;
		private decimal AV134MarHIng2Importado ;
		private decimal AV22MarHSal1 ;
		private decimal AV135MarHSal1Importado ;
		private decimal AV23MarHSal2 ;
		private decimal AV136MarHSal2Importado ;
		/// <summary>
		/// The HM times come in pairs, a plain value and a C-suffixed one, each with its own edit
		/// control named with the same c suffix.
		/// </summary>
		private decimal AV13HMHIng1 ;
		private decimal AV72HMHIng1C ;
		private decimal AV15HMHSal1 ;
		private decimal AV76HMHSal1C ;
		private decimal AV14HMHIng2 ;
		private decimal AV74HMHIng2C ;
		private decimal AV16HMHSal2 ;
		private decimal AV78HMHSal2C ;
		private decimal AV6CroHsExtras ;
		private decimal AV47CroHsExtrasC ;
		/// <summary>
		/// The Ant-suffixed fields give a second copy of each of the four AV Mar time values.
		/// </summary>
		private decimal AV91MarHIng1Ant ;
		private decimal AV95MarHSal1Ant ;
		private decimal AV93MarHIng2Ant ;
		private decimal AV97MarHSal2Ant ;
		private decimal AV8HLCoti ;
		private decimal GXt_decimal10 ;
		private decimal GXt_decimal11 ;
		private decimal GXt_decimal12 ;
		private decimal GXt_decimal13 ;
		private decimal GXt_decimal14 ;
		/// <summary>
		/// Decimal totals per category. The matching whole-count values AV29MarJornalTra,
		/// AV19MarDiaFaltado and AV18MarCntLT are declared as short above.
		/// </summary>
		private decimal AV28MarHsNormales ;
		private decimal AV25MarHsExtras ;
		private decimal AV27MarHsNocturnas ;
		private decimal AV24MarHsExtNocturnas ;
		private decimal AV26MarHsFaltadas ;
		private decimal AV30MarMinLT ;
		private decimal AV126MarHsDPT ;
		private decimal AV127MarHsHDE ;
		/// <summary>
		/// The Modo and EsSupervisor arguments are strings, not enums or bools, so any comparison
		/// against them is text-based.
		/// </summary>
		private string AV103Modo ;
		private string AV53EsSupervisor ;
		private string wcpOAV103Modo ;
		private string wcpOAV53EsSupervisor ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Internal names of the grid and form controls, one per control that has settings above. A
		/// control's Visible, Enabled, colour and Jsonclick fields all use the same stem as its
		/// Internalname.
		/// </summary>
		private string edtavCroccid_Internalname ;
		private string edtavBtnmodificarmarcas_Internalname ;
		private string edtavBtncopiar_Internalname ;
		private string edtavBtnpegar_Internalname ;
		private string edtavBtnmodificarcrono_Internalname ;
		private string edtavBtnagregarjornada_Internalname ;
		private string edtavBtneliminarjornada_Internalname ;
		private string edtavLsterroresavisos_Internalname ;
		private string edtavMarobs2_Internalname ;
		private string AV54EsSupervisorDelTurno ;
		private string AV61FunApeNom ;
		private string AV111Proceso ;
		private string AV113respuesta ;
		private string AV148ReqSup ;
		private string A84FunApeNom ;
		private string A395GHId ;
		private string A396GHDesc ;
		private string A1292SupA ;
		private string AV64GHId ;
		private string AV51error ;
		private string A1120MMarcas ;
		private string A1431MarObs2 ;
		private string AV45CroCCId ;
		private string AV46CroCCIdC ;
		private string AV139GHIdAux ;
		private string AV83lstConceptos ;
		private string AV84lstErroresAvisos ;
		private string AV118Sincro ;
		private string AV67Hay ;
		private string AV63GHDesc ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string AV85mal ;
		private string A118FunActEgr ;
		private string AV41Cancela ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divMaintable_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV90MarFechaStr ;
		private string edtavMarfechastr_Internalname ;
		private string AV87MarDiaSemanaCorta ;
		private string edtavMardiasemanacorta_Internalname ;
		private string edtavMarhing1_Internalname ;
		private string AV92MarHIng1Str ;
		private string edtavMarhing1str_Internalname ;
		private string edtavMarhsal1_Internalname ;
		private string AV96MarHSal1Str ;
		private string edtavMarhsal1str_Internalname ;
		private string edtavMarhing2_Internalname ;
		private string AV94MarHIng2Str ;
		private string edtavMarhing2str_Internalname ;
		private string edtavMarhsal2_Internalname ;
		private string AV98MarHSal2Str ;
		private string edtavMarhsal2str_Internalname ;
		private string AV137MarObs2 ;
		private string edtavHmid_Internalname ;
		private string AV71HMDesc ;
		private string edtavHmdesc_Internalname ;
		private string edtavHmhing1_Internalname ;
		private string AV73HMHIng1Str ;
		private string edtavHmhing1str_Internalname ;
		private string edtavHmhsal1_Internalname ;
		private string AV77HMHSal1Str ;
		private string edtavHmhsal1str_Internalname ;
		private string edtavHmhing2_Internalname ;
		private string AV75HMHIng2Str ;
		private string edtavHmhing2str_Internalname ;
		private string edtavHmhsal2_Internalname ;
		private string AV79HMHSal2Str ;
		private string edtavHmhsal2str_Internalname ;
		private string edtavCrohsextras_Internalname ;
		private string AV48CroHsExtrasStr ;
		private string edtavCrohsextrasstr_Internalname ;
		private string AV144CroObservaciones ;
		private string edtavCroobservaciones_Internalname ;
		private string AV102MMarcas ;
		private string edtavMmarcas_Internalname ;
		private string edtavLstconceptos_Internalname ;
		private string edtavMarnrojornada_Internalname ;
		private string edtavMarfecha_Internalname ;
		private string edtavMardianum_Internalname ;
		private string edtavCrohsextrasc_Internalname ;
		private string edtavHmhing1c_Internalname ;
		private string edtavHmhing2c_Internalname ;
		private string edtavHmhsal1c_Internalname ;
		private string edtavHmhsal2c_Internalname ;
		private string edtavMarhsal1importado_Internalname ;
		private string edtavMarhsal2importado_Internalname ;
		private string edtavMarhing1importado_Internalname ;
		private string edtavMarhing2importado_Internalname ;
		private string edtavHmidc_Internalname ;
		private string GXDecQS ;
		private string edtavFecdesde_Internalname ;
		private string edtavFunapenom_Internalname ;
		private string edtavGhdesc_Internalname ;
		private string edtavFechasta_Internalname ;
		private string edtavFunid_Internalname ;
		private string edtavGhid_Internalname ;
		private string chkavReqsup_Internalname ;
		/// <summary>
		/// The GXt_char fields are numbered 1, 2, 4, 5, 7 and 8. The numbers are not a sequence, so
		/// refer to each by its full name.
		/// </summary>
		private string hsh ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string AV12HLTLId ;
		private string AV11HLTLDesc ;
		private string AV9HLDesc ;
		private string AV10HLPendiente ;
		private string grpGrouptitulo_Caption ;
		private string grpGrouptitulo_Internalname ;
		private string bttBtnvolver_Internalname ;
		private string bttBtnsumadias_Internalname ;
		private string bttBtnrestadias_Internalname ;
		private string scmdbuf ;
		private string AV140PantallaDesde ;
		private string imgImgbuscafuncionario_Internalname ;
		private string imgImgcargafun_Internalname ;
		private string AV121UltLiqTxt ;
		private string Gx_msg ;
		private string edtavBtnagregarjornada_Tooltiptext ;
		private string edtavBtneliminarjornada_Tooltiptext ;
		private string AV49Encontro ;
		private string AV55existe ;
		private string GXt_char7 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char8 ;
		private string AV119Supervisa ;
		private string AV5ConDesc ;
		private string AV128urlVolver ;
		private string tblTable1_Internalname ;
		private string divTable2_Internalname ;
		private string divGroup1table_Internalname ;
		/// <summary>
		/// The Jsonclick strings from here on use the same stems as the Internalname fields, one
		/// per clickable or editable control.
		/// </summary>
		private string TempTags ;
		private string edtavFecdesde_Jsonclick ;
		private string edtavFechasta_Jsonclick ;
		private string divTable3_Internalname ;
		private string bttBtnrestadias_Jsonclick ;
		private string bttBtnsumadias_Jsonclick ;
		private string edtavFunid_Jsonclick ;
		private string divTable4_Internalname ;
		private string sImgUrl ;
		private string imgImgbuscafuncionario_Jsonclick ;
		private string imgImgcargafun_Jsonclick ;
		private string edtavFunapenom_Jsonclick ;
		private string edtavGhid_Jsonclick ;
		private string edtavGhdesc_Jsonclick ;
		private string divSection1_Internalname ;
		private string subGrdmarcas_Internalname ;
		private string subGrdmarcas_Class ;
		private string subGrdmarcas_Linesclass ;
		private string subGrdmarcas_Header ;
		private string divTable5_Internalname ;
		private string bttAyuda_Internalname ;
		private string bttAyuda_Jsonclick ;
		private string bttImprimir_Internalname ;
		private string bttImprimir_Jsonclick ;
		private string bttBtnvolver_Jsonclick ;
		private string ROClassString ;
		private string edtavMarfechastr_Jsonclick ;
		private string edtavMardiasemanacorta_Jsonclick ;
		private string edtavMarhing1_Jsonclick ;
		private string edtavMarhing1str_Jsonclick ;
		private string edtavMarhsal1_Jsonclick ;
		private string edtavMarhsal1str_Jsonclick ;
		private string edtavMarhing2_Jsonclick ;
		private string edtavMarhing2str_Jsonclick ;
		private string edtavMarhsal2_Jsonclick ;
		private string edtavMarhsal2str_Jsonclick ;
		private string edtavMarobs2_Jsonclick ;
		private string edtavBtnmodificarmarcas_Jsonclick ;
		private string edtavBtncopiar_Jsonclick ;
		private string edtavBtnpegar_Jsonclick ;
		private string edtavHmid_Jsonclick ;
		private string edtavHmdesc_Jsonclick ;
		private string edtavHmhing1_Jsonclick ;
		private string edtavHmhing1str_Jsonclick ;
		private string edtavHmhsal1_Jsonclick ;
		private string edtavHmhsal1str_Jsonclick ;
		private string edtavHmhing2_Jsonclick ;
		private string edtavHmhing2str_Jsonclick ;
		private string edtavHmhsal2_Jsonclick ;
		private string edtavHmhsal2str_Jsonclick ;
		private string edtavCrohsextras_Jsonclick ;
		private string edtavCrohsextrasstr_Jsonclick ;
		private string edtavCroobservaciones_Jsonclick ;
		private string edtavCroccid_Jsonclick ;
		private string edtavBtnmodificarcrono_Jsonclick ;
		private string edtavBtnagregarjornada_Jsonclick ;
		private string edtavBtneliminarjornada_Jsonclick ;
		private string edtavMmarcas_Jsonclick ;
		private string edtavLstconceptos_Jsonclick ;
		private string edtavLsterroresavisos_Jsonclick ;
		private string edtavMarnrojornada_Jsonclick ;
		private string edtavMarfecha_Jsonclick ;
		private string edtavMardianum_Jsonclick ;
		private string edtavCrohsextrasc_Jsonclick ;
		private string edtavHmhing1c_Jsonclick ;
		private string edtavHmhing2c_Jsonclick ;
		private string edtavHmhsal1c_Jsonclick ;
		private string edtavHmhsal2c_Jsonclick ;
		private string edtavMarhsal1importado_Jsonclick ;
		private string edtavMarhsal2importado_Jsonclick ;
		private string edtavMarhing1importado_Jsonclick ;
		private string edtavMarhing2importado_Jsonclick ;
		private string edtavHmidc_Jsonclick ;
		/// <summary>
		/// The first two hold the date arguments of execute. AV56FecDesde and AV58FecHasta are
		/// separate fields, so changing one pair does not change the other.
		/// </summary>
		private DateTime AV108pFecDesde ;
		private DateTime AV109pFecHasta ;
		private DateTime wcpOAV108pFecDesde ;
		private DateTime wcpOAV109pFecHasta ;
		private DateTime AV56FecDesde ;
		private DateTime AV58FecHasta ;
		private DateTime AV120Ultliq ;
		private DateTime AV89MarFechaPant ;
		private DateTime AV59FecHastaAux ;
		private DateTime A780MarFecha ;
		private DateTime AV88MarFecha ;
		private DateTime AV57FechaCierre ;
		private DateTime AV129hlfecpago ;
		private DateTime AV130hlfchre ;
		/// <summary>
		/// Both start false, the default for bool fields without an initializer.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// The n-prefixed bools pair with the value that has the same number and with the
		/// n-prefixed arrays in the H004J groups. For example, n395GHId goes with A395GHId and
		/// H004J5_n395GHId.
		/// </summary>
		private bool n395GHId ;
		private bool n1525MarOmision ;
		private bool n1524MarDFH ;
		private bool AV104par ;
		private bool n642HMConHNor ;
		/// <summary>
		/// Here both the value and its n-prefixed partner are bool, so keep the two apart by prefix
		/// rather than by type.
		/// </summary>
		private bool A1511HMReqSupN ;
		private bool n1511HMReqSupN ;
		private bool n644HMConHExtr ;
		private bool A1514HMReqSupHE ;
		private bool n1514HMReqSupHE ;
		private bool n646HMConHNoc ;
		private bool A1513HMReqSupNo ;
		private bool n1513HMReqSupNo ;
		private bool n648HMConHENoc ;
		private bool A1515HMReqSupHN ;
		private bool n1515HMReqSupHN ;
		private bool n650HMConJorna ;
		private bool A1512HMReqSupJo ;
		private bool n1512HMReqSupJo ;
		private bool n652HMConDiaFa ;
		private bool A1516HMReqSupDF ;
		private bool n1516HMReqSupDF ;
		private bool n654HMConHsFal ;
		private bool A1517HMReqSupHF ;
		private bool n1517HMReqSupHF ;
		private bool n656HMConCLT ;
		private bool A1518HMReqSupCL ;
		private bool n1518HMReqSupCL ;
		private bool n658HMConMLT ;
		private bool A1519HMReqSupHL ;
		private bool n1519HMReqSupHL ;
		private bool n1319HMConDPT ;
		private bool A1521HMReqSupDP ;
		private bool n1521HMReqSupDP ;
		private bool n1320HMConHDE ;
		private bool A1520HMReqSupHD ;
		private bool n1520HMReqSupHD ;
		private bool n1507HMConOmisi ;
		private bool A1522HMReqSupCO ;
		private bool n1522HMReqSupCO ;
		private bool n1508HMConDFH ;
		private bool A1523HMReqSupCM ;
		private bool n1523HMReqSupCM ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool n1108FunSModMar ;
		private bool gx_refresh_fired ;
		private bool AV69hayMarcasPartidas ;
		private bool AV68hayHorarioPartido ;
		private bool n118FunActEgr ;
		/// <summary>
		/// Six image buttons each have three fields: a string value, an _IsBlob bool and a _GXI
		/// string. The numeric tags differ between them, for example AV39 for the copy and the bool
		/// but AV154 for the _GXI field.
		/// </summary>
		private bool AV39btnModificarMarcas_IsBlob ;
		private bool AV36btnCopiar_IsBlob ;
		private bool AV40btnPegar_IsBlob ;
		private bool AV38btnModificarCrono_IsBlob ;
		private bool AV35btnAgregarJornada_IsBlob ;
		private bool AV37btnEliminarJornada_IsBlob ;
		private string AV154Btnmodificarmarcas_GXI ;
		private string AV156Btncopiar_GXI ;
		private string AV157Btnpegar_GXI ;
		private string AV155Btnmodificarcrono_GXI ;
		private string AV158Btnagregarjornada_GXI ;
		private string AV159Btneliminarjornada_GXI ;
		private string AV39btnModificarMarcas ;
		private string AV36btnCopiar ;
		private string AV40btnPegar ;
		private string AV38btnModificarCrono ;
		private string AV35btnAgregarJornada ;
		private string AV37btnEliminarJornada ;
		/// <summary>
		/// Session object for the page. The class implements IRequiresSessionState, so session
		/// access is available while a request is handled.
		/// </summary>
		private IGxSession AV141WebSession ;
		/// <summary>
		/// Grid objects: one container, plus a row and a column field. These fields are reused, not
		/// created per row.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GrdmarcasContainer ;
		private GXWebRow GrdmarcasRow ;
		private GXWebColumn GrdmarcasColumn ;
		/// <summary>
		/// Filled by both constructors from their context, using the same three names in each.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// These fields share their names with the parameters of execute. Inside that method the
		/// parameters hide them, so execute neither reads nor writes these fields.
		/// </summary>
		private int aP0_pFunId ;
		private DateTime aP1_pFecDesde ;
		private DateTime aP2_pFecHasta ;
		private string aP3_Modo ;
		private string aP4_EsSupervisor ;
		/// <summary>
		/// Checkbox object for the ReqSup control, whose internal name is held in
		/// chkavReqsup_Internalname.
		/// </summary>
		private GXCheckbox chkavReqsup ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Typed buffers in groups H004J2 to H004J7. In each group, every column's array has the
		/// same element type as the field of the same name.
		/// </summary>
		private int[] H004J2_A81FunId ;
		private short[] H004J2_A1108FunSModMar ;
		private bool[] H004J2_n1108FunSModMar ;
		/// <summary>
		/// This group lines up one-to-one with the Mar fields above, including the two n-prefixed
		/// arrays for MarOmision and MarDFH.
		/// </summary>
		private short[] H004J3_A1107MarNroJorn ;
		private int[] H004J3_A81FunId ;
		private DateTime[] H004J3_A780MarFecha ;
		private decimal[] H004J3_A781MarHIng1 ;
		private decimal[] H004J3_A782MarHSal1 ;
		private decimal[] H004J3_A783MarHIng2 ;
		private decimal[] H004J3_A784MarHSal2 ;
		private string[] H004J3_A1120MMarcas ;
		private decimal[] H004J3_A1427MarHIng1Im ;
		private decimal[] H004J3_A1429MarHIng2Im ;
		private decimal[] H004J3_A1428MarHSal1Im ;
		private decimal[] H004J3_A1430MarHSal2Im ;
		private string[] H004J3_A1431MarObs2 ;
		private short[] H004J3_A1525MarOmision ;
		private bool[] H004J3_n1525MarOmision ;
		private short[] H004J3_A1524MarDFH ;
		private bool[] H004J3_n1524MarDFH ;
		/// <summary>
		/// These two groups mirror A118FunActEgr and the funcionario name and GH fields, with a
		/// matching n-prefixed array for each of FunActEgr and GHId.
		/// </summary>
		private int[] H004J4_A81FunId ;
		private string[] H004J4_A118FunActEgr ;
		private bool[] H004J4_n118FunActEgr ;
		private int[] H004J5_A81FunId ;
		private string[] H004J5_A84FunApeNom ;
		private string[] H004J5_A395GHId ;
		private bool[] H004J5_n395GHId ;
		private string[] H004J5_A396GHDesc ;
		/// <summary>
		/// This group starts with HMId and HMFormula, which have no n-prefixed array. Then come
		/// thirteen HMCon columns, each with four arrays: the short value, its n-prefixed flag, a
		/// ReqSup bool and that bool's own n-prefixed flag. For example, HMConHNor goes with
		/// HMReqSupN.
		/// </summary>
		private short[] H004J6_A385HMId ;
		private short[] H004J6_A629HMFormula ;
		private short[] H004J6_A642HMConHNor ;
		private bool[] H004J6_n642HMConHNor ;
		private bool[] H004J6_A1511HMReqSupN ;
		private bool[] H004J6_n1511HMReqSupN ;
		private short[] H004J6_A644HMConHExtr ;
		private bool[] H004J6_n644HMConHExtr ;
		private bool[] H004J6_A1514HMReqSupHE ;
		private bool[] H004J6_n1514HMReqSupHE ;
		private short[] H004J6_A646HMConHNoc ;
		private bool[] H004J6_n646HMConHNoc ;
		private bool[] H004J6_A1513HMReqSupNo ;
		private bool[] H004J6_n1513HMReqSupNo ;
		private short[] H004J6_A648HMConHENoc ;
		private bool[] H004J6_n648HMConHENoc ;
		private bool[] H004J6_A1515HMReqSupHN ;
		private bool[] H004J6_n1515HMReqSupHN ;
		private short[] H004J6_A650HMConJorna ;
		private bool[] H004J6_n650HMConJorna ;
		private bool[] H004J6_A1512HMReqSupJo ;
		private bool[] H004J6_n1512HMReqSupJo ;
		private short[] H004J6_A652HMConDiaFa ;
		private bool[] H004J6_n652HMConDiaFa ;
		private bool[] H004J6_A1516HMReqSupDF ;
		private bool[] H004J6_n1516HMReqSupDF ;
		private short[] H004J6_A654HMConHsFal ;
		private bool[] H004J6_n654HMConHsFal ;
		private bool[] H004J6_A1517HMReqSupHF ;
		private bool[] H004J6_n1517HMReqSupHF ;
		private short[] H004J6_A656HMConCLT ;
		private bool[] H004J6_n656HMConCLT ;
		private bool[] H004J6_A1518HMReqSupCL ;
		private bool[] H004J6_n1518HMReqSupCL ;
		private short[] H004J6_A658HMConMLT ;
		private bool[] H004J6_n658HMConMLT ;
		private bool[] H004J6_A1519HMReqSupHL ;
		private bool[] H004J6_n1519HMReqSupHL ;
		private short[] H004J6_A1319HMConDPT ;
		private bool[] H004J6_n1319HMConDPT ;
		private bool[] H004J6_A1521HMReqSupDP ;
		private bool[] H004J6_n1521HMReqSupDP ;
		private short[] H004J6_A1320HMConHDE ;
		private bool[] H004J6_n1320HMConHDE ;
		private bool[] H004J6_A1520HMReqSupHD ;
		private bool[] H004J6_n1520HMReqSupHD ;
		private short[] H004J6_A1507HMConOmisi ;
		private bool[] H004J6_n1507HMConOmisi ;
		private bool[] H004J6_A1522HMReqSupCO ;
		private bool[] H004J6_n1522HMReqSupCO ;
		private short[] H004J6_A1508HMConDFH ;
		private bool[] H004J6_n1508HMConDFH ;
		private bool[] H004J6_A1523HMReqSupCM ;
		private bool[] H004J6_n1523HMReqSupCM ;
		/// <summary>
		/// This group ends the H004J set. Its SupA and SupFunId arrays match the types of A1292SupA
		/// (string) and A1290SupFunId (int).
		/// </summary>
		private short[] H004J7_A1291SupFunAId ;
		private string[] H004J7_A1292SupA ;
		private int[] H004J7_A1290SupFunId ;
		/// <summary>
		/// Two message lists, kept as separate fields so that one can be switched for the other
		/// without losing either.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		private GXWindow AV142Window ;
		/// <summary>
		/// Structured objects. Two fields share the SDTCronograma type, which lets one hold an
		/// empty instance while the other holds the working one.
		/// </summary>
		private SdtsdtCalculoHoras AV31sdtCalculoHoras ;
		private SdtSDTCronograma AV138SDTCronogramaVacio ;
		private SdtSDTCronograma AV32SDTCronograma ;
		private SdtsdtGlobal AV33SdtGlobal ;
		/// <summary>
		/// The int index and its string form both start at the first row: 1 and "0001", the
		/// four-character form of that index. Any code that moves one must move the other to keep
		/// them in step. These initializers run before either constructor body.
		/// </summary>
		private int nGXsfl_58_idx=1 ;
		private int nGXsfl_58_fel_idx=1 ;
		private string sGXsfl_58_idx="0001" ;
		private string sGXsfl_58_fel_idx="0001" ;
		/// <summary>
		/// Starts false through its initializer, the same value a bool field gets by default.
		/// </summary>
		private bool bGXsfl_58_Refreshing=false ;
	}
}
