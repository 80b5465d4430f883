/*
 * Looks up the description of a GruposHo row by its GHId and returns it, or an empty string when
 * no row matches. The lookup runs the single parameterized cursor defined by the helper class
 * below, whose results land in the buffer arrays registered in initialize; executePrivate then
 * copies the first value out.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgetdesturno : GXProcedure {
		public pgetdesturno()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetdesturno( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The incoming description value is discarded, since executePrivate clears it before the
		/// query.
		/// </summary>
		public void execute( ref string aP0_GhId ,
							 ref string aP1_GhDesc )
		{
			this.AV9GhId = aP0_GhId;
			this.AV8GhDesc = aP1_GhDesc;
			initialize();
			executePrivate();
			aP0_GhId=this.AV9GhId;
			aP1_GhDesc=this.AV8GhDesc;
		}

		/// <summary>
		/// Returns the description directly; the description argument passed on to execute is a
		/// field, so callers supply only the id.
		/// </summary>
		public string executeUdp( ref string aP0_GhId )
		{
			execute(ref aP0_GhId, ref aP1_GhDesc);
			return AV8GhDesc ;
		}

		public void executeSubmit( ref string aP0_GhId ,
								   ref string aP1_GhDesc )
		{
			pgetdesturno objpgetdesturno;
			objpgetdesturno = new pgetdesturno();
			objpgetdesturno.AV9GhId = aP0_GhId;
			objpgetdesturno.AV8GhDesc = aP1_GhDesc;
			objpgetdesturno.context.SetSubmitInitialConfig(context);
			objpgetdesturno.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetdesturno);
			aP0_GhId=this.AV9GhId;
			aP1_GhDesc=this.AV8GhDesc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetdesturno)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P002K2 */
			AV8GhDesc = "";
			// The id is bound to @AV9GhId; the description was cleared just before, so an id with
			// no row yields "".
			pr_default.execute(0, new Object[] {AV9GhId});
			// The break makes the body run at most once, so only the first row returned is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A395GHId = P002K2_A395GHId[0];
				A396GHDesc = P002K2_A396GHDesc[0];
				AV8GhDesc = A396GHDesc;
				break;
			}
			// The cursor is closed before cleanup whether or not a row was found.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P002K2_A395GHId = new string[] {""} ;
			P002K2_A396GHDesc = new string[] {""} ;
			A395GHId = "";
			A396GHDesc = "";
			// Wires the cursor helper to the two result arrays; their order must match buf[0] and
			// buf[1] in getResults.
			pr_default = new DataStoreProvider(context, new pgetdesturno__default(),
				new Object[][] {
					new Object[] {
					P002K2_A395GHId, P002K2_A396GHDesc
					}
				}
				);
			context.Gx_err = 0;
		}

		private string AV9GhId ;
		private string AV8GhDesc ;
		private string scmdbuf ;
		private string A395GHId ;
		private string A396GHDesc ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_GhId ;
		private string aP1_GhDesc ;
		private IDataStoreProvider pr_default ;
		private string[] P002K2_A395GHId ;
		private string[] P002K2_A396GHDesc ;
	}

	/// <summary>
	/// Supplies the cursor definition and result mapping that the DataStoreProvider in pgetdesturno
	/// uses for its one query.
	/// </summary>
	public class pgetdesturno__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares one definition list.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // NOLOCK reads without waiting on other transactions' locks and can return
				 // uncommitted data; the parameter is a 10-character Char, the same width read
				 // back for GHId.
				 def = new CursorDef[] {
					new CursorDef("P002K2", "SELECT [GHId], [GHDesc] FROM [GruposHo] WITH (NOLOCK) WHERE [GHId] = @AV9GhId ORDER BY [GHId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9GhId",GXType.Char,10,0)
				} ,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 copies column 1 (up to 10 characters) and column 2 (up to 20) into slot
				// 0 of each registered array.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					break ;
			}
		}

	}

}
