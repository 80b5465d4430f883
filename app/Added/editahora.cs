// Project procedure editahora (absent from every part): writes a time of day given as hh.mm as the text the grids show, written from its callers (009, 023, 025).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns Hora (hh.mm: hours, and minutes in the two decimals) as "HH:MM", e.g. 8.30 gives
	/// "08:30"; 0 (no time) gives "".
	/// </summary>
	public class editahora : GXProcedure
	{
		public editahora( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public editahora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( decimal aP0_Hora ,
		                     out string aP1_HoraStr )
		{
			this.AV8Hora = aP0_Hora;
			this.AV9HoraStr = "" ;
			initialize();
			executePrivate();
			aP1_HoraStr=this.AV9HoraStr;
		}

		public string executeUdp( decimal aP0_Hora )
		{
			execute(aP0_Hora, out aP1_HoraStr);
			return AV9HoraStr ;
		}

		void executePrivate( )
		{
			AV9HoraStr = "";
			if ( AV8Hora != Convert.ToDecimal( 0) )
			{
				AV10Horas = NumberUtil.Int( AV8Hora);
				AV11Minutos = NumberUtil.Round( (AV8Hora-AV10Horas)*100, 0);
				AV9HoraStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10Horas), 2, 0)), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV11Minutos, 2, 0)), 2, "0");
			}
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

		private long AV10Horas ;
		private decimal AV8Hora ;
		private decimal AV11Minutos ;
		private string AV9HoraStr ;
		private string aP1_HoraStr ;
	}

}
