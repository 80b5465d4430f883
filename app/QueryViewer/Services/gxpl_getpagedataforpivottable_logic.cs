/*
 * Five small procedures share one lifecycle. A constructor either builds its own context or
 * borrows the caller's, execute copies the arguments into fields, initialize resets working state,
 * and executePrivate does the work and ends with cleanup. The work covers inserting a key into a
 * dictionary held as two parallel collections, turning a style string into an inline style or a
 * class expression, bubble-sorting key/value pairs, deciding whether the current user passes an
 * application's security level, and building pivot-table page XML in two chained steps.
 * executeSubmit does the same work on a fresh instance queued to the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Webpanels;
using System.Xml.Serialization;
using QueryViewer.Services.metadata;

namespace QueryViewer.Services
{
	/// <summary>
	/// Adds a key and its value only when the key is absent, inserting it at the same index in both
	/// the Keys and Entries collections so that they stay aligned.
	/// </summary>
	public class gxpl_dictionaryadd : GXProcedure
	{
		/// <summary>
		/// Runs standalone with its own context, so IsMain is true and cleanup also closes database
		/// connections.
		/// </summary>
		public gxpl_dictionaryadd( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Borrows the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gxpl_dictionaryadd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous path: stores the arguments, resets state, runs the insert and copies the
		/// dictionary reference back to the ref argument.
		/// </summary>
		public void execute( ref Sdtgxpl_Dictionary aP0_Dictionary ,
							 string aP1_Key ,
							 string aP2_Value )
		{
			this.AV8Dictionary = aP0_Dictionary;
			this.AV11Key = aP1_Key;
			this.AV13Value = aP2_Value;
			initialize();
			executePrivate();
			aP0_Dictionary=this.AV8Dictionary;
		}

		public void executeSubmit( ref Sdtgxpl_Dictionary aP0_Dictionary ,
								   string aP1_Key ,
								   string aP2_Value )
		{
			gxpl_dictionaryadd objgxpl_dictionaryadd;
			objgxpl_dictionaryadd = new gxpl_dictionaryadd();
			objgxpl_dictionaryadd.AV8Dictionary = aP0_Dictionary;
			objgxpl_dictionaryadd.AV11Key = aP1_Key;
			objgxpl_dictionaryadd.AV13Value = aP2_Value;
			// The queued instance gets its own context seeded from this one's submit
			// configuration, and initialize must run before queuing because executePrivate expects
			// the reset fields.
			objgxpl_dictionaryadd.context.SetSubmitInitialConfig(context);
			objgxpl_dictionaryadd.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_dictionaryadd);
			aP0_Dictionary=this.AV8Dictionary;
		}

		/// <summary>
		/// Thread-pool entry point; it logs the exception and rethrows with a bare throw, which
		/// keeps the original stack trace.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_dictionaryadd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// One search yields both whether the key exists and where it belongs; that position is
			// used as the insert index for both collections.
			new gxpl_searchvalueposition(context ).execute(  AV8Dictionary.gxTpr_Keys,  AV11Key,  AV8Dictionary.gxTpr_Keysgxtype, out  AV12Position, out  AV10Found) ;
			// A duplicate key leaves the dictionary unchanged, so the existing value is not
			// overwritten.
			if ( ! AV10Found )
			{
				// Both Adds use the same position, which keeps the key at index i matched with the
				// entry at index i.
				AV8Dictionary.gxTpr_Keys.Add(AV11Key, AV12Position);
				AV9Entry = new Sdtgxpl_KeyValuePair(context);
				AV9Entry.gxTpr_Key = AV11Key;
				AV9Entry.gxTpr_Value = AV13Value;
				AV8Dictionary.gxTpr_Entries.Add(AV9Entry, AV12Position);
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
			// Gives AV9Entry an object before the run; executePrivate replaces it with a fresh
			// pair for each insert so that no stored entry is shared.
			AV9Entry = new Sdtgxpl_KeyValuePair(context);
			context.Gx_err = 0;
		}

		private int AV12Position ;
		private string AV11Key ;
		private string AV13Value ;
		private bool AV10Found ;
		private Sdtgxpl_Dictionary aP0_Dictionary ;
		private Sdtgxpl_Dictionary AV8Dictionary ;
		private Sdtgxpl_KeyValuePair AV9Entry ;
	}

	/// <summary>
	/// Classifies a style string. An empty string is returned as is, a string containing a colon is
	/// treated as inline style and returned unchanged, and anything else is wrapped as a class
	/// expression.
	/// </summary>
	public class gxpl_styleorclass : GXProcedure
	{
		public gxpl_styleorclass( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_styleorclass( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Style ,
							 out string aP1_StyleOrClass )
		{
			this.AV8Style = aP0_Style;
			this.AV9StyleOrClass = "" ;
			initialize();
			executePrivate();
			aP1_StyleOrClass=this.AV9StyleOrClass;
		}

		/// <summary>
		/// Function form: the result comes back as the return value instead of through the out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_Style )
		{
			execute(aP0_Style, out aP1_StyleOrClass);
			return AV9StyleOrClass ;
		}

		public void executeSubmit( string aP0_Style ,
								   out string aP1_StyleOrClass )
		{
			gxpl_styleorclass objgxpl_styleorclass;
			objgxpl_styleorclass = new gxpl_styleorclass();
			objgxpl_styleorclass.AV8Style = aP0_Style;
			objgxpl_styleorclass.AV9StyleOrClass = "" ;
			objgxpl_styleorclass.context.SetSubmitInitialConfig(context);
			objgxpl_styleorclass.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_styleorclass);
			aP1_StyleOrClass=this.AV9StyleOrClass;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_styleorclass)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8Style, "") != 0 )
			{
				// StringSearch starts at position 1 and returns a position above zero when the
				// colon is found, so "color:red" is returned untouched.
				if ( StringUtil.StringSearch( AV8Style, ":", 1) > 0 )
				{
					AV9StyleOrClass = AV8Style;
				}
				else
				{
					// A value with no colon, such as "MyClass", becomes
					// "gxpl_cssReplace(MyClass)".
					AV9StyleOrClass = "gxpl_cssReplace("+AV8Style+")" ;
				}
			}
			else
			{
				// Empty input yields an empty result and is never wrapped.
				AV9StyleOrClass = AV8Style;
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
			AV9StyleOrClass = "" ;
			context.Gx_err = 0;
		}

		private string AV8Style ;
		private string AV9StyleOrClass ;
		private string aP1_StyleOrClass ;
	}

	/// <summary>
	/// Sorts a key/value list in place by key with a bubble sort. It swaps the Key and Value
	/// strings between slots rather than moving the pair objects, and item positions are 1-based.
	/// </summary>
	public class gxpl_bubblesort : GXProcedure
	{
		public gxpl_bubblesort( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_bubblesort( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_Ascending ,
							 string aP1_GXType ,
							 ref GXBaseCollection<Sdtgxpl_KeyValuePair> aP2_KeyValuePairList )
		{
			this.AV8Ascending = aP0_Ascending;
			this.AV15GXType = aP1_GXType;
			this.AV11KeyValuePairList = aP2_KeyValuePairList;
			initialize();
			executePrivate();
			aP2_KeyValuePairList=this.AV11KeyValuePairList;
		}

		public GXBaseCollection<Sdtgxpl_KeyValuePair> executeUdp( bool aP0_Ascending ,
																  string aP1_GXType )
		{
			// Function form: it returns the sorted list held in AV11KeyValuePairList.
			execute(aP0_Ascending, aP1_GXType, ref aP2_KeyValuePairList);
			return AV11KeyValuePairList ;
		}

		public void executeSubmit( bool aP0_Ascending ,
								   string aP1_GXType ,
								   ref GXBaseCollection<Sdtgxpl_KeyValuePair> aP2_KeyValuePairList )
		{
			gxpl_bubblesort objgxpl_bubblesort;
			objgxpl_bubblesort = new gxpl_bubblesort();
			objgxpl_bubblesort.AV8Ascending = aP0_Ascending;
			objgxpl_bubblesort.AV15GXType = aP1_GXType;
			objgxpl_bubblesort.AV11KeyValuePairList = aP2_KeyValuePairList;
			objgxpl_bubblesort.context.SetSubmitInitialConfig(context);
			objgxpl_bubblesort.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_bubblesort);
			aP2_KeyValuePairList=this.AV11KeyValuePairList;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_bubblesort)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV13Tope is the end of the unsorted region; each pass settles one extreme element at
			// position AV13Tope, so the bound shrinks by one. An empty list skips the loop, and
			// the pass with AV13Tope at 1 compares nothing.
			AV13Tope = AV11KeyValuePairList.Count;
			while ( AV13Tope >= 1 )
			{
				AV9i = 1;
				// Compares each adjacent pair (i, i+1) up to the current bound, so Item(AV9i+1)
				// never goes past AV13Tope.
				while ( AV9i <= AV13Tope - 1 )
				{
					if ( AV8Ascending )
					{
						GXt_int1 = 0;
						// The comparer gets (next, current). In ascending order a swap happens
						// only on -1, so keys "3" then "1" swap when it reports -1 for ("1","3").
						new gxpl_compare(context ).execute( ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key, ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key, AV15GXType, out  GXt_int1) ;
						AV12Swap = (GXt_int1==-1);
					}
					else
					{
						GXt_int1 = 0;
						new gxpl_compare(context ).execute( ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key, ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key, AV15GXType, out  GXt_int1) ;
						// In descending order a swap happens only on 1. A result of 0 never swaps
						// in either direction, so equal keys keep their relative order.
						AV12Swap = (GXt_int1==1);
					}
					if ( AV12Swap )
					{
						// The next slot's key and value are saved in temporaries before being
						// overwritten, then written into the current slot to complete the
						// exchange.
						AV10Key = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key;
						AV14Value = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Value;
						((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Key = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key;
						((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i+1)).gxTpr_Value = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Value;
						((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Key = AV10Key;
						((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i)).gxTpr_Value = AV14Value;
					}
					AV9i = (int)(AV9i+1);
				}
				AV13Tope = (int)(AV13Tope-1);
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
			AV10Key = "";
			AV14Value = "";
			context.Gx_err = 0;
		}

		private int AV13Tope ;
		private int AV9i ;
		private int GXt_int1 ;
		private string AV15GXType ;
		private string AV10Key ;
		private string AV14Value ;
		private bool AV8Ascending ;
		private bool AV12Swap ;
		private GXBaseCollection<Sdtgxpl_KeyValuePair> aP2_KeyValuePairList ;
		private GXBaseCollection<Sdtgxpl_KeyValuePair> AV11KeyValuePairList ;
	}

	/// <summary>
	/// Reports whether access is allowed. It is allowed outright when integrated security is
	/// disabled, denied when no security info is found for the namespace and folder, allowed when
	/// the level is "SecurityNone", and otherwise decided by the GAM check.
	/// </summary>
	public class gxpl_securitylevelok : GXProcedure
	{
		public gxpl_securitylevelok( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_securitylevelok( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AppNamespace ,
							 string aP1_PrivateFolder ,
							 out bool aP2_SecurityLevelOK ,
							 out string aP3_ErrDsc )
		{
			this.AV8AppNamespace = aP0_AppNamespace;
			this.AV16PrivateFolder = aP1_PrivateFolder;
			this.AV15SecurityLevelOK = false ;
			this.AV11ErrDsc = "" ;
			initialize();
			executePrivate();
			aP2_SecurityLevelOK=this.AV15SecurityLevelOK;
			aP3_ErrDsc=this.AV11ErrDsc;
		}

		/// <summary>
		/// Function form: it returns the error description and passes the verdict back through the
		/// out parameter.
		/// </summary>
		public string executeUdp( string aP0_AppNamespace ,
								  string aP1_PrivateFolder ,
								  out bool aP2_SecurityLevelOK )
		{
			execute(aP0_AppNamespace, aP1_PrivateFolder, out aP2_SecurityLevelOK, out aP3_ErrDsc);
			return AV11ErrDsc ;
		}

		public void executeSubmit( string aP0_AppNamespace ,
								   string aP1_PrivateFolder ,
								   out bool aP2_SecurityLevelOK ,
								   out string aP3_ErrDsc )
		{
			gxpl_securitylevelok objgxpl_securitylevelok;
			objgxpl_securitylevelok = new gxpl_securitylevelok();
			objgxpl_securitylevelok.AV8AppNamespace = aP0_AppNamespace;
			objgxpl_securitylevelok.AV16PrivateFolder = aP1_PrivateFolder;
			objgxpl_securitylevelok.AV15SecurityLevelOK = false ;
			objgxpl_securitylevelok.AV11ErrDsc = "" ;
			objgxpl_securitylevelok.context.SetSubmitInitialConfig(context);
			objgxpl_securitylevelok.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_securitylevelok);
			aP2_SecurityLevelOK=this.AV15SecurityLevelOK;
			aP3_ErrDsc=this.AV11ErrDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_securitylevelok)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The configuration object is created fresh in initialize for each run.
			AV10EnableIntegratedSecurity = AV13gxpl_Config.getenableintegratedsecurity();
			if ( AV10EnableIntegratedSecurity )
			{
				new gxpl_getsecurityinfo(context ).execute(  AV8AppNamespace, AV16PrivateFolder, out  AV14SecurityInfo, out  AV12Found) ;
				if ( AV12Found )
				{
					if ( StringUtil.StrCmp(AV14SecurityInfo.gxTpr_Securitylevel, "SecurityNone") != 0 )
					{
						// The temporary is seeded with the current value, still false at this
						// point, before the out call assigns the real verdict.
						GXt_boolean1 = AV15SecurityLevelOK;
						new gxpl_checkgamsecurity(context ).execute(  AV14SecurityInfo.gxTpr_Securitylevel,  AV14SecurityInfo.gxTpr_Permissionprefix, out  GXt_boolean1) ;
						AV15SecurityLevelOK = GXt_boolean1;
					}
					else
					{
						AV15SecurityLevelOK = true;
					}
				}
				else
				{
					// A missing security entry counts as a failure even though integrated security
					// is enabled.
					AV15SecurityLevelOK = false;
				}
				// The error description is filled only on denial and stays empty when access is
				// allowed.
				if ( ! AV15SecurityLevelOK )
				{
					AV11ErrDsc = context.GetMessage( "GAM_UserNotAuthorized", "");
				}
			}
			else
			{
				AV15SecurityLevelOK = true;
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
			AV11ErrDsc = "" ;
			// Fresh config and security info objects are created for each run, so nothing carries
			// over from a previous call.
			AV13gxpl_Config = new Sdtgxpl_Config(context);
			AV14SecurityInfo = new Sdtgxpl_SecurityInfo(context);
			context.Gx_err = 0;
		}

		private string AV8AppNamespace ;
		private string AV16PrivateFolder ;
		private string AV11ErrDsc ;
		private bool AV15SecurityLevelOK ;
		private bool AV10EnableIntegratedSecurity ;
		private bool AV12Found ;
		private bool GXt_boolean1 ;
		private Sdtgxpl_Config AV13gxpl_Config ;
		private bool aP2_SecurityLevelOK ;
		private string aP3_ErrDsc ;
		private Sdtgxpl_SecurityInfo AV14SecurityInfo ;
	}

	/// <summary>
	/// Produces pivot-table page XML in two steps. First it resolves the query or data provider
	/// behind the posted object, then it passes that together with the posted paging, axes, filters
	/// and display options to the line-set page builder.
	/// </summary>
	public class gxpl_getpagedataforpivottable_logic : GXProcedure
	{
		public gxpl_getpagedataforpivottable_logic( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getpagedataforpivottable_logic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo ,
							 string aP1_StaticFolder ,
							 string aP2_PrivateFolder ,
							 bool aP3_ReadFromDisk ,
							 bool aP4_SaveToDisk ,
							 out string aP5_XML ,
							 out int aP6_ErrId ,
							 out string aP7_ErrDsc )
		{
			this.AV14PostInfo = aP0_PostInfo;
			this.AV17StaticFolder = aP1_StaticFolder;
			this.AV18PrivateFolder = aP2_PrivateFolder;
			this.AV19ReadFromDisk = aP3_ReadFromDisk;
			this.AV20SaveToDisk = aP4_SaveToDisk;
			this.AV16XML = "" ;
			this.AV11ErrId = 0 ;
			this.AV10ErrDsc = "" ;
			initialize();
			executePrivate();
			aP5_XML=this.AV16XML;
			aP6_ErrId=this.AV11ErrId;
			aP7_ErrDsc=this.AV10ErrDsc;
		}

		public string executeUdp( Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo ,
								  string aP1_StaticFolder ,
								  string aP2_PrivateFolder ,
								  bool aP3_ReadFromDisk ,
								  bool aP4_SaveToDisk ,
								  out string aP5_XML ,
								  out int aP6_ErrId )
		{
			execute(aP0_PostInfo, aP1_StaticFolder, aP2_PrivateFolder, aP3_ReadFromDisk, aP4_SaveToDisk, out aP5_XML, out aP6_ErrId, out aP7_ErrDsc);
			// Function form: it returns the error description, while the XML and error id come
			// back through the out parameters.
			return AV10ErrDsc ;
		}

		public void executeSubmit( Sdtgxpl_PivotTablePageDataPostInfo aP0_PostInfo ,
								   string aP1_StaticFolder ,
								   string aP2_PrivateFolder ,
								   bool aP3_ReadFromDisk ,
								   bool aP4_SaveToDisk ,
								   out string aP5_XML ,
								   out int aP6_ErrId ,
								   out string aP7_ErrDsc )
		{
			gxpl_getpagedataforpivottable_logic objgxpl_getpagedataforpivottable_logic;
			objgxpl_getpagedataforpivottable_logic = new gxpl_getpagedataforpivottable_logic();
			objgxpl_getpagedataforpivottable_logic.AV14PostInfo = aP0_PostInfo;
			objgxpl_getpagedataforpivottable_logic.AV17StaticFolder = aP1_StaticFolder;
			objgxpl_getpagedataforpivottable_logic.AV18PrivateFolder = aP2_PrivateFolder;
			objgxpl_getpagedataforpivottable_logic.AV19ReadFromDisk = aP3_ReadFromDisk;
			objgxpl_getpagedataforpivottable_logic.AV20SaveToDisk = aP4_SaveToDisk;
			objgxpl_getpagedataforpivottable_logic.AV16XML = "" ;
			objgxpl_getpagedataforpivottable_logic.AV11ErrId = 0 ;
			objgxpl_getpagedataforpivottable_logic.AV10ErrDsc = "" ;
			objgxpl_getpagedataforpivottable_logic.context.SetSubmitInitialConfig(context);
			objgxpl_getpagedataforpivottable_logic.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getpagedataforpivottable_logic);
			aP5_XML=this.AV16XML;
			aP6_ErrId=this.AV11ErrId;
			aP7_ErrDsc=this.AV10ErrDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getpagedataforpivottable_logic)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The first step receives the post info's namespace, object name, alternate object
			// type and id, and query info, plus the literal "PivotTable" and both folders. It
			// fills the object type, query info, data provider info and the error pair.
			new gxpl_getqueryordataproviderinfomain(context ).execute(  AV14PostInfo.gxTpr_Applicationnamespace,  AV14PostInfo.gxTpr_Objectname,  AV14PostInfo.gxTpr_Alt_objecttype,  AV14PostInfo.gxTpr_Alt_objectid,  AV14PostInfo.gxTpr_Queryinfo,  "PivotTable",  AV17StaticFolder,  AV18PrivateFolder, out  AV13ObjectType, out  AV15QueryInfo, out  AV9DataproviderInfo, out  AV11ErrId, out  AV10ErrDsc) ;
			// A non-zero error id from the first step skips page building entirely, leaving XML
			// empty and the first step's error description in place.
			if ( AV11ErrId == 0 )
			{
				// This step reports failure only through a description; it also receives the disk
				// read and save flags, which control the on-disk page data.
				new gxpl_getlinesetpagedata(context ).execute(  AV17StaticFolder,  AV14PostInfo.gxTpr_Recordsetcacheinfo,  AV14PostInfo.gxTpr_Layoutchanged,  AV13ObjectType,  AV15QueryInfo,  AV9DataproviderInfo,  AV14PostInfo.gxTpr_Translationtype,  AV14PostInfo.gxTpr_Runtimefields,  AV14PostInfo.gxTpr_Runtimeparameters,  AV14PostInfo.gxTpr_Allowelementsorderchange,  AV14PostInfo.gxTpr_Showdatalabelsin,  AV14PostInfo.gxTpr_Totalforrows,  AV14PostInfo.gxTpr_Totalforcolumns,  AV14PostInfo.gxTpr_Appsettings,  AV14PostInfo.gxTpr_Returnsampledata,  AV14PostInfo.gxTpr_Pagenumber,  AV14PostInfo.gxTpr_Pagesize,  AV14PostInfo.gxTpr_Returntotpages,  AV14PostInfo.gxTpr_Axesinfo,  AV14PostInfo.gxTpr_Datainfo,  AV14PostInfo.gxTpr_Filters,  AV14PostInfo.gxTpr_Expandcollapse,  AV19ReadFromDisk,  AV20SaveToDisk, out  AV16XML, out  AV10ErrDsc) ;
				// A non-empty description from the page builder is turned into error id -1, so
				// callers can test the id alone.
				if ( StringUtil.StrCmp(AV10ErrDsc, "") != 0 )
				{
					AV11ErrId = -1;
				}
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
			// Outputs are reset to empty before each run, so an early failure returns empty XML
			// and an empty object type.
			AV16XML = "" ;
			AV10ErrDsc = "" ;
			AV13ObjectType = "" ;
			AV15QueryInfo = new Sdtgxpl_QueryInfo(context);
			AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
			context.Gx_err = 0;
		}

		private int AV11ErrId ;
		private string AV17StaticFolder ;
		private string AV18PrivateFolder ;
		private string AV16XML ;
		private string AV10ErrDsc ;
		private string AV13ObjectType ;
		private bool AV19ReadFromDisk ;
		private bool AV20SaveToDisk ;
		private string aP5_XML ;
		private int aP6_ErrId ;
		private string aP7_ErrDsc ;
		private Sdtgxpl_DataproviderInfo AV9DataproviderInfo ;
		private Sdtgxpl_PivotTablePageDataPostInfo AV14PostInfo ;
		private Sdtgxpl_QueryInfo AV15QueryInfo ;
	}

}
