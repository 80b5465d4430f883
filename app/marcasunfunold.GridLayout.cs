/*
 * Writes the part of the page that holds the Grdmarcas grid, then hands off to the next table
 * section. When wbgen is set, it closes the previous cell and chooses one of two paths from the
 * wrapped flag. In the wrapped path it writes the grid table and its header row straight into the
 * HTML. In the other path it loads grid-level and per-column settings into GrdmarcasContainer for
 * the browser to draw. A second block runs only when wbEnd equals the grid id 53; it closes the
 * grid, stores the row count and writes the hidden fields. Every value it reads or sets is an
 * instance field shared with the rest of the partial class.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web;
namespace GeneXus.Programs
{
	public partial class marcasunfunold : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Called with wbgen true to emit the grid's opening markup or container setup; with false
      /// that part is skipped. In both cases the wbEnd test at the end still runs, and the next
      /// section, wb_table7_99_0U2, is always called exactly once with true or false, depending on
      /// that test. Both the wrapped header and the unwrapped column list have 41 entries in the
      /// same order, so a column added in one branch must be added at the same position in the
      /// other.
      /// </summary>
      protected void wb_table6_14_0U2e( bool wbgen )
      {
         // Everything up to the wbEnd test depends on this flag, so a false call writes no grid
         // header and registers no columns.
         if ( wbgen )
         {
            // Closes the cell and row left open by the preceding section, then opens a fresh row
            // and cell that will contain the whole grid; the cell stays open until the wbEnd block
            // writes its closing tags.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The wrapped setting is copied from nGXWrapped into the container before it is read
            // back, so the branch below and the later test at the wbEnd block both see the same
            // value.
            GrdmarcasContainer.SetWrapped(nGXWrapped);
            // Value 1 means the server writes the table as literal HTML; any other value leaves
            // drawing to the client, which builds the grid from the properties added in the else
            // branch.
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // The div opened here and the table started on the next line are both left open;
               // the wbEnd block writes the matching </table> and </div> when the wrapped flag is
               // still 1. The gridid 53 is the same number that wbEnd is compared against.
               context.WriteHtmlText( "<div id=\""+"GrdmarcasContainerDivS\" data-gxgridid=\"53\">") ;
               sStyleString = "";
               // Starts the table with class "Grid" and the values 1 and 2, the same two numbers
               // the unwrapped branch sends as Cellpadding and Cellspacing, so both paths lay the
               // grid out alike.
               GxWebStd.gx_table_start( context, subGrdmarcas_Internalname, subGrdmarcas_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               // Opens the header row that receives one th per column; it is closed after the last
               // hidden header below.
               context.WriteHtmlTextNl( ">") ;
               // Picks the CSS class and back style for the header cells from
               // subGrdmarcas_Backcolorstyle. With class "Grid", style 0 or any value other than 1
               // gives "GridTitle", while style 1 gives "GridUniformTitle". If subGrdmarcas_Class
               // is empty, subGrdmarcas_Linesclass is left as it was before this call.
               if ( subGrdmarcas_Backcolorstyle == 0 )
               {
                  // Style 0 sets the title back style to 0 and does not touch the title back
                  // color.
                  subGrdmarcas_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                  {
                     subGrdmarcas_Linesclass = subGrdmarcas_Class+"Title";
                  }
               }
               else
               {
                  // Any style other than 0 sets the title back style to 1; only style 1 also
                  // copies the overall back color into the title color.
                  subGrdmarcas_Titlebackstyle = 1;
                  if ( subGrdmarcas_Backcolorstyle == 1 )
                  {
                     // For the uniform style, the header uses the same back color as the body
                     // rows.
                     subGrdmarcas_Titlebackcolor = subGrdmarcas_Allbackcolor;
                     if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                     {
                        subGrdmarcas_Linesclass = subGrdmarcas_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     // Styles other than 0 and 1 fall here and reuse the plain "Title" suffix, as
                     // style 0 does.
                     if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                     {
                        subGrdmarcas_Linesclass = subGrdmarcas_Class+"Title";
                     }
                  }
               }
               // Header for the first column, which holds the formatted date string; every th
               // below uses the same subGrdmarcas_Linesclass picked above.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Fecha") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Unlabeled header over the second column, which holds the short weekday value.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Mark times appear as pairs: a numeric column whose header is always hidden with
               // display:none, followed by a visible text column with the same label. For example,
               // "Mar E1" covers AV20MarHIng1 hidden and AV111MarHIng1Str shown. The same pattern
               // repeats for S1, E2 and S2.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Mar E1") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The visible "Mar E1" header sits over the string form of the first entry mark and
               // has no visibility flag, so it is always shown.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Mar E1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Mar S1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Mar S1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Mar E2") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The second entry and exit string columns can be hidden at run time: a visibility
               // flag of 0 writes display:none, and any other value writes an empty style. The
               // unwrapped branch sends the same flag as the column's Visible property.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavMarhing2str_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "Mar E2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Mar S2") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Same rule as the header above, driven by edtavMarhsal2str_Visible.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavMarhsal2str_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "Mar S2") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The three action-button headers that follow have a fixed width rather than
               // nowrap. LTrimStr turns 16 into "16", so the attribute renders as width=16px. Each
               // header is hidden when its own button's Visible flag is 0.
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavBtncopiar_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavBtnpegar_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // "Horario" heads the schedule id column (AV17HMId), and the unlabeled header after
               // it sits over the schedule description AV61HMDesc.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Horario") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Unlabeled header over the schedule description column.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The schedule entry and exit times repeat the hidden-numeric plus visible-text
               // pairing used for the marks. Only the second pair ("Ent 2", "Sal 2") has
               // visibility flags on its text header.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Ent 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Ent 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Sal 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Sal 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Ent 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Visible only while edtavHmhing2str_Visible is not 0, matching the Visible
               // property sent for that column in the unwrapped branch.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavHmhing2str_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "Ent 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Sal 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavHmhsal2str_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "Sal 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               // "H.E." follows the same pairing: AV6CroHsExtras is hidden and the string
               // AV119CroHsExtrasStr is shown.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "H.E.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "H.E.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The cost centre column is the only text column before the buttons whose header
               // depends on a visibility flag.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavCroccid_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "Centro costos") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Second group of three button headers, each 16px wide and each hidden by its own
               // Visible flag of 0.
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavBtnagregarjornada_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavBtneliminarjornada_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // "Marcas", "Conceptos" and the errors column hold the list-style text fields
               // AV107MMarcas, AV69lstConceptos and AV70lstErroresAvisos, in that order.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Marcas") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Conceptos") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The errors column is given a fixed width: LTrimStr turns 200 into "200", so the
               // attribute renders as width=200px, and it is hidden when
               // edtavLsterroresavisos_Visible is 0.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+(((edtavLsterroresavisos_Visible==0) ? "display:none;" : ""))+"\""+" >") ;
               context.SendWebValue( "Avisos y errores") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The nine headers from here to the end of the row are always hidden. They line up
               // with the last nine registered columns: the journey number, raw date, day number
               // and the five copied values ending in C, plus the copied id.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Mar Nro Jornada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Mar Fecha") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Mar Dia Num") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "Cro Hs Extras C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "HMHIng1 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "HMHIng2 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "HMHSal1 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "HMHSal2 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdmarcas_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "HMId C") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Closes the header row; every header cell must be written before this line so that
               // the count of header cells matches the columns.
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in both branches, so the container is always identified as
               // "Grdmarcas", whichever path ran.
               GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
            }
            else
            {
               // The unwrapped path writes no HTML here; everything the client needs to draw the
               // grid goes into the container as properties.
               GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
               // Grid-level settings; class, padding and spacing repeat the values the wrapped
               // path passes to gx_table_start.
               GrdmarcasContainer.AddObjectProperty("Header", subGrdmarcas_Header);
               GrdmarcasContainer.AddObjectProperty("Class", "Grid");
               // Numbers are sent as text. NToC formats the value with a given total width and
               // number of decimals, and LTrim removes any leading padding, so 1 is sent as "1".
               GrdmarcasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               // Back color style and sortable flag are formatted with width 1 and no decimals, so
               // the values are expected to be single digits.
               GrdmarcasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Backcolorstyle), 1, 0, ".", "")));
               // CmpContext is empty and InMasterPage is "false", so the client treats the grid as
               // belonging to this page directly.
               GrdmarcasContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Sortable), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("CmpContext", "");
               GrdmarcasContainer.AddObjectProperty("InMasterPage", "false");
               // A new column object is created for each column and stored in the shared
               // GrdmarcasColumn field. The field is overwritten after each AddColumnProperties
               // call, so each block must finish its properties before the next GetNew.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // Text values are right-trimmed before they are sent, and each text column also
               // carries its back color, fore color and enabled state, with colors formatted as up
               // to 9 digits.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV76MarFechaStr));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfechastr_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfechastr_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfechastr_Enabled), 5, 0, ".", "")));
               // Registers the column with the container; columns are registered in the same
               // sequence as the header cells above, and the client depends on that sequence.
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV73MarDiaSemanaCorta));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardiasemanacorta_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardiasemanacorta_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardiasemanacorta_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Hidden numeric columns carry only Value and Enabled. The value is formatted with
               // width 5 and 2 decimals, so for example 8.5 is sent as "8.50" after trimming.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // Raw first entry mark; its visible counterpart AV111MarHIng1Str follows as the
               // next column.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV20MarHIng1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Visible string form of the first entry mark, with its own colors and enabled
               // flag.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV111MarHIng1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV22MarHSal1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV112MarHSal1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV21MarHIng2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV113MarHIng2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Enabled), 5, 0, ".", "")));
               // Only columns whose wrapped header has a visibility flag get a Visible property
               // here. This keeps the client-side column hidden in the same cases as the
               // display:none header.
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV23MarHSal2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV114MarHSal2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // Button columns send their value through context.convertURL and carry a Visible
               // flag. Only the add and delete buttons further down also send Enabled and a
               // tooltip.
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV38btnModificarMarcas));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV35btnCopiar));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV39btnPegar));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnpegar_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // The schedule id is formatted with width 4 and no decimals, as are the copied id
               // AV66HMIdC and the selected index.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17HMId), 4, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Schedule description column, paired with the unlabeled header after "Horario".
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV61HMDesc));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // The schedule times repeat the numeric plus string pairing of the mark times. The
               // numeric values use width 5 with 2 decimals, and the second-pair string columns
               // send Visible flags.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV13HMHIng1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV115HMHIng1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV15HMHSal1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV116HMHSal1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV14HMHIng2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV117HMHIng2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV16HMHSal2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV118HMHSal2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Extra hours are sent twice, first as the hidden number AV6CroHsExtras and then as
               // the visible string AV119CroHsExtrasStr.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV6CroHsExtras, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextras_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV119CroHsExtrasStr));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Cost centre value, with a Visible flag that matches the conditional "Centro
               // costos" header.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV44CroCCId));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // The crono edit button sends only Value and Visible, unlike the two journey
               // buttons that follow.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV37btnModificarCrono));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // The add and delete journey buttons also send Enabled and a right-trimmed tooltip
               // text, so the client can disable them and show a hint per row.
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV34btnAgregarJornada));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavBtnagregarjornada_Tooltiptext));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV36btnEliminarJornada));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminarjornada_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavBtneliminarjornada_Tooltiptext));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminarjornada_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // The three text list columns follow in header order: marks, concepts, then errors
               // and warnings.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV107MMarcas));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV69lstConceptos));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV70lstErroresAvisos));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Start of the nine always-hidden columns. The journey number is formatted with
               // width 1 and the day number with width 2, both without decimals.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81MarNroJornada), 1, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarnrojornada_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // The raw date is formatted with the picture "99/99/99" through the context's local
               // settings, which gives two digits per part.
               GrdmarcasColumn.AddObjectProperty("Value", context.localUtil.Format(AV74MarFecha, "99/99/99"));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfecha_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               // Day number, formatted with width 2 and no decimals.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72MarDiaNum), 2, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardianum_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // The values ending in C are hidden copies sent with width 5 and 2 decimals. They
               // mirror the extra hours and schedule times and are never shown.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV46CroHsExtrasC, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV62HMHIng1C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV63HMHIng2C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV64HMHSal1C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV65HMHSal2C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Last registered column; it pairs with the final hidden "HMId C" header.
               GrdmarcasColumn = (GXWebColumn)(GXWebColumn.GetNew(isAjaxCallMode( )));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66HMIdC), 4, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmidc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // Selection, hover and collapse settings follow the columns; each flag is one
               // digit, and each color uses up to 9 digits.
               GrdmarcasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Selectedindex), 4, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowselection), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Selectioncolor), 9, 0, ".", "")));
               // Hover and collapse settings use the same one-digit flag format as selection.
               GrdmarcasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowhovering), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Hoveringcolor), 9, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowcollapsing), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs only when wbEnd holds the grid id 53, and it runs even when wbgen was
         // false. Otherwise the grid is left open and only the next section is called with false.
         if ( wbEnd == 53 )
         {
            // wbEnd is reset before the grid is closed, so another call with no new value in wbEnd
            // takes the else branch and does not close the grid twice.
            wbEnd = 0;
            // The row count is the current grid row index minus one. For example, an index of 6
            // stores 5 in nRC_GXsfl_53.
            nRC_GXsfl_53 = (int)(nGXsfl_53_idx-1);
            // Tests the same wrapped flag set at the top of the method, so the closing tags here
            // match whichever path opened the grid.
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In the unwrapped path, an empty div with id GrdmarcasContainerDiv is written for
               // the client to draw into, and sStyleString is cleared first so that it adds
               // nothing to the tag.
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdmarcasContainerDiv"+"\" "+sStyleString+"></div>") ;
               // Registers the container under "_Grdmarcas" in the Ajax response context.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdmarcas", GrdmarcasContainer);
               // A full page request, neither Ajax nor SPA, also gets the container's whole
               // JavaScript description in the hidden field GrdmarcasContainerData.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmarcasContainerData", GrdmarcasContainer.ToJavascriptSource());
               }
               // The grid values are written in one of two forms: through gx_hidden_field for Ajax
               // or SPA requests, or as a literal input tag for full page loads. Both use the same
               // name, GrdmarcasContainerDataV.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmarcasContainerDataV", GrdmarcasContainer.GridValuesHidden());
               }
               else
               {
                  // Full page path: the values are written inside single quotes into a raw hidden
                  // input tag.
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrdmarcasContainerDataV"+"\" value='"+GrdmarcasContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Closes the grid's cell and row, then writes an empty one-cell row as a spacer.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Opens the row and cell for the next section. CSSHelper.Prettify is given
            // "height:49px" for the cell's inline style.
            context.WriteHtmlText( "<tr>") ;
            // The cell opened here is left open for the next section's markup to fill.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:49px")+"\""+">") ;
            // The next section is called with true only after the grid has been closed, so its
            // content lands inside the cell opened just above.
            wb_table7_99_0U2( true) ;
         }
         else
         {
            // When the grid was not closed, the next section is still called, but with false.
            wb_table7_99_0U2( false) ;
         }
      }
	}
}
