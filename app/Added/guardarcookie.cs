// Project procedure guardarcookie (absent from every part): stores a cookie, encrypted on request, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Stores cookie Nombre with Valor until Fecha through setearcookie (site-wide, secure when the
	/// application says so). With Encriptar the value is first encrypted with pencryp64cookies;
	/// getlogincookies reads such values back.
	/// </summary>
	public class guardarcookie : GXProcedure
	{
		public guardarcookie( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public guardarcookie( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Nombre ,
		                     string aP1_Valor ,
		                     DateTime aP2_Fecha ,
		                     bool aP3_Encriptar )
		{
			this.AV8Nombre = aP0_Nombre;
			this.AV9Valor = aP1_Valor;
			this.AV10Fecha = aP2_Fecha;
			this.AV11Encriptar = aP3_Encriptar;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			if ( AV11Encriptar )
			{
				GXt_char1 = AV9Valor;
				new pencryp64cookies(context ).execute(  StringUtil.Trim( AV9Valor), out  GXt_char1) ;
				AV9Valor = GXt_char1;
			}
			new setearcookie(context ).execute(  AV8Nombre,  AV9Valor,  "/",  AV10Fecha,  "") ;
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
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private bool AV11Encriptar ;
		private string AV8Nombre ;
		private string AV9Valor ;
		private string GXt_char1 ;
		private DateTime AV10Fecha ;
	}

}
