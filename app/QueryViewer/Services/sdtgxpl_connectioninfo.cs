/*
 * Defines a connection-settings record with five string values (name, datastore, user name,
 * password and connection data) and a REST wrapper over it. Sdtgxpl_ConnectionInfo holds the
 * values and flags each one through SetDirty when it is set. It writes all five to JSON via
 * AddObjectProperty, while XML and SOAP take their element names from the attributes on its
 * properties. Sdtgxpl_ConnectionInfo_RESTInterface exposes the same five members as a data
 * contract, reading and writing straight through to the wrapped record and right-trimming strings
 * as they are read.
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
	[XmlRoot(ElementName="gxpl_ConnectionInfo")]
	[XmlType(TypeName="gxpl_ConnectionInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_ConnectionInfo : GxUserType
	{
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call; nothing in this class
		/// adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_ConnectionInfo_Name ;

		protected string gxTv_Sdtgxpl_ConnectionInfo_Datastore ;

		protected string gxTv_Sdtgxpl_ConnectionInfo_Username ;

		protected string gxTv_Sdtgxpl_ConnectionInfo_Userpassword ;

		protected string gxTv_Sdtgxpl_ConnectionInfo_Connectiondata ;


		/// <summary>
		/// Empties every string so none starts as null; unlike the context overload, it leaves
		/// context unset.
		/// </summary>
		public Sdtgxpl_ConnectionInfo()
		{
			gxTv_Sdtgxpl_ConnectionInfo_Name = "";
			gxTv_Sdtgxpl_ConnectionInfo_Datastore = "";
			gxTv_Sdtgxpl_ConnectionInfo_Username = "";
			gxTv_Sdtgxpl_ConnectionInfo_Userpassword = "";
			gxTv_Sdtgxpl_ConnectionInfo_Connectiondata = "";
		}

		/// <summary>
		/// Stores the context first so the instance carries it, then initialize empties all five
		/// strings.
		/// </summary>
		public Sdtgxpl_ConnectionInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks the JSON name up in the static table; since this class never fills it, the
		/// Hashtable indexer yields null for every key.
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
		/// includeState is not read. All five values are added in a fixed order, under the JSON
		/// names written here rather than the property names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Datastore", gxTpr_Datastore, false);

			AddObjectProperty("UserName", gxTpr_Username, false);

			AddObjectProperty("UserPassword", gxTpr_Userpassword, false);

			AddObjectProperty("ConnectionData", gxTpr_Connectiondata, false);
			return;
		}
		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_ConnectionInfo_Name; 
			}
			set {
				gxTv_Sdtgxpl_ConnectionInfo_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Datastore")]
		[XmlElement(ElementName="Datastore")]
		public string gxTpr_Datastore
		{
			get {
				return gxTv_Sdtgxpl_ConnectionInfo_Datastore; 
			}
			set {
				gxTv_Sdtgxpl_ConnectionInfo_Datastore = value;
				SetDirty("Datastore");
			}
		}

		[SoapElement(ElementName="UserName")]
		[XmlElement(ElementName="UserName")]
		public string gxTpr_Username
		{
			get {
				return gxTv_Sdtgxpl_ConnectionInfo_Username; 
			}
			set {
				gxTv_Sdtgxpl_ConnectionInfo_Username = value;
				// The dirty key uses the casing written here ("Username"), which differs from the
				// "UserName" element and JSON name.
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName="UserPassword")]
		[XmlElement(ElementName="UserPassword")]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_Sdtgxpl_ConnectionInfo_Userpassword; 
			}
			set {
				gxTv_Sdtgxpl_ConnectionInfo_Userpassword = value;
				SetDirty("Userpassword");
			}
		}

		[SoapElement(ElementName="ConnectionData")]
		[XmlElement(ElementName="ConnectionData")]
		public string gxTpr_Connectiondata
		{
			get {
				return gxTv_Sdtgxpl_ConnectionInfo_Connectiondata; 
			}
			set {
				gxTv_Sdtgxpl_ConnectionInfo_Connectiondata = value;
				SetDirty("Connectiondata");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_ConnectionInfo_Name = "";
			gxTv_Sdtgxpl_ConnectionInfo_Datastore = "";
			gxTv_Sdtgxpl_ConnectionInfo_Username = "";
			gxTv_Sdtgxpl_ConnectionInfo_Userpassword = "";
			gxTv_Sdtgxpl_ConnectionInfo_Connectiondata = "";
			return  ;
		}

	}
	/// <summary>
	/// Data contract view of the record that holds no values of its own; every member reads or
	/// writes the wrapped Sdtgxpl_ConnectionInfo through sdt.
	/// </summary>
	[DataContract(Name=@"gxpl_ConnectionInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson]
	public class Sdtgxpl_ConnectionInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ConnectionInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_ConnectionInfo_RESTInterface() : base()
		{
		}

		public Sdtgxpl_ConnectionInfo_RESTInterface(Sdtgxpl_ConnectionInfo psdt) : base(psdt)
		{
		}

		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				// Output goes through StringUtil.RTrim while the setter stores input unchanged, so
				// "abc  " written in comes back as "abc".
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set { 
				sdt.gxTpr_Name = value;
			}

		}

		[DataMember(Name="Datastore", Order=1)]
		public  string gxTpr_Datastore
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Datastore);
			}

			set { 
				sdt.gxTpr_Datastore = value;
			}

		}

		[DataMember(Name="UserName", Order=2)]
		public  string gxTpr_Username
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Username);
			}

			set { 
				sdt.gxTpr_Username = value;
			}

		}

		[DataMember(Name="UserPassword", Order=3)]
		public  string gxTpr_Userpassword
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpassword);
			}

			set { 
				sdt.gxTpr_Userpassword = value;
			}

		}

		[DataMember(Name="ConnectionData", Order=4)]
		public  string gxTpr_Connectiondata
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Connectiondata);
			}

			set { 
				sdt.gxTpr_Connectiondata = value;
			}

		}

		/// <summary>
		/// Typed access to the base class's Sdt, cast to this record type.
		/// </summary>
		public Sdtgxpl_ConnectionInfo sdt
		{
			get { 
				return (Sdtgxpl_ConnectionInfo)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook creates an empty record
		/// before members are set; without it, each setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_ConnectionInfo() ;
			}
		}
	}
}
