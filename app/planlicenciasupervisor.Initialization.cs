/*
 * Sets up and tears down the per-request state of the planlicenciasupervisor web page, a partial
 * class derived from GXDataArea that requires session state. initialize gives each string variable
 * an empty value and each date DateTime.MinValue, then creates the collections, web form, grid
 * objects and message lists that the page's other members work with. It then allocates small
 * arrays for each database statement's output columns and passes them to a DataStoreProvider
 * backed by planlicenciasupervisor__default. Finally it makes the grid's column controls
 * read-only. cleanup undoes the setup: it flushes output, closes cursors and, for the main object
 * only, closes the context's connections.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Excel;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class planlicenciasupervisor : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Releases what initialize and the request opened. Buffered output is written before any
		/// database resources are released.
		/// </summary>
		public override void cleanup( )
		{
			// Flushing comes first, so any response content still held in the buffer is sent
			// before connections are torn down.
			flushBuffer();
			CloseOpenCursors();
			// Connections belong to the shared context. They are closed only when this page is the
			// main object, so a page called from another object leaves its caller's connections
			// open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Has an empty body, so the call in cleanup has no effect for this page.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Puts every field into a known starting state before any event or grid code reads it.
		/// Strings become "", dates become DateTime.MinValue, and objects are created fresh, so
		/// later code never meets a null reference for these fields.
		/// </summary>
		public override void initialize( )
		{
			// The first web parameter and its backup start empty. Code that reads the request then
			// sees an empty value rather than null when nothing was passed.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV20agregar = "";
			AV51modificar = "";
			AV34eliminar = "";
			AV38formAceptacion = "";
			AV30confirmada = "";
			AV42grupoLicenciaF = "";
			AV62TLicIdF = "";
			AV55PLiEstadoF = "";
			AV53PLiAceptadaF = "";
			// The start and end date filters use DateTime.MinValue as their "no date" value rather
			// than a nullable type. Code that compares against them must treat MinValue as unset.
			AV57PLiFecInicioF = DateTime.MinValue;
			AV56PLiFecFinF = DateTime.MinValue;
			AV97flagRefresh = "";
			AV98respuesta = "";
			AV63TLicIdFAnt = "";
			A1300TLicId = "";
			A1310TLicTipo = "";
			// The global structure is created with the current context, so it shares the request's
			// session and connection state rather than standing alone.
			AV16SdtGlobal = new SdtsdtGlobal(context);
			A118FunActEgr = "";
			A145FunFecIngr = DateTime.MinValue;
			A151FunFecBaja = DateTime.MinValue;
			A84FunApeNom = "";
			A101CalFerDsc = "";
			A147FunFecReco = DateTime.MinValue;
			// The supervised-groups list starts empty. Each request builds it again rather than
			// reusing a list from a previous request.
			AV43gruposSupervisados = new GxSimpleCollection<string>();
			A122FunMenJor = "";
			AV77FechaCierre = DateTime.MinValue;
			// The grid data collection is built with its item type name and a namespace string. It
			// starts with no items, so the grid has nothing to show until other code fills it.
			AV17SDTPlanLicenciaGrid = new GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem>( context, "SDTPlanLicenciaGridItem", "FennoVanxxxx_gx16");
			AV18TLicTipo = "";
			A1302PLiFecInic = DateTime.MinValue;
			A1305PLiEstado = "";
			AV104SDTFunIdFunAL = new GXBaseCollection<SdtSDTFunIdFunAL_SDTFunIdFunALItem>( context, "SDTFunIdFunALItem", "FennoVanxxxx_gx16");
			A1315TLicPermSu = "";
			A1313TLicReqAce = "";
			A1306PLiAceptad = "";
			A1303PLiFecFin = DateTime.MinValue;
			A1309TLicDes = "";
			A1317TLicAbrevi = "";
			A1304PLiFecRein = DateTime.MinValue;
			A1307PLiObsFun = "";
			A1308PLiObsSupe = "";
			A1342PLiFecModi = DateTime.MinValue;
			AV75TLicIdLicAnual = "";
			AV69TLicId = "";
			AV70TLicDes = "";
			AV71TLicPermSuper = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			ClassString = "";
			StyleString = "";
			// The grid container is tied to the context. Rows and columns created below are
			// attached to it as the grid renders.
			GridplanlicenciaContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV126Confirmada_GXI = "";
			AV125Formaceptacion_GXI = "";
			AV122Agregar_GXI = "";
			AV123Modificar_GXI = "";
			AV124Eliminar_GXI = "";
			// These two string collections start empty on every request, before any dynamic
			// control's codes and descriptions are added.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each statement's output buffer is a one-element array, so it holds one column value
			// of the current row at a time. It is overwritten as each row is fetched.
			H003X2_A1300TLicId = new string[] {""} ;
			// Bool arrays named with an n prefix sit beside the value arrays of the same column.
			// They are passed to the data provider with those columns and are filled when a row is
			// fetched.
			H003X2_n1300TLicId = new bool[] {false} ;
			H003X2_A1309TLicDes = new string[] {""} ;
			H003X2_n1309TLicDes = new bool[] {false} ;
			H003X2_A1315TLicPermSu = new string[] {""} ;
			H003X2_n1315TLicPermSu = new bool[] {false} ;
			AV72esSupervisorPlanLicencia = "";
			AV73SDTFuncSupervisados = new GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem>( context, "SDTFuncSupervisadosItem", "FennoVanxxxx_gx16");
			// The web session is read from the context once here. Later code uses this field
			// rather than calling GetSession again.
			AV19WebSession = context.GetSession();
			H003X3_A347CfId = new short[1] ;
			H003X3_A376CfFchCierr = new DateTime[] {DateTime.MinValue} ;
			H003X3_n376CfFchCierr = new bool[] {false} ;
			A376CfFchCierr = DateTime.MinValue;
			H003X4_A1291SupFunAId = new short[1] ;
			H003X4_A1290SupFunId = new int[1] ;
			H003X4_A1292SupA = new string[] {""} ;
			A1292SupA = "";
			GXt_char1 = "";
			GXt_char2 = "";
			// One grid item object is kept for reuse while rows are built. It starts empty with
			// the context attached.
			AV59SDTPlanLicenciaGridItem = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(context);
			AV74SdtTipLicencia = new GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem>( context, "SDTTipLicenciaItem", "FennoVanxxxx_gx16");
			GXEncryptionTmp = "";
			AV35extension = "";
			AV46Link = "";
			AV47Link1 = "";
			H003X5_A100CalFerId = new string[] {""} ;
			H003X5_n100CalFerId = new bool[] {false} ;
			H003X5_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H003X5_n151FunFecBaja = new bool[] {false} ;
			H003X5_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
			H003X5_n145FunFecIngr = new bool[] {false} ;
			H003X5_A118FunActEgr = new string[] {""} ;
			H003X5_n118FunActEgr = new bool[] {false} ;
			H003X5_A81FunId = new int[1] ;
			H003X5_n81FunId = new bool[] {false} ;
			H003X5_A84FunApeNom = new string[] {""} ;
			H003X5_A82FunAL = new short[1] ;
			H003X5_n82FunAL = new bool[] {false} ;
			H003X5_A101CalFerDsc = new string[] {""} ;
			H003X5_A149DiLId = new short[1] ;
			H003X5_n149DiLId = new bool[] {false} ;
			H003X5_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
			H003X5_n147FunFecReco = new bool[] {false} ;
			H003X5_A155FunHrsDiar = new decimal[1] ;
			H003X5_n155FunHrsDiar = new bool[] {false} ;
			H003X5_A122FunMenJor = new string[] {""} ;
			H003X5_n122FunMenJor = new bool[] {false} ;
			H003X5_A148FunDiasTra = new short[1] ;
			H003X5_n148FunDiasTra = new bool[] {false} ;
			A100CalFerId = "";
			AV9FunApeNom = "";
			AV5CalFerDsc = "";
			AV14FunFecRecono = DateTime.MinValue;
			AV13FunFecBaja = DateTime.MinValue;
			AV10FunAValF = DateTime.MinValue;
			AV12FunAValor = "";
			AV44grupoSupervisado = "";
			AV96FunMenJor = "";
			AV36FecCalculo = DateTime.MinValue;
			AV105SDTFunIdFunALItem = new SdtSDTFunIdFunAL_SDTFunIdFunALItem(context);
			AV61TLicDesAnt = "";
			H003X6_A1299PLiCorrel = new long[1] ;
			H003X6_A1305PLiEstado = new string[] {""} ;
			H003X6_n1305PLiEstado = new bool[] {false} ;
			H003X6_A1300TLicId = new string[] {""} ;
			H003X6_n1300TLicId = new bool[] {false} ;
			H003X6_A1302PLiFecInic = new DateTime[] {DateTime.MinValue} ;
			H003X6_n1302PLiFecInic = new bool[] {false} ;
			H003X6_A82FunAL = new short[1] ;
			H003X6_n82FunAL = new bool[] {false} ;
			H003X6_A81FunId = new int[1] ;
			H003X6_n81FunId = new bool[] {false} ;
			H003X6_A1301PLiDias = new int[1] ;
			H003X6_n1301PLiDias = new bool[] {false} ;
			H003X7_A1303PLiFecFin = new DateTime[] {DateTime.MinValue} ;
			H003X7_n1303PLiFecFin = new bool[] {false} ;
			H003X7_A1306PLiAceptad = new string[] {""} ;
			H003X7_n1306PLiAceptad = new bool[] {false} ;
			H003X7_A1313TLicReqAce = new string[] {""} ;
			H003X7_n1313TLicReqAce = new bool[] {false} ;
			H003X7_A1305PLiEstado = new string[] {""} ;
			H003X7_n1305PLiEstado = new bool[] {false} ;
			H003X7_A1300TLicId = new string[] {""} ;
			H003X7_n1300TLicId = new bool[] {false} ;
			H003X7_A1344PLiAnioGoz = new short[1] ;
			H003X7_n1344PLiAnioGoz = new bool[] {false} ;
			H003X7_A1302PLiFecInic = new DateTime[] {DateTime.MinValue} ;
			H003X7_n1302PLiFecInic = new bool[] {false} ;
			H003X7_A1315TLicPermSu = new string[] {""} ;
			H003X7_n1315TLicPermSu = new bool[] {false} ;
			H003X7_A82FunAL = new short[1] ;
			H003X7_n82FunAL = new bool[] {false} ;
			H003X7_A81FunId = new int[1] ;
			H003X7_n81FunId = new bool[] {false} ;
			H003X7_A1310TLicTipo = new string[] {""} ;
			H003X7_n1310TLicTipo = new bool[] {false} ;
			H003X7_A1345PLiCantDia = new short[1] ;
			H003X7_n1345PLiCantDia = new bool[] {false} ;
			H003X7_A1312TLicCantMa = new short[1] ;
			H003X7_n1312TLicCantMa = new bool[] {false} ;
			H003X7_A1299PLiCorrel = new long[1] ;
			H003X7_A1309TLicDes = new string[] {""} ;
			H003X7_n1309TLicDes = new bool[] {false} ;
			H003X7_A1317TLicAbrevi = new string[] {""} ;
			H003X7_n1317TLicAbrevi = new bool[] {false} ;
			H003X7_A1301PLiDias = new int[1] ;
			H003X7_n1301PLiDias = new bool[] {false} ;
			H003X7_A1304PLiFecRein = new DateTime[] {DateTime.MinValue} ;
			H003X7_n1304PLiFecRein = new bool[] {false} ;
			H003X7_A1307PLiObsFun = new string[] {""} ;
			H003X7_n1307PLiObsFun = new bool[] {false} ;
			H003X7_A1308PLiObsSupe = new string[] {""} ;
			H003X7_n1308PLiObsSupe = new bool[] {false} ;
			H003X7_A1342PLiFecModi = new DateTime[] {DateTime.MinValue} ;
			H003X7_n1342PLiFecModi = new bool[] {false} ;
			H003X8_A1300TLicId = new string[] {""} ;
			H003X8_n1300TLicId = new bool[] {false} ;
			H003X8_A1309TLicDes = new string[] {""} ;
			H003X8_n1309TLicDes = new bool[] {false} ;
			H003X8_A1315TLicPermSu = new string[] {""} ;
			H003X8_n1315TLicPermSu = new bool[] {false} ;
			H003X9_A1310TLicTipo = new string[] {""} ;
			H003X9_n1310TLicTipo = new bool[] {false} ;
			H003X9_A1300TLicId = new string[] {""} ;
			H003X9_n1300TLicId = new bool[] {false} ;
			H003X9_A1309TLicDes = new string[] {""} ;
			H003X9_n1309TLicDes = new bool[] {false} ;
			H003X9_A1315TLicPermSu = new string[] {""} ;
			H003X9_n1315TLicPermSu = new bool[] {false} ;
			H003X10_A1300TLicId = new string[] {""} ;
			H003X10_n1300TLicId = new bool[] {false} ;
			H003X10_A1310TLicTipo = new string[] {""} ;
			H003X10_n1310TLicTipo = new bool[] {false} ;
			H003X10_A1312TLicCantMa = new short[1] ;
			H003X10_n1312TLicCantMa = new bool[] {false} ;
			H003X10_A1343TLicCantDi = new bool[] {false} ;
			H003X10_n1343TLicCantDi = new bool[] {false} ;
			AV64TLicTipoF = "";
			GXt_char4 = "";
			H003X11_A1215FunADescri = new string[] {""} ;
			H003X11_A1205FunAId = new short[1] ;
			A1215FunADescri = "";
			GXt_char5 = "";
			H003X12_A1300TLicId = new string[] {""} ;
			H003X12_n1300TLicId = new bool[] {false} ;
			H003X12_A1310TLicTipo = new string[] {""} ;
			H003X12_n1310TLicTipo = new bool[] {false} ;
			// A single row object and a single column object serve the grid. Code that renders the
			// grid is expected to reuse them while it adds rows.
			GridplanlicenciaRow = new GXWebRow();
			TempTags = "";
			lblTbgrupolicencia_Jsonclick = "";
			sImgUrl = "";
			imgImgbuscagrupo_Jsonclick = "";
			imgImage1_Jsonclick = "";
			lblTbcondiaspendientes_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			imgImgconfirmartodos_Jsonclick = "";
			imgImgimpresion_Jsonclick = "";
			imgImgexcel2_Jsonclick = "";
			subGridplanlicencia_Linesclass = "";
			// Like the row above, this column object is created once per initialize and reused.
			GridplanlicenciaColumn = new GXWebColumn();
			lblTbmasde400_Jsonclick = "";
			bttButton1_Jsonclick = "";
			// Two separate message lists are kept. One is used as a backup and one as a local
			// list, so messages can be kept aside while another list is in use.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			GXCCtl = "";
			// The data provider receives one Object array per statement, listed in order from
			// H003X2 to H003X12. Within each group the buffers follow the column order of that
			// statement. If a group is moved, or a buffer is added or removed, the values fetched
			// no longer land in the fields that read them.
			pr_default = new DataStoreProvider(context, new planlicenciasupervisor__default(),
				new Object[][] {
					new Object[] {
					H003X2_A1300TLicId, H003X2_A1309TLicDes, H003X2_n1309TLicDes, H003X2_A1315TLicPermSu, H003X2_n1315TLicPermSu
					}
					, new Object[] {
					H003X3_A347CfId, H003X3_A376CfFchCierr, H003X3_n376CfFchCierr
					}
					, new Object[] {
					H003X4_A1291SupFunAId, H003X4_A1290SupFunId, H003X4_A1292SupA
					}
					, new Object[] {
					H003X5_A100CalFerId, H003X5_n100CalFerId, H003X5_A151FunFecBaja, H003X5_n151FunFecBaja, H003X5_A145FunFecIngr, H003X5_n145FunFecIngr, H003X5_A118FunActEgr, H003X5_n118FunActEgr, H003X5_A81FunId, H003X5_A84FunApeNom,
					H003X5_A82FunAL, H003X5_A101CalFerDsc, H003X5_A149DiLId, H003X5_n149DiLId, H003X5_A147FunFecReco, H003X5_n147FunFecReco, H003X5_A155FunHrsDiar, H003X5_n155FunHrsDiar, H003X5_A122FunMenJor, H003X5_n122FunMenJor,
					H003X5_A148FunDiasTra, H003X5_n148FunDiasTra
					}
					, new Object[] {
					H003X6_A1299PLiCorrel, H003X6_A1305PLiEstado, H003X6_n1305PLiEstado, H003X6_A1300TLicId, H003X6_n1300TLicId, H003X6_A1302PLiFecInic, H003X6_n1302PLiFecInic, H003X6_A82FunAL, H003X6_n82FunAL, H003X6_A81FunId,
					H003X6_n81FunId, H003X6_A1301PLiDias, H003X6_n1301PLiDias
					}
					, new Object[] {
					H003X7_A1303PLiFecFin, H003X7_n1303PLiFecFin, H003X7_A1306PLiAceptad, H003X7_n1306PLiAceptad, H003X7_A1313TLicReqAce, H003X7_n1313TLicReqAce, H003X7_A1305PLiEstado, H003X7_n1305PLiEstado, H003X7_A1300TLicId, H003X7_n1300TLicId,
					H003X7_A1344PLiAnioGoz, H003X7_n1344PLiAnioGoz, H003X7_A1302PLiFecInic, H003X7_n1302PLiFecInic, H003X7_A1315TLicPermSu, H003X7_n1315TLicPermSu, H003X7_A82FunAL, H003X7_n82FunAL, H003X7_A81FunId, H003X7_n81FunId,
					H003X7_A1310TLicTipo, H003X7_n1310TLicTipo, H003X7_A1345PLiCantDia, H003X7_n1345PLiCantDia, H003X7_A1312TLicCantMa, H003X7_n1312TLicCantMa, H003X7_A1299PLiCorrel, H003X7_A1309TLicDes, H003X7_n1309TLicDes, H003X7_A1317TLicAbrevi,
					H003X7_n1317TLicAbrevi, H003X7_A1301PLiDias, H003X7_n1301PLiDias, H003X7_A1304PLiFecRein, H003X7_n1304PLiFecRein, H003X7_A1307PLiObsFun, H003X7_n1307PLiObsFun, H003X7_A1308PLiObsSupe, H003X7_n1308PLiObsSupe, H003X7_A1342PLiFecModi,
					H003X7_n1342PLiFecModi
					}
					, new Object[] {
					H003X8_A1300TLicId, H003X8_A1309TLicDes, H003X8_n1309TLicDes, H003X8_A1315TLicPermSu, H003X8_n1315TLicPermSu
					}
					, new Object[] {
					H003X9_A1310TLicTipo, H003X9_n1310TLicTipo, H003X9_A1300TLicId, H003X9_A1309TLicDes, H003X9_n1309TLicDes, H003X9_A1315TLicPermSu, H003X9_n1315TLicPermSu
					}
					, new Object[] {
					H003X10_A1300TLicId, H003X10_A1310TLicTipo, H003X10_n1310TLicTipo, H003X10_A1312TLicCantMa, H003X10_n1312TLicCantMa, H003X10_A1343TLicCantDi, H003X10_n1343TLicCantDi
					}
					, new Object[] {
					H003X11_A1215FunADescri, H003X11_A1205FunAId
					}
					, new Object[] {
					H003X12_A1300TLicId, H003X12_A1310TLicTipo, H003X12_n1310TLicTipo
					}
				}
			);
			// The context's error code is reset to 0 after the provider is built, so later checks
			// do not see a code left over from an earlier call.
			context.Gx_err = 0;
			// Setting Enabled to 0 makes these grid columns display-only. They show names,
			// calendar, licence type, day counts, dates, identifiers and the correlative number,
			// but the user cannot edit them.
			edtavCtlfunapenom_Enabled = 0;
			edtavCtlcalferdsc_Enabled = 0;
			edtavCtltlicdesgrid_Enabled = 0;
			edtavCtltotaldias_Enabled = 0;
			edtavCtlplidiase_Enabled = 0;
			edtavCtlplifecinicio_Enabled = 0;
			edtavCtlplifecfin_Enabled = 0;
			edtavCtlplifecreintegro_Enabled = 0;
			// The state combo box and the accepted check box are disabled through their Enabled
			// property. The text columns above use separate integer fields for the same purpose.
			cmbavCtlpliestado.Enabled = 0;
			chkavCtlpliaceptada.Enabled = 0;
			edtavCtlfunid_Enabled = 0;
			edtavCtlfunal_Enabled = 0;
			edtavCtlplicorrel_Enabled = 0;
		}
	}
}
