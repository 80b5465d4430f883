/*
 * Defines three serializable records for a query-viewer service, each paired with a REST wrapper.
 * The records are a filter holding included and excluded string lists plus a default action, a
 * source data field mapped to a list of target data fields, and an attribute-values response
 * holding three integer counters, a boolean Null flag and a list of non-null values. Each record
 * keeps its values in protected fields and exposes them through gxTpr_ properties whose setters
 * report changes with SetDirty. ToJSON writes a record through AddObjectProperty. Each
 * _RESTInterface class is what DataContract serialization reads and writes: it forwards every
 * member to the wrapped record, right-trims strings, renders integers as text and hides empty
 * lists.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Xml;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using model;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace QueryViewer.Services
{
   /// <summary>
   /// XML root and type names contain a dot and use the QueryViewerServices namespace, so XML
   /// clients must match these exact names.
   /// </summary>
   [XmlRoot(ElementName="gxpl_Filter.NotNullValues")]
   [XmlType(TypeName="gxpl_Filter.NotNullValues" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_Filter_NotNullValues : GxUserType
   {
      /// <summary>
      /// Runs for XmlSerializer and for the REST wrapper's deserialization hook. It does not call
      /// initialize, so both _N flags keep their default of false, unlike the context constructor.
      /// </summary>
      public Sdtgxpl_Filter_NotNullValues( )
      {
         gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction = "";
      }

      /// <summary>
      /// initialize raises both _N flags and blanks DefaultAction. The lists themselves stay null
      /// until a getter first reads them.
      /// </summary>
      public Sdtgxpl_Filter_NotNullValues( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The shared table starts empty and nothing in this class adds entries, so a Hashtable
      /// lookup returns null for every name passed in.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Delegates with includeState true. The overload below does not read that argument, so both
      /// calls produce the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// DefaultAction is always written, but each list only when its field is non-null. Reading
      /// gxTpr_Included once without adding items leaves an empty list, so Included then appears as
      /// an empty array instead of being left out.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Included != null )
         {
            AddObjectProperty("Included", gxTv_Sdtgxpl_Filter_NotNullValues_Included, false);
         }
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Excluded != null )
         {
            AddObjectProperty("Excluded", gxTv_Sdtgxpl_Filter_NotNullValues_Excluded, false);
         }
         AddObjectProperty("DefaultAction", gxTpr_Defaultaction, false);
         return  ;
      }

      /// <summary>
      /// XmlSerializer uses this view, writing each string as a Value element under Included. The
      /// getter creates an empty list without touching _N. The setter clears _N but skips SetDirty,
      /// so lists loaded from XML are not marked dirty.
      /// </summary>
      [  XmlArray( ElementName="Included"  )]
      [  SoapElement( ElementName="Included" )]
      [  XmlArrayItem( ElementName="Value", IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Included_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Filter_NotNullValues_Included == null )
            {
               gxTv_Sdtgxpl_Filter_NotNullValues_Included = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_Filter_NotNullValues_Included ;
         }
         set {
            gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = false;
            gxTv_Sdtgxpl_Filter_NotNullValues_Included = value;
         }
      }

      /// <summary>
      /// This is the code-facing view and is hidden from XML and SOAP. Its getter also clears _N,
      /// so merely reading the list counts as setting it. Its setter marks "Included" dirty.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Included
      {
         get {
            if ( gxTv_Sdtgxpl_Filter_NotNullValues_Included == null )
            {
               gxTv_Sdtgxpl_Filter_NotNullValues_Included = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = false;
            return gxTv_Sdtgxpl_Filter_NotNullValues_Included ;
         }
         set {
            gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = false;
            gxTv_Sdtgxpl_Filter_NotNullValues_Included = value;
            SetDirty("Included");
         }
      }

      /// <summary>
      /// Raises the flag and drops the list. The next read through either getter builds a fresh
      /// empty list, and the code-facing getter also lowers the flag again.
      /// </summary>
      public void gxTv_Sdtgxpl_Filter_NotNullValues_Included_SetNull()
      {
         gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = true;
         gxTv_Sdtgxpl_Filter_NotNullValues_Included = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag. After the parameterless constructor with no
      /// reads, this returns true while the flag is still false.
      /// </summary>
      public bool gxTv_Sdtgxpl_Filter_NotNullValues_Included_IsNull()
      {
         return (gxTv_Sdtgxpl_Filter_NotNullValues_Included==null) ;
      }

      /// <summary>
      /// Returns true only for a non-null list with at least one item, for example false for 0
      /// items and true for 1. The REST wrapper relies on this to leave empty lists out.
      /// </summary>
      public bool ShouldSerializegxTpr_Included_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_Filter_NotNullValues_Included!=null) && (gxTv_Sdtgxpl_Filter_NotNullValues_Included.Count>0)  ;
      }

      /// <summary>
      /// Same pattern as the Included pair, but for the Excluded list: lazy creation, _N clearing,
      /// and no SetDirty in this XML-facing setter.
      /// </summary>
      [  XmlArray( ElementName="Excluded"  )]
      [  SoapElement( ElementName="Excluded" )]
      [  XmlArrayItem( ElementName="Value", IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Excluded_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Filter_NotNullValues_Excluded == null )
            {
               gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_Filter_NotNullValues_Excluded ;
         }
         set {
            gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = false;
            gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = value;
         }
      }

      /// <summary>
      /// Code-facing Excluded view; reading it clears _N, assigning it marks "Excluded" dirty.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Excluded
      {
         get {
            if ( gxTv_Sdtgxpl_Filter_NotNullValues_Excluded == null )
            {
               gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = false;
            return gxTv_Sdtgxpl_Filter_NotNullValues_Excluded ;
         }
         set {
            gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = false;
            gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = value;
            SetDirty("Excluded");
         }
      }

      public void gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_SetNull()
      {
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = true;
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = null;
      }

      public bool gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_IsNull()
      {
         return (gxTv_Sdtgxpl_Filter_NotNullValues_Excluded==null) ;
      }

      public bool ShouldSerializegxTpr_Excluded_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_Filter_NotNullValues_Excluded!=null) && (gxTv_Sdtgxpl_Filter_NotNullValues_Excluded.Count>0)  ;
      }

      /// <summary>
      /// Stored exactly as given, trailing spaces included. Only the REST wrapper trims them on
      /// output.
      /// </summary>
      [  SoapElement( ElementName="DefaultAction" )]
      [  XmlElement( ElementName="DefaultAction"   )]
      public string gxTpr_Defaultaction
      {
         get {
            return gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction ;
         }
         set {
            gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction = value;
            SetDirty("Defaultaction");
         }
      }

      /// <summary>
      /// Always true, so this record is never skipped when an enclosing object is written to JSON.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Called here only by the context constructor. It sets each list's _N flag to true without
      /// creating the lists.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = true;
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = true;
         gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction = "";
      }

      /// <summary>
      /// Static, so one table is shared by every instance of this class. Each record class declares
      /// its own.
      /// </summary>
      private static Hashtable mapper;
      #pragma warning disable 169
      /// <summary>
      /// True means the list was declared null, by initialize or SetNull. Setters and the
      /// code-facing getter set it back to false.
      /// </summary>
      protected bool gxTv_Sdtgxpl_Filter_NotNullValues_Included_N;

      #pragma warning restore 169
      #pragma warning disable 169
      protected bool gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N;

      #pragma warning restore 169
      protected string gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction;
      /// <summary>
      /// Both lists start null and are created on first read, so the null checks in ToJSON and
      /// IsNull can see them as absent.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Filter_NotNullValues_Included = null;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = null;
   }

   /// <summary>
   /// DataContract face of the filter record. IRequiresSessionState is the ASP.NET marker that
   /// gives the request read and write access to the session.
   /// </summary>
   [DataContract(Name="gxpl_Filter.NotNullValues", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_Filter_NotNullValues_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Filter_NotNullValues>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_Filter_NotNullValues_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing record, which every member then reaches through the sdt property.
      /// </summary>
      public Sdtgxpl_Filter_NotNullValues_RESTInterface( Sdtgxpl_Filter_NotNullValues psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Returns null when the list is missing or empty, and EmitDefaultValue=false then leaves
      /// Included out of the output. The check runs first, so reading never creates a list as a
      /// side effect.
      /// </summary>
      [DataMember( Name="Included", Order=0 , EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Included
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Included_GxSimpleCollection_Json())  return sdt.gxTpr_Included ;
            else return null  ;
         }
         // Goes through the code-facing setter, so an incoming list clears _N and marks the record
         // dirty.
         set {
            sdt.gxTpr_Included = value;
         }
      }

      [DataMember( Name="Excluded", Order=1 , EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Excluded
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Excluded_GxSimpleCollection_Json())  return sdt.gxTpr_Excluded ;
            else return null  ;
         }
         set {
            sdt.gxTpr_Excluded = value;
         }
      }

      /// <summary>
      /// Always written, even when empty. RTrim strips trailing blanks, so "Include  " goes out as
      /// "Include".
      /// </summary>
      [DataMember( Name="DefaultAction", Order=2 )]
      public string gxTpr_Defaultaction
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Defaultaction) ;
         }
         set {
            sdt.gxTpr_Defaultaction = value;
         }
      }

      /// <summary>
      /// Casts the base class's Sdt to this record type. Any other type held there makes the cast
      /// throw InvalidCastException.
      /// </summary>
      public Sdtgxpl_Filter_NotNullValues sdt
      {
         get {
            return (Sdtgxpl_Filter_NotNullValues)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization builds objects without running their constructors, so no
      /// record is wrapped yet. This hook creates one before any member setter writes through sdt.
      /// Because it uses the parameterless constructor, the _N flags start as false.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Filter_NotNullValues() ;
         }
      }
   }

   /// <summary>
   /// Record that maps one source data field to a list of target data field names. In XML each
   /// target is written as an Item element, not Value.
   /// </summary>
   [XmlRoot(ElementName="gxpl_ForEachFieldInfo")]
   [XmlType(TypeName="gxpl_ForEachFieldInfo" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_ForEachFieldInfo : GxUserType
   {
      /// <summary>
      /// Only blanks the source field. The target list stays null and its _N flag false until
      /// initialize or a setter runs.
      /// </summary>
      public Sdtgxpl_ForEachFieldInfo( )
      {
         gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield = "";
      }

      public Sdtgxpl_ForEachFieldInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// SourceDataField is always written; TargetDataFields only when the list field is non-null,
      /// which includes an empty list created by a prior read.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("SourceDataField", gxTpr_Sourcedatafield, false);
         if ( gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields != null )
         {
            AddObjectProperty("TargetDataFields", gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields, false);
         }
         return  ;
      }

      [  SoapElement( ElementName="SourceDataField" )]
      [  XmlElement( ElementName="SourceDataField"   )]
      public string gxTpr_Sourcedatafield
      {
         get {
            return gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield ;
         }
         set {
            gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield = value;
            SetDirty("Sourcedatafield");
         }
      }

      /// <summary>
      /// XML-facing list view. Its setter clears _N without SetDirty, and its getter creates an
      /// empty list without touching the flag.
      /// </summary>
      [  SoapElement( ElementName="TargetDataFields" )]
      [  XmlArray( ElementName="TargetDataFields"  )]
      [  XmlArrayItem( ElementName="Item", IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Targetdatafields_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields == null )
            {
               gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields ;
         }
         set {
            gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = false;
            gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = value;
         }
      }

      /// <summary>
      /// Code-facing list view. Reading it clears _N; assigning it marks "Targetdatafields" dirty.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Targetdatafields
      {
         get {
            if ( gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields == null )
            {
               gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = false;
            return gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields ;
         }
         set {
            gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = false;
            gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = value;
            SetDirty("Targetdatafields");
         }
      }

      /// <summary>
      /// Drops the list and raises the flag. A later read through either getter recreates an empty
      /// list.
      /// </summary>
      public void gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_SetNull()
      {
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = true;
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = null;
      }

      public bool gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_IsNull()
      {
         return (gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields==null) ;
      }

      /// <summary>
      /// False for a null or zero-item list, so the REST wrapper then returns null and the member
      /// is left out.
      /// </summary>
      public bool ShouldSerializegxTpr_Targetdatafields_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields!=null) && (gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields.Count>0)  ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Blanks the source field and flags the target list as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield = "";
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = true;
      }

      private static Hashtable mapper;
      #pragma warning disable 169
      protected bool gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N;

      #pragma warning restore 169
      protected string gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = null;
   }

   /// <summary>
   /// DataContract wrapper for the field-mapping record, with the same session marker and unwrapped
   /// JSON as the filter wrapper.
   /// </summary>
   [DataContract(Name="gxpl_ForEachFieldInfo", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_ForEachFieldInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ForEachFieldInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_ForEachFieldInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_ForEachFieldInfo_RESTInterface( Sdtgxpl_ForEachFieldInfo psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Written first (Order 0) and always present. Trailing blanks are stripped on output only,
      /// so "CustomerId  " becomes "CustomerId".
      /// </summary>
      [DataMember( Name="SourceDataField", Order=0 )]
      public string gxTpr_Sourcedatafield
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Sourcedatafield) ;
         }
         set {
            sdt.gxTpr_Sourcedatafield = value;
         }
      }

      /// <summary>
      /// Null for an empty list, so EmitDefaultValue=false omits TargetDataFields. An incoming list
      /// goes through the code-facing setter and is marked dirty.
      /// </summary>
      [DataMember( Name="TargetDataFields", Order=1 , EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Targetdatafields
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Targetdatafields_GxSimpleCollection_Json())  return sdt.gxTpr_Targetdatafields ;
            else return null  ;
         }
         set {
            sdt.gxTpr_Targetdatafields = value;
         }
      }

      public Sdtgxpl_ForEachFieldInfo sdt
      {
         get {
            return (Sdtgxpl_ForEachFieldInfo)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Ensures a record exists before deserialized members are assigned, because constructors are
      /// bypassed during DataContract deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_ForEachFieldInfo() ;
         }
      }
   }

   /// <summary>
   /// Response record with three integer counters, a boolean named Null and a string list of
   /// non-null values, each with its own dirty key.
   /// </summary>
   [XmlRoot(ElementName="gxpl_GetAttributeValuesResponse")]
   [XmlType(TypeName="gxpl_GetAttributeValuesResponse" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_GetAttributeValuesResponse : GxUserType
   {
      /// <summary>
      /// Sets nothing. The integers start at 0, Null at false, the list at null and its _N flag at
      /// false.
      /// </summary>
      public Sdtgxpl_GetAttributeValuesResponse( )
      {
      }

      public Sdtgxpl_GetAttributeValuesResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The four scalars are always written, even at 0 or false. NotNullValues is written only
      /// when its field is non-null.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ValuesCount", gxTpr_Valuescount, false);
         AddObjectProperty("PagesCount", gxTpr_Pagescount, false);
         AddObjectProperty("PageNumber", gxTpr_Pagenumber, false);
         AddObjectProperty("Null", gxTpr_Null, false);
         if ( gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues != null )
         {
            AddObjectProperty("NotNullValues", gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues, false);
         }
         return  ;
      }

      [  SoapElement( ElementName="ValuesCount" )]
      [  XmlElement( ElementName="ValuesCount"   )]
      public int gxTpr_Valuescount
      {
         get {
            return gxTv_Sdtgxpl_GetAttributeValuesResponse_Valuescount ;
         }
         set {
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Valuescount = value;
            SetDirty("Valuescount");
         }
      }

      [  SoapElement( ElementName="PagesCount" )]
      [  XmlElement( ElementName="PagesCount"   )]
      public int gxTpr_Pagescount
      {
         get {
            return gxTv_Sdtgxpl_GetAttributeValuesResponse_Pagescount ;
         }
         set {
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Pagescount = value;
            SetDirty("Pagescount");
         }
      }

      [  SoapElement( ElementName="PageNumber" )]
      [  XmlElement( ElementName="PageNumber"   )]
      public int gxTpr_Pagenumber
      {
         get {
            return gxTv_Sdtgxpl_GetAttributeValuesResponse_Pagenumber ;
         }
         set {
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Pagenumber = value;
            SetDirty("Pagenumber");
         }
      }

      /// <summary>
      /// Independent of the list. Nothing here keeps this flag consistent with the contents of
      /// NotNullValues.
      /// </summary>
      [  SoapElement( ElementName="Null" )]
      [  XmlElement( ElementName="Null"   )]
      public bool gxTpr_Null
      {
         get {
            return gxTv_Sdtgxpl_GetAttributeValuesResponse_Null ;
         }
         set {
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Null = value;
            SetDirty("Null");
         }
      }

      /// <summary>
      /// XML-facing view that writes each string as a Value element. Its setter clears _N but does
      /// not call SetDirty.
      /// </summary>
      [  XmlArray( ElementName="NotNullValues"  )]
      [  SoapElement( ElementName="NotNullValues" )]
      [  XmlArrayItem( ElementName="Value", IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Notnullvalues_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues == null )
            {
               gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues ;
         }
         set {
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_N = false;
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues = value;
         }
      }

      [  SoapIgnore]
      [  XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Notnullvalues
      {
         get {
            if ( gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues == null )
            {
               gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_N = false;
            return gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues ;
         }
         set {
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_N = false;
            gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues = value;
            SetDirty("Notnullvalues");
         }
      }

      /// <summary>
      /// Drops the list and raises the flag. The next getter read replaces it with an empty list.
      /// </summary>
      public void gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_SetNull()
      {
         gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_N = true;
         gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues = null;
      }

      public bool gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_IsNull()
      {
         return (gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues==null) ;
      }

      /// <summary>
      /// For example, a list with 3 values gives true and an empty one gives false, which hides
      /// NotNullValues in REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues!=null) && (gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues.Count>0)  ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Only raises the list's _N flag. The counters and Null keep their defaults of 0 and false.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_N = true;
      }

      private static Hashtable mapper;
      protected int gxTv_Sdtgxpl_GetAttributeValuesResponse_Valuescount;
      protected int gxTv_Sdtgxpl_GetAttributeValuesResponse_Pagescount;
      protected int gxTv_Sdtgxpl_GetAttributeValuesResponse_Pagenumber;
      protected bool gxTv_Sdtgxpl_GetAttributeValuesResponse_Null;
      #pragma warning disable 169
      protected bool gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues_N;

      #pragma warning restore 169
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_GetAttributeValuesResponse_Notnullvalues = null;
   }

   /// <summary>
   /// DataContract wrapper for the response. It exchanges the integer counters as strings rather
   /// than JSON numbers.
   /// </summary>
   [DataContract(Name="gxpl_GetAttributeValuesResponse", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_GetAttributeValuesResponse_RESTInterface : GxGenericCollectionItem<Sdtgxpl_GetAttributeValuesResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_GetAttributeValuesResponse_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_GetAttributeValuesResponse_RESTInterface( Sdtgxpl_GetAttributeValuesResponse psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// StringUtil.Str with length 8 and 0 decimals pads on the left and LTrim removes the
      /// padding, so 42 goes out as "42". On input, NumberUtil.Val parses with "." as decimal
      /// separator and the result is cast to int, so "15" stores 15.
      /// </summary>
      [DataMember( Name="ValuesCount", Order=0 )]
      public string gxTpr_Valuescount
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Valuescount), 8, 0)) ;
         }
         set {
            sdt.gxTpr_Valuescount = (int)(NumberUtil.Val( value, "."));
         }
      }

      /// <summary>
      /// Same text conversion as ValuesCount: a stored 3 is sent as "3", and an incoming "3" is
      /// parsed back to 3.
      /// </summary>
      [DataMember( Name="PagesCount", Order=1 )]
      public string gxTpr_Pagescount
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagescount), 8, 0)) ;
         }
         set {
            sdt.gxTpr_Pagescount = (int)(NumberUtil.Val( value, "."));
         }
      }

      /// <summary>
      /// Same text conversion again. A page number of 1 travels as "1".
      /// </summary>
      [DataMember( Name="PageNumber", Order=2 )]
      public string gxTpr_Pagenumber
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagenumber), 8, 0)) ;
         }
         set {
            sdt.gxTpr_Pagenumber = (int)(NumberUtil.Val( value, "."));
         }
      }

      /// <summary>
      /// Passed through unchanged as a boolean, and always written because EmitDefaultValue is left
      /// at its default.
      /// </summary>
      [DataMember( Name="Null", Order=3 )]
      public bool gxTpr_Null
      {
         get {
            return sdt.gxTpr_Null ;
         }
         set {
            sdt.gxTpr_Null = value;
         }
      }

      /// <summary>
      /// Null when the list is missing or empty, so EmitDefaultValue=false leaves NotNullValues
      /// out. Assigning goes through the dirty-marking setter.
      /// </summary>
      [DataMember( Name="NotNullValues", Order=4 , EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Notnullvalues
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Notnullvalues_GxSimpleCollection_Json())  return sdt.gxTpr_Notnullvalues ;
            else return null  ;
         }
         set {
            sdt.gxTpr_Notnullvalues = value;
         }
      }

      public Sdtgxpl_GetAttributeValuesResponse sdt
      {
         get {
            return (Sdtgxpl_GetAttributeValuesResponse)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped response before member setters run, because deserialization skips
      /// constructors. Without it, those setters would have no record to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_GetAttributeValuesResponse() ;
         }
      }
   }

}
