// REST view of gxpl_Filter (absent from every part), as the REST views of 033 name it: the item of their collections.
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	[DataContract(Name="gxpl_Filter", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_Filter_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Filter>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Filter_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Filter_RESTInterface( Sdtgxpl_Filter psdt ) : base(psdt)
		{
		}

		public Sdtgxpl_Filter sdt
		{
			get { return (Sdtgxpl_Filter)Sdt; }
			set { Sdt = value; }
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Filter() ;
			}
		}
	}
}
