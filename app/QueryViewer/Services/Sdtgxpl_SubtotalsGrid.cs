/*
 * Defines two serializable data shapes for a subtotals grid. A REST-facing wrapper exposes one
 * subtotal's decimal value and item count as text and its null flag as a boolean, converting to
 * and from a wrapped Sdtgxpl_Subtotal on every get and set. The grid type holds eight collections:
 * data fields, aggregations, average numerators and denominators, client-side formula flags and
 * formulas, column indexes, and rows. Each is created lazily on first read and paired with a
 * protected "_N" flag that initialize sets and the setters clear. ToJSON skips null collections,
 * while the ShouldSerialize methods also drop empty ones.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using System.ServiceModel;
using System.Web.SessionState;
namespace QueryViewer.Services
{
   /// <summary>
   /// The DataContract name and namespace set the names a data-contract serializer reads and
   /// writes; the member names come from each DataMember Name rather than from the C# property
   /// names.
   /// </summary>
   [DataContractAttribute(Name="gxpl_Subtotal", Namespace="QueryViewerServices")]
   [GxUnWrappedJson()]
   public  class Sdtgxpl_Subtotal_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Subtotal>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A data-contract serializer does not run this constructor when it deserializes, so checkSdt
      /// supplies the wrapped subtotal in that path instead.
      /// </summary>
      public Sdtgxpl_Subtotal_RESTInterface( )  : base()
      {
      }

      public Sdtgxpl_Subtotal_RESTInterface( Sdtgxpl_Subtotal psdt )  : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// The Order values fix the member sequence in serialized output as Value, TotItems, IsNull.
      /// </summary>
      [DataMember(Name="Value", Order=0)]
      public  string gxTpr_Value
      {
         get {
            // Str formats with total length 18 and 2 decimals, and LTrim strips the leading spaces
            // of that fixed-width text; for example a value of 12.5 comes out as "12.50".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Value, 18, 2));
         }

         set {
            // The text is parsed with "." as the decimal separator, so "1234.56" stores 1234.56.
            sdt.gxTpr_Value =  NumberUtil.Val( value, ".");
         }

      }
      [DataMember(Name="TotItems", Order=1)]
      public  string gxTpr_Totitems
      {
         get {
            // The int is widened to decimal for Str, formatted with length 8 and no decimals, then
            // left-trimmed, so 42 becomes "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Totitems), 8, 0));
         }

         set {
            // Val yields a decimal, and the cast to int drops any fraction toward zero, so "3.9"
            // stores 3; a value outside the int range makes the cast throw OverflowException.
            sdt.gxTpr_Totitems = (int)(NumberUtil.Val( value, "."));
         }

      }
      /// <summary>
      /// Unlike the two numeric members, the null flag passes through as a real boolean with no
      /// text conversion.
      /// </summary>
      [DataMember(Name="IsNull", Order=2)]
      public  bool gxTpr_Isnull
      {
         get {
            return sdt.gxTpr_Isnull ;
         }

         set {
            sdt.gxTpr_Isnull = value;
         }

      }

      /// <summary>
      /// Typed view over the base class's untyped Sdt slot; every member above goes through it, so
      /// the cast in the getter must hold for whatever object was stored there.
      /// </summary>
      public Sdtgxpl_Subtotal sdt
      {
         get {
            return (Sdtgxpl_Subtotal)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// A data-contract serializer builds this object without running a constructor, so this hook
      /// makes sure a wrapped subtotal exists before members are read back; without it, the first
      /// setter would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // An existing instance is kept, and only a missing one is replaced with a fresh default
         // subtotal.
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Subtotal() ;
         }
      }
      #endregion
   }
   /// <summary>
   /// The XML attributes give the grid the root and type name gxpl_SubtotalsGrid in the
   /// QueryViewerServices namespace; the class is also marked Serializable and flagged for the
   /// XmlSerializer format.
   /// </summary>
   [XmlRoot(ElementName="gxpl_SubtotalsGrid")]
   [XmlType(TypeName="gxpl_SubtotalsGrid" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_SubtotalsGrid : GxUserType
   {
      /// <summary>
      /// This constructor leaves context unset and skips initialize, so every "_N" flag keeps the
      /// bool default false, unlike in the context constructor.
      /// </summary>
      public Sdtgxpl_SubtotalsGrid( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored before initialize runs. It is later handed to the GXBaseCollection
      /// instances that are created lazily for client-side formulas and rows.
      /// </summary>
      public Sdtgxpl_SubtotalsGrid( IGxContext context )
      {
         this.context = context;
         // Marks all eight collections as null-flagged until a setter or a plain getter clears the
         // matching flag.
         initialize();
      }

      /// <summary>
      /// Looks up value in a static Hashtable shared by every instance and creates the table on the
      /// first call; Hashtable returns null for an absent key, so a missing name yields null rather
      /// than an exception.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null) {
            mapper = new System.Collections.Hashtable ();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Only a null field is skipped, so a collection that exists but has no items is still
         // added; this differs from the ShouldSerialize methods, which also require at least one
         // item. The fields are read directly rather than through the getters, so this method
         // creates no collection and leaves the "_N" flags alone.
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Datafields != null )
         {
            AddObjectProperty("DataFields", gxTv_Sdtgxpl_SubtotalsGrid_Datafields, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Aggregations != null )
         {
            AddObjectProperty("Aggregations", gxTv_Sdtgxpl_SubtotalsGrid_Aggregations, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators != null )
         {
            AddObjectProperty("AverageNumerators", gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators != null )
         {
            AddObjectProperty("AverageDenominators", gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula != null )
         {
            AddObjectProperty("IsClientSideFormula", gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas != null )
         {
            AddObjectProperty("ClientSideFormulas", gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes != null )
         {
            AddObjectProperty("ColumnIndexes", gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes, false);
         }
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Rows != null )
         {
            AddObjectProperty("Rows", gxTv_Sdtgxpl_SubtotalsGrid_Rows, false);
         }
      }

      /// <summary>
      /// Serializer-facing accessor: the XmlArray attributes write each string as an Item element
      /// inside DataFields. Its getter creates an empty collection when none exists but leaves the
      /// "_N" flag as it is, and its setter clears the flag without calling SetDirty.
      /// </summary>
      [XmlArray(ElementName="DataFields")]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      [SoapElement(ElementName="DataFields" )]
      public GxSimpleCollection<string> gxTpr_Datafields_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Datafields == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Datafields = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Datafields ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields = value;
         }
      }

      /// <summary>
      /// Program-facing accessor, hidden from XML and SOAP serialization. Reading it creates the
      /// collection if needed and clears the "_N" flag, so a mere read marks the field as no longer
      /// null.
      /// </summary>
      [SoapIgnore]
		[XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Datafields
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Datafields == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Datafields = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_Datafields ;
         }

         // Assigning clears the flag and reports the change through SetDirty under the name
         // "Datafields"; if null is assigned, the field stays null with the flag false until the
         // next read creates an empty collection.
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Datafields = value;
            SetDirty("Datafields");
         }
      }

      /// <summary>
      /// Sets both the flag and the field. The next read through either getter creates a fresh
      /// empty collection, and the plain getter then clears the flag again.
      /// </summary>
      public void gxTv_Sdtgxpl_SubtotalsGrid_Datafields_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Datafields = null;
      }

      /// <summary>
      /// Checks only the reference, not the "_N" flag, so after any getter has run it reports false
      /// even if nothing was ever assigned.
      /// </summary>
      public bool gxTv_Sdtgxpl_SubtotalsGrid_Datafields_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Datafields == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one item; for example, a DataFields list
      /// with zero entries counts as nothing to serialize.
      /// </summary>
      public bool ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Datafields!=null && gxTv_Sdtgxpl_SubtotalsGrid_Datafields.Count>0);
      }

   
      /// <summary>
      /// Same accessor pattern as DataFields, for the aggregation strings written under the
      /// Aggregations element.
      /// </summary>
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      [XmlArray(ElementName="Aggregations")]
      [SoapElement(ElementName="Aggregations" )]
      public GxSimpleCollection<string> gxTpr_Aggregations_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Aggregations == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Aggregations ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = value;
         }
      }

      /// <summary>
      /// Plain accessor for aggregations: a read clears the flag, and a write reports
      /// "Aggregations" through SetDirty.
      /// </summary>
      [SoapIgnore]
		[XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Aggregations
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Aggregations == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_Aggregations ;
         }

         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = value;
            SetDirty("Aggregations");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Aggregations = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Aggregations == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Aggregations_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Aggregations!=null && gxTv_Sdtgxpl_SubtotalsGrid_Aggregations.Count>0);
      }

   
      /// <summary>
      /// Same serializer-facing pattern, for the average numerator strings written under
      /// AverageNumerators.
      /// </summary>
      [XmlArray(ElementName="AverageNumerators")]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      [SoapElement(ElementName="AverageNumerators" )]
      public GxSimpleCollection<string> gxTpr_Averagenumerators_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = value;
         }
      }

      /// <summary>
      /// Plain accessor for numerators: a read clears the flag, and a write reports
      /// "Averagenumerators" through SetDirty.
      /// </summary>
      [SoapIgnore]
		[XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Averagenumerators
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators ;
         }

         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = value;
            SetDirty("Averagenumerators");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Averagenumerators_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators!=null && gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators.Count>0);
      }

   
      /// <summary>
      /// Same serializer-facing pattern, for the average denominator strings written under
      /// AverageDenominators.
      /// </summary>
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      [XmlArray(ElementName="AverageDenominators")]
      [SoapElement(ElementName="AverageDenominators" )]
      public GxSimpleCollection<string> gxTpr_Averagedenominators_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = value;
         }
      }

      /// <summary>
      /// Plain accessor for denominators: a read clears the flag, and a write reports
      /// "Averagedenominators" through SetDirty.
      /// </summary>
      [SoapIgnore]
		[XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Averagedenominators
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators ;
         }

         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = value;
            SetDirty("Averagedenominators");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Averagedenominators_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators!=null && gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators.Count>0);
      }

   
      /// <summary>
      /// This list holds bools, and each one is serialized as an Item element under
      /// IsClientSideFormula.
      /// </summary>
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      [XmlArray(ElementName="IsClientSideFormula")]
      [SoapElement(ElementName="IsClientSideFormula" )]
      public GxSimpleCollection<bool> gxTpr_Isclientsideformula_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = new GxSimpleCollection<bool>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = value;
         }
      }

      /// <summary>
      /// Plain accessor for the formula flags, with the same flag-clearing read and SetDirty write
      /// as the others.
      /// </summary>
      [SoapIgnore]
		[XmlIgnore]
      public GxSimpleCollection<bool> gxTpr_Isclientsideformula
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = new GxSimpleCollection<bool>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula ;
         }

         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = value;
            SetDirty("Isclientsideformula");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Isclientsideformula_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula!=null && gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula.Count>0);
      }

   
      /// <summary>
      /// Unlike the other collections, ClientSideFormulas has a single accessor that serves both
      /// XML and program use. It carries the XmlArray attributes, names its items ClientSideFormula
      /// instead of Item, and its setter calls SetDirty. Its getter does not clear the "_N" flag,
      /// so reading it leaves a null flag in place.
      /// </summary>
      [XmlArray(ElementName="ClientSideFormulas")]
      [XmlArrayItem(ElementName="ClientSideFormula" , IsNullable=false )]
      [SoapElement(ElementName="ClientSideFormulas" )]
      public GXBaseCollection<Sdtgxpl_SubtotalsGrid_ClientSideFormula> gxTpr_Clientsideformulas
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas == null )
            {
               // The collection is created with the stored context and the item type name
               // "gxpl_SubtotalsGrid.ClientSideFormula"; on a grid built with the parameterless
               // constructor, that context is null.
               gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas = new GXBaseCollection<Sdtgxpl_SubtotalsGrid_ClientSideFormula>( context, "gxpl_SubtotalsGrid.ClientSideFormula", "");
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas = value;
            SetDirty("Clientsideformulas");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The method name says GxSimpleCollection but it tests the GXBaseCollection field;
      /// ShouldSerializeSdtJson calls it by this name, so renaming one requires renaming the other.
      /// </summary>
      public bool ShouldSerializegxTpr_Clientsideformulas_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas!=null && gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas.Count>0);
      }

   
      /// <summary>
      /// Column indexes are ints, and each one is written as an Item under ColumnIndexes.
      /// </summary>
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      [XmlArray(ElementName="ColumnIndexes")]
      [SoapElement(ElementName="ColumnIndexes" )]
      public GxSimpleCollection<int> gxTpr_Columnindexes_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = new GxSimpleCollection<int>();
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = value;
         }
      }

      /// <summary>
      /// Plain accessor for column indexes: a read clears the flag, and a write reports
      /// "Columnindexes" through SetDirty.
      /// </summary>
      [SoapIgnore]
		[XmlIgnore]
      public GxSimpleCollection<int> gxTpr_Columnindexes
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = new GxSimpleCollection<int>();
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes ;
         }

         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = value;
            SetDirty("Columnindexes");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Columnindexes_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes!=null && gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes.Count>0);
      }

   
      /// <summary>
      /// Rows is a GXBaseCollection of Sdtgxpl_SubtotalsRow with the item type name
      /// "gxpl_SubtotalsRow", and it follows the same two-accessor pattern as the simple
      /// collections.
      /// </summary>
      [XmlArray(ElementName="Rows")]
      [XmlArrayItem(ElementName="Item" , IsNullable=false )]
      [SoapElement(ElementName="Rows" )]
      public GXBaseCollection<Sdtgxpl_SubtotalsRow> gxTpr_Rows_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Rows == null )
            {
               // The collection is built lazily with the grid's context, which is null if the grid
               // came from the parameterless constructor.
               gxTv_Sdtgxpl_SubtotalsGrid_Rows = new GXBaseCollection<Sdtgxpl_SubtotalsRow>( context, "gxpl_SubtotalsRow", "");
            }
            return gxTv_Sdtgxpl_SubtotalsGrid_Rows ;
         }
         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Rows = value;
         }
      }

      /// <summary>
      /// Plain accessor for rows: a read clears the flag, and a write reports "Rows" through
      /// SetDirty.
      /// </summary>
      [SoapIgnore]
		[XmlIgnore]
      public GXBaseCollection<Sdtgxpl_SubtotalsRow> gxTpr_Rows
      {
         get {
            if ( gxTv_Sdtgxpl_SubtotalsGrid_Rows == null )
            {
               gxTv_Sdtgxpl_SubtotalsGrid_Rows = new GXBaseCollection<Sdtgxpl_SubtotalsRow>( context, "gxpl_SubtotalsRow", "");
            }
            gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = false;
            return gxTv_Sdtgxpl_SubtotalsGrid_Rows ;
         }

         set {
            gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = false;
            gxTv_Sdtgxpl_SubtotalsGrid_Rows = value;
            SetDirty("Rows");
         }
      }

      public void gxTv_Sdtgxpl_SubtotalsGrid_Rows_SetNull()
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Rows = null;
      }

      public bool gxTv_Sdtgxpl_SubtotalsGrid_Rows_IsNull()
      {
         if ( gxTv_Sdtgxpl_SubtotalsGrid_Rows == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json()
      {
         return (gxTv_Sdtgxpl_SubtotalsGrid_Rows!=null && gxTv_Sdtgxpl_SubtotalsGrid_Rows.Count>0);
      }

   
      /// <summary>
      /// True when at least one collection has items. Because ret starts false, an object whose
      /// collections are all null or empty returns false, and the || chain stops at the first
      /// collection that has items.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         bool ret = false;
         ret = ret || ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json() || ShouldSerializegxTpr_Aggregations_GxSimpleCollection_Json() || ShouldSerializegxTpr_Averagenumerators_GxSimpleCollection_Json() || ShouldSerializegxTpr_Averagedenominators_GxSimpleCollection_Json() || ShouldSerializegxTpr_Isclientsideformula_GxSimpleCollection_Json() || ShouldSerializegxTpr_Clientsideformulas_GxSimpleCollection_Json() || ShouldSerializegxTpr_Columnindexes_GxSimpleCollection_Json() || ShouldSerializegxTpr_Rows_GXBaseCollection_Json() ;
         return ret;
      }

      /// <summary>
      /// Called only from the context constructor. The collection fields themselves stay null, so
      /// each one is still created on its first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N = true;
         gxTv_Sdtgxpl_SubtotalsGrid_Rows_N = true;
      }

      #region Static mapper caller

      /// <summary>
      /// Static, so one table is shared by all grid instances.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      #endregion

      #region Declaration
      /// <summary>
      /// Each "_N" flag tracks whether its collection is treated as null. It can differ from the
      /// field, for example after null is assigned through a setter, or after ClientSideFormulas is
      /// read, since that getter leaves the flag set.
      /// </summary>
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Datafields_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Aggregations_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes_N ;
      protected bool gxTv_Sdtgxpl_SubtotalsGrid_Rows_N ;
      /// <summary>
      /// The collection fields start null and are filled by the getters, the setters or a
      /// serializer; ToJSON and the IsNull checks read them directly.
      /// </summary>
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_SubtotalsGrid_Datafields=null ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_SubtotalsGrid_Aggregations=null ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_SubtotalsGrid_Averagenumerators=null ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_SubtotalsGrid_Averagedenominators=null ;
      protected GxSimpleCollection<bool> gxTv_Sdtgxpl_SubtotalsGrid_Isclientsideformula=null ;
      protected GXBaseCollection<Sdtgxpl_SubtotalsGrid_ClientSideFormula> gxTv_Sdtgxpl_SubtotalsGrid_Clientsideformulas=null ;
      protected GxSimpleCollection<int> gxTv_Sdtgxpl_SubtotalsGrid_Columnindexes=null ;
      protected GXBaseCollection<Sdtgxpl_SubtotalsRow> gxTv_Sdtgxpl_SubtotalsGrid_Rows=null ;


      #endregion
   }
}
