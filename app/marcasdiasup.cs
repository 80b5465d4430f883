/*
 * Declares a web page class that can run as the main request handler, with its own freshly built
 * context, or inside a caller's context. The page exchanges two values with its caller: a mode
 * string and a date. A caller constructs the page and then calls execute, which stores both
 * arguments in fields, runs the page through executePrivate and webExecute, and copies the fields
 * back out. The remaining fields hold page state that persists across calls on the instance:
 * visibility, enabled state, colours and internal names for many edit controls, paging and
 * row-index state for one grid, and buffer arrays named after three queries, H00542, H00543 and
 * H00544.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class marcasdiasup : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Builds a standalone page with a new GxContext, so nothing is shared with any caller's
		/// context.
		/// </summary>
		public marcasdiasup( )
		{
			context = new GxContext(  );
			// Loading the data stores into the new context comes before the three GetDataStore
			// lookups, so those lookups run against a context that has already been populated.
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			// True only on this path; the context-sharing constructor sets IsMain to false. The
			// theme is also set only here, so a page built from a caller's context keeps whatever
			// theme that context already has.
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// This constructor reuses the caller's context. Unlike the parameterless one, it neither
		/// loads data stores nor sets a theme, so the three GetDataStore lookups below depend on
		/// the supplied context already holding TELLAVIO_MASTER, Master and Default.
		/// </summary>
		public marcasdiasup( IGxContext context )
		{
			// The context is taken as given and is not copied, so any changes the page makes
			// through it are visible to the caller.
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Both arguments go through the fields AV120modo and AV125pMarFecha for the whole run and
		/// are written back only after executePrivate returns. For example, if the run sets
		/// AV120modo to a new value, the caller's string variable holds that value once execute
		/// returns; if the run leaves it alone, the caller gets its original value back.
		/// </summary>
		public void execute( ref string aP0_modo ,
		                     ref DateTime aP1_pMarFecha )
		{
			// These names refer to the parameters, not to the fields aP0_modo and aP1_pMarFecha
			// declared further down, because C# parameters hide fields of the same name inside the
			// method.
			this.AV120modo = aP0_modo;
			this.AV125pMarFecha = aP1_pMarFecha;
			executePrivate();
			// The write-back happens only on a normal return; if executePrivate throws, the
			// caller's variables keep the values they held before the call.
			aP0_modo=this.AV120modo;
			aP1_pMarFecha=this.AV125pMarFecha;
		}

		/// <summary>
		/// Clears isStatic before starting the page, so every call through execute runs with it set
		/// to false.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The override has an empty body, so it adds no objects when the base class calls it.
		/// </summary>
		protected override void createObjects( )
		{
		}

		/// <summary>
		/// This short, together with GRDMARCAS_nFirstRecordOnPage, GRDMARCAS_nCurrentRecord and
		/// GRDMARCAS_nGridOutOfScope declared further down, holds paging state for the grid whose
		/// container is GrdmarcasContainer.
		/// </summary>
		private short GRDMARCAS_nEOF;
		/// <summary>
		/// The three pairs nRcdExists/nIsMod carry the suffixes 5, 4 and 3, one short of each kind
		/// per suffix.
		/// </summary>
		private short nRcdExists_5;
		private short nIsMod_5;
		private short nRcdExists_4;
		private short nIsMod_4;
		private short nRcdExists_3;
		private short nIsMod_3;
		private short nGotPars;
		private short GxWebError;
		private short AV87JornadaMultiple;
		private short AV146xConceptos;
		private short AV141TraId;
		private short AV7funaid;
		/// <summary>
		/// A1107MarNroJorn, A1525MarOmision and A1524MarDFH share their names with the H00543
		/// buffer arrays declared below, one scalar per array of the same name.
		/// </summary>
		private short A1107MarNroJorn;
		private short A1525MarOmision;
		private short A1524MarDFH;
		private short AV115MarNroJornada;
		private short AV85HMId;
		private short AV86HMIdC;
		/// <summary>
		/// The run from A385HMId to A1508HMConDFH matches by name the short buffers of H00544.
		/// A1507HMConOmisi and A1508HMConDFH are each followed by an AV field of a related name,
		/// AV148MarOmision and AV147MarDFH, which are separate fields.
		/// </summary>
		private short A385HMId;
		private short A629HMFormula;
		private short A642HMConHNor;
		private short A644HMConHExtr;
		private short A646HMConHNoc;
		private short A648HMConHENoc;
		private short A650HMConJorna;
		private short A652HMConDiaFa;
		private short A654HMConHsFal;
		private short A656HMConCLT;
		private short A658HMConMLT;
		private short A1319HMConDPT;
		private short A1320HMConHDE;
		private short A1507HMConOmisi;
		private short AV148MarOmision;
		private short A1508HMConDFH;
		private short AV147MarDFH;
		private short initialized;
		private short gxajaxcallmode;
		/// <summary>
		/// No initializer is given, so this array stays null until some code assigns it; reading an
		/// element before that throws.
		/// </summary>
		private short[] AV143VecConHorMarcas;
		private short AV116MarNroJornadaAux;
		private short wbEnd;
		private short wbStart;
		private short AV55FunOrdPMov;
		private short nDonePA;
		/// <summary>
		/// These grid style settings for subGrdmarcas sit beside the related int settings further
		/// down, such as Backcolor, Titlebackcolor and Selectioncolor.
		/// </summary>
		private short subGrdmarcas_Backcolorstyle;
		private short subGrdmarcas_Sortable;
		private short GXt_int3;
		private short AV122PermitirCentroCostos;
		private short GXt_int6;
		private short A1108FunSModMar;
		private short AV69hayMarcasPartidas;
		private short AV67hayHorarioPartido;
		private short AV149ConceptoSupervisado;
		private short gxcookieaux;
		private short GXt_int9;
		private short AV127red;
		private short AV62green;
		private short AV26blue;
		private short AV130ret;
		private short AV145x;
		private short AV17MarJornalTra;
		private short AV9MarDiaFaltado;
		private short AV8MarCntLT;
		private short subGrdmarcas_Titlebackstyle;
		private short subGrdmarcas_Allowselection;
		private short subGrdmarcas_Allowhovering;
		private short subGrdmarcas_Allowcollapsing;
		private short subGrdmarcas_Collapsed;
		private short nGXWrapped;
		private short subGrdmarcas_Backstyle;
		/// <summary>
		/// Each control prefixed edtav can have an int _Visible flag, an int _Enabled flag and a
		/// string _Internalname, all sharing the same middle part of the name. A control's state is
		/// spread across these separate fields, so changing one control means keeping each of its
		/// fields in step.
		/// </summary>
		private int edtavBtnagregarjornada_Visible;
		private int edtavBtnelijornada_Visible;
		private int edtavCroccid_Visible;
		private int edtavBtnmodificarmarcas_Visible;
		private int edtavBtncopiar_Visible;
		private int edtavBtnpegar_Visible;
		private int edtavMarobs2_Enabled;
		/// <summary>
		/// The suffix 32 is shared with nGXsfl_32_idx, nGXsfl_32_fel_idx and their string forms
		/// declared at the end of the class.
		/// </summary>
		private int nRC_GXsfl_32;
		private int subGrdmarcas_Rows;
		private int A81FunId;
		/// <summary>
		/// AV51FunId is a separate field from A81FunId, the column-named field above it, and from
		/// AV52FunIdC further down.
		/// </summary>
		private int AV51FunId;
		private int subGrdmarcas_Islastpage;
		private int edtavMardiasemana_Enabled;
		private int edtavFunid_Enabled;
		private int edtavFunidstr_Enabled;
		private int edtavFunapenom_Enabled;
		private int edtavMarhing1_Enabled;
		private int edtavMarhing1str_Enabled;
		private int edtavMarhsal1_Enabled;
		private int edtavMarhsal1str_Enabled;
		private int edtavMarhing2_Enabled;
		private int edtavMarhing2str_Enabled;
		private int edtavMarhsal2_Enabled;
		private int edtavMarhsal2str_Enabled;
		private int edtavMarhing1importado_Enabled;
		private int edtavMarhing2importado_Enabled;
		private int edtavMarhsal1importado_Enabled;
		private int edtavMarhsal2importado_Enabled;
		private int edtavHmid_Enabled;
		private int edtavHmdesc_Enabled;
		private int edtavHmhing1_Enabled;
		private int edtavHmhing1str_Enabled;
		private int edtavHmhsal1_Enabled;
		private int edtavHmhsal1str_Enabled;
		private int edtavHmhing2_Enabled;
		private int edtavHmhing2str_Enabled;
		private int edtavHmhsal2_Enabled;
		private int edtavHmhsal2str_Enabled;
		private int edtavCrohsextras_Enabled;
		private int edtavCrohsextrasstr_Enabled;
		private int edtavCroobservaciones_Enabled;
		private int edtavCroccid_Enabled;
		private int edtavMmarcas_Enabled;
		private int edtavFunordpmov_Enabled;
		private int edtavLstconceptos_Enabled;
		private int edtavLsterroresavisos_Enabled;
		private int edtavMarnrojornada_Enabled;
		private int edtavGhidfun_Enabled;
		private int edtavGhdescfun_Enabled;
		private int edtavHmidc_Enabled;
		private int edtavHmhsal2c_Enabled;
		private int edtavHmhsal1c_Enabled;
		private int edtavHmhing2c_Enabled;
		private int edtavHmhing1c_Enabled;
		private int edtavCroccidc_Enabled;
		private int edtavCrohsextrasc_Enabled;
		private int GRDMARCAS_nGridOutOfScope;
		private int subGrdmarcas_Recordcount;
		private int edtavHmhing2str_Visible;
		private int edtavHmhsal2str_Visible;
		private int edtavMarhing2str_Visible;
		private int edtavMarhsal2str_Visible;
		private int edtavFunordpmov_Visible;
		private int GX_I;
		private int GXt_int11;
		private int AV157GXV1;
		private int AV52FunIdC;
		private int edtavBtnmodificarcrono_Visible;
		/// <summary>
		/// The _Forecolor ints and the _Backcolor ints cover the same eighteen controls in the same
		/// order, so each of those controls has exactly one of each.
		/// </summary>
		private int edtavFunidstr_Forecolor;
		private int edtavFunapenom_Forecolor;
		private int edtavMarhing1str_Forecolor;
		private int edtavMarhsal1str_Forecolor;
		private int edtavMarhing2str_Forecolor;
		private int edtavMarhsal2str_Forecolor;
		private int edtavHmid_Forecolor;
		private int edtavHmdesc_Forecolor;
		private int edtavHmhing1str_Forecolor;
		private int edtavHmhsal1str_Forecolor;
		private int edtavHmhing2str_Forecolor;
		private int edtavHmhsal2str_Forecolor;
		private int edtavCrohsextrasstr_Forecolor;
		private int edtavCroccid_Forecolor;
		private int edtavMmarcas_Forecolor;
		private int edtavFunordpmov_Forecolor;
		private int edtavLstconceptos_Forecolor;
		private int edtavLsterroresavisos_Forecolor;
		private int edtavFunidstr_Backcolor;
		private int edtavFunapenom_Backcolor;
		private int edtavMarhing1str_Backcolor;
		private int edtavMarhsal1str_Backcolor;
		private int edtavMarhing2str_Backcolor;
		private int edtavMarhsal2str_Backcolor;
		private int edtavHmid_Backcolor;
		private int edtavHmdesc_Backcolor;
		private int edtavHmhing1str_Backcolor;
		private int edtavHmhsal1str_Backcolor;
		private int edtavHmhing2str_Backcolor;
		private int edtavHmhsal2str_Backcolor;
		private int edtavCrohsextrasstr_Backcolor;
		private int edtavCroccid_Backcolor;
		private int edtavMmarcas_Backcolor;
		private int edtavFunordpmov_Backcolor;
		private int edtavLstconceptos_Backcolor;
		private int edtavLsterroresavisos_Backcolor;
		/// <summary>
		/// Only the enabled state of the Fecha control is stored as an int here; no _Visible field
		/// is declared for it.
		/// </summary>
		private int edtavFecha_Enabled;
		private int subGrdmarcas_Titlebackcolor;
		private int subGrdmarcas_Allbackcolor;
		private int subGrdmarcas_Selectedindex;
		private int subGrdmarcas_Selectioncolor;
		private int subGrdmarcas_Hoveringcolor;
		private int idxLst;
		private int subGrdmarcas_Backcolor;
		private int edtavFunid_Visible;
		private int edtavFunidstr_Visible;
		private int edtavFunapenom_Visible;
		private int edtavMarhing1_Visible;
		private int edtavMarhing1str_Visible;
		private int edtavMarhsal1_Visible;
		private int edtavMarhsal1str_Visible;
		private int edtavMarhing2_Visible;
		private int edtavMarhsal2_Visible;
		private int edtavMarobs2_Visible;
		private int edtavMarhing1importado_Visible;
		private int edtavMarhing2importado_Visible;
		private int edtavMarhsal1importado_Visible;
		private int edtavMarhsal2importado_Visible;
		private int edtavBtnmodificarmarcas_Enabled;
		private int edtavBtncopiar_Enabled;
		private int edtavBtnpegar_Enabled;
		private int edtavHmid_Visible;
		private int edtavHmdesc_Visible;
		private int edtavHmhing1_Visible;
		private int edtavHmhing1str_Visible;
		private int edtavHmhsal1_Visible;
		private int edtavHmhsal1str_Visible;
		private int edtavHmhing2_Visible;
		private int edtavHmhsal2_Visible;
		private int edtavCrohsextras_Visible;
		private int edtavCrohsextrasstr_Visible;
		private int edtavCroobservaciones_Visible;
		private int edtavBtnmodificarcrono_Enabled;
		private int edtavBtnagregarjornada_Enabled;
		private int edtavBtnelijornada_Enabled;
		private int edtavMmarcas_Visible;
		private int edtavLstconceptos_Visible;
		private int edtavLsterroresavisos_Visible;
		private int edtavMarnrojornada_Visible;
		private int edtavGhidfun_Visible;
		private int edtavGhdescfun_Visible;
		private int edtavHmidc_Visible;
		private int edtavHmhsal2c_Visible;
		private int edtavHmhsal1c_Visible;
		private int edtavHmhing2c_Visible;
		private int edtavHmhing1c_Visible;
		private int edtavCroccidc_Visible;
		private int edtavCrohsextrasc_Visible;
		/// <summary>
		/// These two paging fields are long while the other grid counters are int or short, so
		/// record positions can go past the int range.
		/// </summary>
		private long GRDMARCAS_nFirstRecordOnPage;
		private long GRDMARCAS_nCurrentRecord;
		/// <summary>
		/// Each of these eight decimals matches by name a decimal buffer of H00543: four plain
		/// times and four ending in Im.
		/// </summary>
		private decimal A781MarHIng1;
		private decimal A782MarHSal1;
		private decimal A783MarHIng2;
		private decimal A784MarHSal2;
		private decimal A1427MarHIng1Im;
		private decimal A1429MarHIng2Im;
		private decimal A1428MarHSal1Im;
		private decimal A1430MarHSal2Im;
		/// <summary>
		/// Each time appears in several forms: the decimal itself, an Importado decimal for the Mar
		/// times, a Str string declared among the strings, and for some an Ant decimal further
		/// down. The HM times also have a C-suffixed decimal beside each value.
		/// </summary>
		private decimal AV95MarHIng1;
		private decimal AV98MarHIng1Importado;
		private decimal AV100MarHIng2;
		private decimal AV103MarHIng2Importado;
		private decimal AV105MarHSal1;
		private decimal AV108MarHSal1Importado;
		private decimal AV110MarHSal2;
		private decimal AV113MarHSal2Importado;
		private decimal AV73HMHIng1;
		private decimal AV74HMHIng1C;
		private decimal AV79HMHSal1;
		private decimal AV80HMHSal1C;
		private decimal AV76HMHIng2;
		private decimal AV77HMHIng2C;
		private decimal AV82HMHSal2;
		private decimal AV83HMHSal2C;
		private decimal AV36CroHsExtras;
		private decimal AV37CroHsExtrasC;
		/// <summary>
		/// The four Ant decimals match the four MarHIng/MarHSal values one for one and are declared
		/// separately, so they keep their own values when the main fields change.
		/// </summary>
		private decimal AV96MarHIng1Ant;
		private decimal AV106MarHSal1Ant;
		private decimal AV101MarHIng2Ant;
		private decimal AV111MarHSal2Ant;
		/// <summary>
		/// These eight decimals have counterparts among the shorts above, such as AV17MarJornalTra,
		/// AV9MarDiaFaltado and AV8MarCntLT, and among the H00544 concept columns.
		/// </summary>
		private decimal AV16MarHsNormales;
		private decimal AV12MarHsExtras;
		private decimal AV15MarHsNocturnas;
		private decimal AV11MarHsExtNocturnas;
		private decimal AV13MarHsFaltadas;
		private decimal AV18MarMinLT;
		private decimal AV10MarHsDPT;
		private decimal AV14MarHsHDE;
		/// <summary>
		/// AV120modo is the field execute reads from and writes back to its first parameter.
		/// wcpOAV120modo is a second string of the same name with a prefix, and it holds its own
		/// value.
		/// </summary>
		private string AV120modo;
		private string wcpOAV120modo;
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		/// <summary>
		/// An _Internalname string goes with each button's _Visible int above and with its
		/// _Jsonclick string further down.
		/// </summary>
		private string edtavBtnagregarjornada_Internalname;
		private string edtavBtnelijornada_Internalname;
		private string edtavCroccid_Internalname;
		private string edtavBtnmodificarmarcas_Internalname;
		private string edtavBtncopiar_Internalname;
		private string edtavBtnpegar_Internalname;
		private string edtavMarobs2_Internalname;
		/// <summary>
		/// Each of these strings starts out null, since none has an initializer.
		/// </summary>
		private string AV58GHId;
		private string AV42error;
		private string A1120MMarcas;
		private string A1431MarObs2;
		private string AV34CroCCId;
		private string AV35CroCCIdC;
		private string AV89lstConceptos;
		private string AV90lstErroresAvisos;
		private string AV135Sincro;
		private string AV65Hay;
		private string sDynURL;
		private string FormProcess;
		private string bodyStyle;
		private string GXKey;
		private string GXEncryptionTmp;
		private string AV5AudDescripcion;
		private string AV33Cancela;
		private string GX_FocusControl;
		private string sPrefix;
		private string divMaintable_Internalname;
		private string ClassString;
		private string StyleString;
		private string sStyleString;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		/// <summary>
		/// The strings from here on alternate between internal-name fields and the values they sit
		/// beside, for example AV54FunIdStr between edtavFunid_Internalname and
		/// edtavFunidstr_Internalname.
		/// </summary>
		private string edtavFunid_Internalname;
		private string AV54FunIdStr;
		private string edtavFunidstr_Internalname;
		private string AV48FunApeNom;
		private string edtavFunapenom_Internalname;
		private string edtavMarhing1_Internalname;
		private string AV99MarHIng1Str;
		private string edtavMarhing1str_Internalname;
		private string edtavMarhsal1_Internalname;
		private string AV109MarHSal1Str;
		private string edtavMarhsal1str_Internalname;
		private string edtavMarhing2_Internalname;
		private string AV104MarHIng2Str;
		private string edtavMarhing2str_Internalname;
		private string edtavMarhsal2_Internalname;
		private string AV114MarHSal2Str;
		private string edtavMarhsal2str_Internalname;
		private string AV118MarObs2;
		private string edtavMarhing1importado_Internalname;
		private string edtavMarhing2importado_Internalname;
		private string edtavMarhsal1importado_Internalname;
		private string edtavMarhsal2importado_Internalname;
		private string edtavHmid_Internalname;
		private string AV72HMDesc;
		private string edtavHmdesc_Internalname;
		private string edtavHmhing1_Internalname;
		private string AV75HMHIng1Str;
		private string edtavHmhing1str_Internalname;
		private string edtavHmhsal1_Internalname;
		private string AV81HMHSal1Str;
		private string edtavHmhsal1str_Internalname;
		private string edtavHmhing2_Internalname;
		private string AV78HMHIng2Str;
		private string edtavHmhing2str_Internalname;
		private string edtavHmhsal2_Internalname;
		private string AV84HMHSal2Str;
		private string edtavHmhsal2str_Internalname;
		private string edtavCrohsextras_Internalname;
		private string AV38CroHsExtrasStr;
		private string edtavCrohsextrasstr_Internalname;
		private string AV39CroObservaciones;
		private string edtavCroobservaciones_Internalname;
		private string edtavBtnmodificarcrono_Internalname;
		private string AV119MMarcas;
		private string edtavMmarcas_Internalname;
		private string edtavFunordpmov_Internalname;
		private string edtavLstconceptos_Internalname;
		private string edtavLsterroresavisos_Internalname;
		private string edtavMarnrojornada_Internalname;
		private string AV61GHIdFun;
		private string edtavGhidfun_Internalname;
		private string AV57GHDescFun;
		private string edtavGhdescfun_Internalname;
		private string edtavHmidc_Internalname;
		private string edtavHmhsal2c_Internalname;
		private string edtavHmhsal1c_Internalname;
		private string edtavHmhing2c_Internalname;
		private string edtavHmhing1c_Internalname;
		private string edtavCroccidc_Internalname;
		private string edtavCrohsextrasc_Internalname;
		private string GXDecQS;
		private string edtavFecha_Internalname;
		private string edtavMardiasemana_Internalname;
		private string AV91MarDiaSemana;
		/// <summary>
		/// GXt_char1 through GXt_char8 are plain string fields, declared in no numeric order, and
		/// like every other field they keep their values from one call to the next.
		/// </summary>
		private string GXt_char1;
		private string GXt_char2;
		private string scmdbuf;
		private string AV43es;
		private string AV60GHIdAux;
		private string Gx_msg;
		private string AV45existe;
		private string GXt_char8;
		private string GXt_char7;
		private string GXt_char5;
		private string GXt_char4;
		private string AV40Encontro;
		private string AV139TipoCronogramaC;
		private string AV138TipoCronograma;
		private string AV6ConDesc;
		/// <summary>
		/// Only two controls have a tooltip string field: the add-jornada button and the
		/// eli-jornada button.
		/// </summary>
		private string edtavBtnagregarjornada_Tooltiptext;
		private string edtavBtnelijornada_Tooltiptext;
		private string tblTable6_Internalname;
		private string divTable7_Internalname;
		private string grpGroup2_Internalname;
		private string divGroup2table_Internalname;
		private string grpGroup1_Internalname;
		private string divTable2_Internalname;
		private string divTable4_Internalname;
		private string lblTextblock11_Internalname;
		/// <summary>
		/// Every _Jsonclick string from here down pairs with an _Internalname string of the same
		/// control name.
		/// </summary>
		private string lblTextblock11_Jsonclick;
		private string TempTags;
		private string edtavFecha_Jsonclick;
		private string edtavMardiasemana_Jsonclick;
		private string subGrdmarcas_Internalname;
		private string subGrdmarcas_Class;
		private string subGrdmarcas_Linesclass;
		private string subGrdmarcas_Header;
		private string divTable1_Internalname;
		private string bttButton1_Internalname;
		private string bttButton1_Jsonclick;
		private string bttButton2_Internalname;
		private string bttButton2_Jsonclick;
		private string ROClassString;
		private string edtavFunid_Jsonclick;
		private string edtavFunidstr_Jsonclick;
		private string edtavFunapenom_Jsonclick;
		private string edtavMarhing1_Jsonclick;
		private string edtavMarhing1str_Jsonclick;
		private string edtavMarhsal1_Jsonclick;
		private string edtavMarhsal1str_Jsonclick;
		private string edtavMarhing2_Jsonclick;
		private string edtavMarhing2str_Jsonclick;
		private string edtavMarhsal2_Jsonclick;
		private string edtavMarhsal2str_Jsonclick;
		private string edtavMarobs2_Jsonclick;
		private string edtavMarhing1importado_Jsonclick;
		private string edtavMarhing2importado_Jsonclick;
		private string edtavMarhsal1importado_Jsonclick;
		private string edtavMarhsal2importado_Jsonclick;
		private string sImgUrl;
		private string edtavBtnmodificarmarcas_Jsonclick;
		private string edtavBtncopiar_Jsonclick;
		private string edtavBtnpegar_Jsonclick;
		private string edtavHmid_Jsonclick;
		private string edtavHmdesc_Jsonclick;
		private string edtavHmhing1_Jsonclick;
		private string edtavHmhing1str_Jsonclick;
		private string edtavHmhsal1_Jsonclick;
		private string edtavHmhsal1str_Jsonclick;
		private string edtavHmhing2_Jsonclick;
		private string edtavHmhing2str_Jsonclick;
		private string edtavHmhsal2_Jsonclick;
		private string edtavHmhsal2str_Jsonclick;
		private string edtavCrohsextras_Jsonclick;
		private string edtavCrohsextrasstr_Jsonclick;
		private string edtavCroobservaciones_Jsonclick;
		private string edtavCroccid_Jsonclick;
		private string edtavBtnmodificarcrono_Jsonclick;
		private string edtavBtnagregarjornada_Jsonclick;
		private string edtavBtnelijornada_Jsonclick;
		private string edtavMmarcas_Jsonclick;
		private string edtavFunordpmov_Jsonclick;
		private string edtavLstconceptos_Jsonclick;
		private string edtavLsterroresavisos_Jsonclick;
		private string edtavMarnrojornada_Jsonclick;
		private string edtavGhidfun_Jsonclick;
		private string edtavGhdescfun_Jsonclick;
		private string edtavHmidc_Jsonclick;
		private string edtavHmhsal2c_Jsonclick;
		private string edtavHmhsal1c_Jsonclick;
		private string edtavHmhing2c_Jsonclick;
		private string edtavHmhing1c_Jsonclick;
		private string edtavCroccidc_Jsonclick;
		private string edtavCrohsextrasc_Jsonclick;
		/// <summary>
		/// AV125pMarFecha is the date that execute receives and hands back, and wcpOAV125pMarFecha
		/// beside it is a separate DateTime. DateTime is a value type, so each field holds its own
		/// copy of the date.
		/// </summary>
		private DateTime AV125pMarFecha;
		private DateTime wcpOAV125pMarFecha;
		private DateTime AV46Fecha;
		private DateTime A780MarFecha;
		private DateTime AV93MarFecha;
		private DateTime AV47FechaCierre;
		/// <summary>
		/// Fields that are never assigned start at false, the default for bool.
		/// </summary>
		private bool entryPointCalled;
		private bool toggleJsOutput;
		private bool AV70hayOrden;
		/// <summary>
		/// Each n-prefixed bool has the same number as the value beside it, for example
		/// n1525MarOmision with A1525MarOmision and n642HMConHNor with A642HMConHNor. The H00544
		/// buffers below follow the same pairing.
		/// </summary>
		private bool n1525MarOmision;
		private bool n1524MarDFH;
		private bool AV121par;
		private bool n642HMConHNor;
		/// <summary>
		/// The A…HMReqSup bools come between the concept flags in the same interleaved order as the
		/// H00544 bool buffers, which makes it easier to line a scalar up with its array.
		/// </summary>
		private bool A1511HMReqSupN;
		private bool n1511HMReqSupN;
		private bool n644HMConHExtr;
		private bool A1514HMReqSupHE;
		private bool n1514HMReqSupHE;
		private bool n646HMConHNoc;
		private bool A1513HMReqSupNo;
		private bool n1513HMReqSupNo;
		private bool n648HMConHENoc;
		private bool A1515HMReqSupHN;
		private bool n1515HMReqSupHN;
		private bool n650HMConJorna;
		private bool A1512HMReqSupJo;
		private bool n1512HMReqSupJo;
		private bool n652HMConDiaFa;
		private bool A1516HMReqSupDF;
		private bool n1516HMReqSupDF;
		private bool n654HMConHsFal;
		private bool A1517HMReqSupHF;
		private bool n1517HMReqSupHF;
		private bool n656HMConCLT;
		private bool A1518HMReqSupCL;
		private bool n1518HMReqSupCL;
		private bool n658HMConMLT;
		private bool A1519HMReqSupHL;
		private bool n1519HMReqSupHL;
		private bool n1319HMConDPT;
		private bool A1521HMReqSupDP;
		private bool n1521HMReqSupDP;
		private bool n1320HMConHDE;
		private bool A1520HMReqSupHD;
		private bool n1520HMReqSupHD;
		private bool n1507HMConOmisi;
		private bool A1522HMReqSupCO;
		private bool n1522HMReqSupCO;
		private bool n1508HMConDFH;
		private bool A1523HMReqSupCM;
		private bool n1523HMReqSupCM;
		private bool wbLoad;
		private bool Rfr0gs;
		private bool wbErr;
		private bool gxdyncontrolsrefreshing;
		private bool returnInSub;
		private bool n1108FunSModMar;
		private bool gx_refresh_fired;
		private bool AV66hayDatos;
		/// <summary>
		/// Six buttons each have three fields: a bool ending _IsBlob here, a string ending _GXI
		/// just below and a string with the button's plain name after that. The numbers in the
		/// names differ between these sets.
		/// </summary>
		private bool AV31btnModificarMarcas_IsBlob;
		private bool AV28btnCopiar_IsBlob;
		private bool AV32btnPegar_IsBlob;
		private bool AV30btnModificarCrono_IsBlob;
		private bool AV27btnAgregarJornada_IsBlob;
		private bool AV29btnEliJornada_IsBlob;
		private string AV153Btnmodificarmarcas_GXI;
		private string AV155Btncopiar_GXI;
		private string AV156Btnpegar_GXI;
		private string AV154Btnmodificarcrono_GXI;
		private string AV162Btnagregarjornada_GXI;
		private string AV163Btnelijornada_GXI;
		/// <summary>
		/// AV142urlVolver is a string like the button fields around it and starts out null.
		/// </summary>
		private string AV142urlVolver;
		private string AV31btnModificarMarcas;
		private string AV28btnCopiar;
		private string AV32btnPegar;
		private string AV30btnModificarCrono;
		private string AV27btnAgregarJornada;
		private string AV29btnEliJornada;
		/// <summary>
		/// These are the container, the current row and the current column objects for the grid
		/// that the 32-suffixed index fields track.
		/// </summary>
		private GXWebGrid GrdmarcasContainer;
		private GXWebRow GrdmarcasRow;
		private GXWebColumn GrdmarcasColumn;
		/// <summary>
		/// Both constructors set all three data stores, each looked up by name from the active
		/// context.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		/// <summary>
		/// These two fields are declared with the same names as execute's parameters, but execute
		/// writes to its parameters and not to these fields, so these keep their default values
		/// unless other code sets them.
		/// </summary>
		private string aP0_modo;
		private DateTime aP1_pMarFecha;
		/// <summary>
		/// No initializer is given here.
		/// </summary>
		private IDataStoreProvider pr_default;
		/// <summary>
		/// The three H00542 arrays are parallel buffers: an int id, a short value and a bool flag
		/// whose name matches the short value.
		/// </summary>
		private int[] H00542_A81FunId;
		private short[] H00542_A1108FunSModMar;
		private bool[] H00542_n1108FunSModMar;
		/// <summary>
		/// The H00543 buffers follow the same layout with more columns: the id, a date, the jornada
		/// number, eight decimal times, two strings and two short values, each short with a bool
		/// companion.
		/// </summary>
		private int[] H00543_A81FunId;
		private DateTime[] H00543_A780MarFecha;
		private short[] H00543_A1107MarNroJorn;
		private decimal[] H00543_A781MarHIng1;
		private decimal[] H00543_A782MarHSal1;
		private decimal[] H00543_A783MarHIng2;
		private decimal[] H00543_A784MarHSal2;
		private string[] H00543_A1120MMarcas;
		private decimal[] H00543_A1427MarHIng1Im;
		private decimal[] H00543_A1429MarHIng2Im;
		private decimal[] H00543_A1428MarHSal1Im;
		private decimal[] H00543_A1430MarHSal2Im;
		private string[] H00543_A1431MarObs2;
		private short[] H00543_A1525MarOmision;
		private bool[] H00543_n1525MarOmision;
		private short[] H00543_A1524MarDFH;
		private bool[] H00543_n1524MarDFH;
		/// <summary>
		/// The H00544 buffers run from the HM id and formula through a repeating set of four for
		/// each concept: a ReqSup bool, its bool companion, the concept short and that short's bool
		/// companion.
		/// </summary>
		private short[] H00544_A385HMId;
		private short[] H00544_A629HMFormula;
		private bool[] H00544_A1511HMReqSupN;
		private bool[] H00544_n1511HMReqSupN;
		private short[] H00544_A642HMConHNor;
		private bool[] H00544_n642HMConHNor;
		private bool[] H00544_A1514HMReqSupHE;
		private bool[] H00544_n1514HMReqSupHE;
		private short[] H00544_A644HMConHExtr;
		private bool[] H00544_n644HMConHExtr;
		private bool[] H00544_A1513HMReqSupNo;
		private bool[] H00544_n1513HMReqSupNo;
		private short[] H00544_A646HMConHNoc;
		private bool[] H00544_n646HMConHNoc;
		private bool[] H00544_A1515HMReqSupHN;
		private bool[] H00544_n1515HMReqSupHN;
		private short[] H00544_A648HMConHENoc;
		private bool[] H00544_n648HMConHENoc;
		private bool[] H00544_A1512HMReqSupJo;
		private bool[] H00544_n1512HMReqSupJo;
		private short[] H00544_A650HMConJorna;
		private bool[] H00544_n650HMConJorna;
		private bool[] H00544_A1516HMReqSupDF;
		private bool[] H00544_n1516HMReqSupDF;
		private short[] H00544_A652HMConDiaFa;
		private bool[] H00544_n652HMConDiaFa;
		private bool[] H00544_A1517HMReqSupHF;
		private bool[] H00544_n1517HMReqSupHF;
		private short[] H00544_A654HMConHsFal;
		private bool[] H00544_n654HMConHsFal;
		private bool[] H00544_A1518HMReqSupCL;
		private bool[] H00544_n1518HMReqSupCL;
		private short[] H00544_A656HMConCLT;
		private bool[] H00544_n656HMConCLT;
		private bool[] H00544_A1519HMReqSupHL;
		private bool[] H00544_n1519HMReqSupHL;
		private short[] H00544_A658HMConMLT;
		private bool[] H00544_n658HMConMLT;
		private bool[] H00544_A1521HMReqSupDP;
		private bool[] H00544_n1521HMReqSupDP;
		private short[] H00544_A1319HMConDPT;
		private bool[] H00544_n1319HMConDPT;
		private bool[] H00544_A1520HMReqSupHD;
		private bool[] H00544_n1520HMReqSupHD;
		private short[] H00544_A1320HMConHDE;
		private bool[] H00544_n1320HMConHDE;
		private bool[] H00544_A1522HMReqSupCO;
		private bool[] H00544_n1522HMReqSupCO;
		private short[] H00544_A1507HMConOmisi;
		private bool[] H00544_n1507HMConOmisi;
		private bool[] H00544_A1523HMReqSupCM;
		private bool[] H00544_n1523HMReqSupCM;
		private short[] H00544_A1508HMConDFH;
		private bool[] H00544_n1508HMConDFH;
		/// <summary>
		/// BackMsgLst and LclMsgLst are two separate message lists of the same type.
		/// </summary>
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		/// <summary>
		/// AV25WebSession is typed as IGxSession, the session interface; the class implements
		/// IRequiresSessionState, which lets it use session state.
		/// </summary>
		private IGxSession AV25WebSession;
		/// <summary>
		/// Two of these collections hold SdtSDTTurnosSupervisados items: AV24SDTTurnosSupervisados
		/// and a GXt_ collection declared beside it.
		/// </summary>
		private GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> AV21SDTFuncSupervisados;
		private GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> AV24SDTTurnosSupervisados;
		private GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10;
		private GXBaseCollection<SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem> AV132SDTMarDiaFuncs;
		/// <summary>
		/// Form, AV144Window and the SDT objects below are reference fields and start out null.
		/// </summary>
		private GXWebForm Form;
		private GXWindow AV144Window;
		private SdtsdtCalculoHoras AV19sdtCalculoHoras;
		private SdtSDTCronograma AV20SDTCronograma;
		private SdtSDTFuncSupervisados_SDTFuncSupervisadosItem AV131SDTFuncSupervisadosItem;
		private SdtsdtGlobal AV22SdtGlobal;
		private SdtSDTMarcasDiaFiltros AV23SDTMarcasDiaFiltros;
		private SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem AV133SDTMarDiaFuncsItem;
		/// <summary>
		/// Grid row indexes start at 1, and each string form starts as "0001", the same index
		/// zero-padded to four digits. For example, index 12 corresponds to "0012".
		/// </summary>
		private int nGXsfl_32_idx=1;
		private int nGXsfl_32_fel_idx=1;
		private string sGXsfl_32_idx="0001";
		private string sGXsfl_32_fel_idx="0001";
		/// <summary>
		/// Starts false, so refreshing of the grid is off until code sets it.
		/// </summary>
		private bool bGXsfl_32_Refreshing=false;
	}
}
