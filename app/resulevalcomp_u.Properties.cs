/*
 * Sets the initial display state of a web component's form controls when the framework initializes
 * it. The main method applies the theme, calls the base defaults, and then overwrites captions,
 * visibility, enabled flags and click scripts for the controls. The later assignments decide the
 * final state because several properties are assigned more than once. Two overrides tell the
 * framework that the component accepts Ajax events and how to react when the session expires.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Later assignments win over earlier ones in this method, so the values that take effect
		/// are the last ones written for each property.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("FennovanCarmine");
			// During a single-page-app request, JavaScript output is suspended for the whole
			// property setup and turned back on at the end. The two checks must stay paired, or
			// output would stay disabled after the method returns.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// The generated defaults are loaded first so the explicit assignments below can
			// override them.
			init_default_properties( ) ;
			// The ten column groups are set from 10 down to 1. Each group sets its checkbox
			// caption and visibility, clears the grade field's click script, and shows the
			// column's container.
			chkavEvfeedback.Caption = "Feedback";
			chkavCtlselecc_c10.Caption = "selecc_C10";
			chkavCtlselecc_c10.Visible = 1;
			edtavCtlcoegrado_c10_Jsonclick = "";
			divTblcol10_Visible = 1;
			chkavCtlselecc_c9.Caption = "selecc_C9";
			chkavCtlselecc_c9.Visible = 1;
			edtavCtlcoegrado_c9_Jsonclick = "";
			divTblcol9_Visible = 1;
			chkavCtlselecc_c8.Caption = "selecc_C8";
			chkavCtlselecc_c8.Visible = 1;
			edtavCtlcoegrado_c8_Jsonclick = "";
			divTblcol8_Visible = 1;
			chkavCtlselecc_c7.Caption = "selecc_C7";
			chkavCtlselecc_c7.Visible = 1;
			edtavCtlcoegrado_c7_Jsonclick = "";
			divTblcol7_Visible = 1;
			chkavCtlselecc_c6.Caption = "selecc_C6";
			chkavCtlselecc_c6.Visible = 1;
			edtavCtlcoegrado_c6_Jsonclick = "";
			divTblcol6_Visible = 1;
			chkavCtlselecc_c5.Caption = "selecc_C5";
			chkavCtlselecc_c5.Visible = 1;
			edtavCtlcoegrado_c5_Jsonclick = "";
			divTblcol5_Visible = 1;
			chkavCtlselecc_c4.Caption = "selecc_C4";
			chkavCtlselecc_c4.Visible = 1;
			edtavCtlcoegrado_c4_Jsonclick = "";
			divTblcol4_Visible = 1;
			chkavCtlselecc_c3.Caption = "selecc_C3";
			chkavCtlselecc_c3.Visible = 1;
			edtavCtlcoegrado_c3_Jsonclick = "";
			divTblcol3_Visible = 1;
			chkavCtlselecc_c2.Caption = "selecc_C2";
			chkavCtlselecc_c2.Visible = 1;
			edtavCtlcoegrado_c2_Jsonclick = "";
			divTblcol2_Visible = 1;
			chkavCtlselecc_c1.Caption = "selecc_C1";
			chkavCtlselecc_c1.Visible = 1;
			edtavCtlcoegrado_c1_Jsonclick = "";
			divTblcol1_Visible = 1;
			edtavCtlcocid_Jsonclick = "";
			edtavCtlcocnom_Jsonclick = "";
			subGridevresult_Class = "FreeStyleGridMargLeft2";
			imgFoto_Bitmap = "(none)";
			cmbavEvpermedicion_Jsonclick = "";
			cmbavEvpermedicion.Enabled = 1;
			edtavEvcfunapenom_Jsonclick = "";
			edtavEvcfunapenom_Enabled = 1;
			edtavEvrfunapenom_Jsonclick = "";
			edtavEvrfunapenom_Enabled = 1;
			edtavEvocardesc1_Jsonclick = "";
			edtavEvocardesc1_Enabled = 1;
			edtavEvofunapenom_Jsonclick = "";
			edtavEvofunapenom_Enabled = 1;
			divTblbotones_Visible = 1;
			edtavEvultfecmodevaluado_Jsonclick = "";
			edtavEvultfecmodevaluado_Enabled = 1;
			chkavEvfeedback.Enabled = 1;
			subGridevresult_Allowcollapsing = 0;
			edtavCtlevingcomentario_Visible = 1;
			edtavCtlevingcomentario_Enabled = 1;
			chkavCtlselecc_c10.Enabled = 1;
			// This grade field is set to 0 here, but it is assigned -1 further down, and that
			// later value is the one that stays.
			edtavCtlcoegrado_c10_Enabled = 0;
			chkavCtlselecc_c9.Enabled = 1;
			edtavCtlcoegrado_c9_Enabled = 0;
			chkavCtlselecc_c8.Enabled = 1;
			edtavCtlcoegrado_c8_Enabled = 0;
			chkavCtlselecc_c7.Enabled = 1;
			edtavCtlcoegrado_c7_Enabled = 0;
			chkavCtlselecc_c6.Enabled = 1;
			edtavCtlcoegrado_c6_Enabled = 0;
			chkavCtlselecc_c5.Enabled = 1;
			edtavCtlcoegrado_c5_Enabled = 0;
			chkavCtlselecc_c4.Enabled = 1;
			edtavCtlcoegrado_c4_Enabled = 0;
			chkavCtlselecc_c3.Enabled = 1;
			edtavCtlcoegrado_c3_Enabled = 0;
			chkavCtlselecc_c2.Enabled = 1;
			edtavCtlcoegrado_c2_Enabled = 0;
			chkavCtlselecc_c1.Enabled = 1;
			edtavCtlcoegrado_c1_Enabled = 0;
			edtavCtlcocdes_Enabled = 0;
			edtavCtlcocid_Visible = 1;
			edtavCtlcocid_Enabled = 0;
			edtavCtlcocnom_Enabled = 0;
			edtavEvfec_Jsonclick = "";
			edtavEvingfin_Jsonclick = "";
			edtavEvingfin_Enabled = 1;
			edtavEvingini_Jsonclick = "";
			edtavEvingini_Enabled = 1;
			edtavEvfecfin_Jsonclick = "";
			edtavEvfecfin_Enabled = 1;
			edtavEvfecini_Jsonclick = "";
			edtavEvfecini_Enabled = 1;
			edtavEvdesc_Enabled = 1;
			edtavEvnom_Jsonclick = "";
			edtavEvnom_Enabled = 1;
			imgImgdetallado_Link = "";
			imgImgmodificar_Enabled = 1;
			imgImgmodificar_Visible = 1;
			imgImgmodificar_Link = "";
			edtavEvoobs_Visible = 1;
			// This comment field's enabled flag was already set to 1 above. Repeating it leaves
			// the value unchanged.
			edtavCtlevingcomentario_Enabled = 1;
			edtavEvrecomendaciones_Enabled = 1;
			edtavEvpuntfuertes_Enabled = 1;
			edtavEvpuntdebiles_Enabled = 1;
			edtavEvrobs_Enabled = 1;
			edtavEvoobs_Enabled = 1;
			// These checkbox enabled flags repeat the value 1 given in the column setup above.
			chkavCtlselecc_c10.Enabled = 1;
			chkavCtlselecc_c9.Enabled = 1;
			chkavCtlselecc_c8.Enabled = 1;
			chkavCtlselecc_c7.Enabled = 1;
			chkavCtlselecc_c6.Enabled = 1;
			chkavCtlselecc_c5.Enabled = 1;
			chkavCtlselecc_c4.Enabled = 1;
			chkavCtlselecc_c3.Enabled = 1;
			chkavCtlselecc_c2.Enabled = 1;
			chkavCtlselecc_c1.Enabled = 1;
			edtavEvfec_Enabled = 1;
			subGridevresult_Borderwidth = 0;
			subGridevresult_Backcolorstyle = 0;
			// This block sets the final enabled value of -1 for all ten grade fields and the three
			// code fields. It replaces the 0 each of them received earlier.
			edtavCtlcoegrado_c10_Enabled = -1;
			edtavCtlcoegrado_c9_Enabled = -1;
			edtavCtlcoegrado_c8_Enabled = -1;
			edtavCtlcoegrado_c7_Enabled = -1;
			edtavCtlcoegrado_c6_Enabled = -1;
			edtavCtlcoegrado_c5_Enabled = -1;
			edtavCtlcoegrado_c4_Enabled = -1;
			edtavCtlcoegrado_c3_Enabled = -1;
			edtavCtlcoegrado_c2_Enabled = -1;
			edtavCtlcoegrado_c1_Enabled = -1;
			edtavCtlcocdes_Enabled = -1;
			edtavCtlcocid_Enabled = -1;
			edtavCtlcocnom_Enabled = -1;
			// The notification control shows for 30 units of the framework's duration setting,
			// with the position code and title given as plain strings.
			Gxui_message1_Duration = 30;
			Gxui_message1_Position = "tr";
			Gxui_message1_Type = "notification";
			Gxui_message1_Title = "Titulo";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is the RGB integer for white, 16777215 in decimal, cast to int for the
			// form's background color.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Formulario de evaluación compacto";
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true unconditionally, so the framework always routes Ajax events to this
		/// component.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true;
		}

		/// <summary>
		/// The returned string is the fixed session-timeout behaviour that the framework applies to
		/// Ajax calls on this component.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}
