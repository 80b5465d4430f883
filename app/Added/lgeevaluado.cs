// Project procedure lgeevaluado (absent from every part): reads, writes or deletes one evaluee of an evaluation (Evaluado), written from its callers (015, 034, 035, 036, 037, 038, 041).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The Evaluado row of employee EvOFunId in position EvOCarId, evaluated by EvRFunId in evaluation
	/// EvId. Modo "L" loads the form's values from it (they stay as given when there is none); "G"
	/// stores them (updated, or inserted when absent; a co-evaluator 0 is stored as none); "E" deletes
	/// it with its competency, conduct and objective results. The form without the nomination remark
	/// (23 arguments) leaves the stored remark as it is.
	/// </summary>
	public class lgeevaluado : GXProcedure
	{
		public lgeevaluado( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public lgeevaluado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Modo ,
		                     int aP1_EvId ,
		                     int aP2_EvOFunId ,
		                     short aP3_EvOCarId ,
		                     int aP4_EvRFunId ,
		                     ref int aP5_EvCFunId ,
		                     ref DateTime aP6_EvFec ,
		                     ref string aP7_EvRObs ,
		                     ref string aP8_EvOObs ,
		                     ref string aP9_EvPuntFuertes ,
		                     ref string aP10_EvPuntDebiles ,
		                     ref string aP11_EvRecomendaciones ,
		                     ref string aP12_EvFundExc ,
		                     ref short aP13_EvCalifREval ,
		                     ref decimal aP14_EvCalifAEval ,
		                     ref short aP15_EvPostulado ,
		                     ref string aP16_EvPostFund ,
		                     ref short aP17_EEGId1 ,
		                     ref DateTime aP18_EvUltFecModEvaluado ,
		                     ref string aP19_EvJuiGlobal ,
		                     ref bool aP20_EvFunPublicar ,
		                     ref string aP21_EvPermEdicion ,
		                     ref short aP22_EvFeedback )
		{
			string GXt_char1 = "";
			AV31ObsPostulado = false;
			execute(aP0_Modo, aP1_EvId, aP2_EvOFunId, aP3_EvOCarId, aP4_EvRFunId, ref aP5_EvCFunId, ref aP6_EvFec, ref aP7_EvRObs, ref aP8_EvOObs, ref aP9_EvPuntFuertes, ref aP10_EvPuntDebiles, ref aP11_EvRecomendaciones, ref aP12_EvFundExc, ref aP13_EvCalifREval, ref aP14_EvCalifAEval, ref aP15_EvPostulado, ref aP16_EvPostFund, ref aP17_EEGId1, ref aP18_EvUltFecModEvaluado, ref aP19_EvJuiGlobal, ref aP20_EvFunPublicar, ref aP21_EvPermEdicion, ref aP22_EvFeedback, ref GXt_char1);
		}

		public void execute( string aP0_Modo ,
		                     int aP1_EvId ,
		                     int aP2_EvOFunId ,
		                     short aP3_EvOCarId ,
		                     int aP4_EvRFunId ,
		                     ref int aP5_EvCFunId ,
		                     ref DateTime aP6_EvFec ,
		                     ref string aP7_EvRObs ,
		                     ref string aP8_EvOObs ,
		                     ref string aP9_EvPuntFuertes ,
		                     ref string aP10_EvPuntDebiles ,
		                     ref string aP11_EvRecomendaciones ,
		                     ref string aP12_EvFundExc ,
		                     ref short aP13_EvCalifREval ,
		                     ref decimal aP14_EvCalifAEval ,
		                     ref short aP15_EvPostulado ,
		                     ref string aP16_EvPostFund ,
		                     ref short aP17_EEGId1 ,
		                     ref DateTime aP18_EvUltFecModEvaluado ,
		                     ref string aP19_EvJuiGlobal ,
		                     ref bool aP20_EvFunPublicar ,
		                     ref string aP21_EvPermEdicion ,
		                     ref short aP22_EvFeedback ,
		                     ref string aP23_EvObsPostulado )
		{
			this.AV8Modo = aP0_Modo;
			this.AV9EvId = aP1_EvId;
			this.AV10EvOFunId = aP2_EvOFunId;
			this.AV11EvOCarId = aP3_EvOCarId;
			this.AV12EvRFunId = aP4_EvRFunId;
			this.AV13EvCFunId = aP5_EvCFunId;
			this.AV14EvFec = aP6_EvFec;
			this.AV15EvRObs = aP7_EvRObs;
			this.AV16EvOObs = aP8_EvOObs;
			this.AV17EvPuntFuertes = aP9_EvPuntFuertes;
			this.AV18EvPuntDebiles = aP10_EvPuntDebiles;
			this.AV19EvRecomendaciones = aP11_EvRecomendaciones;
			this.AV20EvFundExc = aP12_EvFundExc;
			this.AV21EvCalifREval = aP13_EvCalifREval;
			this.AV22EvCalifAEval = aP14_EvCalifAEval;
			this.AV23EvPostulado = aP15_EvPostulado;
			this.AV24EvPostFund = aP16_EvPostFund;
			this.AV25EEGId1 = aP17_EEGId1;
			this.AV26EvUltFecModEvaluado = aP18_EvUltFecModEvaluado;
			this.AV27EvJuiGlobal = aP19_EvJuiGlobal;
			this.AV28EvFunPublicar = aP20_EvFunPublicar;
			this.AV29EvPermEdicion = aP21_EvPermEdicion;
			this.AV30EvFeedback = aP22_EvFeedback;
			this.AV32EvObsPostulado = aP23_EvObsPostulado;
			initialize();
			executePrivate();
			aP5_EvCFunId=this.AV13EvCFunId;
			aP6_EvFec=this.AV14EvFec;
			aP7_EvRObs=this.AV15EvRObs;
			aP8_EvOObs=this.AV16EvOObs;
			aP9_EvPuntFuertes=this.AV17EvPuntFuertes;
			aP10_EvPuntDebiles=this.AV18EvPuntDebiles;
			aP11_EvRecomendaciones=this.AV19EvRecomendaciones;
			aP12_EvFundExc=this.AV20EvFundExc;
			aP13_EvCalifREval=this.AV21EvCalifREval;
			aP14_EvCalifAEval=this.AV22EvCalifAEval;
			aP15_EvPostulado=this.AV23EvPostulado;
			aP16_EvPostFund=this.AV24EvPostFund;
			aP17_EEGId1=this.AV25EEGId1;
			aP18_EvUltFecModEvaluado=this.AV26EvUltFecModEvaluado;
			aP19_EvJuiGlobal=this.AV27EvJuiGlobal;
			aP20_EvFunPublicar=this.AV28EvFunPublicar;
			aP21_EvPermEdicion=this.AV29EvPermEdicion;
			aP22_EvFeedback=this.AV30EvFeedback;
			aP23_EvObsPostulado=this.AV32EvObsPostulado;
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8Modo, "L") == 0 )
			{
				/* Using cursor P00H12 */
				pr_default.execute(0, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					AV13EvCFunId = P00H12_A1434EVCFunId[0];
					AV14EvFec = P00H12_A1162EvFec[0];
					AV15EvRObs = P00H12_A1172EvRObs[0];
					AV16EvOObs = P00H12_A1163EvOObs[0];
					AV17EvPuntFuertes = P00H12_A1173EvPuntFuer[0];
					AV18EvPuntDebiles = P00H12_A1174EvPuntDebi[0];
					AV19EvRecomendaciones = P00H12_A1175EvRecomend[0];
					AV20EvFundExc = P00H12_A1180EvFundExc[0];
					AV21EvCalifREval = P00H12_A1176EvCalifREv[0];
					AV22EvCalifAEval = P00H12_A1177EvCalifAEv[0];
					AV23EvPostulado = P00H12_A1392EvPostulad[0];
					AV24EvPostFund = P00H12_A1181EvPostFund[0];
					AV25EEGId1 = P00H12_A1388EEGId1[0];
					AV26EvUltFecModEvaluado = P00H12_A1182EvUltFecMo[0];
					AV27EvJuiGlobal = P00H12_A1183EvJuiGloba[0];
					AV28EvFunPublicar = P00H12_A1441EvFunPubli[0];
					AV29EvPermEdicion = P00H12_A1184EvPermEdic[0];
					AV30EvFeedback = P00H12_A1185EvFeedback[0];
					AV32EvObsPostulado = P00H12_A1186EvObsPostu[0];
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV8Modo, "G") == 0 )
			{
				A1434EVCFunId = AV13EvCFunId;
				n1434EVCFunId = (0==AV13EvCFunId);
				AV33GXLvl2 = 0;
				/* Using cursor P00H13 */
				pr_default.execute(1, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					AV33GXLvl2 = 1;
					if ( AV31ObsPostulado )
					{
						/* Using cursor P00H14 */
						pr_default.execute(2, new Object[] {n1434EVCFunId, A1434EVCFunId, AV14EvFec, AV15EvRObs, AV16EvOObs, AV17EvPuntFuertes, AV18EvPuntDebiles, AV19EvRecomendaciones, AV20EvFundExc, AV21EvCalifREval, AV22EvCalifAEval, AV23EvPostulado, AV24EvPostFund, AV25EEGId1, AV26EvUltFecModEvaluado, AV27EvJuiGlobal, AV28EvFunPublicar, AV29EvPermEdicion, AV30EvFeedback, AV32EvObsPostulado, AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
						pr_default.close(2);
					}
					else
					{
						/* Using cursor P00H15 */
						pr_default.execute(3, new Object[] {n1434EVCFunId, A1434EVCFunId, AV14EvFec, AV15EvRObs, AV16EvOObs, AV17EvPuntFuertes, AV18EvPuntDebiles, AV19EvRecomendaciones, AV20EvFundExc, AV21EvCalifREval, AV22EvCalifAEval, AV23EvPostulado, AV24EvPostFund, AV25EEGId1, AV26EvUltFecModEvaluado, AV27EvJuiGlobal, AV28EvFunPublicar, AV29EvPermEdicion, AV30EvFeedback, AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
						pr_default.close(3);
					}
					dsDefault.SmartCacheProvider.SetUpdated("Evaluado") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV33GXLvl2 == 0 )
				{
					/* Using cursor P00H16 */
					pr_default.execute(4, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId, n1434EVCFunId, A1434EVCFunId, AV14EvFec, AV15EvRObs, AV16EvOObs, AV17EvPuntFuertes, AV18EvPuntDebiles, AV19EvRecomendaciones, AV20EvFundExc, AV21EvCalifREval, AV22EvCalifAEval, AV23EvPostulado, AV24EvPostFund, AV25EEGId1, AV26EvUltFecModEvaluado, AV27EvJuiGlobal, AV28EvFunPublicar, AV29EvPermEdicion, AV30EvFeedback, AV32EvObsPostulado});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("Evaluado") ;
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8Modo, "E") == 0 )
			{
				/* Using cursor P00H17 */
				pr_default.execute(5, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("EvResulC") ;
				/* Using cursor P00H18 */
				pr_default.execute(6, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("EvResCnd") ;
				/* Using cursor P00H19 */
				pr_default.execute(7, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
				/* Using cursor P00H110 */
				pr_default.execute(8, new Object[] {AV9EvId, AV10EvOFunId, AV11EvOCarId, AV12EvRFunId});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("Evaluado") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("lgeevaluado",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00H12_A1434EVCFunId = new int[1] ;
			P00H12_n1434EVCFunId = new bool[] {false} ;
			P00H12_A1162EvFec = new DateTime[] {DateTime.MinValue} ;
			P00H12_A1172EvRObs = new string[] {""} ;
			P00H12_A1163EvOObs = new string[] {""} ;
			P00H12_A1173EvPuntFuer = new string[] {""} ;
			P00H12_A1174EvPuntDebi = new string[] {""} ;
			P00H12_A1175EvRecomend = new string[] {""} ;
			P00H12_A1180EvFundExc = new string[] {""} ;
			P00H12_A1176EvCalifREv = new short[1] ;
			P00H12_A1177EvCalifAEv = new decimal[1] ;
			P00H12_A1392EvPostulad = new short[1] ;
			P00H12_A1181EvPostFund = new string[] {""} ;
			P00H12_A1388EEGId1 = new short[1] ;
			P00H12_A1182EvUltFecMo = new DateTime[] {DateTime.MinValue} ;
			P00H12_A1183EvJuiGloba = new string[] {""} ;
			P00H12_A1441EvFunPubli = new bool[] {false} ;
			P00H12_A1184EvPermEdic = new string[] {""} ;
			P00H12_A1185EvFeedback = new short[1] ;
			P00H12_A1186EvObsPostu = new string[] {""} ;
			P00H13_A1148EvId = new int[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new lgeevaluado__default(),
				new Object[][] {
					new Object[] {
					P00H12_A1434EVCFunId, P00H12_n1434EVCFunId, P00H12_A1162EvFec, P00H12_A1172EvRObs, P00H12_A1163EvOObs, P00H12_A1173EvPuntFuer, P00H12_A1174EvPuntDebi, P00H12_A1175EvRecomend, P00H12_A1180EvFundExc, P00H12_A1176EvCalifREv,
					P00H12_A1177EvCalifAEv, P00H12_A1392EvPostulad, P00H12_A1181EvPostFund, P00H12_A1388EEGId1, P00H12_A1182EvUltFecMo, P00H12_A1183EvJuiGloba, P00H12_A1441EvFunPubli, P00H12_A1184EvPermEdic, P00H12_A1185EvFeedback, P00H12_A1186EvObsPostu
					}
					, new Object[] {
					P00H13_A1148EvId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11EvOCarId ;
		private short AV21EvCalifREval ;
		private short AV23EvPostulado ;
		private short AV25EEGId1 ;
		private short AV30EvFeedback ;
		private short AV33GXLvl2 ;
		private int AV9EvId ;
		private int AV10EvOFunId ;
		private int AV12EvRFunId ;
		private int AV13EvCFunId ;
		private int A1434EVCFunId ;
		private decimal AV22EvCalifAEval ;
		private string AV8Modo ;
		private string AV15EvRObs ;
		private string AV16EvOObs ;
		private string AV17EvPuntFuertes ;
		private string AV18EvPuntDebiles ;
		private string AV19EvRecomendaciones ;
		private string AV20EvFundExc ;
		private string AV24EvPostFund ;
		private string AV27EvJuiGlobal ;
		private string AV29EvPermEdicion ;
		private string AV32EvObsPostulado ;
		private string Gx_emsg ;
		private DateTime AV14EvFec ;
		private DateTime AV26EvUltFecModEvaluado ;
		private bool AV28EvFunPublicar ;
		private bool AV31ObsPostulado = true ;
		private bool n1434EVCFunId ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00H12_A1434EVCFunId ;
		private bool[] P00H12_n1434EVCFunId ;
		private DateTime[] P00H12_A1162EvFec ;
		private string[] P00H12_A1172EvRObs ;
		private string[] P00H12_A1163EvOObs ;
		private string[] P00H12_A1173EvPuntFuer ;
		private string[] P00H12_A1174EvPuntDebi ;
		private string[] P00H12_A1175EvRecomend ;
		private string[] P00H12_A1180EvFundExc ;
		private short[] P00H12_A1176EvCalifREv ;
		private decimal[] P00H12_A1177EvCalifAEv ;
		private short[] P00H12_A1392EvPostulad ;
		private string[] P00H12_A1181EvPostFund ;
		private short[] P00H12_A1388EEGId1 ;
		private DateTime[] P00H12_A1182EvUltFecMo ;
		private string[] P00H12_A1183EvJuiGloba ;
		private bool[] P00H12_A1441EvFunPubli ;
		private string[] P00H12_A1184EvPermEdic ;
		private short[] P00H12_A1185EvFeedback ;
		private string[] P00H12_A1186EvObsPostu ;
		private int[] P00H13_A1148EvId ;
	}

	public class lgeevaluado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H12;
				prmP00H12 = new Object[] {
				new ParDef("@AV9EvId",GXType.Int32,8,0) ,
				new ParDef("@AV10EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@AV11EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@AV12EvRFunId",GXType.Int32,9,0)
				};
				Object[] prmP00H14;
				prmP00H14 = new Object[] {
				new ParDef("@EVCFunId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EvFec",GXType.Date,8,0) ,
				new ParDef("@EvRObs",GXType.NVarChar,2000,0) ,
				new ParDef("@EvOObs",GXType.NVarChar,2000,0) ,
				new ParDef("@EvPuntFuer",GXType.NVarChar,2000,0) ,
				new ParDef("@EvPuntDebi",GXType.NVarChar,2000,0) ,
				new ParDef("@EvRecomend",GXType.NVarChar,2000,0) ,
				new ParDef("@EvFundExc",GXType.NVarChar,2000,0) ,
				new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
				new ParDef("@EvCalifAEv",GXType.Decimal,7,2) ,
				new ParDef("@EvPostulad",GXType.Int16,1,0) ,
				new ParDef("@EvPostFund",GXType.NVarChar,2000,0) ,
				new ParDef("@EEGId1",GXType.Int16,2,0) ,
				new ParDef("@EvUltFecMo",GXType.DateTime,10,8) ,
				new ParDef("@EvJuiGloba",GXType.NVarChar,2000,0) ,
				new ParDef("@EvFunPubli",GXType.Int16,1,0) ,
				new ParDef("@EvPermEdic",GXType.NChar,1,0) ,
				new ParDef("@EvFeedback",GXType.Int16,1,0) ,
				new ParDef("@EvObsPostu",GXType.NVarChar,2000,0) ,
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0)
				};
				Object[] prmP00H15;
				prmP00H15 = new Object[] {
				new ParDef("@EVCFunId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EvFec",GXType.Date,8,0) ,
				new ParDef("@EvRObs",GXType.NVarChar,2000,0) ,
				new ParDef("@EvOObs",GXType.NVarChar,2000,0) ,
				new ParDef("@EvPuntFuer",GXType.NVarChar,2000,0) ,
				new ParDef("@EvPuntDebi",GXType.NVarChar,2000,0) ,
				new ParDef("@EvRecomend",GXType.NVarChar,2000,0) ,
				new ParDef("@EvFundExc",GXType.NVarChar,2000,0) ,
				new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
				new ParDef("@EvCalifAEv",GXType.Decimal,7,2) ,
				new ParDef("@EvPostulad",GXType.Int16,1,0) ,
				new ParDef("@EvPostFund",GXType.NVarChar,2000,0) ,
				new ParDef("@EEGId1",GXType.Int16,2,0) ,
				new ParDef("@EvUltFecMo",GXType.DateTime,10,8) ,
				new ParDef("@EvJuiGloba",GXType.NVarChar,2000,0) ,
				new ParDef("@EvFunPubli",GXType.Int16,1,0) ,
				new ParDef("@EvPermEdic",GXType.NChar,1,0) ,
				new ParDef("@EvFeedback",GXType.Int16,1,0) ,
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0)
				};
				Object[] prmP00H16;
				prmP00H16 = new Object[] {
				new ParDef("@EvId",GXType.Int32,8,0) ,
				new ParDef("@EvOFunId",GXType.Int32,9,0) ,
				new ParDef("@EvOCarId",GXType.Int16,4,0) ,
				new ParDef("@EvRFunId",GXType.Int32,9,0) ,
				new ParDef("@EVCFunId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@EvFec",GXType.Date,8,0) ,
				new ParDef("@EvRObs",GXType.NVarChar,2000,0) ,
				new ParDef("@EvOObs",GXType.NVarChar,2000,0) ,
				new ParDef("@EvPuntFuer",GXType.NVarChar,2000,0) ,
				new ParDef("@EvPuntDebi",GXType.NVarChar,2000,0) ,
				new ParDef("@EvRecomend",GXType.NVarChar,2000,0) ,
				new ParDef("@EvFundExc",GXType.NVarChar,2000,0) ,
				new ParDef("@EvCalifREv",GXType.Int16,3,0) ,
				new ParDef("@EvCalifAEv",GXType.Decimal,7,2) ,
				new ParDef("@EvPostulad",GXType.Int16,1,0) ,
				new ParDef("@EvPostFund",GXType.NVarChar,2000,0) ,
				new ParDef("@EEGId1",GXType.Int16,2,0) ,
				new ParDef("@EvUltFecMo",GXType.DateTime,10,8) ,
				new ParDef("@EvJuiGloba",GXType.NVarChar,2000,0) ,
				new ParDef("@EvFunPubli",GXType.Int16,1,0) ,
				new ParDef("@EvPermEdic",GXType.NChar,1,0) ,
				new ParDef("@EvFeedback",GXType.Int16,1,0) ,
				new ParDef("@EvObsPostu",GXType.NVarChar,2000,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H12", "SELECT TOP 1 [EVCFunId], [EvFec], [EvRObs], [EvOObs], [EvPuntFuer], [EvPuntDebi], [EvRecomend], [EvFundExc], [EvCalifREv], [EvCalifAEv], [EvPostulad], [EvPostFund], [EEGId1], [EvUltFecMo], [EvJuiGloba], [EvFunPubli], [EvPermEdic], [EvFeedback], [EvObsPostu] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H12,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00H13", "SELECT TOP 1 [EvId] FROM [Evaluado] WITH (UPDLOCK) WHERE [EvId] = @AV9EvId and [EvOFunId] = @AV10EvOFunId and [EvOCarId] = @AV11EvOCarId and [EvRFunId] = @AV12EvRFunId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00H14", "UPDATE [Evaluado] SET [EVCFunId]=@EVCFunId, [EvFec]=@EvFec, [EvRObs]=@EvRObs, [EvOObs]=@EvOObs, [EvPuntFuer]=@EvPuntFuer, [EvPuntDebi]=@EvPuntDebi, [EvRecomend]=@EvRecomend, [EvFundExc]=@EvFundExc, [EvCalifREv]=@EvCalifREv, [EvCalifAEv]=@EvCalifAEv, [EvPostulad]=@EvPostulad, [EvPostFund]=@EvPostFund, [EEGId1]=@EEGId1, [EvUltFecMo]=@EvUltFecMo, [EvJuiGloba]=@EvJuiGloba, [EvFunPubli]=@EvFunPubli, [EvPermEdic]=@EvPermEdic, [EvFeedback]=@EvFeedback, [EvObsPostu]=@EvObsPostu  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H14)
					,new CursorDef("P00H15", "UPDATE [Evaluado] SET [EVCFunId]=@EVCFunId, [EvFec]=@EvFec, [EvRObs]=@EvRObs, [EvOObs]=@EvOObs, [EvPuntFuer]=@EvPuntFuer, [EvPuntDebi]=@EvPuntDebi, [EvRecomend]=@EvRecomend, [EvFundExc]=@EvFundExc, [EvCalifREv]=@EvCalifREv, [EvCalifAEv]=@EvCalifAEv, [EvPostulad]=@EvPostulad, [EvPostFund]=@EvPostFund, [EEGId1]=@EEGId1, [EvUltFecMo]=@EvUltFecMo, [EvJuiGloba]=@EvJuiGloba, [EvFunPubli]=@EvFunPubli, [EvPermEdic]=@EvPermEdic, [EvFeedback]=@EvFeedback  WHERE [EvId] = @EvId AND [EvOFunId] = @EvOFunId AND [EvOCarId] = @EvOCarId AND [EvRFunId] = @EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H15)
					,new CursorDef("P00H16", "INSERT INTO [Evaluado]([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EVCFunId], [EvFec], [EvRObs], [EvOObs], [EvPuntFuer], [EvPuntDebi], [EvRecomend], [EvFundExc], [EvCalifREv], [EvCalifAEv], [EvPostulad], [EvPostFund], [EEGId1], [EvUltFecMo], [EvJuiGloba], [EvFunPubli], [EvPermEdic], [EvFeedback], [EvObsPostu]) VALUES(@EvId, @EvOFunId, @EvOCarId, @EvRFunId, @EVCFunId, @EvFec, @EvRObs, @EvOObs, @EvPuntFuer, @EvPuntDebi, @EvRecomend, @EvFundExc, @EvCalifREv, @EvCalifAEv, @EvPostulad, @EvPostFund, @EEGId1, @EvUltFecMo, @EvJuiGloba, @EvFunPubli, @EvPermEdic, @EvFeedback, @EvObsPostu)", GxErrorMask.GX_NOMASK,prmP00H16)
					,new CursorDef("P00H17", "DELETE FROM [EvResulC]  WHERE [EvId] = @AV9EvId AND [EvOFunId] = @AV10EvOFunId AND [EvOCarId] = @AV11EvOCarId AND [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H12)
					,new CursorDef("P00H18", "DELETE FROM [EvResCnd]  WHERE [EvId] = @AV9EvId AND [EvOFunId] = @AV10EvOFunId AND [EvOCarId] = @AV11EvOCarId AND [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H12)
					,new CursorDef("P00H19", "DELETE FROM [EvObjRes]  WHERE [EvId] = @AV9EvId AND [EvOFunId] = @AV10EvOFunId AND [EvOCarId] = @AV11EvOCarId AND [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H12)
					,new CursorDef("P00H110", "DELETE FROM [Evaluado]  WHERE [EvId] = @AV9EvId AND [EvOFunId] = @AV10EvOFunId AND [EvOCarId] = @AV11EvOCarId AND [EvRFunId] = @AV12EvRFunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00H12)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((string[]) buf[8])[0] = rslt.getVarchar(8);
					((short[]) buf[9])[0] = rslt.getShort(9);
					((decimal[]) buf[10])[0] = rslt.getDecimal(10);
					((short[]) buf[11])[0] = rslt.getShort(11);
					((string[]) buf[12])[0] = rslt.getVarchar(12);
					((short[]) buf[13])[0] = rslt.getShort(13);
					((DateTime[]) buf[14])[0] = rslt.getGXDateTime(14);
					((string[]) buf[15])[0] = rslt.getVarchar(15);
					((bool[]) buf[16])[0] = rslt.getBool(16);
					((string[]) buf[17])[0] = rslt.getString(17, 1);
					((short[]) buf[18])[0] = rslt.getShort(18);
					((string[]) buf[19])[0] = rslt.getVarchar(19);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

	}

}
