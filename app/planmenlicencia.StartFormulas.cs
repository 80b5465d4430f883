/*
 * Prepares the planmenlicencia page for its start formulas by clearing the context error code and
 * making a fixed set of edit controls read-only. Each control has its own Enabled field: the
 * method sets that field to 0 and then sends the same value to the control's "Enabled" property
 * through AssignProp, so the server field and the property carry the same value. Thirty-three
 * controls (Ctlfunid, Ctlfunapenom and Ctld1 to Ctld31) pass a last argument that depends on
 * bGXsfl_124_Refreshing, while the thirty-one Tot controls always pass true. Multi-value controls
 * are handled last, after every Enabled change has been made.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class planmenlicencia : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Takes no arguments and returns nothing. Its effects are on context.Gx_err, the Enabled
		/// fields set below, the properties sent through AssignProp, and whatever
		/// fix_multi_value_controls does. The assignments below write the same zeros on every call.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Resets the error code kept on the shared context to 0, so code that reads it after
			// this point starts from 0 rather than from a value left by earlier processing.
			context.Gx_err = 0;
			// The field is set before AssignProp is called because the call reads the field to
			// build the value it sends. Swapping the two lines would send the previous value
			// instead of 0.
			edtavCtlfunid_Enabled = 0;
			// StringUtil.LTrimStr turns the decimal into text with a length of 5 and 0 decimals
			// and trims the leading spaces, so 0 becomes "0". The last argument is the negation of
			// bGXsfl_124_Refreshing: when that flag is true the call passes false, and when it is
			// false the call passes true.
			AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			// Same pattern as the control above: the field is set first, then the property, with
			// the same refresh-dependent last argument.
			edtavCtlfunapenom_Enabled = 0;
			AssignProp("", false, edtavCtlfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			// Ctld1 through Ctld31 follow in order, 31 controls in all, each disabled with the
			// same two steps. Adding or removing one of them means editing both its field
			// assignment and its AssignProp call, or the field and the property will disagree.
			edtavCtld1_Enabled = 0;
			AssignProp("", false, edtavCtld1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld1_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld2_Enabled = 0;
			AssignProp("", false, edtavCtld2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld2_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld3_Enabled = 0;
			AssignProp("", false, edtavCtld3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld3_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld4_Enabled = 0;
			AssignProp("", false, edtavCtld4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld4_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld5_Enabled = 0;
			AssignProp("", false, edtavCtld5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld5_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld6_Enabled = 0;
			AssignProp("", false, edtavCtld6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld6_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld7_Enabled = 0;
			AssignProp("", false, edtavCtld7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld7_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld8_Enabled = 0;
			AssignProp("", false, edtavCtld8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld8_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld9_Enabled = 0;
			AssignProp("", false, edtavCtld9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld9_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			// No condition is checked before any assignment in this method. A control enabled
			// elsewhere is disabled again every time this method runs, whatever its earlier state.
			edtavCtld10_Enabled = 0;
			AssignProp("", false, edtavCtld10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld10_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld11_Enabled = 0;
			AssignProp("", false, edtavCtld11_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld11_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld12_Enabled = 0;
			AssignProp("", false, edtavCtld12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld12_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld13_Enabled = 0;
			AssignProp("", false, edtavCtld13_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld13_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld14_Enabled = 0;
			AssignProp("", false, edtavCtld14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld14_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld15_Enabled = 0;
			AssignProp("", false, edtavCtld15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld15_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld16_Enabled = 0;
			AssignProp("", false, edtavCtld16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld16_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld17_Enabled = 0;
			AssignProp("", false, edtavCtld17_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld17_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld18_Enabled = 0;
			AssignProp("", false, edtavCtld18_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld18_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld19_Enabled = 0;
			AssignProp("", false, edtavCtld19_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld19_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld20_Enabled = 0;
			AssignProp("", false, edtavCtld20_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld20_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld21_Enabled = 0;
			AssignProp("", false, edtavCtld21_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld21_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld22_Enabled = 0;
			AssignProp("", false, edtavCtld22_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld22_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld23_Enabled = 0;
			AssignProp("", false, edtavCtld23_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld23_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld24_Enabled = 0;
			AssignProp("", false, edtavCtld24_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld24_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld25_Enabled = 0;
			AssignProp("", false, edtavCtld25_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld25_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld26_Enabled = 0;
			AssignProp("", false, edtavCtld26_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld26_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld27_Enabled = 0;
			AssignProp("", false, edtavCtld27_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld27_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld28_Enabled = 0;
			AssignProp("", false, edtavCtld28_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld28_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld29_Enabled = 0;
			AssignProp("", false, edtavCtld29_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld29_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld30_Enabled = 0;
			AssignProp("", false, edtavCtld30_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld30_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			edtavCtld31_Enabled = 0;
			AssignProp("", false, edtavCtld31_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld31_Enabled), 5, 0), !bGXsfl_124_Refreshing);
			// From here the Tot1 through Tot31 controls are disabled. Unlike the controls above,
			// their AssignProp calls pass a literal true as the last argument, so they do not
			// depend on bGXsfl_124_Refreshing.
			edtavTot1_Enabled = 0;
			AssignProp("", false, edtavTot1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot1_Enabled), 5, 0), true);
			edtavTot2_Enabled = 0;
			AssignProp("", false, edtavTot2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot2_Enabled), 5, 0), true);
			edtavTot3_Enabled = 0;
			AssignProp("", false, edtavTot3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot3_Enabled), 5, 0), true);
			edtavTot4_Enabled = 0;
			AssignProp("", false, edtavTot4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot4_Enabled), 5, 0), true);
			edtavTot5_Enabled = 0;
			AssignProp("", false, edtavTot5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot5_Enabled), 5, 0), true);
			edtavTot6_Enabled = 0;
			AssignProp("", false, edtavTot6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot6_Enabled), 5, 0), true);
			edtavTot7_Enabled = 0;
			AssignProp("", false, edtavTot7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot7_Enabled), 5, 0), true);
			edtavTot8_Enabled = 0;
			AssignProp("", false, edtavTot8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot8_Enabled), 5, 0), true);
			edtavTot9_Enabled = 0;
			AssignProp("", false, edtavTot9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot9_Enabled), 5, 0), true);
			edtavTot10_Enabled = 0;
			AssignProp("", false, edtavTot10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot10_Enabled), 5, 0), true);
			edtavTot11_Enabled = 0;
			AssignProp("", false, edtavTot11_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot11_Enabled), 5, 0), true);
			edtavTot12_Enabled = 0;
			AssignProp("", false, edtavTot12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot12_Enabled), 5, 0), true);
			edtavTot13_Enabled = 0;
			AssignProp("", false, edtavTot13_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot13_Enabled), 5, 0), true);
			edtavTot14_Enabled = 0;
			AssignProp("", false, edtavTot14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot14_Enabled), 5, 0), true);
			edtavTot15_Enabled = 0;
			AssignProp("", false, edtavTot15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot15_Enabled), 5, 0), true);
			edtavTot16_Enabled = 0;
			AssignProp("", false, edtavTot16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot16_Enabled), 5, 0), true);
			edtavTot17_Enabled = 0;
			AssignProp("", false, edtavTot17_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot17_Enabled), 5, 0), true);
			edtavTot18_Enabled = 0;
			AssignProp("", false, edtavTot18_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot18_Enabled), 5, 0), true);
			edtavTot19_Enabled = 0;
			AssignProp("", false, edtavTot19_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot19_Enabled), 5, 0), true);
			edtavTot20_Enabled = 0;
			AssignProp("", false, edtavTot20_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot20_Enabled), 5, 0), true);
			edtavTot21_Enabled = 0;
			AssignProp("", false, edtavTot21_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot21_Enabled), 5, 0), true);
			edtavTot22_Enabled = 0;
			AssignProp("", false, edtavTot22_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot22_Enabled), 5, 0), true);
			edtavTot23_Enabled = 0;
			AssignProp("", false, edtavTot23_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot23_Enabled), 5, 0), true);
			edtavTot24_Enabled = 0;
			AssignProp("", false, edtavTot24_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot24_Enabled), 5, 0), true);
			edtavTot25_Enabled = 0;
			AssignProp("", false, edtavTot25_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot25_Enabled), 5, 0), true);
			edtavTot26_Enabled = 0;
			AssignProp("", false, edtavTot26_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot26_Enabled), 5, 0), true);
			edtavTot27_Enabled = 0;
			AssignProp("", false, edtavTot27_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot27_Enabled), 5, 0), true);
			edtavTot28_Enabled = 0;
			AssignProp("", false, edtavTot28_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot28_Enabled), 5, 0), true);
			edtavTot29_Enabled = 0;
			AssignProp("", false, edtavTot29_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot29_Enabled), 5, 0), true);
			edtavTot30_Enabled = 0;
			AssignProp("", false, edtavTot30_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot30_Enabled), 5, 0), true);
			// Tot31 is the last control disabled here. Any new control whose Enabled state should
			// be cleared by this method belongs before the call below, so it is already disabled
			// when fix_multi_value_controls runs.
			edtavTot31_Enabled = 0;
			AssignProp("", false, edtavTot31_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot31_Enabled), 5, 0), true);
			// Called once, at the end, after all 64 Enabled fields have been set to 0 and sent
			// through AssignProp.
			fix_multi_value_controls();
		}
}
}
