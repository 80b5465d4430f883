// Stand-in for GAM, the GeneXus Access Manager sign-in service (GAMApplication behind 033's
// SdtGAMApplication; SdtGAMSession and SdtGAMError as 002's gxpl_checkgamsecurity calls them). No GAM
// service runs here: there is no GAM session (isvalid is false) and no permission is granted. The
// shipped settings leave the query viewer's integrated security off, so no service reaches it.
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	public class GAMApplication
	{
		public GAMApplication(IGxContext context)
		{
		}

		public GAMApplication Get()
		{
			return this;
		}

		public bool CheckPermission(string permissionName)
		{
			return false;
		}
	}

	public class SdtGAMSession : GxUserType
	{
		public SdtGAMSession(IGxContext context)
		{
			this.context = context;
		}

		public bool gxTpr_Isanonymous
		{
			get { return true; }
		}

		public bool isvalid(out SdtGAMSession session, out GXExternalCollection<SdtGAMError> errors)
		{
			session = new SdtGAMSession(context);
			errors = new GXExternalCollection<SdtGAMError>(context, "SdtGAMError", "QueryViewer.Services");
			return false;
		}
	}

	public class SdtGAMError : GxUserType
	{
	}
}
