// Project SDT PreviewData (absent from every part), written from its callers in 033 (its REST view SdtPreviewData_RESTInterface).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The settings of a query viewer preview: object, output and chart type, size, font, paging, totals, titles, axes, trend and map.
	/// </summary>
	[XmlRoot(ElementName="PreviewData")]
	[XmlType(TypeName="PreviewData" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtPreviewData : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtPreviewData_Objectname ;
		protected string gxTv_SdtPreviewData_Type ;
		protected string gxTv_SdtPreviewData_Charttype ;
		protected string gxTv_SdtPreviewData_Width ;
		protected string gxTv_SdtPreviewData_Height ;
		protected string gxTv_SdtPreviewData_Fontfamily ;
		protected short gxTv_SdtPreviewData_Fontsize ;
		protected bool gxTv_SdtPreviewData_Paging ;
		protected short gxTv_SdtPreviewData_Pagesize ;
		protected string gxTv_SdtPreviewData_Showdatalabelsin ;
		protected string gxTv_SdtPreviewData_Totalforrows ;
		protected string gxTv_SdtPreviewData_Totalforcolumns ;
		protected string gxTv_SdtPreviewData_Title ;
		protected string gxTv_SdtPreviewData_Plotseries ;
		protected string gxTv_SdtPreviewData_Xaxislabels ;
		protected bool gxTv_SdtPreviewData_Xaxisintersectionatzero ;
		protected bool gxTv_SdtPreviewData_Showvalues ;
		protected string gxTv_SdtPreviewData_Xaxistitle ;
		protected string gxTv_SdtPreviewData_Yaxistitle ;
		protected string gxTv_SdtPreviewData_Showdataas ;
		protected string gxTv_SdtPreviewData_Orientation ;
		protected bool gxTv_SdtPreviewData_Includetrend ;
		protected string gxTv_SdtPreviewData_Trendperiod ;
		protected bool gxTv_SdtPreviewData_Includesparkline ;
		protected bool gxTv_SdtPreviewData_Includemaxandmin ;
		protected string gxTv_SdtPreviewData_Maptype ;
		protected string gxTv_SdtPreviewData_Region ;
		protected string gxTv_SdtPreviewData_Country ;
		protected string gxTv_SdtPreviewData_Continent ;
		protected string gxTv_SdtPreviewData_Language ;

		public SdtPreviewData()
		{
			initialize();
		}

		public SdtPreviewData(IGxContext context)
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
			AddObjectProperty("ObjectName", gxTpr_Objectname, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("ChartType", gxTpr_Charttype, false);
			AddObjectProperty("Width", gxTpr_Width, false);
			AddObjectProperty("Height", gxTpr_Height, false);
			AddObjectProperty("FontFamily", gxTpr_Fontfamily, false);
			AddObjectProperty("FontSize", gxTpr_Fontsize, false);
			AddObjectProperty("Paging", gxTpr_Paging, false);
			AddObjectProperty("PageSize", gxTpr_Pagesize, false);
			AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);
			AddObjectProperty("TotalForRows", gxTpr_Totalforrows, false);
			AddObjectProperty("TotalForColumns", gxTpr_Totalforcolumns, false);
			AddObjectProperty("Title", gxTpr_Title, false);
			AddObjectProperty("PlotSeries", gxTpr_Plotseries, false);
			AddObjectProperty("XAxisLabels", gxTpr_Xaxislabels, false);
			AddObjectProperty("XAxisIntersectionAtZero", gxTpr_Xaxisintersectionatzero, false);
			AddObjectProperty("ShowValues", gxTpr_Showvalues, false);
			AddObjectProperty("XAxisTitle", gxTpr_Xaxistitle, false);
			AddObjectProperty("YAxisTitle", gxTpr_Yaxistitle, false);
			AddObjectProperty("ShowDataAs", gxTpr_Showdataas, false);
			AddObjectProperty("Orientation", gxTpr_Orientation, false);
			AddObjectProperty("IncludeTrend", gxTpr_Includetrend, false);
			AddObjectProperty("TrendPeriod", gxTpr_Trendperiod, false);
			AddObjectProperty("IncludeSparkline", gxTpr_Includesparkline, false);
			AddObjectProperty("IncludeMaxAndMin", gxTpr_Includemaxandmin, false);
			AddObjectProperty("MapType", gxTpr_Maptype, false);
			AddObjectProperty("Region", gxTpr_Region, false);
			AddObjectProperty("Country", gxTpr_Country, false);
			AddObjectProperty("Continent", gxTpr_Continent, false);
			AddObjectProperty("Language", gxTpr_Language, false);
			return;
		}

		[XmlElement(ElementName="ObjectName")]
		public string gxTpr_Objectname
		{
			get { return gxTv_SdtPreviewData_Objectname; }
			set { gxTv_SdtPreviewData_Objectname = value; SetDirty("Objectname"); }
		}

		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { return gxTv_SdtPreviewData_Type; }
			set { gxTv_SdtPreviewData_Type = value; SetDirty("Type"); }
		}

		[XmlElement(ElementName="ChartType")]
		public string gxTpr_Charttype
		{
			get { return gxTv_SdtPreviewData_Charttype; }
			set { gxTv_SdtPreviewData_Charttype = value; SetDirty("Charttype"); }
		}

		[XmlElement(ElementName="Width")]
		public string gxTpr_Width
		{
			get { return gxTv_SdtPreviewData_Width; }
			set { gxTv_SdtPreviewData_Width = value; SetDirty("Width"); }
		}

		[XmlElement(ElementName="Height")]
		public string gxTpr_Height
		{
			get { return gxTv_SdtPreviewData_Height; }
			set { gxTv_SdtPreviewData_Height = value; SetDirty("Height"); }
		}

		[XmlElement(ElementName="FontFamily")]
		public string gxTpr_Fontfamily
		{
			get { return gxTv_SdtPreviewData_Fontfamily; }
			set { gxTv_SdtPreviewData_Fontfamily = value; SetDirty("Fontfamily"); }
		}

		[XmlElement(ElementName="FontSize")]
		public short gxTpr_Fontsize
		{
			get { return gxTv_SdtPreviewData_Fontsize; }
			set { gxTv_SdtPreviewData_Fontsize = value; SetDirty("Fontsize"); }
		}

		[XmlElement(ElementName="Paging")]
		public bool gxTpr_Paging
		{
			get { return gxTv_SdtPreviewData_Paging; }
			set { gxTv_SdtPreviewData_Paging = value; SetDirty("Paging"); }
		}

		[XmlElement(ElementName="PageSize")]
		public short gxTpr_Pagesize
		{
			get { return gxTv_SdtPreviewData_Pagesize; }
			set { gxTv_SdtPreviewData_Pagesize = value; SetDirty("Pagesize"); }
		}

		[XmlElement(ElementName="ShowDataLabelsIn")]
		public string gxTpr_Showdatalabelsin
		{
			get { return gxTv_SdtPreviewData_Showdatalabelsin; }
			set { gxTv_SdtPreviewData_Showdatalabelsin = value; SetDirty("Showdatalabelsin"); }
		}

		[XmlElement(ElementName="TotalForRows")]
		public string gxTpr_Totalforrows
		{
			get { return gxTv_SdtPreviewData_Totalforrows; }
			set { gxTv_SdtPreviewData_Totalforrows = value; SetDirty("Totalforrows"); }
		}

		[XmlElement(ElementName="TotalForColumns")]
		public string gxTpr_Totalforcolumns
		{
			get { return gxTv_SdtPreviewData_Totalforcolumns; }
			set { gxTv_SdtPreviewData_Totalforcolumns = value; SetDirty("Totalforcolumns"); }
		}

		[XmlElement(ElementName="Title")]
		public string gxTpr_Title
		{
			get { return gxTv_SdtPreviewData_Title; }
			set { gxTv_SdtPreviewData_Title = value; SetDirty("Title"); }
		}

		[XmlElement(ElementName="PlotSeries")]
		public string gxTpr_Plotseries
		{
			get { return gxTv_SdtPreviewData_Plotseries; }
			set { gxTv_SdtPreviewData_Plotseries = value; SetDirty("Plotseries"); }
		}

		[XmlElement(ElementName="XAxisLabels")]
		public string gxTpr_Xaxislabels
		{
			get { return gxTv_SdtPreviewData_Xaxislabels; }
			set { gxTv_SdtPreviewData_Xaxislabels = value; SetDirty("Xaxislabels"); }
		}

		[XmlElement(ElementName="XAxisIntersectionAtZero")]
		public bool gxTpr_Xaxisintersectionatzero
		{
			get { return gxTv_SdtPreviewData_Xaxisintersectionatzero; }
			set { gxTv_SdtPreviewData_Xaxisintersectionatzero = value; SetDirty("Xaxisintersectionatzero"); }
		}

		[XmlElement(ElementName="ShowValues")]
		public bool gxTpr_Showvalues
		{
			get { return gxTv_SdtPreviewData_Showvalues; }
			set { gxTv_SdtPreviewData_Showvalues = value; SetDirty("Showvalues"); }
		}

		[XmlElement(ElementName="XAxisTitle")]
		public string gxTpr_Xaxistitle
		{
			get { return gxTv_SdtPreviewData_Xaxistitle; }
			set { gxTv_SdtPreviewData_Xaxistitle = value; SetDirty("Xaxistitle"); }
		}

		[XmlElement(ElementName="YAxisTitle")]
		public string gxTpr_Yaxistitle
		{
			get { return gxTv_SdtPreviewData_Yaxistitle; }
			set { gxTv_SdtPreviewData_Yaxistitle = value; SetDirty("Yaxistitle"); }
		}

		[XmlElement(ElementName="ShowDataAs")]
		public string gxTpr_Showdataas
		{
			get { return gxTv_SdtPreviewData_Showdataas; }
			set { gxTv_SdtPreviewData_Showdataas = value; SetDirty("Showdataas"); }
		}

		[XmlElement(ElementName="Orientation")]
		public string gxTpr_Orientation
		{
			get { return gxTv_SdtPreviewData_Orientation; }
			set { gxTv_SdtPreviewData_Orientation = value; SetDirty("Orientation"); }
		}

		[XmlElement(ElementName="IncludeTrend")]
		public bool gxTpr_Includetrend
		{
			get { return gxTv_SdtPreviewData_Includetrend; }
			set { gxTv_SdtPreviewData_Includetrend = value; SetDirty("Includetrend"); }
		}

		[XmlElement(ElementName="TrendPeriod")]
		public string gxTpr_Trendperiod
		{
			get { return gxTv_SdtPreviewData_Trendperiod; }
			set { gxTv_SdtPreviewData_Trendperiod = value; SetDirty("Trendperiod"); }
		}

		[XmlElement(ElementName="IncludeSparkline")]
		public bool gxTpr_Includesparkline
		{
			get { return gxTv_SdtPreviewData_Includesparkline; }
			set { gxTv_SdtPreviewData_Includesparkline = value; SetDirty("Includesparkline"); }
		}

		[XmlElement(ElementName="IncludeMaxAndMin")]
		public bool gxTpr_Includemaxandmin
		{
			get { return gxTv_SdtPreviewData_Includemaxandmin; }
			set { gxTv_SdtPreviewData_Includemaxandmin = value; SetDirty("Includemaxandmin"); }
		}

		[XmlElement(ElementName="MapType")]
		public string gxTpr_Maptype
		{
			get { return gxTv_SdtPreviewData_Maptype; }
			set { gxTv_SdtPreviewData_Maptype = value; SetDirty("Maptype"); }
		}

		[XmlElement(ElementName="Region")]
		public string gxTpr_Region
		{
			get { return gxTv_SdtPreviewData_Region; }
			set { gxTv_SdtPreviewData_Region = value; SetDirty("Region"); }
		}

		[XmlElement(ElementName="Country")]
		public string gxTpr_Country
		{
			get { return gxTv_SdtPreviewData_Country; }
			set { gxTv_SdtPreviewData_Country = value; SetDirty("Country"); }
		}

		[XmlElement(ElementName="Continent")]
		public string gxTpr_Continent
		{
			get { return gxTv_SdtPreviewData_Continent; }
			set { gxTv_SdtPreviewData_Continent = value; SetDirty("Continent"); }
		}

		[XmlElement(ElementName="Language")]
		public string gxTpr_Language
		{
			get { return gxTv_SdtPreviewData_Language; }
			set { gxTv_SdtPreviewData_Language = value; SetDirty("Language"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtPreviewData_Objectname = "";
			gxTv_SdtPreviewData_Type = "";
			gxTv_SdtPreviewData_Charttype = "";
			gxTv_SdtPreviewData_Width = "";
			gxTv_SdtPreviewData_Height = "";
			gxTv_SdtPreviewData_Fontfamily = "";
			gxTv_SdtPreviewData_Fontsize = 0;
			gxTv_SdtPreviewData_Paging = false;
			gxTv_SdtPreviewData_Pagesize = 0;
			gxTv_SdtPreviewData_Showdatalabelsin = "";
			gxTv_SdtPreviewData_Totalforrows = "";
			gxTv_SdtPreviewData_Totalforcolumns = "";
			gxTv_SdtPreviewData_Title = "";
			gxTv_SdtPreviewData_Plotseries = "";
			gxTv_SdtPreviewData_Xaxislabels = "";
			gxTv_SdtPreviewData_Xaxisintersectionatzero = false;
			gxTv_SdtPreviewData_Showvalues = false;
			gxTv_SdtPreviewData_Xaxistitle = "";
			gxTv_SdtPreviewData_Yaxistitle = "";
			gxTv_SdtPreviewData_Showdataas = "";
			gxTv_SdtPreviewData_Orientation = "";
			gxTv_SdtPreviewData_Includetrend = false;
			gxTv_SdtPreviewData_Trendperiod = "";
			gxTv_SdtPreviewData_Includesparkline = false;
			gxTv_SdtPreviewData_Includemaxandmin = false;
			gxTv_SdtPreviewData_Maptype = "";
			gxTv_SdtPreviewData_Region = "";
			gxTv_SdtPreviewData_Country = "";
			gxTv_SdtPreviewData_Continent = "";
			gxTv_SdtPreviewData_Language = "";
			return  ;
		}

	}
}