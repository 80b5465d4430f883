/*
 * Holds the settings of a recordset cache: the current and previous key strings, plus two
 * integers, MinutesToKeep and MaximumSize. They are exposed as XML/SOAP properties and written to
 * JSON by ToJSON. Every setter marks its field dirty, and nothing here checks the values or acts
 * on them.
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
	[XmlRoot(ElementName="gxpl_RecordsetCacheInfo")]
	[XmlType(TypeName="gxpl_RecordsetCacheInfo", Namespace="QueryViewerServices")]
	[XmlSerializerFormat]
	public class Sdtgxpl_RecordsetCacheInfo : GxUserType
	{
		/// <summary>
		/// Sets both keys to empty text and leaves context unset. The two integers keep their
		/// default of 0.
		/// </summary>
		public Sdtgxpl_RecordsetCacheInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey = "";
			gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey = "";
		}

		public Sdtgxpl_RecordsetCacheInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// No name is ever added to mapper, so this lookup returns null for every name.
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
		/// All four values are always written, including empty keys and zero numbers.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ActualKey", gxTpr_Actualkey, false);


			AddObjectProperty("OldKey", gxTpr_Oldkey, false);


			AddObjectProperty("MinutesToKeep", gxTpr_Minutestokeep, false);


			AddObjectProperty("MaximumSize", gxTpr_Maximumsize, false);

			return;
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="ActualKey" )]
		[XmlElement(ElementName="ActualKey"   )]
		public string gxTpr_Actualkey
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey = value;
				SetDirty("Actualkey");
			}
		}




		[SoapElement(ElementName="OldKey" )]
		[XmlElement(ElementName="OldKey"   )]
		public string gxTpr_Oldkey
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey = value;
				SetDirty("Oldkey");
			}
		}




		[SoapElement(ElementName="MinutesToKeep" )]
		[XmlElement(ElementName="MinutesToKeep"   )]
		public int gxTpr_Minutestokeep
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Minutestokeep; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Minutestokeep = value;
				SetDirty("Minutestokeep");
			}
		}




		[SoapElement(ElementName="MaximumSize" )]
		[XmlElement(ElementName="MaximumSize"   )]
		public int gxTpr_Maximumsize
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Maximumsize; 
			}

			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Maximumsize = value;
				SetDirty("Maximumsize");
			}
		}




		#endregion



		#region Initialization



		public override bool ShouldSerializeSdtJson()
		{
			return  true ;
		}



		/// <summary>
		/// Called only by the context constructor. It clears the keys and leaves MinutesToKeep and
		/// MaximumSize at 0.
		/// </summary>
		public void initialize( )
		{

			gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey = "";
 

			gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey = "";
 





		}

		#endregion



		#region Declaration




		protected string gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey;
		protected string gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey;
		protected int gxTv_Sdtgxpl_RecordsetCacheInfo_Minutestokeep;
		protected int gxTv_Sdtgxpl_RecordsetCacheInfo_Maximumsize;

		#endregion
	}
}
