/*
               File: pBusquizar
        Description: Busqueta aproximada / busca
       Generated on: 31/07/2025 13:57:48.18
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Turns a search text into a SQL LIKE pattern that ignores accents on vowels and treats spaces as
/// wildcards. execute stores the input, runs executePrivate and returns the pattern, while
/// executeUdp and executeSubmit wrap it for value-returning and thread-pool calls.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class pbusquizar : GXProcedure
{
	public pbusquizar( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("FennovanCarmine");
	}

	public pbusquizar( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( string aP0_entrada ,
                        out string aP1_salida )
	{
		this.AV8entrada = aP0_entrada;
		this.AV9salida = "" ;
		initialize();
		executePrivate();
		aP1_salida=this.AV9salida;
	}

	public string executeUdp( string aP0_entrada )
	{
		execute(aP0_entrada, out aP1_salida);
		return AV9salida ;
	}

	/// <summary>
	/// Returns at once, so aP1_salida receives this instance's AV9salida, not the pattern the
	/// worker builds.
	/// </summary>
	public void executeSubmit( string aP0_entrada ,
                              out string aP1_salida )
	{
		pbusquizar objpbusquizar;
		objpbusquizar = new pbusquizar();
		objpbusquizar.AV8entrada = aP0_entrada;
		objpbusquizar.AV9salida = "" ;
		objpbusquizar.context.SetSubmitInitialConfig(context);
		objpbusquizar.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpbusquizar);
		aP1_salida=this.AV9salida;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pbusquizar)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			throw;
		}
	}

	/// <summary>
	/// Walks the uppercased input one character at a time, from position 1. Each space becomes %,
	/// each vowel (plain, acute or grave) becomes a bracket set of all three forms, and other
	/// characters are copied. Example: "jose maria" gives J[OÓÒ]S[EÉÈ]%M[AÁÀ]R[IÍÌ][AÁÀ]. Empty
	/// input gives an empty pattern.
	/// </summary>
	void executePrivate( )
	{
		AV9salida = "";
		// Uppercasing first lets one set of comparisons cover lower-case letters too.
		AV11entradaMay = StringUtil.Upper( AV8entrada);
		AV12i = 1;
		while ( ( AV12i <= StringUtil.Len( AV11entradaMay) ) )
		{
			AV10c = StringUtil.Substring( AV11entradaMay, (int)(AV12i), 1);
			// Each space becomes its own %, so two spaces give %%.
			if ( StringUtil.StrCmp(AV10c, " ") == 0 )
			{
				AV9salida += "%";
			}
			else if ( ( StringUtil.StrCmp(AV10c, "A") == 0 ) || ( StringUtil.StrCmp(AV10c, "Á") == 0 ) || ( StringUtil.StrCmp(AV10c, "À") == 0 ) )
			{
				AV9salida += "[AÁÀ]";
			}
			else if ( ( StringUtil.StrCmp(AV10c, "E") == 0 ) || ( StringUtil.StrCmp(AV10c, "É") == 0 ) || ( StringUtil.StrCmp(AV10c, "È") == 0 ) )
			{
				AV9salida += "[EÉÈ]";
			}
			else if ( ( StringUtil.StrCmp(AV10c, "I") == 0 ) || ( StringUtil.StrCmp(AV10c, "Í") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ì") == 0 ) )
			{
				AV9salida += "[IÍÌ]";
			}
			else if ( ( StringUtil.StrCmp(AV10c, "O") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ó") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ò") == 0 ) )
			{
				AV9salida += "[OÓÒ]";
			}
			else if ( ( StringUtil.StrCmp(AV10c, "U") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ú") == 0 ) || ( StringUtil.StrCmp(AV10c, "Ù") == 0 ) )
			{
				AV9salida += "[UÚÙ]";
			}
			else
			{
				AV9salida += AV10c;
			}
			AV12i = (short)(AV12i+1);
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
		AV9salida = "";
		AV11entradaMay = "";
		AV10c = "";
		/*GeneXus formulas*/
		context.Gx_err = 0;
	}

	private short AV12i ;
	private string AV8entrada ;
	private string AV9salida ;
	private string AV11entradaMay ;
	private string AV10c ;
	private string aP1_salida ;
}

}
