// Project procedure getlogincookies (absent from every part): the user and company remembered in cookies, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the user and company of the last sign-in, kept 30 days in cookies SAICOAGCK1 and
	/// SAICOAGCK2 by guardarcookie (encrypted with the cookie key of pencryp64cookies); empty when the
	/// cookie is absent.
	/// </summary>
	public class getlogincookies : GXProcedure
	{
		public getlogincookies( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public getlogincookies( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_UsuNombre ,
		                     out string aP1_base )
		{
			this.AV8UsuNombre = "" ;
			this.AV9base = "" ;
			initialize();
			executePrivate();
			aP0_UsuNombre=this.AV8UsuNombre;
			aP1_base=this.AV9base;
		}

		private void executePrivate( )
		{
			AV10Cookie = context.GetCookie( "SAICOAGCK1");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Cookie)) )
			{
				AV8UsuNombre = StringUtil.Trim( Decrypt64( AV10Cookie, "YOUR_COOKIE_ENCRYPTION_KEY_HERE"));
			}
			AV10Cookie = context.GetCookie( "SAICOAGCK2");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Cookie)) )
			{
				AV9base = StringUtil.Trim( Decrypt64( AV10Cookie, "YOUR_COOKIE_ENCRYPTION_KEY_HERE"));
			}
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
			AV10Cookie = "";
			context.Gx_err = 0;
		}

		private string AV8UsuNombre ;
		private string AV9base ;
		private string AV10Cookie ;
	}

}
