/*
 * A REST data-contract wrapper over one Sdtgxpl_RecordsetCacheEntry. It holds no state; every
 * property reads or writes the wrapped entry.
 */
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
	[System.Runtime.Serialization.DataContractAttribute(Name=@"gxpl_RecordsetCacheEntry", Namespace="QueryViewerServices")]
	[GeneXus.Utils.GxUnWrappedJson()]
	public class Sdtgxpl_RecordsetCacheEntry_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCacheEntry>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_RecordsetCacheEntry_RESTInterface() : base()
		{
		}

		public Sdtgxpl_RecordsetCacheEntry_RESTInterface( Sdtgxpl_RecordsetCacheEntry psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="Key", Order=0)]
		public  string gxTpr_Key
		{
			get { 
				// Trailing blanks are removed on output only; the setter stores the text
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Key);
			}

			set { 
				 sdt.gxTpr_Key = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Recordset", Order=1, EmitDefaultValue=false)]
		public  Sdtgxpl_Recordset_RESTInterface gxTpr_Recordset
		{
			// Returns null when the entry holds no recordset, so EmitDefaultValue=false omits the
			// member. Otherwise it builds a new wrapper on each read.
			get { 
				if (sdt.ShouldSerializegxTpr_Recordset_Json())
				{
					return new Sdtgxpl_Recordset_RESTInterface(sdt.gxTpr_Recordset) ;
				}
				else
				{
					return null;
				}
			}

			// Only the inner recordset is stored, so a null value throws rather than clearing it.
			set { 
				sdt.gxTpr_Recordset = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Deleted", Order=2)]
		public  bool gxTpr_Deleted
		{
			get { 
				return sdt.gxTpr_Deleted;
			}

			set { 
				 sdt.gxTpr_Deleted = value;
			}
		}


		#endregion

		public Sdtgxpl_RecordsetCacheEntry sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCacheEntry)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization runs no constructor, so this creates the wrapped entry
		/// before the setters fill it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCacheEntry() ;
			}
		}
	}
}
