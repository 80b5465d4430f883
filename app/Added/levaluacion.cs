// Project procedure levaluacion (absent from every part): reads the definition of one evaluation (Evaluaci), written from its callers (013, 014, 015, 034, 035, 038).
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
	/// Loads the Evaluaci row of EvId into the values given: name, description, periods, method, what
	/// the form includes, the nominations divisor, the global scale and the windows of the evaluee's
	/// observations, self-evaluation, commitments and follow-up; the values stay as given when the
	/// evaluation does not exist. The forms name its first 18, 26 or all 27 values.
	/// </summary>
	public class levaluacion : GXProcedure
	{
		public levaluacion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public levaluacion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvId ,
		                     ref string aP1_EvNom ,
		                     ref string aP2_EvDesc ,
		                     ref DateTime aP3_EvFecIni ,
		                     ref DateTime aP4_EvFecFin ,
		                     ref DateTime aP5_EvIngIni ,
		                     ref DateTime aP6_EvIngFin ,
		                     ref short aP7_EvMetodo ,
		                     ref short aP8_EvIncObservaciones ,
		                     ref short aP9_EvIncPuntos ,
		                     ref short aP10_EvIncRecomendaciones ,
		                     ref short aP11_EvCantMaxPost ,
		                     ref short aP12_EEGId ,
		                     ref short aP13_EvObsEvaluado ,
		                     ref DateTime aP14_EvFecIngDObsEv ,
		                     ref DateTime aP15_EvFecIngHObsEv ,
		                     ref DateTime aP16_EvAutEDFecIng ,
		                     ref DateTime aP17_EvAutEHFecIng )
		{
			bool GXt_boolean1 = false;
			bool GXt_boolean2 = false;
			bool GXt_boolean3 = false;
			DateTime GXt_date4 = DateTime.MinValue;
			DateTime GXt_date5 = DateTime.MinValue;
			short GXt_int6 = 0;
			DateTime GXt_date7 = DateTime.MinValue;
			DateTime GXt_date8 = DateTime.MinValue;
			bool GXt_boolean9 = false;
			execute(aP0_EvId, ref aP1_EvNom, ref aP2_EvDesc, ref aP3_EvFecIni, ref aP4_EvFecFin, ref aP5_EvIngIni, ref aP6_EvIngFin, ref aP7_EvMetodo, ref aP8_EvIncObservaciones, ref aP9_EvIncPuntos, ref aP10_EvIncRecomendaciones, ref aP11_EvCantMaxPost, ref aP12_EEGId, ref aP13_EvObsEvaluado, ref aP14_EvFecIngDObsEv, ref aP15_EvFecIngHObsEv, ref aP16_EvAutEDFecIng, ref aP17_EvAutEHFecIng, ref GXt_boolean1, ref GXt_boolean2, ref GXt_boolean3, ref GXt_date4, ref GXt_date5, ref GXt_int6, ref GXt_date7, ref GXt_date8, ref GXt_boolean9);
		}

		public void execute( int aP0_EvId ,
		                     ref string aP1_EvNom ,
		                     ref string aP2_EvDesc ,
		                     ref DateTime aP3_EvFecIni ,
		                     ref DateTime aP4_EvFecFin ,
		                     ref DateTime aP5_EvIngIni ,
		                     ref DateTime aP6_EvIngFin ,
		                     ref short aP7_EvMetodo ,
		                     ref short aP8_EvIncObservaciones ,
		                     ref short aP9_EvIncPuntos ,
		                     ref short aP10_EvIncRecomendaciones ,
		                     ref short aP11_EvCantMaxPost ,
		                     ref short aP12_EEGId ,
		                     ref short aP13_EvObsEvaluado ,
		                     ref DateTime aP14_EvFecIngDObsEv ,
		                     ref DateTime aP15_EvFecIngHObsEv ,
		                     ref DateTime aP16_EvAutEDFecIng ,
		                     ref DateTime aP17_EvAutEHFecIng ,
		                     ref bool aP18_EvComentarios ,
		                     ref bool aP19_EvJuicioGlobal ,
		                     ref bool aP20_EvFunExcelente ,
		                     ref DateTime aP21_EvCNFecIni ,
		                     ref DateTime aP22_EvCNFecFin ,
		                     ref short aP23_EvIncSeguimiento ,
		                     ref DateTime aP24_EvSegFecIni ,
		                     ref DateTime aP25_EvSegFecFin )
		{
			bool GXt_boolean1 = false;
			execute(aP0_EvId, ref aP1_EvNom, ref aP2_EvDesc, ref aP3_EvFecIni, ref aP4_EvFecFin, ref aP5_EvIngIni, ref aP6_EvIngFin, ref aP7_EvMetodo, ref aP8_EvIncObservaciones, ref aP9_EvIncPuntos, ref aP10_EvIncRecomendaciones, ref aP11_EvCantMaxPost, ref aP12_EEGId, ref aP13_EvObsEvaluado, ref aP14_EvFecIngDObsEv, ref aP15_EvFecIngHObsEv, ref aP16_EvAutEDFecIng, ref aP17_EvAutEHFecIng, ref aP18_EvComentarios, ref aP19_EvJuicioGlobal, ref aP20_EvFunExcelente, ref aP21_EvCNFecIni, ref aP22_EvCNFecFin, ref aP23_EvIncSeguimiento, ref aP24_EvSegFecIni, ref aP25_EvSegFecFin, ref GXt_boolean1);
		}

		public void execute( int aP0_EvId ,
		                     ref string aP1_EvNom ,
		                     ref string aP2_EvDesc ,
		                     ref DateTime aP3_EvFecIni ,
		                     ref DateTime aP4_EvFecFin ,
		                     ref DateTime aP5_EvIngIni ,
		                     ref DateTime aP6_EvIngFin ,
		                     ref short aP7_EvMetodo ,
		                     ref short aP8_EvIncObservaciones ,
		                     ref short aP9_EvIncPuntos ,
		                     ref short aP10_EvIncRecomendaciones ,
		                     ref short aP11_EvCantMaxPost ,
		                     ref short aP12_EEGId ,
		                     ref short aP13_EvObsEvaluado ,
		                     ref DateTime aP14_EvFecIngDObsEv ,
		                     ref DateTime aP15_EvFecIngHObsEv ,
		                     ref DateTime aP16_EvAutEDFecIng ,
		                     ref DateTime aP17_EvAutEHFecIng ,
		                     ref bool aP18_EvComentarios ,
		                     ref bool aP19_EvJuicioGlobal ,
		                     ref bool aP20_EvFunExcelente ,
		                     ref DateTime aP21_EvCNFecIni ,
		                     ref DateTime aP22_EvCNFecFin ,
		                     ref short aP23_EvIncSeguimiento ,
		                     ref DateTime aP24_EvSegFecIni ,
		                     ref DateTime aP25_EvSegFecFin ,
		                     ref bool aP26_EvPostular )
		{
			this.AV8EvId = aP0_EvId;
			this.AV9EvNom = aP1_EvNom;
			this.AV10EvDesc = aP2_EvDesc;
			this.AV11EvFecIni = aP3_EvFecIni;
			this.AV12EvFecFin = aP4_EvFecFin;
			this.AV13EvIngIni = aP5_EvIngIni;
			this.AV14EvIngFin = aP6_EvIngFin;
			this.AV15EvMetodo = aP7_EvMetodo;
			this.AV16EvIncObservaciones = aP8_EvIncObservaciones;
			this.AV17EvIncPuntos = aP9_EvIncPuntos;
			this.AV18EvIncRecomendaciones = aP10_EvIncRecomendaciones;
			this.AV19EvCantMaxPost = aP11_EvCantMaxPost;
			this.AV20EEGId = aP12_EEGId;
			this.AV21EvObsEvaluado = aP13_EvObsEvaluado;
			this.AV22EvFecIngDObsEv = aP14_EvFecIngDObsEv;
			this.AV23EvFecIngHObsEv = aP15_EvFecIngHObsEv;
			this.AV24EvAutEDFecIng = aP16_EvAutEDFecIng;
			this.AV25EvAutEHFecIng = aP17_EvAutEHFecIng;
			this.AV26EvComentarios = aP18_EvComentarios;
			this.AV27EvJuicioGlobal = aP19_EvJuicioGlobal;
			this.AV28EvFunExcelente = aP20_EvFunExcelente;
			this.AV29EvCNFecIni = aP21_EvCNFecIni;
			this.AV30EvCNFecFin = aP22_EvCNFecFin;
			this.AV31EvIncSeguimiento = aP23_EvIncSeguimiento;
			this.AV32EvSegFecIni = aP24_EvSegFecIni;
			this.AV33EvSegFecFin = aP25_EvSegFecFin;
			this.AV34EvPostular = aP26_EvPostular;
			initialize();
			executePrivate();
			aP1_EvNom=this.AV9EvNom;
			aP2_EvDesc=this.AV10EvDesc;
			aP3_EvFecIni=this.AV11EvFecIni;
			aP4_EvFecFin=this.AV12EvFecFin;
			aP5_EvIngIni=this.AV13EvIngIni;
			aP6_EvIngFin=this.AV14EvIngFin;
			aP7_EvMetodo=this.AV15EvMetodo;
			aP8_EvIncObservaciones=this.AV16EvIncObservaciones;
			aP9_EvIncPuntos=this.AV17EvIncPuntos;
			aP10_EvIncRecomendaciones=this.AV18EvIncRecomendaciones;
			aP11_EvCantMaxPost=this.AV19EvCantMaxPost;
			aP12_EEGId=this.AV20EEGId;
			aP13_EvObsEvaluado=this.AV21EvObsEvaluado;
			aP14_EvFecIngDObsEv=this.AV22EvFecIngDObsEv;
			aP15_EvFecIngHObsEv=this.AV23EvFecIngHObsEv;
			aP16_EvAutEDFecIng=this.AV24EvAutEDFecIng;
			aP17_EvAutEHFecIng=this.AV25EvAutEHFecIng;
			aP18_EvComentarios=this.AV26EvComentarios;
			aP19_EvJuicioGlobal=this.AV27EvJuicioGlobal;
			aP20_EvFunExcelente=this.AV28EvFunExcelente;
			aP21_EvCNFecIni=this.AV29EvCNFecIni;
			aP22_EvCNFecFin=this.AV30EvCNFecFin;
			aP23_EvIncSeguimiento=this.AV31EvIncSeguimiento;
			aP24_EvSegFecIni=this.AV32EvSegFecIni;
			aP25_EvSegFecFin=this.AV33EvSegFecFin;
			aP26_EvPostular=this.AV34EvPostular;
		}

		void executePrivate( )
		{
			/* Using cursor P00H22 */
			pr_default.execute(0, new Object[] {AV8EvId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV9EvNom = P00H22_A1149EvNom[0];
				AV10EvDesc = P00H22_A1152EvDesc[0];
				AV11EvFecIni = P00H22_A1150EvFecIni[0];
				AV12EvFecFin = P00H22_A1151EvFecFin[0];
				AV13EvIngIni = P00H22_A1153EvIngIni[0];
				AV14EvIngFin = P00H22_A1154EvIngFin[0];
				AV15EvMetodo = P00H22_A1155EvMetodo[0];
				AV16EvIncObservaciones = P00H22_A1220EvIncObser[0];
				AV17EvIncPuntos = P00H22_A1221EvIncPunto[0];
				AV18EvIncRecomendaciones = P00H22_A1222EvIncRecom[0];
				AV19EvCantMaxPost = P00H22_A1398EvCantMaxP[0];
				AV20EEGId = P00H22_A1378EEGId[0];
				AV21EvObsEvaluado = P00H22_A1399EvObsEvalu[0];
				AV22EvFecIngDObsEv = P00H22_A1400EvFecIngDO[0];
				AV23EvFecIngHObsEv = P00H22_A1401EvFecIngHO[0];
				AV24EvAutEDFecIng = P00H22_A1403EvAutEDFec[0];
				AV25EvAutEHFecIng = P00H22_A1404EvAutEHFec[0];
				AV26EvComentarios = P00H22_A1405EvComentar[0];
				AV27EvJuicioGlobal = P00H22_A1406EvJuicioGl[0];
				AV28EvFunExcelente = P00H22_A1407EvFunExcel[0];
				AV29EvCNFecIni = P00H22_A1408EvCNFecIni[0];
				AV30EvCNFecFin = P00H22_A1409EvCNFecFin[0];
				AV31EvIncSeguimiento = P00H22_A1410EvIncSegui[0];
				AV32EvSegFecIni = P00H22_A1411EvSegFecIn[0];
				AV33EvSegFecFin = P00H22_A1412EvSegFecFi[0];
				AV34EvPostular = P00H22_A1413EvPostular[0];
				/* Exiting from a For First loop. */
				if (true) break;
			}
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00H22_A1149EvNom = new string[] {""} ;
			P00H22_A1152EvDesc = new string[] {""} ;
			P00H22_A1150EvFecIni = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1151EvFecFin = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1153EvIngIni = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1154EvIngFin = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1155EvMetodo = new short[1] ;
			P00H22_A1220EvIncObser = new short[1] ;
			P00H22_A1221EvIncPunto = new short[1] ;
			P00H22_A1222EvIncRecom = new short[1] ;
			P00H22_A1398EvCantMaxP = new short[1] ;
			P00H22_A1378EEGId = new short[1] ;
			P00H22_A1399EvObsEvalu = new short[1] ;
			P00H22_A1400EvFecIngDO = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1401EvFecIngHO = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1403EvAutEDFec = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1404EvAutEHFec = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1405EvComentar = new bool[] {false} ;
			P00H22_A1406EvJuicioGl = new bool[] {false} ;
			P00H22_A1407EvFunExcel = new bool[] {false} ;
			P00H22_A1408EvCNFecIni = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1409EvCNFecFin = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1410EvIncSegui = new short[1] ;
			P00H22_A1411EvSegFecIn = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1412EvSegFecFi = new DateTime[] {DateTime.MinValue} ;
			P00H22_A1413EvPostular = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new levaluacion__default(),
				new Object[][] {
					new Object[] {
					P00H22_A1149EvNom, P00H22_A1152EvDesc, P00H22_A1150EvFecIni, P00H22_A1151EvFecFin, P00H22_A1153EvIngIni, P00H22_A1154EvIngFin, P00H22_A1155EvMetodo, P00H22_A1220EvIncObser, P00H22_A1221EvIncPunto, P00H22_A1222EvIncRecom, P00H22_A1398EvCantMaxP, P00H22_A1378EEGId, P00H22_A1399EvObsEvalu,
					P00H22_A1400EvFecIngDO, P00H22_A1401EvFecIngHO, P00H22_A1403EvAutEDFec, P00H22_A1404EvAutEHFec, P00H22_A1405EvComentar, P00H22_A1406EvJuicioGl, P00H22_A1407EvFunExcel, P00H22_A1408EvCNFecIni, P00H22_A1409EvCNFecFin, P00H22_A1410EvIncSegui, P00H22_A1411EvSegFecIn, P00H22_A1412EvSegFecFi, P00H22_A1413EvPostular
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8EvId ;
		private short AV15EvMetodo ;
		private short AV16EvIncObservaciones ;
		private short AV17EvIncPuntos ;
		private short AV18EvIncRecomendaciones ;
		private short AV19EvCantMaxPost ;
		private short AV20EEGId ;
		private short AV21EvObsEvaluado ;
		private short AV31EvIncSeguimiento ;
		private string AV9EvNom ;
		private string AV10EvDesc ;
		private DateTime AV11EvFecIni ;
		private DateTime AV12EvFecFin ;
		private DateTime AV13EvIngIni ;
		private DateTime AV14EvIngFin ;
		private DateTime AV22EvFecIngDObsEv ;
		private DateTime AV23EvFecIngHObsEv ;
		private DateTime AV24EvAutEDFecIng ;
		private DateTime AV25EvAutEHFecIng ;
		private DateTime AV29EvCNFecIni ;
		private DateTime AV30EvCNFecFin ;
		private DateTime AV32EvSegFecIni ;
		private DateTime AV33EvSegFecFin ;
		private bool AV26EvComentarios ;
		private bool AV27EvJuicioGlobal ;
		private bool AV28EvFunExcelente ;
		private bool AV34EvPostular ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00H22_A1149EvNom ;
		private string[] P00H22_A1152EvDesc ;
		private DateTime[] P00H22_A1150EvFecIni ;
		private DateTime[] P00H22_A1151EvFecFin ;
		private DateTime[] P00H22_A1153EvIngIni ;
		private DateTime[] P00H22_A1154EvIngFin ;
		private short[] P00H22_A1155EvMetodo ;
		private short[] P00H22_A1220EvIncObser ;
		private short[] P00H22_A1221EvIncPunto ;
		private short[] P00H22_A1222EvIncRecom ;
		private short[] P00H22_A1398EvCantMaxP ;
		private short[] P00H22_A1378EEGId ;
		private short[] P00H22_A1399EvObsEvalu ;
		private DateTime[] P00H22_A1400EvFecIngDO ;
		private DateTime[] P00H22_A1401EvFecIngHO ;
		private DateTime[] P00H22_A1403EvAutEDFec ;
		private DateTime[] P00H22_A1404EvAutEHFec ;
		private bool[] P00H22_A1405EvComentar ;
		private bool[] P00H22_A1406EvJuicioGl ;
		private bool[] P00H22_A1407EvFunExcel ;
		private DateTime[] P00H22_A1408EvCNFecIni ;
		private DateTime[] P00H22_A1409EvCNFecFin ;
		private short[] P00H22_A1410EvIncSegui ;
		private DateTime[] P00H22_A1411EvSegFecIn ;
		private DateTime[] P00H22_A1412EvSegFecFi ;
		private bool[] P00H22_A1413EvPostular ;
	}

	public class levaluacion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00H22;
				prmP00H22 = new Object[] {
				new ParDef("@AV8EvId",GXType.Int32,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00H22", "SELECT TOP 1 [EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvMetodo], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvCantMaxP], [EEGId], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EvComentar], [EvJuicioGl], [EvFunExcel], [EvCNFecIni], [EvCNFecFin], [EvIncSegui], [EvSegFecIn], [EvSegFecFi], [EvPostular] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV8EvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H22,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((short[]) buf[10])[0] = rslt.getShort(11);
					((short[]) buf[11])[0] = rslt.getShort(12);
					((short[]) buf[12])[0] = rslt.getShort(13);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
					((bool[]) buf[17])[0] = rslt.getBool(18);
					((bool[]) buf[18])[0] = rslt.getBool(19);
					((bool[]) buf[19])[0] = rslt.getBool(20);
					((DateTime[]) buf[20])[0] = rslt.getGXDate(21);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(22);
					((short[]) buf[22])[0] = rslt.getShort(23);
					((DateTime[]) buf[23])[0] = rslt.getGXDate(24);
					((DateTime[]) buf[24])[0] = rslt.getGXDate(25);
					((bool[]) buf[25])[0] = rslt.getBool(26);
					return;
			}
		}

	}

}
