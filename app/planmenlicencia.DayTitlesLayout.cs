/*
 * Renders part of the planmenlicencia web panel: a one-row HTML header table of 31 labels, the
 * wrapped-response entry point, the stylesheet and script registration, and the per-row control
 * names for grid 124. getresponse drives the request by running PA402, WS402 and WE402 in that
 * order while the context is marked wrapped and a local message list replaces the shared one.
 * Rendering code such as wb_table2_58_402 reads caption, class and visibility fields that are
 * assigned elsewhere in the class before it runs. SubsflControlProps_1242 and
 * SubsflControlProps_fel_1242 both write the same internal-name fields from a row-index string, so
 * each must run after its index is set and before that row's controls are written.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using System;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the header table only when wbgen is true. The closing hook wb_table2_58_402e is
      /// called in both branches with the same flag, so its end-of-table handling runs even when no
      /// HTML is produced.
      /// </summary>
      protected void wb_table2_58_402( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The table's internal name is used as both its id and its name. The row and cells
            // after this are written as raw HTML, so each tag opened here must be matched by the
            // closing tags at the end of this branch.
            GxWebStd.gx_table_start( context, tblTabledias_Internalname, tblTabledias_Internalname, "", "TableDisplayBlock", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The leading cell uses class TableCellSeparacion1 and a label with no caption. Every
            // cell after it uses TableCellSeparacion2, with a caption and CSS class taken from
            // that label's lblTbdN_Caption and lblTbdN_Class fields.
            context.WriteHtmlText( "<td class='TableCellSeparacion1'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbseparacion_Internalname, "", "", "", lblTbseparacion_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            // First of 31 label cells, written in order 1 to 31. For labels 1 to 28 the visibility
            // argument is the literal 1, so those labels are always rendered with whatever caption
            // and class their fields hold at this point.
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd1_Internalname, lblTbd1_Caption, "", "", lblTbd1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd1_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd2_Internalname, lblTbd2_Caption, "", "", lblTbd2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd2_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd3_Internalname, lblTbd3_Caption, "", "", lblTbd3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd3_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd4_Internalname, lblTbd4_Caption, "", "", lblTbd4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd4_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd5_Internalname, lblTbd5_Caption, "", "", lblTbd5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd5_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd6_Internalname, lblTbd6_Caption, "", "", lblTbd6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd6_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd7_Internalname, lblTbd7_Caption, "", "", lblTbd7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd7_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd8_Internalname, lblTbd8_Caption, "", "", lblTbd8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd8_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd9_Internalname, lblTbd9_Caption, "", "", lblTbd9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd9_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd10_Internalname, lblTbd10_Caption, "", "", lblTbd10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd10_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd11_Internalname, lblTbd11_Caption, "", "", lblTbd11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd11_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd12_Internalname, lblTbd12_Caption, "", "", lblTbd12_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd12_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd13_Internalname, lblTbd13_Caption, "", "", lblTbd13_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd13_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd14_Internalname, lblTbd14_Caption, "", "", lblTbd14_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd14_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd15_Internalname, lblTbd15_Caption, "", "", lblTbd15_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd15_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd16_Internalname, lblTbd16_Caption, "", "", lblTbd16_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd16_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd17_Internalname, lblTbd17_Caption, "", "", lblTbd17_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd17_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd18_Internalname, lblTbd18_Caption, "", "", lblTbd18_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd18_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd19_Internalname, lblTbd19_Caption, "", "", lblTbd19_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd19_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd20_Internalname, lblTbd20_Caption, "", "", lblTbd20_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd20_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd21_Internalname, lblTbd21_Caption, "", "", lblTbd21_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd21_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd22_Internalname, lblTbd22_Caption, "", "", lblTbd22_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd22_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd23_Internalname, lblTbd23_Caption, "", "", lblTbd23_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd23_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd24_Internalname, lblTbd24_Caption, "", "", lblTbd24_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd24_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd25_Internalname, lblTbd25_Caption, "", "", lblTbd25_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd25_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd26_Internalname, lblTbd26_Caption, "", "", lblTbd26_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd26_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd27_Internalname, lblTbd27_Caption, "", "", lblTbd27_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd27_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd28_Internalname, lblTbd28_Caption, "", "", lblTbd28_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd28_Class, 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            // Labels 29, 30 and 31 take their visibility from lblTbd29_Visible, lblTbd30_Visible
            // and lblTbd31_Visible instead of a constant. Only the label is affected: its
            // surrounding td is still written, so the row keeps 31 day cells plus the leading
            // separator cell.
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd29_Internalname, lblTbd29_Caption, "", "", lblTbd29_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd29_Class, 0, "", lblTbd29_Visible, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd30_Internalname, lblTbd30_Caption, "", "", lblTbd30_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd30_Class, 0, "", lblTbd30_Visible, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbd31_Internalname, lblTbd31_Caption, "", "", lblTbd31_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", lblTbd31_Class, 0, "", lblTbd31_Visible, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            // Closes the row and the table opened by gx_table_start above. Adding a cell means
            // adding both its td open and close before this point.
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            // Signals the end of this table to the surrounding layout code with the same true flag
            // that produced the output.
            wb_table2_58_402e( true) ;
         }
         else
         {
            // Called even when nothing was written, so the surrounding code still gets its
            // end-of-table call in the non-generating pass.
            wb_table2_58_402e( false) ;
         }
      }

      /// <summary>
      /// The obj array is not read. The call only creates the panel's objects and initializes its
      /// state.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Entry point for a wrapped call. Properties are initialized first, the current message list
      /// is saved, and LclMsgLst is swapped in so messages produced during this call collect
      /// locally. The original list is restored at the end. The return value is always the empty
      /// string, because all output is written through the context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Both flags are set to 1 before the processing steps run: one marks the parameters as
         // already received, the other marks this execution as wrapped.
         nGotPars = 1;
         nGXWrapped = 1;
         // The wrapped state is switched on only for the span of PA402, WS402 and WE402, which run
         // in that fixed order, and is switched off again after cleanup.
         context.SetWrapped(true);
         PA402( ) ;
         WS402( ) ;
         WE402( ) ;
         // Cleanup runs before the context is unwrapped and before the saved message list is put
         // back.
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// Empty body, so a call has no effect.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the theme stylesheet with a cache-invalidation query string, then adds each
      /// script listed in Form.Jscriptsrc. For SPA requests, output is forced on while the scripts
      /// are added and then returned to its earlier state.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is captured before enableOutput can change it, so it can be restored
         // afterward.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // The loop is 1-based and runs up to and including Count. With three entries it reads
         // Item(1), Item(2) and Item(3); with an empty list the body never runs. Each path is
         // right-trimmed and gets the same fixed query string.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202422316381279", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is disabled again only if it was off at entry and this is an SPA request.
         // Outside SPA requests output was never changed, so nothing needs to be restored.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds three script sources, each with its own query string. The first uses the
      /// cache-invalidation token, the second uses the build number returned by the context, and
      /// the panel's own script uses the same fixed string passed in define_styles.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("planmenlicencia.js", "?202422316381279", false, true);
      }

      /// <summary>
      /// Assigns the internal names of one grid row's controls by appending sGXsfl_124_idx to each
      /// column prefix. If the index string is "0003", the names become "CTLFUNID_0003",
      /// "CTLD1_0003" and so on through "CTLD31_0003". The fields are overwritten on every call, so
      /// they hold only the most recent row's names. The index must be set before calling, and the
      /// names must be used before the next row's call.
      /// </summary>
      protected void SubsflControlProps_1242( )
      {
         // Two identifying columns come first, followed by CTLD1 through CTLD31: 31 columns, the
         // same number as the header labels written by wb_table2_58_402.
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_124_idx;
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_124_idx;
         edtavCtld1_Internalname = "CTLD1_"+sGXsfl_124_idx;
         edtavCtld2_Internalname = "CTLD2_"+sGXsfl_124_idx;
         edtavCtld3_Internalname = "CTLD3_"+sGXsfl_124_idx;
         edtavCtld4_Internalname = "CTLD4_"+sGXsfl_124_idx;
         edtavCtld5_Internalname = "CTLD5_"+sGXsfl_124_idx;
         edtavCtld6_Internalname = "CTLD6_"+sGXsfl_124_idx;
         edtavCtld7_Internalname = "CTLD7_"+sGXsfl_124_idx;
         edtavCtld8_Internalname = "CTLD8_"+sGXsfl_124_idx;
         edtavCtld9_Internalname = "CTLD9_"+sGXsfl_124_idx;
         edtavCtld10_Internalname = "CTLD10_"+sGXsfl_124_idx;
         edtavCtld11_Internalname = "CTLD11_"+sGXsfl_124_idx;
         edtavCtld12_Internalname = "CTLD12_"+sGXsfl_124_idx;
         edtavCtld13_Internalname = "CTLD13_"+sGXsfl_124_idx;
         edtavCtld14_Internalname = "CTLD14_"+sGXsfl_124_idx;
         edtavCtld15_Internalname = "CTLD15_"+sGXsfl_124_idx;
         edtavCtld16_Internalname = "CTLD16_"+sGXsfl_124_idx;
         edtavCtld17_Internalname = "CTLD17_"+sGXsfl_124_idx;
         edtavCtld18_Internalname = "CTLD18_"+sGXsfl_124_idx;
         edtavCtld19_Internalname = "CTLD19_"+sGXsfl_124_idx;
         edtavCtld20_Internalname = "CTLD20_"+sGXsfl_124_idx;
         edtavCtld21_Internalname = "CTLD21_"+sGXsfl_124_idx;
         edtavCtld22_Internalname = "CTLD22_"+sGXsfl_124_idx;
         edtavCtld23_Internalname = "CTLD23_"+sGXsfl_124_idx;
         edtavCtld24_Internalname = "CTLD24_"+sGXsfl_124_idx;
         edtavCtld25_Internalname = "CTLD25_"+sGXsfl_124_idx;
         edtavCtld26_Internalname = "CTLD26_"+sGXsfl_124_idx;
         edtavCtld27_Internalname = "CTLD27_"+sGXsfl_124_idx;
         edtavCtld28_Internalname = "CTLD28_"+sGXsfl_124_idx;
         edtavCtld29_Internalname = "CTLD29_"+sGXsfl_124_idx;
         edtavCtld30_Internalname = "CTLD30_"+sGXsfl_124_idx;
         edtavCtld31_Internalname = "CTLD31_"+sGXsfl_124_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1242, except the suffix comes from sGXsfl_124_fel_idx.
      /// Both methods write the same fields, so whichever runs last decides the names the next
      /// rendering step sees.
      /// </summary>
      protected void SubsflControlProps_fel_1242( )
      {
         // With a sGXsfl_124_fel_idx of "0010", this gives "CTLFUNID_0010" here and "CTLD31_0010"
         // for the last day column. The prefixes must stay identical to those in
         // SubsflControlProps_1242 so that both index sources produce matching control names.
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_124_fel_idx;
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_124_fel_idx;
         edtavCtld1_Internalname = "CTLD1_"+sGXsfl_124_fel_idx;
         edtavCtld2_Internalname = "CTLD2_"+sGXsfl_124_fel_idx;
         edtavCtld3_Internalname = "CTLD3_"+sGXsfl_124_fel_idx;
         edtavCtld4_Internalname = "CTLD4_"+sGXsfl_124_fel_idx;
         edtavCtld5_Internalname = "CTLD5_"+sGXsfl_124_fel_idx;
         edtavCtld6_Internalname = "CTLD6_"+sGXsfl_124_fel_idx;
         edtavCtld7_Internalname = "CTLD7_"+sGXsfl_124_fel_idx;
         edtavCtld8_Internalname = "CTLD8_"+sGXsfl_124_fel_idx;
         edtavCtld9_Internalname = "CTLD9_"+sGXsfl_124_fel_idx;
         edtavCtld10_Internalname = "CTLD10_"+sGXsfl_124_fel_idx;
         edtavCtld11_Internalname = "CTLD11_"+sGXsfl_124_fel_idx;
         edtavCtld12_Internalname = "CTLD12_"+sGXsfl_124_fel_idx;
         edtavCtld13_Internalname = "CTLD13_"+sGXsfl_124_fel_idx;
         edtavCtld14_Internalname = "CTLD14_"+sGXsfl_124_fel_idx;
         edtavCtld15_Internalname = "CTLD15_"+sGXsfl_124_fel_idx;
         edtavCtld16_Internalname = "CTLD16_"+sGXsfl_124_fel_idx;
         edtavCtld17_Internalname = "CTLD17_"+sGXsfl_124_fel_idx;
         edtavCtld18_Internalname = "CTLD18_"+sGXsfl_124_fel_idx;
         edtavCtld19_Internalname = "CTLD19_"+sGXsfl_124_fel_idx;
         edtavCtld20_Internalname = "CTLD20_"+sGXsfl_124_fel_idx;
         edtavCtld21_Internalname = "CTLD21_"+sGXsfl_124_fel_idx;
         edtavCtld22_Internalname = "CTLD22_"+sGXsfl_124_fel_idx;
         edtavCtld23_Internalname = "CTLD23_"+sGXsfl_124_fel_idx;
         edtavCtld24_Internalname = "CTLD24_"+sGXsfl_124_fel_idx;
         edtavCtld25_Internalname = "CTLD25_"+sGXsfl_124_fel_idx;
         edtavCtld26_Internalname = "CTLD26_"+sGXsfl_124_fel_idx;
         edtavCtld27_Internalname = "CTLD27_"+sGXsfl_124_fel_idx;
         edtavCtld28_Internalname = "CTLD28_"+sGXsfl_124_fel_idx;
         edtavCtld29_Internalname = "CTLD29_"+sGXsfl_124_fel_idx;
         edtavCtld30_Internalname = "CTLD30_"+sGXsfl_124_fel_idx;
         edtavCtld31_Internalname = "CTLD31_"+sGXsfl_124_fel_idx;
      }

   }

}
