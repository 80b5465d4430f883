// Project external object AuthPKCEEEntraIdAuthWrapper (absent from every part): the program's handle on EntraIDMSConPKCEE.EntraIdAuthWrapper (part 011).
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// External object over the Entra ID sign-in helper of part 011 (PKCE flow); each method calls
	/// the static method of the same name.
	/// </summary>
	public class SdtAuthPKCEEEntraIdAuthWrapper
	{
		public SdtAuthPKCEEEntraIdAuthWrapper( )
		{
		}

		public SdtAuthPKCEEEntraIdAuthWrapper( IGxContext context )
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
			returnloginentra = EntraIDMSConPKCEE.EntraIdAuthWrapper.LoginEntra(gxTp_sessionId, gxTp_configJson);
			return returnloginentra ;
		}

		/// <summary>
		/// Completes the sign-in from the callback (code and state cookies), keeping the session token.
		/// </summary>
		public void processcallback( string gxTp_configJson )
		{
			EntraIDMSConPKCEE.EntraIdAuthWrapper.ProcessCallback(gxTp_configJson);
		}

		/// <summary>
		/// E-mail of the user signed in through Entra ID (from the session token cookie), or "".
		/// </summary>
		public string getuseremailfromsessiontoken( )
		{
			string returngetuseremailfromsessiontoken ;
			returngetuseremailfromsessiontoken = EntraIDMSConPKCEE.EntraIdAuthWrapper.GetUserEmailFromSessionToken();
			return (returngetuseremailfromsessiontoken ?? "") ;
		}

		protected IGxContext context ;
	}

}
