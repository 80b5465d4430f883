/*
 * Sets up and tears down the state of the planmenlicencia web page. initialize gives each page
 * field an empty starting value, allocates the small arrays that database reads write into, passes
 * those arrays to a DataStoreProvider built on planmenlicencia__default, and then makes the grid's
 * employee, day and total columns read-only. cleanup does the reverse: it flushes pending output,
 * runs the cursor-closing hook, and closes the context's connections only for the main program.
 * The buffer arrays are passed to the provider by reference, so they must be allocated before its
 * constructor runs.
 */
using System;



using GeneXus.Application;



using System.Web;

using System.Web.UI;

using System.Web.SessionState;

using GeneXus.Utils;

using GeneXus.Encryption;

using GeneXus.Data;

using GeneXus.Metadata;

using GeneXus.Search;

using GeneXus.Http;

using System.Security.Principal;

using GeneXus.WebControls;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;


namespace GeneXus.Programs {
   public partial class planmenlicencia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Releases page resources at the end of a request. The order of steps matters: output is
      /// flushed first, and connections are closed last, after nothing else can still use them.
      /// </summary>
      public override void cleanup( )
      {
         // Sends any buffered response output before cursors and connections are touched, so
         // nothing already written is lost.
         flushBuffer();
         // The hook is empty at present, so this call does nothing. It stays in place so that work
         // added to CloseOpenCursors runs before the connections close.
         CloseOpenCursors();
         // When IsMain is false, the connections in context stay open for the other code that
         // shares the same context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Intended to close this page's cursors. Its body is empty, so calling it has no effect.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every page field to a known empty state and wires up data access. Strings become
      /// "", dates become DateTime.MinValue, and collections and objects are newly created, so no
      /// value carries over from an earlier use of the instance.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV30grupoLicenciaF = "";
         // DateTime.MinValue serves as the "no date" value for every date field set here, both
         // page variables and column buffers.
         AV23fecFinMes = DateTime.MinValue;
         A147FunFecReco = DateTime.MinValue;
         // The global structured object is created against the current context, so it is bound to
         // this request.
         AV70SdtGlobal = new SdtsdtGlobal( context) ;
         A118FunActEgr = "";
         A145FunFecIngr = DateTime.MinValue;
         A151FunFecBaja = DateTime.MinValue;
         AV24fecInicioMes = DateTime.MinValue;
         A100CalFerId = "";
         AV68gruposSupervisados = new GxSimpleCollection<string>();
         A84FunApeNom = "";
         // The grid's row collection starts empty. The two strings give the item type name and a
         // namespace-like name that the collection uses for its items; they are passed unchanged.
         AV12SDTPlanMenLicenciaGrid = new GXBaseCollection<SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem>( context, "SDTPlanMenLicenciaGridItem", "FennoVangxxe3");
         A103CalFerFch = DateTime.MinValue;
         AV5CalFerId = "";
         A1302PLiFecInic = DateTime.MinValue;
         A1303PLiFecFin = DateTime.MinValue;
         A1304PLiFecRein = DateTime.MinValue;
         A1313TLicReqAce = "";
         A1306PLiAceptad = "";
         A1346PLiFecModi = DateTime.MinValue;
         A1317TLicAbrevi = "";
         AV73PLiFecModif = DateTime.MinValue;
         AV67valor = "";
         // A single working grid item, separate from the collection above. Filling it and adding
         // it to the collection happens outside this method.
         AV34SDTPlanMenLicenciaGridItem = new SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem(context);
         AV25fecValor = DateTime.MinValue;
         AV74FechaCierre = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnhelp_Jsonclick = "";
         // The grid container is created here so the page can add rows and columns to it when it
         // renders.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV13serverDate = DateTime.MinValue;
         // The web session is taken from the context once, at setup, and the rest of the page uses
         // this same object.
         AV15WebSession = context.GetSession();
         scmdbuf = "";
         // Each H004xx array holds one slot, enough for one value of its column at a time. The
         // value is read through index 0.
         H00402_A1291SupFunAId = new short[1] ;
         H00402_A1290SupFunId = new int[1] ;
         H00402_A1292SupA = new string[] {""} ;
         A1292SupA = "";
         H00403_A347CfId = new short[1] ;
         H00403_A376CfFchCierr = new DateTime[] {DateTime.MinValue} ;
         // Each n-prefixed bool array pairs with the value array of the same name and records
         // whether that column was null. It starts as false.
         H00403_n376CfFchCierr = new bool[] {false} ;
         A376CfFchCierr = DateTime.MinValue;
         AV14url = "";
         GXEncryptionTmp = "";
         Grid1Row = new GXWebRow();
         AV22fecAux = DateTime.MinValue;
         AV26forecolorClass = "";
         AV27forecolorClass8 = "";
         AV28forecolorClassTB = "";
         GXt_char1 = "";
         H00404_A1215FunADescri = new string[] {""} ;
         H00404_A1205FunAId = new short[1] ;
         A1215FunADescri = "";
         GXt_char2 = "";
         // Buffers for the employee query: dates, active flag, identifiers, calendar id and name.
         // Each nullable column has a matching null flag.
         H00405_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         H00405_n151FunFecBaja = new bool[] {false} ;
         H00405_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
         H00405_n145FunFecIngr = new bool[] {false} ;
         H00405_A118FunActEgr = new string[] {""} ;
         H00405_n118FunActEgr = new bool[] {false} ;
         H00405_A81FunId = new int[1] ;
         H00405_n81FunId = new bool[] {false} ;
         H00405_A82FunAL = new short[1] ;
         H00405_n82FunAL = new bool[] {false} ;
         H00405_A100CalFerId = new string[] {""} ;
         H00405_n100CalFerId = new bool[] {false} ;
         H00405_A84FunApeNom = new string[] {""} ;
         H00405_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         H00405_n147FunFecReco = new bool[] {false} ;
         AV8FunAValF = DateTime.MinValue;
         AV10FunAValor = "";
         AV69grupoSupervisado = "";
         H00406_A100CalFerId = new string[] {""} ;
         H00406_n100CalFerId = new bool[] {false} ;
         H00406_A103CalFerFch = new DateTime[] {DateTime.MinValue} ;
         H00407_A1300TLicId = new string[] {""} ;
         H00407_n1300TLicId = new bool[] {false} ;
         H00407_A1306PLiAceptad = new string[] {""} ;
         H00407_n1306PLiAceptad = new bool[] {false} ;
         H00407_A1313TLicReqAce = new string[] {""} ;
         H00407_n1313TLicReqAce = new bool[] {false} ;
         H00407_A1304PLiFecRein = new DateTime[] {DateTime.MinValue} ;
         H00407_n1304PLiFecRein = new bool[] {false} ;
         H00407_A1303PLiFecFin = new DateTime[] {DateTime.MinValue} ;
         H00407_n1303PLiFecFin = new bool[] {false} ;
         H00407_A1302PLiFecInic = new DateTime[] {DateTime.MinValue} ;
         H00407_n1302PLiFecInic = new bool[] {false} ;
         H00407_A1301PLiDias = new int[1] ;
         H00407_n1301PLiDias = new bool[] {false} ;
         H00407_A82FunAL = new short[1] ;
         H00407_n82FunAL = new bool[] {false} ;
         H00407_A81FunId = new int[1] ;
         H00407_n81FunId = new bool[] {false} ;
         H00407_A1299PLiCorrel = new long[1] ;
         H00407_A1346PLiFecModi = new DateTime[] {DateTime.MinValue} ;
         H00407_n1346PLiFecModi = new bool[] {false} ;
         H00407_A1317TLicAbrevi = new string[] {""} ;
         H00407_n1317TLicAbrevi = new bool[] {false} ;
         A1300TLicId = "";
         lblTextblock1_Jsonclick = "";
         sImgUrl = "";
         imgImage1_Jsonclick = "";
         imgImage2_Jsonclick = "";
         lblTbgrupolicencia_Jsonclick = "";
         imgImgbuscagrupo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttRenovar_Jsonclick = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         lblTbmasde400_Jsonclick = "";
         lblTbtotal_Jsonclick = "";
         lblTbseparacion_Jsonclick = "";
         lblTbd1_Jsonclick = "";
         lblTbd2_Jsonclick = "";
         lblTbd3_Jsonclick = "";
         lblTbd4_Jsonclick = "";
         lblTbd5_Jsonclick = "";
         lblTbd6_Jsonclick = "";
         lblTbd7_Jsonclick = "";
         lblTbd8_Jsonclick = "";
         lblTbd9_Jsonclick = "";
         lblTbd10_Jsonclick = "";
         lblTbd11_Jsonclick = "";
         lblTbd12_Jsonclick = "";
         lblTbd13_Jsonclick = "";
         lblTbd14_Jsonclick = "";
         lblTbd15_Jsonclick = "";
         lblTbd16_Jsonclick = "";
         lblTbd17_Jsonclick = "";
         lblTbd18_Jsonclick = "";
         lblTbd19_Jsonclick = "";
         lblTbd20_Jsonclick = "";
         lblTbd21_Jsonclick = "";
         lblTbd22_Jsonclick = "";
         lblTbd23_Jsonclick = "";
         lblTbd24_Jsonclick = "";
         lblTbd25_Jsonclick = "";
         lblTbd26_Jsonclick = "";
         lblTbd27_Jsonclick = "";
         lblTbd28_Jsonclick = "";
         lblTbd29_Jsonclick = "";
         lblTbd30_Jsonclick = "";
         lblTbd31_Jsonclick = "";
         // Two separate message lists are created here. Both start empty.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         ROClassString = "";
         // Each inner Object array holds the output buffers of one query, in order from H00402
         // first to H00407 last, and the buffers inside each group are in a fixed order. Moving an
         // array to another position changes which buffer the provider receives at that spot.
         pr_default = new DataStoreProvider(context, new planmenlicencia__default(),
            new Object[][] {
                new Object[] {
               H00402_A1291SupFunAId, H00402_A1290SupFunId, H00402_A1292SupA
               }
               , new Object[] {
               H00403_A347CfId, H00403_A376CfFchCierr, H00403_n376CfFchCierr
               }
               , new Object[] {
               H00404_A1215FunADescri, H00404_A1205FunAId
               }
               , new Object[] {
               H00405_A151FunFecBaja, H00405_n151FunFecBaja, H00405_A145FunFecIngr, H00405_n145FunFecIngr, H00405_A118FunActEgr, H00405_n118FunActEgr, H00405_A81FunId, H00405_A82FunAL, H00405_A100CalFerId, H00405_n100CalFerId,
               H00405_A84FunApeNom, H00405_A147FunFecReco, H00405_n147FunFecReco
               }
               , new Object[] {
               H00406_A100CalFerId, H00406_A103CalFerFch
               }
               , new Object[] {
               H00407_A1300TLicId, H00407_n1300TLicId, H00407_A1306PLiAceptad, H00407_n1306PLiAceptad, H00407_A1313TLicReqAce, H00407_n1313TLicReqAce, H00407_A1304PLiFecRein, H00407_n1304PLiFecRein, H00407_A1303PLiFecFin, H00407_n1303PLiFecFin,
               H00407_A1302PLiFecInic, H00407_n1302PLiFecInic, H00407_A1301PLiDias, H00407_n1301PLiDias, H00407_A82FunAL, H00407_n82FunAL, H00407_A81FunId, H00407_n81FunId, H00407_A1299PLiCorrel, H00407_A1346PLiFecModi,
               H00407_n1346PLiFecModi, H00407_A1317TLicAbrevi, H00407_n1317TLicAbrevi
               }
            }
         );
         // The error code is cleared only after the provider is built, so the page begins with no
         // pending error.
         context.Gx_err = 0;
         // Setting an Enabled value to 0 makes the grid's employee id and name columns
         // display-only.
         edtavCtlfunid_Enabled = 0;
         edtavCtlfunapenom_Enabled = 0;
         // The 31 numbered day columns are also made display-only, one statement per column.
         edtavCtld1_Enabled = 0;
         edtavCtld2_Enabled = 0;
         edtavCtld3_Enabled = 0;
         edtavCtld4_Enabled = 0;
         edtavCtld5_Enabled = 0;
         edtavCtld6_Enabled = 0;
         edtavCtld7_Enabled = 0;
         edtavCtld8_Enabled = 0;
         edtavCtld9_Enabled = 0;
         edtavCtld10_Enabled = 0;
         edtavCtld11_Enabled = 0;
         edtavCtld12_Enabled = 0;
         edtavCtld13_Enabled = 0;
         edtavCtld14_Enabled = 0;
         edtavCtld15_Enabled = 0;
         edtavCtld16_Enabled = 0;
         edtavCtld17_Enabled = 0;
         edtavCtld18_Enabled = 0;
         edtavCtld19_Enabled = 0;
         edtavCtld20_Enabled = 0;
         edtavCtld21_Enabled = 0;
         edtavCtld22_Enabled = 0;
         edtavCtld23_Enabled = 0;
         edtavCtld24_Enabled = 0;
         edtavCtld25_Enabled = 0;
         edtavCtld26_Enabled = 0;
         edtavCtld27_Enabled = 0;
         edtavCtld28_Enabled = 0;
         edtavCtld29_Enabled = 0;
         edtavCtld30_Enabled = 0;
         edtavCtld31_Enabled = 0;
         // The 31 numbered total columns follow the same rule. Every editable grid column set in
         // this method ends up disabled.
         edtavTot1_Enabled = 0;
         edtavTot2_Enabled = 0;
         edtavTot3_Enabled = 0;
         edtavTot4_Enabled = 0;
         edtavTot5_Enabled = 0;
         edtavTot6_Enabled = 0;
         edtavTot7_Enabled = 0;
         edtavTot8_Enabled = 0;
         edtavTot9_Enabled = 0;
         edtavTot10_Enabled = 0;
         edtavTot11_Enabled = 0;
         edtavTot12_Enabled = 0;
         edtavTot13_Enabled = 0;
         edtavTot14_Enabled = 0;
         edtavTot15_Enabled = 0;
         edtavTot16_Enabled = 0;
         edtavTot17_Enabled = 0;
         edtavTot18_Enabled = 0;
         edtavTot19_Enabled = 0;
         edtavTot20_Enabled = 0;
         edtavTot21_Enabled = 0;
         edtavTot22_Enabled = 0;
         edtavTot23_Enabled = 0;
         edtavTot24_Enabled = 0;
         edtavTot25_Enabled = 0;
         edtavTot26_Enabled = 0;
         edtavTot27_Enabled = 0;
         edtavTot28_Enabled = 0;
         edtavTot29_Enabled = 0;
         edtavTot30_Enabled = 0;
         edtavTot31_Enabled = 0;
      }

   }

}
