// REST view of gxpl_ObjectInfo (absent from every part), as the REST views of 033 name it: the item of their collections.
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	[DataContract(Name="gxpl_ObjectInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_ObjectInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ObjectInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_ObjectInfo_RESTInterface() : base()
		{
		}

		public Sdtgxpl_ObjectInfo_RESTInterface( Sdtgxpl_ObjectInfo psdt ) : base(psdt)
		{
		}

		public Sdtgxpl_ObjectInfo sdt
		{
			get { return (Sdtgxpl_ObjectInfo)Sdt; }
			set { Sdt = value; }
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_ObjectInfo() ;
			}
		}
	}
}
