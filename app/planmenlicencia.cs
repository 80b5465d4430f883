/*
 * Backs a web page built on GXDataArea that ASP.NET gives session state, through the
 * IRequiresSessionState marker. The constructors bind the page to a GeneXus context and three
 * named data stores. execute clears isStatic and hands control to webExecute, and createObjects
 * builds the three combo boxes and the checkbox. Everything else is protected fields shared by the
 * page's methods: filter values, a paged grid numbered 124 whose rows hold two leading cells and
 * 31 day cells, one total per day, per-day labels and style classes, and parallel arrays that take
 * query columns. The data-store fields are assigned only in the constructors, so one of them must
 * run before anything reads those stores.
 */
using GeneXus;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Smart;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Graphics;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Records;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor. It builds a new GxContext, loads the data stores into it, looks up
      /// three of them by name, marks the page as the main one and sets the FennovanCarmine theme
      /// on that context.
      /// </summary>
      public planmenlicencia( )
      {
         context = new GxContext();
         // Runs before the three lookups so the stores they ask for by name are already loaded
         // into the context that was just created.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         // Only this constructor sets IsMain to true; the one that takes a context sets it to
         // false.
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Embedded constructor. It reuses the caller's context instead of making one, so it neither
      /// loads data stores nor sets a theme, and it leaves IsMain false. Its three lookups depend
      /// on whatever stores that context already holds under the names TELLAVIO_MASTER, Master and
      /// Default.
      /// </summary>
      public planmenlicencia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point. All of its work happens in executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // Cleared before webExecute so that call sees the page in non-static mode whichever
         // constructor built the instance.
         isStatic = false;
         webExecute();
          /* End function executePrivate */
      }

      /// <summary>
      /// Creates the controls behind cmbavMes, cmbavAnio, cmbavModalidadbusqueda and
      /// chkavIncluirnoaceptadasf. These four fields have no initializer, so they are null until
      /// this override runs, and any code that fills their items or reads their values has to run
      /// after it.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMes = new GXCombobox();
         cmbavAnio = new GXCombobox();
         cmbavModalidadbusqueda = new GXCombobox();
         chkavIncluirnoaceptadasf = new GXCheckbox();
      }

      /// <summary>
      /// Paired short flags numbered 8 down to 3, one nRcdExists and one nIsMod for each number.
      /// Change them as pairs so that every number keeps both flags.
      /// </summary>
      protected short nRcdExists_8 ;
      protected short nIsMod_8 ;
      protected short nRcdExists_7 ;
      protected short nIsMod_7 ;
      protected short nRcdExists_6 ;
      protected short nIsMod_6 ;
      protected short nRcdExists_5 ;
      protected short nIsMod_5 ;
      protected short nRcdExists_4 ;
      protected short nIsMod_4 ;
      protected short nRcdExists_3 ;
      protected short nIsMod_3 ;
      protected short GRID1_nEOF ;
      protected short nGXWrapped ;
      protected short subGrid1_Backstyle ;
      /// <summary>
      /// Row bookkeeping for the grid numbered 124. The int indexes start at 1 and their string
      /// forms start at "0001", the same value as four zero-padded digits. A change to the starting
      /// value of one form has to be made to the other as well.
      /// </summary>
      protected int nRC_GXsfl_124 ;
      protected int nGXsfl_124_idx=1 ;
      protected int nGXsfl_124_fel_idx=1 ;
      protected int nGXsfl_124_bak_idx=1 ;
      protected string sGXsfl_124_idx="0001" ;
      protected string sGXsfl_124_fel_idx="0001" ;
      /// <summary>
      /// Starts false, so the grid is not in a refreshing state when the page is created.
      /// </summary>
      protected bool bGXsfl_124_Refreshing=false ;
      protected short nGotPars ;
      protected short GxWebError ;
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      /// <summary>
      /// AV16anio, AV32mes, AV33ModalidadBusqueda, AV20anioHabilitado and AV19anioDesde are shorts,
      /// so each is limited to the range -32768 to 32767.
      /// </summary>
      protected short AV6FunAId ;
      protected short AV16anio ;
      protected short AV32mes ;
      protected short AV33ModalidadBusqueda ;
      protected short AV20anioHabilitado ;
      protected bool AV31IncluirNoAceptadasF ;
      /// <summary>
      /// A82FunAL and AV7FunAL share a name stem and the short type, as A81FunId and AV11FunId
      /// share int. Values can therefore be copied between each pair without conversion.
      /// </summary>
      protected short A82FunAL ;
      protected short AV7FunAL ;
      protected short AV19anioDesde ;
      protected int A81FunId ;
      protected int AV11FunId ;
      /// <summary>
      /// Declared int, matching the int[] column H00407_A1301PLiDias below, so a value read from
      /// that array fits here unchanged.
      /// </summary>
      protected int A1301PLiDias ;
      protected decimal AV9FunAValN ;
      protected string AV30grupoLicenciaF ;
      protected string A118FunActEgr ;
      protected string A100CalFerId ;
      protected string A84FunApeNom ;
      protected bool AV77cargarGrid ;
      /// <summary>
      /// Each bool prefixed with n is the companion of the A field with the same number and stem,
      /// for example n81FunId with A81FunId. The H004 arrays keep the same pairing, so adding a
      /// value field that can be missing means adding its n flag and its n array together.
      /// </summary>
      protected bool n81FunId ;
      protected bool n147FunFecReco ;
      protected bool n118FunActEgr ;
      protected bool n145FunFecIngr ;
      protected bool n151FunFecBaja ;
      protected bool n82FunAL ;
      protected bool n100CalFerId ;
      protected string AV5CalFerId ;
      protected string A1313TLicReqAce ;
      protected bool n1301PLiDias ;
      protected bool n1302PLiFecInic ;
      protected bool n1303PLiFecFin ;
      protected bool n1304PLiFecRein ;
      protected bool n1313TLicReqAce ;
      protected bool n1306PLiAceptad ;
      protected bool n1346PLiFecModi ;
      protected bool n1317TLicAbrevi ;
      protected bool n1300TLicId ;
      /// <summary>
      /// A1306PLiAceptad and A1313TLicReqAce are strings, each with its own n flag above,
      /// n1306PLiAceptad and n1313TLicReqAce.
      /// </summary>
      protected string A1306PLiAceptad ;
      protected DateTime A1346PLiFecModi ;
      /// <summary>
      /// long, the same type as AV72PLiCorrel and the H00407_A1299PLiCorrel array. Unlike most A
      /// fields it has no n flag, and its array has no n array either.
      /// </summary>
      protected long A1299PLiCorrel ;
      protected short initialized ;
      protected short gxajaxcallmode ;
      /// <summary>
      /// The grid's first-record, current-record and record-count positions are long, so they are
      /// not bound by the int range used for the row indexes of grid 124.
      /// </summary>
      protected long GRID1_nFirstRecordOnPage ;
      protected long AV72PLiCorrel ;
      protected long GRID1_nCurrentRecord ;
      protected long GRID1_nRecordCount ;
      /// <summary>
      /// DateTime, the same type as A1346PLiFecModi, which does have a null flag, n1346PLiFecModi.
      /// </summary>
      protected DateTime AV73PLiFecModif ;
      protected bool returnInSub ;
      protected bool entryPointCalled ;
      protected bool wbErr ;
      protected bool gx_refresh_fired ;
      protected bool gx_BV124 ;
      protected bool AV66va ;
      protected short wbEnd ;
      protected short wbStart ;
      /// <summary>
      /// AV24fecInicioMes and AV23fecFinMes are a DateTime pair, even though they are declared a
      /// few lines apart.
      /// </summary>
      protected DateTime AV23fecFinMes ;
      /// <summary>
      /// A147FunFecReco, A145FunFecIngr and A151FunFecBaja each have an n flag among the bools
      /// above and a matching DateTime and bool array pair in the H00405 group.
      /// </summary>
      protected DateTime A147FunFecReco ;
      protected DateTime A145FunFecIngr ;
      protected DateTime A151FunFecBaja ;
      protected DateTime AV24fecInicioMes ;
      /// <summary>
      /// Same DateTime type as the H00406_A103CalFerFch array. That array has no n array, and this
      /// field has no n flag.
      /// </summary>
      protected DateTime A103CalFerFch ;
      protected short nDonePA ;
      protected short A1205FunAId ;
      protected string A1215FunADescri ;
      protected string A1317TLicAbrevi ;
      protected DateTime A1302PLiFecInic ;
      protected DateTime A1303PLiFecFin ;
      protected DateTime A1304PLiFecRein ;
      /// <summary>
      /// AV67valor holds a string and AV25fecValor a DateTime. Nothing in their declarations ties
      /// one to the other.
      /// </summary>
      protected string AV67valor ;
      protected DateTime AV25fecValor ;
      /// <summary>
      /// AV74FechaCierre and AV13serverDate are DateTime like A376CfFchCierr. A376CfFchCierr alone
      /// has a null flag, n376CfFchCierr, declared a little further down.
      /// </summary>
      protected DateTime AV74FechaCierre ;
      protected DateTime AV13serverDate ;
      protected DateTime A376CfFchCierr ;
      protected string sDynURL ;
      protected string FormProcess ;
      protected string bodyStyle ;
      protected bool toggleJsOutput ;
      protected string GXKey ;
      protected short gxcookieaux ;
      /// <summary>
      /// Session handle typed IGxSession. ASP.NET makes session state available to this page
      /// because the class implements IRequiresSessionState.
      /// </summary>
      protected IGxSession AV15WebSession ;
      protected bool n376CfFchCierr ;
      protected bool wbLoad ;
      protected bool Rfr0gs ;
      protected string GX_FocusControl ;
      protected string sPrefix ;
      /// <summary>
      /// Fields ending in _Internalname hold control names as strings, and fields ending in
      /// _Jsonclick hold per-control click data as strings.
      /// </summary>
      protected string divMaintable_Internalname ;
      protected string divTablebotones_Internalname ;
      protected string TempTags ;
      protected string ClassString ;
      protected string StyleString ;
      protected string ROClassString ;
      protected string bttBtnhelp_Internalname ;
      protected string bttBtnhelp_Jsonclick ;
      protected bool gxdyncontrolsrefreshing ;
      protected string sStyleString ;
      protected string sEvt ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string sEvtType ;
      protected string cmbavMes_Internalname ;
      protected string cmbavAnio_Internalname ;
      protected string cmbavModalidadbusqueda_Internalname ;
      /// <summary>
      /// AV22fecAux and AV8FunAValF are DateTime. AV8FunAValF sits beside the decimal AV9FunAValN
      /// and the string AV10FunAValor, which share its name stem.
      /// </summary>
      protected DateTime AV22fecAux ;
      protected DateTime AV8FunAValF ;
      /// <summary>
      /// Each grid row has 33 named cells: edtavCtlfunid, edtavCtlfunapenom and edtavCtld1 through
      /// edtavCtld31. Every one has an Internalname, a Jsonclick and an Enabled field. Only the 31
      /// day cells also have Tooltiptext and Class fields.
      /// </summary>
      protected string edtavCtlfunid_Internalname ;
      protected string edtavCtlfunapenom_Internalname ;
      protected string edtavCtld1_Internalname ;
      protected string edtavCtld2_Internalname ;
      protected string edtavCtld3_Internalname ;
      protected string edtavCtld4_Internalname ;
      protected string edtavCtld5_Internalname ;
      protected string edtavCtld6_Internalname ;
      protected string edtavCtld7_Internalname ;
      protected string edtavCtld8_Internalname ;
      protected string edtavCtld9_Internalname ;
      protected string edtavCtld10_Internalname ;
      protected string edtavCtld11_Internalname ;
      protected string edtavCtld12_Internalname ;
      protected string edtavCtld13_Internalname ;
      protected string edtavCtld14_Internalname ;
      protected string edtavCtld15_Internalname ;
      protected string edtavCtld16_Internalname ;
      protected string edtavCtld17_Internalname ;
      protected string edtavCtld18_Internalname ;
      protected string edtavCtld19_Internalname ;
      protected string edtavCtld20_Internalname ;
      protected string edtavCtld21_Internalname ;
      protected string edtavCtld22_Internalname ;
      protected string edtavCtld23_Internalname ;
      protected string edtavCtld24_Internalname ;
      protected string edtavCtld25_Internalname ;
      protected string edtavCtld26_Internalname ;
      protected string edtavCtld27_Internalname ;
      protected string edtavCtld28_Internalname ;
      protected string edtavCtld29_Internalname ;
      protected string edtavCtld30_Internalname ;
      protected string edtavCtld31_Internalname ;
      /// <summary>
      /// One total control per day column, edtavTot1 through edtavTot31. Each has Internalname,
      /// Class, Jsonclick and Enabled fields, and it shares its number with a TotN short further
      /// down.
      /// </summary>
      protected string edtavTot1_Internalname ;
      protected string edtavTot2_Internalname ;
      protected string edtavTot3_Internalname ;
      protected string edtavTot4_Internalname ;
      protected string edtavTot5_Internalname ;
      protected string edtavTot6_Internalname ;
      protected string edtavTot7_Internalname ;
      protected string edtavTot8_Internalname ;
      protected string edtavTot9_Internalname ;
      protected string edtavTot10_Internalname ;
      protected string edtavTot11_Internalname ;
      protected string edtavTot12_Internalname ;
      protected string edtavTot13_Internalname ;
      protected string edtavTot14_Internalname ;
      protected string edtavTot15_Internalname ;
      protected string edtavTot16_Internalname ;
      protected string edtavTot17_Internalname ;
      protected string edtavTot18_Internalname ;
      protected string edtavTot19_Internalname ;
      protected string edtavTot20_Internalname ;
      protected string edtavTot21_Internalname ;
      protected string edtavTot22_Internalname ;
      protected string edtavTot23_Internalname ;
      protected string edtavTot24_Internalname ;
      protected string edtavTot25_Internalname ;
      protected string edtavTot26_Internalname ;
      protected string edtavTot27_Internalname ;
      protected string edtavTot28_Internalname ;
      protected string edtavTot29_Internalname ;
      protected string edtavTot30_Internalname ;
      protected string edtavTot31_Internalname ;
      /// <summary>
      /// Names for the edtavGrupolicenciaf field, the chkavIncluirnoaceptadasf checkbox and the
      /// edtavLineasporpagina field, which sit outside the grid.
      /// </summary>
      protected string edtavGrupolicenciaf_Internalname ;
      protected string chkavIncluirnoaceptadasf_Internalname ;
      protected string edtavLineasporpagina_Internalname ;
      /// <summary>
      /// Short, while subGrid1_Rows is int. Any value moved from this field into that one widens
      /// without loss.
      /// </summary>
      protected short AV76LineasPorPagina ;
      protected string scmdbuf ;
      /// <summary>
      /// String, the same type as the H00402_A1292SupA array. It has no n flag.
      /// </summary>
      protected string A1292SupA ;
      protected string lblTbmasde400_Internalname ;
      protected string tblTabletotales_Internalname ;
      protected string GXEncryptionTmp ;
      /// <summary>
      /// One tooltip string per day cell, edtavCtld1 through edtavCtld31. The two leading row cells
      /// have none.
      /// </summary>
      protected string edtavCtld1_Tooltiptext ;
      protected string edtavCtld2_Tooltiptext ;
      protected string edtavCtld3_Tooltiptext ;
      protected string edtavCtld4_Tooltiptext ;
      protected string edtavCtld5_Tooltiptext ;
      protected string edtavCtld6_Tooltiptext ;
      protected string edtavCtld7_Tooltiptext ;
      protected string edtavCtld8_Tooltiptext ;
      protected string edtavCtld9_Tooltiptext ;
      protected string edtavCtld10_Tooltiptext ;
      protected string edtavCtld11_Tooltiptext ;
      protected string edtavCtld12_Tooltiptext ;
      protected string edtavCtld13_Tooltiptext ;
      protected string edtavCtld14_Tooltiptext ;
      protected string edtavCtld15_Tooltiptext ;
      protected string edtavCtld16_Tooltiptext ;
      protected string edtavCtld17_Tooltiptext ;
      protected string edtavCtld18_Tooltiptext ;
      protected string edtavCtld19_Tooltiptext ;
      protected string edtavCtld20_Tooltiptext ;
      protected string edtavCtld21_Tooltiptext ;
      protected string edtavCtld22_Tooltiptext ;
      protected string edtavCtld23_Tooltiptext ;
      protected string edtavCtld24_Tooltiptext ;
      protected string edtavCtld25_Tooltiptext ;
      protected string edtavCtld26_Tooltiptext ;
      protected string edtavCtld27_Tooltiptext ;
      protected string edtavCtld28_Tooltiptext ;
      protected string edtavCtld29_Tooltiptext ;
      protected string edtavCtld30_Tooltiptext ;
      protected string edtavCtld31_Tooltiptext ;
      /// <summary>
      /// Three class-name strings, kept apart from the per-control Class fields.
      /// </summary>
      protected string AV26forecolorClass ;
      protected string AV27forecolorClass8 ;
      protected string AV28forecolorClassTB ;
      /// <summary>
      /// Caption, internal name and class fields for the day labels, day cells and day totals are
      /// declared in seven groups. The days within a group differ by 7, which in any month puts
      /// them on the same weekday. This first group is days 1, 8, 15, 22 and 29.
      /// </summary>
      protected string lblTbd1_Caption ;
      protected string lblTbd1_Internalname ;
      protected string lblTbd8_Caption ;
      protected string lblTbd8_Internalname ;
      protected string lblTbd15_Caption ;
      protected string lblTbd15_Internalname ;
      protected string lblTbd22_Caption ;
      protected string lblTbd22_Internalname ;
      protected string lblTbd29_Caption ;
      protected string lblTbd29_Internalname ;
      protected string lblTbd1_Class ;
      protected string lblTbd8_Class ;
      protected string lblTbd15_Class ;
      protected string lblTbd22_Class ;
      protected string lblTbd29_Class ;
      protected string edtavCtld1_Class ;
      protected string edtavCtld8_Class ;
      protected string edtavCtld15_Class ;
      protected string edtavCtld22_Class ;
      protected string edtavCtld29_Class ;
      protected string edtavTot1_Class ;
      protected string edtavTot8_Class ;
      protected string edtavTot15_Class ;
      protected string edtavTot22_Class ;
      protected string edtavTot29_Class ;
      /// <summary>
      /// Second group, days 2, 9, 16, 23 and 30, declared in the same order of label caption and
      /// name, label class, cell class and total class.
      /// </summary>
      protected string lblTbd2_Caption ;
      protected string lblTbd2_Internalname ;
      protected string lblTbd9_Caption ;
      protected string lblTbd9_Internalname ;
      protected string lblTbd16_Caption ;
      protected string lblTbd16_Internalname ;
      protected string lblTbd23_Caption ;
      protected string lblTbd23_Internalname ;
      protected string lblTbd30_Caption ;
      protected string lblTbd30_Internalname ;
      protected string lblTbd2_Class ;
      protected string lblTbd9_Class ;
      protected string lblTbd16_Class ;
      protected string lblTbd23_Class ;
      protected string lblTbd30_Class ;
      protected string edtavCtld2_Class ;
      protected string edtavCtld9_Class ;
      protected string edtavCtld16_Class ;
      protected string edtavCtld23_Class ;
      protected string edtavCtld30_Class ;
      protected string edtavTot2_Class ;
      protected string edtavTot9_Class ;
      protected string edtavTot16_Class ;
      protected string edtavTot23_Class ;
      protected string edtavTot30_Class ;
      /// <summary>
      /// Third group, days 3, 10, 17, 24 and 31. It is the last group with five days, because 3 +
      /// 28 = 31 is the highest day number.
      /// </summary>
      protected string lblTbd3_Caption ;
      protected string lblTbd3_Internalname ;
      protected string lblTbd10_Caption ;
      protected string lblTbd10_Internalname ;
      protected string lblTbd17_Caption ;
      protected string lblTbd17_Internalname ;
      protected string lblTbd24_Caption ;
      protected string lblTbd24_Internalname ;
      protected string lblTbd31_Caption ;
      protected string lblTbd31_Internalname ;
      protected string lblTbd3_Class ;
      protected string lblTbd10_Class ;
      protected string lblTbd17_Class ;
      protected string lblTbd24_Class ;
      protected string lblTbd31_Class ;
      protected string edtavCtld3_Class ;
      protected string edtavCtld10_Class ;
      protected string edtavCtld17_Class ;
      protected string edtavCtld24_Class ;
      protected string edtavCtld31_Class ;
      protected string edtavTot3_Class ;
      protected string edtavTot10_Class ;
      protected string edtavTot17_Class ;
      protected string edtavTot24_Class ;
      protected string edtavTot31_Class ;
      /// <summary>
      /// From day 4 on, a group holds only four days. For example, 4 + 28 = 32 has no column, so
      /// this group stops at 25.
      /// </summary>
      protected string lblTbd4_Caption ;
      protected string lblTbd4_Internalname ;
      protected string lblTbd11_Caption ;
      protected string lblTbd11_Internalname ;
      protected string lblTbd18_Caption ;
      protected string lblTbd18_Internalname ;
      protected string lblTbd25_Caption ;
      protected string lblTbd25_Internalname ;
      protected string lblTbd4_Class ;
      protected string lblTbd11_Class ;
      protected string lblTbd18_Class ;
      protected string lblTbd25_Class ;
      protected string edtavCtld4_Class ;
      protected string edtavCtld11_Class ;
      protected string edtavCtld18_Class ;
      protected string edtavCtld25_Class ;
      protected string edtavTot4_Class ;
      protected string edtavTot11_Class ;
      protected string edtavTot18_Class ;
      protected string edtavTot25_Class ;
      /// <summary>
      /// Fifth group, days 5, 12, 19 and 26, with the same field layout as the groups before it.
      /// </summary>
      protected string lblTbd5_Caption ;
      protected string lblTbd5_Internalname ;
      protected string lblTbd12_Caption ;
      protected string lblTbd12_Internalname ;
      protected string lblTbd19_Caption ;
      protected string lblTbd19_Internalname ;
      protected string lblTbd26_Caption ;
      protected string lblTbd26_Internalname ;
      protected string lblTbd5_Class ;
      protected string lblTbd12_Class ;
      protected string lblTbd19_Class ;
      protected string lblTbd26_Class ;
      protected string edtavCtld5_Class ;
      protected string edtavCtld12_Class ;
      protected string edtavCtld19_Class ;
      protected string edtavCtld26_Class ;
      protected string edtavTot5_Class ;
      protected string edtavTot12_Class ;
      protected string edtavTot19_Class ;
      protected string edtavTot26_Class ;
      /// <summary>
      /// Sixth group, days 6, 13, 20 and 27.
      /// </summary>
      protected string lblTbd6_Caption ;
      protected string lblTbd6_Internalname ;
      protected string lblTbd13_Caption ;
      protected string lblTbd13_Internalname ;
      protected string lblTbd20_Caption ;
      protected string lblTbd20_Internalname ;
      protected string lblTbd27_Caption ;
      protected string lblTbd27_Internalname ;
      protected string lblTbd6_Class ;
      protected string lblTbd13_Class ;
      protected string lblTbd20_Class ;
      protected string lblTbd27_Class ;
      protected string edtavCtld6_Class ;
      protected string edtavCtld13_Class ;
      protected string edtavCtld20_Class ;
      protected string edtavCtld27_Class ;
      protected string edtavTot6_Class ;
      protected string edtavTot13_Class ;
      protected string edtavTot20_Class ;
      protected string edtavTot27_Class ;
      /// <summary>
      /// Seventh group, days 7, 14, 21 and 28. Together the seven groups give every day from 1 to
      /// 31 exactly one label caption, label class, cell class and total class.
      /// </summary>
      protected string lblTbd7_Caption ;
      protected string lblTbd7_Internalname ;
      protected string lblTbd14_Caption ;
      protected string lblTbd14_Internalname ;
      protected string lblTbd21_Caption ;
      protected string lblTbd21_Internalname ;
      protected string lblTbd28_Caption ;
      protected string lblTbd28_Internalname ;
      protected string lblTbd7_Class ;
      protected string lblTbd14_Class ;
      protected string lblTbd21_Class ;
      protected string lblTbd28_Class ;
      protected string edtavCtld7_Class ;
      protected string edtavCtld14_Class ;
      protected string edtavCtld21_Class ;
      protected string edtavCtld28_Class ;
      protected string edtavTot7_Class ;
      protected string edtavTot14_Class ;
      protected string edtavTot21_Class ;
      protected string edtavTot28_Class ;
      /// <summary>
      /// GXt_char1 and GXt_char2 are scratch strings, and GXt_int3 further down is their short
      /// counterpart.
      /// </summary>
      protected string GXt_char1 ;
      /// <summary>
      /// The only label besides the day labels with a caption field that can change. Day labels use
      /// lblTbdN_Caption.
      /// </summary>
      protected string lblTbgrupolicencia_Caption ;
      protected string lblTbgrupolicencia_Internalname ;
      protected string GXt_char2 ;
      /// <summary>
      /// AV69grupoSupervisado is a single string of the same element type as the
      /// AV68gruposSupervisados collection declared near the end.
      /// </summary>
      protected string AV10FunAValor ;
      protected string AV69grupoSupervisado ;
      protected string AV14url ;
      /// <summary>
      /// AV80GXV1, AV116GXV35 and AV119GXV36 are plain int counters declared separately from the
      /// row indexes of grid 124.
      /// </summary>
      protected int AV80GXV1 ;
      protected int subGrid1_Islastpage ;
      /// <summary>
      /// String with null flag n1300TLicId, matching the H00407_A1300TLicId and H00407_n1300TLicId
      /// array pair.
      /// </summary>
      protected string A1300TLicId ;
      /// <summary>
      /// Internal names for layout containers, text blocks, images and buttons. The strings ending
      /// in _Jsonclick next to them belong to the same controls.
      /// </summary>
      protected string tblTable5_Internalname ;
      protected string divTable6_Internalname ;
      protected string grpGroup1_Internalname ;
      protected string divGroup1table_Internalname ;
      protected string divTable2_Internalname ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
      protected string cmbavMes_Jsonclick ;
      protected string cmbavAnio_Jsonclick ;
      protected string divTable7_Internalname ;
      protected string sImgUrl ;
      protected string imgImage1_Internalname ;
      protected string imgImage1_Jsonclick ;
      protected string imgImage2_Internalname ;
      protected string imgImage2_Jsonclick ;
      protected string lblTbgrupolicencia_Jsonclick ;
      protected string cmbavModalidadbusqueda_Jsonclick ;
      protected string edtavGrupolicenciaf_Jsonclick ;
      protected string imgImgbuscagrupo_Internalname ;
      protected string imgImgbuscagrupo_Jsonclick ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string edtavLineasporpagina_Jsonclick ;
      protected string bttRenovar_Internalname ;
      protected string bttRenovar_Jsonclick ;
      protected string divSection1_Internalname ;
      /// <summary>
      /// subGrid1 string settings: internal name, grid class, line class and header.
      /// </summary>
      protected string subGrid1_Internalname ;
      protected string subGrid1_Class ;
      protected string subGrid1_Linesclass ;
      protected string subGrid1_Header ;
      protected string lblTbmasde400_Jsonclick ;
      protected string lblTbtotal_Internalname ;
      protected string lblTbtotal_Jsonclick ;
      protected string edtavTot1_Jsonclick ;
      protected string edtavTot2_Jsonclick ;
      protected string edtavTot3_Jsonclick ;
      protected string edtavTot4_Jsonclick ;
      protected string edtavTot5_Jsonclick ;
      protected string edtavTot6_Jsonclick ;
      protected string edtavTot7_Jsonclick ;
      protected string edtavTot8_Jsonclick ;
      protected string edtavTot9_Jsonclick ;
      protected string edtavTot10_Jsonclick ;
      protected string edtavTot11_Jsonclick ;
      protected string edtavTot12_Jsonclick ;
      protected string edtavTot13_Jsonclick ;
      protected string edtavTot14_Jsonclick ;
      protected string edtavTot15_Jsonclick ;
      protected string edtavTot16_Jsonclick ;
      protected string edtavTot17_Jsonclick ;
      protected string edtavTot18_Jsonclick ;
      protected string edtavTot19_Jsonclick ;
      protected string edtavTot20_Jsonclick ;
      protected string edtavTot21_Jsonclick ;
      protected string edtavTot22_Jsonclick ;
      protected string edtavTot23_Jsonclick ;
      protected string edtavTot24_Jsonclick ;
      protected string edtavTot25_Jsonclick ;
      protected string edtavTot26_Jsonclick ;
      protected string edtavTot27_Jsonclick ;
      protected string edtavTot28_Jsonclick ;
      protected string edtavTot29_Jsonclick ;
      protected string edtavTot30_Jsonclick ;
      protected string edtavTot31_Jsonclick ;
      /// <summary>
      /// Internal name for the table that holds the day labels, separate from tblTabletotales,
      /// which holds the totals.
      /// </summary>
      protected string tblTabledias_Internalname ;
      protected string lblTbseparacion_Internalname ;
      protected string lblTbseparacion_Jsonclick ;
      protected string lblTbd1_Jsonclick ;
      protected string lblTbd2_Jsonclick ;
      protected string lblTbd3_Jsonclick ;
      protected string lblTbd4_Jsonclick ;
      protected string lblTbd5_Jsonclick ;
      protected string lblTbd6_Jsonclick ;
      protected string lblTbd7_Jsonclick ;
      protected string lblTbd8_Jsonclick ;
      protected string lblTbd9_Jsonclick ;
      protected string lblTbd10_Jsonclick ;
      protected string lblTbd11_Jsonclick ;
      protected string lblTbd12_Jsonclick ;
      protected string lblTbd13_Jsonclick ;
      protected string lblTbd14_Jsonclick ;
      protected string lblTbd15_Jsonclick ;
      protected string lblTbd16_Jsonclick ;
      protected string lblTbd17_Jsonclick ;
      protected string lblTbd18_Jsonclick ;
      protected string lblTbd19_Jsonclick ;
      protected string lblTbd20_Jsonclick ;
      protected string lblTbd21_Jsonclick ;
      protected string lblTbd22_Jsonclick ;
      protected string lblTbd23_Jsonclick ;
      protected string lblTbd24_Jsonclick ;
      protected string lblTbd25_Jsonclick ;
      protected string lblTbd26_Jsonclick ;
      protected string lblTbd27_Jsonclick ;
      protected string lblTbd28_Jsonclick ;
      protected string lblTbd29_Jsonclick ;
      protected string lblTbd30_Jsonclick ;
      protected string lblTbd31_Jsonclick ;
      protected string edtavCtlfunid_Jsonclick ;
      protected string edtavCtlfunapenom_Jsonclick ;
      protected string edtavCtld1_Jsonclick ;
      protected string edtavCtld2_Jsonclick ;
      protected string edtavCtld3_Jsonclick ;
      protected string edtavCtld4_Jsonclick ;
      protected string edtavCtld5_Jsonclick ;
      protected string edtavCtld6_Jsonclick ;
      protected string edtavCtld7_Jsonclick ;
      protected string edtavCtld8_Jsonclick ;
      protected string edtavCtld9_Jsonclick ;
      protected string edtavCtld10_Jsonclick ;
      protected string edtavCtld11_Jsonclick ;
      protected string edtavCtld12_Jsonclick ;
      protected string edtavCtld13_Jsonclick ;
      protected string edtavCtld14_Jsonclick ;
      protected string edtavCtld15_Jsonclick ;
      protected string edtavCtld16_Jsonclick ;
      protected string edtavCtld17_Jsonclick ;
      protected string edtavCtld18_Jsonclick ;
      protected string edtavCtld19_Jsonclick ;
      protected string edtavCtld20_Jsonclick ;
      protected string edtavCtld21_Jsonclick ;
      protected string edtavCtld22_Jsonclick ;
      protected string edtavCtld23_Jsonclick ;
      protected string edtavCtld24_Jsonclick ;
      protected string edtavCtld25_Jsonclick ;
      protected string edtavCtld26_Jsonclick ;
      protected string edtavCtld27_Jsonclick ;
      protected string edtavCtld28_Jsonclick ;
      protected string edtavCtld29_Jsonclick ;
      protected string edtavCtld30_Jsonclick ;
      protected string edtavCtld31_Jsonclick ;
      /// <summary>
      /// Page size for subGrid1, declared int, while AV76LineasPorPagina above is short.
      /// </summary>
      protected int subGrid1_Rows ;
      /// <summary>
      /// Enabled flags are ints: one for each of the 33 row cells and one for each of the 31
      /// totals. No day has a total without a matching cell.
      /// </summary>
      protected int edtavCtlfunid_Enabled ;
      protected int edtavCtlfunapenom_Enabled ;
      protected int edtavCtld1_Enabled ;
      protected int edtavCtld2_Enabled ;
      protected int edtavCtld3_Enabled ;
      protected int edtavCtld4_Enabled ;
      protected int edtavCtld5_Enabled ;
      protected int edtavCtld6_Enabled ;
      protected int edtavCtld7_Enabled ;
      protected int edtavCtld8_Enabled ;
      protected int edtavCtld9_Enabled ;
      protected int edtavCtld10_Enabled ;
      protected int edtavCtld11_Enabled ;
      protected int edtavCtld12_Enabled ;
      protected int edtavCtld13_Enabled ;
      protected int edtavCtld14_Enabled ;
      protected int edtavCtld15_Enabled ;
      protected int edtavCtld16_Enabled ;
      protected int edtavCtld17_Enabled ;
      protected int edtavCtld18_Enabled ;
      protected int edtavCtld19_Enabled ;
      protected int edtavCtld20_Enabled ;
      protected int edtavCtld21_Enabled ;
      protected int edtavCtld22_Enabled ;
      protected int edtavCtld23_Enabled ;
      protected int edtavCtld24_Enabled ;
      protected int edtavCtld25_Enabled ;
      protected int edtavCtld26_Enabled ;
      protected int edtavCtld27_Enabled ;
      protected int edtavCtld28_Enabled ;
      protected int edtavCtld29_Enabled ;
      protected int edtavCtld30_Enabled ;
      protected int edtavCtld31_Enabled ;
      protected int edtavTot1_Enabled ;
      protected int edtavTot2_Enabled ;
      protected int edtavTot3_Enabled ;
      protected int edtavTot4_Enabled ;
      protected int edtavTot5_Enabled ;
      protected int edtavTot6_Enabled ;
      protected int edtavTot7_Enabled ;
      protected int edtavTot8_Enabled ;
      protected int edtavTot9_Enabled ;
      protected int edtavTot10_Enabled ;
      protected int edtavTot11_Enabled ;
      protected int edtavTot12_Enabled ;
      protected int edtavTot13_Enabled ;
      protected int edtavTot14_Enabled ;
      protected int edtavTot15_Enabled ;
      protected int edtavTot16_Enabled ;
      protected int edtavTot17_Enabled ;
      protected int edtavTot18_Enabled ;
      protected int edtavTot19_Enabled ;
      protected int edtavTot20_Enabled ;
      protected int edtavTot21_Enabled ;
      protected int edtavTot22_Enabled ;
      protected int edtavTot23_Enabled ;
      protected int edtavTot24_Enabled ;
      protected int edtavTot25_Enabled ;
      protected int edtavTot26_Enabled ;
      protected int edtavTot27_Enabled ;
      protected int edtavTot28_Enabled ;
      protected int edtavTot29_Enabled ;
      protected int edtavTot30_Enabled ;
      protected int edtavTot31_Enabled ;
      /// <summary>
      /// Appearance and behaviour settings for subGrid1. The switches are shorts and the colors,
      /// width and selected index are ints.
      /// </summary>
      protected short subGrid1_Backcolorstyle ;
      protected short subGrid1_Titlebackstyle ;
      protected int subGrid1_Titlebackcolor ;
      protected int subGrid1_Allbackcolor ;
      protected int subGrid1_Backcolor ;
      protected int subGrid1_Selectedindex ;
      protected int subGrid1_Selectioncolor ;
      protected int subGrid1_Hoveringcolor ;
      protected short subGrid1_Allowselection ;
      protected short subGrid1_Allowhovering ;
      protected short subGrid1_Allowcollapsing ;
      protected short subGrid1_Collapsed ;
      protected int subGrid1_Width ;
      protected short subGrid1_Sortable ;
      /// <summary>
      /// Int, unlike the long paging counters of GRID1 declared above.
      /// </summary>
      protected int GRID1_nGridOutOfScope ;
      /// <summary>
      /// A1290SupFunId (int), A1291SupFunAId (short) and A1292SupA (string) have the same types as
      /// the three H00402 arrays, so each array element fits its field directly.
      /// </summary>
      protected int A1290SupFunId ;
      /// <summary>
      /// Int visibility value for the lblTbmasde400 label. Its internal name and Jsonclick strings
      /// are declared separately.
      /// </summary>
      protected int lblTbmasde400_Visible ;
      /// <summary>
      /// One short total per day column. The AV numbers do not follow the days: Tot1 is 35, Tot2
      /// 46, Tot3 57, Tot4 to Tot9 are 60 to 65, Tot10 to Tot19 are 36 to 45, Tot20 to Tot29 are 47
      /// to 56, Tot30 is 58 and Tot31 is 59. Find a day by its TotN suffix only, and note that each
      /// total is limited to 32767.
      /// </summary>
      protected short AV35Tot1 ;
      protected short AV46Tot2 ;
      protected short AV57Tot3 ;
      protected short AV60Tot4 ;
      protected short AV61Tot5 ;
      protected short AV62Tot6 ;
      protected short AV63Tot7 ;
      protected short AV64Tot8 ;
      protected short AV65Tot9 ;
      protected short AV36Tot10 ;
      protected short AV37Tot11 ;
      protected short AV38Tot12 ;
      protected short AV39Tot13 ;
      protected short AV40Tot14 ;
      protected short AV41Tot15 ;
      protected short AV42Tot16 ;
      protected short AV43Tot17 ;
      protected short AV44Tot18 ;
      protected short AV45Tot19 ;
      protected short AV47Tot20 ;
      protected short AV48Tot21 ;
      protected short AV49Tot22 ;
      protected short AV50Tot23 ;
      protected short AV51Tot24 ;
      protected short AV52Tot25 ;
      protected short AV53Tot26 ;
      protected short AV54Tot27 ;
      protected short AV55Tot28 ;
      protected short AV56Tot29 ;
      protected short AV58Tot30 ;
      protected short AV59Tot31 ;
      /// <summary>
      /// Int visibility value for the whole totals table, separate from the three per-day total
      /// visibility fields.
      /// </summary>
      protected int tblTabletotales_Visible ;
      protected int AV116GXV35 ;
      protected short A1291SupFunAId ;
      /// <summary>
      /// Short, matching the H00403_A347CfId array. H00403 also carries A376CfFchCierr with its n
      /// array.
      /// </summary>
      protected short A347CfId ;
      /// <summary>
      /// Only days 29, 30 and 31 have visibility fields, one each for the cell, the label and the
      /// total. Those three columns can be hidden one by one, while days 1 to 28 have no field to
      /// hide them.
      /// </summary>
      protected int edtavCtld31_Visible ;
      protected int lblTbd31_Visible ;
      protected int edtavTot31_Visible ;
      protected int edtavCtld30_Visible ;
      protected int lblTbd30_Visible ;
      protected int edtavTot30_Visible ;
      protected int edtavCtld29_Visible ;
      protected int lblTbd29_Visible ;
      protected int edtavTot29_Visible ;
      /// <summary>
      /// Int, the same type as AV11FunId and A81FunId, so any of them can be copied into it without
      /// conversion.
      /// </summary>
      protected int AV29FunIdAnt ;
      protected int AV119GXV36 ;
      /// <summary>
      /// Short, so a day number from 1 to 31 fits with plenty of room.
      /// </summary>
      protected short AV21dia ;
      /// <summary>
      /// edtavGrupolicenciaf_Enabled and, a little below, edtavLineasporpagina_Enabled control
      /// whether these two fields outside the grid can be edited.
      /// </summary>
      protected int edtavGrupolicenciaf_Enabled ;
      protected short AV17anioAux ;
      protected int edtavLineasporpagina_Enabled ;
      protected int idxLst ;
      protected short AV18anioCerrado ;
      protected short GXt_int3 ;
      /// <summary>
      /// The data store provider. Nothing in the constructors or the other shown methods assigns
      /// it.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// H00402 column arrays: short, int and string, the same types as A1291SupFunAId,
      /// A1290SupFunId and A1292SupA. Arrays that share an H004 prefix form one set of parallel
      /// columns.
      /// </summary>
      protected short[] H00402_A1291SupFunAId ;
      protected int[] H00402_A1290SupFunId ;
      protected string[] H00402_A1292SupA ;
      /// <summary>
      /// H00403 columns: a short id and a closing DateTime, with a bool array that is the null
      /// companion of the DateTime.
      /// </summary>
      protected short[] H00403_A347CfId ;
      protected DateTime[] H00403_A376CfFchCierr ;
      protected bool[] H00403_n376CfFchCierr ;
      /// <summary>
      /// H00404 columns: a string description and a short id. Neither has an n array.
      /// </summary>
      protected string[] H00404_A1215FunADescri ;
      protected short[] H00404_A1205FunAId ;
      /// <summary>
      /// H00405 column arrays. Every column except A84FunApeNom has an n array, which matches
      /// A84FunApeNom being the only field here without an n flag among the bools above.
      /// </summary>
      protected DateTime[] H00405_A151FunFecBaja ;
      protected bool[] H00405_n151FunFecBaja ;
      protected DateTime[] H00405_A145FunFecIngr ;
      protected bool[] H00405_n145FunFecIngr ;
      protected string[] H00405_A118FunActEgr ;
      protected bool[] H00405_n118FunActEgr ;
      protected int[] H00405_A81FunId ;
      protected bool[] H00405_n81FunId ;
      protected short[] H00405_A82FunAL ;
      protected bool[] H00405_n82FunAL ;
      protected string[] H00405_A100CalFerId ;
      protected bool[] H00405_n100CalFerId ;
      protected string[] H00405_A84FunApeNom ;
      protected DateTime[] H00405_A147FunFecReco ;
      protected bool[] H00405_n147FunFecReco ;
      /// <summary>
      /// H00406 columns: A100CalFerId with its n array and A103CalFerFch without one.
      /// </summary>
      protected string[] H00406_A100CalFerId ;
      protected bool[] H00406_n100CalFerId ;
      protected DateTime[] H00406_A103CalFerFch ;
      /// <summary>
      /// H00407 is the widest set of column arrays. Each column except A1299PLiCorrel has a bool n
      /// array, so any column added here that can be missing needs both a value array and an n
      /// array.
      /// </summary>
      protected string[] H00407_A1300TLicId ;
      protected bool[] H00407_n1300TLicId ;
      protected string[] H00407_A1306PLiAceptad ;
      protected bool[] H00407_n1306PLiAceptad ;
      protected string[] H00407_A1313TLicReqAce ;
      protected bool[] H00407_n1313TLicReqAce ;
      protected DateTime[] H00407_A1304PLiFecRein ;
      protected bool[] H00407_n1304PLiFecRein ;
      protected DateTime[] H00407_A1303PLiFecFin ;
      protected bool[] H00407_n1303PLiFecFin ;
      protected DateTime[] H00407_A1302PLiFecInic ;
      protected bool[] H00407_n1302PLiFecInic ;
      protected int[] H00407_A1301PLiDias ;
      protected bool[] H00407_n1301PLiDias ;
      protected short[] H00407_A82FunAL ;
      protected bool[] H00407_n82FunAL ;
      protected int[] H00407_A81FunId ;
      protected bool[] H00407_n81FunId ;
      protected long[] H00407_A1299PLiCorrel ;
      protected DateTime[] H00407_A1346PLiFecModi ;
      protected bool[] H00407_n1346PLiFecModi ;
      protected string[] H00407_A1317TLicAbrevi ;
      protected bool[] H00407_n1317TLicAbrevi ;
      /// <summary>
      /// Web grid container, row and column objects for the page's grid.
      /// </summary>
      protected GXWebGrid Grid1Container ;
      protected GXWebRow Grid1Row ;
      protected GXWebColumn Grid1Column ;
      /// <summary>
      /// String collection. AV69grupoSupervisado above holds one string of the same type.
      /// </summary>
      protected GxSimpleCollection<string> AV68gruposSupervisados ;
      /// <summary>
      /// Two message lists, BackMsgLst and LclMsgLst, kept as separate fields.
      /// </summary>
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
      /// <summary>
      /// The three data stores are assigned in both constructors under the names TELLAVIO_MASTER,
      /// Master and Default.
      /// </summary>
      protected IGxDataStore dsTELLAVIO_MASTER ;
      protected IGxDataStore dsMaster ;
      protected IGxDataStore dsDefault ;
      protected GXWebForm Form ;
      protected SdtsdtGlobal AV70SdtGlobal ;
      /// <summary>
      /// The four fields from here down to chkavIncluirnoaceptadasf are created only in
      /// createObjects.
      /// </summary>
      protected GXCombobox cmbavMes ;
      protected GXCombobox cmbavAnio ;
      protected GXCombobox cmbavModalidadbusqueda ;
      protected GXCheckbox chkavIncluirnoaceptadasf ;
      /// <summary>
      /// Collection of SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem. The field that follows
      /// holds a single item of that same element type.
      /// </summary>
      protected GXBaseCollection<SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem> AV12SDTPlanMenLicenciaGrid ;
      protected SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem AV34SDTPlanMenLicenciaGridItem ;
   }

}
