// Project procedure geticonsvg (absent from every part): inline SVG markup of a named icon, written from its callers.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the inline SVG of the icon named (used as the HTML caption of a text block): "Ayuda"
	/// (help), "Agregar" (add). An unknown name returns the name itself.
	/// </summary>
	public class geticonsvg : GXProcedure
	{
		public geticonsvg( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public geticonsvg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Nombre ,
		                     out string aP1_Svg )
		{
			this.AV8Nombre = aP0_Nombre;
			this.AV9Svg = "" ;
			initialize();
			executePrivate();
			aP1_Svg=this.AV9Svg;
		}

		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8Nombre, "Ayuda") == 0 )
			{
				AV9Svg = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><title>Ayuda</title><circle cx=\"12\" cy=\"12\" r=\"10\"/><path d=\"M9.1 9a3 3 0 0 1 5.8 1c0 2-3 3-3 3\"/><line x1=\"12\" y1=\"17\" x2=\"12\" y2=\"17\"/></svg>";
			}
			else if ( StringUtil.StrCmp(AV8Nombre, "Agregar") == 0 )
			{
				AV9Svg = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><title>Agregar</title><circle cx=\"12\" cy=\"12\" r=\"10\"/><line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"16\"/><line x1=\"8\" y1=\"12\" x2=\"16\" y2=\"12\"/></svg>";
			}
			else
			{
				AV9Svg = AV8Nombre;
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
			context.Gx_err = 0;
		}

		private string AV8Nombre ;
		private string AV9Svg ;
	}

}
