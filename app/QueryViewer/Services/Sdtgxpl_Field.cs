/*
 * Holds one query viewer field definition as a serializable record. It carries text, flag and
 * number settings, optional nested Grouping, ExpandCollapse, Order, Filter and Analytics objects,
 * and two style collections. Values come in through the gxTpr_ properties, whose setters store the
 * value and call SetDirty with a member key, or through the XML/SOAP attributed properties. ToJSON
 * walks the members in a fixed order, hands each to AddObjectProperty, and skips nested members
 * whose backing reference is null. Getters create nested members lazily and clear their _N flags,
 * so merely reading a nested property changes what ToJSON later writes.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
   /// <summary>
   /// XmlRoot and XmlType fix the element and type name gxpl_Field in the QueryViewerServices
   /// namespace, and each property names its own element. Renaming a C# member therefore leaves the
   /// wire format alone, but editing an ElementName changes it.
   /// </summary>
   [XmlRoot(ElementName="gxpl_Field" )]
   [XmlType(TypeName="gxpl_Field" , Namespace="QueryViewerServices" )]   [XmlSerializerFormat]
   [Serializable]
   public class Sdtgxpl_Field : GxUserType
   {
	   /// <summary>
	   /// Serves the XML serializer, which needs a parameterless constructor. It sets every string
	   /// to "" but neither assigns context nor calls initialize. So CanDragToPages, RaiseItemClick
	   /// and every _N flag stay false here, while the context constructor leaves all of them true.
	   /// Any nested object a getter later creates on such an instance receives whatever context
	   /// holds.
	   /// </summary>
	   public Sdtgxpl_Field(  )
	   {
		  /* Constructor for serialization */
	        gxTv_Sdtgxpl_Field_Name = "";

	        gxTv_Sdtgxpl_Field_Caption = "";

	        gxTv_Sdtgxpl_Field_Datafield = "";

	        gxTv_Sdtgxpl_Field_Gxtype = "";

	        gxTv_Sdtgxpl_Field_Specialfieldtype = "";

	        gxTv_Sdtgxpl_Field_Clientsideformula = "";

	        gxTv_Sdtgxpl_Field_Subtotals = "";

	        gxTv_Sdtgxpl_Field_Style = "";

	        gxTv_Sdtgxpl_Field_Visible = "";

	        gxTv_Sdtgxpl_Field_Type = "";

	        gxTv_Sdtgxpl_Field_Axis = "";

	        gxTv_Sdtgxpl_Field_Aggregation = "";

	        gxTv_Sdtgxpl_Field_Averagenumerator = "";

	        gxTv_Sdtgxpl_Field_Averagedenominator = "";

	        gxTv_Sdtgxpl_Field_Foreachdatafield = "";

	        gxTv_Sdtgxpl_Field_Picture = "";

      }

      public Sdtgxpl_Field(IGxContext context)
      {
         // Stored before initialize so the lazy getters below can hand this context to every
         // nested object or collection they build.
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance of the class; created on the first JsonMap call and not filled
      /// anywhere in this class.
      /// </summary>
      static private Hashtable mapper;
      /// <summary>
      /// Looks the name up in the shared static table. Hashtable returns null for a key it lacks,
      /// so with the table as built here every lookup yields null. A null argument makes the
      /// Hashtable indexer throw ArgumentNullException.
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
      /// Forwards to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the properties in the sequence written below, so the JSON key order follows it.
      /// Scalars are read through their gxTpr_ getters. Nested objects and collections are tested
      /// and passed through their backing fields, which keeps serialization from creating the empty
      /// instances the lazy getters would.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Name", gxTpr_Name, false);


         AddObjectProperty("Caption", gxTpr_Caption, false);


         AddObjectProperty("DataField", gxTpr_Datafield, false);


         AddObjectProperty("GXType", gxTpr_Gxtype, false);


         AddObjectProperty("IsSpecialField", gxTpr_Isspecialfield, false);


         AddObjectProperty("SpecialFieldType", gxTpr_Specialfieldtype, false);

         // Grouping is written whenever the reference is non-null, whatever the _N flag or
         // Grouping's own ShouldSerializeSdtJson says. An object created only by reading
         // gxTpr_Grouping is therefore still emitted.
         if ( gxTv_Sdtgxpl_Field_Grouping != null )
         {
            AddObjectProperty("Grouping", gxTv_Sdtgxpl_Field_Grouping, false);
         }
         AddObjectProperty("IsPercentage", gxTpr_Ispercentage, false);


         AddObjectProperty("IsTranslatable", gxTpr_Istranslatable, false);


         AddObjectProperty("IsClientSideFormula", gxTpr_Isclientsideformula, false);


         AddObjectProperty("IsComponent", gxTpr_Iscomponent, false);


         AddObjectProperty("ClientSideFormula", gxTpr_Clientsideformula, false);


         AddObjectProperty("Subtotals", gxTpr_Subtotals, false);


         AddObjectProperty("CanDragToPages", gxTpr_Candragtopages, false);


         AddObjectProperty("RaiseItemClick", gxTpr_Raiseitemclick, false);


         AddObjectProperty("Style", gxTpr_Style, false);

         // A collection that exists but holds no items is still emitted here, whereas
         // ShouldSerializegxTpr_Conditionalstyles_GXBaseCollection_Json requires at least one
         // item.
         if ( gxTv_Sdtgxpl_Field_Conditionalstyles != null )
         {
            AddObjectProperty("ConditionalStyles", gxTv_Sdtgxpl_Field_Conditionalstyles, false);
         }

         if ( gxTv_Sdtgxpl_Field_Valuesstyles != null )
         {
            AddObjectProperty("ValuesStyles", gxTv_Sdtgxpl_Field_Valuesstyles, false);
         }
         // Visible is a string, not a bool, so it goes out as whatever text was assigned, "" by
         // default.
         AddObjectProperty("Visible", gxTpr_Visible, false);


         AddObjectProperty("Type", gxTpr_Type, false);


         AddObjectProperty("Axis", gxTpr_Axis, false);


         // Position is written as an int, 0 unless assigned.
         AddObjectProperty("Position", gxTpr_Position, false);


         // Both decimals go out as text: StringUtil.Str formats them with the arguments 18 and 2,
         // then LTrim drops leading spaces. The XML path instead uses the invariant-culture string
         // properties further down, so the two outputs can differ in form.
         AddObjectProperty("TargetValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Targetvalue, 18, 2)), false);


         AddObjectProperty("MaximumValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Maximumvalue, 18, 2)), false);


         AddObjectProperty("Aggregation", gxTpr_Aggregation, false);


         AddObjectProperty("AverageNumerator", gxTpr_Averagenumerator, false);


         AddObjectProperty("AverageDenominator", gxTpr_Averagedenominator, false);


         AddObjectProperty("ForEachDataField", gxTpr_Foreachdatafield, false);


         AddObjectProperty("Picture", gxTpr_Picture, false);


         // The four remaining nested objects use the same null test as Grouping. Each appears only
         // if it was assigned or read through its getter and not set back to null since.
         if ( gxTv_Sdtgxpl_Field_Expandcollapse != null )
         {
            AddObjectProperty("ExpandCollapse", gxTv_Sdtgxpl_Field_Expandcollapse, false);
         }

         if ( gxTv_Sdtgxpl_Field_Order != null )
         {
            AddObjectProperty("Order", gxTv_Sdtgxpl_Field_Order, false);
         }

         if ( gxTv_Sdtgxpl_Field_Filter != null )
         {
            AddObjectProperty("Filter", gxTv_Sdtgxpl_Field_Filter, false);
         }

         if ( gxTv_Sdtgxpl_Field_Analytics != null )
         {
            AddObjectProperty("Analytics", gxTv_Sdtgxpl_Field_Analytics, false);
         }


      }

      /// <summary>
      /// Typical scalar member: the getter returns the backing field, and the setter stores the
      /// value and calls SetDirty with a key spelt from the member name. That key follows the
      /// member's casing, for example "Datafield" for the DataField element. Strings start as ""
      /// under both constructors, so they read as empty rather than null until assigned.
      /// </summary>
      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name" )]
      public   string gxTpr_Name
      {
         get {
            return gxTv_Sdtgxpl_Field_Name ;
         }

         set {
            gxTv_Sdtgxpl_Field_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Caption" )]
      [XmlElement(ElementName="Caption" )]
      public   string gxTpr_Caption
      {
         get {
            return gxTv_Sdtgxpl_Field_Caption ;
         }

         set {
            gxTv_Sdtgxpl_Field_Caption = value;
            SetDirty("Caption");
         }

      }

      [SoapElement(ElementName="DataField" )]
      [XmlElement(ElementName="DataField" )]
      public   string gxTpr_Datafield
      {
         get {
            return gxTv_Sdtgxpl_Field_Datafield ;
         }

         set {
            gxTv_Sdtgxpl_Field_Datafield = value;
            SetDirty("Datafield");
         }

      }

      [SoapElement(ElementName="GXType" )]
      [XmlElement(ElementName="GXType" )]
      public   string gxTpr_Gxtype
      {
         get {
            return gxTv_Sdtgxpl_Field_Gxtype ;
         }

         set {
            gxTv_Sdtgxpl_Field_Gxtype = value;
            SetDirty("Gxtype");
         }

      }

      /// <summary>
      /// Boolean members default to false except CanDragToPages and RaiseItemClick, which
      /// initialize turns on.
      /// </summary>
      [SoapElement(ElementName="IsSpecialField" )]
      [XmlElement(ElementName="IsSpecialField" )]
      public   bool gxTpr_Isspecialfield
      {
         get {
            return gxTv_Sdtgxpl_Field_Isspecialfield ;
         }

         set {
            gxTv_Sdtgxpl_Field_Isspecialfield = value;
            SetDirty("Isspecialfield");
         }

      }

      [SoapElement(ElementName="SpecialFieldType" )]
      [XmlElement(ElementName="SpecialFieldType" )]
      public   string gxTpr_Specialfieldtype
      {
         get {
            return gxTv_Sdtgxpl_Field_Specialfieldtype ;
         }

         set {
            gxTv_Sdtgxpl_Field_Specialfieldtype = value;
            SetDirty("Specialfieldtype");
         }

      }

      /// <summary>
      /// On first read the getter creates a Grouping bound to this instance's context and clears
      /// the _N flag, so even a read-only access makes the object exist and be written by ToJSON.
      /// The setter accepts null, which leaves _N false while the reference is null.
      /// </summary>
      [SoapElement(ElementName="Grouping" )]
      [XmlElement(ElementName="Grouping" )]
      public Sdtgxpl_Field_Grouping gxTpr_Grouping
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Grouping == null )
            {
               gxTv_Sdtgxpl_Field_Grouping = new Sdtgxpl_Field_Grouping(context);
            }
            // Cleared after the null check on every read, so a later read undoes an earlier
            // SetNull as well as creating a fresh object.
            gxTv_Sdtgxpl_Field_Grouping_N = false;
            return gxTv_Sdtgxpl_Field_Grouping ;
         }

         set {
            gxTv_Sdtgxpl_Field_Grouping_N = false;
            gxTv_Sdtgxpl_Field_Grouping = value;
            SetDirty("Grouping");
         }

      }

      /// <summary>
      /// Clears the reference and sets _N, so ToJSON omits Grouping until the getter or setter is
      /// used again.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Grouping_SetNull()
      {
         gxTv_Sdtgxpl_Field_Grouping_N = true;
         gxTv_Sdtgxpl_Field_Grouping = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag. After null is assigned through the setter, _N
      /// is false yet this still returns true.
      /// </summary>
      public bool gxTv_Sdtgxpl_Field_Grouping_IsNull()
      {
         return (gxTv_Sdtgxpl_Field_Grouping==null) ;
      }
      /// <summary>
      /// True only when a Grouping exists and that object's own ShouldSerializeSdtJson agrees, so
      /// the decision is delegated to the nested type.
      /// </summary>
      public bool ShouldSerializegxTpr_Grouping_Json()
      {
         return ((this.gxTv_Sdtgxpl_Field_Grouping != null) && (this.gxTv_Sdtgxpl_Field_Grouping.ShouldSerializeSdtJson())) ;
      }

      [SoapElement(ElementName="IsPercentage" )]
      [XmlElement(ElementName="IsPercentage" )]
      public   bool gxTpr_Ispercentage
      {
         get {
            return gxTv_Sdtgxpl_Field_Ispercentage ;
         }

         set {
            gxTv_Sdtgxpl_Field_Ispercentage = value;
            SetDirty("Ispercentage");
         }

      }

      [SoapElement(ElementName="IsTranslatable" )]
      [XmlElement(ElementName="IsTranslatable" )]
      public   bool gxTpr_Istranslatable
      {
         get {
            return gxTv_Sdtgxpl_Field_Istranslatable ;
         }

         set {
            gxTv_Sdtgxpl_Field_Istranslatable = value;
            SetDirty("Istranslatable");
         }

      }

      [SoapElement(ElementName="IsClientSideFormula" )]
      [XmlElement(ElementName="IsClientSideFormula" )]
      public   bool gxTpr_Isclientsideformula
      {
         get {
            return gxTv_Sdtgxpl_Field_Isclientsideformula ;
         }

         set {
            gxTv_Sdtgxpl_Field_Isclientsideformula = value;
            SetDirty("Isclientsideformula");
         }

      }

      [SoapElement(ElementName="IsComponent" )]
      [XmlElement(ElementName="IsComponent" )]
      public   bool gxTpr_Iscomponent
      {
         get {
            return gxTv_Sdtgxpl_Field_Iscomponent ;
         }

         set {
            gxTv_Sdtgxpl_Field_Iscomponent = value;
            SetDirty("Iscomponent");
         }

      }

      [SoapElement(ElementName="ClientSideFormula" )]
      [XmlElement(ElementName="ClientSideFormula" )]
      public   string gxTpr_Clientsideformula
      {
         get {
            return gxTv_Sdtgxpl_Field_Clientsideformula ;
         }

         set {
            gxTv_Sdtgxpl_Field_Clientsideformula = value;
            SetDirty("Clientsideformula");
         }

      }

      [SoapElement(ElementName="Subtotals" )]
      [XmlElement(ElementName="Subtotals" )]
      public   string gxTpr_Subtotals
      {
         get {
            return gxTv_Sdtgxpl_Field_Subtotals ;
         }

         set {
            gxTv_Sdtgxpl_Field_Subtotals = value;
            SetDirty("Subtotals");
         }

      }

      [SoapElement(ElementName="CanDragToPages" )]
      [XmlElement(ElementName="CanDragToPages" )]
      public   bool gxTpr_Candragtopages
      {
         get {
            return gxTv_Sdtgxpl_Field_Candragtopages ;
         }

         set {
            gxTv_Sdtgxpl_Field_Candragtopages = value;
            SetDirty("Candragtopages");
         }

      }

      [SoapElement(ElementName="RaiseItemClick" )]
      [XmlElement(ElementName="RaiseItemClick" )]
      public   bool gxTpr_Raiseitemclick
      {
         get {
            return gxTv_Sdtgxpl_Field_Raiseitemclick ;
         }

         set {
            gxTv_Sdtgxpl_Field_Raiseitemclick = value;
            SetDirty("Raiseitemclick");
         }

      }

      [SoapElement(ElementName="Style" )]
      [XmlElement(ElementName="Style" )]
      public   string gxTpr_Style
      {
         get {
            return gxTv_Sdtgxpl_Field_Style ;
         }

         set {
            gxTv_Sdtgxpl_Field_Style = value;
            SetDirty("Style");
         }

      }

      /// <summary>
      /// XML/SOAP view of the conditional styles, written as a ConditionalStyles element with one
      /// Item element per entry. Its getter creates an empty collection on demand without touching
      /// the _N flag. Its setter clears _N but does not call SetDirty, so assignments made through
      /// it are not marked dirty.
      /// </summary>
      [SoapElement(ElementName="ConditionalStyles" )]
      [XmlArray(ElementName="ConditionalStyles"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_ConditionalStyle> gxTpr_Conditionalstyles_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Conditionalstyles == null )
            {
               gxTv_Sdtgxpl_Field_Conditionalstyles = new GXBaseCollection<Sdtgxpl_ConditionalStyle>(context, "gxpl_ConditionalStyle", "");
            }
            return gxTv_Sdtgxpl_Field_Conditionalstyles ;
         }

         set {
            gxTv_Sdtgxpl_Field_Conditionalstyles_N = false;
            gxTv_Sdtgxpl_Field_Conditionalstyles = value;
         }

      }

      /// <summary>
      /// Code-facing twin of the property above, hidden from XML and SOAP. Both share one backing
      /// field, but this getter also clears _N and this setter calls SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_ConditionalStyle> gxTpr_Conditionalstyles
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Conditionalstyles == null )
            {
               gxTv_Sdtgxpl_Field_Conditionalstyles = new GXBaseCollection<Sdtgxpl_ConditionalStyle>(context, "gxpl_ConditionalStyle", "");
            }
            // Reading through this property counts as using the collection, so any later SetNull
            // must come after it to take effect.
            gxTv_Sdtgxpl_Field_Conditionalstyles_N = false;
            return gxTv_Sdtgxpl_Field_Conditionalstyles ;
         }

         set {
            gxTv_Sdtgxpl_Field_Conditionalstyles_N = false;
            gxTv_Sdtgxpl_Field_Conditionalstyles = value;
            SetDirty("Conditionalstyles");
         }

      }

      /// <summary>
      /// Same pattern as the Grouping pair: SetNull drops the collection and sets _N, and IsNull
      /// looks only at the reference.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Conditionalstyles_SetNull()
      {
         gxTv_Sdtgxpl_Field_Conditionalstyles_N = true;
         gxTv_Sdtgxpl_Field_Conditionalstyles = null;
      }

      public bool gxTv_Sdtgxpl_Field_Conditionalstyles_IsNull()
      {
         return (gxTv_Sdtgxpl_Field_Conditionalstyles==null) ;
      }
      /// <summary>
      /// Requires an existing collection with Count above zero. An empty collection gives false
      /// here even though ToJSON would still write it.
      /// </summary>
      public bool ShouldSerializegxTpr_Conditionalstyles_GXBaseCollection_Json()
      {
         return ((this.gxTv_Sdtgxpl_Field_Conditionalstyles != null) && (this.gxTv_Sdtgxpl_Field_Conditionalstyles.Count > 0)) ;
      }

      /// <summary>
      /// Mirrors the conditional-style pair for value styles. This one is seen by XML and SOAP with
      /// Item children; its getter creates lazily without clearing _N, and its setter does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="ValuesStyles" )]
      [XmlArray(ElementName="ValuesStyles"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_ValueStyle> gxTpr_Valuesstyles_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Valuesstyles == null )
            {
               gxTv_Sdtgxpl_Field_Valuesstyles = new GXBaseCollection<Sdtgxpl_ValueStyle>(context, "gxpl_ValueStyle", "");
            }
            return gxTv_Sdtgxpl_Field_Valuesstyles ;
         }

         set {
            gxTv_Sdtgxpl_Field_Valuesstyles_N = false;
            gxTv_Sdtgxpl_Field_Valuesstyles = value;
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP; reading clears _N and writing marks Valuesstyles dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_ValueStyle> gxTpr_Valuesstyles
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Valuesstyles == null )
            {
               gxTv_Sdtgxpl_Field_Valuesstyles = new GXBaseCollection<Sdtgxpl_ValueStyle>(context, "gxpl_ValueStyle", "");
            }
            gxTv_Sdtgxpl_Field_Valuesstyles_N = false;
            return gxTv_Sdtgxpl_Field_Valuesstyles ;
         }

         set {
            gxTv_Sdtgxpl_Field_Valuesstyles_N = false;
            gxTv_Sdtgxpl_Field_Valuesstyles = value;
            SetDirty("Valuesstyles");
         }

      }

      public void gxTv_Sdtgxpl_Field_Valuesstyles_SetNull()
      {
         gxTv_Sdtgxpl_Field_Valuesstyles_N = true;
         gxTv_Sdtgxpl_Field_Valuesstyles = null;
      }

      public bool gxTv_Sdtgxpl_Field_Valuesstyles_IsNull()
      {
         return (gxTv_Sdtgxpl_Field_Valuesstyles==null) ;
      }
      /// <summary>
      /// Same rule as for conditional styles: false for a null or empty collection, true once it
      /// holds at least one value style.
      /// </summary>
      public bool ShouldSerializegxTpr_Valuesstyles_GXBaseCollection_Json()
      {
         return ((this.gxTv_Sdtgxpl_Field_Valuesstyles != null) && (this.gxTv_Sdtgxpl_Field_Valuesstyles.Count > 0)) ;
      }

      [SoapElement(ElementName="Visible" )]
      [XmlElement(ElementName="Visible" )]
      public   string gxTpr_Visible
      {
         get {
            return gxTv_Sdtgxpl_Field_Visible ;
         }

         set {
            gxTv_Sdtgxpl_Field_Visible = value;
            SetDirty("Visible");
         }

      }

      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type" )]
      public   string gxTpr_Type
      {
         get {
            return gxTv_Sdtgxpl_Field_Type ;
         }

         set {
            gxTv_Sdtgxpl_Field_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="Axis" )]
      [XmlElement(ElementName="Axis" )]
      public   string gxTpr_Axis
      {
         get {
            return gxTv_Sdtgxpl_Field_Axis ;
         }

         set {
            gxTv_Sdtgxpl_Field_Axis = value;
            SetDirty("Axis");
         }

      }

      /// <summary>
      /// Plain int member, 0 until assigned; no range is enforced.
      /// </summary>
      [SoapElement(ElementName="Position" )]
      [XmlElement(ElementName="Position" )]
      public   int gxTpr_Position
      {
         get {
            return gxTv_Sdtgxpl_Field_Position ;
         }

         set {
            gxTv_Sdtgxpl_Field_Position = value;
            SetDirty("Position");
         }

      }

      /// <summary>
      /// Text form of TargetValue used by XML and SOAP. The getter formats with the invariant
      /// culture, so 1234.5m reads as "1234.5", with a dot and no grouping, on any server locale.
      /// The setter parses with Convert.ToDecimal and the invariant culture. "3.75" gives 3.75, a
      /// null string gives 0, and non-numeric text throws FormatException. Because thousands
      /// separators are accepted, "3,75" gives 375. This setter bypasses SetDirty.
      /// </summary>
      [SoapElement(ElementName="TargetValue" )]
      [XmlElement(ElementName="TargetValue" )]
      public string gxTpr_Targetvalue_double
      {
         get {
            return Convert.ToString(gxTv_Sdtgxpl_Field_Targetvalue, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_Sdtgxpl_Field_Targetvalue = Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
         }

      }

      /// <summary>
      /// Decimal view for code, hidden from XML and SOAP; its setter is the one that calls
      /// SetDirty("Targetvalue").
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Targetvalue
      {
         get {
            return gxTv_Sdtgxpl_Field_Targetvalue ;
         }

         set {
            gxTv_Sdtgxpl_Field_Targetvalue = value;
            SetDirty("Targetvalue");
         }

      }

      /// <summary>
      /// Applies the same invariant-culture formatting and parsing rules as the TargetValue text
      /// property to MaximumValue, also without SetDirty.
      /// </summary>
      [SoapElement(ElementName="MaximumValue" )]
      [XmlElement(ElementName="MaximumValue" )]
      public string gxTpr_Maximumvalue_double
      {
         get {
            return Convert.ToString(gxTv_Sdtgxpl_Field_Maximumvalue, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_Sdtgxpl_Field_Maximumvalue = Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
         }

      }

      /// <summary>
      /// Decimal view of MaximumValue; starts at 0 under both constructors, since neither assigns
      /// it.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Maximumvalue
      {
         get {
            return gxTv_Sdtgxpl_Field_Maximumvalue ;
         }

         set {
            gxTv_Sdtgxpl_Field_Maximumvalue = value;
            SetDirty("Maximumvalue");
         }

      }

      [SoapElement(ElementName="Aggregation" )]
      [XmlElement(ElementName="Aggregation" )]
      public   string gxTpr_Aggregation
      {
         get {
            return gxTv_Sdtgxpl_Field_Aggregation ;
         }

         set {
            gxTv_Sdtgxpl_Field_Aggregation = value;
            SetDirty("Aggregation");
         }

      }

      [SoapElement(ElementName="AverageNumerator" )]
      [XmlElement(ElementName="AverageNumerator" )]
      public   string gxTpr_Averagenumerator
      {
         get {
            return gxTv_Sdtgxpl_Field_Averagenumerator ;
         }

         set {
            gxTv_Sdtgxpl_Field_Averagenumerator = value;
            SetDirty("Averagenumerator");
         }

      }

      [SoapElement(ElementName="AverageDenominator" )]
      [XmlElement(ElementName="AverageDenominator" )]
      public   string gxTpr_Averagedenominator
      {
         get {
            return gxTv_Sdtgxpl_Field_Averagedenominator ;
         }

         set {
            gxTv_Sdtgxpl_Field_Averagedenominator = value;
            SetDirty("Averagedenominator");
         }

      }

      [SoapElement(ElementName="ForEachDataField" )]
      [XmlElement(ElementName="ForEachDataField" )]
      public   string gxTpr_Foreachdatafield
      {
         get {
            return gxTv_Sdtgxpl_Field_Foreachdatafield ;
         }

         set {
            gxTv_Sdtgxpl_Field_Foreachdatafield = value;
            SetDirty("Foreachdatafield");
         }

      }

      [SoapElement(ElementName="Picture" )]
      [XmlElement(ElementName="Picture" )]
      public   string gxTpr_Picture
      {
         get {
            return gxTv_Sdtgxpl_Field_Picture ;
         }

         set {
            gxTv_Sdtgxpl_Field_Picture = value;
            SetDirty("Picture");
         }

      }

      /// <summary>
      /// ExpandCollapse, Order, Filter and Analytics each follow the Grouping pattern. A read
      /// creates the object lazily and clears _N, and the setter also accepts null. SetNull sets
      /// _N, IsNull checks only the reference, and the Json test defers to the nested object's
      /// ShouldSerializeSdtJson.
      /// </summary>
      [SoapElement(ElementName="ExpandCollapse" )]
      [XmlElement(ElementName="ExpandCollapse" )]
      public Sdtgxpl_Field_ExpandCollapse gxTpr_Expandcollapse
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Expandcollapse == null )
            {
               gxTv_Sdtgxpl_Field_Expandcollapse = new Sdtgxpl_Field_ExpandCollapse(context);
            }
            gxTv_Sdtgxpl_Field_Expandcollapse_N = false;
            return gxTv_Sdtgxpl_Field_Expandcollapse ;
         }

         set {
            gxTv_Sdtgxpl_Field_Expandcollapse_N = false;
            gxTv_Sdtgxpl_Field_Expandcollapse = value;
            SetDirty("Expandcollapse");
         }

      }

      /// <summary>
      /// After this call ToJSON omits ExpandCollapse, until the getter or setter is used again.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Expandcollapse_SetNull()
      {
         gxTv_Sdtgxpl_Field_Expandcollapse_N = true;
         gxTv_Sdtgxpl_Field_Expandcollapse = null;
      }

      public bool gxTv_Sdtgxpl_Field_Expandcollapse_IsNull()
      {
         return (gxTv_Sdtgxpl_Field_Expandcollapse==null) ;
      }
      public bool ShouldSerializegxTpr_Expandcollapse_Json()
      {
         return ((this.gxTv_Sdtgxpl_Field_Expandcollapse != null) && (this.gxTv_Sdtgxpl_Field_Expandcollapse.ShouldSerializeSdtJson())) ;
      }

      [SoapElement(ElementName="Order" )]
      [XmlElement(ElementName="Order" )]
      public Sdtgxpl_Field_Order gxTpr_Order
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Order == null )
            {
               gxTv_Sdtgxpl_Field_Order = new Sdtgxpl_Field_Order(context);
            }
            gxTv_Sdtgxpl_Field_Order_N = false;
            return gxTv_Sdtgxpl_Field_Order ;
         }

         set {
            gxTv_Sdtgxpl_Field_Order_N = false;
            gxTv_Sdtgxpl_Field_Order = value;
            SetDirty("Order");
         }

      }

      /// <summary>
      /// As with the other nested members, ToJSON leaves Order out after this call.
      /// </summary>
      public void gxTv_Sdtgxpl_Field_Order_SetNull()
      {
         gxTv_Sdtgxpl_Field_Order_N = true;
         gxTv_Sdtgxpl_Field_Order = null;
      }

      public bool gxTv_Sdtgxpl_Field_Order_IsNull()
      {
         return (gxTv_Sdtgxpl_Field_Order==null) ;
      }
      public bool ShouldSerializegxTpr_Order_Json()
      {
         return ((this.gxTv_Sdtgxpl_Field_Order != null) && (this.gxTv_Sdtgxpl_Field_Order.ShouldSerializeSdtJson())) ;
      }

      [SoapElement(ElementName="Filter" )]
      [XmlElement(ElementName="Filter" )]
      public Sdtgxpl_Field_Filter gxTpr_Filter
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Filter == null )
            {
               gxTv_Sdtgxpl_Field_Filter = new Sdtgxpl_Field_Filter(context);
            }
            gxTv_Sdtgxpl_Field_Filter_N = false;
            return gxTv_Sdtgxpl_Field_Filter ;
         }

         set {
            gxTv_Sdtgxpl_Field_Filter_N = false;
            gxTv_Sdtgxpl_Field_Filter = value;
            SetDirty("Filter");
         }

      }

      public void gxTv_Sdtgxpl_Field_Filter_SetNull()
      {
         gxTv_Sdtgxpl_Field_Filter_N = true;
         gxTv_Sdtgxpl_Field_Filter = null;
      }

      public bool gxTv_Sdtgxpl_Field_Filter_IsNull()
      {
         return (gxTv_Sdtgxpl_Field_Filter==null) ;
      }
      public bool ShouldSerializegxTpr_Filter_Json()
      {
         return ((this.gxTv_Sdtgxpl_Field_Filter != null) && (this.gxTv_Sdtgxpl_Field_Filter.ShouldSerializeSdtJson())) ;
      }

      [SoapElement(ElementName="Analytics" )]
      [XmlElement(ElementName="Analytics" )]
      public Sdtgxpl_Field_Analytics gxTpr_Analytics
      {
         get {
            if ( gxTv_Sdtgxpl_Field_Analytics == null )
            {
               gxTv_Sdtgxpl_Field_Analytics = new Sdtgxpl_Field_Analytics(context);
            }
            gxTv_Sdtgxpl_Field_Analytics_N = false;
            return gxTv_Sdtgxpl_Field_Analytics ;
         }

         set {
            gxTv_Sdtgxpl_Field_Analytics_N = false;
            gxTv_Sdtgxpl_Field_Analytics = value;
            SetDirty("Analytics");
         }

      }

      public void gxTv_Sdtgxpl_Field_Analytics_SetNull()
      {
         gxTv_Sdtgxpl_Field_Analytics_N = true;
         gxTv_Sdtgxpl_Field_Analytics = null;
      }

      public bool gxTv_Sdtgxpl_Field_Analytics_IsNull()
      {
         return (gxTv_Sdtgxpl_Field_Analytics==null) ;
      }
      public bool ShouldSerializegxTpr_Analytics_Json()
      {
         return ((this.gxTv_Sdtgxpl_Field_Analytics != null) && (this.gxTv_Sdtgxpl_Field_Analytics.ShouldSerializeSdtJson())) ;
      }

      /// <summary>
      /// This type always reports true, so any Json test that delegates to a field object only
      /// checks that the object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }

      /// <summary>
      /// Sets the defaults used by the context constructor: all strings to "", CanDragToPages and
      /// RaiseItemClick to true, and every _N flag to true. It leaves the nested references,
      /// Position, both decimals and the other flags alone. Calling it again on a used instance
      /// keeps existing nested objects and collections, and ToJSON still writes them even though
      /// their _N flags now say null.
      /// </summary>
      public void initialize( )
      {
        gxTv_Sdtgxpl_Field_Name = "";
        gxTv_Sdtgxpl_Field_Caption = "";
        gxTv_Sdtgxpl_Field_Datafield = "";
        gxTv_Sdtgxpl_Field_Gxtype = "";
        gxTv_Sdtgxpl_Field_Specialfieldtype = "";
        gxTv_Sdtgxpl_Field_Grouping_N = true;
        gxTv_Sdtgxpl_Field_Clientsideformula = "";
        gxTv_Sdtgxpl_Field_Subtotals = "";
        gxTv_Sdtgxpl_Field_Candragtopages = true;
        gxTv_Sdtgxpl_Field_Raiseitemclick = true;
        gxTv_Sdtgxpl_Field_Style = "";
        gxTv_Sdtgxpl_Field_Conditionalstyles_N = true;
        gxTv_Sdtgxpl_Field_Valuesstyles_N = true;
        gxTv_Sdtgxpl_Field_Visible = "";
        gxTv_Sdtgxpl_Field_Type = "";
        gxTv_Sdtgxpl_Field_Axis = "";
        gxTv_Sdtgxpl_Field_Aggregation = "";
        gxTv_Sdtgxpl_Field_Averagenumerator = "";
        gxTv_Sdtgxpl_Field_Averagedenominator = "";
        gxTv_Sdtgxpl_Field_Foreachdatafield = "";
        gxTv_Sdtgxpl_Field_Picture = "";
        gxTv_Sdtgxpl_Field_Expandcollapse_N = true;
        gxTv_Sdtgxpl_Field_Order_N = true;
        gxTv_Sdtgxpl_Field_Filter_N = true;
        gxTv_Sdtgxpl_Field_Analytics_N = true;
      }

      /// <summary>
      /// Backing fields for the scalar members; the properties above read and write them directly,
      /// and ToJSON reaches them through those properties.
      /// </summary>
      protected string gxTv_Sdtgxpl_Field_Name ;
      protected string gxTv_Sdtgxpl_Field_Caption ;
      protected string gxTv_Sdtgxpl_Field_Datafield ;
      protected string gxTv_Sdtgxpl_Field_Gxtype ;
      protected bool gxTv_Sdtgxpl_Field_Isspecialfield ;
      protected string gxTv_Sdtgxpl_Field_Specialfieldtype ;
      /// <summary>
      /// _N flags mark a nested member as explicitly null: SetNull and initialize set them, and
      /// getters and setters clear them. ToJSON and the IsNull methods decide by the reference, not
      /// by these flags.
      /// </summary>
      protected bool gxTv_Sdtgxpl_Field_Grouping_N ;
      protected bool gxTv_Sdtgxpl_Field_Ispercentage ;
      protected bool gxTv_Sdtgxpl_Field_Istranslatable ;
      protected bool gxTv_Sdtgxpl_Field_Isclientsideformula ;
      protected bool gxTv_Sdtgxpl_Field_Iscomponent ;
      protected string gxTv_Sdtgxpl_Field_Clientsideformula ;
      protected string gxTv_Sdtgxpl_Field_Subtotals ;
      protected bool gxTv_Sdtgxpl_Field_Candragtopages ;
      protected bool gxTv_Sdtgxpl_Field_Raiseitemclick ;
      protected string gxTv_Sdtgxpl_Field_Style ;
      protected bool gxTv_Sdtgxpl_Field_Conditionalstyles_N ;
      protected bool gxTv_Sdtgxpl_Field_Valuesstyles_N ;
      protected string gxTv_Sdtgxpl_Field_Visible ;
      protected string gxTv_Sdtgxpl_Field_Type ;
      protected string gxTv_Sdtgxpl_Field_Axis ;
      protected int gxTv_Sdtgxpl_Field_Position ;
      protected decimal gxTv_Sdtgxpl_Field_Targetvalue ;
      protected decimal gxTv_Sdtgxpl_Field_Maximumvalue ;
      protected string gxTv_Sdtgxpl_Field_Aggregation ;
      protected string gxTv_Sdtgxpl_Field_Averagenumerator ;
      protected string gxTv_Sdtgxpl_Field_Averagedenominator ;
      protected string gxTv_Sdtgxpl_Field_Foreachdatafield ;
      protected string gxTv_Sdtgxpl_Field_Picture ;
      protected bool gxTv_Sdtgxpl_Field_Expandcollapse_N ;
      protected bool gxTv_Sdtgxpl_Field_Order_N ;
      protected bool gxTv_Sdtgxpl_Field_Filter_N ;
      protected bool gxTv_Sdtgxpl_Field_Analytics_N ;
      /// <summary>
      /// Nested references start null and come into being only through their getters or setters.
      /// Being protected, they can be reached from subclasses without going through the lazy
      /// getters.
      /// </summary>
      protected Sdtgxpl_Field_Grouping gxTv_Sdtgxpl_Field_Grouping = null ;
      protected GXBaseCollection<Sdtgxpl_ConditionalStyle> gxTv_Sdtgxpl_Field_Conditionalstyles = null ;
      protected GXBaseCollection<Sdtgxpl_ValueStyle> gxTv_Sdtgxpl_Field_Valuesstyles = null ;
      protected Sdtgxpl_Field_ExpandCollapse gxTv_Sdtgxpl_Field_Expandcollapse = null ;
      protected Sdtgxpl_Field_Order gxTv_Sdtgxpl_Field_Order = null ;
      protected Sdtgxpl_Field_Filter gxTv_Sdtgxpl_Field_Filter = null ;
      protected Sdtgxpl_Field_Analytics gxTv_Sdtgxpl_Field_Analytics = null ;

   }

}
