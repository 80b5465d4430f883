// Project procedure ppargnd (absent from every part): writes a decimal parameter, the writing sibling of pparlnd.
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
	/// Stores the decimal value of one Parametr row (table, parameter, index): the row is updated when
	/// it exists and inserted otherwise.
	/// </summary>
	public class ppargnd : GXProcedure
	{
		public ppargnd( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public ppargnd( IGxContext context )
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
			this.AV9ParTabla = aP0_ParTabla;
			this.AV10ParParamet = aP1_ParParamet;
			this.AV11ParIndice = aP2_ParIndice;
			this.AV8ParValorNu = aP3_ParValorNu;
			initialize();
			executePrivate();
			aP0_ParTabla=this.AV9ParTabla;
			aP1_ParParamet=this.AV10ParParamet;
			aP2_ParIndice=this.AV11ParIndice;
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
			ppargnd objppargnd;
			objppargnd = new ppargnd();
			objppargnd.AV9ParTabla = aP0_ParTabla;
			objppargnd.AV10ParParamet = aP1_ParParamet;
			objppargnd.AV11ParIndice = aP2_ParIndice;
			objppargnd.AV8ParValorNu = aP3_ParValorNu;
			objppargnd.context.SetSubmitInitialConfig(context);
			objppargnd.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objppargnd);
			aP0_ParTabla=this.AV9ParTabla;
			aP1_ParParamet=this.AV10ParParamet;
			aP2_ParIndice=this.AV11ParIndice;
			aP3_ParValorNu=this.AV8ParValorNu;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ppargnd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV12GXLvl2 = 0 ;
			/* Using cursor P00PD2 */
			pr_default.execute(0, new Object[] {AV9ParTabla, AV10ParParamet, AV11ParIndice});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A309ParTabla = P00PD2_A309ParTabla[0];
				A310ParParamet = P00PD2_A310ParParamet[0];
				A311ParIndice = P00PD2_A311ParIndice[0];
				A15ParValorNu = P00PD2_A15ParValorNu[0];
				AV12GXLvl2 = 1 ;
				A15ParValorNu = AV8ParValorNu;
				/* Using cursor P00PD3 */
				pr_default.execute(1, new Object[] {A15ParValorNu, A309ParTabla, A310ParParamet, A311ParIndice});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV12GXLvl2 == 0 )
			{
				A309ParTabla = AV9ParTabla;
				A310ParParamet = AV10ParParamet;
				A311ParIndice = AV11ParIndice;
				A15ParValorNu = AV8ParValorNu;
				/* Using cursor P00PD4 */
				pr_default.execute(2, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, A15ParValorNu});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("ppargnd",pr_default);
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
			P00PD2_A309ParTabla = new string[] {""} ;
			P00PD2_A310ParParamet = new string[] {""} ;
			P00PD2_A311ParIndice = new short[1] ;
			P00PD2_A15ParValorNu = new decimal[1] ;
			A309ParTabla = "";
			A310ParParamet = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new ppargnd__default(),
				new Object[][] {
					new Object[] {
					P00PD2_A309ParTabla, P00PD2_A310ParParamet, P00PD2_A311ParIndice, P00PD2_A15ParValorNu
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11ParIndice ;
		private decimal AV8ParValorNu ;
		private short AV12GXLvl2 ;
		private short A311ParIndice ;
		private decimal A15ParValorNu ;
		private string AV9ParTabla ;
		private string AV10ParParamet ;
		private string A309ParTabla ;
		private string A310ParParamet ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private string aP0_ParTabla ;
		private string aP1_ParParamet ;
		private short aP2_ParIndice ;
		private decimal aP3_ParValorNu ;
		private IDataStoreProvider pr_default ;
		private string[] P00PD2_A309ParTabla ;
		private string[] P00PD2_A310ParParamet ;
		private short[] P00PD2_A311ParIndice ;
		private decimal[] P00PD2_A15ParValorNu ;
	}

	public class ppargnd__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PD2;
				prmP00PD2 = new Object[] {
				new ParDef("@AV9ParTabla",GXType.NChar,10,0) ,
				new ParDef("@AV10ParParamet",GXType.NChar,10,0) ,
				new ParDef("@AV11ParIndice",GXType.Int16,3,0)
				};
				Object[] prmP00PD3;
				prmP00PD3 = new Object[] {
				new ParDef("@ParValorNu",GXType.Decimal,18,5) ,
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				Object[] prmP00PD4;
				prmP00PD4 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0) ,
				new ParDef("@ParValorNu",GXType.Decimal,18,5)
				};
				def= new CursorDef[] {
					new CursorDef("P00PD2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (UPDLOCK) WHERE [ParTabla] = @AV9ParTabla and [ParParamet] = @AV10ParParamet and [ParIndice] = @AV11ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PD2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00PD3", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = @ParTabla AND [ParParamet] = @ParParamet AND [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PD3)
					,new CursorDef("P00PD4", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorNu]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorNu)", GxErrorMask.GX_NOMASK,prmP00PD4)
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

	}

}
