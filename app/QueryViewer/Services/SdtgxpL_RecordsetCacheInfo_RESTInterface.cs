/*
 * A REST data-contract wrapper over Sdtgxpl_RecordsetCacheInfo that holds no state of its own. The
 * keys pass through as text with trailing blanks removed on output, and the two integers travel as
 * strings.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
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
	[System.Runtime.Serialization.DataContractAttribute(Name=@"gxpl_RecordsetCacheInfo", Namespace="QueryViewerServices")]
	[GeneXus.Utils.GxUnWrappedJson()]
	public class Sdtgxpl_RecordsetCacheInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCacheInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_RecordsetCacheInfo_RESTInterface() : base()
		{
		}

		public Sdtgxpl_RecordsetCacheInfo_RESTInterface( Sdtgxpl_RecordsetCacheInfo psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="ActualKey", Order=0)]
		public  string gxTpr_Actualkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Actualkey);
			}

			set { 
				 sdt.gxTpr_Actualkey = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="OldKey", Order=1)]
		public  string gxTpr_Oldkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Oldkey);
			}

			set { 
				 sdt.gxTpr_Oldkey = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="MinutesToKeep", Order=2)]
		public  String gxTpr_Minutestokeep
		{
			get { 
				// Str formats the value to a width of 8 with no decimals, then LTrim removes the
				// leading blanks, so 30 comes out as "30".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Minutestokeep), 8, 0));
			}

			set { 
				// Val parses the text with "." as the decimal mark, and the cast to int drops any
				// fraction, so "12.7" is stored as 12. A value outside the int range throws on the
				// cast.
				sdt.gxTpr_Minutestokeep = (int)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="MaximumSize", Order=3)]
		public  String gxTpr_Maximumsize
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Maximumsize), 8, 0));
			}

			set { 
				sdt.gxTpr_Maximumsize = (int)(NumberUtil.Val( value, "."));
			}
		}


		#endregion

		public Sdtgxpl_RecordsetCacheInfo sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCacheInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a wrapped object before deserialization calls the setters, because every setter
		/// writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCacheInfo() ;
			}
		}
	}
}
