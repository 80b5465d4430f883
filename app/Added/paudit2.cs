// Project procedure paudit2 (absent from every part): writes an audit entry as its sibling pauditoriaw (008) does, written from its caller marcasunfun (024).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes the audit entry Linea of task TarCodigo (Auditori, through pauditoriaw). FunId is the
	/// employee the entry concerns; its caller passes 0, the signed-in employee, whom pauditoriaw
	/// records.
	/// </summary>
	public class paudit2 : GXProcedure
	{
		public paudit2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public paudit2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref short aP0_TarCodigo ,
		                     ref int aP1_FunId ,
		                     ref string aP2_Linea )
		{
			this.AV8TarCodigo = aP0_TarCodigo;
			this.AV9FunId = aP1_FunId;
			this.AV10Linea = aP2_Linea;
			initialize();
			executePrivate();
			aP0_TarCodigo=this.AV8TarCodigo;
			aP1_FunId=this.AV9FunId;
			aP2_Linea=this.AV10Linea;
		}

		void executePrivate( )
		{
			new pauditoriaw(context ).execute( ref  AV8TarCodigo, ref  AV10Linea) ;
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8TarCodigo ;
		private int AV9FunId ;
		private string AV10Linea ;
	}

}
