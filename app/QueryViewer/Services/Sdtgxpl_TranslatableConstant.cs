/*
 * Defines two small structures, a named text constant and a value with a null flag, each paired
 * with a REST wrapper. Each structure keeps its data in protected fields. Its property setters
 * record the changed field with SetDirty, and ToJSON writes the fields out as named properties.
 * Each wrapper passes its properties through to the structure held by its base collection item,
 * right-trims text on read, and creates an empty structure in an OnDeserializing hook so that
 * setters have something to write into.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Parsing;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Servlet;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebServices.Wrapper;
using GeneXus.XML;
using GeneXus.Configuration;
using GeneXus.Http.Security;
using GeneXus.Management;
using GeneXus.Notifications;
using GeneXus.Storage.GXAmazonS3;
using Microsoft.Win32;
namespace QueryViewer.Services
{
	#region Generated SOAP client  (interface) for Generic structure gxpl_TranslatableConstant
	/// <summary>
	/// Carries XML serializer attributes, so XML output uses the gxpl_TranslatableConstant type and
	/// root names and the element names given on each property.
	/// </summary>
	[System.Serializable()]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="gxpl_TranslatableConstant", Namespace="QueryViewerServices")]
	[System.Xml.Serialization.XmlRoot(ElementName="gxpl_TranslatableConstant")]
	public class Sdtgxpl_TranslatableConstant : GxUserType
	{
		/// <summary>
		/// Starts both fields as empty strings, so a newly deserialized object has no null text.
		/// </summary>
		public Sdtgxpl_TranslatableConstant()
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_TranslatableConstant_Name = "";

			gxTv_Sdtgxpl_TranslatableConstant_Value = "";
		}

		/// <summary>
		/// Keeps the caller's context and resets the fields through initialize.
		/// </summary>
		public Sdtgxpl_TranslatableConstant(IGxContext context)
		{
			this.context = context;
			
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The mapping table is created on first use, and this class puts no entries into it, so
		/// the lookup here gives null for any key.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// Delegates with includeState set to true, though the overload does not read that
			// flag.
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Writes the property under the name "Name", taking its value through the gxTpr_Name
			// getter.
			AddObjectProperty("Name", gxTpr_Name, false);



			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}
		#endregion

		#region Properties
		[System.Xml.Serialization.XmlElement(ElementName="Name")]
		[System.Xml.Serialization.SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_Sdtgxpl_TranslatableConstant_Name; 
			}
			set { 

				gxTv_Sdtgxpl_TranslatableConstant_Name = value;
				// Records "Name" as changed once the new value is stored.
				SetDirty("Name");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName="Value")]
		[System.Xml.Serialization.SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_TranslatableConstant_Value; 
			}
			set { 

				gxTv_Sdtgxpl_TranslatableConstant_Value = value;
				SetDirty("Value");
			}
		}
		#endregion

		public override Boolean ShouldSerializeSdtJson()
		{
			// Returns true unconditionally, so this structure carries no condition for being left
			// out of JSON.
			return true;
		}

		public void initialize( )
		{
			gxTv_Sdtgxpl_TranslatableConstant_Name = "";
			gxTv_Sdtgxpl_TranslatableConstant_Value = "";
			return;
		}

		#region Declaration
		protected string gxTv_Sdtgxpl_TranslatableConstant_Name ;
		protected string gxTv_Sdtgxpl_TranslatableConstant_Value ;
		#endregion
	}
	#endregion

	#region Generated generic REST client (interface) for Generic structure gxpl_TranslatableConstant
	/// <summary>
	/// The wrapper's contract name matches the structure's XML type name, so both formats use the
	/// same name.
	/// </summary>
	[GeneXus.Utils.GxUnWrappedJson()]
	[System.Runtime.Serialization.DataContractAttribute(Name="gxpl_TranslatableConstant", Namespace="QueryViewerServices")]
	public class Sdtgxpl_TranslatableConstant_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<Sdtgxpl_TranslatableConstant>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_TranslatableConstant_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_TranslatableConstant_RESTInterface( Sdtgxpl_TranslatableConstant psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				// Trims trailing blanks only on read; the setter stores the incoming text
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Name);

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);

			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		#endregion

		public Sdtgxpl_TranslatableConstant sdt
		{
			get { 
				return (Sdtgxpl_TranslatableConstant)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are set during deserialization, so the property setters never write
		/// into a missing structure.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_TranslatableConstant() ;
			}
		}
	}
	#endregion
	#region Generated SOAP client  (interface) for Generic structure gxpl_Value
	[System.Serializable()]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName="gxpl_Value", Namespace="QueryViewerServices")]
	[System.Xml.Serialization.XmlRoot(ElementName="gxpl_Value")]
	public class Sdtgxpl_Value : GxUserType
	{
		/// <summary>
		/// Only the text field is set here; the IsNull flag keeps the C# default of false.
		/// </summary>
		public Sdtgxpl_Value()
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Value_Value = "";
		}

		public Sdtgxpl_Value(IGxContext context)
		{
			this.context = context;
			
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Value", gxTpr_Value, false);



			// IsNull is written next to Value, so a reader can tell a null value apart from empty
			// text.
			AddObjectProperty("IsNull", gxTpr_Isnull, false);
			return;
		}
		#endregion

		#region Properties
		[System.Xml.Serialization.SoapElement(ElementName="Value")]
		[System.Xml.Serialization.XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_Value_Value; 
			}
			set { 

				gxTv_Sdtgxpl_Value_Value = value;
				SetDirty("Value");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="IsNull")]
		[System.Xml.Serialization.XmlElement(ElementName="IsNull")]
		public bool gxTpr_Isnull
		{
			get {
				return gxTv_Sdtgxpl_Value_Isnull; 
			}
			set { 

				gxTv_Sdtgxpl_Value_Isnull = value;
				// The change is recorded as "Isnull", which differs in case from the "IsNull" name
				// used in the JSON and XML output.
				SetDirty("Isnull");
			}
		}
		#endregion

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Resets only the text; IsNull keeps whatever value it already holds.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Value_Value = "";
			return;
		}

		#region Declaration
		protected string gxTv_Sdtgxpl_Value_Value ;
		protected bool gxTv_Sdtgxpl_Value_Isnull ;
		#endregion
	}
	#endregion

	#region Generated generic REST client (interface) for Generic structure gxpl_Value
	[System.Runtime.Serialization.DataContractAttribute(Name="gxpl_Value", Namespace="QueryViewerServices")]
	[GeneXus.Utils.GxUnWrappedJson()]
	public class Sdtgxpl_Value_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<Sdtgxpl_Value>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Value_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_Value_RESTInterface( Sdtgxpl_Value psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="Value", Order=0)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);

			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="IsNull", Order=1)]
		public bool gxTpr_Isnull
		{
			get { 
				return sdt.gxTpr_Isnull;

			}
			set { 
				sdt.gxTpr_Isnull = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt, which both REST properties go through; the cast
		/// assumes Sdt holds a Sdtgxpl_Value.
		/// </summary>
		public Sdtgxpl_Value sdt
		{
			get { 
				return (Sdtgxpl_Value)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Value() ;
			}
		}
	}
	#endregion
}
