// Project procedure convpuntabsrel (absent from every part): turns an absolute score into its percentage of the score range, written from its callers (015, 035, 037).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// PuntRel is where the absolute score PuntAbs stands between the lowest (PuntMin) and the highest
	/// (PuntMax) score that can be reached, as a whole percentage: (PuntAbs - PuntMin) * 100 /
	/// (PuntMax - PuntMin), rounded. It is 0 for a score below 0 (-1 incomplete, -2 not evaluated)
	/// and when the range is empty.
	/// </summary>
	public class convpuntabsrel : GXProcedure
	{
		public convpuntabsrel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public convpuntabsrel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( decimal aP0_PuntMax ,
		                     decimal aP1_PuntMin ,
		                     decimal aP2_PuntAbs ,
		                     out short aP3_PuntRel )
		{
			this.AV8PuntMax = aP0_PuntMax;
			this.AV9PuntMin = aP1_PuntMin;
			this.AV10PuntAbs = aP2_PuntAbs;
			this.AV11PuntRel = 0 ;
			initialize();
			executePrivate();
			aP3_PuntRel=this.AV11PuntRel;
		}

		void executePrivate( )
		{
			AV11PuntRel = 0;
			if ( ( AV10PuntAbs >= Convert.ToDecimal( 0 ) ) && ( AV8PuntMax > AV9PuntMin ) )
			{
				AV11PuntRel = (short)(NumberUtil.Round( (AV10PuntAbs-AV9PuntMin)*100/ (decimal)((AV8PuntMax-AV9PuntMin)), 0));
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

		private short AV11PuntRel ;
		private decimal AV8PuntMax ;
		private decimal AV9PuntMin ;
		private decimal AV10PuntAbs ;
	}

}
