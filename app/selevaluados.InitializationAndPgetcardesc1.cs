/*
 * This file holds two things. The first is the lifecycle part of the selevaluados page. Its
 * cleanup flushes output and releases connections. Its initialize resets every state field to an
 * empty or minimum value, allocates row buffers for six database cursors, binds them to the data
 * provider, and switches a set of display fields to disabled. The second is pgetcardesc1, a
 * procedure that looks up one description string for a CarId. Its execute path must run
 * initialize, which builds the provider, before executePrivate reads the first matching row and
 * calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Threading;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Output is flushed before cursors and connections close, so buffered page content is
		/// still written.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when IsMain is set; otherwise the context and its
			// connections are left for the code that owns them.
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
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			AV32FunCCId = "" ;
			AV35GHId = "" ;
			AV18comenzando = "" ;
			AV15carga = "" ;
			// The collection is created with its item type name and a namespace string, which the
			// collection keeps with its items.
			AV41SDTEvResult = new GXBaseCollection<SdtSDTEvResult_SDTEvResultItem>( context, "SDTEvResultItem", "FennoVangxxe3");
			A87FunApe1 = "" ;
			A88FunApe2 = "" ;
			A85FunNom1 = "" ;
			A86FunNom2 = "" ;
			A84FunApeNom = "" ;
			AV46terminando = "" ;
			A118FunActEgr = "" ;
			A395GHId = "" ;
			A151FunFecBaja = DateTime.MinValue ;
			AV21EvFecIni = DateTime.MinValue ;
			A126FunCarDesc = "" ;
			A213FunCCId = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			GXKey = "" ;
			GXEncryptionTmp = "" ;
			forbiddenHiddens = new GXProperties( );
			AV25fecNull = DateTime.MinValue ;
			AV55EvUltFecModEvaluado = DateTime.MinValue ;
			AV57EvFunPublicar = false ;
			AV19comenzandoAnt = "" ;
			AV33FunCCIdAnt = "" ;
			AV36GHIdAnt = "" ;
			GX_FocusControl = "" ;
			Form = new GXWebForm();
			sPrefix = "";
			lblTextblock1_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			imgImgbusevaluador_Jsonclick = "";
			AV22EvRFunApeNom = "";
			lblTbcoevaluador_Jsonclick = "";
			imgImgbuscoevaluador_Jsonclick = "";
			AV59EvCFunApeNom = "";
			lblTbpermisoedicion_Jsonclick = "";
			AV58EvPermEdicion = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			imgImgbuscargo_Jsonclick = "";
			AV27FunCarDesc1 = "";
			lblTextblock12_Jsonclick = "";
			imgImgbuslugtrab_Jsonclick = "";
			AV47TraDesc = "";
			lblTextblock13_Jsonclick = "";
			imgImgbusccosto_Jsonclick = "";
			AV31FunCCDesc = "";
			lblTextblock16_Jsonclick = "";
			imgImgbuslocal_Jsonclick = "";
			AV37LocDesc = "";
			lblTextblock15_Jsonclick = "";
			imgImgbusturno_Jsonclick = "";
			AV34GHDesc = "";
			lblTextblock14_Jsonclick = "";
			imgImgbuslugcobro_Jsonclick = "";
			AV16CobDesc = "";
			bttBtnrenovar_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			GridevaluadosContainer = new GXWebGrid( context);
			sStyleString = "";
			subGridevaluados_Linesclass = "";
			GridevaluadosColumn = new GXWebColumn();
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			hsh = "";
			AV63sdtGlobal = new SdtsdtGlobal(context);
			AV11webSession = context.GetSession();
			scmdbuf = "";
			// Each single-element array is a row buffer. The cursor writes the current row's
			// column values into element 0, and the code reads them from there.
			H001F2_A1148EvId = new int[1] ;
			H001F2_A1150EvFecIni = new DateTime[] {DateTime.MinValue} ;
			H001F2_A1155EvMetodo = new short[1] ;
			A1150EvFecIni = DateTime.MinValue ;
			GridevaluadosRow = new GXWebRow();
			AV10mal = "" ;
			AV43SDTEvResultItem = new SdtSDTEvResult_SDTEvResultItem(context);
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			GXt_char3 = "" ;
			GXt_char4 = "" ;
			GXt_char5 = "" ;
			GXt_char6 = "" ;
			GXt_char10 = "" ;
			GXt_char12 = "" ;
			AV42SDTEvResultAnt = new GXBaseCollection<SdtSDTEvResult_SDTEvResultItem>( context, "SDTEvResultItem", "FennoVangxxe3");
			lV46terminando = "" ;
			// Each n-prefixed bool array is paired with the nullable column just before it and
			// records whether that column was null in the current row.
			H001F3_A118FunActEgr = new string[] {""} ;
			H001F3_n118FunActEgr = new bool[] {false} ;
			H001F3_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			H001F3_n151FunFecBaja = new bool[] {false} ;
			H001F3_A522LocId = new short[1] ;
			H001F3_n522LocId = new bool[] {false} ;
			H001F3_A395GHId = new string[] {""} ;
			H001F3_n395GHId = new bool[] {false} ;
			H001F3_A524CobId = new short[1] ;
			H001F3_n524CobId = new bool[] {false} ;
			H001F3_A129TraId = new short[1] ;
			H001F3_n129TraId = new bool[] {false} ;
			H001F3_A125FunCarId = new short[1] ;
			H001F3_n125FunCarId = new bool[] {false} ;
			H001F3_A84FunApeNom = new string[] {""} ;
			H001F3_A81FunId = new int[1] ;
			H001F3_A82FunAL = new short[1] ;
			H001F3_A126FunCarDesc = new string[] {""} ;
			H001F3_n126FunCarDesc = new bool[] {false} ;
			H001F3_A86FunNom2 = new string[] {""} ;
			H001F3_n86FunNom2 = new bool[] {false} ;
			H001F3_A85FunNom1 = new string[] {""} ;
			H001F3_n85FunNom1 = new bool[] {false} ;
			H001F3_A88FunApe2 = new string[] {""} ;
			H001F3_n88FunApe2 = new bool[] {false} ;
			H001F3_A87FunApe1 = new string[] {""} ;
			H001F3_n87FunApe1 = new bool[] {false} ;
			AV45selecc = "" ;
			AV44SDTEvResultItemAnt = new SdtSDTEvResult_SDTEvResultItem(context);
			H001F4_AV20cont = new short[1] ;
			H001F5_A1157EvRFunId = new int[1] ;
			H001F5_A1160EvOCarId = new short[1] ;
			H001F5_A1156EvOFunId = new int[1] ;
			H001F5_A1148EvId = new int[1] ;
			H001F6_A1157EvRFunId = new int[1] ;
			H001F6_A1160EvOCarId = new short[1] ;
			H001F6_A1156EvOFunId = new int[1] ;
			H001F6_A1148EvId = new int[1] ;
			H001F7_A1157EvRFunId = new int[1] ;
			H001F7_A1160EvOCarId = new short[1] ;
			H001F7_A1156EvOFunId = new int[1] ;
			H001F7_A1148EvId = new int[1] ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GXCCtl = "";
			ROClassString = "";
			// The order of the inner arrays fixes the cursor index: H001F2 buffers belong to
			// cursor 0, H001F3 to cursor 1, and so on up to H001F7 as cursor 5. Within each array
			// the order must match the columns the cursor returns. Reordering either would put
			// values into the wrong fields.
			pr_default = new DataStoreProvider(context, new selevaluados__default(),
				new Object[][] {
					new Object[] {
					H001F2_A1148EvId, H001F2_A1150EvFecIni, H001F2_A1155EvMetodo
					}
					, new Object[] {
					H001F3_A118FunActEgr, H001F3_n118FunActEgr, H001F3_A151FunFecBaja, H001F3_n151FunFecBaja, H001F3_A522LocId, H001F3_n522LocId, H001F3_A395GHId, H001F3_n395GHId, H001F3_A524CobId, H001F3_n524CobId,
					H001F3_A129TraId, H001F3_n129TraId, H001F3_A125FunCarId, H001F3_n125FunCarId, H001F3_A84FunApeNom, H001F3_A81FunId, H001F3_A82FunAL, H001F3_A126FunCarDesc, H001F3_n126FunCarDesc, H001F3_A86FunNom2,
					H001F3_n86FunNom2, H001F3_A85FunNom1, H001F3_n85FunNom1, H001F3_A88FunApe2, H001F3_n88FunApe2, H001F3_A87FunApe1, H001F3_n87FunApe1
					}
					, new Object[] {
					H001F4_AV20cont
					}
					, new Object[] {
					H001F5_A1157EvRFunId, H001F5_A1160EvOCarId, H001F5_A1156EvOFunId, H001F5_A1148EvId
					}
					, new Object[] {
					H001F6_A1157EvRFunId, H001F6_A1160EvOCarId, H001F6_A1156EvOFunId, H001F6_A1148EvId
					}
					, new Object[] {
					H001F7_A1157EvRFunId, H001F7_A1160EvOCarId, H001F7_A1156EvOFunId, H001F7_A1148EvId
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
			// These controls only show values, so input is turned off. An Enabled value of 0 means
			// disabled.
			edtavEvrfunapenom_Enabled = 0;
			edtavEvcfunapenom_Enabled = 0;
			edtavFuncardesc1_Enabled = 0;
			edtavTradesc_Enabled = 0;
			edtavFunccdesc_Enabled = 0;
			edtavLocdesc_Enabled = 0;
			edtavGhdesc_Enabled = 0;
			edtavCobdesc_Enabled = 0;
			edtavCantseleccionados_Enabled = 0;
			chkavCtlselecc.Enabled = 0;
			edtavCtlevofunapenom_Enabled = 0;
			edtavCtlevofunid_Enabled = 0;
			edtavCtlevocarid1_Enabled = 0;
			edtavCtlevocardesc1_Enabled = 0;
		}
	}

	/// <summary>
	/// A procedure that returns the description stored for a CarId, or an empty string when no row
	/// matches.
	/// </summary>
	public class pgetcardesc1 : GXProcedure
	{
		public pgetcardesc1( )
		{
			// With no caller context, it builds its own context and loads the data stores. It sets
			// IsMain so that cleanup closes the connections it opened.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pgetcardesc1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Steps run in order: store the input, call initialize to build pr_default and the
		/// buffers, run the query, then copy the result to the out parameter.
		/// </summary>
		public void execute( short aP0_CarId ,
							 out string aP1_CarDesc1 )
		{
			this.A95CarId = aP0_CarId;
			this.AV8CarDesc1 = "" ;
			initialize();
			executePrivate();
			aP1_CarDesc1=this.AV8CarDesc1;
		}

		/// <summary>
		/// The private field aP1_CarDesc1 serves only as the out target, and the same value is
		/// returned from AV8CarDesc1.
		/// </summary>
		public string executeUdp( short aP0_CarId )
		{
			this.execute(aP0_CarId, out aP1_CarDesc1);
			return AV8CarDesc1 ;
		}

		/// <summary>
		/// A separate instance with its own context runs the query on a thread pool thread.
		/// SetSubmitInitialConfig carries settings over from this instance's context.
		/// </summary>
		public void executeSubmit( short aP0_CarId ,
								   out string aP1_CarDesc1 )
		{
			pgetcardesc1 objpgetcardesc1;
			objpgetcardesc1 = new pgetcardesc1();
			objpgetcardesc1.A95CarId = aP0_CarId;
			objpgetcardesc1.AV8CarDesc1 = "" ;
			objpgetcardesc1.context.SetSubmitInitialConfig(context);
			objpgetcardesc1.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpgetcardesc1);
			// The out value comes from this instance's AV8CarDesc1, not from the queued instance,
			// because the method returns without waiting for the queued work.
			aP1_CarDesc1=this.AV8CarDesc1;
		}

		/// <summary>
		/// Exceptions on the worker thread are logged under the "Design" source and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetcardesc1)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The result is reset first, so it stays empty when no row is found.
			AV8CarDesc1 = "" ;
			/* Using cursor P004B2 */
			pr_default.execute(0, new Object[] {A95CarId});
			// Status 101 means there are no more rows. The loop breaks after its first pass, so
			// only the first matching row is used. For example, two matching rows give the first
			// one's description, and zero rows leave "".
			while ( (pr_default.getStatus(0) != 101) )
			{
				A116CarDesc1 = P004B2_A116CarDesc1[0] ;
				// The null flag is read but not checked. The description is copied whether or not
				// the column was null.
				n116CarDesc1 = P004B2_n116CarDesc1[0] ;
				AV8CarDesc1 = A116CarDesc1;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup, which may close the connection it uses.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp runs after the connections are handled, on both the main and the
			// shared-context paths.
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// initialize is called on each execute, so every run gets fresh buffers and a new
		/// provider.
		/// </summary>
		public override void initialize( )
		{
			AV8CarDesc1 = "" ;
			scmdbuf = "" ;
			P004B2_A95CarId = new short[1] ;
			P004B2_A116CarDesc1 = new string[] {""} ;
			P004B2_n116CarDesc1 = new bool[] {false} ;
			A116CarDesc1 = "" ;
			// The provider has a single cursor at index 0. Its buffers hold CarId, the description
			// and the description's null flag, in that order.
			pr_default = new DataStoreProvider(context, new pgetcardesc1__default(),
				new Object[][] {
					new Object[] {
					P004B2_A95CarId, P004B2_A116CarDesc1, P004B2_n116CarDesc1
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short A95CarId ;
		private string AV8CarDesc1 ;
		private string scmdbuf ;
		private string A116CarDesc1 ;
		private bool n116CarDesc1 ;
		private IGxDataStore dsTELLAVIO_MASTER;
		private IGxDataStore dsMaster;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P004B2_A95CarId ;
		private string[] P004B2_A116CarDesc1 ;
		private bool[] P004B2_n116CarDesc1 ;
		private string aP1_CarDesc1 ;
	}

}
