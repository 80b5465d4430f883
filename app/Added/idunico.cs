// Project procedure idunico (absent from every part): a unique id, the one pgetguid (018) makes; its caller (030 planmenlicenciatoxlsx) names it so.
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns a new unique id (a GUID, as pgetguid gives it), e.g. for a file name.
	/// </summary>
	public class idunico : pgetguid
	{
		public idunico( ) : base( )
		{
		}

		public idunico( IGxContext context ) : base( context )
		{
		}

	}

}
