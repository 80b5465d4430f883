// Project procedure pcalcho1 (absent from every part): the hours one day's marks give against that day's schedule, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Compares the marks of one day and work shift (entries HIng1/HIng2, exits HSal1/HSal2, times
	/// hh.mm, 0 = no mark) with the schedule in SDTCronograma. Each pair of marks gives the time
	/// between them (past midnight when the exit is earlier); a pair with one mark only is an
	/// error. Worked time up to the scheduled time is normal, beyond it overtime up to the
	/// authorised overtime (the rest is a warning), short of it missing time; a first entry after
	/// the scheduled one is a late arrival (count and minutes). Scheduled day without marks: missed
	/// day and all its time missing; marks on a day without schedule: all overtime, with a warning.
	/// Hours are returned as hh.mm.
	/// </summary>
	public class pcalcho1 : GXProcedure
	{
		public pcalcho1( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pcalcho1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( int aP0_FunId ,
		                     DateTime aP1_MarFecha ,
		                     short aP2_MarNroJorn ,
		                     decimal aP3_MarHIng1 ,
		                     decimal aP4_MarHIng2 ,
		                     decimal aP5_MarHSal1 ,
		                     decimal aP6_MarHSal2 ,
		                     SdtSDTCronograma aP7_SDTCronograma ,
		                     out SdtsdtCalculoHoras aP8_sdtCalculoHoras )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9MarFecha = aP1_MarFecha;
			this.AV10MarNroJorn = aP2_MarNroJorn;
			this.AV11MarHIng1 = aP3_MarHIng1;
			this.AV12MarHIng2 = aP4_MarHIng2;
			this.AV13MarHSal1 = aP5_MarHSal1;
			this.AV14MarHSal2 = aP6_MarHSal2;
			this.AV15SDTCronograma = aP7_SDTCronograma;
			this.AV16sdtCalculoHoras = new SdtsdtCalculoHoras(context) ;
			initialize();
			executePrivate();
			aP8_sdtCalculoHoras=this.AV16sdtCalculoHoras;
		}

		public SdtsdtCalculoHoras executeUdp( int aP0_FunId ,
		                                      DateTime aP1_MarFecha ,
		                                      short aP2_MarNroJorn ,
		                                      decimal aP3_MarHIng1 ,
		                                      decimal aP4_MarHIng2 ,
		                                      decimal aP5_MarHSal1 ,
		                                      decimal aP6_MarHSal2 ,
		                                      SdtSDTCronograma aP7_SDTCronograma )
		{
			execute(aP0_FunId, aP1_MarFecha, aP2_MarNroJorn, aP3_MarHIng1, aP4_MarHIng2, aP5_MarHSal1, aP6_MarHSal2, aP7_SDTCronograma, out aP8_sdtCalculoHoras);
			return AV16sdtCalculoHoras ;
		}

		void executePrivate( )
		{
			AV16sdtCalculoHoras = new SdtsdtCalculoHoras(context);
			/* Worked minutes, pair by pair. */
			AV17Trabajado = 0;
			AV20Nro = 1;
			AV21Ing = AV11MarHIng1;
			AV22Sal = AV13MarHSal1;
			S111 ();
			AV20Nro = 2;
			AV21Ing = AV12MarHIng2;
			AV22Sal = AV14MarHSal2;
			S111 ();
			/* Scheduled minutes. */
			AV18Horario = Minutos( AV15SDTCronograma.gxTpr_Hmhing1, AV15SDTCronograma.gxTpr_Hmhsal1) + Minutos( AV15SDTCronograma.gxTpr_Hmhing2, AV15SDTCronograma.gxTpr_Hmhsal2);
			AV19HayMarcas = (bool)(((AV11MarHIng1!=Convert.ToDecimal(0))||(AV12MarHIng2!=Convert.ToDecimal(0))||(AV13MarHSal1!=Convert.ToDecimal(0))||(AV14MarHSal2!=Convert.ToDecimal(0))));
			if ( AV18Horario == 0 )
			{
				if ( AV17Trabajado > 0 )
				{
					AV16sdtCalculoHoras.gxTpr_Marjornaltra = 1;
					AV16sdtCalculoHoras.gxTpr_Marhsextras = HorasMinutos( AV17Trabajado);
					AV16sdtCalculoHoras.gxTpr_Avisos.Add("Marcas en un día sin horario", 0);
				}
			}
			else if ( ! AV19HayMarcas )
			{
				AV16sdtCalculoHoras.gxTpr_Mardiafaltado = 1;
				AV16sdtCalculoHoras.gxTpr_Marhsfaltadas = HorasMinutos( AV18Horario);
				AV16sdtCalculoHoras.gxTpr_Avisos.Add("Día con horario y sin marcas", 0);
			}
			else
			{
				if ( AV17Trabajado > 0 )
				{
					AV16sdtCalculoHoras.gxTpr_Marjornaltra = 1;
				}
				AV16sdtCalculoHoras.gxTpr_Marhsnormales = HorasMinutos( Math.Min( AV17Trabajado, AV18Horario));
				if ( AV17Trabajado > AV18Horario )
				{
					AV23Autorizado = Minutos( 0, AV15SDTCronograma.gxTpr_Hmhsextrasaut);
					AV16sdtCalculoHoras.gxTpr_Marhsextras = HorasMinutos( Math.Min( AV17Trabajado-AV18Horario, AV23Autorizado));
					if ( AV17Trabajado-AV18Horario > AV23Autorizado )
					{
						AV16sdtCalculoHoras.gxTpr_Avisos.Add("Horas extras no autorizadas: "+StringUtil.LTrimStr( HorasMinutos( AV17Trabajado-AV18Horario-AV23Autorizado), 5, 2), 0);
					}
				}
				else
				{
					AV16sdtCalculoHoras.gxTpr_Marhsfaltadas = HorasMinutos( AV18Horario-AV17Trabajado);
				}
				if ( ( AV11MarHIng1 != Convert.ToDecimal( 0 ) ) && ( AV15SDTCronograma.gxTpr_Hmhing1 != Convert.ToDecimal( 0 ) ) && ( Minutos( 0, AV11MarHIng1) > Minutos( 0, AV15SDTCronograma.gxTpr_Hmhing1) ) )
				{
					AV16sdtCalculoHoras.gxTpr_Marcntlt = 1;
					AV16sdtCalculoHoras.gxTpr_Marminlt = (decimal)(Minutos( 0, AV11MarHIng1)-Minutos( 0, AV15SDTCronograma.gxTpr_Hmhing1));
					AV16sdtCalculoHoras.gxTpr_Avisos.Add("Llegada tarde: "+StringUtil.Trim( StringUtil.Str( AV16sdtCalculoHoras.gxTpr_Marminlt, 4, 0))+" min.", 0);
				}
			}
			cleanup();
		}

		void S111( )
		{
			/* 'PAR DE MARCAS' Routine */
			if ( ( AV21Ing != Convert.ToDecimal( 0 ) ) && ( AV22Sal == Convert.ToDecimal( 0 ) ) )
			{
				AV16sdtCalculoHoras.gxTpr_Errores.Add("Falta la marca de salida "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20Nro), 1, 0)), 0);
			}
			else if ( ( AV21Ing == Convert.ToDecimal( 0 ) ) && ( AV22Sal != Convert.ToDecimal( 0 ) ) )
			{
				AV16sdtCalculoHoras.gxTpr_Errores.Add("Falta la marca de entrada "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20Nro), 1, 0)), 0);
			}
			else
			{
				AV17Trabajado = (int)(AV17Trabajado+Minutos( AV21Ing, AV22Sal));
			}
		}

		/* Minutes from time a to time b (hh.mm); 0 when either is missing. Called with a = 0 it
		   gives the minutes of b since midnight. */
		static int Minutos( decimal a ,
		                    decimal b )
		{
			int ma = (int)(Math.Truncate(a)*60+Math.Round((a-Math.Truncate(a))*100));
			int mb = (int)(Math.Truncate(b)*60+Math.Round((b-Math.Truncate(b))*100));
			if ( a == Convert.ToDecimal( 0 ) )
			{
				return mb ;
			}
			if ( b == Convert.ToDecimal( 0 ) )
			{
				return 0 ;
			}
			return ((mb<ma) ? mb+1440-ma : mb-ma) ;
		}

		static decimal HorasMinutos( int minutos )
		{
			return (decimal)(minutos/60)+(decimal)(minutos%60)/100 ;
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
			context.Gx_err = 0;
		}

		private short AV10MarNroJorn ;
		private short AV20Nro ;
		private int AV8FunId ;
		private int AV17Trabajado ;
		private int AV18Horario ;
		private int AV23Autorizado ;
		private decimal AV11MarHIng1 ;
		private decimal AV12MarHIng2 ;
		private decimal AV13MarHSal1 ;
		private decimal AV14MarHSal2 ;
		private decimal AV21Ing ;
		private decimal AV22Sal ;
		private bool AV19HayMarcas ;
		private DateTime AV9MarFecha ;
		private SdtSDTCronograma AV15SDTCronograma ;
		private SdtsdtCalculoHoras AV16sdtCalculoHoras ;
		private SdtsdtCalculoHoras aP8_sdtCalculoHoras ;
	}

}
