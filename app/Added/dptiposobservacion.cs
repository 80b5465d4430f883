// Project data provider dptiposobservacion (absent from every part): the types of observation a schedule slot may carry, written from its caller tcronogramas (042).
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
	/// One item per type of observation (TiposObs), by code; with SoloActivos the inactive types are
	/// left out, except TipoObsCod, the type the slot already carries.
	/// </summary>
	public class dptiposobservacion : GXProcedure
	{
		public dptiposobservacion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public dptiposobservacion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_TipoObsCod ,
		                     bool aP1_SoloActivos ,
		                     out GXBaseCollection<SdtSDT_TiposObservacion_SDT_TiposObservacion_Item> aP2_Gxm2rootcol )
		{
			this.AV8TipoObsCod = aP0_TipoObsCod;
			this.AV9SoloActivos = aP1_SoloActivos;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_TiposObservacion_SDT_TiposObservacion_Item>( context, "SDT_TiposObservacion_Item", "FennoVan") ;
			initialize();
			executePrivate();
			aP2_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivate( )
		{
			/* Using cursor P00TO2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1504TipoObsCod = P00TO2_A1504TipoObsCod[0];
				A1505TipoObsDet = P00TO2_A1505TipoObsDet[0];
				A1506TipoObsIna = P00TO2_A1506TipoObsIna[0];
				if ( ! AV9SoloActivos || ( A1506TipoObsIna == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A1504TipoObsCod), StringUtil.RTrim( AV8TipoObsCod)) == 0 ) )
				{
					Gxm1sdt_tiposobservacion = new SdtSDT_TiposObservacion_SDT_TiposObservacion_Item(context);
					Gxm2rootcol.Add(Gxm1sdt_tiposobservacion, 0);
					Gxm1sdt_tiposobservacion.gxTpr_Tipoobscod = A1504TipoObsCod;
					Gxm1sdt_tiposobservacion.gxTpr_Tipoobsdet = A1505TipoObsDet;
				}
				pr_default.readNext(0);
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
			scmdbuf = "";
			P00TO2_A1504TipoObsCod = new string[] {""} ;
			P00TO2_A1505TipoObsDet = new string[] {""} ;
			P00TO2_A1506TipoObsIna = new short[1] ;
			A1504TipoObsCod = "";
			A1505TipoObsDet = "";
			Gxm1sdt_tiposobservacion = new SdtSDT_TiposObservacion_SDT_TiposObservacion_Item(context);
			pr_default = new DataStoreProvider(context, new dptiposobservacion__default(),
				new Object[][] {
					new Object[] {
					P00TO2_A1504TipoObsCod, P00TO2_A1505TipoObsDet, P00TO2_A1506TipoObsIna
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1506TipoObsIna ;
		private string AV8TipoObsCod ;
		private string A1504TipoObsCod ;
		private string A1505TipoObsDet ;
		private string scmdbuf ;
		private bool AV9SoloActivos ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00TO2_A1504TipoObsCod ;
		private string[] P00TO2_A1505TipoObsDet ;
		private short[] P00TO2_A1506TipoObsIna ;
		private GXBaseCollection<SdtSDT_TiposObservacion_SDT_TiposObservacion_Item> Gxm2rootcol ;
		private SdtSDT_TiposObservacion_SDT_TiposObservacion_Item Gxm1sdt_tiposobservacion ;
	}

	public class dptiposobservacion__default : DataStoreHelperBase, IDataStoreHelper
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
				def= new CursorDef[] {
					new CursorDef("P00TO2", "SELECT [TipoObsCod], [TipoObsDet], COALESCE( [TipoObsIna], 0) AS TipoObsIna FROM [TiposObs] WITH (NOLOCK) ORDER BY [TipoObsCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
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
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
			}
		}

	}

}
