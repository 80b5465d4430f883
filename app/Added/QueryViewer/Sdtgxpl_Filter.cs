// Project SDT gxpl_Filter (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The filter of one data field: whether the null value is included and the not null values included or excluded.
	/// </summary>
	[XmlRoot(ElementName="gxpl_Filter")]
	[XmlType(TypeName="gxpl_Filter" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Filter : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Filter_Datafield ;
		protected bool gxTv_Sdtgxpl_Filter_Nullincluded ;
		protected Sdtgxpl_Filter_NotNullValues gxTv_Sdtgxpl_Filter_Notnullvalues ;

		public Sdtgxpl_Filter()
		{
			initialize();
		}

		public Sdtgxpl_Filter(IGxContext context)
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
			AddObjectProperty("DataField", gxTpr_Datafield, false);
			AddObjectProperty("NullIncluded", gxTpr_Nullincluded, false);
			if (gxTv_Sdtgxpl_Filter_Notnullvalues != null)
			{
				AddObjectProperty("NotNullValues", gxTv_Sdtgxpl_Filter_Notnullvalues, false);
			}
			return;
		}

		[XmlElement(ElementName="DataField")]
		public string gxTpr_Datafield
		{
			get { return gxTv_Sdtgxpl_Filter_Datafield; }
			set { gxTv_Sdtgxpl_Filter_Datafield = value; SetDirty("Datafield"); }
		}

		[XmlElement(ElementName="NullIncluded")]
		public bool gxTpr_Nullincluded
		{
			get { return gxTv_Sdtgxpl_Filter_Nullincluded; }
			set { gxTv_Sdtgxpl_Filter_Nullincluded = value; SetDirty("Nullincluded"); }
		}

		[XmlElement(ElementName="NotNullValues")]
		public Sdtgxpl_Filter_NotNullValues gxTpr_Notnullvalues
		{
			get {
				if ( gxTv_Sdtgxpl_Filter_Notnullvalues == null )
				{
					gxTv_Sdtgxpl_Filter_Notnullvalues = new Sdtgxpl_Filter_NotNullValues(context);
				}
				return gxTv_Sdtgxpl_Filter_Notnullvalues;
			}
			set { gxTv_Sdtgxpl_Filter_Notnullvalues = value; SetDirty("Notnullvalues"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_Filter_Datafield = "";
			gxTv_Sdtgxpl_Filter_Nullincluded = false;
			return  ;
		}

	}
}