// Project procedure ppare2 (absent from every part): erases a parameter group before it is written again.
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
	/// Deletes every Parametr row of one table (parameter group), so that a save that writes the
	/// group afresh leaves no slot of an earlier save behind.
	/// </summary>
	public class ppare2 : GXProcedure
	{
		public ppare2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public ppare2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_ParTabla )
		{
			this.AV8ParTabla = aP0_ParTabla;
			initialize();
			executePrivate();
			aP0_ParTabla=this.AV8ParTabla;
		}

		public void executeSubmit( ref string aP0_ParTabla )
		{
			ppare2 objppare2;
			objppare2 = new ppare2();
			objppare2.AV8ParTabla = aP0_ParTabla;
			objppare2.context.SetSubmitInitialConfig(context);
			objppare2.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objppare2);
			aP0_ParTabla=this.AV8ParTabla;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ppare2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Optimized DELETE. */
			/* Using cursor P00PE2 */
			pr_default.execute(0, new Object[] {AV8ParTabla});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
			/* End optimized DELETE. */
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("ppare2",pr_default);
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
			pr_default = new DataStoreProvider(context, new ppare2__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8ParTabla ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class ppare2__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PE2;
				prmP00PE2 = new Object[] {
				new ParDef("@AV8ParTabla",GXType.NChar,10,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00PE2", "DELETE FROM [Parametr] WHERE [ParTabla] = @AV8ParTabla", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PE2)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}

}
