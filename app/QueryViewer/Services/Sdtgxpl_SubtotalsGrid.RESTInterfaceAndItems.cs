/*
 * Maps a subtotals grid and its nested client-side formula and row types between GeneXus user
 * types and their REST data contracts. Each RESTInterface class wraps an object reached through
 * the base class's Sdt slot and forwards every property get and set to it. Getters return null
 * when the wrapped value fails its ShouldSerialize check, and EmitDefaultValue=false then omits
 * that member from the output. Nested collections are wrapped on read in a new GxGenericCollection
 * of the matching REST type, and on write are copied into the wrapped object's own collection with
 * LoadCollection. Before deserialization, checkSdt creates an empty wrapped object so the setters
 * have a target.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Selectors;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace QueryViewer.Services
{
   /// <summary>
   /// REST contract for the grid. The Order values 0 to 7 fix the member order in serialized
   /// output, and each member reads and writes straight through to the wrapped sdt.
   /// </summary>
   [GxUnWrappedJson()]
   [DataContract(Name = @"gxpl_SubtotalsGrid", Namespace = "QueryViewerServices")]
   public class Sdtgxpl_SubtotalsGrid_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SubtotalsGrid>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_SubtotalsGrid_RESTInterface( ) : base()
      {	
      }

      public Sdtgxpl_SubtotalsGrid_RESTInterface( Sdtgxpl_SubtotalsGrid psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// The getter returns the wrapped object's live collection, not a copy, and only when its
      /// ShouldSerialize check passes; otherwise it returns null so the member is dropped. The
      /// setter replaces the collection reference.
      /// </summary>
      [DataMember( Name = "DataFields" , Order = 0 , EmitDefaultValue = false )]
      public GxSimpleCollection<string> gxTpr_Datafields
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json() )
               return sdt.gxTpr_Datafields;
            return null;
         }
         set { 
            sdt.gxTpr_Datafields=value;
         }
      }
      [DataMember( Name = "Aggregations" , Order = 1 , EmitDefaultValue = false )]
      public GxSimpleCollection<string> gxTpr_Aggregations
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Aggregations_GxSimpleCollection_Json() )
               return sdt.gxTpr_Aggregations;
            return null;
         }
         set { 
            sdt.gxTpr_Aggregations=value;
         }
      }
      [DataMember( Name = "AverageNumerators" , Order = 2 , EmitDefaultValue = false )]
      public GxSimpleCollection<string> gxTpr_Averagenumerators
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Averagenumerators_GxSimpleCollection_Json() )
               return sdt.gxTpr_Averagenumerators;
            return null;
         }
         set { 
            sdt.gxTpr_Averagenumerators=value;
         }
      }

      [DataMember( Name = "AverageDenominators" , Order = 3 , EmitDefaultValue = false )]
      public GxSimpleCollection<string> gxTpr_Averagedenominators
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Averagedenominators_GxSimpleCollection_Json() )
               return sdt.gxTpr_Averagedenominators;
            return null;
         }
         set { 
            sdt.gxTpr_Averagedenominators=value;
         }
      }
      [DataMember( Name = "IsClientSideFormula" , Order = 4 , EmitDefaultValue = false )]
      public GxSimpleCollection<bool> gxTpr_Isclientsideformula
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Isclientsideformula_GxSimpleCollection_Json() )
               return sdt.gxTpr_Isclientsideformula;
            return null;
         }
         set { 
            sdt.gxTpr_Isclientsideformula=value;
         }
      }

      /// <summary>
      /// Each read builds a new wrapper collection around the sdt's formulas. A write does not
      /// replace the sdt's collection; LoadCollection copies the incoming items into it.
      /// </summary>
      [DataMember( Name = "ClientSideFormulas", Order = 5 , EmitDefaultValue=false )]
      public GxGenericCollection<QueryViewer.Services.Sdtgxpl_SubtotalsGrid_ClientSideFormula_RESTInterface> gxTpr_Clientsideformulas
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Clientsideformulas_GxSimpleCollection_Json() )
               return new GxGenericCollection<QueryViewer.Services.Sdtgxpl_SubtotalsGrid_ClientSideFormula_RESTInterface>(sdt.gxTpr_Clientsideformulas);
            return null;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Clientsideformulas);
         }
      }

      /// <summary>
      /// The wire form is a string array. Reading converts the sdt's collection with
      /// ToStringCollection(10,0), and writing parses the strings back with FromStringCollection
      /// into the existing collection rather than replacing it.
      /// </summary>
      [DataMember( Name = "ColumnIndexes" , Order = 6 , EmitDefaultValue = false )]
      public GxSimpleCollection<string> gxTpr_Columnindexes
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Columnindexes_GxSimpleCollection_Json() )
               return sdt.gxTpr_Columnindexes.ToStringCollection(10,0);
            return null;
         }
         set {
            sdt.gxTpr_Columnindexes.FromStringCollection(value);
         }
      }

      /// <summary>
      /// Works like ClientSideFormulas, but the sdt check used here is the GXBaseCollection
      /// variant.
      /// </summary>
      [DataMember( Name = "Rows", Order = 7 , EmitDefaultValue=false )]
      public GxGenericCollection<QueryViewer.Services.Sdtgxpl_SubtotalsRow_RESTInterface> gxTpr_Rows
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Rows_GXBaseCollection_Json() )
               return new GxGenericCollection<QueryViewer.Services.Sdtgxpl_SubtotalsRow_RESTInterface>(sdt.gxTpr_Rows);
            return null;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Rows);
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt slot. The cast throws if that slot holds an object of
      /// another type.
      /// </summary>
      public Sdtgxpl_SubtotalsGrid sdt
      {
         get { 
            return (Sdtgxpl_SubtotalsGrid)Sdt;
         }
         set { 
            Sdt = value;
         }
      }
      /// <summary>
      /// OnDeserializing runs before any member is set. The data contract serializer does not run
      /// constructors, so without this step the first setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_SubtotalsGrid() ;
         }
      }      
   }

   /// <summary>
   /// One client-side formula: a Formula string plus an optional Items list. The Items list is
   /// tracked both by its reference and by a separate null flag.
   /// </summary>
   [XmlRoot(ElementName = "gxpl_SubtotalsGrid.ClientSideFormula")]
   [XmlType(TypeName = "gxpl_SubtotalsGrid.ClientSideFormula" , Namespace = "QueryViewerServices" )]
   [XmlSerializerFormat]
   [Serializable]
   public class Sdtgxpl_SubtotalsGrid_ClientSideFormula : GxUserType
   {
      /// <summary>
      /// Static and shared by all instances. It is only ever created empty here, so JsonMap returns
      /// null for every key, since a Hashtable lookup of a missing key yields null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Sets Formula to an empty string but does not call initialize. The Items null flag
      /// therefore keeps the bool default of false, unlike the context constructor, which sets it
      /// to true.
      /// </summary>
      public Sdtgxpl_SubtotalsGrid_ClientSideFormula( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Formula = "";
      }

      public Sdtgxpl_SubtotalsGrid_ClientSideFormula(IGxContext context)
      {
         this.context = context;
         initialize();
      }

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
      /// Always writes Formula. Items is written whenever the list object exists, even when it is
      /// empty, which is looser than ShouldSerializegxTpr_Items_GxSimpleCollection_Json, which also
      /// requires Count &gt; 0. includeState is not consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
          AddObjectProperty("Formula", gxTpr_Formula, false);

         if ( gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items != null )
         {
            AddObjectProperty("Items", gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items, false);
         }
      }

      [SoapElement(ElementName = "Formula" )]
      [XmlElement(ElementName = "Formula"   )]
      public string gxTpr_Formula
      {
         get {
            return gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Formula; 
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Formula = value;
            SetDirty("Formula");
         }
      }


      /// <summary>
      /// XML-facing accessor. Reading creates an empty list on demand but leaves the null flag as
      /// it is, and writing clears the flag without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName = "Items" )]
      [XmlArray(ElementName = "Items"  )]
      [XmlArrayItemAttribute(ElementName= "Item"  , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Items_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items = value;
         }
      }

      /// <summary>
      /// Code-facing accessor. Any read clears the null flag, so just reading marks Items as
      /// present, and writing also records the change through SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Items
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items = value;
            SetDirty("Items");
         }
      }

      /// <summary>
      /// Drops the list and raises the flag. A later read through either accessor creates a new
      /// empty list.
      /// </summary>
      public void gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items = null;
      }

      /// <summary>
      /// Checks only the reference, not the flag, so the two can disagree. For example, after the
      /// context constructor, a read through gxTpr_Items_GxSimpleCollection makes the reference
      /// non-null while the flag stays true.
      /// </summary>
      public bool gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_IsNull()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items==null) ;
      }
      /// <summary>
      /// True only for a non-empty list. A list that a getter has just created is empty, so the
      /// REST getter returns null and Items is left out.
      /// </summary>
      public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items != null) && (gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items.Count>0);
      }
      /// <summary>
      /// A formula object is always treated as serializable, whatever its content.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Sets Formula to an empty string and marks Items as null. The list itself stays unallocated
      /// until first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Formula = "";
         gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_N = true;
         return  ;
      }

      protected string gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Formula;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items_N;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_SubtotalsGrid_ClientSideFormula_Items = null;
   }
   [DataContract(Name = @"gxpl_SubtotalsGrid.ClientSideFormula", Namespace = "QueryViewerServices")]
   public class Sdtgxpl_SubtotalsGrid_ClientSideFormula_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SubtotalsGrid_ClientSideFormula>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_SubtotalsGrid_ClientSideFormula_RESTInterface( ) : base()
      {	
      }

      public Sdtgxpl_SubtotalsGrid_ClientSideFormula_RESTInterface( Sdtgxpl_SubtotalsGrid_ClientSideFormula psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Reading trims trailing spaces with RTrim, so "Sum  " is sent as "Sum". Without
      /// EmitDefaultValue=false, Formula is emitted even when it is empty.
      /// </summary>
      [DataMember( Name = "Formula" , Order = 0 )]
      public string gxTpr_Formula
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Formula);
         }
         set { 
            sdt.gxTpr_Formula = value;
         }
      }

      /// <summary>
      /// Same gate as the grid's collections: an absent or empty list reads as null and is omitted.
      /// The setter stores the reference as given.
      /// </summary>
      [DataMember( Name = "Items" , Order = 1 , EmitDefaultValue = false )]
      public GxSimpleCollection<string> gxTpr_Items
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json() )
               return sdt.gxTpr_Items;
            return null;
         }
         set { 
            sdt.gxTpr_Items=value;
         }
      }
      public Sdtgxpl_SubtotalsGrid_ClientSideFormula sdt
      {
         get { 
            return (Sdtgxpl_SubtotalsGrid_ClientSideFormula)Sdt;
         }
         set { 
            Sdt = value;
         }
      }
      /// <summary>
      /// Ensures a wrapped formula exists before the serializer sets Formula or Items.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_SubtotalsGrid_ClientSideFormula() ;
         }
      }      
   }

   /// <summary>
   /// One subtotal row: a collection of Sdtgxpl_Subtotal columns. The collection is built on demand
   /// with the current context and the item name "gxpl_Subtotal".
   /// </summary>
   [XmlRoot(ElementName = "gxpl_SubtotalsRow")]
   [XmlType(TypeName = "gxpl_SubtotalsRow" , Namespace = "QueryViewerServices" )]
   [XmlSerializerFormat]
   [Serializable]
   public class Sdtgxpl_SubtotalsRow : GxUserType
   {
      /// <summary>
      /// Shared lazily created table that is never filled, so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public Sdtgxpl_SubtotalsRow( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The parameterless constructor leaves the Columns flag false, while this one calls
      /// initialize and sets it to true.
      /// </summary>
      public Sdtgxpl_SubtotalsRow(IGxContext context)
      {
         this.context = context;
         initialize();
      }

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
      /// Writes Columns only when the collection object exists, even if it is empty; a row with no
      /// collection yields no properties.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_Sdtgxpl_SubtotalsRow_Columns != null )
         {
            AddObjectProperty("Columns", gxTv_Sdtgxpl_SubtotalsRow_Columns, false);
         }
      }

      /// <summary>
      /// XML accessor whose items are named Subtotal. Reading allocates the collection without
      /// touching the null flag, and writing skips SetDirty.
      /// </summary>
      [SoapElement(ElementName = "Columns" )]
      [XmlArray(ElementName = "Columns"  )]
      [XmlArrayItemAttribute(ElementName= "Subtotal"  , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_Subtotal> gxTpr_Columns_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsRow_Columns == null )
            {
               gxTv_Sdtgxpl_SubtotalsRow_Columns = new GXBaseCollection<Sdtgxpl_Subtotal>(context, "gxpl_Subtotal", "");
            }
            return gxTv_Sdtgxpl_SubtotalsRow_Columns;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsRow_Columns_N = false;
            gxTv_Sdtgxpl_SubtotalsRow_Columns = value;
         }
      }

      /// <summary>
      /// Reading allocates the collection if needed and clears the null flag. Writing also marks
      /// Columns dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_Subtotal> gxTpr_Columns
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsRow_Columns == null )
            {
               gxTv_Sdtgxpl_SubtotalsRow_Columns = new GXBaseCollection<Sdtgxpl_Subtotal>(context, "gxpl_Subtotal", "");
            }
            gxTv_Sdtgxpl_SubtotalsRow_Columns_N = false;
            return gxTv_Sdtgxpl_SubtotalsRow_Columns;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsRow_Columns_N = false;
            gxTv_Sdtgxpl_SubtotalsRow_Columns = value;
            SetDirty("Columns");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsRow_Columns_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsRow_Columns_N = true;
         gxTv_Sdtgxpl_SubtotalsRow_Columns = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsRow_Columns_IsNull()
      {
         return (gxTv_Sdtgxpl_SubtotalsRow_Columns==null) ;
      }
      /// <summary>
      /// True only when at least one column exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Columns_GXBaseCollection_Json()
      {
         return gxTv_Sdtgxpl_SubtotalsRow_Columns != null && gxTv_Sdtgxpl_SubtotalsRow_Columns.Count > 0 ;
      }
      /// <summary>
      /// Unlike the formula type, a row counts as serializable only when it has a non-empty Columns
      /// collection.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ( ShouldSerializegxTpr_Columns_GXBaseCollection_Json());
      }

      public void initialize( )
      {
         gxTv_Sdtgxpl_SubtotalsRow_Columns_N = true;
         return  ;
      }

      protected bool gxTv_Sdtgxpl_SubtotalsRow_Columns_N;
      protected GXBaseCollection<Sdtgxpl_Subtotal> gxTv_Sdtgxpl_SubtotalsRow_Columns = null;
   }
   [GxUnWrappedJson()]
   [DataContract(Name = @"gxpl_SubtotalsRow", Namespace = "QueryViewerServices")]
   public class Sdtgxpl_SubtotalsRow_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SubtotalsRow>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_SubtotalsRow_RESTInterface( ) : base()
      {	
      }

      public Sdtgxpl_SubtotalsRow_RESTInterface( Sdtgxpl_SubtotalsRow psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Each read wraps the row's columns in a new REST collection. A write copies the incoming
      /// items into the row's own collection through LoadCollection.
      /// </summary>
      [DataMember( Name = "Columns", Order = 0 , EmitDefaultValue=false )]
      public GxGenericCollection<QueryViewer.Services.Sdtgxpl_Subtotal_RESTInterface> gxTpr_Columns
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Columns_GXBaseCollection_Json() )
               return new GxGenericCollection<QueryViewer.Services.Sdtgxpl_Subtotal_RESTInterface>(sdt.gxTpr_Columns);
            return null;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Columns);
         }
      }

      public Sdtgxpl_SubtotalsRow sdt
      {
         get { 
            return (Sdtgxpl_SubtotalsRow)Sdt;
         }
         set { 
            Sdt = value;
         }
      }
      /// <summary>
      /// Creates an empty row before deserialization so the Columns setter has a collection to load
      /// into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_SubtotalsRow() ;
         }
      }      
   }

}
