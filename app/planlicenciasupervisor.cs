/*
 * Holds the state of an ASP.NET page class derived from GXDataArea. Because it implements
 * IRequiresSessionState, ASP.NET gives its request handler read/write session state. Its fields
 * cover a grid whose control fields share the number 95, a set of combo boxes, checkboxes and edit
 * controls, and typed arrays grouped by an H003X prefix with one array per column. Either
 * constructor binds the three data stores TELLAVIO_MASTER, Master and Default from a context. The
 * parameterless one creates and loads its own context and marks the instance as main, while the
 * other reuses the caller's context. execute clears isStatic and then calls webExecute, and
 * createObjects builds the nine combo and checkbox fields that otherwise stay null.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class planlicenciasupervisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// GRIDPLANLICENCIA_nEOF is the only GRIDPLANLICENCIA_ field declared as short.
      /// nFirstRecordOnPage, nCurrentRecord and nRecordCount are long and nGridOutOfScope is int,
      /// so copying a value into this field narrows it.
      /// </summary>
      private short GRIDPLANLICENCIA_nEOF ;
      /// <summary>
      /// Ten short nRcdExists_/nIsMod_ pairs follow, numbered from 12 down to 3. The two fields of
      /// a pair share a suffix, so adding or removing a number means declaring or deleting both
      /// fields of that pair.
      /// </summary>
      private short nRcdExists_12 ;
      private short nIsMod_12 ;
      private short nRcdExists_11 ;
      private short nIsMod_11 ;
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
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Like every field here without an initializer, these shorts start at 0 when the instance is
      /// built. Code that reads one before assigning it gets 0, not a distinct marker.
      /// </summary>
      private short AV21anio ;
      private short AV25anioHabilitado ;
      private short AV95ModalidadBusqueda ;
      private short AV52orden ;
      private short AV23anioCerrado ;
      private short AV7FunAId ;
      private short AV100FunALGrid ;
      private short A82FunAL ;
      private short A149DiLId ;
      private short A148FunDiasTra ;
      private short AV90diasM ;
      private short AV91diasJ ;
      private short AV89FunDiasTra ;
      private short AV92RedondeoModo ;
      private short A1344PLiAnioGoz ;
      private short A1345PLiCantDia ;
      private short A1312TLicCantMa ;
      private short AV28cantDias ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridplanlicencia_Backcolorstyle ;
      private short subGridplanlicencia_Sortable ;
      private short A347CfId ;
      private short A1291SupFunAId ;
      private short GXt_int3 ;
      private short AV8FunAL ;
      private short AV6DiLId ;
      private short AV94totalDias ;
      private short AV60TLicCantMaximaF ;
      private short AV24anioDesde ;
      private short AV22anioAux ;
      private short GXt_int6 ;
      private short A1205FunAId ;
      private short subGridplanlicencia_Titlebackstyle ;
      private short subGridplanlicencia_Allowselection ;
      private short subGridplanlicencia_Allowhovering ;
      private short subGridplanlicencia_Allowcollapsing ;
      private short subGridplanlicencia_Collapsed ;
      private short nGXWrapped ;
      private short subGridplanlicencia_Backstyle ;
      /// <summary>
      /// The number 95 in nRC_GXsfl_95 also appears in gx_BV95 and in the nGXsfl_95_/sGXsfl_95_
      /// fields at the end of the list. Renaming the grid numbering means renaming all of these
      /// together.
      /// </summary>
      private int nRC_GXsfl_95 ;
      private int subGridplanlicencia_Rows ;
      private int AV40FunIdF ;
      private int AV99FunIdGrid ;
      private int A81FunId ;
      private int A1301PLiDias ;
      private int AV108GXV1 ;
      private int gxdynajaxindex ;
      private int subGridplanlicencia_Islastpage ;
      /// <summary>
      /// Eleven edtavCtl edit controls each have an int _Enabled field here and a string
      /// _Internalname and _Jsonclick further down. cmbavCtlpliestado has _Internalname and
      /// _Jsonclick but no _Enabled field, and chkavCtlpliaceptada has only _Internalname.
      /// </summary>
      private int edtavCtlfunapenom_Enabled ;
      private int edtavCtlcalferdsc_Enabled ;
      private int edtavCtltlicdesgrid_Enabled ;
      private int edtavCtltotaldias_Enabled ;
      private int edtavCtlplidiase_Enabled ;
      private int edtavCtlplifecinicio_Enabled ;
      private int edtavCtlplifecfin_Enabled ;
      private int edtavCtlplifecreintegro_Enabled ;
      private int edtavCtlfunid_Enabled ;
      private int edtavCtlfunal_Enabled ;
      private int edtavCtlplicorrel_Enabled ;
      private int GRIDPLANLICENCIA_nGridOutOfScope ;
      private int A1290SupFunId ;
      /// <summary>
      /// The _Visible and _Enabled flags are int rather than bool, so each one starts at the
      /// default 0 until assigned.
      /// </summary>
      private int lblTbmasde400_Visible ;
      private int edtavAgregar_Visible ;
      private int edtavModificar_Visible ;
      private int edtavEliminar_Visible ;
      private int edtavFormaceptacion_Visible ;
      private int AV129GXV15 ;
      private int AV39FunIdAnt ;
      private int AV16SdtGlobal_gxTpr_Funid ;
      private int AV15FunId ;
      private int AV131GXV16 ;
      private int AV132GXV17 ;
      private int AV134GXV18 ;
      private int AV136GXV19 ;
      private int AV137GXV20 ;
      private int lblTbcondiaspendientes_Visible ;
      private int edtavGrupolicenciaf_Enabled ;
      private int edtavFunidf_Enabled ;
      private int edtavPlifeciniciof_Enabled ;
      private int edtavPlifecfinf_Enabled ;
      private int subGridplanlicencia_Titlebackcolor ;
      private int subGridplanlicencia_Allbackcolor ;
      private int subGridplanlicencia_Selectedindex ;
      private int subGridplanlicencia_Selectioncolor ;
      private int subGridplanlicencia_Hoveringcolor ;
      private int idxLst ;
      private int subGridplanlicencia_Backcolor ;
      private int edtavConfirmada_Enabled ;
      private int edtavConfirmada_Visible ;
      private int edtavFormaceptacion_Enabled ;
      private int edtavAgregar_Enabled ;
      private int edtavModificar_Enabled ;
      private int edtavEliminar_Enabled ;
      /// <summary>
      /// The correlatives AV101PLiCorrelGrid and A1299PLiCorrel are long, the same element type as
      /// H003X6_A1299PLiCorrel and H003X7_A1299PLiCorrel. Values can move between them without
      /// narrowing, and changing one type means changing all four.
      /// </summary>
      private long GRIDPLANLICENCIA_nFirstRecordOnPage ;
      private long AV101PLiCorrelGrid ;
      private long A1299PLiCorrel ;
      private long GRIDPLANLICENCIA_nCurrentRecord ;
      private long GRIDPLANLICENCIA_nRecordCount ;
      /// <summary>
      /// Decimal keeps base-10 values exact, with no binary rounding. A155FunHrsDiar matches the
      /// decimal array H003X5_A155FunHrsDiar, and AV93FunHrsDiar shares that type.
      /// </summary>
      private decimal A155FunHrsDiar ;
      private decimal AV79GozAntGen ;
      private decimal AV80GozAntGoz ;
      private decimal AV81GozAntNog ;
      private decimal AV82LiqAntGen ;
      private decimal AV83LiqAntLiq ;
      private decimal AV84LiqAntNol ;
      private decimal AV85GozCorGen ;
      private decimal AV86LiqCorGen ;
      private decimal AV87DiasTraAnt ;
      private decimal AV88DiasTraCor ;
      private decimal AV32DiasAnt ;
      private decimal AV11FunAValN ;
      private decimal AV93FunHrsDiar ;
      private decimal GXt_decimal7 ;
      private decimal GXt_decimal8 ;
      /// <summary>
      /// String fields without an initializer start as null, not as an empty string. Any read
      /// before assignment must allow for null.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV42grupoLicenciaF ;
      private string AV62TLicIdF ;
      private string AV55PLiEstadoF ;
      private string AV53PLiAceptadaF ;
      private string AV97flagRefresh ;
      private string AV98respuesta ;
      private string AV63TLicIdFAnt ;
      private string A1300TLicId ;
      private string A1310TLicTipo ;
      private string A118FunActEgr ;
      private string A84FunApeNom ;
      private string A101CalFerDsc ;
      private string A122FunMenJor ;
      private string AV18TLicTipo ;
      private string A1305PLiEstado ;
      private string A1315TLicPermSu ;
      private string A1313TLicReqAce ;
      private string A1306PLiAceptad ;
      private string A1309TLicDes ;
      private string A1317TLicAbrevi ;
      private string A1307PLiObsFun ;
      private string A1308PLiObsSupe ;
      private string AV75TLicIdLicAnual ;
      private string AV69TLicId ;
      private string AV70TLicDes ;
      private string AV71TLicPermSuper ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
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
      /// <summary>
      /// Each _Internalname string names a control on the page, and the matching _Jsonclick string
      /// for the same control is declared further down. A control added to the page needs both
      /// fields declared.
      /// </summary>
      private string edtavConfirmada_Internalname ;
      private string edtavFormaceptacion_Internalname ;
      private string edtavAgregar_Internalname ;
      private string edtavModificar_Internalname ;
      private string edtavEliminar_Internalname ;
      private string cmbavAnio_Internalname ;
      private string gxwrpcisep ;
      private string scmdbuf ;
      private string cmbavModalidadbusqueda_Internalname ;
      private string dynavTlicidf_Internalname ;
      private string cmbavPliestadof_Internalname ;
      private string cmbavPliaceptadaf_Internalname ;
      private string cmbavOrden_Internalname ;
      private string edtavCtlfunapenom_Internalname ;
      private string edtavCtlcalferdsc_Internalname ;
      private string edtavCtltlicdesgrid_Internalname ;
      private string edtavCtltotaldias_Internalname ;
      private string edtavCtlplidiase_Internalname ;
      private string edtavCtlplifecinicio_Internalname ;
      private string edtavCtlplifecfin_Internalname ;
      private string edtavCtlplifecreintegro_Internalname ;
      private string cmbavCtlpliestado_Internalname ;
      private string chkavCtlpliaceptada_Internalname ;
      private string edtavCtlfunid_Internalname ;
      private string edtavCtlfunal_Internalname ;
      private string edtavCtlplicorrel_Internalname ;
      private string edtavGrupolicenciaf_Internalname ;
      private string edtavFunidf_Internalname ;
      private string chkavCondiaspendientes_Internalname ;
      private string edtavPlifeciniciof_Internalname ;
      private string edtavPlifecfinf_Internalname ;
      private string subGridplanlicencia_Internalname ;
      private string AV72esSupervisorPlanLicencia ;
      private string A1292SupA ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string lblTbmasde400_Internalname ;
      private string GXEncryptionTmp ;
      private string AV35extension ;
      private string AV46Link ;
      private string AV47Link1 ;
      private string A100CalFerId ;
      private string AV9FunApeNom ;
      private string AV5CalFerDsc ;
      private string AV12FunAValor ;
      private string AV44grupoSupervisado ;
      private string AV96FunMenJor ;
      private string AV61TLicDesAnt ;
      private string lblTbcondiaspendientes_Internalname ;
      private string AV64TLicTipoF ;
      private string GXt_char4 ;
      private string A1215FunADescri ;
      private string lblTbgrupolicencia_Caption ;
      private string lblTbgrupolicencia_Internalname ;
      private string GXt_char5 ;
      private string edtavCtlplifecinicio_Tooltiptext ;
      private string tblTable9_Internalname ;
      private string divTable10_Internalname ;
      private string grpGroup2_Internalname ;
      private string divGroup2table_Internalname ;
      private string grpGroup1_Internalname ;
      private string divTable5_Internalname ;
      private string divTable6_Internalname ;
      private string TempTags ;
      private string cmbavAnio_Jsonclick ;
      private string divTable4_Internalname ;
      private string lblTbgrupolicencia_Jsonclick ;
      private string cmbavModalidadbusqueda_Jsonclick ;
      private string edtavGrupolicenciaf_Jsonclick ;
      private string sImgUrl ;
      private string imgImgbuscagrupo_Internalname ;
      private string imgImgbuscagrupo_Jsonclick ;
      private string dynavTlicidf_Jsonclick ;
      private string divTable8_Internalname ;
      private string edtavFunidf_Jsonclick ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string divTable3_Internalname ;
      private string lblTbcondiaspendientes_Jsonclick ;
      private string divTable11_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string cmbavPliestadof_Jsonclick ;
      private string cmbavPliaceptadaf_Jsonclick ;
      private string cmbavOrden_Jsonclick ;
      private string edtavPlifeciniciof_Jsonclick ;
      private string edtavPlifecfinf_Jsonclick ;
      private string divTable2_Internalname ;
      private string imgImgconfirmartodos_Internalname ;
      private string imgImgconfirmartodos_Jsonclick ;
      private string imgImgimpresion_Internalname ;
      private string imgImgimpresion_Jsonclick ;
      private string imgImgexcel2_Internalname ;
      private string imgImgexcel2_Jsonclick ;
      private string subGridplanlicencia_Class ;
      private string subGridplanlicencia_Linesclass ;
      private string subGridplanlicencia_Header ;
      private string lblTbmasde400_Jsonclick ;
      private string divTable1_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string ROClassString ;
      private string edtavCtlfunapenom_Jsonclick ;
      private string edtavCtlcalferdsc_Jsonclick ;
      private string edtavCtltlicdesgrid_Jsonclick ;
      private string edtavCtltotaldias_Jsonclick ;
      private string edtavCtlplidiase_Jsonclick ;
      private string edtavCtlplifecinicio_Jsonclick ;
      private string edtavCtlplifecfin_Jsonclick ;
      private string edtavCtlplifecreintegro_Jsonclick ;
      private string GXCCtl ;
      private string cmbavCtlpliestado_Jsonclick ;
      private string edtavConfirmada_Jsonclick ;
      private string edtavFormaceptacion_Jsonclick ;
      private string edtavAgregar_Jsonclick ;
      private string edtavModificar_Jsonclick ;
      private string edtavEliminar_Jsonclick ;
      private string edtavCtlfunid_Jsonclick ;
      private string edtavCtlfunal_Jsonclick ;
      private string edtavCtlplicorrel_Jsonclick ;
      /// <summary>
      /// Unassigned DateTime fields hold DateTime.MinValue rather than null. They cannot express a
      /// missing date by themselves, which is why several have an n-prefixed bool partner below.
      /// </summary>
      private DateTime A1342PLiFecModi ;
      private DateTime AV57PLiFecInicioF ;
      private DateTime AV56PLiFecFinF ;
      private DateTime A145FunFecIngr ;
      private DateTime A151FunFecBaja ;
      private DateTime A147FunFecReco ;
      private DateTime AV77FechaCierre ;
      private DateTime A1302PLiFecInic ;
      private DateTime A1303PLiFecFin ;
      private DateTime A1304PLiFecRein ;
      private DateTime A376CfFchCierr ;
      private DateTime AV14FunFecRecono ;
      private DateTime AV13FunFecBaja ;
      private DateTime AV10FunAValF ;
      private DateTime AV36FecCalculo ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV29conDiasPendientes ;
      /// <summary>
      /// Each n-prefixed bool shares its number and name with an A-prefixed field, for example
      /// n1300TLicId with A1300TLicId and n376CfFchCierr with A376CfFchCierr. All start false.
      /// </summary>
      private bool n1300TLicId ;
      private bool n1310TLicTipo ;
      private bool n81FunId ;
      private bool n118FunActEgr ;
      private bool n145FunFecIngr ;
      private bool n151FunFecBaja ;
      private bool n82FunAL ;
      private bool n149DiLId ;
      private bool n147FunFecReco ;
      private bool n155FunHrsDiar ;
      private bool n122FunMenJor ;
      private bool n148FunDiasTra ;
      private bool n1302PLiFecInic ;
      private bool n1305PLiEstado ;
      private bool n1301PLiDias ;
      private bool n1315TLicPermSu ;
      private bool n1344PLiAnioGoz ;
      private bool n1313TLicReqAce ;
      private bool n1306PLiAceptad ;
      private bool n1303PLiFecFin ;
      private bool n1345PLiCantDia ;
      private bool n1312TLicCantMa ;
      private bool n1309TLicDes ;
      private bool n1317TLicAbrevi ;
      private bool n1304PLiFecRein ;
      private bool n1307PLiObsFun ;
      private bool n1308PLiObsSupe ;
      private bool n1342PLiFecModi ;
      /// <summary>
      /// A1343TLicCantDi is itself a bool and still has a partner, n1343TLicCantDi, further down.
      /// It matches the H003X10_A1343TLicCantDi and H003X10_n1343TLicCantDi arrays.
      /// </summary>
      private bool A1343TLicCantDi ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool n376CfFchCierr ;
      private bool gx_refresh_fired ;
      private bool gx_BV95 ;
      private bool n100CalFerId ;
      private bool AV66va ;
      private bool AV45ignora ;
      private bool AV37flagTipoLicAnual ;
      private bool n1343TLicCantDi ;
      /// <summary>
      /// Five images, confirmada, formAceptacion, agregar, modificar and eliminar, each have three
      /// fields: this bool _IsBlob flag, a string _GXI field with a different AV number, and a
      /// string value field below. Each also has an edtav control with _Internalname, _Visible,
      /// _Enabled and _Jsonclick.
      /// </summary>
      private bool AV30confirmada_IsBlob ;
      private bool AV38formAceptacion_IsBlob ;
      private bool AV20agregar_IsBlob ;
      private bool AV51modificar_IsBlob ;
      private bool AV34eliminar_IsBlob ;
      private string AV126Confirmada_GXI ;
      private string AV125Formaceptacion_GXI ;
      private string AV122Agregar_GXI ;
      private string AV123Modificar_GXI ;
      private string AV124Eliminar_GXI ;
      private string AV20agregar ;
      private string AV51modificar ;
      private string AV34eliminar ;
      private string AV38formAceptacion ;
      private string AV30confirmada ;
      /// <summary>
      /// AV19WebSession is typed IGxSession. Session access by the page depends on the
      /// IRequiresSessionState marker on the class.
      /// </summary>
      private IGxSession AV19WebSession ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// The grid is held as a single container field, with one GXWebRow field and one GXWebColumn
      /// field rather than collections of them.
      /// </summary>
      private GXWebGrid GridplanlicenciaContainer ;
      private GXWebRow GridplanlicenciaRow ;
      private GXWebColumn GridplanlicenciaColumn ;
      /// <summary>
      /// Both constructors assign these three data store handles by name, so they are set as soon
      /// as the instance exists.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These nine control fields are not created by either constructor. They stay null until
      /// createObjects assigns them, and any member access on them before that throws
      /// NullReferenceException.
      /// </summary>
      private GXCombobox cmbavAnio ;
      private GXCombobox cmbavModalidadbusqueda ;
      private GXCombobox dynavTlicidf ;
      private GXCheckbox chkavCondiaspendientes ;
      private GXCombobox cmbavPliestadof ;
      private GXCombobox cmbavPliaceptadaf ;
      private GXCombobox cmbavOrden ;
      private GXCombobox cmbavCtlpliestado ;
      private GXCheckbox chkavCtlpliaceptada ;
      /// <summary>
      /// pr_default is not assigned by either constructor.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// H003X2, H003X8 and H003X9 carry the same three string columns, TLicId, TLicDes and
      /// TLicPermSu, each with its n-prefixed bool partner array. H003X9 also adds a TLicTipo
      /// column.
      /// </summary>
      private string[] H003X2_A1300TLicId ;
      private bool[] H003X2_n1300TLicId ;
      private string[] H003X2_A1309TLicDes ;
      private bool[] H003X2_n1309TLicDes ;
      private string[] H003X2_A1315TLicPermSu ;
      private bool[] H003X2_n1315TLicPermSu ;
      /// <summary>
      /// In H003X3 only the date column has a bool partner. The short CfId array stands alone.
      /// </summary>
      private short[] H003X3_A347CfId ;
      private DateTime[] H003X3_A376CfFchCierr ;
      private bool[] H003X3_n376CfFchCierr ;
      /// <summary>
      /// H003X4 has three columns and none of them has an n-prefixed bool partner array.
      /// </summary>
      private short[] H003X4_A1291SupFunAId ;
      private int[] H003X4_A1290SupFunId ;
      private string[] H003X4_A1292SupA ;
      /// <summary>
      /// H003X5 has thirteen columns. Eleven have bool partners; FunApeNom and CalFerDsc do not.
      /// Each value array's element type matches the A-prefixed scalar of the same name, for
      /// example short for A82FunAL and int for A81FunId.
      /// </summary>
      private string[] H003X5_A100CalFerId ;
      private bool[] H003X5_n100CalFerId ;
      private DateTime[] H003X5_A151FunFecBaja ;
      private bool[] H003X5_n151FunFecBaja ;
      private DateTime[] H003X5_A145FunFecIngr ;
      private bool[] H003X5_n145FunFecIngr ;
      private string[] H003X5_A118FunActEgr ;
      private bool[] H003X5_n118FunActEgr ;
      private int[] H003X5_A81FunId ;
      private bool[] H003X5_n81FunId ;
      private string[] H003X5_A84FunApeNom ;
      private short[] H003X5_A82FunAL ;
      private bool[] H003X5_n82FunAL ;
      private string[] H003X5_A101CalFerDsc ;
      private short[] H003X5_A149DiLId ;
      private bool[] H003X5_n149DiLId ;
      private DateTime[] H003X5_A147FunFecReco ;
      private bool[] H003X5_n147FunFecReco ;
      private decimal[] H003X5_A155FunHrsDiar ;
      private bool[] H003X5_n155FunHrsDiar ;
      private string[] H003X5_A122FunMenJor ;
      private bool[] H003X5_n122FunMenJor ;
      private short[] H003X5_A148FunDiasTra ;
      private bool[] H003X5_n148FunDiasTra ;
      /// <summary>
      /// H003X6 has seven columns. Only the long PLiCorrel array lacks a bool partner, matching how
      /// A1299PLiCorrel has no n-prefixed field.
      /// </summary>
      private long[] H003X6_A1299PLiCorrel ;
      private string[] H003X6_A1305PLiEstado ;
      private bool[] H003X6_n1305PLiEstado ;
      private string[] H003X6_A1300TLicId ;
      private bool[] H003X6_n1300TLicId ;
      private DateTime[] H003X6_A1302PLiFecInic ;
      private bool[] H003X6_n1302PLiFecInic ;
      private short[] H003X6_A82FunAL ;
      private bool[] H003X6_n82FunAL ;
      private int[] H003X6_A81FunId ;
      private bool[] H003X6_n81FunId ;
      private int[] H003X6_A1301PLiDias ;
      private bool[] H003X6_n1301PLiDias ;
      /// <summary>
      /// H003X7 is the widest group, with twenty-one columns. Twenty have bool partners, and
      /// PLiCorrel again stands alone.
      /// </summary>
      private DateTime[] H003X7_A1303PLiFecFin ;
      private bool[] H003X7_n1303PLiFecFin ;
      private string[] H003X7_A1306PLiAceptad ;
      private bool[] H003X7_n1306PLiAceptad ;
      private string[] H003X7_A1313TLicReqAce ;
      private bool[] H003X7_n1313TLicReqAce ;
      private string[] H003X7_A1305PLiEstado ;
      private bool[] H003X7_n1305PLiEstado ;
      private string[] H003X7_A1300TLicId ;
      private bool[] H003X7_n1300TLicId ;
      private short[] H003X7_A1344PLiAnioGoz ;
      private bool[] H003X7_n1344PLiAnioGoz ;
      private DateTime[] H003X7_A1302PLiFecInic ;
      private bool[] H003X7_n1302PLiFecInic ;
      private string[] H003X7_A1315TLicPermSu ;
      private bool[] H003X7_n1315TLicPermSu ;
      private short[] H003X7_A82FunAL ;
      private bool[] H003X7_n82FunAL ;
      private int[] H003X7_A81FunId ;
      private bool[] H003X7_n81FunId ;
      private string[] H003X7_A1310TLicTipo ;
      private bool[] H003X7_n1310TLicTipo ;
      private short[] H003X7_A1345PLiCantDia ;
      private bool[] H003X7_n1345PLiCantDia ;
      private short[] H003X7_A1312TLicCantMa ;
      private bool[] H003X7_n1312TLicCantMa ;
      private long[] H003X7_A1299PLiCorrel ;
      private string[] H003X7_A1309TLicDes ;
      private bool[] H003X7_n1309TLicDes ;
      private string[] H003X7_A1317TLicAbrevi ;
      private bool[] H003X7_n1317TLicAbrevi ;
      private int[] H003X7_A1301PLiDias ;
      private bool[] H003X7_n1301PLiDias ;
      private DateTime[] H003X7_A1304PLiFecRein ;
      private bool[] H003X7_n1304PLiFecRein ;
      private string[] H003X7_A1307PLiObsFun ;
      private bool[] H003X7_n1307PLiObsFun ;
      private string[] H003X7_A1308PLiObsSupe ;
      private bool[] H003X7_n1308PLiObsSupe ;
      private DateTime[] H003X7_A1342PLiFecModi ;
      private bool[] H003X7_n1342PLiFecModi ;
      private string[] H003X8_A1300TLicId ;
      private bool[] H003X8_n1300TLicId ;
      private string[] H003X8_A1309TLicDes ;
      private bool[] H003X8_n1309TLicDes ;
      private string[] H003X8_A1315TLicPermSu ;
      private bool[] H003X8_n1315TLicPermSu ;
      private string[] H003X9_A1310TLicTipo ;
      private bool[] H003X9_n1310TLicTipo ;
      private string[] H003X9_A1300TLicId ;
      private bool[] H003X9_n1300TLicId ;
      private string[] H003X9_A1309TLicDes ;
      private bool[] H003X9_n1309TLicDes ;
      private string[] H003X9_A1315TLicPermSu ;
      private bool[] H003X9_n1315TLicPermSu ;
      /// <summary>
      /// H003X10 mixes string, short and bool columns, and every one of them, including the bool
      /// TLicCantDi, has an n-prefixed partner.
      /// </summary>
      private string[] H003X10_A1300TLicId ;
      private bool[] H003X10_n1300TLicId ;
      private string[] H003X10_A1310TLicTipo ;
      private bool[] H003X10_n1310TLicTipo ;
      private short[] H003X10_A1312TLicCantMa ;
      private bool[] H003X10_n1312TLicCantMa ;
      private bool[] H003X10_A1343TLicCantDi ;
      private bool[] H003X10_n1343TLicCantDi ;
      /// <summary>
      /// H003X11 holds a string and a short column with no bool partners, typed like
      /// A1215FunADescri and A1205FunAId.
      /// </summary>
      private string[] H003X11_A1215FunADescri ;
      private short[] H003X11_A1205FunAId ;
      private string[] H003X12_A1300TLicId ;
      private bool[] H003X12_n1300TLicId ;
      private string[] H003X12_A1310TLicTipo ;
      private bool[] H003X12_n1310TLicTipo ;
      /// <summary>
      /// Two separate msglist fields are kept, BackMsgLst and LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The single-item fields below use the same element types as their collections.
      /// AV59SDTPlanLicenciaGridItem matches AV17SDTPlanLicenciaGrid, and AV105SDTFunIdFunALItem
      /// matches AV104SDTFunIdFunAL.
      /// </summary>
      private GxSimpleCollection<string> AV43gruposSupervisados ;
      private GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> AV73SDTFuncSupervisados ;
      private GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem> AV17SDTPlanLicenciaGrid ;
      private GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem> AV74SdtTipLicencia ;
      private GXBaseCollection<SdtSDTFunIdFunAL_SDTFunIdFunALItem> AV104SDTFunIdFunAL ;
      private GXWebForm Form ;
      private SdtsdtGlobal AV16SdtGlobal ;
      private SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem AV59SDTPlanLicenciaGridItem ;
      private SdtSDTFunIdFunAL_SDTFunIdFunALItem AV105SDTFunIdFunALItem ;
      /// <summary>
      /// The row index starts at 1, and its string forms start at "0001", a four-digit zero-padded
      /// copy of it. Following that padding, index 12 pairs with "0012", so an int index and its
      /// string must change together.
      /// </summary>
      private int nGXsfl_95_idx=1 ;
      private int nGXsfl_95_fel_idx=1 ;
      private int nGXsfl_95_bak_idx=1 ;
      private string sGXsfl_95_idx="0001" ;
      private string sGXsfl_95_fel_idx="0001" ;
      /// <summary>
      /// The refreshing flag starts false, the same value it would take without an initializer.
      /// </summary>
      private bool bGXsfl_95_Refreshing=false ;

      /// <summary>
      /// Used when the page runs on its own. It builds a fresh GxContext instead of receiving one.
      /// </summary>
      public planlicenciasupervisor( )
      {
         context = (IGxContext)new GxContext( );
         // The data stores are loaded into the new context first, so the GetDataStore calls that
         // follow can find TELLAVIO_MASTER, Master and Default.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as the main one, in contrast to the constructor that takes a
         // context.
         IsMain = true;
         // Only this constructor sets a default theme. An instance built with a caller's context
         // keeps whatever theme that context already has.
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Reuses the caller's context and does not call DataStoreUtil.LoadDataStores. The passed
      /// context must already supply the three named data stores.
      /// </summary>
      public planlicenciasupervisor( IGxContext context )
      {
         this.context = context;
         // Marks the instance as not main.
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; all of its work is in executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         // isStatic is cleared before webExecute so that the run started on the next line sees it
         // as false.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Override that creates the seven GXCombobox and two GXCheckbox control fields. Until it
      /// runs they are null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavAnio = new GXCombobox();
         cmbavModalidadbusqueda = new GXCombobox();
         dynavTlicidf = new GXCombobox();
         chkavCondiaspendientes = new GXCheckbox();
         cmbavPliestadof = new GXCombobox();
         cmbavPliaceptadaf = new GXCombobox();
         cmbavOrden = new GXCombobox();
         cmbavCtlpliestado = new GXCombobox();
         chkavCtlpliaceptada = new GXCheckbox();
      }

   }

}
