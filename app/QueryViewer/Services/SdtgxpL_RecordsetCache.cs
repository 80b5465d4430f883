/*
 * Holds a cache of recordset entries along with the time it was last cleaned. The data is exposed
 * three ways: through a REST data-contract wrapper, through XML/SOAP properties, and through a
 * JSON writer that builds its output by hand. The wrapper holds no state of its own; each of its
 * properties reads or writes the inner Sdtgxpl_RecordsetCache. The entries list is created on
 * first read, so any read makes it non-null, and ToJSON writes it from then on.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Application;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace QueryViewer.Services
{
	[System.Runtime.Serialization.DataContractAttribute(Name=@"gxpl_RecordsetCache", Namespace="QueryViewerServices")]
	[GeneXus.Utils.GxUnWrappedJson()]
	public class Sdtgxpl_RecordsetCache_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCache>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_RecordsetCache_RESTInterface() : base()
		{
		}

		public Sdtgxpl_RecordsetCache_RESTInterface( Sdtgxpl_RecordsetCache psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Returns null for a missing or empty list so that EmitDefaultValue=false leaves the
		/// member out. Otherwise it builds a new wrapper collection on every read.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Entries", Order=0, EmitDefaultValue=false)]
		public  GxGenericCollection<Sdtgxpl_RecordsetCacheEntry_RESTInterface> gxTpr_Entries
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Entries_GXBaseCollection_Json())
				{
					return  new GxGenericCollection<Sdtgxpl_RecordsetCacheEntry_RESTInterface>(sdt.gxTpr_Entries);
				}
				else
				{
					return null;
				}
			}
			// Incoming items are loaded into the existing Entries list, which the getter creates
			// if needed. A null value throws here.
			set { 
				value.LoadCollection(sdt.gxTpr_Entries);
			}
		}

		/// <summary>
		/// This member has no EmitDefaultValue=false, so LastCleanTime is always sent as text, even
		/// while it is still DateTime.MinValue.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="LastCleanTime", Order=1)]
		public  string gxTpr_Lastcleantime
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Lastcleantime);
			}

			set { 
				 sdt.gxTpr_Lastcleantime = DateTimeUtil.CToT2( value);
			}
		}


		#endregion

		public Sdtgxpl_RecordsetCache sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCache)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization runs no constructor, so this supplies an inner object
		/// before the setters write through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCache() ;
			}
		}
	}
	[Serializable]
	[XmlRoot(ElementName="gxpl_RecordsetCache")]
	[XmlType(TypeName="gxpl_RecordsetCache", Namespace="QueryViewerServices")]
	[XmlSerializerFormat]
	public class Sdtgxpl_RecordsetCache : GxUserType
	{
		/// <summary>
		/// Leaves context unset, so an Entries list created later gets a null context. It also
		/// leaves the Entries null flag false.
		/// </summary>
		public Sdtgxpl_RecordsetCache( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = (DateTime)(DateTime.MinValue);
 
		}

		public Sdtgxpl_RecordsetCache(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing is ever added to mapper, so this returns null for any name.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		} 

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Entries is written whenever the list object exists, even if it is empty. LastCleanTime
		/// is written every time, with no check for an unset value. The time is assembled as
		/// yyyy-MM-ddTHH:mm:ss using the scratch fields datetime_STZ, sDateCnv and sNumToPad, which
		/// are shared across calls.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_Sdtgxpl_RecordsetCache_Entries != null)
			{
				AddObjectProperty("Entries", gxTv_Sdtgxpl_RecordsetCache_Entries, false);
			}
			datetime_STZ = gxTpr_Lastcleantime;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// Each part is padded on the left from a fixed string of zeros. For example, year 12
			// gives Substring("0000", 1, 2) = "00" plus "12", which is "0012".
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
			AddObjectProperty("LastCleanTime", sDateCnv, false);
			return;
		}
		#endregion

		#region Properties





		[ SoapElement( ElementName = "Entries" )]
		[XmlArray( ElementName = "Entries"  )]
		[XmlArrayItemAttribute( ElementName= "Entry" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_RecordsetCacheEntry> gxTpr_Entries_GXBaseCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_RecordsetCache_Entries == null )
				{
					gxTv_Sdtgxpl_RecordsetCache_Entries = new GXBaseCollection<Sdtgxpl_RecordsetCacheEntry>( context, "gxpl_RecordsetCacheEntry", "");
				}
				return gxTv_Sdtgxpl_RecordsetCache_Entries; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCache_Entries_N = false;
				
				gxTv_Sdtgxpl_RecordsetCache_Entries =  value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		
		public GXBaseCollection<Sdtgxpl_RecordsetCacheEntry> gxTpr_Entries
		{
			get { 
				if ( gxTv_Sdtgxpl_RecordsetCache_Entries == null )
				{
					gxTv_Sdtgxpl_RecordsetCache_Entries = new GXBaseCollection<Sdtgxpl_RecordsetCacheEntry>( context, "gxpl_RecordsetCacheEntry", "");
				}
				gxTv_Sdtgxpl_RecordsetCache_Entries_N = false;
				return gxTv_Sdtgxpl_RecordsetCache_Entries; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCache_Entries_N = false;
				gxTv_Sdtgxpl_RecordsetCache_Entries = value;
				SetDirty("Entries");
			}
		}



		/// <summary>
		/// Clears both the flag and the field. The next read of either Entries property brings back
		/// an empty list.
		/// </summary>
		public void gxTv_Sdtgxpl_RecordsetCache_Entries_SetNull()
		{
			gxTv_Sdtgxpl_RecordsetCache_Entries_N = true;
			gxTv_Sdtgxpl_RecordsetCache_Entries = null;
			return  ;
		}


		public bool gxTv_Sdtgxpl_RecordsetCache_Entries_IsNull()
		{
			return gxTv_Sdtgxpl_RecordsetCache_Entries == null ;
		}
		/// <summary>
		/// True only when the list exists and holds at least one entry. The REST wrapper uses this
		/// to drop an empty list.
		/// </summary>
		public bool ShouldSerializegxTpr_Entries_GXBaseCollection_Json()
		{
			bool ret;
		   ret =  (gxTv_Sdtgxpl_RecordsetCache_Entries != null) && (gxTv_Sdtgxpl_RecordsetCache_Entries.Count > 0) ;
		   return ret ;	}




		[SoapElement(ElementName="LastCleanTime" )]
		[XmlElement(ElementName="LastCleanTime"  , IsNullable=true )]
		public string gxTpr_Lastcleantime_Nullable
		{
			get { 
				if ( gxTv_Sdtgxpl_RecordsetCache_Lastcleantime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_Sdtgxpl_RecordsetCache_Lastcleantime).value ;
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = DateTimeUtil.CToT2(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Lastcleantime
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCache_Lastcleantime;
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = value;
				SetDirty("Lastcleantime");
			}
		}




		#endregion



		#region Initialization



		public override bool ShouldSerializeSdtJson()
		{
			return  true ;
		}



		/// <summary>
		/// Called only by the context constructor. It marks Entries as null and resets the time and
		/// the ToJSON scratch fields.
		/// </summary>
		public void initialize( )
		{

			gxTv_Sdtgxpl_RecordsetCache_Entries_N = true;
 
			gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = (DateTime)(DateTime.MinValue);

			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";


		}

		#endregion



		#region Declaration




		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		protected bool gxTv_Sdtgxpl_RecordsetCache_Entries_N;

		protected DateTime gxTv_Sdtgxpl_RecordsetCache_Lastcleantime;

		protected GXBaseCollection<Sdtgxpl_RecordsetCacheEntry> gxTv_Sdtgxpl_RecordsetCache_Entries=null ;

		#endregion
	}
}
