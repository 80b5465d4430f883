/*
 * Holds one recordset as a data object. It carries an error text, two lists of field names, rows,
 * indexes, a current line set, calculations, a last-accessed time, special-field info, a pivoted
 * flag and the fields after pivoting, and can be written as XML/SOAP or JSON. Each collection or
 * child object is created by its getter the first time it is read, has a paired _N flag, and can
 * be emptied back to null with its SetNull method. ToJSON reads the backing fields directly, in a
 * fixed order, and builds the LastAccessed text in three scratch fields the instance shares.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace QueryViewer.Services
{
   /// <summary>
   /// The XmlRoot and XmlType names fix the element name and namespace in the serialized form, so
   /// renaming the C# class leaves the wire format unchanged.
   /// </summary>
   [XmlRoot(ElementName = "gxpl_Recordset")]
   [XmlType(TypeName = "gxpl_Recordset" , Namespace = "QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_Recordset : GxUserType
   {
      /// <summary>
      /// Used by XML deserialization. It assigns no context and runs no initialize, so every _N
      /// flag keeps its default of false, and any collection created later by a getter is given the
      /// unassigned base context.
      /// </summary>
      public Sdtgxpl_Recordset( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_Recordset_Errdsc = "";

         // MinValue is the "no value" marker that gxTpr_Lastaccessed_Nullable tests to emit null.
         gxTv_Sdtgxpl_Recordset_Lastaccessed = (DateTime)(DateTime.MinValue);

      }

      /// <summary>
      /// The context is stored before initialize runs, so collections and child objects created
      /// lazily afterwards receive it.
      /// </summary>
      public Sdtgxpl_Recordset(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by every instance. Being private, only this class can add
      /// entries, and the code here adds none.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Creates the table on first use. Hashtable returns null for a key it does not hold, so with
      /// no entries the result is null for every value passed.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // The cast is on a possibly null object, which yields a null string rather than throwing.
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Same output as ToJSON(true). The flag is not read by the overload below.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes properties in this order: ErrDsc, AllFieldNames, RealFieldNames, Rows, Indexes,
      /// CurrentLineSet, CurrentCalculations, LastAccessed, SpecialFieldsInfo, Pivoted,
      /// FieldsAfterPivoting.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         // ErrDsc is always written, even when it is empty.
         AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);

         // The checks test the backing field, not the getter, so none of them creates anything. A
         // collection that an earlier getter call created is written even when it has no items,
         // because only null is skipped here.
         if ( gxTv_Sdtgxpl_Recordset_Allfieldnames != null )
         {
            AddObjectProperty("AllFieldNames", gxTv_Sdtgxpl_Recordset_Allfieldnames, false);
         }
         if ( gxTv_Sdtgxpl_Recordset_Realfieldnames != null )
         {
            AddObjectProperty("RealFieldNames", gxTv_Sdtgxpl_Recordset_Realfieldnames, false);
         }
         if ( gxTv_Sdtgxpl_Recordset_Rows != null )
         {
            AddObjectProperty("Rows", gxTv_Sdtgxpl_Recordset_Rows, false);
         }
         if ( gxTv_Sdtgxpl_Recordset_Indexes != null )
         {
            AddObjectProperty("Indexes", gxTv_Sdtgxpl_Recordset_Indexes, false);
         }
         if ( gxTv_Sdtgxpl_Recordset_Currentlineset != null )
         {
            AddObjectProperty("CurrentLineSet", gxTv_Sdtgxpl_Recordset_Currentlineset, false);
         }
         if ( gxTv_Sdtgxpl_Recordset_Currentcalculations != null )
         {
            AddObjectProperty("CurrentCalculations", gxTv_Sdtgxpl_Recordset_Currentcalculations, false);
         }
         // LastAccessed is always written. An unset value (MinValue) becomes "0001-01-01T00:00:00"
         // here, while the XML form emits null for the same value.
         datetime_STZ = gxTpr_Lastaccessed;
         sDateCnv = "";
         // Str with width 10 and no decimals, then Trim, gives the bare digits of the year.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Left-pads with as many zeros as are missing from four digits. Year 1 gives "1", so
         // three zeros are added, making "0001". Each later part pads to two digits the same way:
         // month 3 gives "03", and 12 stays "12".
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The result has the form yyyy-MM-ddTHH:mm:ss, with no fractional seconds and no zone
         // suffix.
         AddObjectProperty("LastAccessed", sDateCnv, false);


         if ( gxTv_Sdtgxpl_Recordset_Specialfieldsinfo != null )
         {
            AddObjectProperty("SpecialFieldsInfo", gxTv_Sdtgxpl_Recordset_Specialfieldsinfo, false);
         }
         // Pivoted is a plain bool and always written. It defaults to false and initialize leaves
         // it alone.
         AddObjectProperty("Pivoted", gxTpr_Pivoted, false);

         if ( gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting != null )
         {
            AddObjectProperty("FieldsAfterPivoting", gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting, false);
         }
      }
      #endregion

      #region Properties

      /// <summary>
      /// Set to "" by both constructors, so it never starts as null.
      /// </summary>
      [XmlElement(ElementName="ErrDsc")]
      [SoapElement(ElementName="ErrDsc")]
      public string gxTpr_Errdsc
      {
         get {
         return gxTv_Sdtgxpl_Recordset_Errdsc; }
         set {
            gxTv_Sdtgxpl_Recordset_Errdsc = (string)(value);
            SetDirty("Errdsc");
         }
      }

      /// <summary>
      /// The XML/SOAP view of AllFieldNames, with each item written as FieldName. Unlike
      /// gxTpr_Allfieldnames, its getter leaves the _N flag alone and its setter does not call
      /// SetDirty, so deserializing does not mark the property dirty.
      /// </summary>
      [XmlArray(ElementName="AllFieldNames")]
      [XmlArrayItem(ElementName="FieldName", IsNullable=false)]
      [SoapElement(ElementName="AllFieldNames")]
      public GxSimpleCollection<string> gxTpr_Allfieldnames_GxSimpleCollection
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Allfieldnames == null)
            {
               gxTv_Sdtgxpl_Recordset_Allfieldnames = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_Recordset_Allfieldnames; }
         set {
            gxTv_Sdtgxpl_Recordset_Allfieldnames_N = false;
            gxTv_Sdtgxpl_Recordset_Allfieldnames = value;
         }
      }

      /// <summary>
      /// The view meant for code. Reading it creates an empty collection if needed and clears the
      /// _N flag, so a plain read counts as a value from then on.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Allfieldnames
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Allfieldnames == null)
            {
               gxTv_Sdtgxpl_Recordset_Allfieldnames = new GxSimpleCollection<string>();
            }
            // Cleared on every read, since the caller may now fill the returned collection in
            // place.
            gxTv_Sdtgxpl_Recordset_Allfieldnames_N = false;
            return gxTv_Sdtgxpl_Recordset_Allfieldnames; }
         set {
            gxTv_Sdtgxpl_Recordset_Allfieldnames_N = false;
            gxTv_Sdtgxpl_Recordset_Allfieldnames = value;
            SetDirty("Allfieldnames");
         }
      }

      /// <summary>
      /// Sets the flag and drops the reference. The next read through any getter creates a fresh
      /// empty collection.
      /// </summary>
      public void gxTv_Sdtgxpl_Recordset_Allfieldnames_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Allfieldnames_N = true;
         gxTv_Sdtgxpl_Recordset_Allfieldnames = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag. After the parameterless constructor the flag is
      /// false while the field is still null.
      /// </summary>
      public bool gxTv_Sdtgxpl_Recordset_Allfieldnames_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Allfieldnames == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// An empty collection counts as absent here, whereas ToJSON writes any non-null one.
      /// </summary>
      public bool ShouldSerializegxTpr_Allfieldnames_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Allfieldnames!=null) && (gxTv_Sdtgxpl_Recordset_Allfieldnames.Count > 0) ;
      }

      /// <summary>
      /// Items are written as Item, not FieldName as in AllFieldNames. The getter/setter split and
      /// the null handling match AllFieldNames.
      /// </summary>
      [XmlArray(ElementName="RealFieldNames")]
      [XmlArrayItem(ElementName="Item", IsNullable=false)]
      [SoapElement(ElementName="RealFieldNames")]
      public GxSimpleCollection<string> gxTpr_Realfieldnames_GxSimpleCollection
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Realfieldnames == null)
            {
               gxTv_Sdtgxpl_Recordset_Realfieldnames = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_Recordset_Realfieldnames; }
         set {
            gxTv_Sdtgxpl_Recordset_Realfieldnames_N = false;
            gxTv_Sdtgxpl_Recordset_Realfieldnames = value;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public GxSimpleCollection<string> gxTpr_Realfieldnames
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Realfieldnames == null)
            {
               gxTv_Sdtgxpl_Recordset_Realfieldnames = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_Recordset_Realfieldnames_N = false;
            return gxTv_Sdtgxpl_Recordset_Realfieldnames; }
         set {
            gxTv_Sdtgxpl_Recordset_Realfieldnames_N = false;
            gxTv_Sdtgxpl_Recordset_Realfieldnames = value;
            SetDirty("Realfieldnames");
         }
      }

      public void gxTv_Sdtgxpl_Recordset_Realfieldnames_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Realfieldnames_N = true;
         gxTv_Sdtgxpl_Recordset_Realfieldnames = null;
      }

      public bool gxTv_Sdtgxpl_Recordset_Realfieldnames_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Realfieldnames == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Realfieldnames_GxSimpleCollection_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Realfieldnames!=null) && (gxTv_Sdtgxpl_Recordset_Realfieldnames.Count > 0) ;
      }

      /// <summary>
      /// Rows are written as Row elements. The pair of properties behaves like the AllFieldNames
      /// pair.
      /// </summary>
      [XmlArray(ElementName="Rows")]
      [XmlArrayItem(ElementName="Row", IsNullable=false)]
      [SoapElement(ElementName="Rows")]
      public GXBaseCollection<Sdtgxpl_Row> gxTpr_Rows_GXBaseCollection
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Rows == null)
            {
               // The typed collection is built with the context and the element name gxpl_Row.
               // With the parameterless constructor that context is the unassigned base value.
               gxTv_Sdtgxpl_Recordset_Rows = new GXBaseCollection<Sdtgxpl_Row>( context, "gxpl_Row", "");
            }
            return gxTv_Sdtgxpl_Recordset_Rows; }
         set {
            gxTv_Sdtgxpl_Recordset_Rows_N = false;
            gxTv_Sdtgxpl_Recordset_Rows = value;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_Row> gxTpr_Rows
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Rows == null)
            {
               gxTv_Sdtgxpl_Recordset_Rows = new GXBaseCollection<Sdtgxpl_Row>( context, "gxpl_Row", "");
            }
            gxTv_Sdtgxpl_Recordset_Rows_N = false;
            return gxTv_Sdtgxpl_Recordset_Rows; }
         set {
            gxTv_Sdtgxpl_Recordset_Rows_N = false;
            gxTv_Sdtgxpl_Recordset_Rows = value;
            SetDirty("Rows");
         }
      }

      public void gxTv_Sdtgxpl_Recordset_Rows_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Rows_N = true;
         gxTv_Sdtgxpl_Recordset_Rows = null;
      }

      public bool gxTv_Sdtgxpl_Recordset_Rows_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Rows == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Rows!=null) && (gxTv_Sdtgxpl_Recordset_Rows.Count > 0) ;
      }

      /// <summary>
      /// Indexes are written as Index elements. Creation, the _N flag and SetNull work as they do
      /// for Rows.
      /// </summary>
      [XmlArray(ElementName="Indexes")]
      [XmlArrayItem(ElementName="Index", IsNullable=false)]
      [SoapElement(ElementName="Indexes")]
      public GXBaseCollection<Sdtgxpl_Index> gxTpr_Indexes_GXBaseCollection
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Indexes == null)
            {
               gxTv_Sdtgxpl_Recordset_Indexes = new GXBaseCollection<Sdtgxpl_Index>( context, "gxpl_Index", "");
            }
            return gxTv_Sdtgxpl_Recordset_Indexes; }
         set {
            gxTv_Sdtgxpl_Recordset_Indexes_N = false;
            gxTv_Sdtgxpl_Recordset_Indexes = value;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_Index> gxTpr_Indexes
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Indexes == null)
            {
               gxTv_Sdtgxpl_Recordset_Indexes = new GXBaseCollection<Sdtgxpl_Index>( context, "gxpl_Index", "");
            }
            gxTv_Sdtgxpl_Recordset_Indexes_N = false;
            return gxTv_Sdtgxpl_Recordset_Indexes; }
         set {
            gxTv_Sdtgxpl_Recordset_Indexes_N = false;
            gxTv_Sdtgxpl_Recordset_Indexes = value;
            SetDirty("Indexes");
         }
      }

      public void gxTv_Sdtgxpl_Recordset_Indexes_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Indexes_N = true;
         gxTv_Sdtgxpl_Recordset_Indexes = null;
      }

      public bool gxTv_Sdtgxpl_Recordset_Indexes_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Indexes == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Indexes_GXBaseCollection_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Indexes!=null) && (gxTv_Sdtgxpl_Recordset_Indexes.Count > 0) ;
      }

      /// <summary>
      /// A single child object, not a collection, so one property serves both XML and code and
      /// there is no separate _GxSimpleCollection view.
      /// </summary>
      [XmlElement(ElementName="CurrentLineSet")]
      [SoapElement(ElementName="CurrentLineSet")]
      public Sdtgxpl_Lineset gxTpr_Currentlineset
      {
         get {
            // Created on first read with the current context. Reading it therefore makes ToJSON
            // write CurrentLineSet from then on.
            if ( gxTv_Sdtgxpl_Recordset_Currentlineset == null )
            {
               gxTv_Sdtgxpl_Recordset_Currentlineset = new Sdtgxpl_Lineset(context);
            }
            return gxTv_Sdtgxpl_Recordset_Currentlineset; }
         // Unlike the collection setters, this setter does not clear the _N flag. Once SetNull has
         // run, the flag stays true after a new value is assigned.
         set {
            gxTv_Sdtgxpl_Recordset_Currentlineset = value;
            SetDirty("Currentlineset");
         }
      }

      /// <summary>
      /// The flag is set here and in initialize, but no getter or setter of this property clears
      /// it.
      /// </summary>
      public void gxTv_Sdtgxpl_Recordset_Currentlineset_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Currentlineset_N = true;
         gxTv_Sdtgxpl_Recordset_Currentlineset = null;
      }

      public bool gxTv_Sdtgxpl_Recordset_Currentlineset_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Currentlineset == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// For single objects, presence alone decides. There is no count test as there is for the
      /// collections.
      /// </summary>
      public bool ShouldSerializegxTpr_Currentlineset_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Currentlineset != null);
      }

      /// <summary>
      /// Works like CurrentLineSet: created on first read, the setter calls SetDirty, and SetNull
      /// sets the _N flag that nothing else clears.
      /// </summary>
      [XmlElement(ElementName="CurrentCalculations")]
      [SoapElement(ElementName="CurrentCalculations")]
      public Sdtgxpl_Calculations gxTpr_Currentcalculations
      {
         get {
            if ( gxTv_Sdtgxpl_Recordset_Currentcalculations == null )
            {
               gxTv_Sdtgxpl_Recordset_Currentcalculations = new Sdtgxpl_Calculations(context);
            }
            return gxTv_Sdtgxpl_Recordset_Currentcalculations; }
         set {
            gxTv_Sdtgxpl_Recordset_Currentcalculations = value;
            SetDirty("Currentcalculations");
         }
      }

      public void gxTv_Sdtgxpl_Recordset_Currentcalculations_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Currentcalculations_N = true;
         gxTv_Sdtgxpl_Recordset_Currentcalculations = null;
      }

      public bool gxTv_Sdtgxpl_Recordset_Currentcalculations_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Currentcalculations == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Currentcalculations_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Currentcalculations != null);
      }

      /// <summary>
      /// The serialized form of LastAccessed. IsNullable lets XML carry an explicit nil when no
      /// time is set.
      /// </summary>
      [XmlElement(ElementName="LastAccessed" , IsNullable=true)]
      [SoapElement(ElementName="LastAccessed" )]
      public string gxTpr_Lastaccessed_Nullable
      {
         get {
            // MinValue maps to null, so an unset time travels as nil instead of a year-1
            // timestamp.
            if (gxTv_Sdtgxpl_Recordset_Lastaccessed == DateTime.MinValue) return null;
            return new GxDatetimeString(gxTv_Sdtgxpl_Recordset_Lastaccessed).value ;
         }
         set {
            gxTv_Sdtgxpl_Recordset_Lastaccessed = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// The setter calls SetDirty, but the _Nullable setter above, used on deserialization, does
      /// not.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Lastaccessed
      {
         get {
            return gxTv_Sdtgxpl_Recordset_Lastaccessed ;
         }
         set {
            gxTv_Sdtgxpl_Recordset_Lastaccessed = value;
            SetDirty("Lastaccessed");
         }
      }

      /// <summary>
      /// Same pattern as CurrentLineSet: created on first read and cleared by SetNull, and the _N
      /// flag is never reset by the setter.
      /// </summary>
      [XmlElement(ElementName="SpecialFieldsInfo")]
      [SoapElement(ElementName="SpecialFieldsInfo")]
      public Sdtgxpl_SpecialFieldsInfo gxTpr_Specialfieldsinfo
      {
         get {
            if ( gxTv_Sdtgxpl_Recordset_Specialfieldsinfo == null )
            {
               gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = new Sdtgxpl_SpecialFieldsInfo(context);
            }
            return gxTv_Sdtgxpl_Recordset_Specialfieldsinfo; }
         set {
            gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = value;
            SetDirty("Specialfieldsinfo");
         }
      }

      public void gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_N = true;
         gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = null;
      }

      public bool gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Specialfieldsinfo == null)
         {
            return true ;
         }
         return false ;
      }
      public bool ShouldSerializegxTpr_Specialfieldsinfo_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Specialfieldsinfo != null);
      }

      /// <summary>
      /// No _N flag, no SetNull and no null state. The value is simply true or false.
      /// </summary>
      [XmlElement(ElementName="Pivoted")]
      [SoapElement(ElementName="Pivoted")]
      public bool gxTpr_Pivoted
      {
         get {
         return gxTv_Sdtgxpl_Recordset_Pivoted; }
         set {
            gxTv_Sdtgxpl_Recordset_Pivoted = value;
            SetDirty("Pivoted");
         }
      }

      /// <summary>
      /// Items are written as Item elements. This is the XML view and follows the same rules as the
      /// other collection pairs.
      /// </summary>
      [XmlArray(ElementName="FieldsAfterPivoting")]
      [XmlArrayItem(ElementName="Item", IsNullable=false)]
      [SoapElement(ElementName="FieldsAfterPivoting")]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fieldsafterpivoting_GXBaseCollection
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting == null)
            {
               gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            return gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting; }
         set {
            gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = false;
            gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = value;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fieldsafterpivoting
      {
         get {

            if (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting == null)
            {
               gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
            }
            gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = false;
            return gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting; }
         set {
            gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = false;
            gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = value;
            SetDirty("Fieldsafterpivoting");
         }
      }

      public void gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_SetNull()
      {
         gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = true;
         gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = null;
      }

      public bool gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_IsNull()
      {
         if (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting == null)
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// An empty collection after pivoting is left out of this JSON check, even though ToJSON
      /// would write it.
      /// </summary>
      public bool ShouldSerializegxTpr_Fieldsafterpivoting_GXBaseCollection_Json()
      {
         return (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting!=null) && (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting.Count > 0) ;
      }
      #endregion

      /// <summary>
      /// Returns true with no condition, so the object takes part in JSON output whatever its
      /// content.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #region Initialization

      /// <summary>
      /// Resets the object to its empty state. Scalars go to "" and MinValue, and each nullable
      /// member is flagged null without touching its reference, so any collection already created
      /// is kept.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Recordset_Errdsc = "";
         // Every _N flag starts as true. Pivoted and the object references are left as they are.
         gxTv_Sdtgxpl_Recordset_Allfieldnames_N = true;

         gxTv_Sdtgxpl_Recordset_Realfieldnames_N = true;

         gxTv_Sdtgxpl_Recordset_Rows_N = true;

         gxTv_Sdtgxpl_Recordset_Indexes_N = true;

         gxTv_Sdtgxpl_Recordset_Currentlineset_N = true;

         gxTv_Sdtgxpl_Recordset_Currentcalculations_N = true;

         // MinValue is the "unset" marker that the XML view turns into null.
         gxTv_Sdtgxpl_Recordset_Lastaccessed = (DateTime)(DateTime.MinValue);

         gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_N = true;

         gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = true;

         // The scratch fields ToJSON uses are cleared here, and ToJSON overwrites them on each
         // call.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }
      #endregion

      #region Declaration

      /// <summary>
      /// Working text for the LastAccessed JSON value. sNumToPad holds each date part's digits
      /// before padding, and datetime_STZ a copy of the time being formatted. Because they live on
      /// the instance, concurrent ToJSON calls share them.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      /// <summary>
      /// Never null after either constructor.
      /// </summary>
      protected string gxTv_Sdtgxpl_Recordset_Errdsc  ;
      /// <summary>
      /// Each _N flag sits next to its field. It is set by initialize and SetNull, and cleared by
      /// the collection getters and setters, but the IsNull methods test the reference instead.
      /// </summary>
      protected bool gxTv_Sdtgxpl_Recordset_Allfieldnames_N ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Recordset_Allfieldnames=null  ;
      protected bool gxTv_Sdtgxpl_Recordset_Realfieldnames_N ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Recordset_Realfieldnames=null  ;
      protected bool gxTv_Sdtgxpl_Recordset_Rows_N ;
      protected GXBaseCollection<Sdtgxpl_Row> gxTv_Sdtgxpl_Recordset_Rows=null  ;
      protected bool gxTv_Sdtgxpl_Recordset_Indexes_N ;
      protected GXBaseCollection<Sdtgxpl_Index> gxTv_Sdtgxpl_Recordset_Indexes=null  ;
      protected bool gxTv_Sdtgxpl_Recordset_Currentlineset_N ;
      protected Sdtgxpl_Lineset gxTv_Sdtgxpl_Recordset_Currentlineset=null  ;
      protected bool gxTv_Sdtgxpl_Recordset_Currentcalculations_N ;
      protected Sdtgxpl_Calculations gxTv_Sdtgxpl_Recordset_Currentcalculations=null  ;
      protected DateTime gxTv_Sdtgxpl_Recordset_Lastaccessed  ;
      protected bool gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_N ;
      protected Sdtgxpl_SpecialFieldsInfo gxTv_Sdtgxpl_Recordset_Specialfieldsinfo=null  ;
      /// <summary>
      /// Defaults to false and is not reset by initialize.
      /// </summary>
      protected bool gxTv_Sdtgxpl_Recordset_Pivoted  ;
      protected bool gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N ;
      protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting=null  ;
      #endregion
   }
}
