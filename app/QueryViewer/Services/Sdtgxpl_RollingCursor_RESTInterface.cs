/*
 * Wraps a gxpl_RollingCursor object for JSON data-contract serialization and translates each
 * member as it goes in or out. Integer members travel as trimmed numeric strings and are parsed
 * back with a dot as the decimal separator. Decimal members keep two decimals, and booleans pass
 * through unchanged. Nested value and collection members are emitted only when the wrapped cursor
 * says they should be, and are left out otherwise. Every property reads and writes the cursor
 * through sdt, so checkSdt must supply one before deserialization assigns any member.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace QueryViewer.Services
{
   /// <summary>
   /// Data contract named gxpl_RollingCursor in the QueryViewerServices namespace; the Order values
   /// fix the member order in the JSON, from TotLaps at 0 to NextGroupFirstSeriesValue at 18.
   /// </summary>
   [DataContract(Name = @"gxpl_RollingCursor", Namespace = "QueryViewerServices")]
   [GxUnWrappedJson()]
   public class Sdtgxpl_RollingCursor_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RollingCursor>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="Sdtgxpl_RollingCursor_RESTInterface"/> class
      /// </summary>
      public Sdtgxpl_RollingCursor_RESTInterface( ) : base()
      {	
      }

      public Sdtgxpl_RollingCursor_RESTInterface( Sdtgxpl_RollingCursor psdt ) : base(psdt)
      {	
      }

      #region Json
      [DataMember(Name = @"TotLaps", Order = 0)]
      public  string gxTpr_Totlaps
      {
         get { 
            // Str with length 8 and 0 decimals pads the number on the left, and LTrim removes that
            // padding, so a TotLaps of 42 is sent as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Totlaps), 8, 0));
         }

         set { 
            // Val parses with a dot as decimal separator and the int cast truncates toward zero,
            // so "12.9" stores 12; a parsed value outside the int range makes the cast throw
            // OverflowException.
            sdt.gxTpr_Totlaps = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"LapNumber", Order = 1)]
      public  string gxTpr_Lapnumber
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Lapnumber), 8, 0));
         }

         set { 
            sdt.gxTpr_Lapnumber = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"RollingAverageTerms", Order = 2)]
      public  string gxTpr_Rollingaverageterms
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rollingaverageterms), 8, 0));
         }

         set { 
            sdt.gxTpr_Rollingaverageterms = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"DataFieldNameIndex", Order = 3)]
      public  string gxTpr_Datafieldnameindex
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Datafieldnameindex), 8, 0));
         }

         set { 
            sdt.gxTpr_Datafieldnameindex = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"GroupAxisValue", Order = 4, EmitDefaultValue=false)]
      public Sdtgxpl_Value_RESTInterface gxTpr_Groupaxisvalue
      {
         get { 
            // A new wrapper is built only when the cursor reports that the group axis value should
            // be serialized; returning null together with EmitDefaultValue=false drops the
            // GroupAxisValue key from the JSON.
            if (sdt.ShouldSerializegxTpr_Groupaxisvalue_Json()) 
               return new Sdtgxpl_Value_RESTInterface(sdt.gxTpr_Groupaxisvalue) ;
            else 
               return null ;
         }

         set { 
            // Stores the wrapped object of the incoming wrapper rather than the wrapper itself, so
            // the incoming value must be non-null.
            sdt.gxTpr_Groupaxisvalue = value.sdt;
         }

      }

      [DataMember(Name = @"CurrentIndexWithinGroup", Order = 5)]
      public  string gxTpr_Currentindexwithingroup
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Currentindexwithingroup), 8, 0));
         }

         set { 
            sdt.gxTpr_Currentindexwithingroup = (int)(NumberUtil.Val( value, "."));
         }

      }

      /// <summary>
      /// Booleans need no string conversion and map straight to the cursor.
      /// </summary>
      [DataMember(Name = @"EndOfGroup", Order = 6)]
      public bool gxTpr_Endofgroup
      {
         get { 
            return sdt.gxTpr_Endofgroup;
         }

         set { 
            sdt.gxTpr_Endofgroup = value;
         }

      }

      [DataMember(Name = @"CurrentIndex", Order = 7)]
      public  string gxTpr_Currentindex
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Currentindex), 8, 0));
         }

         set { 
            sdt.gxTpr_Currentindex = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"EndOfSeries", Order = 8)]
      public bool gxTpr_Endofseries
      {
         get { 
            return sdt.gxTpr_Endofseries;
         }

         set { 
            sdt.gxTpr_Endofseries = value;
         }

      }

      [DataMember(Name = @"AuxValues", Order = 9, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Auxvalues
      {
         get {
            // Returns null to omit AuxValues when the cursor reports it should not be serialized;
            // otherwise ToStringCollection(10, 0) produces the string list that is emitted.
            if (sdt.ShouldSerializegxTpr_Auxvalues_GxSimpleCollection_Json()) 
               return sdt.gxTpr_Auxvalues.ToStringCollection(10, 0);
            else 
               return null;

         }

         set {
            // Loads the incoming strings into the cursor's existing AuxValues collection instead
            // of replacing the collection reference.
            sdt.gxTpr_Auxvalues.FromStringCollection(value);
         }

      }

      [DataMember(Name = @"SeriesValues", Order = 10, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Seriesvalues
      {
         get {
            if (sdt.ShouldSerializegxTpr_Seriesvalues_GxSimpleCollection_Json()) 
               return sdt.gxTpr_Seriesvalues.ToStringCollection(10, 0);
            else 
               return null;

         }

         set {
            sdt.gxTpr_Seriesvalues.FromStringCollection(value);
         }

      }

      [DataMember(Name = @"CalculatedValues", Order = 11, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Calculatedvalues
      {
         get {
            if (sdt.ShouldSerializegxTpr_Calculatedvalues_GxSimpleCollection_Json()) 
               return sdt.gxTpr_Calculatedvalues.ToStringCollection(10, 0);
            else 
               return null;

         }

         set {
            sdt.gxTpr_Calculatedvalues.FromStringCollection(value);
         }

      }

      [DataMember(Name = @"Indexes", Order = 12, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Indexes
      {
         get {
            if (sdt.ShouldSerializegxTpr_Indexes_GxSimpleCollection_Json()) 
               return sdt.gxTpr_Indexes.ToStringCollection(10, 0);
            else 
               return null;

         }

         set {
            sdt.gxTpr_Indexes.FromStringCollection(value);
         }

      }

      [DataMember(Name = @"CurrentValue", Order = 13)]
      public  string gxTpr_Currentvalue
      {
         get { 
            // Decimal members use length 18 with two decimals, so 3.5 is sent as "3.50".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Currentvalue, 18, 2));
         }

         set { 
            // Parsed as a decimal and kept without truncation, unlike the integer members.
            sdt.gxTpr_Currentvalue =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name = @"CurrentCalculatedValue", Order = 14)]
      public  string gxTpr_Currentcalculatedvalue
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Currentcalculatedvalue, 18, 2));
         }

         set { 
            sdt.gxTpr_Currentcalculatedvalue =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name = @"MoreGroups", Order = 15)]
      public bool gxTpr_Moregroups
      {
         get { 
            return sdt.gxTpr_Moregroups;
         }

         set { 
            sdt.gxTpr_Moregroups = value;
         }

      }

      [DataMember(Name = @"NextGroupAddValue", Order = 16)]
      public bool gxTpr_Nextgroupaddvalue
      {
         get { 
            return sdt.gxTpr_Nextgroupaddvalue;
         }

         set { 
            sdt.gxTpr_Nextgroupaddvalue = value;
         }

      }

      [DataMember(Name = @"NextGroupFirstIndex", Order = 17)]
      public  string gxTpr_Nextgroupfirstindex
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Nextgroupfirstindex), 8, 0));
         }

         set { 
            sdt.gxTpr_Nextgroupfirstindex = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"NextGroupFirstSeriesValue", Order = 18)]
      public  string gxTpr_Nextgroupfirstseriesvalue
      {
         get { 
            // NextGroupFirstSeriesValue is a decimal, so it follows the two-decimal formatting of
            // CurrentValue rather than the integer formatting.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Nextgroupfirstseriesvalue, 18, 2));
         }

         set { 
            sdt.gxTpr_Nextgroupfirstseriesvalue =  NumberUtil.Val( value, ".");
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; every property above goes through it, so Sdt must hold
      /// a Sdtgxpl_RollingCursor or the cast throws.
      /// </summary>
      public Sdtgxpl_RollingCursor sdt
      {
         get { 
            return (Sdtgxpl_RollingCursor)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so this hook runs before members
      /// are set and supplies an empty cursor; without it the first property setter would
      /// dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_RollingCursor() ;
         }
      }
   }
}
