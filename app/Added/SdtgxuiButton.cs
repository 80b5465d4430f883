// Project SDT gxuiButton (absent from every part): one button of a menu, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One button of a user menu (dpsubmenuusuario): its id, caption and kind.
	/// </summary>
	[XmlRoot(ElementName="gxuiButton")]
	[XmlType(TypeName="gxuiButton" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtgxuiButton : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtgxuiButton_Id ;
		protected string gxTv_SdtgxuiButton_Text ;
		protected string gxTv_SdtgxuiButton_Type ;

		public SdtgxuiButton()
		{
			initialize();
		}

		public SdtgxuiButton(IGxContext context)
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
			AddObjectProperty("Id", gxTpr_Id, false);
			AddObjectProperty("Text", gxTpr_Text, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			return;
		}

		[XmlElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get { return gxTv_SdtgxuiButton_Id; }
			set { gxTv_SdtgxuiButton_Id = value; SetDirty("Id"); }
		}

		[XmlElement(ElementName="Text")]
		public string gxTpr_Text
		{
			get { return gxTv_SdtgxuiButton_Text; }
			set { gxTv_SdtgxuiButton_Text = value; SetDirty("Text"); }
		}

		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { return gxTv_SdtgxuiButton_Type; }
			set { gxTv_SdtgxuiButton_Type = value; SetDirty("Type"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtgxuiButton_Id = "";
			gxTv_SdtgxuiButton_Text = "";
			gxTv_SdtgxuiButton_Type = "";
			return  ;
		}

	}
}
