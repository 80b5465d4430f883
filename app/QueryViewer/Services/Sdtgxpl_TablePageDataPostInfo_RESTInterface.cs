/*
 * Exposes a Sdtgxpl_TablePageDataPostInfo object to a data-contract JSON serializer by wrapping it
 * and passing each property through to the wrapped object held by the base collection item. Text
 * fields are right-trimmed on the way out. Integer fields travel as strings, formatted on read and
 * parsed back to int on write. Nested structures and collections are wrapped in their own REST
 * interface types on read, or given as null when the wrapped object reports they should not be
 * serialized. The OnDeserializing hook creates an empty wrapped object before the serializer runs
 * any setter, so every setter has a target to write into.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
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
	#region Generated REST service wrapper (interface) for Generic structure gxpl_TablePageDataPostInfo
	/// <summary>
	/// The data-contract name and namespace set the JSON shape that clients see, and each member's
	/// Order fixes where it appears in that output.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="gxpl_TablePageDataPostInfo", Namespace="QueryViewerServices")]
	[GeneXus.Utils.GxUnWrappedJson()]
	public class Sdtgxpl_TablePageDataPostInfo_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<Sdtgxpl_TablePageDataPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped object to be supplied later, either through the sdt property or by
		/// checkSdt when deserialization starts.
		/// </summary>
		public Sdtgxpl_TablePageDataPostInfo_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps an existing structure, so reads and writes through this wrapper act on psdt
		/// itself.
		/// </summary>
		public Sdtgxpl_TablePageDataPostInfo_RESTInterface( Sdtgxpl_TablePageDataPostInfo psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="ApplicationNamespace", Order=0)]
		public  string gxTpr_Applicationnamespace
		{
			get { 
				// RTrim removes trailing blanks from the stored text before it is sent; the setter
				// stores the incoming value untrimmed.
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);

			}
			set { 
				sdt.gxTpr_Applicationnamespace = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="ObjectName", Order=1)]
		public  string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);

			}
			set { 
				sdt.gxTpr_Objectname = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Alt_ObjectType", Order=2)]
		public  string gxTpr_Alt_objecttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);

			}
			set { 
				sdt.gxTpr_Alt_objecttype = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Alt_ObjectId", Order=3)]
		public  string gxTpr_Alt_objectid
		{
			get { 
				// Formats the integer to width 8 with no decimals, then LTrim strips the leading
				// padding, so an id of 25 is sent as "25".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0));

			}
			set { 
				// Parses the incoming text with "." as the decimal separator and truncates the
				// result to int, so "25" is stored as 25.
				sdt.gxTpr_Alt_objectid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="QueryInfo", Order=4, EmitDefaultValue=false)]
		public Sdtgxpl_QueryInfo_RESTInterface gxTpr_Queryinfo
		{
			get { 
				// When the wrapped object reports that QueryInfo should not be serialized, null is
				// returned, and EmitDefaultValue=false then leaves the member out of the JSON.
				if (sdt.ShouldSerializegxTpr_Queryinfo_Json())
					return new Sdtgxpl_QueryInfo_RESTInterface(sdt.gxTpr_Queryinfo);
				else
					return null;

			}
			set { 
				 // Stores the structure underneath the incoming wrapper, not the wrapper, so the
				 // nested data lives in the wrapped object's own type.
				 sdt.gxTpr_Queryinfo = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="PageNumber", Order=5)]
		public  string gxTpr_Pagenumber
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagenumber), 8, 0));

			}
			set { 
				sdt.gxTpr_Pagenumber = (int)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="PageSize", Order=6)]
		public  string gxTpr_Pagesize
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagesize), 8, 0));

			}
			set { 
				sdt.gxTpr_Pagesize = (int)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="ReturnTotPages", Order=7)]
		public  bool gxTpr_Returntotpages
		{
			get { 
				return sdt.gxTpr_Returntotpages;

			}
			set { 
				sdt.gxTpr_Returntotpages = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Order", Order=8, EmitDefaultValue=false)]
		public Sdtgxpl_IndexOrder_RESTInterface gxTpr_Order
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Order_Json())
					return new Sdtgxpl_IndexOrder_RESTInterface(sdt.gxTpr_Order);
				else
					return null;

			}
			set { 
				 sdt.gxTpr_Order = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Filters", Order=9, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Filter_RESTInterface> gxTpr_Filters
		{
			get { 
				// The same rule as the nested structures applies: the collection is wrapped only
				// when the wrapped object asks for it to be serialized, otherwise the member is
				// left out.
				if (sdt.ShouldSerializegxTpr_Filters_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Filter_RESTInterface>(sdt.gxTpr_Filters);
				else
					return null;

			}
			set { 
				// The incoming collection loads its items into the wrapped object's existing
				// Filters collection instead of replacing that collection.
				value.LoadCollection(sdt.gxTpr_Filters);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="AppSettings", Order=10, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings);
				else
					return null;

			}
			set { 
				value.LoadCollection(sdt.gxTpr_Appsettings);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="RuntimeParameters", Order=11, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters);
				else
					return null;

			}
			set { 
				value.LoadCollection(sdt.gxTpr_Runtimeparameters);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="RuntimeFields", Order=12, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields);
				else
					return null;

			}
			set { 
				value.LoadCollection(sdt.gxTpr_Runtimefields);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="AllowElementsOrderChange", Order=13)]
		public  bool gxTpr_Allowelementsorderchange
		{
			get { 
				return sdt.gxTpr_Allowelementsorderchange;

			}
			set { 
				sdt.gxTpr_Allowelementsorderchange = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="RecordsetCacheInfo", Order=14, EmitDefaultValue=false)]
		public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json())
					return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo);
				else
					return null;

			}
			set { 
				 sdt.gxTpr_Recordsetcacheinfo = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="LayoutChanged", Order=15)]
		public  bool gxTpr_Layoutchanged
		{
			get { 
				return sdt.gxTpr_Layoutchanged;

			}
			set { 
				sdt.gxTpr_Layoutchanged = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="ReturnSampleData", Order=16)]
		public  bool gxTpr_Returnsampledata
		{
			get { 
				return sdt.gxTpr_Returnsampledata;

			}
			set { 
				sdt.gxTpr_Returnsampledata = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="TranslationType", Order=17)]
		public  string gxTpr_Translationtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Translationtype);

			}
			set { 
				sdt.gxTpr_Translationtype = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt, which all properties read and write through; the
		/// cast assumes Sdt holds a Sdtgxpl_TablePageDataPostInfo.
		/// </summary>
		public Sdtgxpl_TablePageDataPostInfo sdt
		{
			get { 
				return (Sdtgxpl_TablePageDataPostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set during deserialization; the parameterless constructor
		/// leaves no wrapped object, so without this the first setter would dereference null.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_TablePageDataPostInfo();
			}
		}
	}
	#endregion
}
