/*
 * Declares the state of the planlicencia web page, a GXDataArea that also implements
 * IRequiresSessionState so ASP.NET makes session state available to it. Most fields fall into a
 * few families: filter controls and grid objects, result arrays grouped under the prefixes H003W2
 * to H003W11, single-value fields with A and n prefixes that mirror those array columns,
 * AV-prefixed variables, and internal names, Jsonclick strings and visible or enabled ints for the
 * rendered controls. The two constructors differ in who owns the GxContext: one builds and primes
 * its own, the other borrows the caller's. execute reaches webExecute through executePrivate, and
 * createObjects fills in the seven control fields that start out null.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Security;
using GeneXus;
namespace GeneXus.Programs
{
    public partial class planlicencia : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {

        /// <summary>
        /// GridRow and GridColumn are fields rather than locals, so a row or column held in them is
        /// shared by every method of this partial class and not scoped to one call.
        /// </summary>
        GXWebRow GridRow;
        GXWebColumn GridColumn;
        /// <summary>
        /// Both constructors fill these three handles by the same names, TELLAVIO_MASTER, Master
        /// and Default; neither constructor assigns pr_default.
        /// </summary>
        IGxDataStore dsTELLAVIO_MASTER;
        IGxDataStore dsMaster;
        IGxDataStore dsDefault;
        /// <summary>
        /// These seven control fields stay null until createObjects runs. Each has a matching
        /// _Internalname string further down, and each of the five comboboxes also has a _Jsonclick
        /// string; the two checkboxes have none.
        /// </summary>
        GXCombobox cmbavAnio;
        GXCombobox dynavTlicidf;
        GXCheckbox chkavCondiaspendientes;
        GXCombobox cmbavPliestadof;
        GXCombobox cmbavPliaceptadaf;
        GXCombobox cmbavCtlpliestado;
        GXCheckbox chkavCtlpliaceptada;
        IDataStoreProvider pr_default;
        /// <summary>
        /// Result arrays are grouped by their H003W prefix and number; within a group each value
        /// array is typed to its column, and most have a bool array named with n before the column
        /// part. H003W2 and H003W7 declare the same three columns, TLicId, TLicDes and TLicPermFu,
        /// and H003W8 adds TLicTipo in front of them.
        /// </summary>
        string[] H003W2_A1300TLicId;
        bool[] H003W2_n1300TLicId;
        string[] H003W2_A1309TLicDes;
        bool[] H003W2_n1309TLicDes;
        string[] H003W2_A1314TLicPermFu;
        bool[] H003W2_n1314TLicPermFu;
        /// <summary>
        /// The H003W3 group has a short column and a DateTime column; only the DateTime one has an
        /// n partner.
        /// </summary>
        short[] H003W3_A347CfId;
        DateTime[] H003W3_A376CfFchCierr;
        bool[] H003W3_n376CfFchCierr;
        /// <summary>
        /// H003W4 is the widest group. PLiCorrel is a long array and, like FunApeNom and CalFerDsc,
        /// has no n partner, while every other column in this group does.
        /// </summary>
        long[] H003W4_A1299PLiCorrel;
        string[] H003W4_A100CalFerId;
        bool[] H003W4_n100CalFerId;
        string[] H003W4_A1300TLicId;
        bool[] H003W4_n1300TLicId;
        int[] H003W4_A81FunId;
        bool[] H003W4_n81FunId;
        DateTime[] H003W4_A151FunFecBaja;
        bool[] H003W4_n151FunFecBaja;
        DateTime[] H003W4_A145FunFecIngr;
        bool[] H003W4_n145FunFecIngr;
        string[] H003W4_A118FunActEgr;
        bool[] H003W4_n118FunActEgr;
        string[] H003W4_A84FunApeNom;
        short[] H003W4_A82FunAL;
        bool[] H003W4_n82FunAL;
        string[] H003W4_A101CalFerDsc;
        short[] H003W4_A149DiLId;
        bool[] H003W4_n149DiLId;
        decimal[] H003W4_A155FunHrsDiar;
        bool[] H003W4_n155FunHrsDiar;
        string[] H003W4_A122FunMenJor;
        bool[] H003W4_n122FunMenJor;
        short[] H003W4_A148FunDiasTra;
        bool[] H003W4_n148FunDiasTra;
        string[] H003W4_A1310TLicTipo;
        bool[] H003W4_n1310TLicTipo;
        short[] H003W4_A1349PLiCantDia;
        bool[] H003W4_n1349PLiCantDia;
        DateTime[] H003W4_A147FunFecReco;
        bool[] H003W4_n147FunFecReco;
        string[] H003W4_A86FunNom2;
        bool[] H003W4_n86FunNom2;
        string[] H003W4_A85FunNom1;
        bool[] H003W4_n85FunNom1;
        string[] H003W4_A88FunApe2;
        bool[] H003W4_n88FunApe2;
        string[] H003W4_A87FunApe1;
        bool[] H003W4_n87FunApe1;
        /// <summary>
        /// H003W5 declares a single int column with its n partner.
        /// </summary>
        int[] H003W5_A1301PLiDias;
        bool[] H003W5_n1301PLiDias;
        /// <summary>
        /// In H003W6 every column has an n partner except PLiCorrel. Several of its columns, such
        /// as PLiFecInic, PLiEstado, PLiAceptad and TLicReqAce, appear in no other group.
        /// </summary>
        DateTime[] H003W6_A1303PLiFecFin;
        bool[] H003W6_n1303PLiFecFin;
        string[] H003W6_A1306PLiAceptad;
        bool[] H003W6_n1306PLiAceptad;
        string[] H003W6_A1313TLicReqAce;
        bool[] H003W6_n1313TLicReqAce;
        string[] H003W6_A1305PLiEstado;
        bool[] H003W6_n1305PLiEstado;
        string[] H003W6_A1300TLicId;
        bool[] H003W6_n1300TLicId;
        short[] H003W6_A1348PLiAnioGoz;
        bool[] H003W6_n1348PLiAnioGoz;
        DateTime[] H003W6_A1302PLiFecInic;
        bool[] H003W6_n1302PLiFecInic;
        string[] H003W6_A1314TLicPermFu;
        bool[] H003W6_n1314TLicPermFu;
        short[] H003W6_A82FunAL;
        bool[] H003W6_n82FunAL;
        int[] H003W6_A81FunId;
        bool[] H003W6_n81FunId;
        string[] H003W6_A1310TLicTipo;
        bool[] H003W6_n1310TLicTipo;
        short[] H003W6_A1349PLiCantDia;
        bool[] H003W6_n1349PLiCantDia;
        short[] H003W6_A1312TLicCantMa;
        bool[] H003W6_n1312TLicCantMa;
        long[] H003W6_A1299PLiCorrel;
        string[] H003W6_A1309TLicDes;
        bool[] H003W6_n1309TLicDes;
        string[] H003W6_A1317TLicAbrevi;
        bool[] H003W6_n1317TLicAbrevi;
        int[] H003W6_A1301PLiDias;
        bool[] H003W6_n1301PLiDias;
        DateTime[] H003W6_A1304PLiFecRein;
        bool[] H003W6_n1304PLiFecRein;
        string[] H003W6_A1307PLiObsFun;
        bool[] H003W6_n1307PLiObsFun;
        string[] H003W6_A1308PLiObsSupe;
        bool[] H003W6_n1308PLiObsSupe;
        DateTime[] H003W6_A1346PLiFecModi;
        bool[] H003W6_n1346PLiFecModi;
        string[] H003W7_A1300TLicId;
        bool[] H003W7_n1300TLicId;
        string[] H003W7_A1309TLicDes;
        bool[] H003W7_n1309TLicDes;
        string[] H003W7_A1314TLicPermFu;
        bool[] H003W7_n1314TLicPermFu;
        string[] H003W8_A1310TLicTipo;
        bool[] H003W8_n1310TLicTipo;
        string[] H003W8_A1300TLicId;
        bool[] H003W8_n1300TLicId;
        string[] H003W8_A1309TLicDes;
        bool[] H003W8_n1309TLicDes;
        string[] H003W8_A1314TLicPermFu;
        bool[] H003W8_n1314TLicPermFu;
        /// <summary>
        /// In H003W9 the TLicCantDi column is itself a bool array, so its value array and its n
        /// partner share a type.
        /// </summary>
        string[] H003W9_A1300TLicId;
        bool[] H003W9_n1300TLicId;
        string[] H003W9_A1310TLicTipo;
        bool[] H003W9_n1310TLicTipo;
        short[] H003W9_A1312TLicCantMa;
        bool[] H003W9_n1312TLicCantMa;
        bool[] H003W9_A1347TLicCantDi;
        bool[] H003W9_n1347TLicCantDi;
        /// <summary>
        /// H003W10 declares only TLicId and TLicTipo.
        /// </summary>
        string[] H003W10_A1300TLicId;
        bool[] H003W10_n1300TLicId;
        string[] H003W10_A1310TLicTipo;
        bool[] H003W10_n1310TLicTipo;
        /// <summary>
        /// H003W11 declares FunId, FunFecBaja, FunFecIngr, FunActEgr, FunAL and FunFecReco, each of
        /// which also appears in H003W4 with the same element type.
        /// </summary>
        int[] H003W11_A81FunId;
        bool[] H003W11_n81FunId;
        DateTime[] H003W11_A151FunFecBaja;
        bool[] H003W11_n151FunFecBaja;
        DateTime[] H003W11_A145FunFecIngr;
        bool[] H003W11_n145FunFecIngr;
        string[] H003W11_A118FunActEgr;
        bool[] H003W11_n118FunActEgr;
        short[] H003W11_A82FunAL;
        bool[] H003W11_n82FunAL;
        DateTime[] H003W11_A147FunFecReco;
        bool[] H003W11_n147FunFecReco;
        GxStringCollection gxdynajaxctrlcodr;
        GxStringCollection gxdynajaxctrldescr;
        short GRID_nEOF;
        short nRcdExists_11 ;
        short nIsMod_11 ;
        short nRcdExists_10 ;
        short nIsMod_10 ;
        short nRcdExists_9 ;
        short nIsMod_9 ;
        short nRcdExists_8 ;
        short nIsMod_8 ;
        short nRcdExists_7 ;
        short nIsMod_7 ;
        short nRcdExists_6 ;
        short nIsMod_6 ;
        short nRcdExists_5 ;
        short nIsMod_5 ;
        short nRcdExists_4 ;
        short nIsMod_4 ;
        short nRcdExists_3 ;
        short nIsMod_3 ;
        /// <summary>
        /// The _65 fields belong to the grid with that suffix; nRC_GXsfl_65 has no initializer, so
        /// it starts at 0.
        /// </summary>
        int nRC_GXsfl_65 ;
        /// <summary>
        /// Each grid index is held twice, as an int and as a four-digit zero-padded string, so the
        /// starting int 1 is mirrored by the string "0001"; code that moves one of the pair should
        /// move the other.
        /// </summary>
        int nGXsfl_65_idx=1 ;
        string sGXsfl_65_idx="0001" ;
        int nGXsfl_65_fel_idx=1 ;
        string sGXsfl_65_fel_idx="0001" ;
        /// <summary>
        /// nGXsfl_65_bak_idx is the only one of the three indices with no string twin.
        /// </summary>
        int nGXsfl_65_bak_idx=1 ;
        bool bGXsfl_65_Refreshing=false ;
        GXWebGrid GridContainer;
        /// <summary>
        /// This collection holds items of SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem, the same
        /// type as the single AV52SDTPlanLicenciaGridItem field two lines below, which can
        /// therefore hold one of its elements.
        /// </summary>
        GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem> AV14SDTPlanLicenciaGrid;
        GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem> AV66SdtTipLicencia;
        SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem AV52SDTPlanLicenciaGridItem;
        GXWebForm Form;
        msglist BackMsgLst;
        msglist LclMsgLst;
        short nGotPars ;
        short GxWebError ;
        string gxfirstwebparm ;
        string gxfirstwebparm_bkp ;
        /// <summary>
        /// A fields with a number share name and element type with a column of the result arrays
        /// above; for example A1300TLicId is a string, as is each element of H003W2_A1300TLicId. AV
        /// fields are the page's own variables and have no array counterpart.
        /// </summary>
        short AV18anio ;
        short AV22anioHabilitado ;
        short AV20anioCerrado ;
        short AV7FunAId ;
        short A82FunAL ;
        short A149DiLId ;
        short A148FunDiasTra ;
        short AV70diasM ;
        short AV69diasJ ;
        short A1349PLiCantDia ;
        short AV73FunDiasTra ;
        short AV76RedondeoModo ;
        short AV8FunAL ;
        short A1348PLiAnioGoz ;
        short AV25cantDias ;
        short AV53TLicCantMaximaF ;
        short A1312TLicCantMa ;
        short AV90puedeModificarSolicitud ;
        short gxajaxcallmode ;
        short AV67FunAL1 ;
        short nDonePA ;
        short gxcookieaux ;
        short subGrid_Backcolorstyle ;
        short subGrid_Sortable ;
        /// <summary>
        /// A155FunHrsDiar is the only decimal field with an A prefix; every other decimal here is
        /// an AV variable or one of the two GXt fields.
        /// </summary>
        decimal A155FunHrsDiar ;
        decimal AV28DiasAnt ;
        decimal AV74FunHrsDiar ;
        decimal AV80GozAntGen ;
        decimal AV81GozAntGoz ;
        decimal AV82GozAntNog ;
        decimal AV84LiqAntGen ;
        decimal AV85LiqAntLiq ;
        decimal AV86LiqAntNol ;
        decimal AV83GozCorGen ;
        decimal AV87LiqCorGen ;
        decimal AV78DiasTraAnt ;
        decimal AV79DiasTraCor ;
        decimal GXt_decimal8 ;
        decimal GXt_decimal9 ;
        string AV55TLicIdF ;
        string AV48PLiEstadoF ;
        string AV46PLiAceptadaF ;
        string AV97OcultaFechaReintegro ;
        bool AV26conDiasPendientes ;
        short initialized ;
        string AV56TLicIdFAnt ;
        string A1300TLicId ;
        string A1310TLicTipo ;
        int A81FunId ;
        int AV12FunId ;
        int AV101GXV1 ;
        string A87FunApe1 ;
        string A88FunApe2 ;
        string A85FunNom1 ;
        string A86FunNom2 ;
        DateTime A147FunFecReco ;
        string A118FunActEgr ;
        DateTime A145FunFecIngr ;
        DateTime A151FunFecBaja ;
        string A84FunApeNom ;
        string A101CalFerDsc ;
        string A122FunMenJor ;
        string AV15TLicTipo ;
        string A1305PLiEstado ;
        string A1314TLicPermFu ;
        string A1313TLicReqAce ;
        string A1306PLiAceptad ;
        DateTime AV50PLiFecInicioF ;
        DateTime AV49PLiFecFinF ;
        string AV57TLicTipoF ;
        string AV9FunApeNom ;
        string AV5CalFerDsc ;
        string A1309TLicDes ;
        string A1317TLicAbrevi ;
        int A1301PLiDias ;
        string A1307PLiObsFun ;
        string A1308PLiObsSupe ;
        DateTime A1346PLiFecModi ;
        bool AV91mal ;
        string A100CalFerId ;
        bool n100CalFerId ;
        bool AV38ignora ;
        DateTime AV88FechaCierre ;
        DateTime A1302PLiFecInic ;
        DateTime A1303PLiFecFin ;
        DateTime A1304PLiFecRein ;
        DateTime A376CfFchCierr ;
        bool AV33flagTipoLicAnual ;
        /// <summary>
        /// A1347TLicCantDi and its n partner are both bool, matching the two bool arrays declared
        /// for that column in H003W9.
        /// </summary>
        bool n1347TLicCantDi ;
        bool A1347TLicCantDi ;
        string AV68TLicIdLicAnual ;
        string AV63TLicId ;
        string AV62TLicDes ;
        string AV61TLicPermFunc ;
        DateTime AV11FunFecRecono ;
        DateTime AV10FunFecBaja ;
        DateTime AV32FecCalculo ;
        short AV92LineasPorPagina ;
        short A347CfId ;
        short AV98retN ;
        bool AV94cargarGrid ;
        short AV6DiLId ;
        short c1301PLiDias ;
        short AV21anioDesde ;
        short AV19anioAux ;
        /// <summary>
        /// Each of the grid image variables ver, modificar and eliminar has three fields: the
        /// string value, an _IsBlob flag and a _GXI string, the last numbered 118, 116 and 117
        /// rather than by its variable's number.
        /// </summary>
        bool AV60ver_IsBlob ;
        bool AV44modificar_IsBlob ;
        bool AV30eliminar_IsBlob ;
        string AV118Ver_GXI ;
        string AV116Modificar_GXI ;
        string AV117Eliminar_GXI ;
        short GXt_int7 ;
        string AV60ver ;
        string AV44modificar ;
        string AV30eliminar ;
        bool entryPointCalled;
        bool toggleJsOutput ;
        string sDynURL ;
        string FormProcess ;
        string bodyStyle ;
        string GXKey ;
        IGxSession AV16WebSession;
        SdtsdtGlobal AV13SdtGlobal;
        short GXt_int4 ;
        string GX_FocusControl ;
        string sPrefix ;
        string divMaintable_Internalname ;
        string lblTbmasde400_Internalname ;
        string lblTbmasde400_Jsonclick ;
        string TempTags ;
        string ClassString ;
        string StyleString ;
        string bttButton1_Internalname ;
        string bttButton1_Jsonclick ;
        string sStyleString ;
        string sEvt ;
        string EvtGridId ;
        string EvtRowId ;
        /// <summary>
        /// The grid record counters are long, as is A1299PLiCorrel, matching the long arrays
        /// declared for that column in H003W4 and H003W6.
        /// </summary>
        long GRID_nFirstRecordOnPage ;
        long A1299PLiCorrel ;
        long GRID_nCurrentRecord ;
        long GRID_nRecordCount ;
        short subGrid_Titlebackstyle ;
        short subGrid_Allowselection ;
        short subGrid_Allowhovering ;
        short subGrid_Allowcollapsing ;
        short subGrid_Collapsed ;
        string sEvtType ;
        short nGXWrapped ;
        short subGrid_Backstyle ;
        /// <summary>
        /// Per-control Enabled and Visible settings are plain ints, not bools, and sit next to the
        /// control's internal name.
        /// </summary>
        int edtavVer_Enabled ;
        string edtavVer_Internalname ;
        int edtavModificar_Enabled ;
        string edtavModificar_Internalname ;
        int edtavEliminar_Enabled ;
        string edtavEliminar_Internalname ;
        int subGrid_Rows ;
        string cmbavAnio_Internalname ;
        int gxdynajaxindex ;
        string gxwrpcisep ;
        string scmdbuf ;
        string dynavTlicidf_Internalname ;
        string cmbavPliestadof_Internalname ;
        string cmbavPliaceptadaf_Internalname ;
        string AV114Pgmname ;
        int subGrid_Islastpage ;
        int edtavCtlcalferdsc_Enabled ;
        int edtavCtltlicdesgrid_Enabled ;
        int edtavCtltotaldias_Enabled ;
        int edtavCtlplidiase_Enabled ;
        int edtavCtlplifecinicio_Enabled ;
        int edtavCtlplifecfin_Enabled ;
        int edtavCtlplifecreintegro_Enabled ;
        string edtavCtlcalferdsc_Internalname ;
        string edtavCtltlicdesgrid_Internalname ;
        string edtavCtltotaldias_Internalname ;
        string edtavCtlplidiase_Internalname ;
        string edtavCtlplifecinicio_Internalname ;
        string edtavCtlplifecfin_Internalname ;
        string edtavCtlplifecreintegro_Internalname ;
        string cmbavCtlpliestado_Internalname ;
        string chkavCtlpliaceptada_Internalname ;
        int edtavCtlfunid_Enabled ;
        string edtavCtlfunid_Internalname ;
        int edtavCtlfunal_Enabled ;
        string edtavCtlfunal_Internalname ;
        int edtavCtlplicorrel_Enabled ;
        string edtavCtlplicorrel_Internalname ;
        string chkavCondiaspendientes_Internalname ;
        int GRID_nGridOutOfScope ;
        string edtavPlifeciniciof_Internalname ;
        string edtavPlifecfinf_Internalname ;
        string edtavLineasporpagina_Internalname ;
        string subGrid_Internalname ;
        int lblTbperiodo_Visible ;
        int lblTbperiodohasta_Visible ;
        string lblTbperiodo_Internalname ;
        string lblTbperiodohasta_Internalname ;
        int lblTbmasde400_Visible ;
        int edtavPlifeciniciof_Visible ;
        int edtavPlifecfinf_Visible ;
        int edtavModificar_Visible ;
        int edtavEliminar_Visible ;
        string lblTb_agrsvg_Caption ;
        string lblTb_agrsvg_Internalname ;
        string lblTb_agrsvg_Tooltiptext ;
        int lblTb_agrsvg_Visible ;
        string GXEncryptionTmp ;
        int edtavCtlplifecreintegro_Visible ;
        int AV34FunIdAnt ;
        int AV120GXV14 ;
        string edtavCtlplifecinicio_Tooltiptext ;
        int edtavPlifeciniciof_Enabled ;
        int edtavPlifecfinf_Enabled ;
        int edtavLineasporpagina_Enabled ;
        int subGrid_Titlebackcolor ;
        int subGrid_Allbackcolor ;
        int subGrid_Selectedindex ;
        int subGrid_Selectioncolor ;
        int subGrid_Hoveringcolor ;
        int idxLst ;
        int subGrid_Backcolor ;
        string AV93FunMenJor ;
        string AV54TLicDesAnt ;
        string GXt_char6 ;
        string GXt_char5 ;
        string GXt_char3 ;
        string GXt_char2 ;
        int edtavVer_Visible ;
        string tblTable2_Internalname ;
        string divTable3_Internalname ;
        string grpGroup2_Internalname ;
        string divGroup2table_Internalname ;
        string grpGroup1_Internalname ;
        string divTable1_Internalname ;
        string divTable6_Internalname ;
        string cmbavAnio_Jsonclick ;
        string dynavTlicidf_Jsonclick ;
        string cmbavPliestadof_Jsonclick ;
        string cmbavPliaceptadaf_Jsonclick ;
        string lblTbperiodo_Jsonclick ;
        string edtavPlifeciniciof_Jsonclick ;
        string lblTbperiodohasta_Jsonclick ;
        string edtavPlifecfinf_Jsonclick ;
        string edtavLineasporpagina_Jsonclick ;
        string bttRenovar_Internalname ;
        string bttRenovar_Jsonclick ;
        string lblTb_agrsvg_Jsonclick ;
        string subGrid_Class ;
        string subGrid_Linesclass ;
        string subGrid_Header ;
        string ROClassString ;
        string edtavCtlcalferdsc_Jsonclick ;
        string edtavCtltlicdesgrid_Jsonclick ;
        string edtavCtltotaldias_Jsonclick ;
        string edtavCtlplidiase_Jsonclick ;
        string edtavCtlplifecinicio_Jsonclick ;
        string edtavCtlplifecfin_Jsonclick ;
        string edtavCtlplifecreintegro_Jsonclick ;
        string GXCCtl ;
        string cmbavCtlpliestado_Jsonclick ;
        string sImgUrl ;
        string edtavVer_Jsonclick ;
        string edtavModificar_Jsonclick ;
        string edtavEliminar_Jsonclick ;
        string edtavCtlfunid_Jsonclick ;
        string edtavCtlfunal_Jsonclick ;
        string edtavCtlplicorrel_Jsonclick ;
        /// <summary>
        /// With n100CalFerId, n1347TLicCantDi and n376CfFchCierr declared elsewhere in this list,
        /// these bools give every A field whose column has an n array partner its own n field.
        /// A1299PLiCorrel, A84FunApeNom, A101CalFerDsc and A347CfId have none, just as their arrays
        /// have none.
        /// </summary>
        bool n1300TLicId ;
        bool n1310TLicTipo ;
        bool n81FunId ;
        bool n87FunApe1 ;
        bool n88FunApe2 ;
        bool n85FunNom1 ;
        bool n86FunNom2 ;
        bool n147FunFecReco ;
        bool n118FunActEgr ;
        bool n145FunFecIngr ;
        bool n151FunFecBaja ;
        bool n82FunAL ;
        bool n149DiLId ;
        bool n155FunHrsDiar ;
        bool n122FunMenJor ;
        bool n148FunDiasTra ;
        bool n1349PLiCantDia ;
        bool n1302PLiFecInic ;
        bool n1305PLiEstado ;
        bool n1301PLiDias ;
        bool n1314TLicPermFu ;
        bool n1348PLiAnioGoz ;
        bool n1313TLicReqAce ;
        bool n1306PLiAceptad ;
        bool n1303PLiFecFin ;
        bool n1312TLicCantMa ;
        bool n1309TLicDes ;
        bool n1317TLicAbrevi ;
        bool n1304PLiFecRein ;
        bool n1307PLiObsFun ;
        bool n1308PLiObsSupe ;
        bool n1346PLiFecModi ;
        bool wbLoad ;
        bool Rfr0gs ;
        short wbEnd ;
        short wbStart ;
        bool wbErr ;
        bool gxdyncontrolsrefreshing ;
        bool returnInSub ;
        bool AV96IsValid ;
        bool GXt_boolean1 ;
        bool n376CfFchCierr ;
        bool gx_refresh_fired ;
        bool gx_BV65 ;

        /// <summary>
        /// Standalone constructor: builds its own GxContext instead of using one passed in.
        /// </summary>
        public planlicencia( )
        {
            context = new GxContext( );
            // Stores are loaded into the new context first, so the three GetDataStore lookups that
            // follow run against a context that has had its stores loaded.
            DataStoreUtil.LoadDataStores( context);
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            dsMaster = context.GetDataStore("Master");
            dsDefault = context.GetDataStore("Default");
            // IsMain is true only here; the context-taking constructor sets it to false.
            IsMain = true;
            // Only this constructor sets a default theme; the other leaves the theme to the
            // context it is given.
            context.SetDefaultTheme("FennovanCarmine");
        }

        /// <summary>
        /// Embedding constructor: reuses the caller's context and calls neither LoadDataStores nor
        /// SetDefaultTheme, so the passed context must already resolve TELLAVIO_MASTER, Master and
        /// Default.
        /// </summary>
        public planlicencia( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            dsMaster = context.GetDataStore("Master");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Public entry point; its only step is the call to executePrivate.
        /// </summary>
        public void execute( )
        {
            executePrivate();
        }

        void executePrivate( )
        {
            // isStatic is cleared before webExecute, so every run through this path starts with it
            // false, whatever value it held before.
            isStatic = false ;
            webExecute();
        }

        /// <summary>
        /// Instantiates the five comboboxes and two checkboxes declared near the top; until this
        /// runs those fields are null, so any code that reads them depends on it having been called
        /// first.
        /// </summary>
        protected override void createObjects( )
        {
            cmbavAnio = new GXCombobox();
            dynavTlicidf = new GXCombobox();
            chkavCondiaspendientes = new GXCheckbox();
            cmbavPliestadof = new GXCombobox();
            cmbavPliaceptadaf = new GXCombobox();
            cmbavCtlpliestado = new GXCombobox();
            chkavCtlpliaceptada = new GXCheckbox();
        }
    }
}
