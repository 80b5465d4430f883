// Project procedure cropreparavars (absent from every part): prepares the values of a schedule slot before tcronogramas (042) stores them, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the values a schedule slot (Cronogra) is stored with: the timetable chosen, or the
	/// shift's reference timetable HMIdC when none is chosen (HMId 0); the times, overtime,
	/// observation, observation type and cost centre as entered, the texts right-trimmed.
	/// </summary>
	public class cropreparavars : GXProcedure
	{
		public cropreparavars( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public cropreparavars( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_HMId ,
		                     short aP1_HMIdC ,
		                     decimal aP2_CroHIng1 ,
		                     decimal aP3_CroHSal1 ,
		                     decimal aP4_CroHIng2 ,
		                     decimal aP5_CroHSal2 ,
		                     decimal aP6_CroHsExtras ,
		                     string aP7_CroObservaciones ,
		                     string aP8_TipoObsCod ,
		                     string aP9_CroCCId ,
		                     out short aP10_HMIdOUT ,
		                     out decimal aP11_CroHIng1OUT ,
		                     out decimal aP12_CroHSal1OUT ,
		                     out decimal aP13_CroHIng2OUT ,
		                     out decimal aP14_CroHSal2OUT ,
		                     out decimal aP15_CroHsExtrasOUT ,
		                     out string aP16_CroObservacionesOUT ,
		                     out string aP17_TipoObsCodOUT ,
		                     out string aP18_CroCCIdOUT )
		{
			this.AV8HMId = aP0_HMId;
			this.AV9HMIdC = aP1_HMIdC;
			this.AV10CroHIng1 = aP2_CroHIng1;
			this.AV11CroHSal1 = aP3_CroHSal1;
			this.AV12CroHIng2 = aP4_CroHIng2;
			this.AV13CroHSal2 = aP5_CroHSal2;
			this.AV14CroHsExtras = aP6_CroHsExtras;
			this.AV15CroObservaciones = aP7_CroObservaciones;
			this.AV16TipoObsCod = aP8_TipoObsCod;
			this.AV17CroCCId = aP9_CroCCId;
			this.AV18HMIdOUT = 0 ;
			this.AV19CroHIng1OUT = 0 ;
			this.AV20CroHSal1OUT = 0 ;
			this.AV21CroHIng2OUT = 0 ;
			this.AV22CroHSal2OUT = 0 ;
			this.AV23CroHsExtrasOUT = 0 ;
			this.AV24CroObservacionesOUT = "" ;
			this.AV25TipoObsCodOUT = "" ;
			this.AV26CroCCIdOUT = "" ;
			initialize();
			executePrivate();
			aP10_HMIdOUT=this.AV18HMIdOUT;
			aP11_CroHIng1OUT=this.AV19CroHIng1OUT;
			aP12_CroHSal1OUT=this.AV20CroHSal1OUT;
			aP13_CroHIng2OUT=this.AV21CroHIng2OUT;
			aP14_CroHSal2OUT=this.AV22CroHSal2OUT;
			aP15_CroHsExtrasOUT=this.AV23CroHsExtrasOUT;
			aP16_CroObservacionesOUT=this.AV24CroObservacionesOUT;
			aP17_TipoObsCodOUT=this.AV25TipoObsCodOUT;
			aP18_CroCCIdOUT=this.AV26CroCCIdOUT;
		}

		void executePrivate( )
		{
			AV18HMIdOUT = AV8HMId;
			if ( AV8HMId == 0 )
			{
				AV18HMIdOUT = AV9HMIdC;
			}
			AV19CroHIng1OUT = AV10CroHIng1;
			AV20CroHSal1OUT = AV11CroHSal1;
			AV21CroHIng2OUT = AV12CroHIng2;
			AV22CroHSal2OUT = AV13CroHSal2;
			AV23CroHsExtrasOUT = AV14CroHsExtras;
			AV24CroObservacionesOUT = StringUtil.RTrim( AV15CroObservaciones);
			AV25TipoObsCodOUT = StringUtil.RTrim( AV16TipoObsCod);
			AV26CroCCIdOUT = StringUtil.RTrim( AV17CroCCId);
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8HMId ;
		private short AV9HMIdC ;
		private short AV18HMIdOUT ;
		private decimal AV10CroHIng1 ;
		private decimal AV11CroHSal1 ;
		private decimal AV12CroHIng2 ;
		private decimal AV13CroHSal2 ;
		private decimal AV14CroHsExtras ;
		private decimal AV19CroHIng1OUT ;
		private decimal AV20CroHSal1OUT ;
		private decimal AV21CroHIng2OUT ;
		private decimal AV22CroHSal2OUT ;
		private decimal AV23CroHsExtrasOUT ;
		private string AV15CroObservaciones ;
		private string AV16TipoObsCod ;
		private string AV17CroCCId ;
		private string AV24CroObservacionesOUT ;
		private string AV25TipoObsCodOUT ;
		private string AV26CroCCIdOUT ;
	}

}
