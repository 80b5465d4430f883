// Project SDT gxpl_Field.Analytics (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// How the values of a data field are shown: as they are, running total, rolling average or difference, and as a percentage or not.
	/// </summary>
	[XmlRoot(ElementName="gxpl_Field.Analytics")]
	[XmlType(TypeName="gxpl_Field.Analytics" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Field_Analytics : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Field_Analytics_Showvaluesas ;
		protected string gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype ;
		protected int gxTv_Sdtgxpl_Field_Analytics_Rollingaverageterms ;
		protected string gxTv_Sdtgxpl_Field_Analytics_Differencefrom ;
		protected string gxTv_Sdtgxpl_Field_Analytics_Showaspercentage ;

		public Sdtgxpl_Field_Analytics()
		{
			initialize();
		}

		public Sdtgxpl_Field_Analytics(IGxContext context)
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
			AddObjectProperty("ShowValuesAs", gxTpr_Showvaluesas, false);
			AddObjectProperty("RollingAverageType", gxTpr_Rollingaveragetype, false);
			AddObjectProperty("RollingAverageTerms", gxTpr_Rollingaverageterms, false);
			AddObjectProperty("DifferenceFrom", gxTpr_Differencefrom, false);
			AddObjectProperty("ShowAsPercentage", gxTpr_Showaspercentage, false);
			return;
		}

		[XmlElement(ElementName="ShowValuesAs")]
		public string gxTpr_Showvaluesas
		{
			get { return gxTv_Sdtgxpl_Field_Analytics_Showvaluesas; }
			set { gxTv_Sdtgxpl_Field_Analytics_Showvaluesas = value; SetDirty("Showvaluesas"); }
		}

		[XmlElement(ElementName="RollingAverageType")]
		public string gxTpr_Rollingaveragetype
		{
			get { return gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype; }
			set { gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype = value; SetDirty("Rollingaveragetype"); }
		}

		[XmlElement(ElementName="RollingAverageTerms")]
		public int gxTpr_Rollingaverageterms
		{
			get { return gxTv_Sdtgxpl_Field_Analytics_Rollingaverageterms; }
			set { gxTv_Sdtgxpl_Field_Analytics_Rollingaverageterms = value; SetDirty("Rollingaverageterms"); }
		}

		[XmlElement(ElementName="DifferenceFrom")]
		public string gxTpr_Differencefrom
		{
			get { return gxTv_Sdtgxpl_Field_Analytics_Differencefrom; }
			set { gxTv_Sdtgxpl_Field_Analytics_Differencefrom = value; SetDirty("Differencefrom"); }
		}

		[XmlElement(ElementName="ShowAsPercentage")]
		public string gxTpr_Showaspercentage
		{
			get { return gxTv_Sdtgxpl_Field_Analytics_Showaspercentage; }
			set { gxTv_Sdtgxpl_Field_Analytics_Showaspercentage = value; SetDirty("Showaspercentage"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		// The values shown as they are, as gxpl_makefield's callers pass them for a field without
		// analytics (the query catalogue reads Analytics for data fields only).
		public void initialize()
		{
			gxTv_Sdtgxpl_Field_Analytics_Showvaluesas = "NoCalculation";
			gxTv_Sdtgxpl_Field_Analytics_Rollingaveragetype = "Simple";
			gxTv_Sdtgxpl_Field_Analytics_Rollingaverageterms = 0;
			gxTv_Sdtgxpl_Field_Analytics_Differencefrom = "FirstValue";
			gxTv_Sdtgxpl_Field_Analytics_Showaspercentage = "No";
			return  ;
		}

	}
}