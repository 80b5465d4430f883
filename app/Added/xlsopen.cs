// Project procedure xlsopen (absent from every part): opens a workbook for xlschar / xlsnum / xlssave, written from its caller (030 planmenlicenciatoxlsx) over the runtime's Excel document.
using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Opens workbook Archivo in ExcelDocument (a new one when the file does not exist; its folder is
	/// made when missing) and places the cursor before the first cell: Fila and Columna 0, so the
	/// first write that starts a row lands on row 1, column 1. RetN 0 when it worked, else 1 with
	/// the reason in RetMsg.
	/// </summary>
	public class xlsopen : GXProcedure
	{
		public xlsopen( )
		{
			context = new GxContext( );
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public xlsopen( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref ExcelDocumentI aP0_ExcelDocument ,
		                     string aP1_Archivo ,
		                     out int aP2_Fila ,
		                     out int aP3_Columna ,
		                     out short aP4_RetN ,
		                     out string aP5_RetMsg )
		{
			this.AV8ExcelDocument = aP0_ExcelDocument;
			this.AV9Archivo = aP1_Archivo;
			this.AV10Fila = 0 ;
			this.AV11Columna = 0 ;
			this.AV12RetN = 0 ;
			this.AV13RetMsg = "" ;
			initialize();
			executePrivate();
			aP0_ExcelDocument=this.AV8ExcelDocument;
			aP2_Fila=this.AV10Fila;
			aP3_Columna=this.AV11Columna;
			aP4_RetN=this.AV12RetN;
			aP5_RetMsg=this.AV13RetMsg;
		}

		void executePrivate( )
		{
			AV14File.Source = AV9Archivo;
			AV15Directory.Source = AV14File.GetPath();
			if ( ! AV15Directory.Exists() )
			{
				AV15Directory.Create();
			}
			AV12RetN = AV8ExcelDocument.Open(AV9Archivo);
			AV13RetMsg = AV8ExcelDocument.ErrDescription;
			AV10Fila = 0;
			AV11Columna = 0;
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
			AV13RetMsg = "";
			AV14File = new GxFile(context.GetPhysicalPath());
			AV15Directory = new GxDirectory(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private short AV12RetN ;
		private int AV10Fila ;
		private int AV11Columna ;
		private string AV9Archivo ;
		private string AV13RetMsg ;
		private ExcelDocumentI AV8ExcelDocument ;
		private GxFile AV14File ;
		private GxDirectory AV15Directory ;
	}

}
