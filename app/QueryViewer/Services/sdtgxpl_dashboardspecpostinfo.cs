/*
 * Defines the record posted for a dashboard spec, made of an application namespace, an object name
 * and an integer object id, together with a REST wrapper for it. The record keeps the three
 * values, calls SetDirty on every assignment, and adds all three to JSON via AddObjectProperty.
 * The wrapper is a data contract whose members forward to the record. Strings are right-trimmed
 * when read, and the id travels as text that is formatted on read and parsed on write.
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
	[XmlRoot(ElementName="gxpl_DashboardSpecPostInfo")]
	[XmlType(TypeName="gxpl_DashboardSpecPostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_DashboardSpecPostInfo : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace ;

		protected string gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname ;

		/// <summary>
		/// A value type, so it starts at 0; neither the constructors nor initialize assign it.
		/// </summary>
		protected int gxTv_Sdtgxpl_DashboardSpecPostInfo_Alt_objectid ;


		public Sdtgxpl_DashboardSpecPostInfo()
		{
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname = "";
		}

		public Sdtgxpl_DashboardSpecPostInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Lazily creates the shared table and looks the name up in it; with no entries ever added
		/// here, every lookup returns null.
		/// </summary>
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
		/// includeState is not consulted. The JSON names keep the mixed casing written here, for
		/// example "Alt_ObjectId" rather than the property's "Alt_objectid".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);

			AddObjectProperty("ObjectName", gxTpr_Objectname, false);

			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);
			return;
		}
		[SoapElement(ElementName="ApplicationNamespace")]
		[XmlElement(ElementName="ApplicationNamespace")]
		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace; 
			}
			set {
				gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace = value;
				// SetDirty receives the property-style name "Applicationnamespace", not the
				// element name "ApplicationNamespace".
				SetDirty("Applicationnamespace");
			}
		}

		[SoapElement(ElementName="ObjectName")]
		[XmlElement(ElementName="ObjectName")]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname; 
			}
			set {
				gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}

		[SoapElement(ElementName="Alt_ObjectId")]
		[XmlElement(ElementName="Alt_ObjectId")]
		public int gxTpr_Alt_objectid
		{
			get {
				return gxTv_Sdtgxpl_DashboardSpecPostInfo_Alt_objectid; 
			}
			set {
				gxTv_Sdtgxpl_DashboardSpecPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_DashboardSpecPostInfo_Objectname = "";
			return  ;
		}

	}
	/// <summary>
	/// Data contract façade whose three members read and write the wrapped
	/// Sdtgxpl_DashboardSpecPostInfo, in the order 0 to 2 given by DataMember.
	/// </summary>
	[DataContract(Name=@"gxpl_DashboardSpecPostInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson]
	public class Sdtgxpl_DashboardSpecPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DashboardSpecPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_DashboardSpecPostInfo_RESTInterface() : base()
		{
		}

		public Sdtgxpl_DashboardSpecPostInfo_RESTInterface(Sdtgxpl_DashboardSpecPostInfo psdt) : base(psdt)
		{
		}

		[DataMember(Name="ApplicationNamespace", Order=0)]
		public  string gxTpr_Applicationnamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
			}

			set { 
				sdt.gxTpr_Applicationnamespace = value;
			}

		}

		[DataMember(Name="ObjectName", Order=1)]
		public  string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}

			set { 
				sdt.gxTpr_Objectname = value;
			}

		}

		[DataMember(Name="Alt_ObjectId", Order=2)]
		public  string gxTpr_Alt_objectid
		{
			get { 
				// The id is formatted at length 8 with no decimals and then left-trimmed, so 1234
				// is sent as "1234".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0));
			}

			set { 
				// The text is parsed with "." as the decimal separator and cast to int, which
				// drops the fraction; "7.5" becomes 7.
				sdt.gxTpr_Alt_objectid = (int)(NumberUtil.Val( value, "."));
			}

		}

		public Sdtgxpl_DashboardSpecPostInfo sdt
		{
			get { 
				return (Sdtgxpl_DashboardSpecPostInfo)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Supplies an empty record before deserialization sets members, since the data contract
		/// serializer does not call a constructor that would create one.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DashboardSpecPostInfo() ;
			}
		}
	}
}
