// Project procedure xlssave (absent from every part): saves and closes a workbook opened by xlsopen, written from its caller (030 planmenlicenciatoxlsx).
using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes ExcelDocument to its file and closes it. RetN 0 when it worked, else 1 with the reason
	/// in RetMsg.
	/// </summary>
	public class xlssave : GXProcedure
	{
		public xlssave( )
		{
			context = new GxContext( );
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public xlssave( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref ExcelDocumentI aP0_ExcelDocument ,
		                     out short aP1_RetN ,
		                     out string aP2_RetMsg )
		{
			this.AV8ExcelDocument = aP0_ExcelDocument;
			this.AV9RetN = 0 ;
			this.AV10RetMsg = "" ;
			initialize();
			executePrivate();
			aP0_ExcelDocument=this.AV8ExcelDocument;
			aP1_RetN=this.AV9RetN;
			aP2_RetMsg=this.AV10RetMsg;
		}

		void executePrivate( )
		{
			AV9RetN = AV8ExcelDocument.Save();
			AV10RetMsg = AV8ExcelDocument.ErrDescription;
			AV8ExcelDocument.Close();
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
			AV10RetMsg = "";
			context.Gx_err = 0;
		}

		private short AV9RetN ;
		private string AV10RetMsg ;
		private ExcelDocumentI AV8ExcelDocument ;
	}

}
