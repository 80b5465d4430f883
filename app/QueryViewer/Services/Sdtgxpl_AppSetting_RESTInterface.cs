/*
 * Exposes a gxpl_AppSetting as a JSON data contract whose Key and Value members read and write the
 * object wrapped by the collection-item base; getters return right-trimmed text, while setters
 * store input unchanged.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace QueryViewer.Services
{
	[DataContract(Name = "gxpl_AppSetting", Namespace = "QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_AppSetting_RESTInterface : GxGenericCollectionItem<Sdtgxpl_AppSetting>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_AppSetting_RESTInterface()  : base()	
		{ 
		}

		public Sdtgxpl_AppSetting_RESTInterface( Sdtgxpl_AppSetting psdt ) : base(psdt)	
		{ 
		}

		#region Json
		[DataMember(Name="Key", Order=0)]
		public  string gxTpr_Key
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Key);
			}

			set { 
				sdt.gxTpr_Key = value;
			}
		}

		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);
			}

			set { 
				sdt.gxTpr_Value = value;
			}
		}
		#endregion

		public Sdtgxpl_AppSetting sdt
		{
			get { 
				return (Sdtgxpl_AppSetting)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled, so the Key and Value setters always find a wrapped
		/// object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_AppSetting() ;
			}
		}
	}
}
