/*
 * Exposes a pivot-table page request to JSON data-contract serialization by wrapping an
 * Sdtgxpl_PivotTablePageDataPostInfo held by the generic collection-item base, and every property
 * forwards to that object. On read, values are converted for the wire: text is right-trimmed and
 * integers become trimmed decimal strings. Nested objects and collections are wrapped in their own
 * REST interface types, or returned as null so they are left out. On write, the conversions run
 * the other way: numeric strings are parsed, and incoming collections are loaded into the wrapped
 * object's collections. Before deserialization fills the properties, checkSdt makes sure there is
 * a wrapped object for the setters to write into.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters;
using GeneXus.Utils;
namespace QueryViewer.Services {
/// <summary>
/// The contract name and namespace are what the JSON contract uses, and the Order values below fix
/// the sequence in which members are written.
/// </summary>
[DataContract(Name=@"gxpl_PivotTablePageDataPostInfo", Namespace="QueryViewerServices")]
[GxUnWrappedJson]
public class Sdtgxpl_PivotTablePageDataPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_PivotTablePageDataPostInfo>, System.Web.SessionState.IRequiresSessionState
{
   public Sdtgxpl_PivotTablePageDataPostInfo_RESTInterface( ) : base()
   {	
   }

   /// <summary>
   /// Wraps the given object, so the properties below read from it and write to it.
   /// </summary>
   public Sdtgxpl_PivotTablePageDataPostInfo_RESTInterface( Sdtgxpl_PivotTablePageDataPostInfo psdt ) : base(psdt)
   {	
   }

   #region Json

   [DataMember(Name="ApplicationNamespace", Order=0)]
   public  string gxTpr_Applicationnamespace
   {
      get { 
         // RTrim drops trailing blanks, so a stored "Sales   " is sent as "Sales", while the
         // setter stores incoming text exactly as given.
         return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
      }

      set { 
         sdt.gxTpr_Applicationnamespace = value;
      }
   }

   [DataMember(Name="ObjectName", Order=1)]
   public  string gxTpr_Objectname
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Objectname);
      }

      set { 
         sdt.gxTpr_Objectname = value;
      }
   }

   [DataMember(Name="Alt_ObjectType", Order=2)]
   public  string gxTpr_Alt_objecttype
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);
      }

      set { 
         sdt.gxTpr_Alt_objecttype = value;
      }
   }

   [DataMember(Name="Alt_ObjectId", Order=3)]
   public  string gxTpr_Alt_objectid
   {
      get { 
         // Str formats the integer in an 8-character field with no decimals, and LTrim strips the
         // leading padding, so 42 is sent as "42" rather than "      42".
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0));
      }

      set { 
         // NumberUtil.Val parses the text with "." as the decimal separator, and the cast to int
         // drops any fraction, so "42" stores 42.
         sdt.gxTpr_Alt_objectid = (int)(NumberUtil.Val( value, "."));
      }
   }

   [DataMember(Name="QueryInfo", Order=4, EmitDefaultValue=false)]
   public  Sdtgxpl_QueryInfo_RESTInterface gxTpr_Queryinfo
   {
      get { 
         // A new wrapper around the nested query object is returned only when the wrapped object
         // reports it should be serialized; returning null, together with EmitDefaultValue=false,
         // leaves QueryInfo out of the JSON entirely.
         if(sdt.ShouldSerializegxTpr_Queryinfo_Json())
         return new Sdtgxpl_QueryInfo_RESTInterface(sdt.gxTpr_Queryinfo);
         return null;
      }

      set { 
         // Takes the object inside the incoming wrapper and assigns it as the nested query object,
         // rather than copying its fields one by one.
         sdt.gxTpr_Queryinfo = value.sdt;
      }
   }

   [DataMember(Name="PageNumber", Order=5)]
   public  string gxTpr_Pagenumber
   {
      get { 
         // Page number and page size use the same text round trip as Alt_ObjectId: formatted with
         // no decimals and left-trimmed on read, parsed with "." on write.
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagenumber), 8, 0));
      }

      set { 
         sdt.gxTpr_Pagenumber = (int)(NumberUtil.Val( value, "."));
      }
   }

   [DataMember(Name="PageSize", Order=6)]
   public  string gxTpr_Pagesize
   {
      get { 
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagesize), 8, 0));
      }

      set { 
         sdt.gxTpr_Pagesize = (int)(NumberUtil.Val( value, "."));
      }
   }

   [DataMember(Name="ReturnTotPages", Order=7)]
   public bool gxTpr_Returntotpages
   {
      get { 
         // Booleans pass through unchanged and are always emitted, including false, because this
         // member keeps the default EmitDefaultValue.
         return sdt.gxTpr_Returntotpages;
      }

      set { 
         sdt.gxTpr_Returntotpages = value;
      }
   }

   [DataMember(Name="ShowDataLabelsIn", Order=8)]
   public  string gxTpr_Showdatalabelsin
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin);
      }

      set { 
         sdt.gxTpr_Showdatalabelsin = value;
      }
   }

   [DataMember(Name="TotalForRows", Order=9)]
   public  string gxTpr_Totalforrows
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Totalforrows);
      }

      set { 
         sdt.gxTpr_Totalforrows = value;
      }
   }

   [DataMember(Name="TotalForColumns", Order=10)]
   public  string gxTpr_Totalforcolumns
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Totalforcolumns);
      }

      set { 
         sdt.gxTpr_Totalforcolumns = value;
      }
   }

   [DataMember(Name="AxesInfo", Order=11, EmitDefaultValue=false)]
   public GxGenericCollection<Sdtgxpl_AxisInfo_RESTInterface> gxTpr_Axesinfo
   {
      get { 
         // Each read builds a fresh collection wrapper over the wrapped object's items; returning
         // null when the check fails leaves AxesInfo out of the output.
         if(sdt.ShouldSerializegxTpr_Axesinfo_GXBaseCollection_Json())
         return new GxGenericCollection<Sdtgxpl_AxisInfo_RESTInterface>(sdt.gxTpr_Axesinfo);
         return null;
      }

      set { 
    // The incoming collection is loaded into the wrapped object's existing collection through
    // LoadCollection, instead of replacing the collection reference.
    value.LoadCollection(sdt.gxTpr_Axesinfo);
      }
   }

   [DataMember(Name="DataInfo", Order=12, EmitDefaultValue=false)]
   public GxGenericCollection<Sdtgxpl_DatumInfo_RESTInterface> gxTpr_Datainfo
   {
      get { 
         // DataInfo, Filters, ExpandCollapse, AppSettings, RuntimeParameters and RuntimeFields all
         // follow the AxesInfo pattern in both directions.
         if(sdt.ShouldSerializegxTpr_Datainfo_GXBaseCollection_Json())
         return new GxGenericCollection<Sdtgxpl_DatumInfo_RESTInterface>(sdt.gxTpr_Datainfo);
         return null;
      }

      set { 
    value.LoadCollection(sdt.gxTpr_Datainfo);
      }
   }

   [DataMember(Name="Filters", Order=13, EmitDefaultValue=false)]
   public GxGenericCollection<Sdtgxpl_Filter_RESTInterface> gxTpr_Filters
   {
      get { 
         if(sdt.ShouldSerializegxTpr_Filters_GXBaseCollection_Json())
         return new GxGenericCollection<Sdtgxpl_Filter_RESTInterface>(sdt.gxTpr_Filters);
         return null;
      }

      set { 
    value.LoadCollection(sdt.gxTpr_Filters);
      }
   }

   [DataMember(Name="ExpandCollapse", Order=14, EmitDefaultValue=false)]
   public GxGenericCollection<Sdtgxpl_ExpandCollapseInfo_RESTInterface> gxTpr_Expandcollapse
   {
      get { 
         if(sdt.ShouldSerializegxTpr_Expandcollapse_GXBaseCollection_Json())
         return new GxGenericCollection<Sdtgxpl_ExpandCollapseInfo_RESTInterface>(sdt.gxTpr_Expandcollapse);
         return null;
      }

      set { 
    value.LoadCollection(sdt.gxTpr_Expandcollapse);
      }
   }

   [DataMember(Name="AppSettings", Order=15, EmitDefaultValue=false)]
   public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
   {
      get { 
         if(sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json())
         return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings);
         return null;
      }

      set { 
    value.LoadCollection(sdt.gxTpr_Appsettings);
      }
   }

   [DataMember(Name="RuntimeParameters", Order=16, EmitDefaultValue=false)]
   public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
   {
      get { 
         if(sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json())
         return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters);
         return null;
      }

      set { 
    value.LoadCollection(sdt.gxTpr_Runtimeparameters);
      }
   }

   [DataMember(Name="RuntimeFields", Order=17, EmitDefaultValue=false)]
   public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
   {
      get { 
         if(sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json())
         return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields);
         return null;
      }

      set { 
    value.LoadCollection(sdt.gxTpr_Runtimefields);
      }
   }

   [DataMember(Name="AllowElementsOrderChange", Order=18)]
   public bool gxTpr_Allowelementsorderchange
   {
      get { 
         return sdt.gxTpr_Allowelementsorderchange;
      }

      set { 
         sdt.gxTpr_Allowelementsorderchange = value;
      }
   }

   [DataMember(Name="RecordsetCacheInfo", Order=19, EmitDefaultValue=false)]
   public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
   {
      get { 
         // Handled like QueryInfo: wrapped on read only when the check passes, and replaced by the
         // incoming wrapper's object on write.
         if(sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json())
         return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo);
         return null;
      }

      set { 
         sdt.gxTpr_Recordsetcacheinfo = value.sdt;
      }
   }

   [DataMember(Name="LayoutChanged", Order=20)]
   public bool gxTpr_Layoutchanged
   {
      get { 
         return sdt.gxTpr_Layoutchanged;
      }

      set { 
         sdt.gxTpr_Layoutchanged = value;
      }
   }

   [DataMember(Name="ReturnSampleData", Order=21)]
   public bool gxTpr_Returnsampledata
   {
      get { 
         return sdt.gxTpr_Returnsampledata;
      }

      set { 
         sdt.gxTpr_Returnsampledata = value;
      }
   }

   [DataMember(Name="TranslationType", Order=22)]
   public  string gxTpr_Translationtype
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Translationtype);
      }

      set { 
         sdt.gxTpr_Translationtype = value;
      }
   }

   #endregion

   #region Sdt

   /// <summary>
   /// Typed view of the base class's Sdt; every property above reaches the wrapped object through
   /// this cast.
   /// </summary>
   public Sdtgxpl_PivotTablePageDataPostInfo sdt
   {
      get { 
         return (Sdtgxpl_PivotTablePageDataPostInfo)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      // DataContractSerializer creates instances without running a constructor, so the wrapped
      // object can be missing here; creating an empty one before members are set keeps the
      // property setters from dereferencing null.
      if ( sdt == null )
      {
         sdt = new Sdtgxpl_PivotTablePageDataPostInfo() ;
      }
   }

   #endregion
}
}
