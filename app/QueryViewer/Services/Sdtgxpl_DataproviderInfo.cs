/*
 * Bundles three strings, a boolean, an optional nested Sdtgxpl_SDTItem and two optional
 * collections of Sdtgxpl_Field and Sdtgxpl_Parameter items into one serialisable record.
 * Sdtgxpl_DataproviderInfo maps it to XML and SOAP through attributes and to JSON through its
 * ToJSON override. Sdtgxpl_DataproviderInfo_RESTInterface holds no data of its own: each
 * data-contract property reads or writes the wrapped sdt, trims strings, and returns null for a
 * missing nested item or a missing or empty collection so the member is left out. The nested
 * members are created on first read by their getters, so earlier reads change what later null
 * checks and serialisation see.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services {
   [XmlRoot(ElementName="gxpl_DataproviderInfo")]
   [XmlType(TypeName="gxpl_DataproviderInfo", Namespace="QueryViewerServices")]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_DataproviderInfo : GxUserType
   {
      /// <summary>
      /// Static, so all instances share one table; it is created empty on the first JsonMap call,
      /// and this class never adds an entry to it.
      /// </summary>
      private static new Hashtable mapper;
      protected String gxTv_Sdtgxpl_DataproviderInfo_Errdsc ;
      protected String gxTv_Sdtgxpl_DataproviderInfo_Name ;
      protected String gxTv_Sdtgxpl_DataproviderInfo_Namespace ;
      /// <summary>
      /// The _N flags pair with the nullable members below. initialize and the SetNull methods set
      /// them true, and the collection setters and XML-ignored collection getters set them false;
      /// the IsNull methods do not read them.
      /// </summary>
      protected bool gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_N ;
      /// <summary>
      /// Stays null until it is assigned or read through gxTpr_Outputsdt, so ToJSON and the REST
      /// wrapper can tell an untouched value from an empty one.
      /// </summary>
      protected Sdtgxpl_SDTItem gxTv_Sdtgxpl_DataproviderInfo_Outputsdt=null  ;
      protected bool gxTv_Sdtgxpl_DataproviderInfo_Iscollection ;
      protected bool gxTv_Sdtgxpl_DataproviderInfo_Fields_N ;
      protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_DataproviderInfo_Fields=null  ;
      protected bool gxTv_Sdtgxpl_DataproviderInfo_Parameters_N ;
      protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_DataproviderInfo_Parameters=null  ;

      /// <summary>
      /// Called by checkSdt in the REST wrapper. It blanks the strings but leaves context unset and
      /// the _N flags false, unlike the context constructor, which goes through initialize.
      /// </summary>
      public Sdtgxpl_DataproviderInfo( )
      {
		/* Constructor for serialization */
         gxTv_Sdtgxpl_DataproviderInfo_Errdsc = "";

         gxTv_Sdtgxpl_DataproviderInfo_Name = "";

         gxTv_Sdtgxpl_DataproviderInfo_Namespace = "";

      }

      public Sdtgxpl_DataproviderInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Because the private table is never filled, any non-null key yields null.
      /// </summary>
      public  override  String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Scalars are always written, and nested members only when their backing field is non-null.
      /// The fields are read directly because the getters would create empty instances and emit
      /// them. A collection that exists but is empty is still written here, unlike in the REST
      /// wrapper.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);


         AddObjectProperty("Name", gxTpr_Name, false);


         AddObjectProperty("Namespace", gxTpr_Namespace, false);


         if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt != null )
         {
            AddObjectProperty("OutputSDT", gxTv_Sdtgxpl_DataproviderInfo_Outputsdt, false);
         }


         AddObjectProperty("IsCollection", gxTpr_Iscollection, false);


         if ( gxTv_Sdtgxpl_DataproviderInfo_Fields != null )
         {
            AddObjectProperty("Fields", gxTv_Sdtgxpl_DataproviderInfo_Fields, false);
         }


         if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters != null )
         {
            AddObjectProperty("Parameters", gxTv_Sdtgxpl_DataproviderInfo_Parameters, false);
         }

         return  ;
      }



      [  SoapElement( ElementName = "ErrDsc" )]
      [  XmlElement( ElementName = "ErrDsc"   )]
      public  String gxTpr_Errdsc
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Errdsc ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Errdsc = (String)(value);
            SetDirty("Errdsc");
         }

      }

      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public  String gxTpr_Name
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Name ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Name = (String)(value);
            SetDirty("Name");
         }

      }

      [  SoapElement( ElementName = "Namespace" )]
      [  XmlElement( ElementName = "Namespace"   )]
      public  String gxTpr_Namespace
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Namespace ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Namespace = (String)(value);
            SetDirty("Namespace");
         }

      }

      [  SoapElement( ElementName = "OutputSDT" )]
      [  XmlElement( ElementName = "OutputSDT"   )]
      public Sdtgxpl_SDTItem gxTpr_Outputsdt
      {
         get {
            // A read of an unset value builds an empty item bound to this instance's context.
            // After that, Outputsdt_IsNull returns false and ToJSON writes the item.
            if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = new Sdtgxpl_SDTItem(context);
            }
            return gxTv_Sdtgxpl_DataproviderInfo_Outputsdt ;
         }

         set {
            // Leaves Outputsdt_N unchanged, so the flag stays true from initialize even after a
            // value is assigned.
            gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = value;
            SetDirty("Outputsdt");
         }

      }

      /// <summary>
      /// Clears the value and raises the flag; the next read through gxTpr_Outputsdt creates a new
      /// empty item.
      /// </summary>
      public void gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_SetNull( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Outputsdt = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_IsNull( )
      {
         if ( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Drives the REST wrapper's OutputSDT getter: non-null means the member is emitted.
      /// </summary>
      public bool ShouldSerializegxTpr_Outputsdt_Json( )
      {
         return !( gxTv_Sdtgxpl_DataproviderInfo_Outputsdt == null )  ;
      }

      [  SoapElement( ElementName = "IsCollection" )]
      [  XmlElement( ElementName = "IsCollection"   )]
      public bool gxTpr_Iscollection
      {
         get {
            return gxTv_Sdtgxpl_DataproviderInfo_Iscollection ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Iscollection = value;
            SetDirty("Iscollection");
         }

      }

      /// <summary>
      /// XML and SOAP face of the Fields collection, written as Field elements inside a Fields
      /// array. Its getter creates the collection on demand without clearing Fields_N, and its
      /// setter records no dirty field, unlike gxTpr_Fields.
      /// </summary>
      [  SoapElement( ElementName = "Fields" )]
      [  XmlArray( ElementName = "Fields"  )]
      [  XmlArrayItem(ElementName="Field" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            return gxTv_Sdtgxpl_DataproviderInfo_Fields ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Fields_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Fields = value;
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            gxTv_Sdtgxpl_DataproviderInfo_Fields_N = false;
            return gxTv_Sdtgxpl_DataproviderInfo_Fields ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Fields_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Fields = value;
            SetDirty("Fields");
         }

      }

      /// <summary>
      /// Drops the collection; a later read through either Fields property creates a new empty one.
      /// </summary>
      public void gxTv_Sdtgxpl_DataproviderInfo_Fields_SetNull( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Fields_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Fields = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_DataproviderInfo_Fields_IsNull( )
      {
         if ( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a collection that exists and holds at least one item. An empty collection
      /// created by a getter, for example, is left out of REST JSON.
      /// </summary>
      public bool ShouldSerializegxTpr_Fields_GXBaseCollection_Json( )
      {
         return !( gxTv_Sdtgxpl_DataproviderInfo_Fields == null )
                && gxTv_Sdtgxpl_DataproviderInfo_Fields.Count > 0   ;
      }

      /// <summary>
      /// Same pattern as the Fields pair, here for Parameter elements inside a Parameters array.
      /// </summary>
      [  SoapElement( ElementName = "Parameters" )]
      [  XmlArray( ElementName = "Parameters"  )]
      [  XmlArrayItem(ElementName="Parameter" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            return gxTv_Sdtgxpl_DataproviderInfo_Parameters ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Parameters = value;
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters
      {
         get {
            if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
            {
               gxTv_Sdtgxpl_DataproviderInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
            }
            gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = false;
            return gxTv_Sdtgxpl_DataproviderInfo_Parameters ;
         }

         set {
            gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = false;
            gxTv_Sdtgxpl_DataproviderInfo_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public void gxTv_Sdtgxpl_DataproviderInfo_Parameters_SetNull( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Parameters = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_DataproviderInfo_Parameters_IsNull( )
      {
         if ( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same rule as for Fields: a collection with zero items is not emitted through the REST
      /// wrapper.
      /// </summary>
      public bool ShouldSerializegxTpr_Parameters_GXBaseCollection_Json( )
      {
         return !( gxTv_Sdtgxpl_DataproviderInfo_Parameters == null )
                && gxTv_Sdtgxpl_DataproviderInfo_Parameters.Count > 0   ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Resets the three strings and raises every _N flag. Iscollection and the nested members are
      /// not touched, so on a fresh instance they stay false and null.
      /// </summary>
      public  void  initialize( )
      {
         gxTv_Sdtgxpl_DataproviderInfo_Errdsc = "";
         gxTv_Sdtgxpl_DataproviderInfo_Name = "";
         gxTv_Sdtgxpl_DataproviderInfo_Namespace = "";
         gxTv_Sdtgxpl_DataproviderInfo_Outputsdt_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Fields_N = true;
         gxTv_Sdtgxpl_DataproviderInfo_Parameters_N = true;
         return  ;
      }

   }

   /// <summary>
   /// Emits members in Order 0 to 6, and each property forwards to sdt.
   /// </summary>
   [DataContract(Name="gxpl_DataproviderInfo", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_DataproviderInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataproviderInfo> , System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_DataproviderInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_DataproviderInfo_RESTInterface( Sdtgxpl_DataproviderInfo psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="ErrDsc", Order=0)]
      public  String gxTpr_Errdsc
      {
         get {
            // Trailing blanks are removed only on the way out; the setter stores incoming text
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Errdsc) ;
         }

         set {
            sdt.gxTpr_Errdsc = (String)(value);
         }

      }

      [DataMember(Name="Name", Order=1)]
      public  String gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (String)(value);
         }

      }

      [DataMember(Name="Namespace", Order=2)]
      public  String gxTpr_Namespace
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Namespace) ;
         }

         set {
            sdt.gxTpr_Namespace = (String)(value);
         }

      }

      /// <summary>
      /// Each read builds a new wrapper when the item exists and returns null otherwise; with
      /// EmitDefaultValue false, the null drops OutputSDT from the output. The check goes around
      /// the lazy getter, so reading here never creates an item.
      /// </summary>
      [DataMember(Name="OutputSDT", Order=3, EmitDefaultValue=false)]
      public  Sdtgxpl_SDTItem_RESTInterface gxTpr_Outputsdt
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Outputsdt_Json() )  return  new Sdtgxpl_SDTItem_RESTInterface(sdt.gxTpr_Outputsdt)  ;
            else  return null ;
         }

         set {
            // Stores the item carried inside the incoming wrapper.
            sdt.gxTpr_Outputsdt = value.sdt;
         }

      }

      [DataMember(Name="IsCollection", Order=4)]
      public bool gxTpr_Iscollection
      {
         get {
            return sdt.gxTpr_Iscollection ;
         }

         set {
            sdt.gxTpr_Iscollection = value;
         }

      }

      /// <summary>
      /// Emitted only when the collection has at least one item; a missing or zero-item collection
      /// yields null and is omitted.
      /// </summary>
      [DataMember(Name="Fields", Order=5, EmitDefaultValue=false)]
      public  GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Fields
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Fields_GXBaseCollection_Json())  return  new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Fields)  ;
            else  return null ;
         }

         set {
            // The target comes from sdt.gxTpr_Fields, whose getter creates the collection if
            // needed and clears Fields_N. It is then handed to LoadCollection on the incoming
            // value.
            value.LoadCollection(sdt.gxTpr_Fields);
         }

      }

      [DataMember(Name="Parameters", Order=6, EmitDefaultValue=false)]
      public  GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Parameters
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Parameters_GXBaseCollection_Json())  return  new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Parameters)  ;
            else  return null ;
         }

         set {
            // As with Fields, the Parameters getter supplies the target collection and clears
            // Parameters_N.
            value.LoadCollection(sdt.gxTpr_Parameters);
         }

      }

      #endregion

      #region Sdt
      /// <summary>
      /// Data-contract deserialisation does not run constructors, so sdt would be null when the
      /// first setter runs. This creates a blank instance first, through the parameterless
      /// constructor, which leaves context unset.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_DataproviderInfo() ;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt object; the cast assumes it holds a Sdtgxpl_DataproviderInfo.
      /// </summary>
      public Sdtgxpl_DataproviderInfo sdt
      {
         get {
            return (Sdtgxpl_DataproviderInfo)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }
      #endregion
   }
}
