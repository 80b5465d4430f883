// Project procedure pcalclicencia (absent from every part): the annual leave an employee generates and takes, written from its callers (027 planlicencia, 029 planlicenciasupervisor).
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
	/// Annual leave of employee FunId as of FecCalculo (the callers give 1 January of the plan's
	/// year). The year before generates the leave taken in the plan's year: 20 days for a whole year
	/// worked, one more every four years of service from the fifth (service counted from
	/// FunFecRecono to the year's end), in proportion to the days employed in the year (from
	/// FunFecRecono, up to FunFecBaja when there is one): GozAntGen (to take) and LiqAntGen (to pay)
	/// are those days. GozAntGoz are the days of the employee's annual leaves (TiposLic.TLicTipo "LA")
	/// counted for the plan's year (PlanLice.PLiAnioGoz) that are confirmed or settled ("CO", "LI"),
	/// LiqAntLiq those settled; GozAntNog and LiqAntNol what remains. GozCorGen / LiqCorGen are the
	/// days the plan's year generates up to FechaCierre (the payroll's closing date), DiasTraAnt /
	/// DiasTraCor the working days of the two spans at FunDiasTra days a month. RetN is 1 when the
	/// employee has no start date (nothing is generated), else 0. The day scale DiLId, the hours a
	/// day FunHrsDiar, FunMenJor and the two values the callers give as 0 and 1 are taken and not used.
	/// </summary>
	public class pcalclicencia : GXProcedure
	{
		public pcalclicencia( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pcalclicencia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     short aP1_DiLId ,
		                     short aP2_FunDiasTra ,
		                     decimal aP3_FunHrsDiar ,
		                     DateTime aP4_FunFecRecono ,
		                     DateTime aP5_FunFecBaja ,
		                     string aP6_FunMenJor ,
		                     DateTime aP7_FecCalculo ,
		                     decimal aP8_Valor ,
		                     int aP9_Opcion ,
		                     DateTime aP10_FechaCierre ,
		                     out decimal aP11_GozAntGen ,
		                     out decimal aP12_GozAntGoz ,
		                     out decimal aP13_GozAntNog ,
		                     out decimal aP14_LiqAntGen ,
		                     out decimal aP15_LiqAntLiq ,
		                     out decimal aP16_LiqAntNol ,
		                     out decimal aP17_GozCorGen ,
		                     out decimal aP18_LiqCorGen ,
		                     out decimal aP19_DiasTraAnt ,
		                     out decimal aP20_DiasTraCor ,
		                     out short aP21_RetN )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9DiLId = aP1_DiLId;
			this.AV10FunDiasTra = aP2_FunDiasTra;
			this.AV11FunHrsDiar = aP3_FunHrsDiar;
			this.AV12FunFecRecono = aP4_FunFecRecono;
			this.AV13FunFecBaja = aP5_FunFecBaja;
			this.AV14FunMenJor = aP6_FunMenJor;
			this.AV15FecCalculo = aP7_FecCalculo;
			this.AV16Valor = aP8_Valor;
			this.AV17Opcion = aP9_Opcion;
			this.AV18FechaCierre = aP10_FechaCierre;
			this.AV19GozAntGen = 0 ;
			this.AV20GozAntGoz = 0 ;
			this.AV21GozAntNog = 0 ;
			this.AV22LiqAntGen = 0 ;
			this.AV23LiqAntLiq = 0 ;
			this.AV24LiqAntNol = 0 ;
			this.AV25GozCorGen = 0 ;
			this.AV26LiqCorGen = 0 ;
			this.AV27DiasTraAnt = 0 ;
			this.AV28DiasTraCor = 0 ;
			this.AV29RetN = 0 ;
			initialize();
			executePrivate();
			aP11_GozAntGen=this.AV19GozAntGen;
			aP12_GozAntGoz=this.AV20GozAntGoz;
			aP13_GozAntNog=this.AV21GozAntNog;
			aP14_LiqAntGen=this.AV22LiqAntGen;
			aP15_LiqAntLiq=this.AV23LiqAntLiq;
			aP16_LiqAntNol=this.AV24LiqAntNol;
			aP17_GozCorGen=this.AV25GozCorGen;
			aP18_LiqCorGen=this.AV26LiqCorGen;
			aP19_DiasTraAnt=this.AV27DiasTraAnt;
			aP20_DiasTraCor=this.AV28DiasTraCor;
			aP21_RetN=this.AV29RetN;
		}

		/// <summary>
		/// The same with every argument by reference (029's call); the inputs come back unchanged.
		/// </summary>
		public void execute( ref int aP0_FunId ,
		                     ref short aP1_DiLId ,
		                     ref short aP2_FunDiasTra ,
		                     ref decimal aP3_FunHrsDiar ,
		                     ref DateTime aP4_FunFecRecono ,
		                     ref DateTime aP5_FunFecBaja ,
		                     ref string aP6_FunMenJor ,
		                     ref DateTime aP7_FecCalculo ,
		                     ref decimal aP8_Valor ,
		                     int aP9_Opcion ,
		                     DateTime aP10_FechaCierre ,
		                     ref decimal aP11_GozAntGen ,
		                     ref decimal aP12_GozAntGoz ,
		                     ref decimal aP13_GozAntNog ,
		                     ref decimal aP14_LiqAntGen ,
		                     ref decimal aP15_LiqAntLiq ,
		                     ref decimal aP16_LiqAntNol ,
		                     ref decimal aP17_GozCorGen ,
		                     ref decimal aP18_LiqCorGen ,
		                     ref decimal aP19_DiasTraAnt ,
		                     ref decimal aP20_DiasTraCor ,
		                     ref short aP21_RetN )
		{
			execute(aP0_FunId, aP1_DiLId, aP2_FunDiasTra, aP3_FunHrsDiar, aP4_FunFecRecono, aP5_FunFecBaja, aP6_FunMenJor, aP7_FecCalculo, aP8_Valor, aP9_Opcion, aP10_FechaCierre, out aP11_GozAntGen, out aP12_GozAntGoz, out aP13_GozAntNog, out aP14_LiqAntGen, out aP15_LiqAntLiq, out aP16_LiqAntNol, out aP17_GozCorGen, out aP18_LiqCorGen, out aP19_DiasTraAnt, out aP20_DiasTraCor, out aP21_RetN);
		}

		void executePrivate( )
		{
			AV29RetN = 0;
			if ( (DateTime.MinValue==AV12FunFecRecono) )
			{
				AV29RetN = 1;
				cleanup();
				if (true) return;
			}
			AV30Anio = (short)(DateTimeUtil.Year( AV15FecCalculo));
			/* The year before the plan's year, whole. */
			AV31Desde = context.localUtil.YMDToD( AV30Anio-1, 1, 1);
			AV32Hasta = context.localUtil.YMDToD( AV30Anio-1, 12, 31);
			/* Execute user subroutine: 'GENERADOS' */
			S111 ();
			AV22LiqAntGen = AV33Generados;
			AV19GozAntGen = AV33Generados;
			AV27DiasTraAnt = AV34DiasTra;
			/* The plan's year, up to the closing date. */
			AV31Desde = context.localUtil.YMDToD( AV30Anio, 1, 1);
			AV32Hasta = context.localUtil.YMDToD( AV30Anio, 12, 31);
			if ( DateTimeUtil.ResetTime ( AV18FechaCierre ) < DateTimeUtil.ResetTime ( AV32Hasta ) )
			{
				AV32Hasta = AV18FechaCierre;
			}
			/* Execute user subroutine: 'GENERADOS' */
			S111 ();
			AV26LiqCorGen = AV33Generados;
			AV25GozCorGen = AV33Generados;
			AV28DiasTraCor = AV34DiasTra;
			/* Using cursor P00CL2 */
			pr_default.execute(0, new Object[] {AV8FunId, AV30Anio});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P00CL2_A81FunId[0];
				A1348PLiAnioGoz = P00CL2_A1348PLiAnioGoz[0];
				A1310TLicTipo = P00CL2_A1310TLicTipo[0];
				A1305PLiEstado = P00CL2_A1305PLiEstado[0];
				A1301PLiDias = P00CL2_A1301PLiDias[0];
				if ( ( StringUtil.StrCmp(A1305PLiEstado, "CO") == 0 ) || ( StringUtil.StrCmp(A1305PLiEstado, "LI") == 0 ) )
				{
					AV20GozAntGoz = (decimal)(AV20GozAntGoz+A1301PLiDias);
				}
				if ( StringUtil.StrCmp(A1305PLiEstado, "LI") == 0 )
				{
					AV23LiqAntLiq = (decimal)(AV23LiqAntLiq+A1301PLiDias);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV21GozAntNog = (decimal)(AV19GozAntGen-AV20GozAntGoz);
			AV24LiqAntNol = (decimal)(AV22LiqAntGen-AV23LiqAntLiq);
			cleanup();
		}

		/// <summary>
		/// 'GENERADOS': the leave days and working days generated between AV31Desde and AV32Hasta
		/// (within one year) by the days the employee was employed in that span.
		/// </summary>
		protected void S111( )
		{
			/* 'GENERADOS' Routine */
			AV33Generados = 0;
			AV34DiasTra = 0;
			if ( DateTimeUtil.ResetTime ( AV12FunFecRecono ) > DateTimeUtil.ResetTime ( AV31Desde ) )
			{
				AV31Desde = AV12FunFecRecono;
			}
			if ( ! (DateTime.MinValue==AV13FunFecBaja) && ( DateTimeUtil.ResetTime ( AV13FunFecBaja ) < DateTimeUtil.ResetTime ( AV32Hasta ) ) )
			{
				AV32Hasta = AV13FunFecBaja;
			}
			if ( DateTimeUtil.ResetTime ( AV32Hasta ) >= DateTimeUtil.ResetTime ( AV31Desde ) )
			{
				AV35DiasAnio = (short)(DateTimeUtil.DDiff( context.localUtil.YMDToD( DateTimeUtil.Year( AV31Desde)+1, 1, 1), context.localUtil.YMDToD( DateTimeUtil.Year( AV31Desde), 1, 1)));
				AV36DiasEmpleado = (short)(DateTimeUtil.DDiff( AV32Hasta, AV31Desde)+1);
				/* Years of service at the end of the year: one more day every four from the fifth. */
				AV37FinAnio = context.localUtil.YMDToD( DateTimeUtil.Year( AV31Desde)+1, 1, 1);
				AV38Antiguedad = (short)(DateTimeUtil.Year( AV37FinAnio)-DateTimeUtil.Year( AV12FunFecRecono));
				if ( ( DateTimeUtil.Month( AV37FinAnio) < DateTimeUtil.Month( AV12FunFecRecono) ) || ( ( DateTimeUtil.Month( AV37FinAnio) == DateTimeUtil.Month( AV12FunFecRecono) ) && ( DateTimeUtil.Day( AV37FinAnio) < DateTimeUtil.Day( AV12FunFecRecono) ) ) )
				{
					AV38Antiguedad = (short)(AV38Antiguedad-1);
				}
				AV39DiasLicencia = 20;
				if ( AV38Antiguedad >= 5 )
				{
					AV39DiasLicencia = (short)(AV39DiasLicencia+(AV38Antiguedad-1)/4);
				}
				AV33Generados = NumberUtil.Round( (decimal)(AV39DiasLicencia*AV36DiasEmpleado)/ (decimal)(AV35DiasAnio), 2);
				AV34DiasTra = NumberUtil.Round( (decimal)(AV10FunDiasTra*12*AV36DiasEmpleado)/ (decimal)(AV35DiasAnio), 2);
			}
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
			AV31Desde = DateTime.MinValue;
			AV32Hasta = DateTime.MinValue;
			AV37FinAnio = DateTime.MinValue;
			scmdbuf = "";
			P00CL2_A81FunId = new int[1] ;
			P00CL2_A1348PLiAnioGoz = new short[1] ;
			P00CL2_A1310TLicTipo = new string[] {""} ;
			P00CL2_A1305PLiEstado = new string[] {""} ;
			P00CL2_A1301PLiDias = new int[1] ;
			A1310TLicTipo = "";
			A1305PLiEstado = "";
			pr_default = new DataStoreProvider(context, new pcalclicencia__default(),
				new Object[][] {
					new Object[] {
					P00CL2_A81FunId, P00CL2_A1348PLiAnioGoz, P00CL2_A1310TLicTipo, P00CL2_A1305PLiEstado, P00CL2_A1301PLiDias
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9DiLId ;
		private short AV10FunDiasTra ;
		private short AV29RetN ;
		private short AV30Anio ;
		private short AV35DiasAnio ;
		private short AV36DiasEmpleado ;
		private short AV38Antiguedad ;
		private short AV39DiasLicencia ;
		private short A1348PLiAnioGoz ;
		private int AV8FunId ;
		private int AV17Opcion ;
		private int A81FunId ;
		private int A1301PLiDias ;
		private decimal AV11FunHrsDiar ;
		private decimal AV16Valor ;
		private decimal AV19GozAntGen ;
		private decimal AV20GozAntGoz ;
		private decimal AV21GozAntNog ;
		private decimal AV22LiqAntGen ;
		private decimal AV23LiqAntLiq ;
		private decimal AV24LiqAntNol ;
		private decimal AV25GozCorGen ;
		private decimal AV26LiqCorGen ;
		private decimal AV27DiasTraAnt ;
		private decimal AV28DiasTraCor ;
		private decimal AV33Generados ;
		private decimal AV34DiasTra ;
		private string AV14FunMenJor ;
		private string A1310TLicTipo ;
		private string A1305PLiEstado ;
		private string scmdbuf ;
		private DateTime AV12FunFecRecono ;
		private DateTime AV13FunFecBaja ;
		private DateTime AV15FecCalculo ;
		private DateTime AV18FechaCierre ;
		private DateTime AV31Desde ;
		private DateTime AV32Hasta ;
		private DateTime AV37FinAnio ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00CL2_A81FunId ;
		private short[] P00CL2_A1348PLiAnioGoz ;
		private string[] P00CL2_A1310TLicTipo ;
		private string[] P00CL2_A1305PLiEstado ;
		private int[] P00CL2_A1301PLiDias ;
	}

	public class pcalclicencia__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00CL2;
				prmP00CL2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV30Anio",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00CL2", "SELECT T1.[FunId], T1.[PLiAnioGoz], T2.[TLicTipo], T1.[PLiEstado], T1.[PLiDias] FROM ([PlanLice] T1 WITH (NOLOCK) INNER JOIN [TiposLic] T2 WITH (NOLOCK) ON T2.[TLicId] = T1.[TLicId]) WHERE (T1.[FunId] = @AV8FunId and T1.[PLiAnioGoz] = @AV30Anio) AND (T2.[TLicTipo] = 'LA') ORDER BY T1.[FunId], T1.[FunAL], T1.[PLiCorrel] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL2,100, GxCacheFrequency.OFF ,false,false )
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
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
			}
		}

	}

}
