/*
 * Prepares a web component's state before a request: initialize() resets every field to an empty
 * value and allocates the result buffers that database cursors fill. It then builds three
 * DataStoreProvider objects, each pairing the component's context with a data store helper. Only
 * pr_default gets buffers; the two helpers in this file define no cursors and only report a store
 * name. The buffer arrays must exist before pr_default is built, because the provider is handed
 * references to those same arrays, and reads later see the values written into them.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Random;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Strings become "", dates become DateTime.MinValue and flags become false, so no field is
		/// null when rendering or validation first reads it. The order inside the method matters
		/// only at the end, where the provider setup uses arrays created above it.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			Z1149EvNom = "";
			Z1152EvDesc = "";
			// DateTime.MinValue is the empty date throughout this method, for the Z, A and AV date
			// fields alike, so a date check against MinValue treats these fields as unset.
			Z1150EvFecIni = DateTime.MinValue;
			Z1151EvFecFin = DateTime.MinValue;
			Z1153EvIngIni = DateTime.MinValue;
			Z1154EvIngFin = DateTime.MinValue;
			Z1400EvFecIngDO = DateTime.MinValue;
			Z1401EvFecIngHO = DateTime.MinValue;
			Z1403EvAutEDFec = DateTime.MinValue;
			Z1404EvAutEHFec = DateTime.MinValue;
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			GXDecQS = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A fresh GXWebForm is created on each initialize, so form content from an earlier
			// call does not carry over.
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			A1149EvNom = "";
			TempTags = "";
			A1152EvDesc = "";
			ClassString = "";
			StyleString = "";
			lblTextblockevfecini_Jsonclick = "";
			lblTextblockevfecfin4_Jsonclick = "";
			A1150EvFecIni = DateTime.MinValue;
			lblTextblockevfecfin5_Jsonclick = "";
			A1151EvFecFin = DateTime.MinValue;
			lblTextblockevingini_Jsonclick = "";
			lblTextblockevfecfin6_Jsonclick = "";
			A1153EvIngIni = DateTime.MinValue;
			lblTextblockevingfin2_Jsonclick = "";
			A1154EvIngFin = DateTime.MinValue;
			lblTextblockevingini2_Jsonclick = "";
			lblTextblockevfecfin8_Jsonclick = "";
			A1403EvAutEDFec = DateTime.MinValue;
			lblTextblockevingfin4_Jsonclick = "";
			A1404EvAutEHFec = DateTime.MinValue;
			lblTextblockincluir_Jsonclick = "";
			sStyleString = "";
			lblTextblockevobsevaluado_Jsonclick = "";
			lblTextblockevfecingdobsev_Jsonclick = "";
			A1400EvFecIngDO = DateTime.MinValue;
			lblTextblockevfecinghobsev_Jsonclick = "";
			A1401EvFecIngHO = DateTime.MinValue;
			lblTextblockcantmaxpost_Jsonclick = "";
			lblTextblockcantmaxpost2_Jsonclick = "";
			bttBtnayuda_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			// forbiddenHiddens starts as an empty property set, and hsh starts as an empty string.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sMode101 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			AV10EvNom = "";
			AV11EvDesc = "";
			AV12EvFecIni = DateTime.MinValue;
			AV13EvFecFin = DateTime.MinValue;
			AV14EvIngIni = DateTime.MinValue;
			AV15EvIngFin = DateTime.MinValue;
			AV22EvFecIngDObsEv = DateTime.MinValue;
			AV23EvFecIngHObsEv = DateTime.MinValue;
			AV25EvAutEDFecIng = DateTime.MinValue;
			AV24EvAutEHFecIng = DateTime.MinValue;
			// Each buffer is a one-element array, so it holds a single fetched value at a time. A
			// later fetch into the same array replaces the earlier value.
			T002V5_A1148EvId = new int[1] ;
			T002V5_A1149EvNom = new string[] {""} ;
			T002V5_A1152EvDesc = new string[] {""} ;
			T002V5_A1150EvFecIni = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1151EvFecFin = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1153EvIngIni = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1154EvIngFin = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1155EvMetodo = new short[1] ;
			T002V5_A1195EvPublicar = new bool[] {false} ;
			T002V5_A1220EvIncObser = new short[1] ;
			T002V5_A1221EvIncPunto = new short[1] ;
			T002V5_A1222EvIncRecom = new short[1] ;
			T002V5_A1398EvCantMaxP = new short[1] ;
			T002V5_A1399EvObsEvalu = new short[1] ;
			T002V5_A1400EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1401EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1403EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1404EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
			T002V5_A1378EEGId = new short[1] ;
			// The bool arrays with the n prefix always sit directly after the EEGId short array of
			// the same group and travel with it into the provider.
			T002V5_n1378EEGId = new bool[] {false} ;
			T002V4_A1378EEGId = new short[1] ;
			T002V4_n1378EEGId = new bool[] {false} ;
			T002V6_A1378EEGId = new short[1] ;
			T002V6_n1378EEGId = new bool[] {false} ;
			T002V7_A1148EvId = new int[1] ;
			T002V3_A1148EvId = new int[1] ;
			T002V3_A1149EvNom = new string[] {""} ;
			T002V3_A1152EvDesc = new string[] {""} ;
			T002V3_A1150EvFecIni = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1151EvFecFin = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1153EvIngIni = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1154EvIngFin = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1155EvMetodo = new short[1] ;
			T002V3_A1195EvPublicar = new bool[] {false} ;
			T002V3_A1220EvIncObser = new short[1] ;
			T002V3_A1221EvIncPunto = new short[1] ;
			T002V3_A1222EvIncRecom = new short[1] ;
			T002V3_A1398EvCantMaxP = new short[1] ;
			T002V3_A1399EvObsEvalu = new short[1] ;
			T002V3_A1400EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1401EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1403EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1404EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
			T002V3_A1378EEGId = new short[1] ;
			T002V3_n1378EEGId = new bool[] {false} ;
			T002V8_A1148EvId = new int[1] ;
			T002V9_A1148EvId = new int[1] ;
			// The T002V2, T002V3 and T002V5 groups carry the same twenty buffers in the same
			// order: EvId through EvAutEHFec, then EEGId and its n flag. Those three groups are
			// passed to the provider below in that same layout.
			T002V2_A1148EvId = new int[1] ;
			T002V2_A1149EvNom = new string[] {""} ;
			T002V2_A1152EvDesc = new string[] {""} ;
			T002V2_A1150EvFecIni = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1151EvFecFin = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1153EvIngIni = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1154EvIngFin = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1155EvMetodo = new short[1] ;
			T002V2_A1195EvPublicar = new bool[] {false} ;
			T002V2_A1220EvIncObser = new short[1] ;
			T002V2_A1221EvIncPunto = new short[1] ;
			T002V2_A1222EvIncRecom = new short[1] ;
			T002V2_A1398EvCantMaxP = new short[1] ;
			T002V2_A1399EvObsEvalu = new short[1] ;
			T002V2_A1400EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1401EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1403EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1404EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
			T002V2_A1378EEGId = new short[1] ;
			T002V2_n1378EEGId = new bool[] {false} ;
			T002V10_A1148EvId = new int[1] ;
			// T002V13 has four buffers: EvId plus three further id columns, EvOFunId as int,
			// EvOCarId as short and EvRFunId as int. These types must match the values the cursor
			// reads, or the copy into them fails.
			T002V13_A1148EvId = new int[1] ;
			T002V13_A1156EvOFunId = new int[1] ;
			T002V13_A1160EvOCarId = new short[1] ;
			T002V13_A1157EvRFunId = new int[1] ;
			T002V14_A1148EvId = new int[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			sCtrlGx_mode = "";
			sCtrlAV7EvId = "";
			// BackMsgLst and LclMsgLst start as empty msglist objects.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			T002V15_A1378EEGId = new short[1] ;
			T002V15_n1378EEGId = new bool[] {false} ;
			T002V15_A1393EEGNom = new string[] {""} ;
			T002V16_A1378EEGId = new short[1] ;
			T002V16_n1378EEGId = new bool[] {false} ;
			// EvPublicar is the only bool field whose Z, A and i copies are reset here, and all
			// three are set to false together so that comparisons between them start out equal.
			Z1195EvPublicar = false;
			A1195EvPublicar = false;
			i1195EvPublicar = false;
			// Both providers get an empty buffer list, which matches helpers whose getCursors
			// returns no cursors.
			pr_tellavio_master = new DataStoreProvider(context, new evaluacio__tellavio_master(),new Object[][]{
			});
			pr_master = new DataStoreProvider(context, new evaluacio__master(),new Object[][]{
			});
			// The buffer groups are matched to cursors by position. The first group goes to cursor
			// 0, and each later group to the next cursor. For example, the group holding only
			// T002V4_A1378EEGId is at index 2. Adding, removing or reordering a group moves every
			// later cursor onto the wrong buffers. The two empty groups keep those positions
			// filled for cursors that return no columns.
			pr_default = new DataStoreProvider(context, new evaluacio__default(),
				new Object[][] {
				new Object[] {
				T002V2_A1148EvId, T002V2_A1149EvNom, T002V2_A1152EvDesc, T002V2_A1150EvFecIni, T002V2_A1151EvFecFin, T002V2_A1153EvIngIni, T002V2_A1154EvIngFin, T002V2_A1155EvMetodo, T002V2_A1195EvPublicar, T002V2_A1220EvIncObser,
				T002V2_A1221EvIncPunto, T002V2_A1222EvIncRecom, T002V2_A1398EvCantMaxP, T002V2_A1399EvObsEvalu, T002V2_A1400EvFecIngDO, T002V2_A1401EvFecIngHO, T002V2_A1403EvAutEDFec, T002V2_A1404EvAutEHFec, T002V2_A1378EEGId, T002V2_n1378EEGId
				}
				, new Object[] {
				T002V3_A1148EvId, T002V3_A1149EvNom, T002V3_A1152EvDesc, T002V3_A1150EvFecIni, T002V3_A1151EvFecFin, T002V3_A1153EvIngIni, T002V3_A1154EvIngFin, T002V3_A1155EvMetodo, T002V3_A1195EvPublicar, T002V3_A1220EvIncObser,
				T002V3_A1221EvIncPunto, T002V3_A1222EvIncRecom, T002V3_A1398EvCantMaxP, T002V3_A1399EvObsEvalu, T002V3_A1400EvFecIngDO, T002V3_A1401EvFecIngHO, T002V3_A1403EvAutEDFec, T002V3_A1404EvAutEHFec, T002V3_A1378EEGId, T002V3_n1378EEGId
				}
				, new Object[] {
				T002V4_A1378EEGId
				}
				, new Object[] {
				T002V5_A1148EvId, T002V5_A1149EvNom, T002V5_A1152EvDesc, T002V5_A1150EvFecIni, T002V5_A1151EvFecFin, T002V5_A1153EvIngIni, T002V5_A1154EvIngFin, T002V5_A1155EvMetodo, T002V5_A1195EvPublicar, T002V5_A1220EvIncObser,
				T002V5_A1221EvIncPunto, T002V5_A1222EvIncRecom, T002V5_A1398EvCantMaxP, T002V5_A1399EvObsEvalu, T002V5_A1400EvFecIngDO, T002V5_A1401EvFecIngHO, T002V5_A1403EvAutEDFec, T002V5_A1404EvAutEHFec, T002V5_A1378EEGId, T002V5_n1378EEGId
				}
				, new Object[] {
				T002V6_A1378EEGId
				}
				, new Object[] {
				T002V7_A1148EvId
				}
				, new Object[] {
				T002V8_A1148EvId
				}
				, new Object[] {
				T002V9_A1148EvId
				}
				, new Object[] {
				T002V10_A1148EvId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T002V13_A1148EvId, T002V13_A1156EvOFunId, T002V13_A1160EvOCarId, T002V13_A1157EvRFunId
				}
				, new Object[] {
				T002V14_A1148EvId
				}
				, new Object[] {
				T002V15_A1378EEGId, T002V15_A1393EEGNom
				}
				, new Object[] {
				T002V16_A1378EEGId
				}
			}
			);
		}
	}
	/// <summary>
	/// Data store helper with no cursors; its only real content is the store name TELLAVIO_MASTER.
	/// </summary>
	public class evaluacio__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The method runs cursorDefinitions first, so def is set up, and then returns a new empty
		/// array. Callers therefore get zero cursors on every call.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}
		/// <summary>
		/// def is static, so one array is shared by every instance of this helper. It is assigned
		/// on the first cursorDefinitions call and left alone after that, because of the null
		/// check.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}
		/// <summary>
		/// The body is empty: with no cursors there are no column values to copy into buf, so any
		/// cursor number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
		/// <summary>
		/// The returned name tells the provider which data store this helper belongs to, separate
		/// from the MASTER helper below.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}
	}
	/// <summary>
	/// Has the same shape as evaluacio__tellavio_master: no cursors, a lazily created static empty
	/// def and an empty getResults. Its only distinct content is the store name it returns.
	/// </summary>
	public class evaluacio__master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}
		/// <summary>
		/// def is separate from the static def in the other helper. Each class keeps its own static
		/// field, so setting one does not affect the other.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
		/// <summary>
		/// Returns MASTER, the store name used by the provider assigned to pr_master in initialize.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "MASTER";
		}
	}
}
