/*
 * Gives the controls of one grid row unique names by appending a row index to fixed prefixes. Both
 * methods write the same shared name fields, so after either runs those fields hold the names for
 * the index it used last.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class resulevalext_old : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the names from sGXsfl_110_idx, so an index of 0003 yields CTLCOCID_0003 for the
		/// first control.
		/// </summary>
		protected void SubsflControlProps_1102( )
		{
			edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_110_idx ;

			edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_110_idx ;

			edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_110_idx ;

			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_110_idx ;

			edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_110_idx ;

			lblTextblockcompetcoment_Internalname = "TEXTBLOCKCOMPETCOMENT_"+sGXsfl_110_idx ;

			edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_110_idx ;

			subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_110_idx ;
		}

		/// <summary>
		/// Uses the same prefixes as the method above, but takes the index from sGXsfl_110_fel_idx.
		/// </summary>
		protected void SubsflControlProps_fel_1102( )
		{
			edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_110_fel_idx ;

			edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_110_fel_idx ;

			edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_110_fel_idx ;

			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_110_fel_idx ;

			edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_110_fel_idx ;

			lblTextblockcompetcoment_Internalname = "TEXTBLOCKCOMPETCOMENT_"+sGXsfl_110_fel_idx ;

			edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_110_fel_idx ;

			subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_110_fel_idx ;
		}
	}
}
