/*
 * Describes a query as five text fields, an optional connection object and three optional
 * collections (fields, parameters and translatable constants), serializable to XML/SOAP through
 * attributes and to JSON through ToJSON. Nested members start as null and are created on first
 * read through their getters, so just reading one makes it appear in later JSON output. Each
 * nested member has an _N flag: initialize and SetNull set it, and the collection getters and
 * setters clear it. IsNull and the ShouldSerialize checks look only at the reference, never at the
 * flag. The setters of the program-facing properties call SetDirty to record which members
 * changed.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services {
[XmlRoot(ElementName="gxpl_QueryInfo")]
[XmlType(TypeName="gxpl_QueryInfo" , Namespace="QueryViewerServices" )]
[Serializable]
[System.ServiceModel.XmlSerializerFormat]
public class Sdtgxpl_QueryInfo : GxUserType
{
   private static Hashtable mapper;
   /// <summary>
   /// Used by serializers. It sets the strings to empty but leaves the context unassigned and the
   /// _N flags at their default of false, unlike the context constructor.
   /// </summary>
   public Sdtgxpl_QueryInfo( )
   {
      /* Constructor for serialization */
      gxTv_Sdtgxpl_QueryInfo_Errdsc = "";
      gxTv_Sdtgxpl_QueryInfo_Name = "";
      gxTv_Sdtgxpl_QueryInfo_Textfornullvalues = "";
      gxTv_Sdtgxpl_QueryInfo_Sqlsentence = "";
      gxTv_Sdtgxpl_QueryInfo_Datastore = "";
   }

   /// <summary>
   /// Stores the context that lazily created members will be built with, then resets the fields
   /// through initialize.
   /// </summary>
   public Sdtgxpl_QueryInfo(IGxContext context)
   {
      this.context = context;
      initialize();
   }

   #region Json
   /// <summary>
   /// Same lazily created static table as in the other types here; nothing in this class fills it,
   /// so every lookup returns null.
   /// </summary>
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }

   public override void ToJSON()
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// All five strings are always written. Each nested member is written only when its reference is
   /// non-null, so a collection that exists but is empty still appears here, even though its
   /// ShouldSerialize..._Json check reports it as absent.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);
      AddObjectProperty("Name", gxTpr_Name, false);
      AddObjectProperty("TextForNullValues", gxTpr_Textfornullvalues, false);
      AddObjectProperty("SQLSentence", gxTpr_Sqlsentence, false);
      AddObjectProperty("DataStore", gxTpr_Datastore, false);
      if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo != null )
      {
         AddObjectProperty("ConnectionInfo", gxTv_Sdtgxpl_QueryInfo_Connectioninfo, false);
      }
      if ( gxTv_Sdtgxpl_QueryInfo_Fields != null )
      {
         AddObjectProperty("Fields", gxTv_Sdtgxpl_QueryInfo_Fields, false);
      }
      if ( gxTv_Sdtgxpl_QueryInfo_Parameters != null )
      {
         AddObjectProperty("Parameters", gxTv_Sdtgxpl_QueryInfo_Parameters, false);
      }
      if ( gxTv_Sdtgxpl_QueryInfo_Translatableconstants != null )
      {
         AddObjectProperty("TranslatableConstants", gxTv_Sdtgxpl_QueryInfo_Translatableconstants, false);
      }
      return;
   }
      #endregion

   #region Properties

   [  SoapElement( ElementName = "ErrDsc" )]
   [  XmlElement( ElementName = "ErrDsc"   )]
   public  String gxTpr_Errdsc
   {
      get {
         return gxTv_Sdtgxpl_QueryInfo_Errdsc ;
      }

      set {
         // Stores the value as given, null included, and marks ErrDsc as changed.
         gxTv_Sdtgxpl_QueryInfo_Errdsc = (string)(value);
         SetDirty("Errdsc");
      }
   }

   [  SoapElement( ElementName = "Name" )]
   [  XmlElement( ElementName = "Name"   )]
   public  String gxTpr_Name
   {
      get {
         return gxTv_Sdtgxpl_QueryInfo_Name ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Name = (string)(value);
         SetDirty("Name");
      }
   }

   [  SoapElement( ElementName = "TextForNullValues" )]
   [  XmlElement( ElementName = "TextForNullValues"   )]
   public  String gxTpr_Textfornullvalues
   {
      get {
         return gxTv_Sdtgxpl_QueryInfo_Textfornullvalues ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Textfornullvalues = (string)(value);
         SetDirty("Textfornullvalues");
      }
   }

   [  SoapElement( ElementName = "SQLSentence" )]
   [  XmlElement( ElementName = "SQLSentence"   )]
   public  String gxTpr_Sqlsentence
   {
      get {
         return gxTv_Sdtgxpl_QueryInfo_Sqlsentence ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Sqlsentence = (string)(value);
         SetDirty("Sqlsentence");
      }
   }

   [  SoapElement( ElementName = "DataStore" )]
   [  XmlElement( ElementName = "DataStore"   )]
   public  String gxTpr_Datastore
   {
      get {
         return gxTv_Sdtgxpl_QueryInfo_Datastore ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Datastore = (string)(value);
         SetDirty("Datastore");
      }
   }

   [  SoapElement( ElementName = "ConnectionInfo" )]
   [  XmlElement( ElementName = "ConnectionInfo"   )]
   public Sdtgxpl_ConnectionInfo gxTpr_Connectioninfo
   {
      get {
         // Creates an empty connection object with the current context on first read, so this
         // getter never returns null; test for absence with IsNull before reading it.
         if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo == null )
         {
            gxTv_Sdtgxpl_QueryInfo_Connectioninfo = new Sdtgxpl_ConnectionInfo(context);
         }
         return gxTv_Sdtgxpl_QueryInfo_Connectioninfo ;
      }

      set {
         // Assigning null here drops the object but, unlike SetNull, leaves the _N flag unchanged.
         gxTv_Sdtgxpl_QueryInfo_Connectioninfo = value;
         SetDirty("Connectioninfo");
      }

   }

   /// <summary>
   /// Marks the member as explicitly null and drops the reference, so ToJSON omits it until the
   /// getter creates a new one.
   /// </summary>
   public void gxTv_Sdtgxpl_QueryInfo_Connectioninfo_SetNull( )
   {
      gxTv_Sdtgxpl_QueryInfo_Connectioninfo_N = true ;
      gxTv_Sdtgxpl_QueryInfo_Connectioninfo = null ;
   }

   public bool gxTv_Sdtgxpl_QueryInfo_Connectioninfo_IsNull( )
   {
      // Checks only the reference; the _N flag is not consulted.
      return (gxTv_Sdtgxpl_QueryInfo_Connectioninfo==null) ;
   }

   public bool ShouldSerializegxTpr_Connectioninfo_Json( )
   {
      // A single nested object counts as present whenever it exists; unlike the collections, there
      // is no emptiness test.
      return gxTv_Sdtgxpl_QueryInfo_Connectioninfo != null ;
   }

   /// <summary>
   /// XML-facing view of Fields: XML and SOAP serialization use this property, writing each item as
   /// a Field element inside Fields.
   /// </summary>
   [  SoapElement( ElementName = "Fields" )]
   [  XmlArray( ElementName = "Fields"  )]
   [  XmlArrayItemAttribute( ElementName= "Field"  , IsNullable=false )]
   public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields_GXBaseCollection
   {
      get {
         // Creates an empty collection of gxpl_Field items on first read; unlike gxTpr_Fields,
         // this getter does not clear the _N flag.
         if ( gxTv_Sdtgxpl_QueryInfo_Fields == null )
         {
            gxTv_Sdtgxpl_QueryInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
         }
         return gxTv_Sdtgxpl_QueryInfo_Fields ;
      }

      set {
         // Clears the null flag and replaces the collection without calling SetDirty, unlike the
         // setter of gxTpr_Fields.
         gxTv_Sdtgxpl_QueryInfo_Fields_N = false ;
         gxTv_Sdtgxpl_QueryInfo_Fields = value;
      }

   }

   /// <summary>
   /// Program-facing view of the same field, hidden from XML and SOAP serialization, which use
   /// gxTpr_Fields_GXBaseCollection instead.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields
   {
      get {
         if ( gxTv_Sdtgxpl_QueryInfo_Fields == null )
         {
            gxTv_Sdtgxpl_QueryInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
         }
         // Any read counts as use: the _N flag is cleared even when the collection already existed
         // and is empty.
         gxTv_Sdtgxpl_QueryInfo_Fields_N = false;
         return gxTv_Sdtgxpl_QueryInfo_Fields ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Fields_N = false ;
         gxTv_Sdtgxpl_QueryInfo_Fields = value;
         // Assigning null clears the _N flag yet leaves no collection, so the next getter call
         // creates an empty one.
         SetDirty("Fields");
      }

   }

   /// <summary>
   /// Resets Fields to absent: the flag is set and the reference dropped, so ToJSON skips it and
   /// the next getter call starts a new empty collection.
   /// </summary>
   public void gxTv_Sdtgxpl_QueryInfo_Fields_SetNull( )
   {
      gxTv_Sdtgxpl_QueryInfo_Fields_N = true ;
      gxTv_Sdtgxpl_QueryInfo_Fields = null ;
   }

   public bool gxTv_Sdtgxpl_QueryInfo_Fields_IsNull( )
   {
      return (gxTv_Sdtgxpl_QueryInfo_Fields==null) ;
   }

   public bool ShouldSerializegxTpr_Fields_GXBaseCollection_Json( )
   {
      // Unlike ToJSON, this check also requires at least one item, so an existing collection with
      // Count 0 gives false.
      return gxTv_Sdtgxpl_QueryInfo_Fields != null && gxTv_Sdtgxpl_QueryInfo_Fields.Count > 0 ;
   }

   /// <summary>
   /// Parameters follows the same two-property pattern as Fields, with each item written as a
   /// Parameter element.
   /// </summary>
   [  SoapElement( ElementName = "Parameters" )]
   [  XmlArray( ElementName = "Parameters"  )]
   [  XmlArrayItemAttribute( ElementName= "Parameter"  , IsNullable=false )]
   public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters_GXBaseCollection
   {
      get {
         if ( gxTv_Sdtgxpl_QueryInfo_Parameters == null )
         {
            gxTv_Sdtgxpl_QueryInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
         }
         return gxTv_Sdtgxpl_QueryInfo_Parameters ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Parameters_N = false ;
         gxTv_Sdtgxpl_QueryInfo_Parameters = value;
      }

   }

   [SoapIgnore]
   [XmlIgnore]
   public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters
   {
      get {
         if ( gxTv_Sdtgxpl_QueryInfo_Parameters == null )
         {
            gxTv_Sdtgxpl_QueryInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
         }
         gxTv_Sdtgxpl_QueryInfo_Parameters_N = false;
         return gxTv_Sdtgxpl_QueryInfo_Parameters ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Parameters_N = false ;
         gxTv_Sdtgxpl_QueryInfo_Parameters = value;
         SetDirty("Parameters");
      }

   }

   public void gxTv_Sdtgxpl_QueryInfo_Parameters_SetNull( )
   {
      gxTv_Sdtgxpl_QueryInfo_Parameters_N = true ;
      gxTv_Sdtgxpl_QueryInfo_Parameters = null ;
   }

   public bool gxTv_Sdtgxpl_QueryInfo_Parameters_IsNull( )
   {
      return (gxTv_Sdtgxpl_QueryInfo_Parameters==null) ;
   }

   public bool ShouldSerializegxTpr_Parameters_GXBaseCollection_Json( )
   {
      return gxTv_Sdtgxpl_QueryInfo_Parameters != null && gxTv_Sdtgxpl_QueryInfo_Parameters.Count > 0 ;
   }

   /// <summary>
   /// TranslatableConstants repeats the pattern, with TranslatableConstant item elements.
   /// </summary>
   [  SoapElement( ElementName = "TranslatableConstants" )]
   [  XmlArray( ElementName = "TranslatableConstants"  )]
   [  XmlArrayItemAttribute( ElementName= "TranslatableConstant"  , IsNullable=false )]
   public GXBaseCollection<Sdtgxpl_TranslatableConstant> gxTpr_Translatableconstants_GXBaseCollection
   {
      get {
         if ( gxTv_Sdtgxpl_QueryInfo_Translatableconstants == null )
         {
            gxTv_Sdtgxpl_QueryInfo_Translatableconstants = new GXBaseCollection<Sdtgxpl_TranslatableConstant>( context, "gxpl_TranslatableConstant", "");
         }
         return gxTv_Sdtgxpl_QueryInfo_Translatableconstants ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = false ;
         gxTv_Sdtgxpl_QueryInfo_Translatableconstants = value;
      }

   }

   [SoapIgnore]
   [XmlIgnore]
   public GXBaseCollection<Sdtgxpl_TranslatableConstant> gxTpr_Translatableconstants
   {
      get {
         if ( gxTv_Sdtgxpl_QueryInfo_Translatableconstants == null )
         {
            gxTv_Sdtgxpl_QueryInfo_Translatableconstants = new GXBaseCollection<Sdtgxpl_TranslatableConstant>( context, "gxpl_TranslatableConstant", "");
         }
         gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = false;
         return gxTv_Sdtgxpl_QueryInfo_Translatableconstants ;
      }

      set {
         gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = false ;
         gxTv_Sdtgxpl_QueryInfo_Translatableconstants = value;
         SetDirty("Translatableconstants");
      }

   }

   public void gxTv_Sdtgxpl_QueryInfo_Translatableconstants_SetNull( )
   {
      gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = true ;
      gxTv_Sdtgxpl_QueryInfo_Translatableconstants = null ;
   }

   public bool gxTv_Sdtgxpl_QueryInfo_Translatableconstants_IsNull( )
   {
      return (gxTv_Sdtgxpl_QueryInfo_Translatableconstants==null) ;
   }

   public bool ShouldSerializegxTpr_Translatableconstants_GXBaseCollection_Json( )
   {
      return gxTv_Sdtgxpl_QueryInfo_Translatableconstants != null && gxTv_Sdtgxpl_QueryInfo_Translatableconstants.Count > 0 ;
   }

   #endregion

   #region Initialization

   public override bool ShouldSerializeSdtJson( )
   {
      return true;
   }

   /// <summary>
   /// Resets every string to empty and marks all four nested members as null through their _N
   /// flags. It does not drop the references, so members that were already created stay in place
   /// and still appear in ToJSON.
   /// </summary>
   public void initialize( )
   {
      gxTv_Sdtgxpl_QueryInfo_Errdsc = "";
      gxTv_Sdtgxpl_QueryInfo_Name = "";
      gxTv_Sdtgxpl_QueryInfo_Textfornullvalues = "";
      gxTv_Sdtgxpl_QueryInfo_Sqlsentence = "";
      gxTv_Sdtgxpl_QueryInfo_Datastore = "";
      gxTv_Sdtgxpl_QueryInfo_Connectioninfo_N = true;
      gxTv_Sdtgxpl_QueryInfo_Fields_N = true;
      gxTv_Sdtgxpl_QueryInfo_Parameters_N = true;
      gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = true;
      return  ;
   }
   #endregion

   #region Declaration
   protected String gxTv_Sdtgxpl_QueryInfo_Errdsc;
   protected String gxTv_Sdtgxpl_QueryInfo_Name;
   protected String gxTv_Sdtgxpl_QueryInfo_Textfornullvalues;
   protected String gxTv_Sdtgxpl_QueryInfo_Sqlsentence;
   protected String gxTv_Sdtgxpl_QueryInfo_Datastore;
   /// <summary>
   /// The _N flags record explicit nullness separately from the references below; initialize and
   /// SetNull set them, and the collection accessors clear them.
   /// </summary>
   protected bool gxTv_Sdtgxpl_QueryInfo_Connectioninfo_N;
   protected bool gxTv_Sdtgxpl_QueryInfo_Fields_N;
   protected bool gxTv_Sdtgxpl_QueryInfo_Parameters_N;
   protected bool gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N;
   /// <summary>
   /// Nested members start as null and are built lazily by their getters, using the object's
   /// context.
   /// </summary>
   protected Sdtgxpl_ConnectionInfo gxTv_Sdtgxpl_QueryInfo_Connectioninfo=null ;
   protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_QueryInfo_Fields=null ;
   protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_QueryInfo_Parameters=null ;
   protected GXBaseCollection<Sdtgxpl_TranslatableConstant> gxTv_Sdtgxpl_QueryInfo_Translatableconstants=null ;
   #endregion
}
}
