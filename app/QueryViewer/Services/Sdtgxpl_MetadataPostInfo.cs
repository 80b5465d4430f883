/*
 * Holds the settings sent with a query-viewer metadata request, and wraps them for REST.
 * Sdtgxpl_MetadataPostInfo keeps scalar settings plus an optional query info object, three
 * collections and a recordset cache info object. Each child is created empty on the first read
 * through its property. ToJSON builds the JSON form straight from the backing fields, while XML
 * and SOAP go through the attributed properties. Sdtgxpl_MetadataPostInfo_RESTInterface wraps one
 * instance for DataContract serialization: it forwards each member, trims strings, renders the
 * integer id as text and returns null for absent or empty children. When deserializing, checkSdt
 * must supply the wrapped instance before any member setter runs.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace QueryViewer.Services {
   /// <summary>
   /// The XmlType, XmlRoot and XmlSerializerFormat attributes make XML and SOAP use the element
   /// name gxpl_MetadataPostInfo in the QueryViewerServices namespace. Each child element takes its
   /// name from the attribute on the matching gxTpr_ property, not from the property name.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "gxpl_MetadataPostInfo", Namespace = "QueryViewerServices")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "gxpl_MetadataPostInfo")]
   public class Sdtgxpl_MetadataPostInfo : GxUserType
   {
      /// <summary>
      /// The parameterless constructor only sets the six string fields to empty. It leaves context
      /// unset and every _N flag false, so children created lazily later get a null context.
      /// </summary>
      public Sdtgxpl_MetadataPostInfo( )
      {
         // Blanking the strings means a getter returns "" rather than null before anything is
         // assigned.
         gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Objectname = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Outputtype = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Translationtype = "";
      }

      /// <summary>
      /// This constructor keeps the context so that lazily created children and collections receive
      /// it. It then runs initialize, which also marks the four child objects and the three
      /// collections as null through their _N flags.
      /// </summary>
      public Sdtgxpl_MetadataPostInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The name table is static, so every instance shares it. It is created on the first JsonMap
      /// call.
      /// </summary>
      private static Hashtable mapper;

      /// <summary>
      /// JsonMap looks a JSON name up in the shared table. Nothing in this class adds entries, so
      /// the lookup yields null for any name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true);
      }

      /// <summary>
      /// Scalars are always emitted, whatever their value. Children are emitted only when their
      /// backing field is non-null. includeState is not consulted here, so both overloads produce
      /// the same output.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
         AddObjectProperty("ObjectName", gxTpr_Objectname, false);
         AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);
         AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);
         // The backing field is tested rather than the property because the property getter would
         // create an empty QueryInfo and make it appear in the output. The same holds for the
         // three collections and RecordsetCacheInfo below.
         if ( gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo != null )
         {
            AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo, false);
         }
         if ( gxTv_Sdtgxpl_MetadataPostInfo_Appsettings != null )
         {
            AddObjectProperty("AppSettings", gxTv_Sdtgxpl_MetadataPostInfo_Appsettings, false);
         }
         if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters != null )
         {
            // A collection that exists but is empty still passes this null test, so ToJSON writes
            // it even though the REST wrapper omits it. For example, reading
            // gxTpr_Runtimeparameters once leaves an empty collection: ToJSON then emits
            // RuntimeParameters, while the wrapper returns null for it.
            AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters, false);
         }
         if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields != null )
         {
            AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields, false);
         }
         AddObjectProperty("OutputType", gxTpr_Outputtype, false);
         AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);
         AddObjectProperty("RememberLayout", gxTpr_Rememberlayout, false);
         AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);
         if ( gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo != null )
         {
            AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo, false);
         }
         AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);
         AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
      }

      /// <summary>
      /// Every scalar setter stores the value and then calls SetDirty with the property name, which
      /// records that member as assigned. The getters return the field unchanged.
      /// </summary>
      [XmlElement(ElementName = "ApplicationNamespace")]
      [SoapElement(ElementName = "ApplicationNamespace")]
      public string gxTpr_Applicationnamespace
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace = value;
            SetDirty("Applicationnamespace");
         }
      }

      [XmlElement(ElementName = "ObjectName")]
      [SoapElement(ElementName = "ObjectName")]
      public string gxTpr_Objectname
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Objectname ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Objectname = value;
            SetDirty("Objectname");
         }
      }

      [XmlElement(ElementName = "Alt_ObjectType")]
      [SoapElement(ElementName = "Alt_ObjectType")]
      public string gxTpr_Alt_objecttype
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype = value;
            SetDirty("Alt_objecttype");
         }
      }

      /// <summary>
      /// This is kept as a plain int here. The REST wrapper exposes it as text and parses it back.
      /// </summary>
      [XmlElement(ElementName = "Alt_ObjectId")]
      [SoapElement(ElementName = "Alt_ObjectId")]
      public int gxTpr_Alt_objectid
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Alt_objectid ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Alt_objectid = value;
            SetDirty("Alt_objectid");
         }
      }

      [XmlElement(ElementName = "QueryInfo")]
      [SoapElement(ElementName = "QueryInfo")]
      public Sdtgxpl_QueryInfo gxTpr_Queryinfo
      {
         // The getter never returns null: a missing QueryInfo is created with this instance's
         // context and kept. Call the _IsNull method before reading the property if absence
         // matters.
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
            }
            return gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo = value;
            SetDirty("Queryinfo");
         }
      }

      /// <summary>
      /// SetNull clears the reference and raises the _N flag. A later read through gxTpr_Queryinfo
      /// creates a fresh empty object again.
      /// </summary>
      public void gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo_SetNull( )
      {
         gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo = null;
      }

      public bool gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo_IsNull( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo == null ;
      }

      /// <summary>
      /// This decides whether the REST wrapper emits QueryInfo. Only a non-null reference counts,
      /// with no check of its contents.
      /// </summary>
      public bool ShouldSerializegxTpr_Queryinfo_Json( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo != null ;
      }

      /// <summary>
      /// This is the XML and SOAP face of the AppSettings list. Entries are written as "Item"
      /// elements inside an AppSettings element, and null items are not allowed.
      /// </summary>
      [SoapElement(ElementName = "AppSettings")]
      [XmlArray(ElementName = "AppSettings")]
      [XmlArrayItem(ElementName = "Item", IsNullable = false)]
      public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Appsettings == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
            }
            return gxTv_Sdtgxpl_MetadataPostInfo_Appsettings ;
         }

         // Unlike the XmlIgnore twin below, this setter does not call SetDirty. Filling the list
         // through XML deserialization therefore only clears the _N flag.
         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = false;
            gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = value;
         }
      }

      /// <summary>
      /// This is the code-facing accessor to the same backing field, which XML and SOAP ignore.
      /// Reading it counts as use: it creates the list if needed and clears the _N flag on every
      /// get.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
      {
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Appsettings == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
            }
            gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = false;
            return gxTv_Sdtgxpl_MetadataPostInfo_Appsettings ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = false;
            gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = value;
            SetDirty("Appsettings");
         }
      }

      public void gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_SetNull( )
      {
         gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = null;
      }

      public bool gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_IsNull( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Appsettings == null ;
      }

      /// <summary>
      /// Collections need at least one entry here, not just a non-null reference. An AppSettings
      /// list with Count 0 is therefore dropped from REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Appsettings != null && gxTv_Sdtgxpl_MetadataPostInfo_Appsettings.Count > 0 ;
      }

      /// <summary>
      /// RuntimeParameters repeats the AppSettings pattern: an XML-visible property with lazy
      /// creation and no SetDirty, and an ignored twin that clears _N on read and marks dirty on
      /// write.
      /// </summary>
      [XmlArray(ElementName = "RuntimeParameters")]
      [SoapElement(ElementName = "RuntimeParameters")]
      [XmlArrayItem(ElementName = "Item", IsNullable = false)]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            return gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = false;
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = value;
         }
      }

      /// <summary>
      /// Reading this lazily creates the parameters list with the "gxpl_Parameter" item type name
      /// and clears the _N flag.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
      {
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = false;
            return gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = false;
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = value;
            SetDirty("Runtimeparameters");
         }
      }

      public void gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_SetNull( )
      {
         gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = null;
      }

      public bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_IsNull( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters == null ;
      }

      /// <summary>
      /// REST emits RuntimeParameters only when the list holds at least one entry.
      /// </summary>
      public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters != null && gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters.Count > 0 ;
      }

      /// <summary>
      /// RuntimeFields follows the same two-property pattern, with items of type Sdtgxpl_Field
      /// under "Item" elements.
      /// </summary>
      [SoapElement(ElementName = "RuntimeFields")]
      [XmlArrayItem(ElementName = "Item", IsNullable = false)]
      [XmlArray(ElementName = "RuntimeFields")]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            return gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = false;
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = value;
         }
      }

      /// <summary>
      /// This is the code-facing field list. Like its siblings, it creates the list on demand and
      /// clears _N on every read.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
      {
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = false;
            return gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = false;
            gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = value;
            SetDirty("Runtimefields");
         }
      }

      public void gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_SetNull( )
      {
         gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = null;
      }

      public bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_IsNull( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields == null ;
      }

      public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields != null && gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields.Count > 0 ;
      }

      [XmlElement(ElementName = "OutputType")]
      [SoapElement(ElementName = "OutputType")]
      public string gxTpr_Outputtype
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Outputtype ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Outputtype = value;
            SetDirty("Outputtype");
         }
      }

      [SoapElement(ElementName = "AllowElementsOrderChange")]
      [XmlElement(ElementName = "AllowElementsOrderChange")]
      public bool gxTpr_Allowelementsorderchange
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Allowelementsorderchange ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Allowelementsorderchange = value;
            SetDirty("Allowelementsorderchange");
         }
      }

      [SoapElement(ElementName = "RememberLayout")]
      [XmlElement(ElementName = "RememberLayout")]
      public bool gxTpr_Rememberlayout
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Rememberlayout ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Rememberlayout = value;
            SetDirty("Rememberlayout");
         }
      }

      [XmlElement(ElementName = "ShowDataLabelsIn")]
      [SoapElement(ElementName = "ShowDataLabelsIn")]
      public string gxTpr_Showdatalabelsin
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin = value;
            SetDirty("Showdatalabelsin");
         }
      }

      /// <summary>
      /// Like QueryInfo, this getter creates an empty cache info object on first read. ToJSON and
      /// the REST wrapper check the backing field to avoid emitting that placeholder.
      /// </summary>
      [XmlElement(ElementName = "RecordsetCacheInfo")]
      [SoapElement(ElementName = "RecordsetCacheInfo")]
      public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
      {
         get {
            if ( gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo == null )
            {
               gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
            }
            return gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = value;
            SetDirty("Recordsetcacheinfo");
         }
      }

      /// <summary>
      /// This sets the _N flag and drops the reference. The _IsNull method below then reports true
      /// until the property is read or set again.
      /// </summary>
      public void gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_SetNull( )
      {
         gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = null;
      }

      public bool gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_IsNull( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo == null ;
      }

      public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json( )
      {
         return gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo != null ;
      }

      [XmlElement(ElementName = "ReturnSampleData")]
      [SoapElement(ElementName = "ReturnSampleData")]
      public bool gxTpr_Returnsampledata
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Returnsampledata ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Returnsampledata = value;
            SetDirty("Returnsampledata");
         }
      }

      [XmlElement(ElementName = "TranslationType")]
      [SoapElement(ElementName = "TranslationType")]
      public string gxTpr_Translationtype
      {
         get {
            return gxTv_Sdtgxpl_MetadataPostInfo_Translationtype ;
         }

         set {
            gxTv_Sdtgxpl_MetadataPostInfo_Translationtype = value;
            SetDirty("Translationtype");
         }
      }

      /// <summary>
      /// This always returns true, so the object as a whole is always eligible for JSON output.
      /// Individual children are filtered by the per-member ShouldSerialize methods.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// initialize runs only from the context constructor. It blanks the strings and raises the _N
      /// flag for every child, without allocating any of them.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Objectname = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype = "";
         // The _N flags are raised here and by the SetNull methods. Collection getters and setters
         // lower them, but the QueryInfo and RecordsetCacheInfo setters do not.
         gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Outputtype = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin = "";
         gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_N = true;
         gxTv_Sdtgxpl_MetadataPostInfo_Translationtype = "";
      }

      /// <summary>
      /// These are the backing fields for the scalar settings. The int and bool fields start at 0
      /// and false in both constructors.
      /// </summary>
      protected string gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace ;
      protected string gxTv_Sdtgxpl_MetadataPostInfo_Objectname ;
      protected string gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype ;
      protected int gxTv_Sdtgxpl_MetadataPostInfo_Alt_objectid ;
      /// <summary>
      /// These flags record nullness separately from the references. The _IsNull methods and
      /// ShouldSerialize checks test only the references, not these flags.
      /// </summary>
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo_N ;
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N ;
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N ;
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N ;
      protected string gxTv_Sdtgxpl_MetadataPostInfo_Outputtype ;
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Allowelementsorderchange ;
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Rememberlayout ;
      protected string gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin ;
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_N ;
      protected bool gxTv_Sdtgxpl_MetadataPostInfo_Returnsampledata ;
      protected string gxTv_Sdtgxpl_MetadataPostInfo_Translationtype ;
      /// <summary>
      /// The child references start null and are filled lazily by their getters or assigned through
      /// setters.
      /// </summary>
      protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_MetadataPostInfo_Queryinfo = null ;
      protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = null ;
      protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = null ;
      protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = null ;
      protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = null ;
   }

   /// <summary>
   /// This wrapper exposes one Sdtgxpl_MetadataPostInfo under DataContract rules. GxUnWrappedJson
   /// and IRequiresSessionState are applied as declared, so an ASP.NET handler using it gets
   /// session access.
   /// </summary>
   [DataContract(Name = "gxpl_MetadataPostInfo", Namespace = "QueryViewerServices")]
   [GxUnWrappedJson]
   public class Sdtgxpl_MetadataPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_MetadataPostInfo>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This leaves the wrapped instance to the base class. checkSdt makes sure one exists before
      /// deserialization sets any member.
      /// </summary>
      public Sdtgxpl_MetadataPostInfo_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// The wrapper keeps the given instance through the base class, and all reads and writes go
      /// to that same object.
      /// </summary>
      public Sdtgxpl_MetadataPostInfo_RESTInterface( Sdtgxpl_MetadataPostInfo psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The Order values 0 to 14 fix the member sequence in serialized output, matching the
      /// sequence ToJSON uses.
      /// </summary>
      [DataMember(Name = "ApplicationNamespace", Order = 0)]
      public string gxTpr_Applicationnamespace
      {
         get {
            // Trailing blanks are removed on the way out only. The setter stores whatever text
            // arrives, so a value read back may be shorter than the one written.
            return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
         }

         set {
            sdt.gxTpr_Applicationnamespace = value;
         }
      }

      [DataMember(Name = "ObjectName", Order = 1)]
      public string gxTpr_Objectname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objectname);
         }

         set {
            sdt.gxTpr_Objectname = value;
         }
      }

      [DataMember(Name = "Alt_ObjectType", Order = 2)]
      public string gxTpr_Alt_objecttype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);
         }

         set {
            sdt.gxTpr_Alt_objecttype = value;
         }
      }

      /// <summary>
      /// The numeric id is exchanged as a string in REST.
      /// </summary>
      [DataMember(Name = "Alt_ObjectId", Order = 3)]
      public string gxTpr_Alt_objectid
      {
         get {
            // The int is formatted with length 8 and no decimals, and the padding on the left is
            // stripped. For example, 42 is formatted as right-aligned text and then trimmed to
            // "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0));
         }

         set {
            // Val parses with "." as the decimal separator, and the int cast discards any
            // fraction. "12.9" is stored as 12.
            sdt.gxTpr_Alt_objectid = (int)(NumberUtil.Val( value, "."));
         }
      }

      /// <summary>
      /// With EmitDefaultValue false, the null returned for a missing QueryInfo leaves the member
      /// out of the payload entirely.
      /// </summary>
      [DataMember(Name = "QueryInfo", Order = 4, EmitDefaultValue = false)]
      public Sdtgxpl_QueryInfo_RESTInterface gxTpr_Queryinfo
      {
         get {
            // Each read builds a new wrapper around the same inner object, so changes made through
            // it reach this instance.
            if ( sdt.ShouldSerializegxTpr_Queryinfo_Json() )
               return new Sdtgxpl_QueryInfo_RESTInterface(sdt.gxTpr_Queryinfo) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Queryinfo = value.sdt;
         }
      }

      /// <summary>
      /// The getter wraps the inner list in a new generic collection only when it has entries.
      /// Otherwise it returns null, so the member is omitted.
      /// </summary>
      [DataMember(Name = "AppSettings", Order = 5, EmitDefaultValue = false)]
      public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json() )
               return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings) ;
            else
               return null ;
         }

         set {
            // Going through gxTpr_Appsettings creates the inner list if it is missing and clears
            // its _N flag. Incoming items are then loaded into that list rather than replacing it.
            value.LoadCollection(sdt.gxTpr_Appsettings);
         }
      }

      /// <summary>
      /// RuntimeParameters is hidden when empty and, on write, loaded into the lazily created inner
      /// list.
      /// </summary>
      [DataMember(Name = "RuntimeParameters", Order = 6, EmitDefaultValue = false)]
      public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json() )
               return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters) ;
            else
               return null ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Runtimeparameters);
         }
      }

      /// <summary>
      /// RuntimeFields behaves the same: omitted when empty, loaded into the inner list on write.
      /// </summary>
      [DataMember(Name = "RuntimeFields", Order = 7, EmitDefaultValue = false)]
      public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json() )
               return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields) ;
            else
               return null ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Runtimefields);
         }
      }

      [DataMember(Name = "OutputType", Order = 8)]
      public string gxTpr_Outputtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Outputtype);
         }

         set {
            sdt.gxTpr_Outputtype = value;
         }
      }

      /// <summary>
      /// The booleans pass through unchanged in both directions. The inner setter still records
      /// each one through SetDirty.
      /// </summary>
      [DataMember(Name = "AllowElementsOrderChange", Order = 9)]
      public bool gxTpr_Allowelementsorderchange
      {
         get {
            return sdt.gxTpr_Allowelementsorderchange;
         }

         set {
            sdt.gxTpr_Allowelementsorderchange = value;
         }
      }

      [DataMember(Name = "RememberLayout", Order = 10)]
      public bool gxTpr_Rememberlayout
      {
         get {
            return sdt.gxTpr_Rememberlayout;
         }

         set {
            sdt.gxTpr_Rememberlayout = value;
         }
      }

      [DataMember(Name = "ShowDataLabelsIn", Order = 11)]
      public string gxTpr_Showdatalabelsin
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin);
         }

         set {
            sdt.gxTpr_Showdatalabelsin = value;
         }
      }

      /// <summary>
      /// Cache info is emitted only when the inner reference is non-null, and each read builds a
      /// new wrapper.
      /// </summary>
      [DataMember(Name = "RecordsetCacheInfo", Order = 12, EmitDefaultValue = false)]
      public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json() )
               return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo) ;
            else
               return null ;
         }

         // The setter stores the inner object from the incoming wrapper, so both share that
         // instance afterward.
         set {
            sdt.gxTpr_Recordsetcacheinfo = value.sdt;
         }
      }

      [DataMember(Name = "ReturnSampleData", Order = 13)]
      public bool gxTpr_Returnsampledata
      {
         get {
            return sdt.gxTpr_Returnsampledata;
         }

         set {
            sdt.gxTpr_Returnsampledata = value;
         }
      }

      [DataMember(Name = "TranslationType", Order = 14)]
      public string gxTpr_Translationtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Translationtype);
         }

         set {
            sdt.gxTpr_Translationtype = value;
         }
      }

      /// <summary>
      /// This is a typed view of the base class's Sdt slot. Every member of the wrapper reads and
      /// writes through it.
      /// </summary>
      public Sdtgxpl_MetadataPostInfo sdt
      {
         get {
            return (Sdtgxpl_MetadataPostInfo)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapped instance would
      /// otherwise be null when member setters run.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            // The parameterless constructor is used here, so a deserialized instance has no
            // context and its _N flags start false.
            sdt = new Sdtgxpl_MetadataPostInfo() ;
         }
      }
   }
}
