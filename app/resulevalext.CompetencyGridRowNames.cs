/*
 * Builds per-row internal names for the controls of grid 122 by appending a row index string to
 * fixed prefixes. Both methods write the same shared name fields and differ only in which index
 * field they read. The names therefore reflect whichever method ran last, and that index must be
 * set before the call.
 */
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class resulevalext : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void SubsflControlProps_1222()
		{
			// If sGXsfl_122_idx holds "0001", this yields "CTLCOCID_0001"; a stale index leaves
			// the previous row's names.
			edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_122_idx;
			edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_122_idx;
			edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_122_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_122_idx;
			edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_122_idx;
			lblTextblockcompetcoment_Internalname = "TEXTBLOCKCOMPETCOMENT_"+sGXsfl_122_idx;
			edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_122_idx;
			// The nested scale grid also gets a row suffix, so each row's grid name stays
			// distinct.
			subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_122_idx;
		}

		/// <summary>
		/// This uses the same prefixes as SubsflControlProps_1222 but takes its suffix from
		/// sGXsfl_122_fel_idx, overwriting any names built from sGXsfl_122_idx.
		/// </summary>
		protected void SubsflControlProps_fel_1222()
		{
			edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_122_fel_idx;
			edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_122_fel_idx;
			edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_122_fel_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_122_fel_idx;
			edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_122_fel_idx;
			lblTextblockcompetcoment_Internalname = "TEXTBLOCKCOMPETCOMENT_"+sGXsfl_122_fel_idx;
			edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_122_fel_idx;
			subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_122_fel_idx;
		}
	}
}
