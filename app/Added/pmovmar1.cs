// Project procedure pmovmar1 (absent from every part): lists the payroll concepts that the marks of a formula produce, written from its callers (023, 024, 025).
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
	/// Fills VecConHorMarcas, from its first slot, with the concepts (ConId, ascending, each once)
	/// that the timetables of formula Formula (HorMarca.HMFormula) produce: normal, extra, night and
	/// extra night hours, workday, day and hours missed, late arrivals (count and minutes), DPT and
	/// HDE hours, omitted and forgotten marks. Cantidad is the next free slot (concepts + 1), as the
	/// callers walk slots 1 to Cantidad - 1.
	/// </summary>
	public class pmovmar1 : GXProcedure
	{
		public pmovmar1( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pmovmar1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_Formula ,
		                     ref short[] aP1_VecConHorMarcas ,
		                     ref int aP2_Cantidad )
		{
			this.AV8Formula = aP0_Formula;
			this.AV9VecConHorMarcas = aP1_VecConHorMarcas;
			this.AV10Cantidad = aP2_Cantidad;
			initialize();
			executePrivate();
			aP1_VecConHorMarcas=this.AV9VecConHorMarcas;
			aP2_Cantidad=this.AV10Cantidad;
		}

		void executePrivate( )
		{
			AV10Cantidad = 1;
			/* Using cursor P00MM2 */
			pr_default.execute(0, new Object[] {AV8Formula});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV11i = 1;
				while ( AV11i <= 13 )
				{
					AV12ConId = P00MM2_ConIds[AV11i][0];
					S111 ();
					AV11i = (short)(AV11i+1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		protected void S111( )
		{
			/* 'AGREGACONCEPTO' Routine */
			// Inserted in ascending order; a concept already listed, or none (0), is skipped.
			if ( AV12ConId == 0 )
			{
				return  ;
			}
			AV13x = 1;
			while ( ( AV13x < AV10Cantidad ) && ( AV9VecConHorMarcas[AV13x-1] < AV12ConId ) )
			{
				AV13x = (int)(AV13x+1);
			}
			if ( ( AV13x < AV10Cantidad ) && ( AV9VecConHorMarcas[AV13x-1] == AV12ConId ) )
			{
				return  ;
			}
			if ( AV10Cantidad > AV9VecConHorMarcas.Length )
			{
				return  ;
			}
			AV14y = AV10Cantidad;
			while ( AV14y > AV13x )
			{
				AV9VecConHorMarcas[AV14y-1] = AV9VecConHorMarcas[AV14y-2];
				AV14y = (int)(AV14y-1);
			}
			AV9VecConHorMarcas[AV13x-1] = AV12ConId;
			AV10Cantidad = (int)(AV10Cantidad+1);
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
			P00MM2_A385HMId = new short[1] ;
			P00MM2_ConIds = new short[14][];
			Object[] P00MM2_buf = new Object[14];
			P00MM2_buf[0] = P00MM2_A385HMId;
			for ( int i = 1 ; i <= 13 ; i++ )
			{
				P00MM2_ConIds[i] = new short[1] ;
				P00MM2_buf[i] = P00MM2_ConIds[i];
			}
			pr_default = new DataStoreProvider(context, new pmovmar1__default(),
				new Object[][] {
					P00MM2_buf
				}
			);
			context.Gx_err = 0;
		}

		private short AV11i ;
		private short AV12ConId ;
		private int AV8Formula ;
		private int AV10Cantidad ;
		private int AV13x ;
		private int AV14y ;
		private string scmdbuf ;
		private short[] AV9VecConHorMarcas ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00MM2_A385HMId ;
		private short[][] P00MM2_ConIds ;
	}

	public class pmovmar1__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00MM2;
				prmP00MM2 = new Object[] {
				new ParDef("@AV8Formula",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00MM2", "SELECT [HMId], [HMConHNor], [HMConHExtr], [HMConHNoc], [HMConHENoc], [HMConJorna], [HMConDiaFa], [HMConHsFal], [HMConCLT], [HMConMLT], [HMConDPT], [HMConHDE], [HMConOmisi], [HMConDFH] FROM [HorMarca] WITH (NOLOCK) WHERE [HMFormula] = @AV8Formula ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM2,100, GxCacheFrequency.OFF ,false,false )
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
					for ( int i = 0 ; i < 14 ; i++ )
					{
						((short[]) buf[i])[0] = rslt.getShort(i+1);
					}
					return;
			}
		}

	}

}
