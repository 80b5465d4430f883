/*
 * Holds one cache entry: a key string, a recordset and a deleted flag. Its properties serialize it
 * to XML/SOAP, and ToJSON writes it as JSON. The recordset is created on first read with this
 * entry's context, so a single read makes it non-null, and from then on both ToJSON and the REST
 * wrapper include it.
 */
using System;
using System.Collections;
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
	[Serializable]
	[XmlRoot(ElementName="gxpl_RecordsetCacheEntry")]
	[XmlType(TypeName="gxpl_RecordsetCacheEntry", Namespace="QueryViewerServices")]
	[XmlSerializerFormat]
	public class Sdtgxpl_RecordsetCacheEntry : GxUserType
	{
		/// <summary>
		/// The serialization constructor sets no context, so a recordset created later by the
		/// getter receives a null context.
		/// </summary>
		public Sdtgxpl_RecordsetCacheEntry( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_RecordsetCacheEntry_Key = "";
		}

		public Sdtgxpl_RecordsetCacheEntry(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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
		/// Key and Deleted are always written, while Recordset is written only when the object
		/// exists.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTpr_Key, false);


			if (gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset != null)
			{
				AddObjectProperty("Recordset", gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset, false);
			}
			AddObjectProperty("Deleted", gxTpr_Deleted, false);
			return;
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="Key" )]
		[XmlElement(ElementName="Key"   )]
		public string gxTpr_Key
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheEntry_Key; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCacheEntry_Key = value;
				SetDirty("Key");
			}
		}




		[SoapElement(ElementName="Recordset" )]
		[ XmlElement(ElementName="Recordset"   )]		
		public Sdtgxpl_Recordset gxTpr_Recordset
		{
			// Reading creates an empty recordset when none is held, so a getter call alone is
			// enough to make it serialize.
			get { 
				if ( gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset == null )
				{
					gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = new Sdtgxpl_Recordset(context);
				}
				return gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = value;
				SetDirty("Recordset");
			}
		}



		/// <summary>
		/// Clears the field and sets the null flag. The next read of gxTpr_Recordset creates a new,
		/// empty recordset.
		/// </summary>
		public void gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_SetNull()
		{
			gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = null;
			gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_N = true;
			return  ;
		}


		/// <summary>
		/// Checks only the field, so it returns false after any read of the recordset.
		/// </summary>
		public bool gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_IsNull()
		{
			return gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset == null ;
		}
		public bool ShouldSerializegxTpr_Recordset_Json()
		{
			return ( gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset != null );
		}



		[SoapElement(ElementName="Deleted" )]
		[XmlElement(ElementName="Deleted"   )]
		public bool gxTpr_Deleted
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheEntry_Deleted; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCacheEntry_Deleted = value;
				SetDirty("Deleted");
			}
		}




		#endregion



		#region Initialization



		public override bool ShouldSerializeSdtJson()
		{
			return  true ;
		}



		/// <summary>
		/// Called only by the context constructor. Deleted is not set here, so it starts as false.
		/// </summary>
		public void initialize( )
		{

			gxTv_Sdtgxpl_RecordsetCacheEntry_Key = "";
 

 
			gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_N = true;

		}

		#endregion



		#region Declaration




		protected string gxTv_Sdtgxpl_RecordsetCacheEntry_Key;
		protected bool gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_N;
		protected bool gxTv_Sdtgxpl_RecordsetCacheEntry_Deleted;

		protected Sdtgxpl_Recordset gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = null;

		#endregion
	}
}
