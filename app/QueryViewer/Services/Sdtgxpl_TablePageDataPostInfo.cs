/*
 * Groups the values posted for a paged table data request: the target object and query, page
 * number and size, ordering, filters, settings, runtime parameters and fields, cache information
 * and a set of flags. Scalar members sit behind properties whose setters report each change
 * through SetDirty. Object and collection members start null and are created on first read with
 * the stored context. ToJSON adds the members in a fixed sequence and leaves out any object or
 * collection whose backing field is still null. Because of this, merely reading one of those
 * properties before serializing changes the JSON that is produced.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services {
   /// <summary>
   /// The XML root and type names, and the QueryViewerServices namespace, are what XmlSerializer
   /// and the XmlSerializerFormat service contract put on the wire instead of the C# class name.
   /// </summary>
   [Serializable()]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="gxpl_TablePageDataPostInfo")]
   [System.Xml.Serialization.XmlType(TypeName="gxpl_TablePageDataPostInfo" , Namespace="QueryViewerServices" )]
   [System.ServiceModel.XmlSerializerFormat()]
   public class Sdtgxpl_TablePageDataPostInfo: GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers: it empties the four string members so they
      /// never start null. It does not assign context or call initialize, so every _N flag keeps
      /// its default of false.
      /// </summary>
      public Sdtgxpl_TablePageDataPostInfo( )
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace = "";
         gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname = "";
         gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype = "";
         gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype = "";
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize runs, because every lazily created child object and
      /// collection is built with this context.
      /// </summary>
      public Sdtgxpl_TablePageDataPostInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json

      /// <summary>
      /// mapper is private and static and nothing in this class adds entries to it. A Hashtable
      /// indexer returns null for a missing key, so every lookup here yields null once the table
      /// exists.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// The parameterless overload simply forwards with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read in this body, so both overloads emit the same properties: the
      /// scalars every time, and the objects and collections only when present.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
         AddObjectProperty("ObjectName", gxTpr_Objectname, false);
         AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);
         AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);
         // Tests the backing field rather than calling gxTpr_Queryinfo, because the getter would
         // create an empty QueryInfo and force it into the output.
         if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo != null )
         {
            AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo, false);
         }
         // Int and bool members are always emitted, so an untouched request still carries
         // PageNumber 0, PageSize 0 and false flags.
         AddObjectProperty("PageNumber", gxTpr_Pagenumber, false);
         AddObjectProperty("PageSize", gxTpr_Pagesize, false);
         AddObjectProperty("ReturnTotPages", gxTpr_Returntotpages, false);
         if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Order != null )
         {
            AddObjectProperty("Order", gxTv_Sdtgxpl_TablePageDataPostInfo_Order, false);
         }
         if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Filters != null )
         {
            // A non-null but empty collection is still added here. For example, reading
            // gxTpr_Filters once creates an empty collection, and Filters then appears in the
            // JSON.
            AddObjectProperty("Filters", gxTv_Sdtgxpl_TablePageDataPostInfo_Filters, false);
         }
         if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings != null )
         {
            AddObjectProperty("AppSettings", gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings, false);
         }
         if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters != null )
         {
            AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters, false);
         }
         if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields != null )
         {
            AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields, false);
         }
         AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);
         if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo != null )
         {
            AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo, false);
         }
         AddObjectProperty("LayoutChanged", gxTpr_Layoutchanged, false);
         AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);
         AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Scalar pattern: the getter returns the field, and the setter stores the value and calls
      /// SetDirty with the member name. No validation is done, so a null string assigned here is
      /// kept even though both constructors start it at empty.
      /// </summary>
      [SoapElement(ElementName="ApplicationNamespace" )]
      [XmlElement(ElementName="ApplicationNamespace"   )]
      public string gxTpr_Applicationnamespace
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace = (string)(value);
            SetDirty("Applicationnamespace");
         }

      }

      [SoapElement(ElementName="ObjectName" )]
      [XmlElement(ElementName="ObjectName"   )]
      public string gxTpr_Objectname
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname = (string)(value);
            SetDirty("Objectname");
         }

      }

      [SoapElement(ElementName="Alt_ObjectType" )]
      [XmlElement(ElementName="Alt_ObjectType"   )]
      public string gxTpr_Alt_objecttype
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype = (string)(value);
            SetDirty("Alt_objecttype");
         }

      }

      /// <summary>
      /// A plain int that defaults to 0; neither constructor nor initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="Alt_ObjectId" )]
      [XmlElement(ElementName="Alt_ObjectId"   )]
      public int gxTpr_Alt_objectid
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objectid ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objectid = (int)(value);
            SetDirty("Alt_objectid");
         }

      }

      [SoapElement(ElementName="QueryInfo" )]
      [XmlElement(ElementName="QueryInfo"  )]
      public Sdtgxpl_QueryInfo gxTpr_Queryinfo
      {
         // Lazy creation means the getter never returns null. After the first read, IsNull returns
         // false and ToJSON includes QueryInfo.
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
            }
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo ;
         }

         // Assigning null is allowed and makes the member absent from ToJSON, but unlike SetNull
         // it leaves the _N flag unchanged.
         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo = value;
            SetDirty("Queryinfo");
         }

      }

      /// <summary>
      /// Raises the _N flag and drops the object. Unlike the setter, it does not call SetDirty.
      /// </summary>
      public void gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo_SetNull()
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo = null;
      }

      /// <summary>
      /// Checks only the field, not the _N flag. For example, after the context constructor the
      /// flag is true, yet a single read of gxTpr_Queryinfo makes this return false.
      /// </summary>
      public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo_IsNull()
      {
         return (gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo==null) ;
      }

      /// <summary>
      /// True exactly when the field holds an object, matching the condition ToJSON uses for
      /// QueryInfo.
      /// </summary>
      public bool ShouldSerializegxTpr_Queryinfo_Json()
      {
         return ((gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo==null) ? false : true) ;
      }

      /// <summary>
      /// No range check is applied; any int, including zero or a negative value, is stored and sent
      /// as given.
      /// </summary>
      [SoapElement(ElementName="PageNumber" )]
      [XmlElement(ElementName="PageNumber"   )]
      public int gxTpr_Pagenumber
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Pagenumber ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Pagenumber = (int)(value);
            SetDirty("Pagenumber");
         }

      }

      [SoapElement(ElementName="PageSize" )]
      [XmlElement(ElementName="PageSize"   )]
      public int gxTpr_Pagesize
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Pagesize ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Pagesize = (int)(value);
            SetDirty("Pagesize");
         }

      }

      [SoapElement(ElementName="ReturnTotPages" )]
      [XmlElement(ElementName="ReturnTotPages"   )]
      public bool gxTpr_Returntotpages
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Returntotpages ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Returntotpages = value;
            SetDirty("Returntotpages");
         }

      }

      /// <summary>
      /// Same lazy-create, SetNull and IsNull pattern as QueryInfo, applied to the ordering object.
      /// </summary>
      [SoapElement(ElementName="Order" )]
      [XmlElement(ElementName="Order"  )]
      public Sdtgxpl_IndexOrder gxTpr_Order
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Order == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Order = new Sdtgxpl_IndexOrder(context);
            }
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Order ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Order = value;
            SetDirty("Order");
         }

      }

      public void gxTv_Sdtgxpl_TablePageDataPostInfo_Order_SetNull()
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Order_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Order = null;
      }

      public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Order_IsNull()
      {
         return (gxTv_Sdtgxpl_TablePageDataPostInfo_Order==null) ;
      }

      public bool ShouldSerializegxTpr_Order_Json()
      {
         return ((gxTv_Sdtgxpl_TablePageDataPostInfo_Order==null) ? false : true) ;
      }

      /// <summary>
      /// XML and SOAP facing view of Filters, with each element written as Filter. It shares its
      /// backing field with gxTpr_Filters.
      /// </summary>
      [SoapElement(ElementName="Filters" )]
      [XmlArray(ElementName="Filters"  )]
      [XmlArrayItem(ElementName="Filter", IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Filter> gxTpr_Filters_GXBaseCollection
      {
         // Unlike gxTpr_Filters, this getter creates the collection but leaves the _N flag as it
         // is.
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Filters == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
            }
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Filters ;
         }

         // This setter clears the _N flag but does not call SetDirty; only the gxTpr_Filters
         // setter reports the change.
         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = value;
         }

      }

      /// <summary>
      /// Code-facing view of the same collection, hidden from XML and SOAP so the list is
      /// serialized only once, through the property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Filter> gxTpr_Filters
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Filters == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
            }
            // Any read through this property clears the _N flag, even when the caller only
            // inspects the list.
            gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = false;
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Filters ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = value;
            SetDirty("Filters");
         }

      }

      /// <summary>
      /// Raising the flag and nulling the field removes Filters from ToJSON until a later read
      /// recreates an empty list.
      /// </summary>
      public void gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_SetNull()
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = null;
      }

      public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_IsNull()
      {
         return (gxTv_Sdtgxpl_TablePageDataPostInfo_Filters==null) ;
      }

      /// <summary>
      /// Stricter than ToJSON: the collection must exist and hold at least one item. An empty list
      /// gives false here, yet ToJSON still emits it.
      /// </summary>
      public bool ShouldSerializegxTpr_Filters_GXBaseCollection_Json()
      {
         return ((gxTv_Sdtgxpl_TablePageDataPostInfo_Filters==null) ? false : (gxTv_Sdtgxpl_TablePageDataPostInfo_Filters.Count>0)) ;
      }

      /// <summary>
      /// Follows the same two-property pattern as Filters, but each element is written as Item
      /// rather than with a type-specific name.
      /// </summary>
      [SoapElement(ElementName="AppSettings" )]
      [XmlArray(ElementName="AppSettings"  )]
      [XmlArrayItem(ElementName = "Item", IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
            }
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
            }
            gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = false;
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = value;
            SetDirty("Appsettings");
         }

      }

      public void gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_SetNull()
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = null;
      }

      public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_IsNull()
      {
         return (gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings==null) ;
      }

      public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
      {
         return ((gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings==null) ? false : (gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings.Count>0)) ;
      }

      /// <summary>
      /// Runtime parameters follow the same two-property pattern, with elements written as Item.
      /// </summary>
      [SoapElement(ElementName="RuntimeParameters" )]
      [XmlArray(ElementName="RuntimeParameters"  )]
      [XmlArrayItem(ElementName = "Item", IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = false;
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = value;
            SetDirty("Runtimeparameters");
         }

      }

      public void gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_SetNull()
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = null;
      }

      public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_IsNull()
      {
         return (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters==null) ;
      }

      public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
      {
         return ((gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters==null) ? false : (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters.Count>0)) ;
      }

      /// <summary>
      /// Runtime fields follow the same two-property pattern, with elements written as Item.
      /// </summary>
      [SoapElement(ElementName="RuntimeFields" )]
      [XmlArray(ElementName="RuntimeFields"  )]
      [XmlArrayItem(ElementName = "Item", IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = false;
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = false;
            gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = value;
            SetDirty("Runtimefields");
         }

      }

      public void gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_SetNull()
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = null;
      }

      public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_IsNull()
      {
         return (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields==null) ;
      }

      public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
      {
         return ((gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields==null) ? false : (gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields.Count>0)) ;
      }

      [SoapElement(ElementName="AllowElementsOrderChange" )]
      [XmlElement(ElementName="AllowElementsOrderChange"   )]
      public bool gxTpr_Allowelementsorderchange
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Allowelementsorderchange ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Allowelementsorderchange = value;
            SetDirty("Allowelementsorderchange");
         }

      }

      /// <summary>
      /// Lazily created like QueryInfo; once it exists, ToJSON includes RecordsetCacheInfo.
      /// </summary>
      [SoapElement(ElementName="RecordsetCacheInfo" )]
      [XmlElement(ElementName="RecordsetCacheInfo"  )]
      public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
      {
         get {
            if ( gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo == null )
            {
               gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
            }
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo = value;
            SetDirty("Recordsetcacheinfo");
         }

      }

      /// <summary>
      /// Raises the flag and drops the cache object without calling SetDirty.
      /// </summary>
      public void gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_SetNull()
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo = null;
      }

      public bool gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_IsNull()
      {
         return (gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo==null) ;
      }

      /// <summary>
      /// True only while the field is non-null, mirroring the check ToJSON makes.
      /// </summary>
      public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
      {
         return ((gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo==null) ? false : true) ;
      }

      [SoapElement(ElementName="LayoutChanged" )]
      [XmlElement(ElementName="LayoutChanged"   )]
      public bool gxTpr_Layoutchanged
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Layoutchanged ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Layoutchanged = value;
            SetDirty("Layoutchanged");
         }

      }

      [SoapElement(ElementName="ReturnSampleData" )]
      [XmlElement(ElementName="ReturnSampleData"   )]
      public bool gxTpr_Returnsampledata
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Returnsampledata ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Returnsampledata = value;
            SetDirty("Returnsampledata");
         }

      }

      /// <summary>
      /// String scalar that both constructors start at empty; the setter stores null as given.
      /// </summary>
      [SoapElement(ElementName="TranslationType" )]
      [XmlElement(ElementName="TranslationType"   )]
      public string gxTpr_Translationtype
      {
         get {
            return gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype ;
         }

         set {
            gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype = (string)(value);
            SetDirty("Translationtype");
         }

      }

      /// <summary>
      /// Always true, so this object takes part in SDT JSON serialization whatever its members
      /// hold.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called only by the context constructor. It resets the strings and raises every _N flag,
      /// but it does not touch the object and collection fields, which are already null from their
      /// declarations.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace = "";
         gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname = "";
         gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype = "";
         // Every object and collection member starts flagged as null, and that flag stays raised
         // until a collection property is read or set, or until SetNull is called.
         gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Order_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N = true;
         gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_N = true;
         // Ints and bools are not reset here; they keep the defaults of 0 and false.
         gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype = "";
         return  ;
      }



      #endregion

      #region Declaration

      /// <summary>
      /// The table is shared by all instances and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Applicationnamespace;
      protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Objectname;
      protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objecttype;
      protected int gxTv_Sdtgxpl_TablePageDataPostInfo_Alt_objectid;
      /// <summary>
      /// The _N flags are kept separately from the fields they describe. They change only through
      /// SetNull, initialize and the collection accessors, so a flag and its field can disagree.
      /// </summary>
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo_N;
      protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_TablePageDataPostInfo_Queryinfo = null ;
      /// <summary>
      /// Page number and page size are sent exactly as stored, with no check on their values.
      /// </summary>
      protected int gxTv_Sdtgxpl_TablePageDataPostInfo_Pagenumber;
      protected int gxTv_Sdtgxpl_TablePageDataPostInfo_Pagesize;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Returntotpages;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Order_N;
      protected Sdtgxpl_IndexOrder gxTv_Sdtgxpl_TablePageDataPostInfo_Order = null ;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Filters_N;
      /// <summary>
      /// Collection fields start null so that ToJSON omits them until a property creates or assigns
      /// a list.
      /// </summary>
      protected GXBaseCollection<Sdtgxpl_Filter> gxTv_Sdtgxpl_TablePageDataPostInfo_Filters = null ;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings_N;
      protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_TablePageDataPostInfo_Appsettings = null ;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters_N;
      protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimeparameters = null ;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields_N;
      protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_TablePageDataPostInfo_Runtimefields = null ;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Allowelementsorderchange;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo_N;
      /// <summary>
      /// Starts null and is filled either by the lazy getter or by the setter.
      /// </summary>
      protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_TablePageDataPostInfo_Recordsetcacheinfo = null ;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Layoutchanged;
      protected bool gxTv_Sdtgxpl_TablePageDataPostInfo_Returnsampledata;
      protected string gxTv_Sdtgxpl_TablePageDataPostInfo_Translationtype;
      #endregion
   }
}
