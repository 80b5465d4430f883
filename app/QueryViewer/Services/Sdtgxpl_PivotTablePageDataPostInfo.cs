/*
 * Defines a serializable data object that bundles an object identity, paging values, total and
 * label settings, an optional nested query object, an optional record-set cache object, and seven
 * typed collections, so the whole set can travel as JSON, XML or SOAP. Scalar members are plain
 * backing fields behind properties whose setters report the change through SetDirty. Nested
 * objects and collections are created lazily on first read, and each carries a companion "_N" flag
 * that SetNull and initialize turn on and collection setters turn off. ToJSON walks the members in
 * a fixed order and skips any nested member whose field is still null.
 */
using QueryViewer.Services;
using System.ServiceModel;
using Extensions;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.GAM;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Collections;
using System.Drawing.Printing;
namespace QueryViewer.Services{
   /// <summary>
   /// The XML root and type names and the "QueryViewerServices" namespace set the element name and
   /// namespace the XML and SOAP serializers use for this type. They are fixed strings, so renaming
   /// the class leaves the wire format unchanged.
   /// </summary>
   [XmlRoot(ElementName="gxpl_PivotTablePageDataPostInfo")]
   [XmlType(TypeName="gxpl_PivotTablePageDataPostInfo" , Namespace="QueryViewerServices" )]
   [XmlSerializerFormat]
   [Serializable]
   public class Sdtgxpl_PivotTablePageDataPostInfo : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to build instances while reading
      /// XML. The strings are set to "" so they read as empty rather than null. initialize is not
      /// run and the context is not assigned here, so the nine "_N" flags keep their default of
      /// false. Nested objects created lazily later receive whatever context the base class holds.
      /// </summary>
      public Sdtgxpl_PivotTablePageDataPostInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace = "";

         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname = "";

         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype = "";

         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin = "";

         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows = "";

         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns = "";

         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype = "";

      }

      /// <summary>
      /// Assigns the context before initialize runs. The lazy getters pass this same context to
      /// every nested object and collection they create, so all of them share the caller's context.
      /// </summary>
      public Sdtgxpl_PivotTablePageDataPostInfo(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// One static table is shared by every instance of this type and is created on the first
      /// JsonMap call, not when the type loads.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks the name up in the shared table and casts the hit to string. Hashtable returns null
      /// for a missing key, so any name without an entry gives null. This method is the only place
      /// in this class that reads or creates the table.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// The parameterless overload forwards with includeState set to true, so both overloads
      /// produce the same output.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }
      /// <summary>
      /// Adds each member under its external name, in the same order as the XML element names.
      /// Scalars are always written, even when they are "" , 0 or false. Nested objects and
      /// collections are written only when their backing field is non-null. For example, a fresh
      /// instance with only PageSize set to 50 yields ApplicationNamespace "", ObjectName "",
      /// Alt_ObjectType "", Alt_ObjectId 0, PageNumber 0, PageSize 50 and the other scalars, but no
      /// QueryInfo, AxesInfo or Filters entry.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


         AddObjectProperty("ObjectName", gxTpr_Objectname, false);


         AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


         AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);


         // Reads the field rather than gxTpr_Queryinfo because the getter would create an empty
         // QueryInfo as a side effect. That object would then be emitted and would stay attached
         // to this instance.
         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo != null)
         {
            AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo, false);
         }

         AddObjectProperty("PageNumber", gxTpr_Pagenumber, false);


         AddObjectProperty("PageSize", gxTpr_Pagesize, false);


         AddObjectProperty("ReturnTotPages", gxTpr_Returntotpages, false);


         AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);


         AddObjectProperty("TotalForRows", gxTpr_Totalforrows, false);


         AddObjectProperty("TotalForColumns", gxTpr_Totalforcolumns, false);


         // Only null is tested here, so an empty collection is still emitted. If code has read
         // gxTpr_Axesinfo once without adding items, AxesInfo goes out as an empty collection,
         // while ShouldSerializegxTpr_Axesinfo_GXBaseCollection_Json returns false for that same
         // state.
         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo != null)
         {
            AddObjectProperty("AxesInfo", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo, false);
         }

         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo != null)
         {
            AddObjectProperty("DataInfo", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo, false);
         }

         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters != null)
         {
            AddObjectProperty("Filters", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters, false);
         }

         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse != null)
         {
            AddObjectProperty("ExpandCollapse", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse, false);
         }

         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings != null)
         {
            AddObjectProperty("AppSettings", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings, false);
         }

         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters != null)
         {
            AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters, false);
         }

         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields != null)
         {
            AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields, false);
         }

         // Bool members have no presence flag, so false is written whether it was set on purpose
         // or never touched.
         AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);


         // Same null test as QueryInfo. Reading gxTpr_Recordsetcacheinfo anywhere before this call
         // makes the field non-null, so the member is emitted.
         if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo != null)
         {
            AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo, false);
         }

         AddObjectProperty("LayoutChanged", gxTpr_Layoutchanged, false);


         AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);


         AddObjectProperty("TranslationType", gxTpr_Translationtype, false);

      }
      #endregion

      #region Properties

      /// <summary>
      /// Every scalar property follows this pattern: the getter returns the field and the setter
      /// stores the value, then calls SetDirty. The name given to SetDirty is the field suffix
      /// ("Applicationnamespace"), not the external element name ("ApplicationNamespace"). Any code
      /// that matches dirty names must use the suffix spelling.
      /// </summary>
      [SoapElement(ElementName="ApplicationNamespace" )]
      [XmlElement(ElementName="ApplicationNamespace"   )]
      public string gxTpr_Applicationnamespace
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace = value;
            SetDirty("Applicationnamespace");
         }

      }

      [SoapElement(ElementName="ObjectName" )]
      [XmlElement(ElementName="ObjectName"   )]
      public string gxTpr_Objectname
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname = value;
            SetDirty("Objectname");
         }

      }

      [SoapElement(ElementName="Alt_ObjectType" )]
      [XmlElement(ElementName="Alt_ObjectType"   )]
      public string gxTpr_Alt_objecttype
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype = value;
            SetDirty("Alt_objecttype");
         }

      }

      /// <summary>
      /// An int with no range check. It holds 0 until set, and JSON, XML and SOAP all write 0 in
      /// that case.
      /// </summary>
      [SoapElement(ElementName="Alt_ObjectId" )]
      [XmlElement(ElementName="Alt_ObjectId"   )]
      public int gxTpr_Alt_objectid
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objectid;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objectid = value;
            SetDirty("Alt_objectid");
         }

      }

      /// <summary>
      /// The getter never returns null: on a null field it builds a new Sdtgxpl_QueryInfo with the
      /// shared context and keeps it. Neither accessor touches the Queryinfo_N flag. Assigning null
      /// through the setter clears the reference, but the next read creates a fresh empty object.
      /// </summary>
      [SoapElement(ElementName="QueryInfo" )]
      [XmlElement(ElementName="QueryInfo"   )]
      public Sdtgxpl_QueryInfo gxTpr_Queryinfo
      {
         get{
            if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo == null)
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo = value;
            SetDirty("Queryinfo");
         }

      }

      /// <summary>
      /// Turns the flag on and drops the reference together. Any later read of gxTpr_Queryinfo
      /// rebuilds an object while the flag stays true, so flag and reference can disagree after
      /// that.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo = null;
      }

      /// <summary>
      /// Tests the reference, not the Queryinfo_N flag. It turns true after SetNull and false again
      /// after the first read of gxTpr_Queryinfo.
      /// </summary>
      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo == null) ;
      }
      /// <summary>
      /// Unlike the collection checks, any non-null object counts, even one with no members set.
      /// </summary>
      public bool ShouldSerializegxTpr_Queryinfo_Json()
      {
          return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo != null;
      }

      /// <summary>
      /// No validation is applied. Zero, negative or very large page numbers are stored and sent as
      /// given.
      /// </summary>
      [SoapElement(ElementName="PageNumber" )]
      [XmlElement(ElementName="PageNumber"   )]
      public int gxTpr_Pagenumber
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagenumber;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagenumber = value;
            SetDirty("Pagenumber");
         }

      }

      /// <summary>
      /// No validation is applied. A page size of 0 is stored and serialized like any other value.
      /// </summary>
      [SoapElement(ElementName="PageSize" )]
      [XmlElement(ElementName="PageSize"   )]
      public int gxTpr_Pagesize
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagesize;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagesize = value;
            SetDirty("Pagesize");
         }

      }

      /// <summary>
      /// Plain bool with no presence flag; false is indistinguishable from unset.
      /// </summary>
      [SoapElement(ElementName="ReturnTotPages" )]
      [XmlElement(ElementName="ReturnTotPages"   )]
      public bool gxTpr_Returntotpages
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returntotpages;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returntotpages = value;
            SetDirty("Returntotpages");
         }

      }

      /// <summary>
      /// Free-form string with no check against allowed values. Both constructors start it at "".
      /// </summary>
      [SoapElement(ElementName="ShowDataLabelsIn" )]
      [XmlElement(ElementName="ShowDataLabelsIn"   )]
      public string gxTpr_Showdatalabelsin
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin = value;
            SetDirty("Showdatalabelsin");
         }

      }

      [SoapElement(ElementName="TotalForRows" )]
      [XmlElement(ElementName="TotalForRows"   )]
      public string gxTpr_Totalforrows
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows = value;
            SetDirty("Totalforrows");
         }

      }

      [SoapElement(ElementName="TotalForColumns" )]
      [XmlElement(ElementName="TotalForColumns"   )]
      public string gxTpr_Totalforcolumns
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns = value;
            SetDirty("Totalforcolumns");
         }

      }

      /// <summary>
      /// The serializer-facing view of the axes collection: XML writes it as an AxesInfo wrapper
      /// holding AxisInfo items, and IsNullable=false means null items are left out rather than
      /// written as nil elements. Unlike gxTpr_Axesinfo, this getter leaves the Axesinfo_N flag
      /// alone, and the setter clears the flag without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="AxesInfo" )]
      [XmlArray(ElementName="AxesInfo"  )]
      [XmlArrayItem(ElementName="AxisInfo" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_AxisInfo> gxTpr_Axesinfo_GXBaseCollection
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo == null )
            {
               // The collection receives the shared context plus the element type name string for
               // its items. The same construction appears in the code-facing getter, so both views
               // share one instance.
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = new GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "");
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo;
         }
         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = value;
         }

      }

      /// <summary>
      /// The code-facing view, hidden from XML and SOAP by the ignore attributes so each collection
      /// appears only once on the wire. Merely reading it clears Axesinfo_N, so a read with no
      /// items added still marks the collection as present. The setter also calls
      /// SetDirty("Axesinfo"), which the serializer-facing setter does not.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_AxisInfo> gxTpr_Axesinfo
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = new GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "");
            }
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = false;
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = value;
            SetDirty("Axesinfo");
         }

      }

      /// <summary>
      /// Same pattern as QueryInfo: the flag goes on and the reference goes away. Either getter
      /// will later create a new empty collection, but only gxTpr_Axesinfo turns the flag back off.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = null;
      }

      /// <summary>
      /// Checks the reference only, so an empty but created collection reports false here.
      /// </summary>
      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo == null) ;
      }
      /// <summary>
      /// Needs both a collection and at least one item. Null gives false, a created but empty
      /// collection gives false, and one AxisInfo gives true. This is stricter than the null-only
      /// test in ToJSON.
      /// </summary>
      public bool ShouldSerializegxTpr_Axesinfo_GXBaseCollection_Json()
      {
          return  ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo != null && gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo.Count > 0 );
      }
      /// <summary>
      /// Same dual-view pattern as AxesInfo, with DatumInfo as the XML item element. This getter
      /// leaves Datainfo_N alone, and the setter clears it without SetDirty.
      /// </summary>
      [SoapElement(ElementName="DataInfo" )]
      [XmlArray(ElementName="DataInfo"  )]
      [XmlArrayItem(ElementName="DatumInfo" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_DatumInfo> gxTpr_Datainfo_GXBaseCollection
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "");
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo;
         }
         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = value;
         }

      }

      /// <summary>
      /// Code-facing view of the data collection. Reading clears Datainfo_N, and assigning clears
      /// it and calls SetDirty("Datainfo").
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_DatumInfo> gxTpr_Datainfo
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "");
            }
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = false;
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = value;
            SetDirty("Datainfo");
         }

      }

      /// <summary>
      /// Turns the flag on and drops the collection. A later read through either view creates an
      /// empty one again.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = null;
      }

      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo == null) ;
      }
      /// <summary>
      /// True only for a non-null collection holding at least one item.
      /// </summary>
      public bool ShouldSerializegxTpr_Datainfo_GXBaseCollection_Json()
      {
          return  ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo != null && gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo.Count > 0 );
      }
      /// <summary>
      /// Filters follow the same dual-view pattern, written in XML as a Filters wrapper with Filter
      /// items. Null items are skipped.
      /// </summary>
      [SoapElement(ElementName="Filters" )]
      [XmlArray(ElementName="Filters"  )]
      [XmlArrayItem(ElementName="Filter" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Filter> gxTpr_Filters_GXBaseCollection
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters;
         }
         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = value;
         }

      }

      /// <summary>
      /// Reading clears Filters_N even if the caller adds nothing, so a read alone marks the
      /// filters as present.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Filter> gxTpr_Filters
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "");
            }
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = false;
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = value;
            SetDirty("Filters");
         }

      }

      /// <summary>
      /// After this call both IsNull and the Filters_N flag report null until the next read of
      /// either view.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = null;
      }

      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters == null) ;
      }
      /// <summary>
      /// Returns false for an empty filter list, so a created but empty list is treated like no
      /// list here.
      /// </summary>
      public bool ShouldSerializegxTpr_Filters_GXBaseCollection_Json()
      {
          return  ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters != null && gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters.Count > 0 );
      }
      /// <summary>
      /// Expand/collapse entries use the same pattern, written in XML with ExpandCollapseInfo
      /// items.
      /// </summary>
      [SoapElement(ElementName="ExpandCollapse" )]
      [XmlArray(ElementName="ExpandCollapse"  )]
      [XmlArrayItem(ElementName="ExpandCollapseInfo" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> gxTpr_Expandcollapse_GXBaseCollection
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = new GXBaseCollection<Sdtgxpl_ExpandCollapseInfo>( context, "gxpl_ExpandCollapseInfo", "");
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse;
         }
         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = value;
         }

      }

      /// <summary>
      /// Code-facing view. Reading clears Expandcollapse_N, and assigning also calls
      /// SetDirty("Expandcollapse").
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> gxTpr_Expandcollapse
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = new GXBaseCollection<Sdtgxpl_ExpandCollapseInfo>( context, "gxpl_ExpandCollapseInfo", "");
            }
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = false;
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = value;
            SetDirty("Expandcollapse");
         }

      }

      /// <summary>
      /// Drops the collection and turns the flag on. Only the code-facing getter clears the flag
      /// again.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = null;
      }

      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse == null) ;
      }
      /// <summary>
      /// Needs at least one item: a collection with one ExpandCollapseInfo gives true, an empty one
      /// gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Expandcollapse_GXBaseCollection_Json()
      {
          return  ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse != null && gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse.Count > 0 );
      }
      /// <summary>
      /// AppSettings items are written with the generic element name "Item", as are
      /// RuntimeParameters and RuntimeFields. In XML the item type is therefore known only from the
      /// wrapper element, not from the item tag.
      /// </summary>
      [SoapElement(ElementName="AppSettings" )]
      [XmlArray(ElementName="AppSettings"  )]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings;
         }
         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = value;
         }

      }

      /// <summary>
      /// Code-facing view. Reading clears Appsettings_N, and assigning also calls
      /// SetDirty("Appsettings").
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
            }
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = false;
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = value;
            SetDirty("Appsettings");
         }

      }

      /// <summary>
      /// Resets the settings to the null state. A later read creates an empty collection.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = null;
      }

      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings == null) ;
      }
      /// <summary>
      /// False for a null or empty collection, true once one setting is present.
      /// </summary>
      public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
      {
          return  ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings != null && gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings.Count > 0 );
      }
      /// <summary>
      /// Runtime parameters use the same dual-view pattern with generic "Item" elements. This
      /// setter clears Runtimeparameters_N without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="RuntimeParameters" )]
      [XmlArray(ElementName="RuntimeParameters"  )]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters;
         }
         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = value;
         }

      }

      /// <summary>
      /// Reading clears Runtimeparameters_N, and assigning clears it and calls
      /// SetDirty("Runtimeparameters").
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = false;
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = value;
            SetDirty("Runtimeparameters");
         }

      }

      /// <summary>
      /// Turns the flag on and drops the parameter collection.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = null;
      }

      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters == null) ;
      }
      /// <summary>
      /// True only when at least one parameter is present.
      /// </summary>
      public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
      {
          return  ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters != null && gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters.Count > 0 );
      }
      /// <summary>
      /// Runtime fields use the same dual-view pattern with generic "Item" elements.
      /// </summary>
      [SoapElement(ElementName="RuntimeFields" )]
      [XmlArray(ElementName="RuntimeFields"  )]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields;
         }
         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = value;
         }

      }

      /// <summary>
      /// Reading clears Runtimefields_N, and assigning also calls SetDirty("Runtimefields").
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
      {
         get{
            if ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields == null )
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = false;
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = false;
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = value;
            SetDirty("Runtimefields");
         }

      }

      /// <summary>
      /// Turns the flag on and drops the field collection. A later read of either view creates an
      /// empty one.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = null;
      }

      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields == null) ;
      }
      /// <summary>
      /// False for a null or empty field collection.
      /// </summary>
      public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
      {
          return  ( gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields != null && gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields.Count > 0 );
      }
      /// <summary>
      /// Plain bool; false is both the default and an explicit choice, and the two cannot be told
      /// apart.
      /// </summary>
      [SoapElement(ElementName="AllowElementsOrderChange" )]
      [XmlElement(ElementName="AllowElementsOrderChange"   )]
      public bool gxTpr_Allowelementsorderchange
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Allowelementsorderchange;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Allowelementsorderchange = value;
            SetDirty("Allowelementsorderchange");
         }

      }

      /// <summary>
      /// Same lazy pattern as QueryInfo: the getter always returns an object, creating an empty
      /// Sdtgxpl_RecordsetCacheInfo with the shared context on first read. Neither accessor touches
      /// Recordsetcacheinfo_N.
      /// </summary>
      [SoapElement(ElementName="RecordsetCacheInfo" )]
      [XmlElement(ElementName="RecordsetCacheInfo"   )]
      public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
      {
         get{
            if (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo == null)
            {
               gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
            }
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo = value;
            SetDirty("Recordsetcacheinfo");
         }

      }

      /// <summary>
      /// Turns the flag on and drops the reference. A later read recreates the object and leaves
      /// the flag on.
      /// </summary>
      public void gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_SetNull()
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo = null;
      }

      /// <summary>
      /// Reference-based, like the other IsNull methods, so it ignores Recordsetcacheinfo_N.
      /// </summary>
      public bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_IsNull()
      {
         return (gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo == null) ;
      }
      /// <summary>
      /// True as soon as the object exists, even when all of its own members are still at their
      /// defaults.
      /// </summary>
      public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
      {
          return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo != null;
      }

      /// <summary>
      /// Plain bool sent with every serialization. No member of this class reads it to change its
      /// own behaviour.
      /// </summary>
      [SoapElement(ElementName="LayoutChanged" )]
      [XmlElement(ElementName="LayoutChanged"   )]
      public bool gxTpr_Layoutchanged
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Layoutchanged;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Layoutchanged = value;
            SetDirty("Layoutchanged");
         }

      }

      /// <summary>
      /// Plain bool; setting it only stores the value and calls SetDirty("Returnsampledata").
      /// </summary>
      [SoapElement(ElementName="ReturnSampleData" )]
      [XmlElement(ElementName="ReturnSampleData"   )]
      public bool gxTpr_Returnsampledata
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returnsampledata;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returnsampledata = value;
            SetDirty("Returnsampledata");
         }

      }

      /// <summary>
      /// Free-form string with no check against allowed values; both constructors start it at "".
      /// </summary>
      [SoapElement(ElementName="TranslationType" )]
      [XmlElement(ElementName="TranslationType"   )]
      public string gxTpr_Translationtype
      {
         get{
            return gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype;
         }

         set{
            gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype = value;
            SetDirty("Translationtype");
         }

      }

      /// <summary>
      /// Overrides the base answer with an unconditional true, whatever the members hold.
      /// </summary>
      public override Boolean ShouldSerializeSdtJson()
      {
          return true;
      }


      /// <summary>
      /// Restores the string members to "" and turns on all nine "_N" presence flags. It leaves the
      /// int and bool members and any existing object or collection references as they are. Called
      /// on an instance that already holds a collection, the flag will say null while IsNull says
      /// not null.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace = "";
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname = "";
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype = "";
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin = "";
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows = "";
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns = "";
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_N = true;
         gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype = "";
         return  ;
      }



      #endregion

      #region Declaration
      /// <summary>
      /// Backing fields for every member. They are protected, so a subclass can bypass the setters
      /// and their SetDirty calls.
      /// </summary>
      protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Applicationnamespace;
      protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Objectname;
      protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objecttype;
      /// <summary>
      /// CLR default 0; neither constructor nor initialize sets it.
      /// </summary>
      protected int gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Alt_objectid;
      /// <summary>
      /// Presence flag for QueryInfo: true means "treat as null". The IsNull methods test the
      /// reference instead of this flag, so the two are kept in step only by SetNull and
      /// initialize.
      /// </summary>
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo_N;
      /// <summary>
      /// Starts null so that ToJSON and the ShouldSerialize check leave QueryInfo out until
      /// something reads or assigns it.
      /// </summary>
      protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Queryinfo = null ;
      protected int gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagenumber;
      protected int gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Pagesize;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returntotpages;
      protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Showdatalabelsin;
      protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforrows;
      protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Totalforcolumns;
      /// <summary>
      /// Presence flag for the axes collection. It is cleared by either setter and by the
      /// code-facing getter, and set by SetNull and initialize.
      /// </summary>
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo_N;
      /// <summary>
      /// Starts null. Both property views create it on demand and then share the same instance.
      /// </summary>
      protected GXBaseCollection<Sdtgxpl_AxisInfo> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Axesinfo = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo_N;
      protected GXBaseCollection<Sdtgxpl_DatumInfo> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Datainfo = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters_N;
      protected GXBaseCollection<Sdtgxpl_Filter> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Filters = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse_N;
      protected GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Expandcollapse = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings_N;
      protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Appsettings = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters_N;
      protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimeparameters = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields_N;
      protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Runtimefields = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Allowelementsorderchange;
      /// <summary>
      /// Presence flag for the cache object. It is set only by SetNull and initialize, and nothing
      /// in this class clears it.
      /// </summary>
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo_N;
      protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Recordsetcacheinfo = null ;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Layoutchanged;
      protected bool gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Returnsampledata;
      /// <summary>
      /// Translation setting string, started at "" by both constructors and by initialize.
      /// </summary>
      protected string gxTv_Sdtgxpl_PivotTablePageDataPostInfo_Translationtype;
      #endregion
   }
   #region Rest interface

   #endregion
}
