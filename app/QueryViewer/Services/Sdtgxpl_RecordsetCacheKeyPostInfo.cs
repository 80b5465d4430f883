/*
 * Holds one string value, the application namespace, as a serializable object, with a REST wrapper
 * that exposes the same field for data-contract serialization. XML and SOAP attributes name the
 * element, and ToJSON writes it as a JSON property. The wrapper keeps no copy of its own: it reads
 * and writes through the wrapped instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_RecordsetCacheKeyPostInfo")]
	[XmlType(TypeName="gxpl_RecordsetCacheKeyPostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_RecordsetCacheKeyPostInfo : GxUserType
	{
		/// <summary>
		/// Leaves the context unset and skips initialize, so it assigns the empty string itself;
		/// the wrapper's deserialization hook builds instances through this constructor.
		/// </summary>
		public Sdtgxpl_RecordsetCacheKeyPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace = "";
		}

		public Sdtgxpl_RecordsetCacheKeyPostInfo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region externalTableMap
		static Hashtable mapper;
		/// <summary>
		/// Creates the shared static table on the first call and returns the entry for value as a
		/// string; a key with no entry yields null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
			return;
		}
		[  SoapElement( ElementName = "ApplicationNamespace" )]
		[  XmlElement( ElementName = "ApplicationNamespace"   )]
		public string gxTpr_Applicationnamespace
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace ;
			}

			// Every assignment calls SetDirty with the property name, even when the value is
			// unchanged.
			set { 
				gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#region Initialization

		public void initialize( )
		{
			gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace = "";
			return  ;
		}




		#endregion

		#region Declaration


		protected string gxTv_Sdtgxpl_RecordsetCacheKeyPostInfo_Applicationnamespace;


		#endregion
	}
	[DataContract(Name = @"gxpl_RecordsetCacheKeyPostInfo", Namespace = "QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_RecordsetCacheKeyPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCacheKeyPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_RecordsetCacheKeyPostInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_RecordsetCacheKeyPostInfo_RESTInterface( Sdtgxpl_RecordsetCacheKeyPostInfo psdt ) : base(psdt)
		{	
		}


		#region Rest Interface

		[DataMember( Name = "ApplicationNamespace" , Order = 0 )]
		public  string gxTpr_Applicationnamespace
		{
			get { 
				// Trailing blanks are trimmed only on read, so "abc  " is returned as "abc" while
				// the stored value keeps them.
				return  StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
			}

			set { 
				 sdt.gxTpr_Applicationnamespace = value;
			}
		}


		#endregion

		public Sdtgxpl_RecordsetCacheKeyPostInfo sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCacheKeyPostInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills the members, so the property setter
		/// above has an instance to write into instead of dereferencing a null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCacheKeyPostInfo() ;
			}
		}
	}
}
