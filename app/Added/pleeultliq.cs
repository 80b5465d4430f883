// Project procedure pleeultliq (absent from every part): reads the last payroll run, written from its callers (024, 025).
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
	/// Returns the last payroll run (HisLiqui, highest HLCorLiq) of type TLId, or of any type when
	/// TLId is empty: its number, type and type description (TiposLiq), date, description,
	/// exchange rate, pending flag, payment date and reference date. With no run, the outputs stay
	/// empty (the date is the empty date).
	/// </summary>
	public class pleeultliq : GXProcedure
	{
		public pleeultliq( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pleeultliq( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_TLId ,
		                     out int aP1_HLCorLiq ,
		                     out string aP2_HLTLId ,
		                     out string aP3_HLTLDesc ,
		                     out DateTime aP4_HLFch ,
		                     out string aP5_HLDesc ,
		                     out decimal aP6_HLCoti ,
		                     out string aP7_HLPendiente ,
		                     out DateTime aP8_HLFecPago ,
		                     out DateTime aP9_HLFchRe )
		{
			this.AV8TLId = aP0_TLId;
			this.AV9HLCorLiq = 0 ;
			this.AV10HLTLId = "" ;
			this.AV11HLTLDesc = "" ;
			this.AV12HLFch = DateTime.MinValue ;
			this.AV13HLDesc = "" ;
			this.AV14HLCoti = 0 ;
			this.AV15HLPendiente = "" ;
			this.AV16HLFecPago = DateTime.MinValue ;
			this.AV17HLFchRe = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_HLCorLiq=this.AV9HLCorLiq;
			aP2_HLTLId=this.AV10HLTLId;
			aP3_HLTLDesc=this.AV11HLTLDesc;
			aP4_HLFch=this.AV12HLFch;
			aP5_HLDesc=this.AV13HLDesc;
			aP6_HLCoti=this.AV14HLCoti;
			aP7_HLPendiente=this.AV15HLPendiente;
			aP8_HLFecPago=this.AV16HLFecPago;
			aP9_HLFchRe=this.AV17HLFchRe;
		}

		void executePrivate( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8TLId)) )
			{
				/* Using cursor P00UL2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					S111 ();
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P00UL3 */
				pr_default.execute(1, new Object[] {AV8TLId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					S111 ();
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CARGALIQ' Routine */
			// Both cursors read the same columns into the same buffers.
			AV9HLCorLiq = P00UL2_A1600HLCorLiq[0];
			AV10HLTLId = P00UL2_A1601HLTLId[0];
			AV11HLTLDesc = P00UL2_A1602TLDesc[0];
			AV12HLFch = P00UL2_A1603HLFch[0];
			AV13HLDesc = P00UL2_A1604HLDesc[0];
			AV14HLCoti = P00UL2_A1605HLCoti[0];
			AV15HLPendiente = P00UL2_A1606HLPendiente[0];
			AV16HLFecPago = P00UL2_A1607HLFecPago[0];
			AV17HLFchRe = P00UL2_A1608HLFchRe[0];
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
			P00UL2_A1600HLCorLiq = new int[1] ;
			P00UL2_A1601HLTLId = new string[] {""} ;
			P00UL2_A1602TLDesc = new string[] {""} ;
			P00UL2_A1603HLFch = new DateTime[] {DateTime.MinValue} ;
			P00UL2_A1604HLDesc = new string[] {""} ;
			P00UL2_A1605HLCoti = new decimal[1] ;
			P00UL2_A1606HLPendiente = new string[] {""} ;
			P00UL2_A1607HLFecPago = new DateTime[] {DateTime.MinValue} ;
			P00UL2_A1608HLFchRe = new DateTime[] {DateTime.MinValue} ;
			Object[] P00UL2_buf = new Object[] {
			P00UL2_A1600HLCorLiq, P00UL2_A1601HLTLId, P00UL2_A1602TLDesc, P00UL2_A1603HLFch, P00UL2_A1604HLDesc, P00UL2_A1605HLCoti, P00UL2_A1606HLPendiente, P00UL2_A1607HLFecPago, P00UL2_A1608HLFchRe
			};
			pr_default = new DataStoreProvider(context, new pleeultliq__default(),
				new Object[][] {
					P00UL2_buf
					, P00UL2_buf
				}
			);
			context.Gx_err = 0;
		}

		private int AV9HLCorLiq ;
		private decimal AV14HLCoti ;
		private string AV8TLId ;
		private string AV10HLTLId ;
		private string AV11HLTLDesc ;
		private string AV13HLDesc ;
		private string AV15HLPendiente ;
		private string scmdbuf ;
		private DateTime AV12HLFch ;
		private DateTime AV16HLFecPago ;
		private DateTime AV17HLFchRe ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00UL2_A1600HLCorLiq ;
		private string[] P00UL2_A1601HLTLId ;
		private string[] P00UL2_A1602TLDesc ;
		private DateTime[] P00UL2_A1603HLFch ;
		private string[] P00UL2_A1604HLDesc ;
		private decimal[] P00UL2_A1605HLCoti ;
		private string[] P00UL2_A1606HLPendiente ;
		private DateTime[] P00UL2_A1607HLFecPago ;
		private DateTime[] P00UL2_A1608HLFchRe ;
	}

	public class pleeultliq__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00UL3;
				prmP00UL3 = new Object[] {
				new ParDef("@AV8TLId",GXType.NChar,1,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00UL2", "SELECT TOP 1 T1.[HLCorLiq], T1.[HLTLId], T2.[TLDesc], T1.[HLFch], T1.[HLDesc], T1.[HLCoti], T1.[HLPendiente], T1.[HLFecPago], T1.[HLFchRe] FROM ([HisLiqui] T1 WITH (NOLOCK) LEFT JOIN [TiposLiq] T2 WITH (NOLOCK) ON T2.[TLId] = T1.[HLTLId]) ORDER BY T1.[HLCorLiq] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00UL3", "SELECT TOP 1 T1.[HLCorLiq], T1.[HLTLId], T2.[TLDesc], T1.[HLFch], T1.[HLDesc], T1.[HLCoti], T1.[HLPendiente], T1.[HLFecPago], T1.[HLFchRe] FROM ([HisLiqui] T1 WITH (NOLOCK) LEFT JOIN [TiposLiq] T2 WITH (NOLOCK) ON T2.[TLId] = T1.[HLTLId]) WHERE T1.[HLTLId] = @AV8TLId ORDER BY T1.[HLCorLiq] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UL3,1, GxCacheFrequency.OFF ,false,true )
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
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((string[]) buf[4])[0] = rslt.getString(5, 30);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((string[]) buf[6])[0] = rslt.getString(7, 1);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
					return;
			}
		}

	}

}
