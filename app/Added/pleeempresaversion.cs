// Project procedure pleeempresaversion (absent from every part): completes the session profile with the company, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Completes the profile being built at sign-in (fennovan, pvalidologinentraid) with the company:
	/// the company shown to the user (Empresa, used e.g. to sign the password mail) is its base.
	/// </summary>
	public class pleeempresaversion : GXProcedure
	{
		public pleeempresaversion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pleeempresaversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		private void executePrivate( )
		{
			AV8SdtGlobal.gxTpr_Empresa = StringUtil.Trim( AV8SdtGlobal.gxTpr_Base);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private SdtsdtGlobal AV8SdtGlobal ;
	}

}
