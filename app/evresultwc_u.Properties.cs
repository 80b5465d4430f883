 /*
  * Sets up the client-side control names and default display settings for a web component that
  * shows a result grid with filter inputs, summary counters and per-row action columns.
  * initialize_properties runs the setup: it sets the theme and, for a top-level SPA request,
  * pauses JavaScript output. It then calls init_default_properties to build every control's
  * internal name from sPrefix and assigns defaults for enablement, visibility, click handlers and
  * grid layout. Finally it resumes JavaScript output under the same condition. The two small
  * overrides report Ajax event support and the session-timeout behaviour.
  */
 using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.XML;

				using System.Web.UI;
				using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class evresultwc_u : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each internal name is sPrefix followed by a fixed control token, so two instances of the
		/// component on one page get distinct ids. With an empty prefix the grid is named
		/// "GRIDEVRESULT"; with prefix "P1" it becomes "P1GRIDEVRESULT".
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3" ;
			cmbavEstado_Internalname = sPrefix+"vESTADO" ;
			divTable2_Internalname = sPrefix+"TABLE2" ;
			lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7" ;
			cmbavEvocaridfiltro_Internalname = sPrefix+"vEVOCARIDFILTRO" ;
			divTable3_Internalname = sPrefix+"TABLE3" ;
			lblTextblockpostulados2_Internalname = sPrefix+"TEXTBLOCKPOSTULADOS2" ;
			cmbavObsevaluado_Internalname = sPrefix+"vOBSEVALUADO" ;
			divTable9_Internalname = sPrefix+"TABLE9" ;
			lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8" ;
			edtavEvofunidfiltro_Internalname = sPrefix+"vEVOFUNIDFILTRO" ;
			imgImgbusevofunid_Internalname = sPrefix+"IMGBUSEVOFUNID" ;
			divTable5_Internalname = sPrefix+"TABLE5" ;
			edtavEvofunapenomfiltro_Internalname = sPrefix+"vEVOFUNAPENOMFILTRO" ;
			lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2" ;
			cmbavOrden_Internalname = sPrefix+"vORDEN" ;
			divTable8_Internalname = sPrefix+"TABLE8" ;
			divTable4_Internalname = sPrefix+"TABLE4" ;
			grpGroup1_Internalname = sPrefix+"GROUP1" ;
			divTblfiltro_Internalname = sPrefix+"TBLFILTRO" ;
			imgImgagregar_Internalname = sPrefix+"IMGAGREGAR" ;
			imgImgcopiar_Internalname = sPrefix+"IMGCOPIAR" ;
			divTable7_Internalname = sPrefix+"TABLE7" ;
			edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN" ;
			edtEvOFunId_Internalname = sPrefix+"EVOFUNID" ;
			edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC" ;
			edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN" ;
			edtEvRFunId_Internalname = sPrefix+"EVRFUNID" ;
			edtEVCFunApeN_Internalname = sPrefix+"EVCFUNAPEN" ;
			edtEVCFunId_Internalname = sPrefix+"EVCFUNID" ;
			edtavPuntaje_Internalname = sPrefix+"vPUNTAJE" ;
			chkEvPostulad_Internalname = sPrefix+"EVPOSTULAD" ;
			edtavBtnver_Internalname = sPrefix+"vBTNVER" ;
			edtavRequerido_Internalname = sPrefix+"vREQUERIDO" ;
			edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR" ;
			edtEvOCarId_Internalname = sPrefix+"EVOCARID" ;
			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1" ;
			edtavSinevaluar_Internalname = sPrefix+"vSINEVALUAR" ;
			divTable10_Internalname = sPrefix+"TABLE10" ;
			lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4" ;
			edtavAmedioevaluar_Internalname = sPrefix+"vAMEDIOEVALUAR" ;
			divTable11_Internalname = sPrefix+"TABLE11" ;
			lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5" ;
			edtavEvaluados_Internalname = sPrefix+"vEVALUADOS" ;
			divTable13_Internalname = sPrefix+"TABLE13" ;
			lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6" ;
			edtavTotal_Internalname = sPrefix+"vTOTAL" ;
			divTable12_Internalname = sPrefix+"TABLE12" ;
			divTable1_Internalname = sPrefix+"TABLE1" ;
			divMaintable_Internalname = sPrefix+"MAINTABLE" ;
			// The form name takes the same prefix, so it matches the controls above.
			Form.Internalname = sPrefix+"FORM";
			subGridevresult_Internalname = sPrefix+"GRIDEVRESULT" ;
		}

		public override void initialize_properties( )
		{
			// The default theme is set only when sPrefix is empty, so a prefixed instance does not
			// override a theme that is already set.
			if ( (0==GeneXus.Utils.StringUtil.Len( sPrefix)) )
			{
				context.SetDefaultTheme("FennovanCarmine");
			}
			// JavaScript output is turned off here and back on at the end under the same two
			// checks. If one block changes without the other, a SPA request could be left with
			// output disabled.
			if ( (0==GeneXus.Utils.StringUtil.Len( sPrefix)) )
			{
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			init_default_properties( ) ;
			// The defaults below are empty click handlers, enabled flags of 1 and visibility
			// flags. Later code may change them per request.
			edtEvOCarId_Jsonclick = "" ;
			edtavBtneliminar_Jsonclick = "" ;
			edtavBtneliminar_Enabled = 1 ;
			edtavRequerido_Jsonclick = "" ;
			edtavBtnver_Jsonclick = "" ;
			edtavBtnver_Enabled = 1 ;
			chkEvPostulad.Caption = "" ;
			edtavPuntaje_Jsonclick = "" ;
			edtavPuntaje_Visible = -1 ;
			edtEVCFunId_Jsonclick = "" ;
			edtEVCFunApeN_Jsonclick = "" ;
			edtEvRFunId_Jsonclick = "" ;
			edtEvRFunApeN_Jsonclick = "" ;
			edtEvOCarDesc_Jsonclick = "" ;
			edtEvOFunId_Jsonclick = "" ;
			edtEvOFunApeN_Jsonclick = "" ;
			edtavTotal_Jsonclick = "" ;
			edtavTotal_Enabled = 1 ;
			edtavEvaluados_Jsonclick = "" ;
			edtavEvaluados_Enabled = 1 ;
			edtavAmedioevaluar_Jsonclick = "" ;
			edtavAmedioevaluar_Enabled = 1 ;
			edtavSinevaluar_Jsonclick = "" ;
			edtavSinevaluar_Enabled = 1 ;
			subGridevresult_Allowcollapsing = 0 ;
			subGridevresult_Allowselection = 0 ;
			edtavRequerido_Enabled = 1 ;
			edtavPuntaje_Enabled = 1 ;
			// The score column's foreground colour starts as 0xffffff, which is white in RGB hex.
			edtavPuntaje_Forecolor = (int)(0xffffff) ;
			subGridevresult_Sortable = 0 ;
			subGridevresult_Header = "" ;
			edtavBtnver_Visible = -1 ;
			subGridevresult_Class = "Grid" ;
			subGridevresult_Backcolorstyle = 0 ;
			imgImgcopiar_Visible = 1 ;
			imgImgagregar_Visible = 1 ;
			cmbavOrden_Jsonclick = "" ;
			cmbavOrden.Enabled = 1 ;
			edtavEvofunapenomfiltro_Jsonclick = "" ;
			edtavEvofunapenomfiltro_Enabled = 1 ;
			edtavEvofunidfiltro_Jsonclick = "" ;
			edtavEvofunidfiltro_Enabled = 1 ;
			cmbavObsevaluado_Jsonclick = "" ;
			cmbavObsevaluado.Enabled = 1 ;
			cmbavEvocaridfiltro_Jsonclick = "" ;
			cmbavEvocaridfiltro.Enabled = 1 ;
			cmbavEstado_Jsonclick = "" ;
			cmbavEstado.Enabled = 1 ;
			// The result grid starts with a row count of 10.
			subGridevresult_Rows = 10 ;
			edtavRequerido_Visible = -1 ;
			edtavBtneliminar_Visible = -1 ;
			edtEVCFunId_Visible = -1 ;
			edtEVCFunApeN_Visible = -1 ;
			edtEvRFunId_Visible = -1 ;
			edtEvRFunApeN_Visible = -1 ;
			context.GX_msglist.DisplayMode = 1;
			// This mirrors the earlier block and restores JavaScript output once all defaults are
			// assigned.
			if ( (0==GeneXus.Utils.StringUtil.Len( sPrefix)) )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		public override bool SupportAjaxEvent()
		{
			// Returning true declares that this component handles Ajax events.
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			// This returns "Warn" as the behaviour to use when the session times out during an
			// Ajax call.
			return "Warn";
		}
	}

}
