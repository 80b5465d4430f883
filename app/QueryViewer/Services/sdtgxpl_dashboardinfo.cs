/*
 * Defines a dashboard record that holds an integer id, a name and a spec string, plus a REST
 * wrapper that carries it as a data contract. Setting any member of the record flags it through
 * SetDirty, and ToJSON emits Id, Name and Spec. The wrapper turns the integer id into text when
 * read and parses it back when written. It passes the strings through, right-trimming them when
 * they are read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Xml;
using System.Net.Security;
using System.Web.Services.Protocols;
using System.Web.Caching;
using System.Xml.XPath;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_DashboardInfo")]
	[XmlType(TypeName="gxpl_DashboardInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_DashboardInfo : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_Sdtgxpl_DashboardInfo_Id ;

		protected string gxTv_Sdtgxpl_DashboardInfo_Name ;

		protected string gxTv_Sdtgxpl_DashboardInfo_Spec ;


		/// <summary>
		/// Only the strings need setting; the int id keeps its default of 0, which initialize also
		/// leaves alone.
		/// </summary>
		public Sdtgxpl_DashboardInfo()
		{
			gxTv_Sdtgxpl_DashboardInfo_Name = "";
			gxTv_Sdtgxpl_DashboardInfo_Spec = "";
		}

		public Sdtgxpl_DashboardInfo(IGxContext context)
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

		/// <summary>
		/// includeState is ignored. The id is added here as a number, whereas the REST wrapper
		/// sends it as a string.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Spec", gxTpr_Spec, false);
			return;
		}
		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public int gxTpr_Id
		{
			get {
				return gxTv_Sdtgxpl_DashboardInfo_Id; 
			}
			set {
				gxTv_Sdtgxpl_DashboardInfo_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_DashboardInfo_Name; 
			}
			set {
				gxTv_Sdtgxpl_DashboardInfo_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Spec")]
		[XmlElement(ElementName="Spec")]
		public string gxTpr_Spec
		{
			get {
				return gxTv_Sdtgxpl_DashboardInfo_Spec; 
			}
			set {
				gxTv_Sdtgxpl_DashboardInfo_Spec = value;
				SetDirty("Spec");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_DashboardInfo_Name = "";
			gxTv_Sdtgxpl_DashboardInfo_Spec = "";
			return  ;
		}

	}
	[DataContract(Name=@"gxpl_DashboardInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson]
	public class Sdtgxpl_DashboardInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DashboardInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_DashboardInfo_RESTInterface() : base()
		{
		}

		public Sdtgxpl_DashboardInfo_RESTInterface(Sdtgxpl_DashboardInfo psdt) : base(psdt)
		{
		}

		[DataMember(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				// StringUtil.Str formats the id at length 8 with no decimals, and StringUtil.LTrim
				// then removes leading padding, so an id of 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 8, 0));
			}

			set { 
				// NumberUtil.Val parses the text with "." as the decimal separator, and the cast
				// to int drops any fraction, so "42.9" is stored as 42.
				sdt.gxTpr_Id = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				sdt.gxTpr_Name = value;
			}

		}

		[DataMember(Name="Spec", Order=2)]
		public  string gxTpr_Spec
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Spec);
			}

			set { 
				sdt.gxTpr_Spec = value;
			}

		}

		public Sdtgxpl_DashboardInfo sdt
		{
			get { 
				return (Sdtgxpl_DashboardInfo)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Runs before the data contract members are filled, giving the setters a record to write
		/// into, because the serializer skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DashboardInfo() ;
			}
		}
	}
}
