// Project procedure pctrhor1 (absent from every part): checks one time of day given as hh.mm, written from its caller pctrhoras (042).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Sets Mal to "S" when Hora is not a time of day written hh.mm (hours 0 to 23, minutes 0 to
	/// 59 in the two decimals, 0 = no time), else to "N".
	/// </summary>
	public class pctrhor1 : GXProcedure
	{
		public pctrhor1( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pctrhor1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref decimal aP0_Hora ,
		                     ref string aP1_Mal )
		{
			this.AV8Hora = aP0_Hora;
			this.AV9Mal = aP1_Mal;
			initialize();
			executePrivate();
			aP0_Hora=this.AV8Hora;
			aP1_Mal=this.AV9Mal;
		}

		public string executeUdp( ref decimal aP0_Hora )
		{
			execute(ref aP0_Hora, ref aP1_Mal);
			return AV9Mal ;
		}

		void executePrivate( )
		{
			AV9Mal = "N";
			AV10Horas = NumberUtil.Int( AV8Hora);
			AV11Minutos = (AV8Hora-AV10Horas)*100;
			if ( ( AV8Hora < Convert.ToDecimal( 0) ) || ( AV10Horas > 23 ) || ( AV11Minutos >= Convert.ToDecimal( 60) ) )
			{
				AV9Mal = "S";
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
		private string AV9Mal ;
		private string aP1_Mal ;
	}

}
