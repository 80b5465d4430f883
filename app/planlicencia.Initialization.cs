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
		/// <summary>
		/// Output is flushed first, then cursors are closed. The context's connections are closed
		/// only when IsMain is true; when IsMain is false they are left open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the listed fields to empty values, allocates the collections, web controls and
		/// one-element query buffers, and then builds pr_default from those buffers. The buffers
		/// must exist before the provider is built, because it receives the array objects
		/// themselves (arrays are reference types), not copies. Strings get "" instead of null, so
		/// string operations on them before any assignment do not throw.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV55TLicIdF = "";
			AV48PLiEstadoF = "";
			AV46PLiAceptadaF = "";
			// DateTime.MinValue serves as the empty date here. Because DateTime is a value type
			// and cannot be null, code that tests whether one of these dates is set must compare
			// against DateTime.MinValue.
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
			AV13SdtGlobal = new SdtsdtGlobal(context);
			A118FunActEgr = "";
			A145FunFecIngr = DateTime.MinValue;
			A151FunFecBaja = DateTime.MinValue;
			A84FunApeNom = "";
			A101CalFerDsc = "";
			A122FunMenJor = "";
			AV88FechaCierre = DateTime.MinValue;
			// Created empty rather than left null, so code that counts or iterates it before
			// anything is added sees zero items instead of a null reference.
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
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			scmdbuf = "";
			// Each H003Wn_ field is a one-element array, so it holds a single value at a time.
			// Most are paired with a bool array of the same name with n in place of A. String
			// buffers start as {""} and date buffers as {DateTime.MinValue}.
			H003W2_A1300TLicId = new String[] {""} ;
			H003W2_n1300TLicId = new bool[] {false} ;
			H003W2_A1309TLicDes = new String[] {""} ;
			H003W2_n1309TLicDes = new bool[] {false} ;
			H003W2_A1314TLicPermFu = new String[] {""} ;
			H003W2_n1314TLicPermFu = new bool[] {false} ;
			AV114Pgmname = "";
			// Taken once during initialization. The class implements IRequiresSessionState, which
			// makes ASP.NET load session state for the request, so a session is available to fetch
			// at this point.
			AV16WebSession = context.GetSession();
			// new short[1] starts with its element at 0, so numeric buffers need no explicit
			// initial value, unlike the string and date buffers.
			H003W3_A347CfId = new short[1] ;
			H003W3_A376CfFchCierr = new DateTime[] {DateTime.MinValue} ;
			H003W3_n376CfFchCierr = new bool[] {false} ;
			A376CfFchCierr = DateTime.MinValue;
			GXEncryptionTmp = "";
			AV66SdtTipLicencia = new GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem>( context, "SDTTipLicenciaItem", "FennoVangx17");
			GridRow = new GXWebRow();
			// long, int, short and decimal buffers in this group all start at zero for the same
			// reason. Only the strings and dates are given explicit empty values.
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
			// Here the A-prefixed buffer is itself bool, so both arrays of this pair hold bools
			// and start false. They still occupy two separate positions in the provider's list
			// below.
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
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			GXCCtl = "";
			sImgUrl = "";
			// The provider receives groups by position only: one inner array per buffer set,
			// H003W2 through H003W11 in order. Within each group, value and flag arrays mostly
			// alternate in a fixed order, and some values, such as H003W4_A84FunApeNom, have no
			// flag beside them. Inserting, removing or reordering an entry shifts every later
			// position in that group. Adding or removing a group shifts every later group.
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
			AV114Pgmname = "PlanLicencia";
			/* GeneXus formulas. */
			AV114Pgmname = "PlanLicencia";
			// Sets the shared context's error code to 0 at the end of initialization, so the value
			// seen by later code starts from zero.
			context.Gx_err = 0;
			// Setting Enabled to 0 disables these grid editors, the state combo and the check box.
			// The grid columns therefore start out read-only.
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

		protected int nRC_GXsfl_92 ;
		/// <summary>
		/// Only field in this list with an explicit initializer. It starts at 1, while the other
		/// int fields start at the default 0.
		/// </summary>
		protected int nGXsfl_92_idx=1 ;
		protected int mXX_GXgridnoaddrows2 ;
		protected int bttBtninsertrenovar_Visible ;
		/// <summary>
		/// Not assigned in initialize, so it stays null until other code sets it, unlike scmdbuf,
		/// which is reset to "".
		/// </summary>
		protected string cmdBuffer ;
		/// <summary>
		/// Not reset in initialize. Its default value is already DateTime.MinValue, the same value
		/// the F-suffixed date fields receive there.
		/// </summary>
		protected DateTime AV50PLiFecInicio ;
		protected DateTime AV49PLiFecFin ;
		/// <summary>
		/// These bool fields are not touched in initialize and hold false until other code assigns
		/// them.
		/// </summary>
		protected bool permissionPrefix ;
		protected bool GXt_boolean4 ;
		protected bool GXt_boolean7 ;
	}

}
