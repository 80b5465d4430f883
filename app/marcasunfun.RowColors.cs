/*
 * Three routines of the marcasunfun page share the page's AV… fields and the returnInSub flag.
 * S134 colors one row of grid 58. It picks a foreground and background from the day of week of
 * AV88MarFecha and the AV104par flag, then marks in tan any cell whose value differs from its
 * imported or "C"-suffixed counterpart. S112 checks the employee id in AV62FunId. It reads the
 * employee with cursor 3 and asks supervisafuncionario whether AV131FunAId supervises them, then
 * fills the name and group fields or adds a message and sets AV51error to "S". S144 copies the
 * schedule fields into AV32SDTCronograma, passes it through pleehorario and pcalcho1, and then
 * runs S172 and S182 in that order. Every visible change is sent to the client through AssignProp
 * or AssignAttri right after the field is set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row coloring runs in three passes, and each pass overwrites the one before. First one
      /// foreground color goes to every cell, then one background color, then per-cell overrides
      /// for values that differ from their reference copies. The order matters: moving an override
      /// above the general passes would let the row color hide it again.
      /// </summary>
      protected void S134( )
      {
         /* 'COLORACION' Routine */
         returnInSub = false;
         // A day-of-week value of 1 gives white text (255,255,255). Every other day gives dark
         // gray text (88,88,88).
         if ( DateTimeUtil.Dow( AV88MarFecha) == 1 )
         {
            AV112red = 255;
            AV65green = 255;
            AV34blue = 255;
         }
         else
         {
            AV112red = 88;
            AV65green = 88;
            AV34blue = 88;
         }
         // The same RGB value goes to all 18 cell controls in turn. Each assignment is followed by
         // AssignProp, which sends the new Forecolor as an integer string formatted by LTrimStr
         // with up to 9 digits and no decimals. The last AssignProp argument is the negation of
         // the grid 58 refresh flag.
         edtavMarfechastr_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarfechastr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarfechastr_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMardiasemanacorta_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMardiasemanacorta_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmid_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmdesc_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2str_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavCrohsextrasstr_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavCroccid_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMmarcas_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMmarcas_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavLstconceptos_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavLstconceptos_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavLsterroresavisos_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavLsterroresavisos_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarobs2_Forecolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarobs2_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         // The background again depends on the day. Day 1 gets the dark (0,46,91) behind the white
         // text set above. Other days get light gray: 229 per channel when AV104par is true and
         // 240 when it is false, so rows with different AV104par values are shaded differently.
         if ( DateTimeUtil.Dow( AV88MarFecha) == 1 )
         {
            AV112red = 0;
            AV65green = 46;
            AV34blue = 91;
         }
         else
         {
            if ( AV104par )
            {
               AV112red = 229;
               AV65green = 229;
               AV34blue = 229;
            }
            else
            {
               AV112red = 240;
               AV65green = 240;
               AV34blue = 240;
            }
         }
         // After this pass AV112red, AV65green and AV34blue hold the background color. The else
         // branches of the four checks below reuse them to restore the plain row background.
         edtavMarfechastr_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarfechastr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarfechastr_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMardiasemanacorta_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMardiasemanacorta_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmid_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmdesc_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavCroccid_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMmarcas_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMmarcas_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavLstconceptos_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavLstconceptos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavLsterroresavisos_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavLsterroresavisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         edtavMarobs2_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
         AssignProp("", false, edtavMarobs2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         // A marked time is highlighted in tan (218,190,162) only when the marked value and its
         // imported value are both non-zero and differ. For example, if AV20MarHIng1 is 8.30 and
         // AV133MarHIng1Importado is 8.15, the cell turns tan. If either value is 0, or the two
         // are equal, the cell keeps the row background. The text color is not changed in this
         // check.
         if ( ( AV133MarHIng1Importado != AV20MarHIng1 ) && ! ( Convert.ToDecimal(0) == AV20MarHIng1 ) && ! ( Convert.ToDecimal(0) == AV133MarHIng1Importado ) )
         {
            edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         else
         {
            edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
            AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // Same rule for the second entry time, compared with AV134MarHIng2Importado.
         if ( ( AV134MarHIng2Importado != AV21MarHIng2 ) && ! ( Convert.ToDecimal(0) == AV21MarHIng2 ) && ! ( Convert.ToDecimal(0) == AV134MarHIng2Importado ) )
         {
            edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         else
         {
            edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
            AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // Same rule for the first exit time, compared with AV135MarHSal1Importado.
         if ( ( AV135MarHSal1Importado != AV22MarHSal1 ) && ! ( Convert.ToDecimal(0) == AV22MarHSal1 ) && ! ( Convert.ToDecimal(0) == AV135MarHSal1Importado ) )
         {
            edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         else
         {
            edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
            AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // Same rule for the second exit time, compared with AV136MarHSal2Importado.
         if ( ( AV136MarHSal2Importado != AV23MarHSal2 ) && ! ( Convert.ToDecimal(0) == AV23MarHSal2 ) && ! ( Convert.ToDecimal(0) == AV136MarHSal2Importado ) )
         {
            edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         else
         {
            edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( AV112red, AV65green, AV34blue));
            AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // The schedule values have no zero guard: any difference from the "C"-suffixed copy
         // counts, even when one side is 0. A changed schedule id marks both the id cell and the
         // description cell. Each marked cell gets the tan background and gray text (128,128,128),
         // replacing the day-based foreground chosen above.
         if ( ! ( AV17HMId == AV80HMIdC ) )
         {
            edtavHmid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavHmdesc_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavHmid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavHmdesc_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // Each schedule time is compared on its own, so only the times that actually differ from
         // their "C" copies are marked.
         if ( AV13HMHIng1 != AV72HMHIng1C )
         {
            edtavHmhing1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavHmhing1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // First exit time of the schedule, compared with AV76HMHSal1C.
         if ( AV15HMHSal1 != AV76HMHSal1C )
         {
            edtavHmhsal1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavHmhsal1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // Second entry time of the schedule, compared with AV74HMHIng2C.
         if ( AV14HMHIng2 != AV74HMHIng2C )
         {
            edtavHmhing2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavHmhing2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // Second exit time of the schedule, compared with AV78HMHSal2C.
         if ( AV16HMHSal2 != AV78HMHSal2C )
         {
            edtavHmhsal2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavHmhsal2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // Authorized extra hours, compared with AV47CroHsExtrasC, get the same tan-and-gray
         // marking.
         if ( AV6CroHsExtras != AV47CroHsExtrasC )
         {
            edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavCrohsextrasstr_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         }
         // The cost center id is a string, so it is compared with StringUtil.StrCmp. Any non-zero
         // result counts as a difference and marks the cell.
         if ( StringUtil.StrCmp(AV45CroCCId, AV46CroCCIdC) != 0 )
         {
            edtavCroccid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_58_Refreshing);
            edtavCroccid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_58_Refreshing);
         }
      }

      /// <summary>
      /// Validates the employee id in AV62FunId and reports the outcome through AV51error. An empty
      /// flag means no error was found, and "S" means one was. On success the routine fills the
      /// employee name and group id and description. Callers must read AV51error after the call,
      /// because the routine itself does not set returnInSub to stop anything.
      /// </summary>
      protected void S112( )
      {
         /* 'VALIDAR FUNCIONARIO' Routine */
         returnInSub = false;
         // The flag is cleared before any check. Its signed token is then rewritten into the
         // hidden field gxhash_vERROR so the token matches the current value. Every later change
         // to AV51error in this routine repeats this assign-and-sign pair, and leaving one out
         // would leave the token out of step with the value.
         AV51error = "";
         AssignAttri("", false, "AV51error", AV51error);
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51error, "")), context));
         // An id of 0 means no employee was given. In that case the routine ends with the flag
         // empty and the name and group fields unchanged.
         if ( ! ( 0 == AV62FunId ) )
         {
            // AV163GXLvl657 records whether cursor 3 returned a row. It stays 0 when no employee
            // has this id.
            AV163GXLvl657 = 0;
            /* Using cursor H004J5 */
            pr_default.execute(3, new Object[] {AV62FunId});
            // Status 101 marks the end of the cursor's data. The body ends with break, so only the
            // first row is read even if several match.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A81FunId = H004J5_A81FunId[0];
               A84FunApeNom = H004J5_A84FunApeNom[0];
               A395GHId = H004J5_A395GHId[0];
               n395GHId = H004J5_n395GHId[0];
               A396GHDesc = H004J5_A396GHDesc[0];
               A396GHDesc = H004J5_A396GHDesc[0];
               AV163GXLvl657 = 1;
               // supervisafuncionario gets the employee id found and AV131FunAId and returns a
               // string in AV119Supervisa. Only the value "S", or the mode "DSP", lets the name
               // and group be copied to the screen. Otherwise a message is added and the error
               // flag is set, while the name and group fields keep their earlier values.
               new supervisafuncionario(context ).execute(  A81FunId,  AV131FunAId, out  AV119Supervisa) ;
               if ( ( StringUtil.StrCmp(AV119Supervisa, "S") == 0 ) || ( StringUtil.StrCmp(AV103Modo, "DSP") == 0 ) )
               {
                  AV61FunApeNom = A84FunApeNom;
                  AssignAttri("", false, "AV61FunApeNom", AV61FunApeNom);
                  AV64GHId = A395GHId;
                  AssignAttri("", false, "AV64GHId", AV64GHId);
                  AV63GHDesc = A396GHDesc;
                  AssignAttri("", false, "AV63GHDesc", AV63GHDesc);
               }
               else
               {
                  GX_msglist.addItem("No supervisa al funcionario");
                  AV51error = "S";
                  AssignAttri("", false, "AV51error", AV51error);
                  GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51error, "")), context));
               }
               /* Exiting from a For First loop. */
               break;
            }
            // Cursor 3 is closed on both paths, whether or not a row was read.
            pr_default.close(3);
            // No row was found. The name, group id and group description are cleared so nothing
            // from an earlier employee stays on screen, then the message is added and the flag is
            // set to "S".
            if ( AV163GXLvl657 == 0 )
            {
               AV61FunApeNom = "";
               AssignAttri("", false, "AV61FunApeNom", AV61FunApeNom);
               AV64GHId = "";
               AssignAttri("", false, "AV64GHId", AV64GHId);
               AV63GHDesc = "";
               AssignAttri("", false, "AV63GHDesc", AV63GHDesc);
               GX_msglist.addItem("El funcionario no existe");
               AV51error = "S";
               AssignAttri("", false, "AV51error", AV51error);
               GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51error, "")), context));
            }
         }
      }

      /// <summary>
      /// Recomputes the hours for the current day. It first loads the schedule structure from the
      /// screen fields, then lets pleehorario work on it, then passes it with the marked times to
      /// pcalcho1. Both S172 and S182 run after pcalcho1 has filled AV31sdtCalculoHoras.
      /// </summary>
      protected void S144( )
      {
         /* 'RECALCULAR HORAS' Routine */
         returnInSub = false;
         // The schedule id, the four schedule times, the authorized extra hours and the group
         // AV139GHIdAux are copied into the structure before pleehorario runs. pleehorario
         // receives it by ref, so it can change the structure that pcalcho1 gets next, and it
         // returns a status in AV114ret.
         AV32SDTCronograma.gxTpr_Hmid = AV17HMId;
         AV32SDTCronograma.gxTpr_Hmhing1 = AV13HMHIng1;
         AV32SDTCronograma.gxTpr_Hmhsal1 = AV15HMHSal1;
         AV32SDTCronograma.gxTpr_Hmhing2 = AV14HMHIng2;
         AV32SDTCronograma.gxTpr_Hmhsal2 = AV16HMHSal2;
         AV32SDTCronograma.gxTpr_Hmhsextrasaut = AV6CroHsExtras;
         AV32SDTCronograma.gxTpr_Ghid = AV139GHIdAux;
         new pleehorario(context ).execute( ref  AV32SDTCronograma, out  AV114ret) ;
         // The marked times are passed in the order first entry, second entry, first exit, second
         // exit. This differs from the entry-exit-entry-exit order used to fill the structure
         // above, so check the order when adding or moving arguments. The employee, date and
         // AV99MarNroJornada come first, and the result lands in AV31sdtCalculoHoras.
         new pcalcho1(context ).execute(  AV62FunId,  AV88MarFecha,  AV99MarNroJornada,  AV20MarHIng1,  AV21MarHIng2,  AV22MarHSal1,  AV23MarHSal2,  AV32SDTCronograma, out  AV31sdtCalculoHoras) ;
         // Either S172 or S182 can set returnInSub. If S172 sets it, S182 is skipped and S144
         // returns straight away.
         S172( ) ;
         if (returnInSub) return;
         S182( ) ;
         if (returnInSub) return;
      }

   }
}
