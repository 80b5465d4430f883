/*
 * Describes one item of a structured data type: its name, description and type text, whether it is
 * a collection or a simple item, a current position, and either a list of plain strings or a list
 * of gxpl_SDTStruct entries. The class serializes to XML/SOAP through attributes and to JSON
 * through ToJSON, while Sdtgxpl_SDTItem_RESTInterface maps it to a REST data contract. Both
 * collections are created lazily by their getters and tracked by _N null flags. Scalar members are
 * written on every serialization, whereas collections appear in ToJSON whenever they exist and in
 * REST output only when non-empty.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using System.Xml;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace QueryViewer.Services
{
   [XmlRoot(ElementName="gxpl_SDTItem")]
   [XmlType(TypeName="gxpl_SDTItem", Namespace="QueryViewerServices")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]//SOAPSdt
   public class Sdtgxpl_SDTItem : GxUserType
   {
      protected string gxTv_Sdtgxpl_SDTItem_Name ;
      protected string gxTv_Sdtgxpl_SDTItem_Description ;
      protected string gxTv_Sdtgxpl_SDTItem_Type ;
      protected bool gxTv_Sdtgxpl_SDTItem_Iscollection ;
      /// <summary>
      /// Holds a position; initialize starts it at 1, while the parameterless constructor leaves it
      /// at 0.
      /// </summary>
      protected int gxTv_Sdtgxpl_SDTItem_Curentitem ;
      protected bool gxTv_Sdtgxpl_SDTItem_Issimpleitem ;
      /// <summary>
      /// These two flags are set when the matching collection is marked null; the setters and the
      /// gxTpr_ getters clear them, but the XML accessors do not.
      /// </summary>
      protected bool gxTv_Sdtgxpl_SDTItem_Simplecol_N ;
      protected bool gxTv_Sdtgxpl_SDTItem_Structcol_N ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_SDTItem_Simplecol=null ;
      protected GXBaseCollection<Sdtgxpl_SDTStruct> gxTv_Sdtgxpl_SDTItem_Structcol=null ;

      #region Json
      /// <summary>
      /// Shared by all instances and created empty on first use, so JsonMap returns null for every
      /// name until the table is filled.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap(String value)
      {
         if (mapper == null)
            mapper = new Hashtable();
         return (String)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Scalar members are written whatever their value, including empty strings and a
         // CurentItem of 0.
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("IsCollection", gxTpr_Iscollection, false);
         AddObjectProperty("CurentItem", gxTpr_Curentitem, false);
         AddObjectProperty("IsSimpleItem", gxTpr_Issimpleitem, false);
         // Collections are written whenever they exist, even when empty; the fields are read
         // directly so that serializing does not create them.
         if ( gxTv_Sdtgxpl_SDTItem_Simplecol != null )
         {
            AddObjectProperty("SimpleCol", gxTv_Sdtgxpl_SDTItem_Simplecol, false);
         }
         if ( gxTv_Sdtgxpl_SDTItem_Structcol != null )
         {
            AddObjectProperty("StructCol", gxTv_Sdtgxpl_SDTItem_Structcol, false);
         }
         return;
      }

      #endregion

      [  SoapElement( ElementName = "Name" )]
      [XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_Sdtgxpl_SDTItem_Name ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Name = value;
            // Each scalar setter passes its own member name to SetDirty after storing the value.
            SetDirty("Name");
         }

      }

      [  SoapElement( ElementName = "Description" )]
      [XmlElement( ElementName = "Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_Sdtgxpl_SDTItem_Description ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Description = value;
            SetDirty("Description");
         }

      }

      [  SoapElement( ElementName = "Type" )]
      [XmlElement( ElementName = "Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_Sdtgxpl_SDTItem_Type ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Type = value;
            SetDirty("Type");
         }

      }

      [  SoapElement( ElementName = "IsCollection" )]
      [XmlElement( ElementName = "IsCollection"   )]
      public bool gxTpr_Iscollection
      {
         get {
            return gxTv_Sdtgxpl_SDTItem_Iscollection ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Iscollection = value;
            SetDirty("Iscollection");
         }

      }

      [  SoapElement( ElementName = "CurentItem" )]
      [XmlElement( ElementName = "CurentItem"   )]
      public int gxTpr_Curentitem
      {
         get {
            return gxTv_Sdtgxpl_SDTItem_Curentitem ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Curentitem = value;
            SetDirty("Curentitem");
         }

      }

      [  SoapElement( ElementName = "IsSimpleItem" )]
      [XmlElement( ElementName = "IsSimpleItem"   )]
      public bool gxTpr_Issimpleitem
      {
         get {
            return gxTv_Sdtgxpl_SDTItem_Issimpleitem ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Issimpleitem = value;
            SetDirty("Issimpleitem");
         }

      }

      /// <summary>
      /// XML/SOAP accessor for SimpleCol, serialized as Item elements; it creates the list on
      /// demand but, unlike gxTpr_Simplecol, leaves the null flag and SetDirty untouched.
      /// </summary>
      [  SoapElement( ElementName = "SimpleCol" )]
      [XmlArray( ElementName = "SimpleCol"  )]
      [XmlArrayItemAttribute( ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Simplecol_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SDTItem_Simplecol == null )
            {
               gxTv_Sdtgxpl_SDTItem_Simplecol = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_SDTItem_Simplecol ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Simplecol_N = false;
            gxTv_Sdtgxpl_SDTItem_Simplecol = value;
         }

      }

      [XmlIgnore, SoapIgnore]public GxSimpleCollection<string> gxTpr_Simplecol
      {
         get {
            if ( gxTv_Sdtgxpl_SDTItem_Simplecol == null )
            {
               gxTv_Sdtgxpl_SDTItem_Simplecol = new GxSimpleCollection<string>();
            }
            // Clears the null flag because the caller now holds an existing list it may fill.
            gxTv_Sdtgxpl_SDTItem_Simplecol_N = false;
            return gxTv_Sdtgxpl_SDTItem_Simplecol ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Simplecol_N = false;
            gxTv_Sdtgxpl_SDTItem_Simplecol = value;
            SetDirty("Simplecol");
         }

      }

      public void gxTv_Sdtgxpl_SDTItem_Simplecol_SetNull()
      {
         gxTv_Sdtgxpl_SDTItem_Simplecol_N = true;
         gxTv_Sdtgxpl_SDTItem_Simplecol = null;
      }

      /// <summary>
      /// Reports only whether the field is null and ignores the _N flag.
      /// </summary>
      public bool gxTv_Sdtgxpl_SDTItem_Simplecol_IsNull()
      {
         return (gxTv_Sdtgxpl_SDTItem_Simplecol==null) ;
      }

      public bool ShouldSerializegxTpr_Simplecol_GxSimpleCollection_Json()
      {
         // An empty list counts as absent, so REST output omits SimpleCol unless it holds at least
         // one string.
         return  (gxTv_Sdtgxpl_SDTItem_Simplecol != null && gxTv_Sdtgxpl_SDTItem_Simplecol.Count > 0) ;
      }

      [  SoapElement( ElementName = "StructCol" )]
      [XmlArray( ElementName = "StructCol"  )]
      [XmlArrayItemAttribute( ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_SDTStruct> gxTpr_Structcol_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SDTItem_Structcol == null )
            {
               // The struct collection is created with this item's context and the gxpl_SDTStruct
               // type name.
               gxTv_Sdtgxpl_SDTItem_Structcol = new GXBaseCollection<Sdtgxpl_SDTStruct>( context, "gxpl_SDTStruct", "");
            }
            return gxTv_Sdtgxpl_SDTItem_Structcol ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Structcol_N = false;
            gxTv_Sdtgxpl_SDTItem_Structcol = value;
         }

      }

      [XmlIgnore, SoapIgnore]public GXBaseCollection<Sdtgxpl_SDTStruct> gxTpr_Structcol
      {
         get {
            if ( gxTv_Sdtgxpl_SDTItem_Structcol == null )
            {
               gxTv_Sdtgxpl_SDTItem_Structcol = new GXBaseCollection<Sdtgxpl_SDTStruct>( context, "gxpl_SDTStruct", "");
            }
            gxTv_Sdtgxpl_SDTItem_Structcol_N = false;
            return gxTv_Sdtgxpl_SDTItem_Structcol ;
         }

         set {
            gxTv_Sdtgxpl_SDTItem_Structcol_N = false;
            gxTv_Sdtgxpl_SDTItem_Structcol = value;
            SetDirty("Structcol");
         }

      }

      /// <summary>
      /// Setting null also sets the flag; a later read through either getter recreates an empty
      /// collection, and gxTpr_Structcol also clears the flag.
      /// </summary>
      public void gxTv_Sdtgxpl_SDTItem_Structcol_SetNull()
      {
         gxTv_Sdtgxpl_SDTItem_Structcol_N = true;
         gxTv_Sdtgxpl_SDTItem_Structcol = null;
      }

      public bool gxTv_Sdtgxpl_SDTItem_Structcol_IsNull()
      {
         return (gxTv_Sdtgxpl_SDTItem_Structcol==null) ;
      }

      public bool ShouldSerializegxTpr_Structcol_GXBaseCollection_Json()
      {
         return  (gxTv_Sdtgxpl_SDTItem_Structcol != null && gxTv_Sdtgxpl_SDTItem_Structcol.Count > 0) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Gives an instance built with a context empty strings, a CurentItem of 1, and both
      /// collections flagged null.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_SDTItem_Name = "";
         gxTv_Sdtgxpl_SDTItem_Description = "";
         gxTv_Sdtgxpl_SDTItem_Type = "";
         gxTv_Sdtgxpl_SDTItem_Curentitem = 1;
         gxTv_Sdtgxpl_SDTItem_Simplecol_N = true;
         gxTv_Sdtgxpl_SDTItem_Structcol_N = true;
         return  ;
      }

      /// <summary>
      /// Used by serializers; it sets the strings to empty but leaves CurentItem at 0, the null
      /// flags false and the context unset.
      /// </summary>
      public Sdtgxpl_SDTItem()
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_SDTItem_Name = "";
         gxTv_Sdtgxpl_SDTItem_Description = "";
         gxTv_Sdtgxpl_SDTItem_Type = "";
      }

      public Sdtgxpl_SDTItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

   }

   #region Rest interface
   [DataContract(Name = @"gxpl_SDTItem", Namespace = "QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_SDTItem_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SDTItem>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="Sdtgxpl_SDTItem_RESTInterface"/> class
      /// </summary>
      public Sdtgxpl_SDTItem_RESTInterface() : base()
      {	
      }

      public Sdtgxpl_SDTItem_RESTInterface(Sdtgxpl_SDTItem psdt) : base(psdt)
      {	
      }

      #region Json
      [DataMember(Name = @"Name", Order = 0)]
      public  string gxTpr_Name
      {
         get { 
            // RTrim removes trailing blanks on output only; the setter stores the incoming text
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set { 
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name = @"Description", Order = 1)]
      public  string gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description);
         }

         set { 
            sdt.gxTpr_Description = value;
         }

      }

      [DataMember(Name = @"Type", Order = 2)]
      public  string gxTpr_Type
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Type);
         }

         set { 
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember(Name = @"IsCollection", Order = 3)]
      public bool gxTpr_Iscollection
      {
         get { 
            return sdt.gxTpr_Iscollection;
         }

         set { 
            sdt.gxTpr_Iscollection = value;
         }

      }

      [DataMember(Name = @"CurentItem", Order = 4)]
      public  string gxTpr_Curentitem
      {
         get { 
            // CurentItem travels as a trimmed integer string, so 1 is sent as "1"; the setter
            // parses with a dot separator and truncates, so "2.8" stores 2.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Curentitem), 8, 0));
         }

         set { 
            sdt.gxTpr_Curentitem = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"IsSimpleItem", Order = 5)]
      public bool gxTpr_Issimpleitem
      {
         get { 
            return sdt.gxTpr_Issimpleitem;
         }

         set { 
            sdt.gxTpr_Issimpleitem = value;
         }

      }

      [DataMember(Name = @"SimpleCol", Order = 6, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Simplecol
      {
         get {
            // Returns the item's own list rather than a wrapped copy, and only when it is
            // non-empty; otherwise null together with EmitDefaultValue=false drops SimpleCol.
            if (sdt.ShouldSerializegxTpr_Simplecol_GxSimpleCollection_Json()) 
               return sdt.gxTpr_Simplecol;
            else 
               return null;

         }

         set {
            // Replaces the list reference outright and marks SimpleCol dirty, unlike StructCol,
            // whose setter loads into the existing collection.
            sdt.gxTpr_Simplecol = value;
         }

      }

      [DataMember(Name = @"StructCol", Order = 7, EmitDefaultValue=false)]
      public GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface> gxTpr_Structcol
      {
         get { 
            // Wraps each struct as a REST item, but only when at least one exists.
            if (sdt.ShouldSerializegxTpr_Structcol_GXBaseCollection_Json()) 
               return new GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface>(sdt.gxTpr_Structcol);
            else 
               return null ;
         }

         set { 
            // Reading sdt.gxTpr_Structcol creates the collection if absent and clears its null
            // flag, then LoadCollection fills it from the incoming items; the incoming value must
            // be non-null.
            value.LoadCollection(sdt.gxTpr_Structcol);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt; every REST property reads and writes through it.
      /// </summary>
      public Sdtgxpl_SDTItem sdt
      {
         get { 
            return (Sdtgxpl_SDTItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Deserialization skips constructors, so this supplies an item built by the parameterless
         // constructor before any setter runs.
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_SDTItem() ;
         }
      }
   }
   #endregion
}
