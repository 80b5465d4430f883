/*
 * Sets which evaluation fields on the page can be edited or seen, and fills two nested grids from
 * the in-memory competency collection AV101SDTResEval. S132 makes most fields read-only. It
 * enables the observations field only inside a date window in "UPD" mode, and either hides or
 * locks the EEG combo. E164T2 sends one row of grid 122 per competency. E174T3 takes
 * nGXsfl_122_idx as the 1-based position of a competency and sends one row of grid 141 per scale
 * of it, refilling a combo from cursor 6 when the competency has type 2.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebComponents;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Metadata;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Db;
using GeneXus.XMLSerializer;
using GeneXus.Razor;
using GeneXus.SessionHandling;
using GeneXus.Themes;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public partial class resulevalext : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		private short AV11EEGId ;
		private short A1137ConEId1 ;
		private short A1133ConEId ;
		private short wbStart ;
		/// <summary>
		/// Both load routines share this counter. E164T2 uses it as its loop position and E174T3
		/// overwrites it with nGXsfl_122_idx, so a call to E174T3 between E164T2 iterations changes
		/// where E164T2 carries on.
		/// </summary>
		private int AV116GXV1 ;
		private int AV120GXV5 ;
		private int edtavEvfec_Enabled ;
		private int edtavEvoobs_Enabled ;
		private int edtavEvrobs_Enabled ;
		private int edtavEvpuntdebiles_Enabled ;
		private int edtavEvpuntfuertes_Enabled ;
		private int edtavEvfundexc_Enabled ;
		private int edtavEvpostfund_Enabled ;
		private int edtavEvobspostulado_Enabled ;
		private int edtavEvjuiglobal_Enabled ;
		private int tblTblbotones_Visible ;
		private int edtavCtlevingcomentario_Enabled ;
		private int edtavCtlcoegrado_Visible ;
		private int imgHelpescalaconducta_Visible ;
		private string AV95modo ;
		private string A1140ConEGrado ;
		private string cmbavEegid1_Internalname ;
		private string edtavEvfec_Internalname ;
		private string edtavEvfundexc_Internalname ;
		private string edtavEvrobs_Internalname ;
		private string edtavEvpuntfuertes_Internalname ;
		private string edtavEvpuntdebiles_Internalname ;
		private string edtavEvjuiglobal_Internalname ;
		private string chkavEvpostulado_Internalname ;
		private string edtavEvpostfund_Internalname ;
		private string edtavEvoobs_Internalname ;
		private string edtavEvobspostulado_Internalname ;
		private string chkavCtlselecc_Internalname ;
		private string cmbavCtlevconeid1_Internalname ;
		private string tblTblbotones_Internalname ;
		private string edtavCtlevingcomentario_Internalname ;
		private DateTime AV26EvFecIngDObsEv ;
		private DateTime AV61serverDate ;
		private DateTime AV27EvFecIngHObsEv ;
		private bool AV112EvPostular ;
		private bool n1133ConEId ;
		private bool returnInSub ;
		private GXWebRow GrdcompetenciasRow ;
		private GXWebRow GrdescalasRow ;
		private GXCheckbox chkavCtlselecc ;
		private GXCombobox cmbavCtlevconeid1 ;
		private GXCombobox cmbavEegid1 ;
		private GXCheckbox chkavEvpostulado ;
		private IDataStoreProvider pr_default ;
		private short[] H004T8_A1133ConEId ;
		private bool[] H004T8_n1133ConEId ;
		private string[] H004T8_A1140ConEGrado ;
		private short[] H004T8_A1137ConEId1 ;
		private GXBaseCollection<SdtSDTResEvalExt_Competencias> AV101SDTResEval ;
		/// <summary>
		/// 1-based position in AV101SDTResEval that E174T3 uses to choose which competency's scales
		/// to load.
		/// </summary>
		private int nGXsfl_122_idx=1 ;
		/// <summary>
		/// While a grid's flag is true, its row is not pushed through DoAjaxLoad, and property
		/// assignments for its cell controls get false as their last argument.
		/// </summary>
		private bool bGXsfl_122_Refreshing=false ;
		private bool bGXsfl_141_Refreshing=false ;
		protected void S132( )
		{
			/* 'SETENABLED' Routine */
			returnInSub = false;
			// The date field and the grid-cell selection controls are always made read-only here.
			edtavEvfec_Enabled = 0;
			AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
			chkavCtlselecc.Enabled = 0;
			// The last argument follows the grid 141 refresh flag, while the page-level fields
			// pass true.
			AssignProp("", false, chkavCtlselecc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Enabled), 5, 0), !bGXsfl_141_Refreshing);
			cmbavCtlevconeid1.Enabled = 0;
			AssignProp("", false, cmbavCtlevconeid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0), !bGXsfl_141_Refreshing);
			// Both ends of the window are inclusive and times are dropped. For example, with a
			// window from the 10th to the 20th, a server date of the 20th at 23:00 in "UPD" mode
			// still enables the field, while the 21st or any other mode disables it.
			if ( ( DateTimeUtil.ResetTime ( AV61serverDate ) >= DateTimeUtil.ResetTime ( AV26EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) <= DateTimeUtil.ResetTime ( AV27EvFecIngHObsEv ) ) && ( StringUtil.StrCmp(AV95modo, "UPD") == 0 ) )
			{
				edtavEvoobs_Enabled = 1;
				AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
			}
			else
			{
				edtavEvoobs_Enabled = 0;
				AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
			}
			edtavEvrobs_Enabled = 0;
			AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
			edtavEvpuntdebiles_Enabled = 0;
			AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
			edtavEvpuntfuertes_Enabled = 0;
			AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
			edtavEvfundexc_Enabled = 0;
			AssignProp("", false, edtavEvfundexc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Enabled), 5, 0), true);
			// A zero EEG id hides the combo entirely. Otherwise the combo keeps its visibility and
			// only becomes read-only.
			if ( (0==AV11EEGId) )
			{
				cmbavEegid1.Visible = 0;
				AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
			}
			else
			{
				cmbavEegid1.Enabled = 0;
				AssignProp("", false, cmbavEegid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Enabled), 5, 0), true);
			}
			chkavEvpostulado.Enabled = 0;
			AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
			edtavEvpostfund_Enabled = 0;
			AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
			// There is no else branch, so when AV112EvPostular is false this field keeps whatever
			// Enabled value it already had.
			if ( AV112EvPostular )
			{
				edtavEvobspostulado_Enabled = 1;
				AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
			}
			edtavEvjuiglobal_Enabled = 0;
			AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
			// The buttons table is made visible every time this routine runs.
			tblTblbotones_Visible = 1;
			AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
			edtavCtlevingcomentario_Enabled = 0;
			AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_122_Refreshing);
		}

		private void E164T2( )
		{
			/* Grdcompetencias_Load Routine */
			returnInSub = false;
			AV116GXV1 = 1;
			// The loop runs from 1 to Count inclusive. An empty collection sends no rows.
			while ( AV116GXV1 <= AV101SDTResEval.Count )
			{
				AV101SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1));
				// Records the grid being written (122) unless wbStart is -1.
				if ( ( wbStart != -1 ) )
				{
					wbStart = 122;
				}
				// CurrentItem is set before this call so the row is built from the current
				// competency.
				sendrow_1222( ) ;
				if ( isFullAjaxMode( ) && ( ! bGXsfl_122_Refreshing ) )
				{
					context.DoAjaxLoad(122, GrdcompetenciasRow);
				}
				AV116GXV1 = (int)(AV116GXV1+1);
			}
		}

		private void E174T3( )
		{
			/* Grdescalas_Load Routine */
			AV116GXV1 = nGXsfl_122_idx;
			// If the index is past the end (for example index 4 with Count 3), no scale rows are
			// sent and the combo value below is not reset.
			if ( AV101SDTResEval.Count < AV116GXV1 )
			{
			}
			else
			{
				returnInSub = false;
				AV120GXV5 = 1;
				while ( AV120GXV5 <= ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Count )
				{
					((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5));
					// The type is read from the collection's CurrentItem, not from the item at
					// AV116GXV1. Type 1 shows the checkbox and grade text, and type 2 shows the
					// combo. Any other value leaves visibility as the previous iteration set it.
					if ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.CurrentItem).gxTpr_Coccomptipo == 1 )
					{
						chkavCtlselecc.Visible = 1;
						cmbavCtlevconeid1.Visible = 0;
						edtavCtlcoegrado_Visible = 1;
						imgHelpescalaconducta_Visible = 0;
					}
					else if ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.CurrentItem).gxTpr_Coccomptipo == 2 )
					{
						chkavCtlselecc.Visible = 0;
						cmbavCtlevconeid1.Visible = 1;
						edtavCtlcoegrado_Visible = 0;
						// The combo is rebuilt for each scale row. Its first entry has value "0"
						// and an empty description.
						cmbavCtlevconeid1.removeAllItems();
						cmbavCtlevconeid1.addItem(StringUtil.Str( (decimal)(0), 1, 0), "", 0);
						/* Using cursor H004T8 */
						pr_default.execute(6, new Object[] {((SdtSDTResEvalExt_Competencias)AV101SDTResEval.CurrentItem).gxTpr_Coneid, ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.CurrentItem).gxTpr_Evconeid1});
						// Status 101 ends the read. readNext advances the cursor, and close
						// releases it after the loop.
						while ( (pr_default.getStatus(6) != 101) )
						{
							A1133ConEId = H004T8_A1133ConEId[0];
							n1133ConEId = H004T8_n1133ConEId[0];
							A1140ConEGrado = H004T8_A1140ConEGrado[0];
							A1137ConEId1 = H004T8_A1137ConEId1[0];
							// Each entry's value is ConEId1 as trimmed text of up to 2 digits, and
							// its label is ConEGrado.
							cmbavCtlevconeid1.addItem(StringUtil.LTrimStr( (decimal)(A1137ConEId1), 2, 0), A1140ConEGrado, 0);
							pr_default.readNext(6);
						}
						pr_default.close(6);
					}
					if ( ( wbStart != -1 ) )
					{
						wbStart = 141;
					}
					// The row is built with the visibility settings and combo items prepared above
					// for this scale.
					sendrow_1413( ) ;
					if ( isFullAjaxMode( ) && ( ! bGXsfl_141_Refreshing ) )
					{
						context.DoAjaxLoad(141, GrdescalasRow);
					}
					AV120GXV5 = (int)(AV120GXV5+1);
				}
				// After all scale rows are sent, the combo's current value is reset to "0".
				cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0));
			}
		}

	}
}
