/*
 * Refreshes the page's free-style result grid and writes its signed hidden fields.
 * initialize_formulas and before_start_formulas both reset context.Gx_err, set every listed edit,
 * combo and check box control to Enabled 0, and push each value through AssignProp;
 * before_start_formulas then also runs fix_multi_value_controls. RF1A2 calls initialize_formulas
 * first, rewinds the grid row index to 1, fills the grid container's properties, and calls E141A2
 * and WB1A0 only when the request is not redirecting. The shared flag bGXsfl_103_Refreshing
 * decides the last AssignProp argument for the grid-row controls. send_integrity_lvl_hashes1A2
 * pairs each hidden value with a signed token.
 */
using GeneXus.Utils;
using GeneXus.Http;
using System;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Procedure;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Web.Services.Protocols;

namespace GeneXus.Programs {
	public partial class resulevalcomp_u : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Resets the error code and disables every control it names, writing each change to the
      /// client. The order of pairs does not matter, because each field is set and sent on its own.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // Each Enabled value goes out as text: LTrimStr(0, 5, 0) turns 0 into "0". Controls from
         // here through the combo box pass true as the last AssignProp argument.
         edtavEvnom_Enabled = 0;
         AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
         edtavEvdesc_Enabled = 0;
         AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
         edtavEvfecini_Enabled = 0;
         AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
         edtavEvfecfin_Enabled = 0;
         AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
         edtavEvingini_Enabled = 0;
         AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
         edtavEvingfin_Enabled = 0;
         AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
         edtavEvofunapenom_Enabled = 0;
         AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
         edtavEvocardesc1_Enabled = 0;
         AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvcfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
         // The combo box keeps its state on the control object itself, so the value read back for
         // AssignProp comes from cmbavEvpermedicion.Enabled rather than from a separate int field.
         cmbavEvpermedicion.Enabled = 0;
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
         // The Ctl controls from here through the tenth grade column pass !bGXsfl_103_Refreshing
         // as the last argument. While the flag is true, as RF1A2 leaves it, they pass false.
         edtavCtlcocnom_Enabled = 0;
         AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcocid_Enabled = 0;
         AssignProp("", false, edtavCtlcocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcocdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c1_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c1_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c2_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c2_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c3_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c3_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c4_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c4_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c5_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c5_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c6_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c6_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c7_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c7_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c8_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c8_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c9_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c9_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c10_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c10_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         // From the check box on, the last argument is true again, as for the controls above the
         // grid ones.
         chkavEvfeedback.Enabled = 0;
         AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
         edtavEvultfecmodevaluado_Enabled = 0;
         AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Builds one grid refresh. It calls initialize_formulas, sets up the container, and runs the
      /// grid's event and writer between the wbStart and wbEnd markers, both 103.
      /// </summary>
      protected void RF1A2( )
      {
         initialize_formulas( ) ;
         // Clears the multi-value controls before anything is written. fix_multi_value_controls
         // runs later in this method, once the container is set up.
         clear_multi_value_controls();
         // Existing rows are dropped only in Ajax call mode, so an Ajax refresh fills the
         // container again from row 1.
         if ( isAjaxCallMode( ) )
         {
            GridevresultContainer.ClearRows();
         }
         // The numbering 103 is shared by wbStart, wbEnd, the index fields and the refreshing
         // flag.
         wbStart = 103;
         nGXsfl_103_idx = 1;
         // The row index becomes a four-character, zero-padded string. For example, 1 gives
         // LTrimStr "1", and PadL to width 4 with "0" gives "0001".
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         // Called after the index string is set, so the row control properties it prepares match
         // row "0001". It is called again before E141A2.
         SubsflControlProps_1032( ) ;
         // The flag is set before the container properties and the later calls. AssignProp calls
         // on grid-row controls made from this point pass false as their last argument.
         bGXsfl_103_Refreshing = true;
         GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
         GridevresultContainer.AddObjectProperty("CmpContext", "");
         GridevresultContainer.AddObjectProperty("InMasterPage", "false");
         GridevresultContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMargLeft2"));
         // NToC(0, 4, 0, ".", "") formats zero to width 4, and LTrim leaves "0". Cellpadding and
         // Cellspacing below give "1" and "2" the same way.
         GridevresultContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         // Class and Borderwidth are each added twice. The second Borderwidth takes
         // subGridevresult_Borderwidth instead of the literal 0.
         GridevresultContainer.AddObjectProperty("Class", "FreeStyleGridMargLeft2");
         GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Backcolorstyle is formatted with length 1, so a single-digit
         // subGridevresult_Backcolorstyle is expected.
         GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Borderwidth), 4, 0, ".", "")));
         // subGridevresult_fnc_Recordsperpage always returns -1 here, so PageSize is set to -1 on
         // every refresh.
         GridevresultContainer.PageSize = subGridevresult_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only for this one call and false again right after it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // The grid body is produced only when no redirect is pending and nUserReturn is not 1.
         // Otherwise the method sets only the container properties.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The row control properties are prepared again right before E141A2, using the same
            // index "0001".
            SubsflControlProps_1032( ) ;
            E141A2 ();
            wbEnd = 103;
            WB1A0( ) ;
         }
         // The flag is true when the method returns. Nothing shown here sets it to false, so later
         // grid-row AssignProp calls in these methods pass false.
         bGXsfl_103_Refreshing = true;
      }

      /// <summary>
      /// Writes seven variables as hidden fields, each followed by a "gxhash_" field holding
      /// GetSecureSignedToken over the same value. Writing the value and its token together lets
      /// the two be checked against each other on a later request.
      /// </summary>
      protected void send_integrity_lvl_hashes1A2( )
      {
         // The boolean and the two dates are signed as raw values. The numbers are signed over
         // context.localUtil.Format output.
         GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV69EvComentarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV69EvComentarios, context));
         // The hidden text and the token input differ in form. For example, 42 is written as "42"
         // by NToC with length 8, but signed as Format(42, "ZZZZZZZ9"). Changing the picture
         // changes what is signed.
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15EvId), "ZZZZZZZ9"), context));
         // AV64EvObsEvaluado has length 1 and picture "9", so it is formatted as one digit.
         GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64EvObsEvaluado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64EvObsEvaluado), "9"), context));
         // Dates are written with DToC using "/" as the separator, while the token is computed
         // from the date value itself.
         GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV62EvFecIngDObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV62EvFecIngDObsEv, context));
         GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV63EvFecIngHObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV63EvFecIngHObsEv, context));
         // AV23EvOFunId and AV27EvRFunId use length 9 with "ZZZZZZZZ9", and AV21EvOCarId uses
         // length 4 with "ZZZ9". Each field's length matches the width of its picture.
         GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23EvOFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV27EvRFunId), "ZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Page count, record count, records per page and current page all return -1. Only
      /// Recordsperpage is read in this file, by RF1A2 for PageSize.
      /// </summary>
      protected int subGridevresult_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridevresult_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridevresult_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridevresult_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Does the same work as initialize_formulas, in the same order, then calls
      /// fix_multi_value_controls. This makes it a superset of initialize_formulas.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // As in initialize_formulas, the grid-row controls below use !bGXsfl_103_Refreshing as
         // the last AssignProp argument, and all other controls use true.
         edtavEvnom_Enabled = 0;
         AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
         edtavEvdesc_Enabled = 0;
         AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
         edtavEvfecini_Enabled = 0;
         AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
         edtavEvfecfin_Enabled = 0;
         AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
         edtavEvingini_Enabled = 0;
         AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
         edtavEvingfin_Enabled = 0;
         AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
         edtavEvofunapenom_Enabled = 0;
         AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
         edtavEvocardesc1_Enabled = 0;
         AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvcfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
         cmbavEvpermedicion.Enabled = 0;
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
         edtavCtlcocnom_Enabled = 0;
         AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcocid_Enabled = 0;
         AssignProp("", false, edtavCtlcocid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocid_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcocdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c1_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c1_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c2_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c2_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c3_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c3_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c4_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c4_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c5_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c5_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c6_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c6_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c7_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c7_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c8_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c8_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c9_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c9_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         edtavCtlcoegrado_c10_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_c10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_c10_Enabled), 5, 0), !bGXsfl_103_Refreshing);
         chkavEvfeedback.Enabled = 0;
         AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
         edtavEvultfecmodevaluado_Enabled = 0;
         AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
         // Runs after every Enabled value has been set. Unlike in RF1A2, gxdyncontrolsrefreshing
         // is not set around this call.
         fix_multi_value_controls();
      }

   }

}
