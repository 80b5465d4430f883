// Project SDT gxpl_Field.Grouping (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// How a date field is grouped (by year, semester, quarter, month, day of week), the titles of the groups, and whether the value itself is hidden.
	/// </summary>
	[XmlRoot(ElementName="gxpl_Field.Grouping")]
	[XmlType(TypeName="gxpl_Field.Grouping" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Field_Grouping : GxUserType
	{
		private static Hashtable mapper;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbyyear ;
		protected string gxTv_Sdtgxpl_Field_Grouping_Yeartitle ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbysemester ;
		protected string gxTv_Sdtgxpl_Field_Grouping_Semestertitle ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbyquarter ;
		protected string gxTv_Sdtgxpl_Field_Grouping_Quartertitle ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbymonth ;
		protected string gxTv_Sdtgxpl_Field_Grouping_Monthtitle ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Groupbydayofweek ;
		protected string gxTv_Sdtgxpl_Field_Grouping_Dayofweektitle ;
		protected bool gxTv_Sdtgxpl_Field_Grouping_Hidevalue ;

		public Sdtgxpl_Field_Grouping()
		{
			initialize();
		}

		public Sdtgxpl_Field_Grouping(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GroupByYear", gxTpr_Groupbyyear, false);
			AddObjectProperty("YearTitle", gxTpr_Yeartitle, false);
			AddObjectProperty("GroupBySemester", gxTpr_Groupbysemester, false);
			AddObjectProperty("SemesterTitle", gxTpr_Semestertitle, false);
			AddObjectProperty("GroupByQuarter", gxTpr_Groupbyquarter, false);
			AddObjectProperty("QuarterTitle", gxTpr_Quartertitle, false);
			AddObjectProperty("GroupByMonth", gxTpr_Groupbymonth, false);
			AddObjectProperty("MonthTitle", gxTpr_Monthtitle, false);
			AddObjectProperty("GroupByDayOfWeek", gxTpr_Groupbydayofweek, false);
			AddObjectProperty("DayOfWeekTitle", gxTpr_Dayofweektitle, false);
			AddObjectProperty("HideValue", gxTpr_Hidevalue, false);
			return;
		}

		[XmlElement(ElementName="GroupByYear")]
		public bool gxTpr_Groupbyyear
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Groupbyyear; }
			set { gxTv_Sdtgxpl_Field_Grouping_Groupbyyear = value; SetDirty("Groupbyyear"); }
		}

		[XmlElement(ElementName="YearTitle")]
		public string gxTpr_Yeartitle
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Yeartitle; }
			set { gxTv_Sdtgxpl_Field_Grouping_Yeartitle = value; SetDirty("Yeartitle"); }
		}

		[XmlElement(ElementName="GroupBySemester")]
		public bool gxTpr_Groupbysemester
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Groupbysemester; }
			set { gxTv_Sdtgxpl_Field_Grouping_Groupbysemester = value; SetDirty("Groupbysemester"); }
		}

		[XmlElement(ElementName="SemesterTitle")]
		public string gxTpr_Semestertitle
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Semestertitle; }
			set { gxTv_Sdtgxpl_Field_Grouping_Semestertitle = value; SetDirty("Semestertitle"); }
		}

		[XmlElement(ElementName="GroupByQuarter")]
		public bool gxTpr_Groupbyquarter
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Groupbyquarter; }
			set { gxTv_Sdtgxpl_Field_Grouping_Groupbyquarter = value; SetDirty("Groupbyquarter"); }
		}

		[XmlElement(ElementName="QuarterTitle")]
		public string gxTpr_Quartertitle
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Quartertitle; }
			set { gxTv_Sdtgxpl_Field_Grouping_Quartertitle = value; SetDirty("Quartertitle"); }
		}

		[XmlElement(ElementName="GroupByMonth")]
		public bool gxTpr_Groupbymonth
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Groupbymonth; }
			set { gxTv_Sdtgxpl_Field_Grouping_Groupbymonth = value; SetDirty("Groupbymonth"); }
		}

		[XmlElement(ElementName="MonthTitle")]
		public string gxTpr_Monthtitle
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Monthtitle; }
			set { gxTv_Sdtgxpl_Field_Grouping_Monthtitle = value; SetDirty("Monthtitle"); }
		}

		[XmlElement(ElementName="GroupByDayOfWeek")]
		public bool gxTpr_Groupbydayofweek
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Groupbydayofweek; }
			set { gxTv_Sdtgxpl_Field_Grouping_Groupbydayofweek = value; SetDirty("Groupbydayofweek"); }
		}

		[XmlElement(ElementName="DayOfWeekTitle")]
		public string gxTpr_Dayofweektitle
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Dayofweektitle; }
			set { gxTv_Sdtgxpl_Field_Grouping_Dayofweektitle = value; SetDirty("Dayofweektitle"); }
		}

		[XmlElement(ElementName="HideValue")]
		public bool gxTpr_Hidevalue
		{
			get { return gxTv_Sdtgxpl_Field_Grouping_Hidevalue; }
			set { gxTv_Sdtgxpl_Field_Grouping_Hidevalue = value; SetDirty("Hidevalue"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_Field_Grouping_Groupbyyear = false;
			gxTv_Sdtgxpl_Field_Grouping_Yeartitle = "";
			gxTv_Sdtgxpl_Field_Grouping_Groupbysemester = false;
			gxTv_Sdtgxpl_Field_Grouping_Semestertitle = "";
			gxTv_Sdtgxpl_Field_Grouping_Groupbyquarter = false;
			gxTv_Sdtgxpl_Field_Grouping_Quartertitle = "";
			gxTv_Sdtgxpl_Field_Grouping_Groupbymonth = false;
			gxTv_Sdtgxpl_Field_Grouping_Monthtitle = "";
			gxTv_Sdtgxpl_Field_Grouping_Groupbydayofweek = false;
			gxTv_Sdtgxpl_Field_Grouping_Dayofweektitle = "";
			gxTv_Sdtgxpl_Field_Grouping_Hidevalue = false;
			return  ;
		}

	}
}