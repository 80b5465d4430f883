// Project procedure getbaseglobal (absent from every part): the company base of the session and its Entra ID choice, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the company base already known to the session, the one of the session profile
	/// ("global") or else the one chosen without Entra ID ("baseNoEntraId"), and the session's Entra ID
	/// choice for it ("autEntraId", "1" = sign in with Entra ID). Both are empty on a new session.
	/// </summary>
	public class getbaseglobal : GXProcedure
	{
		public getbaseglobal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public getbaseglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_base ,
		                     out string aP1_autEntraId )
		{
			this.AV8base = "" ;
			this.AV9autEntraId = "" ;
			initialize();
			executePrivate();
			aP0_base=this.AV8base;
			aP1_autEntraId=this.AV9autEntraId;
		}

		private void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
			AV8base = StringUtil.Trim( AV10SdtGlobal.gxTpr_Base);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
			{
				AV8base = StringUtil.Trim( AV11WebSession.Get("baseNoEntraId"));
			}
			AV9autEntraId = StringUtil.Trim( AV11WebSession.Get("autEntraId"));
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
			AV10SdtGlobal = new SdtsdtGlobal(context);
			AV11WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV8base ;
		private string AV9autEntraId ;
		private SdtsdtGlobal AV10SdtGlobal ;
		private IGxSession AV11WebSession ;
	}

}
