// Project external object EntraIdAuthWrapper (absent from every part): the program's handle on EntraIDMS.EntraIdAuthWrapper (part 010).
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// External object over the Entra ID sign-in helper of part 010 (implicit flow); each method calls
	/// the static method of the same name.
	/// </summary>
	public class SdtEntraIdAuthWrapper
	{
		public SdtEntraIdAuthWrapper( )
		{
		}

		public SdtEntraIdAuthWrapper( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// URL of the Entra ID sign-in page for this session, built from the settings JSON.
		/// </summary>
		public string loginentra( string gxTp_sessionId ,
		                          string gxTp_configJson )
		{
			string returnloginentra ;
			returnloginentra = EntraIDMS.EntraIdAuthWrapper.LoginEntra(gxTp_sessionId, gxTp_configJson);
			return returnloginentra ;
		}

		protected IGxContext context ;
	}

}
