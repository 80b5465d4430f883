/*
 * Renders a block of mostly hidden auxiliary input controls for the marcasunfunold page, then
 * closes it again. wb_table2_113_0U2 opens a table and writes one row and cell holding edits bound
 * to the page's AV variables. The table's display is suppressed when tblOcultas_Visible is 0. It
 * then hands off to wb_table3_132_0U2 for nested content. wb_table3_132_0U2e writes the closing
 * cell, row, body and table tags and passes control to wb_table2_113_0U2e. The wbgen flag travels
 * unchanged down this chain: when it is false no markup is written here, but the next method is
 * still called with false.
 */
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class marcasunfunold : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the opening of the tblOcultas table and its auxiliary controls, each wired to
      /// client-side focus, change and blur events. The table, row and cell stay open for the
      /// nested table written next, and wb_table3_132_0U2e writes their closing tags.
      /// </summary>
      protected void wb_table2_113_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            // sStyleString is a shared field, so it is reset before use; otherwise style text left
            // by an earlier table would be appended to this one.
            sStyleString = "";
            // Only the exact value 0 hides the table; any other value leaves the style empty and
            // the table displayed. The controls are written into the HTML in both cases.
            if ( tblOcultas_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // The internal name is passed as both the element id and name, and sStyleString
            // carries the display:none computed above.
            GxWebStd.gx_table_start( context, tblOcultas_Internalname, tblOcultas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // TempTags is rebuilt before each control. The number given to gx.evt.onfocus (116
            // here) matches the one the same control passes to gx.evt.onblur, and the current
            // value of sGXsfl_53_idx is embedded in the call.
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 116,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // AV49error is right-trimmed in both its plain and formatted forms, and the edit is
            // declared as a one-character text field.
            GxWebStd.gx_single_line_edit( context, edtavError_Internalname, StringUtil.RTrim( AV49error), StringUtil.RTrim( context.localUtil.Format( AV49error, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,116);\"", "'',false,''", "", "", "", "", edtavError_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 117,'',false,'" + sGXsfl_53_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox renders AV85par as "true" or "false" and treats "true" as its checked
            // value; its click handler reports the new state with event number 117 before firing
            // the change event.
            GxWebStd.gx_checkbox_ctrl( context, chkavPar_Internalname, StringUtil.BoolToStr( AV85par), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" "+"onclick=\"gx.fn.checkboxClick(117, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" "+"onblur=\";gx.evt.onblur(this,117);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 118,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // AV91Proceso gets a ten-character text edit, unlike the one-character error and
            // respuesta edits.
            GxWebStd.gx_single_line_edit( context, edtavProceso_Internalname, StringUtil.RTrim( AV91Proceso), StringUtil.RTrim( context.localUtil.Format( AV91Proceso, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,118);\"", "'',false,''", "", "", "", "", edtavProceso_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 119,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // Integer fields are converted with NToC to one digit with no decimals and displayed
            // with picture "9", so a value of 3 shows as "3". The numeric inputmode and pattern
            // attributes, plus gx.num.valid_integer on change and blur, restrict input to digits
            // on the client.
            GxWebStd.gx_single_line_edit( context, edtavMarnrojornadapant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83MarNroJornadaPant), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV83MarNroJornadaPant), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,119);\"", "'',false,''", "", "", "", "", edtavMarnrojornadapant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 120,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // Each date edit is wrapped in an inline, non-wrapping dp_container div so the
            // date-selector image written after it stays on the same line.
            context.WriteHtmlText( "<div id=\""+edtavMarfechapant_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The date is shown with picture "99/99/99", eight characters. gx.date.valid_date
            // checks it on change and blur as an eight-character value in day, month, year order.
            GxWebStd.gx_single_line_edit( context, edtavMarfechapant_Internalname, context.localUtil.Format(AV75MarFechaPant, "99/99/99"), context.localUtil.Format( AV75MarFechaPant, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,120);\"", "'',false,''", "", "", "", "", edtavMarfechapant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            // The _dp_trigger image takes its id from the date edit's internal name, which keeps
            // it paired with that edit; it is written inside the still-open div.
            GxWebStd.gx_bitmap( context, edtavMarfechapant_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MarcasUnFunOld.htm");
            // Closes the container opened before the edit, so the div, edit and image must be
            // written in this order.
            context.WriteHtmlTextNl( "</div>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 121,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRespuesta_Internalname, StringUtil.RTrim( AV92respuesta), StringUtil.RTrim( context.localUtil.Format( AV92respuesta, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,121);\"", "'',false,''", "", "", "", "", edtavRespuesta_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 122,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // AV68JornadaMultiple uses the same one-digit integer layout and client validation as
            // AV83MarNroJornadaPant, as do the two edits that follow.
            GxWebStd.gx_single_line_edit( context, edtavJornadamultiple_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68JornadaMultiple), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68JornadaMultiple), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,122);\"", "'',false,''", "", "", "", "", edtavJornadamultiple_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 123,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPermitirhorariospartidos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV102PermitirHorariosPartidos), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV102PermitirHorariosPartidos), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,123);\"", "'',false,''", "", "", "", "", edtavPermitirhorariospartidos_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 124,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPermitirmarcaspartidas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87PermitirMarcasPartidas), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV87PermitirMarcasPartidas), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,124);\"", "'',false,''", "", "", "", "", edtavPermitirmarcaspartidas_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 125,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // Same date-picker layout as the AV75MarFechaPant edit, applied to AV54FecHastaAux,
            // with its own container id derived from the edit's internal name.
            context.WriteHtmlText( "<div id=\""+edtavFechastaaux_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFechastaaux_Internalname, context.localUtil.Format(AV54FecHastaAux, "99/99/99"), context.localUtil.Format( AV54FecHastaAux, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,125);\"", "'',false,''", "", "", "", "", edtavFechastaaux_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            GxWebStd.gx_bitmap( context, edtavFechastaaux_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlTextNl( "</div>") ;
            // The line break puts the four hour edits that follow on their own line, after the
            // date controls.
            context.WriteHtmlText( "<br/>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 126,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // Hour values use NToC with length 5 and 2 decimals, so 8.5 becomes " 8.50" and LTrim
            // leaves "8.50"; the display copy uses picture "ZZ.ZZ". gx.num.valid_decimal receives
            // '.' and ',' as separator characters and 2 as the decimal count.
            GxWebStd.gx_single_line_edit( context, edtavMarhing1ant_Internalname, StringUtil.LTrim( StringUtil.NToC( AV77MarHIng1Ant, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV77MarHIng1Ant, "ZZ.ZZ")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,126);\"", "'',false,''", "", "", "", "", edtavMarhing1ant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 127,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavMarhsal1ant_Internalname, StringUtil.LTrim( StringUtil.NToC( AV79MarHSal1Ant, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV79MarHSal1Ant, "ZZ.ZZ")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,127);\"", "'',false,''", "", "", "", "", edtavMarhsal1ant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 128,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavMarhing2ant_Internalname, StringUtil.LTrim( StringUtil.NToC( AV78MarHIng2Ant, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV78MarHIng2Ant, "ZZ.ZZ")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,128);\"", "'',false,''", "", "", "", "", edtavMarhing2ant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 129,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavMarhsal2ant_Internalname, StringUtil.LTrim( StringUtil.NToC( AV80MarHSal2Ant, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV80MarHSal2Ant, "ZZ.ZZ")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,129);\"", "'',false,''", "", "", "", "", edtavMarhsal2ant_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            // AV121EsSupervisor is the one control here written without TempTags, so it gets no
            // focus, change or blur handlers. It also passes 0 in one numeric flag position where
            // the other edits pass 1.
            GxWebStd.gx_single_line_edit( context, edtavEssupervisor_Internalname, StringUtil.RTrim( AV121EsSupervisor), StringUtil.RTrim( context.localUtil.Format( AV121EsSupervisor, "")), "", "'',false,''", "", "", "", "", edtavEssupervisor_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 131,'',false,'" + sGXsfl_53_idx + "',0)\"";
            // AV132FunAId is written as up to four digits, with picture "ZZZ9" suppressing leading
            // zeros, so 42 displays as "42" rather than "0042".
            GxWebStd.gx_single_line_edit( context, edtavFunaid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV132FunAId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV132FunAId), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,131);\"", "'',false,''", "", "", "", "", edtavFunaid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            // The table, row and cell are still open here, so whatever the nested method writes
            // lands inside this cell.
            wb_table3_132_0U2( true) ;
         }
         else
         {
            // With wbgen false nothing above is written, yet the nested method is still called
            // with false so the chain continues to its end.
            wb_table3_132_0U2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closing half of the chain: writes the end tags for the cell, row, body and table opened in
      /// wb_table2_113_0U2, then continues with wb_table2_113_0U2e.
      /// </summary>
      protected void wb_table3_132_0U2e( bool wbgen )
      {
         if ( wbgen )
         {
            // These four tags come in reverse order of the table, tbody, tr and td opened in
            // wb_table2_113_0U2, so reordering them would produce mismatched markup.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Passing true keeps the following end method producing markup.
            wb_table2_113_0U2e( true) ;
         }
         else
         {
            // With false, no closing tags are written here and the flag is passed on unchanged.
            wb_table2_113_0U2e( false) ;
         }
         return  ;
      }

   }

}
