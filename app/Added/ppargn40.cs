// Project procedure ppargn40 (absent from every part): writes a numeric parameter, the writing sibling of pparln40.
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
	/// Stores the numeric value of one Parametr row (table, parameter, index): the row is updated when
	/// it exists and inserted otherwise.
	/// </summary>
	public class ppargn40 : GXProcedure
	{
		public ppargn40( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public ppargn40( IGxContext context )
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
			this.AV9ParTabla = aP0_ParTabla;
			this.AV10ParParamet = aP1_ParParamet;
			this.AV11ParIndice = aP2_ParIndice;
			this.AV8ParValNum4 = aP3_ParValNum4;
			initialize();
			executePrivate();
			aP0_ParTabla=this.AV9ParTabla;
			aP1_ParParamet=this.AV10ParParamet;
			aP2_ParIndice=this.AV11ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		public short executeUdp( ref string aP0_ParTabla ,
		                         ref string aP1_ParParamet ,
		                         ref short aP2_ParIndice )
		{
			execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum4);
			return AV8ParValNum4 ;
		}

		public void executeSubmit( ref string aP0_ParTabla ,
		                           ref string aP1_ParParamet ,
		                           ref short aP2_ParIndice ,
		                           ref short aP3_ParValNum4 )
		{
			ppargn40 objppargn40;
			objppargn40 = new ppargn40();
			objppargn40.AV9ParTabla = aP0_ParTabla;
			objppargn40.AV10ParParamet = aP1_ParParamet;
			objppargn40.AV11ParIndice = aP2_ParIndice;
			objppargn40.AV8ParValNum4 = aP3_ParValNum4;
			objppargn40.context.SetSubmitInitialConfig(context);
			objppargn40.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objppargn40);
			aP0_ParTabla=this.AV9ParTabla;
			aP1_ParParamet=this.AV10ParParamet;
			aP2_ParIndice=this.AV11ParIndice;
			aP3_ParValNum4=this.AV8ParValNum4;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ppargn40)stateInfo).executePrivate();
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
			/* Using cursor P00PG2 */
			pr_default.execute(0, new Object[] {AV9ParTabla, AV10ParParamet, AV11ParIndice});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A309ParTabla = P00PG2_A309ParTabla[0];
				A310ParParamet = P00PG2_A310ParParamet[0];
				A311ParIndice = P00PG2_A311ParIndice[0];
				A15ParValorNu = P00PG2_A15ParValorNu[0];
				AV12GXLvl2 = 1 ;
				A15ParValorNu = (decimal)(AV8ParValNum4);
				/* Using cursor P00PG3 */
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
				A15ParValorNu = (decimal)(AV8ParValNum4);
				/* Using cursor P00PG4 */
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
			context.CommitDataStores("ppargn40",pr_default);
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
			P00PG2_A309ParTabla = new string[] {""} ;
			P00PG2_A310ParParamet = new string[] {""} ;
			P00PG2_A311ParIndice = new short[1] ;
			P00PG2_A15ParValorNu = new decimal[1] ;
			A309ParTabla = "";
			A310ParParamet = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new ppargn40__default(),
				new Object[][] {
					new Object[] {
					P00PG2_A309ParTabla, P00PG2_A310ParParamet, P00PG2_A311ParIndice, P00PG2_A15ParValorNu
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
		private short AV8ParValNum4 ;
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
		private short aP3_ParValNum4 ;
		private IDataStoreProvider pr_default ;
		private string[] P00PG2_A309ParTabla ;
		private string[] P00PG2_A310ParParamet ;
		private short[] P00PG2_A311ParIndice ;
		private decimal[] P00PG2_A15ParValorNu ;
	}

	public class ppargn40__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PG2;
				prmP00PG2 = new Object[] {
				new ParDef("@AV9ParTabla",GXType.NChar,10,0) ,
				new ParDef("@AV10ParParamet",GXType.NChar,10,0) ,
				new ParDef("@AV11ParIndice",GXType.Int16,3,0)
				};
				Object[] prmP00PG3;
				prmP00PG3 = new Object[] {
				new ParDef("@ParValorNu",GXType.Decimal,18,5) ,
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				Object[] prmP00PG4;
				prmP00PG4 = new Object[] {
				new ParDef("@ParTabla",GXType.NChar,10,0) ,
				new ParDef("@ParParamet",GXType.NChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0) ,
				new ParDef("@ParValorNu",GXType.Decimal,18,5)
				};
				def= new CursorDef[] {
					new CursorDef("P00PG2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (UPDLOCK) WHERE [ParTabla] = @AV9ParTabla and [ParParamet] = @AV10ParParamet and [ParIndice] = @AV11ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PG2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00PG3", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = @ParTabla AND [ParParamet] = @ParParamet AND [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PG3)
					,new CursorDef("P00PG4", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorNu]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorNu)", GxErrorMask.GX_NOMASK,prmP00PG4)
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
