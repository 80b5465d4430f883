// Project procedure xlsnum (absent from every part): writes a number cell of a workbook opened by xlsopen, written from its caller (030 planmenlicenciatoxlsx).
using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes Numero in the next cell of ExcelDocument: Salto rows down, in column 1, when Salto is
	/// above 0, else the next column of the current row; Fila and Columna end on the cell written.
	/// Formato is an xlsFormato as XML: Negrita 1 bold, Color the font's colour index (0 keeps it).
	/// </summary>
	public class xlsnum : GXProcedure
	{
		public xlsnum( )
		{
			context = new GxContext( );
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public xlsnum( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref ExcelDocumentI aP0_ExcelDocument ,
		                     ref int aP1_Fila ,
		                     ref int aP2_Columna ,
		                     int aP3_Salto ,
		                     string aP4_Formato ,
		                     decimal aP5_Numero )
		{
			this.AV8ExcelDocument = aP0_ExcelDocument;
			this.AV9Fila = aP1_Fila;
			this.AV10Columna = aP2_Columna;
			this.AV11Salto = aP3_Salto;
			this.AV12Formato = aP4_Formato;
			this.AV13Numero = aP5_Numero;
			initialize();
			executePrivate();
			aP0_ExcelDocument=this.AV8ExcelDocument;
			aP1_Fila=this.AV9Fila;
			aP2_Columna=this.AV10Columna;
		}

		void executePrivate( )
		{
			if ( AV11Salto > 0 )
			{
				AV9Fila = (int)(AV9Fila+AV11Salto);
				AV10Columna = 1;
			}
			else
			{
				AV10Columna = (int)(AV10Columna+1);
			}
			AV8ExcelDocument.get_Cells(AV9Fila, AV10Columna, 1, 1).Number = (double)(AV13Numero);
			AV14xlsFormato.FromXml(AV12Formato, null, "", "");
			AV8ExcelDocument.get_Cells(AV9Fila, AV10Columna, 1, 1).Bold = AV14xlsFormato.gxTpr_Negrita;
			if ( AV14xlsFormato.gxTpr_Color != 0 )
			{
				AV8ExcelDocument.get_Cells(AV9Fila, AV10Columna, 1, 1).Color = AV14xlsFormato.gxTpr_Color;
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
			AV14xlsFormato = new SdtxlsFormato(context);
			context.Gx_err = 0;
		}

		private int AV9Fila ;
		private int AV10Columna ;
		private int AV11Salto ;
		private string AV12Formato ;
		private decimal AV13Numero ;
		private ExcelDocumentI AV8ExcelDocument ;
		private SdtxlsFormato AV14xlsFormato ;
	}

}
