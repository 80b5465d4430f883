/*
 * Creates or refreshes the TotpFunc row for one FunId. executePrivate reads an expiry period in
 * months through pparln40, then runs an UPDATE that stamps the row's update time and moves its
 * expiry that many months past the server's current time. Only if no row was updated does it build
 * a new SdtTotpFunc, with the key passed through pencryp64, and insert it. The outcome picks
 * commit or rollback of the default data store, and after a failed insert the entity's messages go
 * back to the caller. Of the three helper classes, only the default one defines a cursor.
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
	// Procedimiento para agregar o modificar un registro en TotpFunc
	public class pptotpfuncinsert : GXProcedure
	{
		public pptotpfuncinsert( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pptotpfuncinsert( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
							 string aP1_TotpKey ,
							 out bool aP2_IsOk ,
							 out GXBaseCollection<SdtMessages_Message> aP3_messages )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9TotpKey = aP1_TotpKey;
			this.AV11IsOk = false ;
			this.AV12messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			executePrivate();
			aP2_IsOk=this.AV11IsOk;
			aP3_messages=this.AV12messages;
		}

		public GXBaseCollection<SdtMessages_Message> executeUdp( int aP0_FunId ,
																 string aP1_TotpKey ,
																 out bool aP2_IsOk )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9TotpKey = aP1_TotpKey;
			this.AV11IsOk = false ;
			this.AV12messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			executePrivate();
			aP2_IsOk=this.AV11IsOk;
			aP3_messages=this.AV12messages;
			return AV12messages ;
		}

		public void executeSubmit( int aP0_FunId ,
								   string aP1_TotpKey ,
								   out bool aP2_IsOk ,
								   out GXBaseCollection<SdtMessages_Message> aP3_messages )
		{
			pptotpfuncinsert objpptotpfuncinsert;
			objpptotpfuncinsert = new pptotpfuncinsert();
			objpptotpfuncinsert.AV8FunId = aP0_FunId;
			objpptotpfuncinsert.AV9TotpKey = aP1_TotpKey;
			objpptotpfuncinsert.AV11IsOk = false ;
			objpptotpfuncinsert.AV12messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			objpptotpfuncinsert.context.SetSubmitInitialConfig(context);
			objpptotpfuncinsert.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpptotpfuncinsert);
			aP2_IsOk=this.AV11IsOk;
			aP3_messages=this.AV12messages;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pptotpfuncinsert)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			GXt_char1 = "FENNOVAN" ;
			// The period comes from table "FENNOVAN", parameter "AUT2PASOSCADU", index 0. The
			// current value of AV16Aut2pasoscaducidad is passed in as the default, so if no
			// parameter row exists it stays unchanged (zero on a fresh instance).
			GXt_char2 = "AUT2PASOSCADU" ;
			GXt_int3 = 0 ;
			GXt_int4 = (short)(AV16Aut2pasoscaducidad) ;
			// Passing this procedure's context makes the lookup run with IsMain false, so its
			// cleanup does not close the connections that the UPDATE and commit below still need.
			new GeneXus.Programs.pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  GXt_int4) ;
			AV16Aut2pasoscaducidad = (decimal)(GXt_int4) ;
			// IsOk is set true before the UPDATE, so the update path always ends in a commit; only
			// a failed Insert can turn it false.
			AV11IsOk = true ;
			// One server timestamp is taken once and reused for the update, creation and expiry
			// values, so they agree exactly.
			AV10FechaHora = DateTimeUtil.ServerNow( context, pr_default);
			AV17GXLvl8 = 0 ;
			/* Using cursor P00A02 */
			n1468TotpFchUpd = false ;
			// The leading false is the null indicator for the nullable @TotpFchUpd parameter, so
			// that column is set to AV10FechaHora; the remaining values bind @AV10FechaHora, the
			// period and the FunId in declaration order.
			pr_default.execute(0, new Object[] {n1468TotpFchUpd, AV10FechaHora, AV10FechaHora, AV16Aut2pasoscaducidad, AV8FunId});
			// Status 101 after the UPDATE is taken as no row matched; any other status sets
			// AV17GXLvl8 so the insert below is skipped.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV17GXLvl8 = 1 ;
			}
			pr_default.close(0);
			// Marks TotpFunc as changed in the default store's smart cache; this runs whether or
			// not the UPDATE matched a row.
			dsDefault.SmartCacheProvider.SetUpdated("TotpFunc") ;
			// An existing row keeps its stored key; AV9TotpKey is used only on this insert path.
			if ( AV17GXLvl8 == 0 )
			{
				AV13TotpFunc = new SdtTotpFunc(context);
				AV13TotpFunc.gxTpr_Totpfunid = AV8FunId;
				GXt_char2 = "" ;
				// The key is stored as returned by pencryp64, not as received.
				new GeneXus.Programs.pencryp64(context ).execute(  AV9TotpKey, out  GXt_char2) ;
				AV13TotpFunc.gxTpr_Totpkey = GXt_char2 ;
				AV13TotpFunc.gxTpr_Totpfchcre = AV10FechaHora;
				// AddMth adds the period as whole months: a period of 3 sets expiry three months
				// after creation, and a period of 0 makes expiry equal creation.
				AV13TotpFunc.gxTpr_Totpfchven = DateTimeUtil.AddMth( AV10FechaHora, (int)(AV16Aut2pasoscaducidad));
				AV13TotpFunc.gxTpr_Totpfchupd = AV10FechaHora;
				// Insert's boolean result becomes IsOk, which picks commit or rollback below.
				AV11IsOk = AV13TotpFunc.Insert();
			}
			if ( AV11IsOk )
			{
				context.CommitDataStores("pptotpfuncinsert",pr_default);
			}
			else
			{
				// Messages are read only here, so on success the caller receives the empty
				// collection set up at the start.
				AV12messages = ((GXBaseCollection<SdtMessages_Message>)(AV13TotpFunc.GetMessages()));
				context.RollbackDataStores("pptotpfuncinsert",pr_default);
			}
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
			AV12messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			GXt_char1 = "" ;
			AV10FechaHora = (DateTime)(DateTime.MinValue) ;
			A1468TotpFchUpd = (DateTime)(DateTime.MinValue) ;
			AV13TotpFunc = new SdtTotpFunc(context);
			GXt_char2 = "" ;
			// The first two providers are built over helpers with no cursors; only pr_default runs
			// SQL in this procedure.
			pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pptotpfuncinsert__tellavio_master(),
				new Object[][] {
				}
			);
			pr_master = new DataStoreProvider(context, new GeneXus.Programs.pptotpfuncinsert__master(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pptotpfuncinsert__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short GXt_int3 ;
		private short GXt_int4 ;
		private short AV17GXLvl8 ;
		private int AV8FunId ;
		private decimal AV16Aut2pasoscaducidad ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private DateTime AV10FechaHora ;
		private DateTime A1468TotpFchUpd ;
		private bool AV11IsOk ;
		private bool n1468TotpFchUpd ;
		private string AV9TotpKey ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool aP2_IsOk ;
		private GXBaseCollection<SdtMessages_Message> aP3_messages ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private GXBaseCollection<SdtMessages_Message> AV12messages ;
		private SdtTotpFunc AV13TotpFunc ;
	}

	public class pptotpfuncinsert__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Only the store name is supplied; getCursors returns an empty array and getResults does
		/// nothing.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}

		public pptotpfuncinsert__tellavio_master( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			setParameters( cursor, stmt, parms );
		}

	}

	public class pptotpfuncinsert__master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Same shape as the helper above, for a different store name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "MASTER";
		}

		public pptotpfuncinsert__master( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			setParameters( cursor, stmt, parms );
		}

	}

	public class pptotpfuncinsert__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// UpdateCursor fits a statement that returns no rows, which is why getResults below is
			// empty.
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00A02;
				// The period is declared Decimal(10,2) although it always carries a whole number
				// taken from a short.
				prmP00A02 = new Object[] {
				new ParDef("@TotpFchUpd",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@AV10FechaHora",GXType.DateTime,8,5) ,
				new ParDef("@AV16Aut2pasoscaducidad",GXType.Decimal,10,2) ,
				new ParDef("@AV8FunId",GXType.Int32,9,0)
				};
				// An updated row's expiry is worked out by the database with DATEADD by months,
				// while a new row's is worked out by AddMth in executePrivate.
				def= new CursorDef[] {
					new CursorDef("P00A02", "UPDATE [TotpFunc] SET [TotpFchUpd]=@TotpFchUpd, [TotpFchVen]=DATEADD( mm,@AV16Aut2pasoscaducidad, @AV10FechaHora)  WHERE [TotpFunId] = @AV8FunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A02)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public pptotpfuncinsert__default( )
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
