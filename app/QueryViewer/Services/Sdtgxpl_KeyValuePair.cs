/*
 * Holds a string key and a string value as a serializable pair that can be read as XML, SOAP or
 * JSON in the QueryViewerServices namespace. Each setter stores its string and passes the property
 * name to SetDirty. Both constructors leave Key and Value as empty strings, the context one
 * through initialize. ToJSON always writes Key and then Value.
 */
using System;
using System.Collections;
using System.Xml;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http.Client ;
using GeneXus.Http.Server ;
using GeneXus.Http ;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_KeyValuePair")]
	[XmlType(TypeName="gxpl_KeyValuePair" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_KeyValuePair : GxUserType
	{
		/// <summary>
		/// Shared by all instances and never filled here, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_KeyValuePair_Key;
		protected string gxTv_Sdtgxpl_KeyValuePair_Value;
		public Sdtgxpl_KeyValuePair( )
		{
			gxTv_Sdtgxpl_KeyValuePair_Key = "";
			gxTv_Sdtgxpl_KeyValuePair_Value = "";
		}

		public Sdtgxpl_KeyValuePair(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		#region Json
		/// <summary>
		/// Looks up the name in mapper and returns null when the key is missing.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable ();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not read. Both members are written on every call, including when they
		/// are empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTpr_Key, false);


			AddObjectProperty("Value", gxTpr_Value, false);
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="Key" )]
		[XmlElement(ElementName="Key"   )]
		public string gxTpr_Key
		{
			get {
				return gxTv_Sdtgxpl_KeyValuePair_Key; 
			}
			set {
				gxTv_Sdtgxpl_KeyValuePair_Key = value;
				SetDirty("Key");
			}
		}



		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_KeyValuePair_Value; 
			}
			set {
				gxTv_Sdtgxpl_KeyValuePair_Value = value;
				SetDirty("Value");
			}
		}



		/// <summary>
		/// Always true, so even an empty pair is emitted as JSON.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets Key and Value to empty strings after the context has been stored.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_KeyValuePair_Key = "";
			gxTv_Sdtgxpl_KeyValuePair_Value = "";
			return  ;
		}



		#endregion
	}
}
