/*
 * Reads or stores a numeric version kept as text in table U of the TELLAVIO_MASTER data store,
 * keyed by UClave. Action "L" loads the row for the key and parses its UData as the version,
 * defaulting to 1 when there is no row. Action "G" formats the version and updates the row, and
 * inserts the row when the update matched nothing. Any other action leaves both ref arguments as
 * they came in. The helper class holds the three cursors in the order executePrivate uses them: 0
 * select, 1 update, 2 insert.
 */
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
	public class lgversaicomaster : GXProcedure
	{
		public lgversaicomaster( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public lgversaicomaster( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			this.dsMaster = context.GetDataStore("Master");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_accion ,
		                     ref string aP1_UClave ,
		                     ref decimal aP2_version )
		{
			this.AV8accion = aP0_accion;
			this.AV9UClave = aP1_UClave;
			this.AV10version = aP2_version;
			initialize();
			executePrivate();
			aP1_UClave=this.AV9UClave;
			aP2_version=this.AV10version;
		}

		public decimal executeUdp( string aP0_accion ,
		                           ref string aP1_UClave )
		{
			execute(aP0_accion, ref aP1_UClave, ref aP2_version);
			return AV10version ;
		}

		public void executeSubmit( string aP0_accion ,
		                           ref string aP1_UClave ,
		                           ref decimal aP2_version )
		{
			lgversaicomaster objlgversaicomaster;
			objlgversaicomaster = new lgversaicomaster();
			objlgversaicomaster.AV8accion = aP0_accion;
			objlgversaicomaster.AV9UClave = aP1_UClave;
			objlgversaicomaster.AV10version = aP2_version;
			objlgversaicomaster.context.SetSubmitInitialConfig(context);
			objlgversaicomaster.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objlgversaicomaster);
			aP1_UClave=this.AV9UClave;
			aP2_version=this.AV10version;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((lgversaicomaster)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e); throw;
			}
		}

		void executePrivate( )
		{
			if ( ( StringUtil.StrCmp(AV8accion, "L") == 0 ) )
			{
				// This flag becomes 1 once a row is read, so the default of 1 below applies only
				// when the key has no row.
				AV14GXLvl4 = 0 ;
				/* Using cursor P005W2 */
				pr_tellavio_master.execute(0, new Object[] {AV9UClave});
				// Status 101 means the cursor has no more rows, and the break limits the body to
				// at most one row.
				while ( (pr_tellavio_master.getStatus(0) != 101) )
				{
					A1193UClave = P005W2_A1193UClave[0] ;
					A1194UData = P005W2_A1194UData[0] ;
					AV14GXLvl4 = 1 ;
					AV11UData = A1194UData ;
					// UData is parsed with "." as the decimal separator, so "2.50" yields 2.5.
					AV10version = NumberUtil.Val( AV11UData, ".") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_tellavio_master.close(0);
				if ( AV14GXLvl4 == 0 )
				{
					// A key that was never saved reads as version 1.
					AV10version = 1 ;
				}
			}
			else if ( ( StringUtil.StrCmp(AV8accion, "G") == 0 ) )
			{
				// The version is turned into text with two decimals before it is stored, so 3.5 is
				// saved as "3.50" once trimmed.
				AV11UData = StringUtil.Trim( StringUtil.Str( AV10version, 6, 2)) ;
				AV15GXLvl16 = 0 ;
				/* Using cursor P005W3 */
				pr_tellavio_master.execute(1, new Object[] {AV11UData, AV9UClave});
				if ( (pr_tellavio_master.getStatus(1) != 101) )
				{
					AV15GXLvl16 = 1 ;
				}
				pr_tellavio_master.close(1);
				// Marks table U as changed in the data store's smart cache, so cached query
				// results on it are refreshed.
				dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
				if ( AV15GXLvl16 == 0 )
				{
					A1193UClave = AV9UClave ;
					A1194UData = AV11UData ;
					/* Using cursor P005W4 */
					pr_tellavio_master.execute(2, new Object[] {A1193UClave, A1194UData});
					pr_tellavio_master.close(2);
					dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("U") ;
					// A status of 1 from the insert is reported as the GXM_noupdate message with
					// Gx_err 1, and any other status clears both.
					if ( (pr_tellavio_master.getStatus(2) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
			}
			// cleanup commits and, only for a top-level call, closes the connections.
			this.cleanup();
		}

		public override void cleanup( )
		{
			this.context.CommitDataStores("lgversaicomaster", pr_default);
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
			scmdbuf = "" ;
			P005W2_A1193UClave = new string[] {""} ;
			P005W2_A1194UData = new string[] {""} ;
			A1193UClave = "" ;
			A1194UData = "" ;
			AV11UData = "" ;
			Gx_emsg = "" ;
			// One pair of result buffers is registered for cursor 0, while the empty entries
			// belong to the update and insert cursors, which return no columns.
			pr_tellavio_master = new DataStoreProvider(context, new lgversaicomaster__tellavio_master(),
				new Object[][] {
						new Object[] {
						P005W2_A1193UClave, P005W2_A1194UData
						}
						, new Object[] {
						}
						, new Object[] {
						}
				}
			);
			context.Gx_err = 0 ;
		}

		private short AV14GXLvl4 ;
		private short AV15GXLvl16 ;
		private int GX_INS111 ;
		private decimal AV10version ;
		private string AV8accion ;
		private string AV9UClave ;
		private string scmdbuf ;
		private string A1193UClave ;
		private string A1194UData ;
		private string AV11UData ;
		private string Gx_emsg ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP1_UClave ;
		private decimal aP2_version ;
		private IDataStoreProvider pr_tellavio_master ;
		private string[] P005W2_A1193UClave ;
		private string[] P005W2_A1194UData ;
		private IDataStoreProvider pr_default ;
	}

	public class lgversaicomaster__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])};
		}

		/// <summary>
		/// The definitions are built on first use and shared by all instances through this static
		/// field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP005W2;
				 prmP005W2 = new Object[] {
				 new ParDef("@AV9UClave",GXType.Char,50,0)
				 };
				 Object[] prmP005W3;
				 prmP005W3 = new Object[] {
				 new ParDef("@UData",GXType.Char,500,0) ,
				 new ParDef("@AV9UClave",GXType.Char,50,0)
				 };
				 Object[] prmP005W4;
				 prmP005W4 = new Object[] {
				 new ParDef("@UClave",GXType.Char,50,0) ,
				 new ParDef("@UData",GXType.Char,500,0)
				 };
				 // The select uses NOLOCK, so it can read rows that another transaction has not
				 // committed.
				 def= new CursorDef[] {
					 new CursorDef("P005W2", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] = @AV9UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W2,1, GxCacheFrequency.OFF ,false,true ) ,
					 new CursorDef("P005W3", "UPDATE [TELLAVIO_MASTER]..[U] SET [UData]=@UData  WHERE [UClave] = @AV9UClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005W3)
					 ,new CursorDef("P005W4", "INSERT INTO [TELLAVIO_MASTER]..[U]([UClave], [UData]) VALUES(@UClave, @UData)", GxErrorMask.GX_NOMASK,prmP005W4)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Only cursor 0 returns data: column 1 goes into the key buffer (up to 50
				// characters) and column 2 into the data buffer (up to 500), each at index 0.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 500);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

	}

}
