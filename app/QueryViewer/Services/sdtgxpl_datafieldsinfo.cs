/*
 * Defines a record holding a list of Sdtgxpl_DataFieldsInfo_InfoItem entries and a
 * ShowDataLabelsIn string, plus a REST wrapper for it. The list is created only when first read
 * through gxTpr_Info, and a separate _N flag records whether it was set to null. ToJSON writes the
 * list whenever it exists, even if empty. The REST wrapper, by contrast, drops a list that is
 * missing or empty, using ShouldSerializegxTpr_Info_GxSimpleCollection_Json. On input, the wrapper
 * copies incoming items into the record's list.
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
	[XmlRoot(ElementName="gxpl_DataFieldsInfo")]
	[XmlType(TypeName="gxpl_DataFieldsInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_DataFieldsInfo : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Null flag for Info. initialize sets it, the Info setter clears it, and SetNull sets it
		/// again; the parameterless constructor leaves it false.
		/// </summary>
		protected bool gxTv_Sdtgxpl_DataFieldsInfo_Info_N ;

		/// <summary>
		/// Starts null and is created only on the first read of gxTpr_Info, so code that checks the
		/// field directly sees null until then.
		/// </summary>
		protected GXBaseCollection<Sdtgxpl_DataFieldsInfo_InfoItem> gxTv_Sdtgxpl_DataFieldsInfo_Info=null ;

		protected string gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin ;


		public Sdtgxpl_DataFieldsInfo()
		{
			gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin = "";
		}

		public Sdtgxpl_DataFieldsInfo(IGxContext context)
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
			// Info is skipped only when the list was never created or was set to null; a created
			// but empty list is still written.
			if ( gxTv_Sdtgxpl_DataFieldsInfo_Info != null )
			{
				AddObjectProperty("Info", gxTv_Sdtgxpl_DataFieldsInfo_Info, false);
			}
			AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);
			return;
		}
		[SoapElement(ElementName="Info" )]
		[XmlArray(ElementName="Info"  )]
		[XmlArrayItemAttribute(ElementName="InfoItem" , IsNullable=false )]
		public  GXBaseCollection<Sdtgxpl_DataFieldsInfo_InfoItem> gxTpr_Info
		{
			get { 
				// Because of this lazy creation, merely reading Info makes the field non-null,
				// which changes what ToJSON writes afterwards.
				if ( gxTv_Sdtgxpl_DataFieldsInfo_Info == null )
				{
					gxTv_Sdtgxpl_DataFieldsInfo_Info = new GXBaseCollection<Sdtgxpl_DataFieldsInfo_InfoItem>( context, "gxpl_DataFieldsInfo.InfoItem", "");
				}
				return gxTv_Sdtgxpl_DataFieldsInfo_Info;
			}
			set {
				gxTv_Sdtgxpl_DataFieldsInfo_Info_N = false;
				gxTv_Sdtgxpl_DataFieldsInfo_Info = value;
				SetDirty("Info");
			}
		}
		public void gxTv_Sdtgxpl_DataFieldsInfo_Info_SetNull() {
			gxTv_Sdtgxpl_DataFieldsInfo_Info_N = true;
			gxTv_Sdtgxpl_DataFieldsInfo_Info = null;
		}

		/// <summary>
		/// Tests only the reference and not the _N flag, so a list created by a read counts as not
		/// null even while the flag is true.
		/// </summary>
		public bool gxTv_Sdtgxpl_DataFieldsInfo_Info_IsNull() {
			return (gxTv_Sdtgxpl_DataFieldsInfo_Info==null) ;
		}
		/// <summary>
		/// True only for a created list with at least one item; the REST wrapper relies on this to
		/// leave empty lists out.
		/// </summary>
		public bool ShouldSerializegxTpr_Info_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_DataFieldsInfo_Info!=null) && (gxTv_Sdtgxpl_DataFieldsInfo_Info.Count>0) ;
		}


		[SoapElement(ElementName="ShowDataLabelsIn")]
		[XmlElement(ElementName="ShowDataLabelsIn")]
		public string gxTpr_Showdatalabelsin
		{
			get {
				return gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin; 
			}
			set {
				gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin = value;
				SetDirty("Showdatalabelsin");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_DataFieldsInfo_Info_N = true;
			gxTv_Sdtgxpl_DataFieldsInfo_Showdatalabelsin = "";
			return  ;
		}

	}
	[DataContract(Name=@"gxpl_DataFieldsInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson]
	public class Sdtgxpl_DataFieldsInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataFieldsInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_DataFieldsInfo_RESTInterface() : base()
		{
		}

		public Sdtgxpl_DataFieldsInfo_RESTInterface(Sdtgxpl_DataFieldsInfo psdt) : base(psdt)
		{
		}
		#pragma warning disable 618 // 'GeneXus.Utils.GxGenericCollection<QueryViewer.Services.Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface>' is obsolete: 'This class is now unnecessary and is only maintained for backwards compatibility with old generated code.  The C# implementation is now smart enough to serialize correctly without using this class._'
		/// <summary>
		/// Returns null for a missing or empty list, so EmitDefaultValue=false omits the member.
		/// Otherwise it wraps the record's list in a new GxGenericCollection on each read.
		/// </summary>
		[DataMember(Name="Info", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface> gxTpr_Info
		{
			get {
				if (sdt.ShouldSerializegxTpr_Info_GxSimpleCollection_Json())
					return new GxGenericCollection<Sdtgxpl_DataFieldsInfo_InfoItem_RESTInterface>(sdt.gxTpr_Info) ;
				else
					return null;
			}

			set { 
				// Loads the incoming items into the record's list, which the gxTpr_Info getter
				// creates first if it is still null.
				value.LoadCollection(sdt.gxTpr_Info);
			}
		}
		#pragma warning restore 618


		[DataMember(Name="ShowDataLabelsIn", Order=1)]
		public  string gxTpr_Showdatalabelsin
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin);
			}

			set { 
				sdt.gxTpr_Showdatalabelsin = value;
			}

		}

		public Sdtgxpl_DataFieldsInfo sdt
		{
			get { 
				return (Sdtgxpl_DataFieldsInfo)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// Creates an empty record before members are read in, because the serializer does not run
		/// constructors and both setters write through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DataFieldsInfo() ;
			}
		}
	}
}
