/*
 * Exposes a query viewer's attribute-values request to the REST layer as a JSON data contract by
 * wrapping a Sdtgxpl_AttributeValuesPostInfo held in the base item's Sdt slot. Every data member
 * reads from and writes straight to that wrapped object, so the wrapper keeps no values of its
 * own. Strings go out with trailing blanks trimmed, and whole numbers travel as text and are
 * parsed back on the way in. Nested objects and lists are wrapped in their own REST types on read
 * and unwrapped into the SDT on write. The OnDeserializing hook puts an SDT in place before any
 * member setter runs.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace QueryViewer.Services
{
   /// <summary>
   /// IRequiresSessionState is the ASP.NET marker that asks for read-write session state. The
   /// DataContract name and namespace, not the C# class name, fix the JSON contract.
   /// </summary>
   [DataContract(Name = @"gxpl_AttributeValuesPostInfo", Namespace = "QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_AttributeValuesPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_AttributeValuesPostInfo>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped SDT unset until checkSdt or the sdt setter supplies one.
      /// </summary>
      public Sdtgxpl_AttributeValuesPostInfo_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps an existing SDT, so reads and writes through this instance act on psdt itself.
      /// </summary>
      public Sdtgxpl_AttributeValuesPostInfo_RESTInterface( Sdtgxpl_AttributeValuesPostInfo psdt ) : base(psdt)
      {	
      }

      #region Json

      [DataMember( Name = @"ApplicationNamespace", Order = 0 )]
      public  string gxTpr_Applicationnamespace
      {
         get { 
            // RTrim drops trailing blanks, so a stored "App   " is sent as "App". The stored value
            // keeps its padding.
            return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
         }

         set { 
            sdt.gxTpr_Applicationnamespace = value;
         }
      }

      [DataMember( Name = @"ObjectName", Order = 1 )]
      public  string gxTpr_Objectname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Objectname) ;
         }

         set { 
            sdt.gxTpr_Objectname = value;
         }
      }

      [DataMember( Name = @"Alt_ObjectType", Order = 2 )]
      public  string gxTpr_Alt_objecttype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype) ;
         }

         set { 
            sdt.gxTpr_Alt_objecttype = value;
         }
      }

      [DataMember( Name = @"Alt_ObjectId", Order = 3 )]
      public  string gxTpr_Alt_objectid
      {
         get { 
            // Str formats the int in an 8-character field with no decimals, and LTrim removes the
            // left padding. So 1234 is sent as "1234" rather than "    1234".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0)) ;
         }

         set { 
            // Val parses the text with "." as the decimal separator, and the int cast drops any
            // fraction, so "12.9" stores 12.
            sdt.gxTpr_Alt_objectid =  (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = @"QueryInfo", Order = 4, EmitDefaultValue=false )]
      public Sdtgxpl_QueryInfo_RESTInterface gxTpr_Queryinfo
      {
         get {
            // When the SDT says QueryInfo should not be serialized, the getter returns null.
            // EmitDefaultValue=false then leaves the member out of the JSON entirely.
            if ( sdt.ShouldSerializegxTpr_Queryinfo_Json())
               return new Sdtgxpl_QueryInfo_RESTInterface(sdt.gxTpr_Queryinfo) ;
            return null  ;
         }

         set { 
            // Stores the incoming wrapper's SDT reference itself, so the QueryInfo object is
            // shared with that wrapper rather than copied.
            sdt.gxTpr_Queryinfo = value.sdt;
         }
      }

      [DataMember( Name = @"DataField", Order = 5 )]
      public  string gxTpr_Datafield
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
         }

         set { 
            sdt.gxTpr_Datafield = value;
         }
      }

      [DataMember( Name = @"PageNumber", Order = 6 )]
      public  string gxTpr_Pagenumber
      {
         get { 
            // Same text round trip as Alt_ObjectId: "3" coming in stores 3, and 3 goes out as "3".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagenumber), 8, 0)) ;
         }

         set { 
            sdt.gxTpr_Pagenumber =  (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = @"PageSize", Order = 7 )]
      public  string gxTpr_Pagesize
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagesize), 8, 0)) ;
         }

         set { 
            sdt.gxTpr_Pagesize =  (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = @"Filter", Order = 8 )]
      public  string gxTpr_Filter
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Filter) ;
         }

         set { 
            sdt.gxTpr_Filter = value;
         }
      }

      [DataMember( Name = @"AppSettings", Order = 9, EmitDefaultValue=false )]
      public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
      {
         get {
            // Each read builds a fresh wrapper collection over the SDT's list. It returns null,
            // and so no JSON member, when the SDT's ShouldSerialize check says no.
            if ( sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json())
               return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings) ;
            return null  ;
         }

         set { 
            // The incoming collection loads its items into the SDT's existing AppSettings list
            // instead of replacing the list reference.
            value.LoadCollection(sdt.gxTpr_Appsettings);
         }
      }

      [DataMember( Name = @"RuntimeParameters", Order = 10, EmitDefaultValue=false )]
      public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json())
               return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters) ;
            return null  ;
         }

         set { 
            value.LoadCollection(sdt.gxTpr_Runtimeparameters);
         }
      }

      [DataMember( Name = @"RuntimeFields", Order = 11, EmitDefaultValue=false )]
      public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json())
               return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields) ;
            return null  ;
         }

         set { 
            value.LoadCollection(sdt.gxTpr_Runtimefields);
         }
      }

      [DataMember( Name = @"OutputType", Order = 12 )]
      public  string gxTpr_Outputtype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Outputtype) ;
         }

         set { 
            sdt.gxTpr_Outputtype = value;
         }
      }

      [DataMember( Name = @"AllowElementsOrderChange", Order = 13 )]
      public bool gxTpr_Allowelementsorderchange
      {
         get { 
            // Booleans pass through unchanged, with no trimming or text conversion.
            return sdt.gxTpr_Allowelementsorderchange;
         }

         set { 
            sdt.gxTpr_Allowelementsorderchange = value;
         }
      }

      [DataMember( Name = @"RecordsetCacheInfo", Order = 14, EmitDefaultValue=false )]
      public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json())
               return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo) ;
            return null  ;
         }

         set { 
            // Same sharing as QueryInfo: the SDT ends up referencing the incoming wrapper's
            // object.
            sdt.gxTpr_Recordsetcacheinfo = value.sdt;
         }
      }

      [DataMember( Name = @"ReturnSampleData", Order = 15 )]
      public bool gxTpr_Returnsampledata
      {
         get { 
            return sdt.gxTpr_Returnsampledata;
         }

         set { 
            sdt.gxTpr_Returnsampledata = value;
         }
      }

      [DataMember( Name = @"TranslationType", Order = 16 )]
      public  string gxTpr_Translationtype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Translationtype) ;
         }

         set { 
            sdt.gxTpr_Translationtype = value;
         }
      }

      #endregion

      #region Sdt

      /// <summary>
      /// Typed view of the base class's Sdt slot that every property above reads and writes
      /// through. If Sdt holds any other type, this cast throws.
      /// </summary>
      public Sdtgxpl_AttributeValuesPostInfo sdt
      {
         get { 
            return (Sdtgxpl_AttributeValuesPostInfo)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the DataContract serializer assigns members. Because that serializer does not
      /// run constructors, Sdt would otherwise be empty and the first setter would dereference
      /// null. An SDT already present is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_AttributeValuesPostInfo() ;
         }
      }

      #endregion
   }
}
