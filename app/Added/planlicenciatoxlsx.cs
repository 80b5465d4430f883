// Project procedure planlicenciatoxlsx (absent from every part): the supervisor's leave-plan grid as a workbook, written from its caller (029) and its sibling planmenlicenciatoxlsx (030).
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Writes the rows of the leave-plan grid to &lt;temp&gt;/PlanLicencia_&lt;id&gt;.xlsx, a bold
	/// header row and then one row per grid row with the columns the grid shows (employee, name,
	/// calendar, leave type, total days, start date, days, end and return dates, state, accepted),
	/// and sends the browser to apdownload.aspx with it, as planmenlicenciatoxlsx does. If the
	/// workbook cannot be opened, the message is queued and nothing else runs.
	/// </summary>
	public class planlicenciatoxlsx : GXProcedure
	{
		public planlicenciatoxlsx( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public planlicenciatoxlsx( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem> aP0_SDTPlanLicenciaGrid )
		{
			this.AV8SDTPlanLicenciaGrid = aP0_SDTPlanLicenciaGrid;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			GXt_char1 = AV9archivoXLSX;
			new gettemp(context ).execute(  out  GXt_char1) ;
			GXt_char2 = AV9archivoXLSX;
			new idunico(context ).execute(  out  GXt_char2) ;
			AV9archivoXLSX = GXt_char1+"/PlanLicencia_"+GXt_char2+".xlsx";
			new xlsopen(context ).execute(  ref  AV10Exceldocument,  AV9archivoXLSX,  out  AV11row,  out  AV12col,  out  AV13retN,  out  AV14retMsg) ;
			if ( AV13retN != 0 )
			{
				GX_msglist.addItem(AV14retMsg);
				cleanup();
			}
			else
			{
				AV15xlsformato.gxTpr_Negrita = 1;
				AV15xlsformato.gxTpr_Color = 1;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 1,  AV15xlsformato.ToXml(false, true, "", ""),  "Nº funcionario") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Apellidos y nombres") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Calendario") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Licencia") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Total días") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Inicio") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Días") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Fin") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Reintegro") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Estado") ;
				new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  "Aceptada") ;
				AV15xlsformato.gxTpr_Negrita = 0;
				AV18GXV1 = 1;
				while ( AV18GXV1 <= AV8SDTPlanLicenciaGrid.Count )
				{
					AV16SDTPlanLicenciaGridItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV8SDTPlanLicenciaGrid.Item(AV18GXV1));
					new xlsnum(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 1,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Funid) ;
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Funapenom) ;
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Calferdsc) ;
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Tlicdesgrid) ;
					new xlsnum(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Totaldias) ;
					AV17fecha = AV16SDTPlanLicenciaGridItem.gxTpr_Plifecinicio;
					/* Execute user subroutine: 'FECHA' */
					S111 ();
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  Gx_msg) ;
					new xlsnum(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Plidiase) ;
					AV17fecha = AV16SDTPlanLicenciaGridItem.gxTpr_Plifecfin;
					/* Execute user subroutine: 'FECHA' */
					S111 ();
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  Gx_msg) ;
					AV17fecha = AV16SDTPlanLicenciaGridItem.gxTpr_Plifecreintegro;
					/* Execute user subroutine: 'FECHA' */
					S111 ();
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  Gx_msg) ;
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Pliestado) ;
					new xlschar(context ).execute(  ref  AV10Exceldocument, ref  AV11row, ref  AV12col, 0,  AV15xlsformato.ToXml(false, true, "", ""),  AV16SDTPlanLicenciaGridItem.gxTpr_Pliaceptada) ;
					AV18GXV1 = (int)(AV18GXV1+1);
				}
				new xlssave(context ).execute(  ref  AV10Exceldocument, out  AV13retN, out  AV14retMsg) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				GXEncryptionTmp = "apdownload.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("PlanLicencia.xlsx")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV9archivoXLSX));
				CallWebObject(formatLink("apdownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 2;
				cleanup();
			}
		}

		/// <summary>
		/// 'FECHA': AV17fecha as dd/mm/yy in Gx_msg, empty for the empty date.
		/// </summary>
		protected void S111( )
		{
			/* 'FECHA' Routine */
			Gx_msg = "";
			if ( ! (DateTime.MinValue==AV17fecha) )
			{
				Gx_msg = context.localUtil.Format( AV17fecha, "99/99/99");
			}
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
			AV9archivoXLSX = "";
			GXt_char1 = "";
			GXt_char2 = "";
			AV10Exceldocument = new ExcelDocumentI();
			AV14retMsg = "";
			AV15xlsformato = new SdtxlsFormato(context);
			AV16SDTPlanLicenciaGridItem = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(context);
			AV17fecha = DateTime.MinValue;
			Gx_msg = "";
			GXKey = "";
			GXEncryptionTmp = "";
			context.Gx_err = 0;
		}

		private short AV13retN ;
		private short gxcookieaux ;
		private int AV11row ;
		private int AV12col ;
		private int AV18GXV1 ;
		private string AV9archivoXLSX ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV14retMsg ;
		private string Gx_msg ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private DateTime AV17fecha ;
		private ExcelDocumentI AV10Exceldocument ;
		private GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem> AV8SDTPlanLicenciaGrid ;
		private SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem AV16SDTPlanLicenciaGridItem ;
		private SdtxlsFormato AV15xlsformato ;
	}

}
