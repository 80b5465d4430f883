using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class planlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void cleanup( )
		{
			// The buffered output is flushed first, while the connection is still open. Cursors
			// are then closed, and connections last, so nothing is still reading when the
			// connections go.
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this page is the main program. When another program
			// calls it, the caller keeps the shared context and closes the connections itself.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		/// <summary>
		/// Called by cleanup before the connections close. The body is empty, so cleanup's only
		/// effects are the flush and, for the main program, the connection close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV55TLicIdF = "";
			AV48PLiEstadoF = "";
			AV46PLiAceptadaF = "";
			// DateTime.MinValue is the empty value for every date field in this class. These two
			// fields therefore start with no date set, not with a real lower bound.
			AV50PLiFecInicioF = DateTime.MinValue;
			AV49PLiFecFinF = DateTime.MinValue;
			AV97OcultaFechaReintegro = "";
			AV56TLicIdFAnt = "";
			A1300TLicId = "";
			A1310TLicTipo = "";
			A87FunApe1 = "";
			A88FunApe2 = "";
			A85FunNom1 = "";
			A86FunNom2 = "";
			A147FunFecReco = DateTime.MinValue;
			// Created with the page context, like the other objects here, so it shares that
			// context's connection and session.
			AV13SdtGlobal = new SdtsdtGlobal(context);
			A118FunActEgr = "";
			A145FunFecIngr = DateTime.MinValue;
			A151FunFecBaja = DateTime.MinValue;
			A84FunApeNom = "";
			A101CalFerDsc = "";
			A122FunMenJor = "";
			AV88FechaCierre = DateTime.MinValue;
			// The collection takes its item name and namespace as plain strings. Changing either
			// changes how the items are named by the collection, not which class they are.
			AV14SDTPlanLicenciaGrid = new GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem>( context, "SDTPlanLicenciaGridItem", "FennoVangx17");
			AV15TLicTipo = "";
			A1302PLiFecInic = DateTime.MinValue;
			A1305PLiEstado = "";
			A1314TLicPermFu = "";
			A1313TLicReqAce = "";
			A1306PLiAceptad = "";
			A1303PLiFecFin = DateTime.MinValue;
			AV57TLicTipoF = "";
			AV9FunApeNom = "";
			AV5CalFerDsc = "";
			A1309TLicDes = "";
			A1317TLicAbrevi = "";
			A1304PLiFecRein = DateTime.MinValue;
			A1307PLiObsFun = "";
			A1308PLiObsSupe = "";
			A1346PLiFecModi = DateTime.MinValue;
			AV68TLicIdLicAnual = "";
			AV63TLicId = "";
			AV62TLicDes = "";
			AV61TLicPermFunc = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTbmasde400_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton1_Jsonclick = "";
			// The grid container is tied to the same context as the page. Rows are created through
			// GridRow and columns through GridColumn, both allocated further down.
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV60ver = "";
			AV118Ver_GXI = "";
			AV44modificar = "";
			AV116Modificar_GXI = "";
			AV30eliminar = "";
			AV117Eliminar_GXI = "";
			// These two collections start empty on every initialize call. They are never carried
			// over from a previous request.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each fetch buffer is a one-element array, and the data store writes the current
			// row's value into element 0. Each buffer is paired with a bool array of the same
			// shape that flags whether that column came back null. So a null column and an empty
			// string or MinValue date are told apart only by the flag.
			H003W2_A1300TLicId = new String[] {""} ;
			H003W2_n1300TLicId = new bool[] {false} ;
			H003W2_A1309TLicDes = new String[] {""} ;
			H003W2_n1309TLicDes = new bool[] {false} ;
			H003W2_A1314TLicPermFu = new String[] {""} ;
			H003W2_n1314TLicPermFu = new bool[] {false} ;
			AV114Pgmname = "";
			// The page implements IRequiresSessionState, which ASP.NET needs before it gives the
			// request a writable session. Without that interface this call would have no session
			// state to return.
			AV16WebSession = context.GetSession();
			// Numeric buffers start as new short[1], long[1], int[1] or decimal[1], whose single
			// element is 0. Until a fetch fills them, reading one gives 0 rather than an error.
			H003W3_A347CfId = new short[1] ;
			H003W3_A376CfFchCierr = new DateTime[] {DateTime.MinValue} ;
			H003W3_n376CfFchCierr = new bool[] {false} ;
			A376CfFchCierr = DateTime.MinValue;
			GXEncryptionTmp = "";
			// Built the same way as AV14SDTPlanLicenciaGrid, with its own item name and the same
			// namespace string.
			AV66SdtTipLicencia = new GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem>( context, "SDTTipLicenciaItem", "FennoVangx17");
			GridRow = new GXWebRow();
			H003W4_A1299PLiCorrel = new long[1] ;
			H003W4_A100CalFerId = new String[] {""} ;
			H003W4_n100CalFerId = new bool[] {false} ;
			H003W4_A1300TLicId = new String[] {""} ;
			H003W4_n1300TLicId = new bool[] {false} ;
			H003W4_A81FunId = new int[1] ;
			H003W4_n81FunId = new bool[] {false} ;
			H003W4_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H003W4_n151FunFecBaja = new bool[] {false} ;
			H003W4_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
			H003W4_n145FunFecIngr = new bool[] {false} ;
			H003W4_A118FunActEgr = new String[] {""} ;
			H003W4_n118FunActEgr = new bool[] {false} ;
			H003W4_A84FunApeNom = new String[] {""} ;
			H003W4_A82FunAL = new short[1] ;
			H003W4_n82FunAL = new bool[] {false} ;
			H003W4_A101CalFerDsc = new String[] {""} ;
			H003W4_A149DiLId = new short[1] ;
			H003W4_n149DiLId = new bool[] {false} ;
			H003W4_A155FunHrsDiar = new decimal[1] ;
			H003W4_n155FunHrsDiar = new bool[] {false} ;
			H003W4_A122FunMenJor = new String[] {""} ;
			H003W4_n122FunMenJor = new bool[] {false} ;
			H003W4_A148FunDiasTra = new short[1] ;
			H003W4_n148FunDiasTra = new bool[] {false} ;
			H003W4_A1310TLicTipo = new String[] {""} ;
			H003W4_n1310TLicTipo = new bool[] {false} ;
			H003W4_A1349PLiCantDia = new short[1] ;
			H003W4_n1349PLiCantDia = new bool[] {false} ;
			H003W4_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
			H003W4_n147FunFecReco = new bool[] {false} ;
			H003W4_A86FunNom2 = new String[] {""} ;
			H003W4_n86FunNom2 = new bool[] {false} ;
			H003W4_A85FunNom1 = new String[] {""} ;
			H003W4_n85FunNom1 = new bool[] {false} ;
			H003W4_A88FunApe2 = new String[] {""} ;
			H003W4_n88FunApe2 = new bool[] {false} ;
			H003W4_A87FunApe1 = new String[] {""} ;
			H003W4_n87FunApe1 = new bool[] {false} ;
			A100CalFerId = "";
			AV11FunFecRecono = DateTime.MinValue;
			AV10FunFecBaja = DateTime.MinValue;
			AV93FunMenJor = "";
			AV32FecCalculo = DateTime.MinValue;
			AV54TLicDesAnt = "";
			// A single item object, allocated once here. It is reused for every use rather than
			// created anew.
			AV52SDTPlanLicenciaGridItem = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(context);
			H003W5_A1301PLiDias = new int[1] ;
			H003W5_n1301PLiDias = new bool[] {false} ;
			H003W6_A1303PLiFecFin = new DateTime[] {DateTime.MinValue} ;
			H003W6_n1303PLiFecFin = new bool[] {false} ;
			H003W6_A1306PLiAceptad = new String[] {""} ;
			H003W6_n1306PLiAceptad = new bool[] {false} ;
			H003W6_A1313TLicReqAce = new String[] {""} ;
			H003W6_n1313TLicReqAce = new bool[] {false} ;
			H003W6_A1305PLiEstado = new String[] {""} ;
			H003W6_n1305PLiEstado = new bool[] {false} ;
			H003W6_A1300TLicId = new String[] {""} ;
			H003W6_n1300TLicId = new bool[] {false} ;
			H003W6_A1348PLiAnioGoz = new short[1] ;
			H003W6_n1348PLiAnioGoz = new bool[] {false} ;
			H003W6_A1302PLiFecInic = new DateTime[] {DateTime.MinValue} ;
			H003W6_n1302PLiFecInic = new bool[] {false} ;
			H003W6_A1314TLicPermFu = new String[] {""} ;
			H003W6_n1314TLicPermFu = new bool[] {false} ;
			H003W6_A82FunAL = new short[1] ;
			H003W6_n82FunAL = new bool[] {false} ;
			H003W6_A81FunId = new int[1] ;
			H003W6_n81FunId = new bool[] {false} ;
			H003W6_A1310TLicTipo = new String[] {""} ;
			H003W6_n1310TLicTipo = new bool[] {false} ;
			H003W6_A1349PLiCantDia = new short[1] ;
			H003W6_n1349PLiCantDia = new bool[] {false} ;
			H003W6_A1312TLicCantMa = new short[1] ;
			H003W6_n1312TLicCantMa = new bool[] {false} ;
			H003W6_A1299PLiCorrel = new long[1] ;
			H003W6_A1309TLicDes = new String[] {""} ;
			H003W6_n1309TLicDes = new bool[] {false} ;
			H003W6_A1317TLicAbrevi = new String[] {""} ;
			H003W6_n1317TLicAbrevi = new bool[] {false} ;
			H003W6_A1301PLiDias = new int[1] ;
			H003W6_n1301PLiDias = new bool[] {false} ;
			H003W6_A1304PLiFecRein = new DateTime[] {DateTime.MinValue} ;
			H003W6_n1304PLiFecRein = new bool[] {false} ;
			H003W6_A1307PLiObsFun = new String[] {""} ;
			H003W6_n1307PLiObsFun = new bool[] {false} ;
			H003W6_A1308PLiObsSupe = new String[] {""} ;
			H003W6_n1308PLiObsSupe = new bool[] {false} ;
			H003W6_A1346PLiFecModi = new DateTime[] {DateTime.MinValue} ;
			H003W6_n1346PLiFecModi = new bool[] {false} ;
			H003W7_A1300TLicId = new String[] {""} ;
			H003W7_n1300TLicId = new bool[] {false} ;
			H003W7_A1309TLicDes = new String[] {""} ;
			H003W7_n1309TLicDes = new bool[] {false} ;
			H003W7_A1314TLicPermFu = new String[] {""} ;
			H003W7_n1314TLicPermFu = new bool[] {false} ;
			H003W8_A1310TLicTipo = new String[] {""} ;
			H003W8_n1310TLicTipo = new bool[] {false} ;
			H003W8_A1300TLicId = new String[] {""} ;
			H003W8_n1300TLicId = new bool[] {false} ;
			H003W8_A1309TLicDes = new String[] {""} ;
			H003W8_n1309TLicDes = new bool[] {false} ;
			H003W8_A1314TLicPermFu = new String[] {""} ;
			H003W8_n1314TLicPermFu = new bool[] {false} ;
			H003W9_A1300TLicId = new String[] {""} ;
			H003W9_n1300TLicId = new bool[] {false} ;
			H003W9_A1310TLicTipo = new String[] {""} ;
			H003W9_n1310TLicTipo = new bool[] {false} ;
			H003W9_A1312TLicCantMa = new short[1] ;
			H003W9_n1312TLicCantMa = new bool[] {false} ;
			H003W9_A1347TLicCantDi = new bool[] {false} ;
			H003W9_n1347TLicCantDi = new bool[] {false} ;
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			H003W10_A1300TLicId = new String[] {""} ;
			H003W10_n1300TLicId = new bool[] {false} ;
			H003W10_A1310TLicTipo = new String[] {""} ;
			H003W10_n1310TLicTipo = new bool[] {false} ;
			H003W11_A81FunId = new int[1] ;
			H003W11_n81FunId = new bool[] {false} ;
			H003W11_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H003W11_n151FunFecBaja = new bool[] {false} ;
			H003W11_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
			H003W11_n145FunFecIngr = new bool[] {false} ;
			H003W11_A118FunActEgr = new String[] {""} ;
			H003W11_n118FunActEgr = new bool[] {false} ;
			H003W11_A82FunAL = new short[1] ;
			H003W11_n82FunAL = new bool[] {false} ;
			H003W11_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
			H003W11_n147FunFecReco = new bool[] {false} ;
			lblTbperiodo_Jsonclick = "";
			lblTbperiodohasta_Jsonclick = "";
			bttRenovar_Jsonclick = "";
			lblTb_agrsvg_Jsonclick = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			// Two separate message lists are created, kept apart so that one can be set aside
			// while the other is in use.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			GXCCtl = "";
			sImgUrl = "";
			// The data store receives the buffer arrays allocated above, so every buffer must be
			// created before this call. Moving an allocation below it would pass null in that
			// buffer's place. Each inner array serves one cursor, and its position is the cursor's
			// index: the first holds the H003W2 buffers and the tenth holds the H003W11 buffers.
			// Entries within an inner array are matched by position, so reordering them assigns
			// fetched values to the wrong fields. Columns listed without a partner n-array, such
			// as H003W4_A84FunApeNom and H003W6_A1299PLiCorrel, get no null flag.
			pr_default = new DataStoreProvider(context, new planlicencia__default(),
				new Object[][] {
					new Object[] {
					H003W2_A1300TLicId, H003W2_A1309TLicDes, H003W2_n1309TLicDes, H003W2_A1314TLicPermFu, H003W2_n1314TLicPermFu
					}
					,
					new Object[] {
					H003W3_A347CfId, H003W3_A376CfFchCierr, H003W3_n376CfFchCierr
					}
					,
					new Object[] {
					H003W4_A1299PLiCorrel, H003W4_A100CalFerId, H003W4_n100CalFerId, H003W4_A1300TLicId, H003W4_n1300TLicId, H003W4_A81FunId, H003W4_n81FunId, H003W4_A151FunFecBaja, H003W4_n151FunFecBaja, H003W4_A145FunFecIngr,
					H003W4_n145FunFecIngr, H003W4_A118FunActEgr, H003W4_n118FunActEgr, H003W4_A84FunApeNom, H003W4_A82FunAL, H003W4_n82FunAL, H003W4_A101CalFerDsc, H003W4_A149DiLId, H003W4_n149DiLId, H003W4_A155FunHrsDiar,
					H003W4_n155FunHrsDiar, H003W4_A122FunMenJor, H003W4_n122FunMenJor, H003W4_A148FunDiasTra, H003W4_n148FunDiasTra, H003W4_A1310TLicTipo, H003W4_n1310TLicTipo, H003W4_A1349PLiCantDia, H003W4_n1349PLiCantDia, H003W4_A147FunFecReco,
					H003W4_n147FunFecReco, H003W4_A86FunNom2, H003W4_n86FunNom2, H003W4_A85FunNom1, H003W4_n85FunNom1, H003W4_A88FunApe2, H003W4_n88FunApe2, H003W4_A87FunApe1, H003W4_n87FunApe1
					}
					,
					new Object[] {
					H003W5_A1301PLiDias, H003W5_n1301PLiDias
					}
					,
					new Object[] {
					H003W6_A1303PLiFecFin, H003W6_n1303PLiFecFin, H003W6_A1306PLiAceptad, H003W6_n1306PLiAceptad, H003W6_A1313TLicReqAce, H003W6_n1313TLicReqAce, H003W6_A1305PLiEstado, H003W6_n1305PLiEstado, H003W6_A1300TLicId, H003W6_n1300TLicId,
					H003W6_A1348PLiAnioGoz, H003W6_n1348PLiAnioGoz, H003W6_A1302PLiFecInic, H003W6_n1302PLiFecInic, H003W6_A1314TLicPermFu, H003W6_n1314TLicPermFu, H003W6_A82FunAL, H003W6_n82FunAL, H003W6_A81FunId, H003W6_n81FunId,
					H003W6_A1310TLicTipo, H003W6_n1310TLicTipo, H003W6_A1349PLiCantDia, H003W6_n1349PLiCantDia, H003W6_A1312TLicCantMa, H003W6_n1312TLicCantMa, H003W6_A1299PLiCorrel, H003W6_A1309TLicDes, H003W6_n1309TLicDes, H003W6_A1317TLicAbrevi,
					H003W6_n1317TLicAbrevi, H003W6_A1301PLiDias, H003W6_n1301PLiDias, H003W6_A1304PLiFecRein, H003W6_n1304PLiFecRein, H003W6_A1307PLiObsFun, H003W6_n1307PLiObsFun, H003W6_A1308PLiObsSupe, H003W6_n1308PLiObsSupe, H003W6_A1346PLiFecModi,
					H003W6_n1346PLiFecModi
					}
					,
					new Object[] {
					H003W7_A1300TLicId, H003W7_A1309TLicDes, H003W7_n1309TLicDes, H003W7_A1314TLicPermFu, H003W7_n1314TLicPermFu
					}
					,
					new Object[] {
					H003W8_A1310TLicTipo, H003W8_n1310TLicTipo, H003W8_A1300TLicId, H003W8_A1309TLicDes, H003W8_n1309TLicDes, H003W8_A1314TLicPermFu, H003W8_n1314TLicPermFu
					}
					,
					new Object[] {
					H003W9_A1300TLicId, H003W9_A1310TLicTipo, H003W9_n1310TLicTipo, H003W9_A1312TLicCantMa, H003W9_n1312TLicCantMa, H003W9_A1347TLicCantDi, H003W9_n1347TLicCantDi
					}
					,
					new Object[] {
					H003W10_A1300TLicId, H003W10_A1310TLicTipo, H003W10_n1310TLicTipo
					}
					,
					new Object[] {
					H003W11_A81FunId, H003W11_A151FunFecBaja, H003W11_n151FunFecBaja, H003W11_A145FunFecIngr, H003W11_n145FunFecIngr, H003W11_A118FunActEgr, H003W11_n118FunActEgr, H003W11_A82FunAL, H003W11_A147FunFecReco, H003W11_n147FunFecReco
					}
				}
			);
			// The program name is assigned after the data store is built. Code that reads
			// AV114Pgmname sees "PlanLicencia" from this point on.
			AV114Pgmname = "PlanLicencia";
			/* GeneXus formulas. */
			AV114Pgmname = "PlanLicencia";
			// The error code on the shared context is reset before the page does any work. Without
			// this, a failure left by an earlier program in the same context would show up here.
			context.Gx_err = 0;
			// Every grid cell is set read-only, including the combo and checkbox columns. Each row
			// therefore shows its values for display only, and setting one of these to 1 makes
			// that column editable in every row.
			edtavCtlcalferdsc_Enabled = 0;
			edtavCtltlicdesgrid_Enabled = 0;
			edtavCtltotaldias_Enabled = 0;
			edtavCtlplidiase_Enabled = 0;
			edtavCtlplifecinicio_Enabled = 0;
			edtavCtlplifecfin_Enabled = 0;
			edtavCtlplifecreintegro_Enabled = 0;
			cmbavCtlpliestado.Enabled = 0;
			chkavCtlpliaceptada.Enabled = 0;
			edtavCtlfunid_Enabled = 0;
			edtavCtlfunal_Enabled = 0;
			edtavCtlplicorrel_Enabled = 0;
		}

		/// <summary>
		/// The first request parameter and its backup both start empty. Code comparing them must
		/// treat an empty string as no parameter.
		/// </summary>
		protected String gxfirstwebparm ;
		protected String gxfirstwebparm_bkp ;
		protected String AV55TLicIdF ;
		protected String AV48PLiEstadoF ;
		protected String AV46PLiAceptadaF ;
		protected DateTime AV50PLiFecInicioF ;
		protected DateTime AV49PLiFecFinF ;
		protected String AV97OcultaFechaReintegro ;
		protected String AV56TLicIdFAnt ;
		protected String A1300TLicId ;
		protected String A1310TLicTipo ;
		protected String A87FunApe1 ;
		protected String A88FunApe2 ;
		protected String A85FunNom1 ;
		protected String A86FunNom2 ;
		protected DateTime A147FunFecReco ;
		protected String A118FunActEgr ;
		protected DateTime A145FunFecIngr ;
		protected DateTime A151FunFecBaja ;
		protected String A84FunApeNom ;
		protected String A101CalFerDsc ;
		protected String A122FunMenJor ;
		protected DateTime AV88FechaCierre ;
		protected String AV15TLicTipo ;
		protected DateTime A1302PLiFecInic ;
		protected String A1305PLiEstado ;
		protected String A1314TLicPermFu ;
		protected String A1313TLicReqAce ;
		protected String A1306PLiAceptad ;
		protected DateTime A1303PLiFecFin ;
		protected String AV57TLicTipoF ;
		protected String AV9FunApeNom ;
		protected String AV5CalFerDsc ;
		protected String A1309TLicDes ;
		protected String A1317TLicAbrevi ;
		protected DateTime A1304PLiFecRein ;
		protected String A1307PLiObsFun ;
		protected String A1308PLiObsSupe ;
		protected DateTime A1346PLiFecModi ;
		protected String AV68TLicIdLicAnual ;
		protected String AV63TLicId ;
		protected String AV62TLicDes ;
		protected String AV61TLicPermFunc ;
		protected String A100CalFerId ;
		protected String AV93FunMenJor ;
		protected String AV54TLicDesAnt ;
		protected String AV60ver ;
		protected String AV118Ver_GXI ;
		protected String AV44modificar ;
		protected String AV116Modificar_GXI ;
		protected String AV30eliminar ;
		protected String AV117Eliminar_GXI ;
		protected short nGotPars ;
		protected short nGXWrapped ;
		protected int subGrid_Rows ;
		protected int nRC_GXsfl_92 ;
		/// <summary>
		/// The grid row index is 1-based, so the first row is 1, not 0.
		/// </summary>
		protected int nGXsfl_92_idx=1 ;
		protected int mXX_GXgridnoaddrows2 ;
		protected int bttBtninsertrenovar_Visible ;
		protected int edtavCtlcalferdsc_Enabled ;
		protected int edtavCtltlicdesgrid_Enabled ;
		protected int edtavCtltotaldias_Enabled ;
		protected int edtavCtlplidiase_Enabled ;
		protected int edtavCtlplifecinicio_Enabled ;
		protected int edtavCtlplifecfin_Enabled ;
		protected int edtavCtlplifecreintegro_Enabled ;
		protected int edtavCtlfunid_Enabled ;
		protected int edtavCtlfunal_Enabled ;
		protected int edtavCtlplicorrel_Enabled ;
		protected string sDynURL ;
		protected string FormProcess ;
		protected string bodyStyle ;
		protected bool returnInSub ;
		protected string GXKey ;
		protected string GX_FocusControl ;
		protected string sPrefix ;
		protected string lblTbmasde400_Jsonclick ;
		protected string TempTags ;
		protected string ClassString ;
		protected string StyleString ;
		protected string bttButton1_Jsonclick ;
		protected string cmdBuffer ;
		protected string sStyleString ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		protected string AV114Pgmname ;
		protected string GXEncryptionTmp ;
		protected string GXt_char6 ;
		protected string GXt_char5 ;
		protected string GXt_char3 ;
		protected string GXt_char2 ;
		protected string edtavCtlcalferdsc_Internalname ;
		protected string edtavCtltlicdesgrid_Internalname ;
		protected string edtavCtltotaldias_Internalname ;
		protected string edtavCtlplidiase_Internalname ;
		protected string edtavCtlplifecinicio_Internalname ;
		protected string edtavCtlplifecfin_Internalname ;
		protected string edtavCtlplifecreintegro_Internalname ;
		protected string cmbavCtlpliestado_Internalname ;
		protected string chkavCtlpliaceptada_Internalname ;
		protected string edtavCtlfunid_Internalname ;
		protected string edtavCtlfunal_Internalname ;
		protected string edtavCtlplicorrel_Internalname ;
		protected string lblTbperiodo_Jsonclick ;
		protected string lblTbperiodohasta_Jsonclick ;
		protected string bttRenovar_Jsonclick ;
		protected string lblTb_agrsvg_Jsonclick ;
		protected string subGrid_Linesclass ;
		protected string ROClassString ;
		protected string GXCCtl ;
		protected string sImgUrl ;
		protected DateTime AV50PLiFecInicio ;
		protected DateTime AV49PLiFecFin ;
		protected DateTime AV11FunFecRecono ;
		protected DateTime AV10FunFecBaja ;
		protected DateTime AV32FecCalculo ;
		protected DateTime A376CfFchCierr ;
		protected bool entryPointCalled ;
		protected bool n1300TLicId ;
		protected bool n1309TLicDes ;
		protected bool n1314TLicPermFu ;
		protected bool permissionPrefix ;
		protected bool n376CfFchCierr ;
		protected bool gx_refresh_fired ;
		protected bool gxdyncontrolsrefreshing ;
		protected bool n100CalFerId ;
		protected bool n81FunId ;
		protected bool n151FunFecBaja ;
		protected bool n145FunFecIngr ;
		protected bool n118FunActEgr ;
		protected bool n82FunAL ;
		protected bool n149DiLId ;
		protected bool n155FunHrsDiar ;
		protected bool n122FunMenJor ;
		protected bool n148FunDiasTra ;
		protected bool n1310TLicTipo ;
		protected bool n1349PLiCantDia ;
		protected bool n147FunFecReco ;
		protected bool n86FunNom2 ;
		protected bool n85FunNom1 ;
		protected bool n88FunApe2 ;
		protected bool n87FunApe1 ;
		protected bool n1301PLiDias ;
		protected bool n1303PLiFecFin ;
		protected bool n1306PLiAceptad ;
		protected bool n1313TLicReqAce ;
		protected bool n1305PLiEstado ;
		protected bool n1348PLiAnioGoz ;
		protected bool n1302PLiFecInic ;
		protected bool n1312TLicCantMa ;
		protected bool n1317TLicAbrevi ;
		protected bool n1304PLiFecRein ;
		protected bool n1307PLiObsFun ;
		protected bool n1308PLiObsSupe ;
		protected bool n1346PLiFecModi ;
		protected bool n1347TLicCantDi ;
		protected bool GXt_boolean1 ;
		protected bool GXt_boolean4 ;
		protected bool GXt_boolean7 ;
		/// <summary>
		/// The session is obtained once in initialize and held for the page's lifetime. It is
		/// private, unlike the other fields.
		/// </summary>
		private IGxSession AV16WebSession ;
		protected GXWebGrid GridContainer ;
		protected GXWebRow GridRow ;
		protected GXWebColumn GridColumn ;
		protected GXCombobox cmbavCtlpliestado ;
		protected GXCheckbox chkavCtlpliaceptada ;
		protected msglist BackMsgLst ;
		protected msglist LclMsgLst ;
		protected GXWebForm Form ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers for cursor H003W2 and onward, one pair per fetched column: a value array
		/// and a null-flag array. They are filled only through pr_default, never assigned directly.
		/// </summary>
		protected String[] H003W2_A1300TLicId ;
		protected bool[] H003W2_n1300TLicId ;
		protected String[] H003W2_A1309TLicDes ;
		protected bool[] H003W2_n1309TLicDes ;
		protected String[] H003W2_A1314TLicPermFu ;
		protected bool[] H003W2_n1314TLicPermFu ;
		protected short[] H003W3_A347CfId ;
		protected DateTime[] H003W3_A376CfFchCierr ;
		protected bool[] H003W3_n376CfFchCierr ;
		protected long[] H003W4_A1299PLiCorrel ;
		protected String[] H003W4_A100CalFerId ;
		protected bool[] H003W4_n100CalFerId ;
		protected String[] H003W4_A1300TLicId ;
		protected bool[] H003W4_n1300TLicId ;
		protected int[] H003W4_A81FunId ;
		protected bool[] H003W4_n81FunId ;
		protected DateTime[] H003W4_A151FunFecBaja ;
		protected bool[] H003W4_n151FunFecBaja ;
		protected DateTime[] H003W4_A145FunFecIngr ;
		protected bool[] H003W4_n145FunFecIngr ;
		protected String[] H003W4_A118FunActEgr ;
		protected bool[] H003W4_n118FunActEgr ;
		protected String[] H003W4_A84FunApeNom ;
		protected short[] H003W4_A82FunAL ;
		protected bool[] H003W4_n82FunAL ;
		protected String[] H003W4_A101CalFerDsc ;
		protected short[] H003W4_A149DiLId ;
		protected bool[] H003W4_n149DiLId ;
		protected decimal[] H003W4_A155FunHrsDiar ;
		protected bool[] H003W4_n155FunHrsDiar ;
		protected String[] H003W4_A122FunMenJor ;
		protected bool[] H003W4_n122FunMenJor ;
		protected short[] H003W4_A148FunDiasTra ;
		protected bool[] H003W4_n148FunDiasTra ;
		protected String[] H003W4_A1310TLicTipo ;
		protected bool[] H003W4_n1310TLicTipo ;
		protected short[] H003W4_A1349PLiCantDia ;
		protected bool[] H003W4_n1349PLiCantDia ;
		protected DateTime[] H003W4_A147FunFecReco ;
		protected bool[] H003W4_n147FunFecReco ;
		protected String[] H003W4_A86FunNom2 ;
		protected bool[] H003W4_n86FunNom2 ;
		protected String[] H003W4_A85FunNom1 ;
		protected bool[] H003W4_n85FunNom1 ;
		protected String[] H003W4_A88FunApe2 ;
		protected bool[] H003W4_n88FunApe2 ;
		protected String[] H003W4_A87FunApe1 ;
		protected bool[] H003W4_n87FunApe1 ;
		protected int[] H003W5_A1301PLiDias ;
		protected bool[] H003W5_n1301PLiDias ;
		protected DateTime[] H003W6_A1303PLiFecFin ;
		protected bool[] H003W6_n1303PLiFecFin ;
		protected String[] H003W6_A1306PLiAceptad ;
		protected bool[] H003W6_n1306PLiAceptad ;
		protected String[] H003W6_A1313TLicReqAce ;
		protected bool[] H003W6_n1313TLicReqAce ;
		protected String[] H003W6_A1305PLiEstado ;
		protected bool[] H003W6_n1305PLiEstado ;
		protected String[] H003W6_A1300TLicId ;
		protected bool[] H003W6_n1300TLicId ;
		protected short[] H003W6_A1348PLiAnioGoz ;
		protected bool[] H003W6_n1348PLiAnioGoz ;
		protected DateTime[] H003W6_A1302PLiFecInic ;
		protected bool[] H003W6_n1302PLiFecInic ;
		protected String[] H003W6_A1314TLicPermFu ;
		protected bool[] H003W6_n1314TLicPermFu ;
		protected short[] H003W6_A82FunAL ;
		protected bool[] H003W6_n82FunAL ;
		protected int[] H003W6_A81FunId ;
		protected bool[] H003W6_n81FunId ;
		protected String[] H003W6_A1310TLicTipo ;
		protected bool[] H003W6_n1310TLicTipo ;
		protected short[] H003W6_A1349PLiCantDia ;
		protected bool[] H003W6_n1349PLiCantDia ;
		protected short[] H003W6_A1312TLicCantMa ;
		protected bool[] H003W6_n1312TLicCantMa ;
		protected long[] H003W6_A1299PLiCorrel ;
		protected String[] H003W6_A1309TLicDes ;
		protected bool[] H003W6_n1309TLicDes ;
		protected String[] H003W6_A1317TLicAbrevi ;
		protected bool[] H003W6_n1317TLicAbrevi ;
		protected int[] H003W6_A1301PLiDias ;
		protected bool[] H003W6_n1301PLiDias ;
		protected DateTime[] H003W6_A1304PLiFecRein ;
		protected bool[] H003W6_n1304PLiFecRein ;
		protected String[] H003W6_A1307PLiObsFun ;
		protected bool[] H003W6_n1307PLiObsFun ;
		protected String[] H003W6_A1308PLiObsSupe ;
		protected bool[] H003W6_n1308PLiObsSupe ;
		protected DateTime[] H003W6_A1346PLiFecModi ;
		protected bool[] H003W6_n1346PLiFecModi ;
		protected String[] H003W7_A1300TLicId ;
		protected bool[] H003W7_n1300TLicId ;
		protected String[] H003W7_A1309TLicDes ;
		protected bool[] H003W7_n1309TLicDes ;
		protected String[] H003W7_A1314TLicPermFu ;
		protected bool[] H003W7_n1314TLicPermFu ;
		protected String[] H003W8_A1310TLicTipo ;
		protected bool[] H003W8_n1310TLicTipo ;
		protected String[] H003W8_A1300TLicId ;
		protected bool[] H003W8_n1300TLicId ;
		protected String[] H003W8_A1309TLicDes ;
		protected bool[] H003W8_n1309TLicDes ;
		protected String[] H003W8_A1314TLicPermFu ;
		protected bool[] H003W8_n1314TLicPermFu ;
		protected String[] H003W9_A1300TLicId ;
		protected bool[] H003W9_n1300TLicId ;
		protected String[] H003W9_A1310TLicTipo ;
		protected bool[] H003W9_n1310TLicTipo ;
		protected short[] H003W9_A1312TLicCantMa ;
		protected bool[] H003W9_n1312TLicCantMa ;
		protected bool[] H003W9_A1347TLicCantDi ;
		protected bool[] H003W9_n1347TLicCantDi ;
		protected String[] H003W10_A1300TLicId ;
		protected bool[] H003W10_n1300TLicId ;
		protected String[] H003W10_A1310TLicTipo ;
		protected bool[] H003W10_n1310TLicTipo ;
		protected int[] H003W11_A81FunId ;
		protected bool[] H003W11_n81FunId ;
		protected DateTime[] H003W11_A151FunFecBaja ;
		protected bool[] H003W11_n151FunFecBaja ;
		protected DateTime[] H003W11_A145FunFecIngr ;
		protected bool[] H003W11_n145FunFecIngr ;
		protected String[] H003W11_A118FunActEgr ;
		protected bool[] H003W11_n118FunActEgr ;
		protected short[] H003W11_A82FunAL ;
		protected bool[] H003W11_n82FunAL ;
		protected DateTime[] H003W11_A147FunFecReco ;
		protected bool[] H003W11_n147FunFecReco ;
		/// <summary>
		/// Collections and structured values used by the page. All are created in initialize, so
		/// none is null once initialize has run.
		/// </summary>
		protected GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem> AV14SDTPlanLicenciaGrid ;
		protected GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem> AV66SdtTipLicencia ;
		protected SdtsdtGlobal AV13SdtGlobal ;
		protected SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem AV52SDTPlanLicenciaGridItem ;
		protected GxStringCollection gxdynajaxctrlcodr ;
		protected GxStringCollection gxdynajaxctrldescr ;
		protected String gxwrpcisep ;
		protected IGxDataStore dsDefault ;
		private string scmdbuf ;
	}

}
