// Project procedure psincronizamarcashorario (absent from every part): the range of marks to work on, written from its only caller.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Called by vistaprevia with its date range (by reference) and zero employee numbers and empty
	/// shift codes, before anything is read. Its only caller gives it nothing else to bring the marks
	/// and the schedule into line with, so it returns the range as it came, with the time of day
	/// removed (the range is compared with dates).
	/// </summary>
	public class psincronizamarcashorario : GXProcedure
	{
		public psincronizamarcashorario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public psincronizamarcashorario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref DateTime aP0_FecDesde ,
		                     ref DateTime aP1_FecHasta ,
		                     ref int aP2_FunIdDesde ,
		                     ref int aP3_FunIdHasta ,
		                     ref string aP4_GHIdDesde ,
		                     ref string aP5_GHIdHasta ,
		                     ref string aP6_Opcion1 ,
		                     ref string aP7_Opcion2 )
		{
			this.AV8FecDesde = aP0_FecDesde;
			this.AV9FecHasta = aP1_FecHasta;
			initialize();
			executePrivate();
			aP0_FecDesde=this.AV8FecDesde;
			aP1_FecHasta=this.AV9FecHasta;
		}

		void executePrivate( )
		{
			AV8FecDesde = DateTimeUtil.ResetTime( AV8FecDesde);
			AV9FecHasta = DateTimeUtil.ResetTime( AV9FecHasta);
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
			context.Gx_err = 0;
		}

		private DateTime AV8FecDesde ;
		private DateTime AV9FecHasta ;
	}

}
