/*
 * Reads one numeric parameter from the Parametr table, keyed by table code, parameter name and
 * index, and returns its ParValorNu value narrowed to a short. execute copies the ref arguments
 * into fields, initialize builds the single-cursor provider and its result buffers, and
 * executePrivate reads at most the first matching row. When no row matches, the fourth argument
 * comes back with the value it was passed, so callers use it as the default. The pparln40__default
 * helper supplies the SQL and maps result columns into the buffers in the order initialize
 * registers them.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	// Procedimiento para obtener un parametro en Numerico.
	public class pparln40 : GXProcedure
	{
		public pparln40( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public pparln40( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_ParTabla ,
							 ref string aP1_ParParamet ,
							 ref short aP2_ParIndice ,
							 ref short aP3_ParValNum4 )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			this.AV8ParValNum4 = aP3_ParValNum4;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		public short executeUdp( ref string aP0_ParTabla ,
								 ref string aP1_ParParamet ,
								 ref short aP2_ParIndice )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			// The default here comes from the aP3_ParValNum4 field, not an argument: zero on a
			// fresh instance, or the value stored by an earlier executeUdp call on the same
			// instance.
			this.AV8ParValNum4 = aP3_ParValNum4;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
			return AV8ParValNum4 ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
								   ref string aP1_ParParamet ,
								   ref short aP2_ParIndice ,
								   ref short aP3_ParValNum4 )
		{
			pparln40 objpparln40;
			objpparln40 = new pparln40();
			objpparln40.A309ParTabla = aP0_ParTabla;
			objpparln40.A310ParParamet = aP1_ParParamet;
			objpparln40.A311ParIndice = aP2_ParIndice;
			objpparln40.AV8ParValNum4 = aP3_ParValNum4;
			objpparln40.context.SetSubmitInitialConfig(context);
			objpparln40.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparln40);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparln40)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P000N2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			// Status 101 ends the loop, so with no matching row the body never runs and
			// AV8ParValNum4 keeps its incoming value; otherwise the break leaves after the first
			// row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15ParValorNu = P000N2_A15ParValorNu[0] ;
				// The explicit decimal-to-short conversion truncates toward zero, so 12.75 becomes
				// 12 and -3.5 becomes -3; a value outside -32768..32767 throws OverflowException.
				AV8ParValNum4 = (short)(A15ParValorNu) ;
				/* Exiting from a For First loop. */
				if (true) break;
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
			P000N2_A309ParTabla = new string[] {""} ;
			P000N2_A310ParParamet = new string[] {""} ;
			P000N2_A311ParIndice = new short[1] ;
			P000N2_A15ParValorNu = new decimal[1] ;
			// Each array has one slot and is registered in the same order as the SELECT columns,
			// so getResults for cursor 0 writes ParValorNu into P000N2_A15ParValorNu[0], which
			// executePrivate reads.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pparln40__default(),
				new Object[][] {
					new Object[] {
					P000N2_A309ParTabla, P000N2_A310ParParamet, P000N2_A311ParIndice, P000N2_A15ParValorNu
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private short AV8ParValNum4 ;
		private decimal A15ParValorNu ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private string scmdbuf ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private short aP3_ParValNum4 ;
		private IDataStoreProvider pr_default ;
		private string[] P000N2_A309ParTabla ;
		private string[] P000N2_A310ParParamet ;
		private short[] P000N2_A311ParIndice ;
		private decimal[] P000N2_A15ParValorNu ;
	}

	public class pparln40__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definition is built once and shared by every instance
			// of this helper.
			if ( def == null )
			{
				Object[] prmP000N2;
				// The key parameters are fixed-length 10-character Unicode strings and a 16-bit
				// index, matching the three WHERE conditions in order.
				prmP000N2 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				// WITH (NOLOCK) reads without taking shared locks, so the lookup does not wait on
				// writers and may see uncommitted values.
				def= new CursorDef[] {
					new CursorDef("P000N2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by 1-based position; the two key strings are read with a length
				// of 10, matching their parameter definitions.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					break;
			}
		}

		public pparln40__default( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			setParameters( cursor, stmt, parms );
		}

	}

}
