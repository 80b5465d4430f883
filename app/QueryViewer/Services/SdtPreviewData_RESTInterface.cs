/*
 * Exposes a preview data item as a JSON data contract for REST services, mapping each contract
 * member to the matching property of a wrapped SdtPreviewData. Every property reads and writes
 * straight through the sdt accessor, so the wrapper keeps no values of its own. String members are
 * right-trimmed when read but stored as given when written, while numeric and Boolean members pass
 * through unchanged. The sdt accessor casts the base class's Sdt value, and a deserialization hook
 * creates an empty item first so that setters called during deserialization have a target to write
 * to.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;

namespace QueryViewer.Services
{
	/// <summary>
	/// The contract name PreviewData and each member's Name value, not the C# property names, are
	/// what appear in the serialized payload; IRequiresSessionState lets ASP.NET give the handling
	/// request read-write session access.
	/// </summary>
	[DataContract(Name = @"PreviewData", Namespace = "QueryViewerServices")]
	[GxUnWrappedJson]
	public class SdtPreviewData_RESTInterface : GxGenericCollectionItem<SdtPreviewData>, IRequiresSessionState
	{
		/// <summary>
		/// Parameterless form for incoming payloads; checkSdt, not this constructor, is what makes
		/// sure an item exists before deserialization writes to it.
		/// </summary>
		public SdtPreviewData_RESTInterface(): base()
		{	
		}

		/// <summary>
		/// Wraps an existing item so its current values are exposed through the contract members
		/// below.
		/// </summary>
		public SdtPreviewData_RESTInterface( SdtPreviewData psdt ): base(psdt) 
		{	
		}

		#region "GxUnknownProperties"
		#region Properties

		/// <summary>
		/// Order fixes the sequence of members in the output, running from ObjectName at 0 through
		/// Language at 29.
		/// </summary>
		[DataMember(Name="ObjectName", Order=0)]
		public  string gxTpr_Objectname
		{
			get { 
				// Returns a right-trimmed copy, so a stored value of "Sales   " is read as
				// "Sales"; the wrapped item itself is left as it is.
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}
			set { 
				 // Stores the value untrimmed, so writing "Sales   " and reading it back yields
				 // "Sales" while the item still holds the padded text.
				 sdt.gxTpr_Objectname = (string)value;
			}
		}

		[DataMember(Name="Type", Order=1)]
		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}
			set { 
				 sdt.gxTpr_Type = (string)value;
			}
		}

		[DataMember(Name="ChartType", Order=2)]
		public  string gxTpr_Charttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Charttype);
			}
			set { 
				 sdt.gxTpr_Charttype = (string)value;
			}
		}

		[DataMember(Name="Width", Order=3)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Width);
			}
			set { 
				 sdt.gxTpr_Width = (string)value;
			}
		}

		[DataMember(Name="Height", Order=4)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Height);
			}
			set { 
				 sdt.gxTpr_Height = (string)value;
			}
		}

		[DataMember(Name="FontFamily", Order=5)]
		public  string gxTpr_Fontfamily
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Fontfamily);
			}
			set { 
				 sdt.gxTpr_Fontfamily = (string)value;
			}
		}

		/// <summary>
		/// Typed short, so the contract carries a 16-bit integer, and the cast in the setter
		/// changes nothing for a value that is already short.
		/// </summary>
		[DataMember(Name="FontSize", Order=6)]
		public short gxTpr_Fontsize
		{
			get { 
				return sdt.gxTpr_Fontsize;
			}
			set { 
				 sdt.gxTpr_Fontsize = (short)value;
			}
		}

		/// <summary>
		/// Boolean members such as Paging are copied with no conversion in either direction.
		/// </summary>
		[DataMember(Name="Paging", Order=7)]
		public  bool gxTpr_Paging
		{
			get { 
				return sdt.gxTpr_Paging;
			}
			set { 
				 sdt.gxTpr_Paging = value;
			}
		}

		/// <summary>
		/// No range check happens here, so a page size of zero or a negative one reaches the
		/// wrapped item unchanged.
		/// </summary>
		[DataMember(Name="PageSize", Order=8)]
		public short gxTpr_Pagesize
		{
			get { 
				return sdt.gxTpr_Pagesize;
			}
			set { 
				 sdt.gxTpr_Pagesize = (short)value;
			}
		}

		[DataMember(Name="ShowDataLabelsIn", Order=9)]
		public  string gxTpr_Showdatalabelsin
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin);
			}
			set { 
				 sdt.gxTpr_Showdatalabelsin = (string)value;
			}
		}

		[DataMember(Name="TotalForRows", Order=10)]
		public  string gxTpr_Totalforrows
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Totalforrows);
			}
			set { 
				 sdt.gxTpr_Totalforrows = (string)value;
			}
		}

		[DataMember(Name="TotalForColumns", Order=11)]
		public  string gxTpr_Totalforcolumns
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Totalforcolumns);
			}
			set { 
				 sdt.gxTpr_Totalforcolumns = (string)value;
			}
		}

		[DataMember(Name="Title", Order=12)]
		public  string gxTpr_Title
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Title);
			}
			set { 
				 sdt.gxTpr_Title = (string)value;
			}
		}

		[DataMember(Name="PlotSeries", Order=13)]
		public  string gxTpr_Plotseries
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Plotseries);
			}
			set { 
				 sdt.gxTpr_Plotseries = (string)value;
			}
		}

		[DataMember(Name="XAxisLabels", Order=14)]
		public  string gxTpr_Xaxislabels
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Xaxislabels);
			}
			set { 
				 sdt.gxTpr_Xaxislabels = (string)value;
			}
		}

		[DataMember(Name="XAxisIntersectionAtZero", Order=15)]
		public  bool gxTpr_Xaxisintersectionatzero
		{
			get { 
				return sdt.gxTpr_Xaxisintersectionatzero;
			}
			set { 
				 sdt.gxTpr_Xaxisintersectionatzero = value;
			}
		}

		[DataMember(Name="ShowValues", Order=16)]
		public  bool gxTpr_Showvalues
		{
			get { 
				return sdt.gxTpr_Showvalues;
			}
			set { 
				 sdt.gxTpr_Showvalues = value;
			}
		}

		[DataMember(Name="XAxisTitle", Order=17)]
		public  string gxTpr_Xaxistitle
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Xaxistitle);
			}
			set { 
				 sdt.gxTpr_Xaxistitle = (string)value;
			}
		}

		[DataMember(Name="YAxisTitle", Order=18)]
		public  string gxTpr_Yaxistitle
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Yaxistitle);
			}
			set { 
				 sdt.gxTpr_Yaxistitle = (string)value;
			}
		}

		[DataMember(Name="ShowDataAs", Order=19)]
		public  string gxTpr_Showdataas
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Showdataas);
			}
			set { 
				 sdt.gxTpr_Showdataas = (string)value;
			}
		}

		[DataMember(Name="Orientation", Order=20)]
		public  string gxTpr_Orientation
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Orientation);
			}
			set { 
				 sdt.gxTpr_Orientation = (string)value;
			}
		}

		[DataMember(Name="IncludeTrend", Order=21)]
		public  bool gxTpr_Includetrend
		{
			get { 
				return sdt.gxTpr_Includetrend;
			}
			set { 
				 sdt.gxTpr_Includetrend = value;
			}
		}

		[DataMember(Name="TrendPeriod", Order=22)]
		public  string gxTpr_Trendperiod
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Trendperiod);
			}
			set { 
				 sdt.gxTpr_Trendperiod = (string)value;
			}
		}

		[DataMember(Name="IncludeSparkline", Order=23)]
		public  bool gxTpr_Includesparkline
		{
			get { 
				return sdt.gxTpr_Includesparkline;
			}
			set { 
				 sdt.gxTpr_Includesparkline = value;
			}
		}

		[DataMember(Name="IncludeMaxAndMin", Order=24)]
		public  bool gxTpr_Includemaxandmin
		{
			get { 
				return sdt.gxTpr_Includemaxandmin;
			}
			set { 
				 sdt.gxTpr_Includemaxandmin = value;
			}
		}

		[DataMember(Name="MapType", Order=25)]
		public  string gxTpr_Maptype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Maptype);
			}
			set { 
				 sdt.gxTpr_Maptype = (string)value;
			}
		}

		[DataMember(Name="Region", Order=26)]
		public  string gxTpr_Region
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Region);
			}
			set { 
				 sdt.gxTpr_Region = (string)value;
			}
		}

		[DataMember(Name="Country", Order=27)]
		public  string gxTpr_Country
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Country);
			}
			set { 
				 sdt.gxTpr_Country = (string)value;
			}
		}

		[DataMember(Name="Continent", Order=28)]
		public  string gxTpr_Continent
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Continent);
			}
			set { 
				 sdt.gxTpr_Continent = (string)value;
			}
		}

		/// <summary>
		/// Language is the last member at Order 29; a member added after it would need a higher
		/// Order to come later in the output.
		/// </summary>
		[DataMember(Name="Language", Order=29)]
		public  string gxTpr_Language
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Language);
			}
			set { 
				 sdt.gxTpr_Language = (string)value;
			}
		}


		#endregion Properties

		#endregion GxUnknownProperties

		#region Original Properties


		/// <summary>
		/// Typed view over the base class's Sdt value; the cast yields null when Sdt is null and
		/// throws InvalidCastException if Sdt holds some other type.
		/// </summary>
		public SdtPreviewData sdt
		{
			get { 
				return (SdtPreviewData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer builds the object without running its constructors, so this hook
		/// runs before any member setter and makes sure sdt is not null when the first gxTpr_
		/// setter writes through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// An item that is already present is kept, so only a missing one is replaced with a
			// new default SdtPreviewData.
			if ( sdt == null )
			{
				sdt = new SdtPreviewData() ;
			}
		}
		#endregion Original Properties
}
}
