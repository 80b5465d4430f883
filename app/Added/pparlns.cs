// Project procedure pparlns (absent from every part): reads a numeric parameter as decimal, like its siblings pparln40/pparln90.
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
	/// Reads the numeric value of one Parametr row (table, parameter, index) as a decimal. The fourth
	/// argument carries in a default that comes back unchanged when no row matches.
	/// </summary>
	public class pparlns : GXProcedure
	{
		public pparlns( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pparlns( IGxContext context )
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
		                     ref decimal aP3_ParValorNu )
		{
			this.A309ParTabla = aP0_ParTabla;
			this.A310ParParamet = aP1_ParParamet;
			this.A311ParIndice = aP2_ParIndice;
			this.AV8ParValorNu = aP3_ParValorNu;
			initialize();
			executePrivate();
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorNu=this.AV8ParValorNu;
		}

		public decimal executeUdp( ref string aP0_ParTabla ,
		                           ref string aP1_ParParamet ,
		                           ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorNu);
			return AV8ParValorNu ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
		                           ref string aP1_ParParamet ,
		                           ref short aP2_ParIndice ,
		                           ref decimal aP3_ParValorNu )
		{
			pparlns objpparlns;
			objpparlns = new pparlns();
			objpparlns.A309ParTabla = aP0_ParTabla;
			objpparlns.A310ParParamet = aP1_ParParamet;
			objpparlns.A311ParIndice = aP2_ParIndice;
			objpparlns.AV8ParValorNu = aP3_ParValorNu;
			objpparlns.context.SetSubmitInitialConfig(context);
			objpparlns.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpparlns);
			aP0_ParTabla=this.A309ParTabla;
			aP1_ParParamet=this.A310ParParamet;
			aP2_ParIndice=this.A311ParIndice;
			aP3_ParValorNu=this.AV8ParValorNu;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pparlns)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00PN2 */
			pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15ParValorNu = P00PN2_A15ParValorNu[0];
				AV8ParValorNu = A15ParValorNu;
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
			P00PN2_A309ParTabla = new string[] {""} ;
			P00PN2_A310ParParamet = new string[] {""} ;
			P00PN2_A311ParIndice = new short[1] ;
			P00PN2_A15ParValorNu = new decimal[1] ;
			pr_default = new DataStoreProvider(context, new pparlns__default(),
				new Object[][] {
					new Object[] {
					P00PN2_A309ParTabla, P00PN2_A310ParParamet, P00PN2_A311ParIndice, P00PN2_A15ParValorNu
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A311ParIndice ;
		private decimal AV8ParValorNu ;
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
		private decimal aP3_ParValorNu ;
		private IDataStoreProvider pr_default ;
		private string[] P00PN2_A309ParTabla ;
		private string[] P00PN2_A310ParParamet ;
		private short[] P00PN2_A311ParIndice ;
		private decimal[] P00PN2_A15ParValorNu ;
	}

	public class pparlns__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PN2;
				prmP00PN2 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00PN2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PN2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			setParameters( cursor, stmt, parms );
		}

	}

}
