/*
 * Resets the evaluation page's state and wires seven database cursors to the row buffers they
 * fill. initialize clears strings and dates, creates grids, file and session objects, allocates
 * one-element arrays as per-column buffers, and registers them with a DataStoreProvider in cursor
 * order; it ends by disabling a set of edit controls. resulevalext__default supplies the SQL for
 * each cursor, and getResults copies a fetched row into the buffers by cursor index. The group
 * order in initialize, the def order and the case numbers in getResults must stay aligned.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	public partial class resulevalext : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Output is flushed before cursors and connections close; connections close only when
		/// IsMain is true, and unlike the procedures no ExitApp is called.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			wcpOAV108pmodo = "";
			wcpOAV94llamador = "";
			wcpOAV111Puntaje = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV95modo = "";
			// DateTime.MinValue serves as the empty date for the date fields reset here.
			AV20EvCNFecIni = DateTime.MinValue;
			AV19EvCNFecFin = DateTime.MinValue;
			AV56EvSegFecIni = DateTime.MinValue;
			AV55EvSegFecFin = DateTime.MinValue;
			AV60SdtGlobal = new SdtsdtGlobal(context);
			AV26EvFecIngDObsEv = DateTime.MinValue;
			AV61serverDate = DateTime.MinValue;
			AV27EvFecIngHObsEv = DateTime.MinValue;
			AV96modoCompromiso = "";
			AV97modoSeguimiento = "";
			AV101SDTResEval = new GXBaseCollection<SdtSDTResEvalExt_Competencias>( context, "Competencias", "FennoVangx17");
			A1390EEGDesc = "";
			A1140ConEGrado = "";
			AV40EvNom = "";
			AV23EvDesc = "";
			AV28EvFecIni = DateTime.MinValue;
			AV25EvFecFin = DateTime.MinValue;
			AV36EvIngIni = DateTime.MinValue;
			AV35EvIngFin = DateTime.MinValue;
			AV13EvAutEDFecIng = DateTime.MinValue;
			AV14EvAutEHFecIng = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			forbiddenHiddens = new GXProperties();
			AV88EvRecomendaciones = "";
			AV31EvFunPublicar = false;
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			ClassString = "";
			StyleString = "";
			ucGxui_message1 = new GXUserControl();
			GrdcompetenciasContainer = new GXWebGrid( context);
			sStyleString = "";
			GrdescalasContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			OldCompnecev = "";
			WebComp_Compnecev_Component = "";
			OldCompevsegreu = "";
			WebComp_Compevsegreu_Component = "";
			GXDecQS = "";
			AV47EvPermEdicion = "";
			GXCCtl = "";
			AV44EvOFunApeNom = "";
			AV42EvOCarDesc1 = "";
			AV52EvRFunApeNom = "";
			AV81EvCFunApeNom = "";
			AV24EvFec = DateTime.MinValue;
			AV82EvFundExc = "";
			AV54EvRObs = "";
			AV87EvPuntFuertes = "";
			AV86EvPuntDebiles = "";
			AV38EvJuiGlobal = "";
			AV48EvPostFund = "";
			AV46EvOObs = "";
			AV113EvObsPostulado = "";
			AV57EvUltFecModEvaluado = DateTime.MinValue;
			hsh = "";
			AV63AEvFec = DateTime.MinValue;
			AV65AEvOObs = "";
			AV67AEvPuntFuertes = "";
			AV66AEvPuntDebiles = "";
			AV68AEvRecomendaciones = "";
			AV64AEvFundExc = "";
			AV62webSession = context.GetSession();
			AV59mal = "";
			// Single competency and scale items are created empty alongside the AV101SDTResEval
			// collection.
			AV103SDTResEvalCompetencias = new SdtSDTResEvalExt_Competencias(context);
			AV105SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
			scmdbuf = "";
			// Each cursor buffer is a one-element array; getResults overwrites index 0 on every
			// fetch, so only the current row is held.
			H004T2_A1388EEGId1 = new short[1] ;
			H004T2_A1387EEGId = new short[1] ;
			H004T2_A1391EEGPostula = new short[1] ;
			AV34EvIngComentario = "";
			AV91hayEval = "";
			AV5CoCaFecVig = DateTime.MinValue;
			GXt_date3 = DateTime.MinValue;
			H004T3_A95CarId = new short[1] ;
			// Date and string buffers are seeded with MinValue and an empty string, while numeric
			// arrays start at the default 0.
			H004T3_A1189CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
			H004T3_A1143CoCId = new int[1] ;
			H004T3_A1144CoCNom = new string[] {""} ;
			H004T3_A1145CoCDes = new string[] {""} ;
			H004T3_A1379CoCCompTip = new short[1] ;
			H004T3_A1133ConEId = new short[1] ;
			// Arrays with an n prefix receive the wasNull flag for the matching nullable column,
			// so a null can be told apart from the value left in the short buffer.
			H004T3_n1133ConEId = new bool[] {false} ;
			H004T3_A1192CoCaOrden = new short[1] ;
			A1189CoCaFecVig = DateTime.MinValue;
			A1144CoCNom = "";
			A1145CoCDes = "";
			H004T4_A1373CoEId = new short[1] ;
			H004T4_n1373CoEId = new bool[] {false} ;
			H004T4_A1138CoENA = new string[] {""} ;
			H004T4_A1143CoCId = new int[1] ;
			H004T4_A1374CoEId1 = new short[1] ;
			H004T4_A1382CoEGrado = new string[] {""} ;
			H004T4_A1147CoCGDes = new string[] {""} ;
			A1138CoENA = "";
			A1382CoEGrado = "";
			A1147CoCGDes = "";
			H004T5_A1373CoEId = new short[1] ;
			H004T5_n1373CoEId = new bool[] {false} ;
			H004T5_A1143CoCId = new int[1] ;
			H004T5_A1374CoEId1 = new short[1] ;
			H004T5_A1382CoEGrado = new string[] {""} ;
			H004T5_A1147CoCGDes = new string[] {""} ;
			AV107texto1 = "";
			H004T6_A1137ConEId1 = new short[1] ;
			H004T6_A1133ConEId = new short[1] ;
			H004T6_n1133ConEId = new bool[] {false} ;
			H004T6_A1142ConEPuntaj = new short[1] ;
			H004T6_A1141ConEAclara = new string[] {""} ;
			H004T6_A1140ConEGrado = new string[] {""} ;
			A1141ConEAclara = "";
			GXt_char1 = "";
			AV99rutafotos = "";
			// Both file-system objects are rooted at the application's physical path.
			AV10directory = new GxDirectory(context.GetPhysicalPath());
			AV71barra = "";
			AV58file = new GxFile(context.GetPhysicalPath());
			AV89ext = "";
			AV100rutaTomcat = "";
			AV90foto = "";
			GXt_char5 = "";
			H004T7_A1387EEGId = new short[1] ;
			H004T7_A1390EEGDesc = new string[] {""} ;
			H004T7_A1388EEGId1 = new short[1] ;
			GrdcompetenciasRow = new GXWebRow();
			H004T8_A1133ConEId = new short[1] ;
			H004T8_n1133ConEId = new bool[] {false} ;
			H004T8_A1140ConEGrado = new string[] {""} ;
			H004T8_A1137ConEId1 = new short[1] ;
			GrdescalasRow = new GXWebRow();
			TempTags = "";
			sImgUrl = "";
			imgImgmodificar_Jsonclick = "";
			lblTextblockevnom_Jsonclick = "";
			lblTextblockevnom2_Jsonclick = "";
			lblTextblockevfecini9_Jsonclick = "";
			lblTextblockevfecfin2_Jsonclick = "";
			lblTextblockevfecfin_Jsonclick = "";
			lblTextblockevingini2_Jsonclick = "";
			lblTextblockevfecfin3_Jsonclick = "";
			lblTextblockevfecfin4_Jsonclick = "";
			lblTextblockevingini3_Jsonclick = "";
			lblTextblockevfecfin5_Jsonclick = "";
			lblTextblockevfecfin6_Jsonclick = "";
			lblTextblockevfecini3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			subGrdcompetencias_Header = "";
			GrdcompetenciasColumn = new GXWebColumn();
			bttEnter_Jsonclick = "";
			bttCancelar_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblockevfecini_Jsonclick = "";
			lblTextblockevingini_Jsonclick = "";
			lblTextblockevfecini2_Jsonclick = "";
			lblTextblockevcfunid_Jsonclick = "";
			lblTextblockpermedicion_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrdescalas_Linesclass = "";
			ROClassString = "";
			imgHelpescalaconducta_Jsonclick = "";
			subGrdcompetencias_Linesclass = "";
			subGrdescalas_Header = "";
			GrdescalasColumn = new GXWebColumn();
			lblTextblock1_Jsonclick = "";
			lblTextblockcompetcoment_Jsonclick = "";
			// Group i serves cursor i in def, and the arrays inside a group follow getResults' buf
			// indices: in group 1, for example, H004T3_n1133ConEId sits at index 7 because case 1
			// writes wasNull(7) to buf[7].
			pr_default = new DataStoreProvider(context, new resulevalext__default(),
				new Object[][] {
					new Object[] {
					H004T2_A1388EEGId1, H004T2_A1387EEGId, H004T2_A1391EEGPostula
					}
					, new Object[] {
					H004T3_A95CarId, H004T3_A1189CoCaFecVig, H004T3_A1143CoCId, H004T3_A1144CoCNom, H004T3_A1145CoCDes, H004T3_A1379CoCCompTip, H004T3_A1133ConEId, H004T3_n1133ConEId, H004T3_A1192CoCaOrden
					}
					, new Object[] {
					H004T4_A1373CoEId, H004T4_n1373CoEId, H004T4_A1138CoENA, H004T4_A1143CoCId, H004T4_A1374CoEId1, H004T4_A1382CoEGrado, H004T4_A1147CoCGDes
					}
					, new Object[] {
					H004T5_A1373CoEId, H004T5_n1373CoEId, H004T5_A1143CoCId, H004T5_A1374CoEId1, H004T5_A1382CoEGrado, H004T5_A1147CoCGDes
					}
					, new Object[] {
					H004T6_A1137ConEId1, H004T6_A1133ConEId, H004T6_A1142ConEPuntaj, H004T6_A1141ConEAclara, H004T6_A1140ConEGrado
					}
					, new Object[] {
					H004T7_A1387EEGId, H004T7_A1390EEGDesc, H004T7_A1388EEGId1
					}
					, new Object[] {
					H004T8_A1133ConEId, H004T8_n1133ConEId, H004T8_A1140ConEGrado, H004T8_A1137ConEId1
					}
				}
			);
			// Both embedded web components start as GXNullWebComponent objects rather than null
			// references.
			WebComp_Compnecev = new GeneXus.Http.GXNullWebComponent();
			WebComp_Compevsegreu = new GeneXus.Http.GXNullWebComponent();
			/* Execute Start event if defined. */
			context.Gx_err = 0;
			// Setting these Enabled values to 0 disables the listed edit fields and the combo box
			// when the page initializes.
			edtavEvnom_Enabled = 0;
			edtavEvdesc_Enabled = 0;
			edtavEvfecini_Enabled = 0;
			edtavEvfecfin_Enabled = 0;
			edtavEvingini_Enabled = 0;
			edtavEvingfin_Enabled = 0;
			edtavEvautedfecing_Enabled = 0;
			edtavEvautehfecing_Enabled = 0;
			edtavEvofunapenom_Enabled = 0;
			edtavEvocardesc1_Enabled = 0;
			edtavEvrfunapenom_Enabled = 0;
			edtavEvcfunapenom_Enabled = 0;
			cmbavEvpermedicion.Enabled = 0;
			edtavPuntaje_Enabled = 0;
			edtavCtlcocnom_Enabled = 0;
			edtavCtlcocdes_Enabled = 0;
			edtavCtlcoegrado_Enabled = 0;
			edtavCtlcocgdes_Enabled = 0;
			edtavCtlpuntaje_Enabled = 0;
			edtavEvultfecmodevaluado_Enabled = 0;
		}
	}

	public class resulevalext__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run first so def exists; the returned array keeps def's order,
		/// which fixes each cursor's index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the seven definitions are built once on the first getCursors call and reused
		/// by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def != null )
				 return  ;
			Object[] prmH004T2;
			// Each parameter list follows the order of the :name placeholders in its SQL; H004T2
			// binds CarId then ConCarId.
			prmH004T2 = new Object[] {
			new ParDef("CarId",GXType.Int16,4,0) ,
			new ParDef("ConCarId",GXType.Int16,4,0)
			};
			Object[] prmH004T3;
			// H004T3 takes a date as well as the two ids, selecting competency rows for one exact
			// CoCaFecVig.
			prmH004T3 = new Object[] {
			new ParDef("CarId",GXType.Int16,3,0) ,
			new ParDef("CoCaFecVig",GXType.Date,8,0) ,
			new ParDef("ConCarId",GXType.Int16,4,0)
			};
			// H004T4's parameters run date, CarId, CoCId, the same order as its WHERE clause,
			// which differs from H004T3's CarId-first order.
			Object[] prmH004T4;
			prmH004T4 = new Object[] {
			new ParDef("CoCaFecVig",GXType.Date,8,0) ,
			new ParDef("CarId",GXType.Int16,3,0) ,
			new ParDef("CoCId",GXType.Int32,9,0)
			};
			Object[] prmH004T5;
			// The added CoEId parameter must stay fourth to match its position in the WHERE
			// clause.
			prmH004T5 = new Object[] {
			new ParDef("CoCaFecVig",GXType.Date,8,0) ,
			new ParDef("CarId",GXType.Int16,3,0) ,
			new ParDef("CoCId",GXType.Int32,9,0) ,
			new ParDef("CoEId",GXType.Int16,3,0)
			};
			Object[] prmH004T6;
			prmH004T6 = new Object[] {
			new ParDef("ConEId",GXType.Int16,3,0) ,
			new ParDef("ConEId1",GXType.Int16,3,0)
			};
			Object[] prmH004T7;
			// H004T7 binds EEGId then EEGId1 to look up one row of the global scale table.
			prmH004T7 = new Object[] {
			new ParDef("EEGId",GXType.Int16,3,0) ,
			new ParDef("EEGId1",GXType.Int16,3,0)
			};
			Object[] prmH004T8;
			prmH004T8 = new Object[] {
			new ParDef("ConEId",GXType.Int16,3,0) ,
			new ParDef("ConEId1",GXType.Int16,3,0)
			};
			// H004T3 orders competencies by CoCaOrden. H004T4 and H004T5 list scales by descending
			// CoEId1, and H004T5 narrows H004T4 to one CoEId. H004T6 and H004T8 read the same
			// TELLAVIO_CONEVAL row, but H004T8 reads only the grade.
			def = new CursorDef[] {
				 new CursorDef("H004T2", "SELECT EEGId1, EEGId, EEGPostula FROM SAICOB.TELLAVIO_EAEDG WHERE CarId = :CarId AND ConCarId = :ConCarId ORDER BY EEGId1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmH004T2,0,0,true,false)
				,new CursorDef("H004T3", "SELECT T1.CarId, T1.CoCaFecVig, T1.CoCId, T2.CoCNom, T2.CoCDes, T2.CoCCompTip, T1.ConEId, T1.CoCaOrden FROM (SAICOB.TELLAVIO_AEDG_COMPETENCIA T1 INNER JOIN SAICOB.TELLAVIO_COMPETENCIA T2 ON T2.CoCId = T1.CoCId) WHERE T1.CarId = :CarId and T1.CoCaFecVig = :CoCaFecVig and T1.ConCarId = :ConCarId ORDER BY T1.CoCaOrden ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmH004T3,0,0,true,false)
				,new CursorDef("H004T4", "SELECT CoEId, CoENA, CoCId, CoEId1, CoEGrado, CoCGDes FROM SAICOB.TELLAVIO_COMPETENCIA_ESCALAS WHERE CoCaFecVig = :CoCaFecVig and CarId = :CarId and CoCId = :CoCId ORDER BY CoEId1 DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmH004T4,0,0,true,false)
				,new CursorDef("H004T5", "SELECT CoEId, CoCId, CoEId1, CoEGrado, CoCGDes FROM SAICOB.TELLAVIO_COMPETENCIA_ESCALAS WHERE CoCaFecVig = :CoCaFecVig and CarId = :CarId and CoCId = :CoCId and CoEId = :CoEId ORDER BY CoEId1 DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmH004T5,0,0,true,false)
				,new CursorDef("H004T6", "SELECT ConEId1, ConEId, ConEPuntaj, ConEAclara, ConEGrado FROM SAICOB.TELLAVIO_CONEVAL WHERE ConEId = :ConEId AND ConEId1 = :ConEId1 ORDER BY ConEId1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmH004T6,0,0,false,false)
				,new CursorDef("H004T7", "SELECT Z.EEGId, Z.EEGDesc, Z.EEGId1 FROM SAICOB.TELLAVIO_ESCALACALIFGLOBAL Z WHERE Z.EEGId = :EEGId AND Z.EEGId1 = :EEGId1 ORDER BY Z.EEGId, Z.EEGId1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmH004T7,0,0,false,false)
				,new CursorDef("H004T8", "SELECT ConEId, ConEGrado, ConEId1 FROM SAICOB.TELLAVIO_CONEVAL WHERE ConEId = :ConEId AND ConEId1 = :ConEId1 ORDER BY ConEId1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmH004T8,0,0,false,false)
			};
		}

		/// <summary>
		/// The cursor index picks a case; rslt columns are 1-based while buf indices are 0-based,
		/// and the second getString argument gives the column's length.
		/// </summary>
		public bool getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 copies EEGId1, EEGId and EEGPostula into buf[0] to buf[2] in select
					// order.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return true;
					// Columns 1 to 7 go to buf[0] to buf[6], then wasNull(7) takes buf[7], so
					// column 8, CoCaOrden, lands in buf[8].
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getDate(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						return true;
					// Here the null flag follows column 1, so each later column k lands in buf[k]
					// rather than buf[k-1], for example CoEGrado, column 5, in buf[5].
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 30);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((string[]) buf[5])[0] = rslt.getString(5, 10);
						((string[]) buf[6])[0] = rslt.getString(6, 5000);
						return true;
					// Same layout as case 2 without CoENA, so CoCId is column 2 in buf[2] and
					// CoCGDes is column 5 in buf[5].
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((string[]) buf[4])[0] = rslt.getString(4, 10);
						((string[]) buf[5])[0] = rslt.getString(5, 5000);
						return true;
					// No null flag is read for ConEId here, so the five columns map straight to
					// buf[0] through buf[4].
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 200);
						((string[]) buf[4])[0] = rslt.getString(5, 10);
						return true;
					// Reads the global scale description, up to 40 characters, between its two key
					// columns.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return true;
					// ConEId's null flag goes to buf[1], pushing ConEGrado and ConEId1 to buf[2]
					// and buf[3].
					case 6 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 10);
						((short[]) buf[3])[0] = rslt.getShort(3);
						return true;
			}
			// A cursor index outside 0 to 6 returns false.
			return false ;
		}

	}

}
