// REST view of gxpl_Parameter (absent from every part), as the REST views of 033 name it: the item of their collections.
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	[DataContract(Name="gxpl_Parameter", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_Parameter_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Parameter>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Parameter_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Parameter_RESTInterface( Sdtgxpl_Parameter psdt ) : base(psdt)
		{
		}

		public Sdtgxpl_Parameter sdt
		{
			get { return (Sdtgxpl_Parameter)Sdt; }
			set { Sdt = value; }
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Parameter() ;
			}
		}
	}
}
