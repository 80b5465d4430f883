/*
 * Holds one grouping field's settings: a data field string, an integer index and six on/off flags.
 * It exposes them in three ways. The properties of Sdtgxpl_GroupingFieldInfo carry XML/SOAP
 * element names, ToJSON builds a JSON object through AddObjectProperty, and the DataContract
 * wrapper Sdtgxpl_GroupingFieldInfo_RESTInterface reads and writes through to the wrapped
 * instance. Every setter on the core type calls SetDirty with the property name, so writes made
 * from code and writes made through the wrapper both reach SetDirty. The wrapper changes the
 * representation only of the string and integer members, trimming or converting text on the way
 * out and in.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_GroupingFieldInfo")]
	[XmlType(TypeName="gxpl_GroupingFieldInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_GroupingFieldInfo : GxUserType
	{
		/// <summary>
		/// Leaves context null and skips initialize, so the only default it sets is an empty data
		/// field; the integer starts at 0 and the flags at false.
		/// </summary>
		public Sdtgxpl_GroupingFieldInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_GroupingFieldInfo_Datafield = "";

		}

		/// <summary>
		/// The context is stored before initialize runs, so later code on this instance can use it;
		/// initialize then sets the same empty data field as the parameterless constructor.
		/// </summary>
		public Sdtgxpl_GroupingFieldInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created lazily by JsonMap; this class adds no entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Because the table never gets entries here, looking up any key yields null.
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
		/// Forwards true, so the parameterless form always asks for state.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds all eight members in a fixed order under their external names, even when they hold
		/// defaults; includeState is not consulted, so an empty instance yields DataField "",
		/// OldFieldNameIndex 0 and every flag false.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DataField", gxTpr_Datafield, false);


			AddObjectProperty("OldFieldNameIndex", gxTpr_Oldfieldnameindex, false);


			AddObjectProperty("GroupByYear", gxTpr_Groupbyyear, false);


			AddObjectProperty("GroupBySemester", gxTpr_Groupbysemester, false);


			AddObjectProperty("GroupByQuarter", gxTpr_Groupbyquarter, false);


			AddObjectProperty("GroupByMonth", gxTpr_Groupbymonth, false);


			AddObjectProperty("GroupByDayOfWeek", gxTpr_Groupbydayofweek, false);


			AddObjectProperty("HideValue", gxTpr_Hidevalue, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="DataField")]
		[XmlElement(ElementName="DataField")]
		public string gxTpr_Datafield
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Datafield; 
			}
			// Each setter stores the value and then passes the internal property name, not the
			// external element name, to SetDirty; the other seven properties follow the same
			// pattern.
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Datafield = value;
				SetDirty("Datafield");
			}
		}
		


		[XmlElement(ElementName="OldFieldNameIndex")]
		[SoapElement(ElementName="OldFieldNameIndex")]
		public int gxTpr_Oldfieldnameindex
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Oldfieldnameindex; 
			}
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Oldfieldnameindex = value;
				SetDirty("Oldfieldnameindex");
			}
		}
		


		[SoapElement(ElementName="GroupByYear")]
		[XmlElement(ElementName="GroupByYear")]
		public bool gxTpr_Groupbyyear
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Groupbyyear; 
			}
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Groupbyyear = value;
				SetDirty("Groupbyyear");
			}
		}
		


		[SoapElement(ElementName="GroupBySemester")]
		[XmlElement(ElementName="GroupBySemester")]
		public bool gxTpr_Groupbysemester
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Groupbysemester; 
			}
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Groupbysemester = value;
				SetDirty("Groupbysemester");
			}
		}
		


		[SoapElement(ElementName="GroupByQuarter")]
		[XmlElement(ElementName="GroupByQuarter")]
		public bool gxTpr_Groupbyquarter
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Groupbyquarter; 
			}
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Groupbyquarter = value;
				SetDirty("Groupbyquarter");
			}
		}
		


		[SoapElement(ElementName="GroupByMonth")]
		[XmlElement(ElementName="GroupByMonth")]
		public bool gxTpr_Groupbymonth
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Groupbymonth; 
			}
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Groupbymonth = value;
				SetDirty("Groupbymonth");
			}
		}
		


		[SoapElement(ElementName="GroupByDayOfWeek")]
		[XmlElement(ElementName="GroupByDayOfWeek")]
		public bool gxTpr_Groupbydayofweek
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Groupbydayofweek; 
			}
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Groupbydayofweek = value;
				SetDirty("Groupbydayofweek");
			}
		}
		


		[SoapElement(ElementName="HideValue")]
		[XmlElement(ElementName="HideValue")]
		public bool gxTpr_Hidevalue
		{
			get {
				return gxTv_Sdtgxpl_GroupingFieldInfo_Hidevalue; 
			}
			set {
				gxTv_Sdtgxpl_GroupingFieldInfo_Hidevalue = value;
				SetDirty("Hidevalue");
			}
		}
		


		#endregion


		#region Initialization

		/// <summary>
		/// Resets only the data field; the integer and flags keep their current values, so calling
		/// this on a used instance is not a full reset.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_GroupingFieldInfo_Datafield = "";

			return  ;
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Protected backing fields; a subclass that writes them directly bypasses SetDirty.
		/// </summary>
		protected string gxTv_Sdtgxpl_GroupingFieldInfo_Datafield;

		protected int gxTv_Sdtgxpl_GroupingFieldInfo_Oldfieldnameindex;

		protected bool gxTv_Sdtgxpl_GroupingFieldInfo_Groupbyyear;

		protected bool gxTv_Sdtgxpl_GroupingFieldInfo_Groupbysemester;

		protected bool gxTv_Sdtgxpl_GroupingFieldInfo_Groupbyquarter;

		protected bool gxTv_Sdtgxpl_GroupingFieldInfo_Groupbymonth;

		protected bool gxTv_Sdtgxpl_GroupingFieldInfo_Groupbydayofweek;

		protected bool gxTv_Sdtgxpl_GroupingFieldInfo_Hidevalue;
		#endregion

		/// <summary>
		/// Returns true unconditionally, unlike Sdtgxpl_Index, which reports true only when some
		/// member has content.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
	}
	#region Rest interface
	/// <summary>
	/// Holds no data of its own: every property reads and writes through sdt.
	/// </summary>
	[GxUnWrappedJson()]
	[DataContract(Name=@"gxpl_GroupingFieldInfo", Namespace="QueryViewerServices")]
	public class Sdtgxpl_GroupingFieldInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_GroupingFieldInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_GroupingFieldInfo_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Hands psdt to the base, from which the sdt property later reads it back.
		/// </summary>
		public Sdtgxpl_GroupingFieldInfo_RESTInterface(Sdtgxpl_GroupingFieldInfo psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="DataField", Order=0)]
		 public  string gxTpr_Datafield
		{
			get { 
				// RTrim removes trailing spaces on output, but the setter stores input as given,
				// trailing spaces included.
				return StringUtil.RTrim( sdt.gxTpr_Datafield);
			}

			set { 
				 sdt.gxTpr_Datafield = value;
			}
		
		}

		[DataMember(Name="OldFieldNameIndex", Order=1)]
		 public  string gxTpr_Oldfieldnameindex
		{
			get { 
				// The integer travels as text: Str formats it with eight digits and no decimals,
				// and LTrim strips the leading padding, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Oldfieldnameindex), 8, 0));
			}

			set { 
				 // NumberUtil.Val parses with "." as the decimal separator and the int cast
				 // truncates toward zero, so "3.9" is stored as 3.
				 sdt.gxTpr_Oldfieldnameindex = (int)(NumberUtil.Val( value, "."));
			}
		
		}

		/// <summary>
		/// The six flags pass straight through to the wrapped instance, so their writes still reach
		/// SetDirty.
		/// </summary>
		[DataMember(Name="GroupByYear", Order=2)]
		 public  bool gxTpr_Groupbyyear
		{
			get { 
				return sdt.gxTpr_Groupbyyear;
			}

			set { 
				 sdt.gxTpr_Groupbyyear = value;
			}
		
		}

		[DataMember(Name="GroupBySemester", Order=3)]
		 public  bool gxTpr_Groupbysemester
		{
			get { 
				return sdt.gxTpr_Groupbysemester;
			}

			set { 
				 sdt.gxTpr_Groupbysemester = value;
			}
		
		}

		[DataMember(Name="GroupByQuarter", Order=4)]
		 public  bool gxTpr_Groupbyquarter
		{
			get { 
				return sdt.gxTpr_Groupbyquarter;
			}

			set { 
				 sdt.gxTpr_Groupbyquarter = value;
			}
		
		}

		[DataMember(Name="GroupByMonth", Order=5)]
		 public  bool gxTpr_Groupbymonth
		{
			get { 
				return sdt.gxTpr_Groupbymonth;
			}

			set { 
				 sdt.gxTpr_Groupbymonth = value;
			}
		
		}

		[DataMember(Name="GroupByDayOfWeek", Order=6)]
		 public  bool gxTpr_Groupbydayofweek
		{
			get { 
				return sdt.gxTpr_Groupbydayofweek;
			}

			set { 
				 sdt.gxTpr_Groupbydayofweek = value;
			}
		
		}

		[DataMember(Name="HideValue", Order=7)]
		 public  bool gxTpr_Hidevalue
		{
			get { 
				return sdt.gxTpr_Hidevalue;
			}

			set { 
				 sdt.gxTpr_Hidevalue = value;
			}
		
		}

		#endregion

		/// <summary>
		/// Typed view of the base Sdt; the cast expects the base to hold a
		/// Sdtgxpl_GroupingFieldInfo.
		/// </summary>
		public Sdtgxpl_GroupingFieldInfo sdt
		{
			get { 
				return (Sdtgxpl_GroupingFieldInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// instance before the member setters write through sdt; without it the first setter would
		/// dereference null. The instance comes from the parameterless constructor, so it has no
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_GroupingFieldInfo() ;
			}
		}
	}
	#endregion
}
