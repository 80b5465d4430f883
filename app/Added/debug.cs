// Project procedure debug (absent from every part): writes a trace message, written from its callers (beforeconnectnet, resulevalext).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes one diagnostic line (time and text) to the application's trace listeners; callers use it
	/// to leave a note of a failure or of the path taken, and go on.
	/// </summary>
	public class debug : GXProcedure
	{
		public debug( )
		{
			context = new GxContext( );
			IsMain = true;
		}

		public debug( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Texto )
		{
			this.AV8Texto = aP0_Texto;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			System.Diagnostics.Trace.WriteLine( DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + AV8Texto);
			cleanup();
		}

		public override void cleanup( )
		{
			ExitApp();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8Texto ;
	}

}
