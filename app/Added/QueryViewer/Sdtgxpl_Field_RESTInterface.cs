// REST view of gxpl_Field (absent from every part), as the REST views of 033 name it: the item of their collections.
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	[DataContract(Name="gxpl_Field", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_Field_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Field>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Field_RESTInterface() : base()
		{
		}

		public Sdtgxpl_Field_RESTInterface( Sdtgxpl_Field psdt ) : base(psdt)
		{
		}

		public Sdtgxpl_Field sdt
		{
			get { return (Sdtgxpl_Field)Sdt; }
			set { Sdt = value; }
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Field() ;
			}
		}
	}
}
