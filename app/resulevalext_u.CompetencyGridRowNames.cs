/*
 * Builds the per-row names of the controls in grid 103 by appending a row index string to fixed
 * prefixes, so each row's controls get distinct names. For example, with index "0001", CTLCOCID_
 * becomes CTLCOCID_0001. Both methods write the same shared name fields, so whichever ran last
 * decides the names that later code reads.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Uses sGXsfl_103_idx, so that index must be set to the target row before this call, and the
      /// names hold only until the next call overwrites them.
      /// </summary>
      protected void SubsflControlProps_1032( )
      {
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_103_idx;
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_103_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_103_idx;
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_103_idx;
         edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_103_idx;
         lblTextblockcompetcoment_Internalname = "TEXTBLOCKCOMPETCOMENT_"+sGXsfl_103_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_103_idx;
         // The nested grid gets a row-specific name too, which keeps the nested grid in each row
         // distinct.
         subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_103_idx;
      }

      /// <summary>
      /// Uses the same prefixes as SubsflControlProps_1032 but takes its suffix from
      /// sGXsfl_103_fel_idx, so calling either method replaces the names the other set.
      /// </summary>
      protected void SubsflControlProps_fel_1032( )
      {
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_103_fel_idx;
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_103_fel_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_103_fel_idx;
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_103_fel_idx;
         edtavCtlpuntaje_Internalname = "CTLPUNTAJE_"+sGXsfl_103_fel_idx;
         lblTextblockcompetcoment_Internalname = "TEXTBLOCKCOMPETCOMENT_"+sGXsfl_103_fel_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_103_fel_idx;
         subGrdescalas_Internalname = "GRDESCALAS_"+sGXsfl_103_fel_idx;
      }
   }
}
