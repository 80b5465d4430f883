/*
 * Wraps several external objects (database access, URI decoding, configuration, a static recordset
 * cache and GAMApplication) in GxUserType classes, and defines domain classes that map enumerated
 * keys to descriptions and values. Most wrappers hold one external instance, create it on first
 * use and forward each call to it, returning the result unchanged. The recordset cache wrapper
 * instead forwards to static members, so it works on state shared by every caller. Each domain
 * class keeps two tables: one filled by its static constructor for descriptions and sorted value
 * lists, and one built on first getValue call for name-to-value lookup.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Preferences;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using QueryViewer.Services;
using GeneXus.Management;
namespace QueryViewer.Services {
   /// <summary>
   /// Forwards SQL execution to a gxpl_DBAccess instance that it creates on first use and then
   /// reuses for every later call on the same wrapper.
   /// </summary>
   [Serializable]
	public class Sdtgxpl_DBAccess : GxUserType, GeneXus.Utils.IGxExternalObject
	{
      /// <summary>
      /// Static, so one table is shared by all instances of this class; JsonMap creates it on its
      /// first call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until executesql or the ExternalInstance getter creates it, or until the setter
      /// assigns it.
      /// </summary>
      protected gxpl_DBAccess gxpl_DBAccess_externalReference=null;
      public Sdtgxpl_DBAccess()
		{
         
		}
      
      /// <summary>
      /// The context is stored before initialize runs, so code reached from initialize can already
      /// use it.
      /// </summary>
      public Sdtgxpl_DBAccess( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
      /// <summary>
      /// The Hashtable indexer yields null for a key it does not hold, so the cast returns null
      /// rather than throwing.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string) mapper[value]; ;
      }
      /// <summary>
      /// Turns the three GeneXus collections into IList objects through their ExternalInstance,
      /// hands them to ExecuteSQL with the remaining arguments as given, and returns ExecuteSQL's
      /// recordset.
      /// </summary>
      public Sdtgxpl_Recordset executesql( string gxTp_dsName ,
                                            string gxTp_dbms ,
                                            Sdtgxpl_ConnectionInfo gxTp_connInfo ,
                                            string gxTp_sqlSentence ,
                                            GxSimpleCollection<String> gxTp_GXTypes ,
                                            GXBaseCollection<Sdtgxpl_Parameter> gxTp_bindParameters ,
                                            GXBaseCollection<Sdtgxpl_AppSetting> gxTp_appSettings )
      {
         if ( gxpl_DBAccess_externalReference == null )
         {
            gxpl_DBAccess_externalReference = new gxpl_DBAccess();
         }
         Sdtgxpl_Recordset returntostub = new Sdtgxpl_Recordset(context);
         Sdtgxpl_Recordset executetobject;
         System.Collections.IList ICol_GXTypes;
         System.Collections.IList ICol_bindParameters;
         System.Collections.IList ICol_appSettings;
         // Each collection argument is dereferenced here, so passing null for gxTp_GXTypes,
         // gxTp_bindParameters or gxTp_appSettings throws NullReferenceException before ExecuteSQL
         // is reached.
         ICol_GXTypes = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToExternal(typeof(System.Collections.IList) , gxTp_GXTypes.ExternalInstance);
         ICol_bindParameters = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToExternal(typeof(System.Collections.IList) , gxTp_bindParameters.ExternalInstance);
         ICol_appSettings = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToExternal(typeof(System.Collections.IList) , gxTp_appSettings.ExternalInstance);
         executetobject = gxpl_DBAccess_externalReference.ExecuteSQL(  gxTp_dsName,  gxTp_dbms,  gxTp_connInfo,  gxTp_sqlSentence,  ICol_GXTypes,  ICol_bindParameters,  ICol_appSettings);
         returntostub = executetobject;
         return returntostub ;
		}
		      
      /// <summary>
      /// The getter creates the instance when it is missing, so it never returns null; the setter's
      /// cast throws InvalidCastException for an object of another type, while null is accepted and
      /// makes the next getter call create a fresh instance.
      /// </summary>
      public  object ExternalInstance
		{
			get{
            if ( gxpl_DBAccess_externalReference == null )
            {
               gxpl_DBAccess_externalReference = new gxpl_DBAccess();
            }
            return gxpl_DBAccess_externalReference;
			} 
         
         set{
				gxpl_DBAccess_externalReference = (gxpl_DBAccess) (value);
			}
		}
		      
		/// <summary>
		/// Called by the context constructor; it does nothing, so that constructor differs from the
		/// parameterless one only in setting context.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}
		
	}
   /// <summary>
   /// Same lazily created, reused instance pattern as the database wrapper, with decode as its one
   /// operation.
   /// </summary>
   [Serializable]
	public class Sdtgxpl_URI : GxUserType, GeneXus.Utils.IGxExternalObject
	{
      private static Hashtable mapper;
      protected gxpl_URI gxpl_URI_externalReference=null;
      public Sdtgxpl_URI()
		{
         
		}
      
      public Sdtgxpl_URI( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string) mapper[value]; ;
      }
      /// <summary>
      /// Returns whatever gxpl_URI.Decode returns for the given string, creating the instance first
      /// if needed.
      /// </summary>
      public string decode( string gxTp_uri )
      {
         if ( gxpl_URI_externalReference == null )
         {
            gxpl_URI_externalReference = new gxpl_URI();
         }
         string returntostub = "";
         returntostub = gxpl_URI_externalReference.Decode( gxTp_uri);
         return returntostub ;
		}
		      
      /// <summary>
      /// Never null from the getter; the setter accepts null and throws InvalidCastException on a
      /// non-gxpl_URI object.
      /// </summary>
      public  object ExternalInstance
		{
			get{
            if ( gxpl_URI_externalReference == null )
            {
               gxpl_URI_externalReference = new gxpl_URI();
            }
            return gxpl_URI_externalReference;
			} 
         
         set{
				gxpl_URI_externalReference = (gxpl_URI) (value);
			}
		}
		      
		public  void initialize( )
		{
			return  ;
		}
		
	}
   /// <summary>
   /// Groups seven configuration lookups that all forward to one gxpl_Config instance created by
   /// whichever member is called first.
   /// </summary>
   [Serializable]
	public class Sdtgxpl_Config : GxUserType, GeneXus.Utils.IGxExternalObject
	{
      private static Hashtable mapper;
      protected gxpl_Config gxpl_Config_externalReference=null;
      public Sdtgxpl_Config()
		{
         
		}
      
      public Sdtgxpl_Config( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string) mapper[value]; ;
      }
      /// <summary>
      /// Data source name in, DBMS string out, straight from GetDBMS.
      /// </summary>
      public string getdbms( string gxTp_dsName )
      {
         if ( gxpl_Config_externalReference == null )
         {
            gxpl_Config_externalReference = new gxpl_Config();
         }
         string returntostub = "";
         returntostub = gxpl_Config_externalReference.GetDBMS( gxTp_dsName);
         return returntostub ;
		}
		public string getdatefmt( string gxTp_language )
      {
         if ( gxpl_Config_externalReference == null )
         {
            gxpl_Config_externalReference = new gxpl_Config();
         }
         string returntostub = "";
         returntostub = gxpl_Config_externalReference.GetDateFmt( gxTp_language);
         return returntostub ;
		}
		public int getyearlimit( )
      {
         if ( gxpl_Config_externalReference == null )
         {
            gxpl_Config_externalReference = new gxpl_Config();
         }
         int returntostub = 0;
         // The value from GetYearLimit goes through an explicit cast to int before it is returned.
         returntostub = (int)(gxpl_Config_externalReference.GetYearLimit());
         return returntostub ;
		}
		/// <summary>
		/// Forwards to GetDecimalPoint, so the method name and the external call name differ;
		/// search for both when tracing.
		/// </summary>
		public string getdecimalseparator( string gxTp_language )
      {
         if ( gxpl_Config_externalReference == null )
         {
            gxpl_Config_externalReference = new gxpl_Config();
         }
         string returntostub = "";
         returntostub = gxpl_Config_externalReference.GetDecimalPoint( gxTp_language);
         return returntostub ;
		}
		public string getdb2iseriesdatedatatype( string gxTp_dsName )
      {
         if ( gxpl_Config_externalReference == null )
         {
            gxpl_Config_externalReference = new gxpl_Config();
         }
         string returntostub = "";
         returntostub = gxpl_Config_externalReference.GetDB2iSeriesDateDatatype( gxTp_dsName);
         return returntostub ;
		}
		/// <summary>
		/// Takes no arguments and returns GetNamespace's string unchanged.
		/// </summary>
		public string getnamespace( )
      {
         if ( gxpl_Config_externalReference == null )
         {
            gxpl_Config_externalReference = new gxpl_Config();
         }
         string returntostub = "";
         returntostub = gxpl_Config_externalReference.GetNamespace();
         return returntostub ;
		}
		/// <summary>
		/// Returns GetEnableIntegratedSecurity's flag; the local starts as false but is always
		/// overwritten.
		/// </summary>
		public bool getenableintegratedsecurity( )
      {
         if ( gxpl_Config_externalReference == null )
         {
            gxpl_Config_externalReference = new gxpl_Config();
         }
         bool returntostub = false;
         returntostub = gxpl_Config_externalReference.GetEnableIntegratedSecurity();
         return returntostub ;
		}
		      
      /// <summary>
      /// The getter creates the gxpl_Config instance if missing; the setter casts, so only a
      /// gxpl_Config or null is accepted.
      /// </summary>
      public  object ExternalInstance
		{
			get{
            if ( gxpl_Config_externalReference == null )
            {
               gxpl_Config_externalReference = new gxpl_Config();
            }
            return gxpl_Config_externalReference;
			} 
         
         set{
				gxpl_Config_externalReference = (gxpl_Config) (value);
			}
		}
		      
		public  void initialize( )
		{
			return  ;
		}
		
	}
   /// <summary>
   /// Exposes locking and the cache object of gxpl_StaticRecordsetCache through static members, so
   /// every wrapper instance reaches the same shared state, and the instance field plays no part in
   /// these operations.
   /// </summary>
   [Serializable]
	public class Sdtgxpl_StaticRecordsetCache : GxUserType, GeneXus.Utils.IGxExternalObject
	{
      private static Hashtable mapper;
      protected gxpl_StaticRecordsetCache gxpl_StaticRecordsetCache_externalReference=null;
      public Sdtgxpl_StaticRecordsetCache()
		{
         
		}
      
      public Sdtgxpl_StaticRecordsetCache( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string) mapper[value]; ;
      }
      /// <summary>
      /// Each enter and exit method forwards exactly one static call with no counting here, so
      /// keeping enters and exits balanced is up to the caller.
      /// </summary>
      public void enternonexclusivelock( )
      {
         gxpl_StaticRecordsetCache.EnterNonExclusiveLock();
         return  ;
      }

      public void exitnonexclusivelock( )
      {
         gxpl_StaticRecordsetCache.ExitNonExclusiveLock();
         return  ;
      }

      public void enterexclusivelock( )
      {
         gxpl_StaticRecordsetCache.EnterExclusiveLock();
         return  ;
      }

      public void exitexclusivelock( )
      {
         gxpl_StaticRecordsetCache.ExitExclusiveLock();
         return  ;
      }

      /// <summary>
      /// Reads the static RecordsetCache property on every access, so two reads see the same shared
      /// cache and not a copy held by this wrapper.
      /// </summary>
      public Sdtgxpl_RecordsetCache gxTpr_Recordsetcache
      {
         get {
            Sdtgxpl_RecordsetCache returntostub = new Sdtgxpl_RecordsetCache(context);
            Sdtgxpl_RecordsetCache getpropertyreturn;
            getpropertyreturn = gxpl_StaticRecordsetCache.RecordsetCache;
            returntostub = getpropertyreturn;
            return returntostub;
         }

      }

      /// <summary>
      /// Unlike the other wrappers, the getter creates nothing and returns null until a value has
      /// been assigned.
      /// </summary>
      public  object ExternalInstance
		{
			get{
            return gxpl_StaticRecordsetCache_externalReference;
			} 
         
         set{
				gxpl_StaticRecordsetCache_externalReference = (gxpl_StaticRecordsetCache) (value);
			}
		}
		      
		public  void initialize( )
		{
			return  ;
		}
		
	}
   /// <summary>
   /// Wraps GAMApplication, whose instance, unlike the other external objects here, is built with
   /// this wrapper's context.
   /// </summary>
   [Serializable]
	public class SdtGAMApplication : GxUserType, GeneXus.Utils.IGxExternalObject
	{
      private static Hashtable mapper;
      protected GAMApplication GAMApplication_externalReference=null;
      public SdtGAMApplication()
		{
         
		}
      
      public SdtGAMApplication( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string) mapper[value]; ;
      }
      /// <summary>
      /// The result of Get is placed in a new SdtGAMApplication through its ExternalInstance
      /// setter, so this wrapper keeps its own instance and the caller receives a separate wrapper
      /// with the same context.
      /// </summary>
      public SdtGAMApplication @get( )
      {
         if ( GAMApplication_externalReference == null )
         {
            GAMApplication_externalReference = new GAMApplication(context);
         }
         SdtGAMApplication returntostub = new SdtGAMApplication(context);
         GAMApplication getobject;
         getobject = GAMApplication_externalReference.Get();
         returntostub.ExternalInstance = getobject;
         return returntostub ;
		}
		/// <summary>
		/// Passes the permission name through and returns CheckPermission's answer.
		/// </summary>
		public bool checkpermission( string gxTp_PermissionName )
      {
         if ( GAMApplication_externalReference == null )
         {
            GAMApplication_externalReference = new GAMApplication(context);
         }
         bool returntostub = false;
         returntostub = GAMApplication_externalReference.CheckPermission( gxTp_PermissionName);
         return returntostub ;
		}
		      
      public  object ExternalInstance
		{
			get{
            if ( GAMApplication_externalReference == null )
            {
               GAMApplication_externalReference = new GAMApplication(context);
            }
            return GAMApplication_externalReference;
			} 
         
         set{
				GAMApplication_externalReference = (GAMApplication) (value);
			}
		}
		      
		public  void initialize( )
		{
			return  ;
		}
		
	}
   /// <summary>
   /// Domain of query viewer element types; keys and descriptions are the same strings.
   /// </summary>
   public class gxdomainqueryviewerelementtype
   {
      /// <summary>
      /// Filled once by the static constructor and only read afterwards by getDescription and
      /// getValues.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      static gxdomainqueryviewerelementtype ()
      {
         domain[(Object)("Axis")] = "Axis";
         domain[(Object)("Datum")] = "Datum";
      }

      /// <summary>
      /// Null becomes "" and other keys are trimmed, so " Axis " finds "Axis"; an unknown key gives
      /// a null description, which is replaced with "" before the text goes through
      /// context.GetMessage.
      /// </summary>
      public static string getDescription(GeneXus.Application.IGxContext context, string key)
      {
         string key1 = key == null ? "" : StringUtil.Trim( key);
         string dsc = (string) domain[(Object) key1];
         return context.GetMessage(dsc!=null ? dsc : "", "");
      }

      /// <summary>
      /// Returns the keys, not the descriptions, sorted with ArrayList's default comparer, so the
      /// result does not depend on Hashtable ordering.
      /// </summary>
      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         foreach (String key in auxArray)
            value.Add(key);
         return value;
      }
      private static Hashtable domainMap;
      /// <summary>
      /// Synchronized on a static method locks on the type, so concurrent first calls cannot both
      /// build domainMap.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap[(Object)("Axis")] = "Axis";
            domainMap[(Object)("Datum")] = "Datum";
         }
         // Unlike getDescription, the key is not trimmed, so it must match exactly; an unmatched
         // key returns null.
         return (String)domainMap[key];
      }

   }
   /// <summary>
   /// Here the two tables differ: domain maps the stored value "2" to the description "Metadata
   /// Version", while domainMap maps the name "MetadataVersion" to that same value "2".
   /// </summary>
   public class gxdomainconstants
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainconstants ()
      {
         domain[(Object)("2")] = "Metadata Version";
      }

      /// <summary>
      /// Example: a key of " 2 " trims to "2", finds "Metadata Version" and sends that text to
      /// GetMessage; a key of "MetadataVersion" finds nothing and yields the message for "".
      /// </summary>
      public static string getDescription(GeneXus.Application.IGxContext context, string key)
      {
         string key1 = key == null ? "" : StringUtil.Trim( key);
         string dsc = (string) domain[(Object) key1];
         return context.GetMessage(dsc!=null ? dsc : "", "");
      }

      /// <summary>
      /// With one entry, the result is the single value "2".
      /// </summary>
      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         foreach (String key in auxArray)
            value.Add(key);
         return value;
      }

      private static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap[(Object)("MetadataVersion")] = "2";
         }
         return (String)domainMap[key];
      }

   }
   /// <summary>
   /// Domain of map types, with identical keys and descriptions.
   /// </summary>
   public class gxdomainqueryviewermaptype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainqueryviewermaptype ()
      {
         domain[(Object)("Choropleth")] = "Choropleth";
         domain[(Object)("Bubble")] = "Bubble";
      }

      public static string getDescription(GeneXus.Application.IGxContext context, string key)
      {
         string key1 = key == null ? "" : StringUtil.Trim( key);
         string dsc = (string) domain[(Object) key1];
         return context.GetMessage(dsc!=null ? dsc : "", "");
      }

      /// <summary>
      /// Sorting turns the inserted order Choropleth, Bubble into Bubble, Choropleth.
      /// </summary>
      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         foreach (String key in auxArray)
            value.Add(key);
         return value;
      }
      private static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap[(Object)("Choropleth")] = "Choropleth";
            domainMap[(Object)("Bubble")] = "Bubble";
         }
         return (String)domainMap[key];
      }

   }
   /// <summary>
   /// Domain of map regions, with identical keys and descriptions.
   /// </summary>
   public class gxdomainqueryviewerregion
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainqueryviewerregion ()
      {
         domain[(Object)("World")] = "World";
         domain[(Object)("Country")] = "Country";
         domain[(Object)("Continent")] = "Continent";
      }

      public static string getDescription(GeneXus.Application.IGxContext context, string key)
      {
         string key1 = key == null ? "" : StringUtil.Trim( key);
         string dsc = (string) domain[(Object) key1];
         return context.GetMessage(dsc!=null ? dsc : "", "");
      }

      /// <summary>
      /// The inserted order World, Country, Continent comes back sorted as Continent, Country,
      /// World.
      /// </summary>
      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         foreach (String key in auxArray)
            value.Add(key);
         return value;
      }
      private static Hashtable domainMap;
      /// <summary>
      /// Builds the three-entry table on first call under the type lock; later calls only read it.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap[(Object)("World")] = "World";
            domainMap[(Object)("Country")] = "Country";
            domainMap[(Object)("Continent")] = "Continent";
         }
         return (String)domainMap[key];
      }

   }
} // end of namespace QueryViewer.Services
