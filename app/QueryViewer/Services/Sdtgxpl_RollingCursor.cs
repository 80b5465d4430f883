/*
 * Keeps counters, positions, end flags, current decimal values, a group value and four collections
 * as one serializable record, with no calculation of its own. Scalars are plain fields. The group
 * value and the collections are created lazily by their getters, and each has a null flag that
 * initialize and SetNull set to true. ToJSON reads the members in a fixed order and leaves out any
 * reference member whose field is still null. Each decimal has a string twin in invariant culture
 * for XML and SOAP, and each typed setter also calls SetDirty with the member's name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml;
using System.ServiceModel;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_RollingCursor")]
	[XmlType(TypeName="gxpl_RollingCursor" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_RollingCursor : GxUserType
	{
		/// <summary>
		/// Unlike the context constructor, this one does not call initialize, so the null flags and
		/// MoreGroups keep their default of false.
		/// </summary>
		public Sdtgxpl_RollingCursor( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Stores the context first because the lazily created GroupAxisValue is built with it;
		/// initialize then sets the null flags and MoreGroups to true.
		/// </summary>
		public Sdtgxpl_RollingCursor( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region externalTableMap
		static Hashtable mapper;
		/// <summary>
		/// Creates the shared static table on the first call and returns the entry for value as a
		/// string; a key with no entry yields null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// GroupAxisValue and the four collections are read from their fields, not their getters,
		/// so a member that was never touched is left out instead of being created as a side
		/// effect. A collection that exists but is empty is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("TotLaps", gxTpr_Totlaps, false);
			AddObjectProperty("LapNumber", gxTpr_Lapnumber, false);
			AddObjectProperty("RollingAverageTerms", gxTpr_Rollingaverageterms, false);
			AddObjectProperty("DataFieldNameIndex", gxTpr_Datafieldnameindex, false);

			if ( gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue != null )
			{
				AddObjectProperty("GroupAxisValue", gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue, false);
			}
			AddObjectProperty("CurrentIndexWithinGroup", gxTpr_Currentindexwithingroup, false);
			AddObjectProperty("EndOfGroup", gxTpr_Endofgroup, false);
			AddObjectProperty("CurrentIndex", gxTpr_Currentindex, false);
			AddObjectProperty("EndOfSeries", gxTpr_Endofseries, false);

			if ( gxTv_Sdtgxpl_RollingCursor_Auxvalues != null )
			{
				AddObjectProperty("AuxValues", gxTv_Sdtgxpl_RollingCursor_Auxvalues, false);
			}

			if ( gxTv_Sdtgxpl_RollingCursor_Seriesvalues != null )
			{
				AddObjectProperty("SeriesValues", gxTv_Sdtgxpl_RollingCursor_Seriesvalues, false);
			}

			if ( gxTv_Sdtgxpl_RollingCursor_Calculatedvalues != null )
			{
				AddObjectProperty("CalculatedValues", gxTv_Sdtgxpl_RollingCursor_Calculatedvalues, false);
			}

			if ( gxTv_Sdtgxpl_RollingCursor_Indexes != null )
			{
				AddObjectProperty("Indexes", gxTv_Sdtgxpl_RollingCursor_Indexes, false);
			}
			// Decimals are written as text from StringUtil.Str with length 18 and 2 decimals,
			// left-trimmed, rather than as JSON numbers.
			AddObjectProperty("CurrentValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Currentvalue, 18, 2)), false);
			AddObjectProperty("CurrentCalculatedValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Currentcalculatedvalue, 18, 2)), false);
			AddObjectProperty("MoreGroups", gxTpr_Moregroups, false);
			AddObjectProperty("NextGroupAddValue", gxTpr_Nextgroupaddvalue, false);
			AddObjectProperty("NextGroupFirstIndex", gxTpr_Nextgroupfirstindex, false);
			AddObjectProperty("NextGroupFirstSeriesValue", StringUtil.LTrim( StringUtil.Str( gxTpr_Nextgroupfirstseriesvalue, 18, 2)), false);
			return;
		}
		[  SoapElement( ElementName = "TotLaps" )]
		[  XmlElement( ElementName = "TotLaps"   )]
		public int gxTpr_Totlaps
		{
			// Plain int members have no null flag, so a stored 0 cannot be told apart from a value
			// that was never set.
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Totlaps ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Totlaps = (int)(value);
				SetDirty("Totlaps");
			}
		}

		[  SoapElement( ElementName = "LapNumber" )]
		[  XmlElement( ElementName = "LapNumber"   )]
		public int gxTpr_Lapnumber
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Lapnumber ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Lapnumber = (int)(value);
				SetDirty("Lapnumber");
			}
		}

		[  SoapElement( ElementName = "RollingAverageTerms" )]
		[  XmlElement( ElementName = "RollingAverageTerms"   )]
		public int gxTpr_Rollingaverageterms
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Rollingaverageterms ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Rollingaverageterms = (int)(value);
				SetDirty("Rollingaverageterms");
			}
		}

		[  SoapElement( ElementName = "DataFieldNameIndex" )]
		[  XmlElement( ElementName = "DataFieldNameIndex"   )]
		public int gxTpr_Datafieldnameindex
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Datafieldnameindex ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Datafieldnameindex = (int)(value);
				SetDirty("Datafieldnameindex");
			}
		}

		[  SoapElement( ElementName = "GroupAxisValue" )]
		[  XmlElement( ElementName = "GroupAxisValue"   )]
		public Sdtgxpl_Value gxTpr_Groupaxisvalue
		{
			// Reading creates an empty value with this object's context when none exists. After
			// any read, IsNull returns false and ToJSON includes the value; the null flag is not
			// changed here.
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue = new Sdtgxpl_Value(context);
				}
				return gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue = value;
				SetDirty("Groupaxisvalue");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference; the next read of the property creates a fresh
		/// empty value.
		/// </summary>
		public void gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_N = true;
			gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue==null) ;
		}
		/// <summary>
		/// Requires only that GroupAxisValue exists, unlike the collection checks below, which also
		/// require at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Groupaxisvalue_Json()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue != null) ;
		}

		[  SoapElement( ElementName = "CurrentIndexWithinGroup" )]
		[  XmlElement( ElementName = "CurrentIndexWithinGroup"   )]
		public int gxTpr_Currentindexwithingroup
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Currentindexwithingroup ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentindexwithingroup = (int)(value);
				SetDirty("Currentindexwithingroup");
			}
		}

		[  SoapElement( ElementName = "EndOfGroup" )]
		[  XmlElement( ElementName = "EndOfGroup"   )]
		public bool gxTpr_Endofgroup
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Endofgroup ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Endofgroup = value;
				SetDirty("Endofgroup");
			}
		}

		[  SoapElement( ElementName = "CurrentIndex" )]
		[  XmlElement( ElementName = "CurrentIndex"   )]
		public int gxTpr_Currentindex
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Currentindex ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentindex = (int)(value);
				SetDirty("Currentindex");
			}
		}

		[  SoapElement( ElementName = "EndOfSeries" )]
		[  XmlElement( ElementName = "EndOfSeries"   )]
		public bool gxTpr_Endofseries
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Endofseries ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Endofseries = value;
				SetDirty("Endofseries");
			}
		}

		[  SoapElement( ElementName = "AuxValues" )]
		[  XmlArray( ElementName = "AuxValues"  )]
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Auxvalues_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Auxvalues == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Auxvalues = new GxSimpleCollection<decimal>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Auxvalues; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Auxvalues = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Auxvalues
		{
			// Any read clears the null flag, even when the collection stays empty, so fetching it
			// in order to add items marks it as present.
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Auxvalues == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Auxvalues = new GxSimpleCollection<decimal>();
				}
				gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = false;
				return gxTv_Sdtgxpl_RollingCursor_Auxvalues; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Auxvalues = value;
				SetDirty("Auxvalues");
			}
		}

		/// <summary>
		/// Drops the collection; the next getter call creates a new empty one, so earlier items do
		/// not come back.
		/// </summary>
		public void gxTv_Sdtgxpl_RollingCursor_Auxvalues_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Auxvalues = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Auxvalues_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Auxvalues==null) ;
		}
		/// <summary>
		/// Returns false both when the collection was never created and when it has zero items.
		/// </summary>
		public bool ShouldSerializegxTpr_Auxvalues_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Auxvalues != null) && (gxTv_Sdtgxpl_RollingCursor_Auxvalues.Count > 0) ;
		}

		[  SoapElement( ElementName = "SeriesValues" )]
		[  XmlArray( ElementName = "SeriesValues"  )]
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Seriesvalues_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Seriesvalues == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Seriesvalues = new GxSimpleCollection<decimal>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Seriesvalues; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Seriesvalues
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Seriesvalues == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Seriesvalues = new GxSimpleCollection<decimal>();
				}
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = false;
				return gxTv_Sdtgxpl_RollingCursor_Seriesvalues; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Seriesvalues = value;
				SetDirty("Seriesvalues");
			}
		}

		public void gxTv_Sdtgxpl_RollingCursor_Seriesvalues_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Seriesvalues = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Seriesvalues_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Seriesvalues==null) ;
		}
		public bool ShouldSerializegxTpr_Seriesvalues_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Seriesvalues != null) && (gxTv_Sdtgxpl_RollingCursor_Seriesvalues.Count > 0) ;
		}

		[  SoapElement( ElementName = "CalculatedValues" )]
		[  XmlArray( ElementName = "CalculatedValues"  )]
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<decimal> gxTpr_Calculatedvalues_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Calculatedvalues == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = new GxSimpleCollection<decimal>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Calculatedvalues; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Calculatedvalues
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Calculatedvalues == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = new GxSimpleCollection<decimal>();
				}
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = false;
				return gxTv_Sdtgxpl_RollingCursor_Calculatedvalues; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = false;
				gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = value;
				SetDirty("Calculatedvalues");
			}
		}

		public void gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Calculatedvalues = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Calculatedvalues==null) ;
		}
		public bool ShouldSerializegxTpr_Calculatedvalues_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Calculatedvalues != null) && (gxTv_Sdtgxpl_RollingCursor_Calculatedvalues.Count > 0) ;
		}

		[  SoapElement( ElementName = "Indexes" )]
		[  XmlArray( ElementName = "Indexes"  )]
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<int> gxTpr_Indexes_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Indexes == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Indexes = new GxSimpleCollection<int>();
				}
				return gxTv_Sdtgxpl_RollingCursor_Indexes; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Indexes_N = false;
				gxTv_Sdtgxpl_RollingCursor_Indexes = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<int> gxTpr_Indexes
		{
			get {
				if ( gxTv_Sdtgxpl_RollingCursor_Indexes == null )
				{
					gxTv_Sdtgxpl_RollingCursor_Indexes = new GxSimpleCollection<int>();
				}
				gxTv_Sdtgxpl_RollingCursor_Indexes_N = false;
				return gxTv_Sdtgxpl_RollingCursor_Indexes; 
			}

			set {
				gxTv_Sdtgxpl_RollingCursor_Indexes_N = false;
				gxTv_Sdtgxpl_RollingCursor_Indexes = value;
				SetDirty("Indexes");
			}
		}

		public void gxTv_Sdtgxpl_RollingCursor_Indexes_SetNull()
		{
			gxTv_Sdtgxpl_RollingCursor_Indexes_N = true;
			gxTv_Sdtgxpl_RollingCursor_Indexes = null;
		}

		public bool gxTv_Sdtgxpl_RollingCursor_Indexes_IsNull()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Indexes==null) ;
		}
		public bool ShouldSerializegxTpr_Indexes_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_RollingCursor_Indexes != null) && (gxTv_Sdtgxpl_RollingCursor_Indexes.Count > 0) ;
		}

		[  SoapElement( ElementName = "CurrentValue" )]
		[  XmlElement(ElementName = "CurrentValue")]
		public string gxTpr_Currentvalue_double
		{
			get {
				return System.Convert.ToString(gxTv_Sdtgxpl_RollingCursor_Currentvalue, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Currentvalue = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Currentvalue
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Currentvalue ;
			}

			// Typed decimal setters call SetDirty; the string twins assign the field directly and
			// do not.
			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentvalue = value;
				SetDirty("Currentvalue");
			}
		}

		[  SoapElement( ElementName = "CurrentCalculatedValue" )]
		[  XmlElement(ElementName = "CurrentCalculatedValue")]
		public string gxTpr_Currentcalculatedvalue_double
		{
			get {
				return System.Convert.ToString(gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Currentcalculatedvalue
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue = value;
				SetDirty("Currentcalculatedvalue");
			}
		}

		[  SoapElement( ElementName = "MoreGroups" )]
		[  XmlElement( ElementName = "MoreGroups"   )]
		public bool gxTpr_Moregroups
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Moregroups ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Moregroups = value;
				SetDirty("Moregroups");
			}
		}

		[  SoapElement( ElementName = "NextGroupAddValue" )]
		[  XmlElement( ElementName = "NextGroupAddValue"   )]
		public bool gxTpr_Nextgroupaddvalue
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Nextgroupaddvalue ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Nextgroupaddvalue = value;
				SetDirty("Nextgroupaddvalue");
			}
		}

		[  SoapElement( ElementName = "NextGroupFirstIndex" )]
		[  XmlElement( ElementName = "NextGroupFirstIndex"   )]
		public int gxTpr_Nextgroupfirstindex
		{
			get { 
				return gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstindex ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstindex = (int)(value);
				SetDirty("Nextgroupfirstindex");
			}
		}

		[  SoapElement( ElementName = "NextGroupFirstSeriesValue" )]
		[  XmlElement(ElementName = "NextGroupFirstSeriesValue")]
		public string gxTpr_Nextgroupfirstseriesvalue_double
		{
			get {
				return System.Convert.ToString(gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Nextgroupfirstseriesvalue
		{
			get {
				return gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue ;
			}

			set { 
				gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue = value;
				SetDirty("Nextgroupfirstseriesvalue");
			}
		}

		#region Initialization

		/// <summary>
		/// Returns true with no condition on the state of any member.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		/// <summary>
		/// Marks each reference member as null and sets MoreGroups to true; counters, positions and
		/// the other flags stay at their zero or false defaults. The context constructor calls
		/// this; the parameterless one does not.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_N = true;
			gxTv_Sdtgxpl_RollingCursor_Auxvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N = true;
			gxTv_Sdtgxpl_RollingCursor_Indexes_N = true;
			gxTv_Sdtgxpl_RollingCursor_Moregroups = true;
			return  ;
		}



		#endregion

		#region Declaration

		protected int gxTv_Sdtgxpl_RollingCursor_Totlaps;
		protected int gxTv_Sdtgxpl_RollingCursor_Lapnumber;
		protected int gxTv_Sdtgxpl_RollingCursor_Rollingaverageterms;
		protected int gxTv_Sdtgxpl_RollingCursor_Datafieldnameindex;

		/// <summary>
		/// The property's getter and setter leave this flag untouched, and IsNull tests the
		/// reference, not this flag.
		/// </summary>
		protected bool gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue_N;
		protected Sdtgxpl_Value gxTv_Sdtgxpl_RollingCursor_Groupaxisvalue= null ;
		protected int gxTv_Sdtgxpl_RollingCursor_Currentindexwithingroup;
		protected bool gxTv_Sdtgxpl_RollingCursor_Endofgroup;
		protected int gxTv_Sdtgxpl_RollingCursor_Currentindex;
		protected bool gxTv_Sdtgxpl_RollingCursor_Endofseries;
		/// <summary>
		/// Null flags for the four collections: true after initialize or SetNull, false after any
		/// typed read or any set.
		/// </summary>
		protected bool gxTv_Sdtgxpl_RollingCursor_Auxvalues_N;
		protected bool gxTv_Sdtgxpl_RollingCursor_Seriesvalues_N;
		protected bool gxTv_Sdtgxpl_RollingCursor_Calculatedvalues_N;
		protected bool gxTv_Sdtgxpl_RollingCursor_Indexes_N;
		/// <summary>
		/// Stay null until a getter or setter assigns them; ToJSON and the ShouldSerialize checks
		/// test exactly this null state.
		/// </summary>
		protected GxSimpleCollection<decimal> gxTv_Sdtgxpl_RollingCursor_Auxvalues= null ;
		protected GxSimpleCollection<decimal> gxTv_Sdtgxpl_RollingCursor_Seriesvalues= null ;
		protected GxSimpleCollection<decimal> gxTv_Sdtgxpl_RollingCursor_Calculatedvalues= null ;
		protected GxSimpleCollection<int> gxTv_Sdtgxpl_RollingCursor_Indexes= null ;
		/// <summary>
		/// ToJSON formats these with two decimals, while the XML twins write invariant-culture
		/// text.
		/// </summary>
		protected decimal gxTv_Sdtgxpl_RollingCursor_Currentvalue;
		protected decimal gxTv_Sdtgxpl_RollingCursor_Currentcalculatedvalue;
		/// <summary>
		/// False on the parameterless path but true after initialize.
		/// </summary>
		protected bool gxTv_Sdtgxpl_RollingCursor_Moregroups;
		protected bool gxTv_Sdtgxpl_RollingCursor_Nextgroupaddvalue;
		protected int gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstindex;
		protected decimal gxTv_Sdtgxpl_RollingCursor_Nextgroupfirstseriesvalue;
		#endregion
	}
}
