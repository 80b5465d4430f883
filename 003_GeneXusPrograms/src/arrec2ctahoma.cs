/*
 * Draws the heading of one receipt on a report page, as the 'IMPRIMIR' routine S131 of a partial
 * web procedure class whose state lives in fields shared with the rest of the class. It first
 * counts receipts on the current sheet and, once the per-sheet quota is exceeded, moves the line
 * position past P_lines. It then emits optional blank spacer bands, then a logo band or a
 * company-name band carrying the charge date. Next it draws a boxed employee header with earnings
 * and deductions column titles, in one of three layouts chosen by AV160ImpAux and
 * AV131ImprimeTxtCabezal. Each band is drawn at offsets from Gx_line and then advances Gx_line by
 * its height, after saving the start in Gx_OldLine.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Server.PP8;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Sdt;
using System;
using System.Drawing.Printing;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class arrec2ctahoma : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Reads the receipt quota, spacing, logo, employee and header-text fields, and writes only
      /// AV80RecibHojaC, AV148salto, sImgUrl, Gx_line, Gx_OldLine, returnInSub and AV55LinCuerpoC.
      /// The caller must fill the employee and company fields first, because every value is printed
      /// as it stands when this runs.
      /// </summary>
      protected void S131( )
      {
         /* 'IMPRIMIR' Routine */
         returnInSub = false;
         // Counts this receipt against the current sheet before anything is drawn, so the quota
         // test below includes the receipt being printed.
         AV80RecibHojaC = (short)(AV80RecibHojaC+1);
         // When AV120RecibHoja is 2, the first and second receipts pass this test and the third
         // makes the counter 3, which exceeds it and triggers the sheet change.
         if ( ( AV80RecibHojaC > AV120RecibHoja ) )
         {
            Gx_OldLine = Gx_line;
            // Moves the position one unit beyond P_lines, so the next band is requested at a line
            // past the page's line limit. Gx_OldLine keeps the previous position.
            Gx_line = (int)(P_lines+1);
            // Restarts the count at 1, not 0, because the receipt being printed is the first one
            // on the new sheet. With a quota of 2, the counter then runs 1, 2 and breaks again on
            // the next third receipt.
            AV80RecibHojaC = 1;
         }
         // Emits AV121SaltoAntes empty bands of 16 units each before the heading. A value of 3
         // gives three passes and lowers the heading by 48 units, while 0 or a negative value
         // skips the loop entirely.
         AV148salto = 1;
         while ( AV148salto <= AV121SaltoAntes )
         {
            // The band is requested with its 16-unit height but nothing is drawn in it, so it only
            // consumes vertical space.
            H2E0( false, 16) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+16);
            AV148salto = (short)(AV148salto+1);
         }
         // A non-blank AV173ArchivoLogo selects the 39-unit logo band, while a blank or all-space
         // value selects the 20-unit text band that shows the company name instead.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173ArchivoLogo)) )
         {
            H2E0( false, 39) ;
            // Prefers AV172LogoRecibo and falls back to AV227Logorecibo_GXI only when the first is
            // blank after right-trimming, so a field holding only spaces also takes the fallback.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV172LogoRecibo)) ? AV227Logorecibo_GXI : AV172LogoRecibo);
            // The image fills x 25 to 504 and the full 39-unit height of the band, leaving the
            // right side free for the charge date drawn beside it.
            getPrinter().GxDrawBitMap(sImgUrl, 25, Gx_line, 504, Gx_line+39) ;
            // Labels in this routine are drawn with the first style flag on and values with every
            // flag off, so each label and value pair switches attributes back and forth.
            getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Fecha de cargo:", 596, Gx_line+13, 689, Gx_line+27, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // The date is shown with a two-digit year picture, and it sits 13 units down so it is
            // roughly centred next to the taller logo.
            getPrinter().GxDrawText(context.localUtil.Format( AV9HLFch, "99/99/99"), 706, Gx_line+13, 753, Gx_line+28, 256, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+39);
         }
         else
         {
            // Without a logo the band is only 20 units high, so the same date label and value sit
            // just 2 units below the band's top.
            H2E0( false, 20) ;
            getPrinter().GxAttris("Tahoma", 11, true, true, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // The company name is right-trimmed before drawing, so trailing padding does not count
            // toward the 25 to 443 text box.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11CfEmpresa, "")), 25, Gx_line, 443, Gx_line+20, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Fecha de cargo:", 596, Gx_line+2, 689, Gx_line+16, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(context.localUtil.Format( AV9HLFch, "99/99/99"), 706, Gx_line+2, 753, Gx_line+17, 256, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
         // A positive AV160ImpAux selects the layout that adds a labelled amount line. Zero or a
         // negative amount falls through to the two layouts chosen by AV131ImprimeTxtCabezal.
         if ( AV160ImpAux > Convert.ToDecimal( 0) )
         {
            // Draws the 130-unit boxed header. The fixed rows sit at +42 (name, number, ID, hire
            // date), +58 (remuneration, social security numbers, tax id) and +75 (position,
            // category, group, cost centre), with the column titles at +109.
            H2E0( false, 130) ;
            getPrinter().GxAttris("Tahoma", 8, true, true, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25LocDesc, "")), 25, Gx_line, 245, Gx_line+15, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // The nine-position numeric picture pads leading digits with spaces, and LTrim strips
            // them, so 42 prints as "42" inside the right-aligned box at 410 to 467.
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36LFunId), "ZZZZZZZZ9")), 410, Gx_line+42, 467, Gx_line+57, 258, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35FunNomApe, "")), 77, Gx_line+42, 260, Gx_line+57, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10HLDesc, "")), 473, Gx_line, 682, Gx_line+15, 258, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV37FunDocumNr, "")), 515, Gx_line+42, 594, Gx_line+57, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV38CarDesc1, "")), 172, Gx_line+75, 277, Gx_line+90, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(context.localUtil.Format( AV194FunFecIngr, "99/99/9999"), 692, Gx_line+42, 751, Gx_line+57, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28CfBPS, "@!")), 307, Gx_line+58, 386, Gx_line+73, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV222BSE, "")), 527, Gx_line+58, 601, Gx_line+73, 258, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30CfRUC, "")), 663, Gx_line+58, 737, Gx_line+73, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44FunCarId), "ZZZ9")), 139, Gx_line+75, 165, Gx_line+90, 258, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV39FunCatDes, "")), 321, Gx_line+75, 426, Gx_line+90, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV87LocGruSbGru, "")), 545, Gx_line+75, 598, Gx_line+90, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV211TipRemDesc, "")), 130, Gx_line+57, 240, Gx_line+72, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Nombre:", 25, Gx_line+42, 75, Gx_line+56, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("Nº:", 386, Gx_line+42, 404, Gx_line+56, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("C.I.:", 480, Gx_line+42, 503, Gx_line+56, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("Ingreso:", 639, Gx_line+42, 689, Gx_line+56, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("B.S.E.:", 480, Gx_line+58, 514, Gx_line+72, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("R.U.T.:", 611, Gx_line+58, 648, Gx_line+72, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("Cargo y categoría:", 25, Gx_line+75, 133, Gx_line+89, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("Gru./Subg:", 475, Gx_line+75, 539, Gx_line+89, 256, 0, 0, 0) ;
            // Horizontal rule at +38 that forms the top of the box. The vertical rules at x 21 and
            // 770 run from here down to +130.
            getPrinter().GxDrawLine(21, Gx_line+38, 771, Gx_line+38, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawText("B.P.S.:", 260, Gx_line+58, 295, Gx_line+72, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV24TextEncab, "")), 25, Gx_line+17, 250, Gx_line+32, 256, 0, 0, 0) ;
            // AV26Via is treated as 1-based, so a value of 1 reads the first description at index
            // 0. It must stay within the bounds of AV27ViaDesc, or the indexing fails.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV27ViaDesc[AV26Via-1], "")), 692, Gx_line+17, 745, Gx_line+32, 258, 0, 0, 0) ;
            // The left and right edges of the box span +38 to +130, the full lower part of the
            // 130-unit band.
            getPrinter().GxDrawLine(21, Gx_line+38, 21, Gx_line+130, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(770, Gx_line+38, 770, Gx_line+130, 1, 0, 0, 0, 0) ;
            // The rule at +106 splits the employee rows from the title row. The title row is
            // bounded again by the rule at +126, and the short vertical line at x 394 separates
            // earnings from deductions.
            getPrinter().GxDrawLine(21, Gx_line+106, 771, Gx_line+106, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Haberes", 57, Gx_line+109, 107, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Cant.", 216, Gx_line+109, 247, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Unit.", 284, Gx_line+109, 312, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Importe", 341, Gx_line+109, 391, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawLine(394, Gx_line+106, 394, Gx_line+129, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawText("Descuentos", 431, Gx_line+109, 501, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Cant.", 592, Gx_line+109, 623, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Unit.", 661, Gx_line+109, 689, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Importe", 718, Gx_line+109, 768, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Remuneración:", 25, Gx_line+58, 115, Gx_line+72, 256, 0, 0, 0) ;
            getPrinter().GxDrawLine(21, Gx_line+126, 771, Gx_line+126, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawText("C de C:", 623, Gx_line+75, 663, Gx_line+89, 256, 0, 0, 0) ;
            getPrinter().GxDrawText("Liquidación", 538, Gx_line+18, 605, Gx_line+32, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // Prints the settlement number with the HLTLId code right after it at x 654, and both
            // share the row of the "Liquidación" label at +18.
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV82HLCorLiq), "ZZZZZ9")), 611, Gx_line+18, 650, Gx_line+33, 258, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV17HLTLId, "@!")), 654, Gx_line+17, 665, Gx_line+32, 256, 0, 0, 0) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV147CentroCosto, "@!")), 677, Gx_line+75, 741, Gx_line+90, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Cod.", 25, Gx_line+109, 51, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxDrawText("Cod.", 399, Gx_line+109, 425, Gx_line+123, 257, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57fechaPagoC, "")), 345, Gx_line+17, 461, Gx_line+32, 256, 0, 0, 0) ;
            // The header is advanced and then rewound to its start, so the next 129-unit band is
            // drawn over the same area instead of below it.
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+130);
            Gx_line = (int)(Gx_OldLine);
            // The overlay band writes into the empty strip between the +90 bottom of the last data
            // row and the +106 rule, which the header leaves blank.
            H2E0( false, 129) ;
            getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            // Here AV129TxtCabRec starts at x 242, leaving 25 to 222 for the amount label and
            // value drawn next.
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV129TxtCabRec, "")), 242, Gx_line+91, 765, Gx_line+105, 0, 0, 0, 0) ;
            // The amount picture groups thousands and keeps two decimals, so 1234.5 becomes
            // "1,234.50" once the leading pad spaces are trimmed. The separators may follow the
            // locale.
            getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV160ImpAux), "ZZZ,ZZZ,ZZ9.99")), 133, Gx_line+91, 222, Gx_line+106, 256, 0, 0, 0) ;
            getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV156TxtImpAux, "")), 25, Gx_line+91, 129, Gx_line+105, 0, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            // The advance is 129, not the header's 130, so the next band starts one unit earlier
            // than it does in the plain layout. For a start at 200, Gx_line ends at 329.
            Gx_line = (int)(Gx_line+129);
         }
         else
         {
            // Only the exact value 1 selects the overlay with header text. Any other value,
            // including 0, takes the plain layout below.
            if ( AV131ImprimeTxtCabezal == 1 )
            {
               // The header here has the same geometry as the amount layout, so a change to one of
               // the two copies must be repeated in the other to keep them aligned.
               H2E0( false, 130) ;
               getPrinter().GxAttris("Tahoma", 8, true, true, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25LocDesc, "")), 25, Gx_line, 245, Gx_line+15, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36LFunId), "ZZZZZZZZ9")), 410, Gx_line+42, 467, Gx_line+57, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35FunNomApe, "")), 77, Gx_line+42, 260, Gx_line+57, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10HLDesc, "")), 473, Gx_line, 682, Gx_line+15, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV37FunDocumNr, "")), 515, Gx_line+42, 594, Gx_line+57, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV38CarDesc1, "")), 172, Gx_line+75, 277, Gx_line+90, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(context.localUtil.Format( AV194FunFecIngr, "99/99/9999"), 692, Gx_line+42, 751, Gx_line+57, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28CfBPS, "@!")), 307, Gx_line+58, 386, Gx_line+73, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV222BSE, "")), 527, Gx_line+58, 601, Gx_line+73, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30CfRUC, "")), 663, Gx_line+58, 737, Gx_line+73, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44FunCarId), "ZZZ9")), 139, Gx_line+75, 165, Gx_line+90, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV39FunCatDes, "")), 321, Gx_line+75, 426, Gx_line+90, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV87LocGruSbGru, "")), 545, Gx_line+75, 598, Gx_line+90, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV211TipRemDesc, "")), 130, Gx_line+57, 240, Gx_line+72, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Nombre:", 25, Gx_line+42, 75, Gx_line+56, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Nº:", 386, Gx_line+42, 404, Gx_line+56, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("C.I.:", 480, Gx_line+42, 503, Gx_line+56, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Ingreso:", 639, Gx_line+42, 689, Gx_line+56, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("B.S.E.:", 480, Gx_line+58, 514, Gx_line+72, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("R.U.T.:", 611, Gx_line+58, 648, Gx_line+72, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Cargo y categoría:", 25, Gx_line+75, 133, Gx_line+89, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Gru./Subg:", 475, Gx_line+75, 539, Gx_line+89, 256, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+38, 771, Gx_line+38, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawText("B.P.S.:", 260, Gx_line+58, 295, Gx_line+72, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV24TextEncab, "")), 25, Gx_line+17, 250, Gx_line+32, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV27ViaDesc[AV26Via-1], "")), 692, Gx_line+17, 745, Gx_line+32, 258, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+38, 21, Gx_line+130, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(770, Gx_line+38, 770, Gx_line+130, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+106, 771, Gx_line+106, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Haberes", 57, Gx_line+109, 107, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Cant.", 216, Gx_line+109, 247, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Unit.", 284, Gx_line+109, 312, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Importe", 341, Gx_line+109, 391, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawLine(394, Gx_line+106, 394, Gx_line+129, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawText("Descuentos", 431, Gx_line+109, 501, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Cant.", 592, Gx_line+109, 623, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Unit.", 661, Gx_line+109, 689, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Importe", 718, Gx_line+109, 768, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Remuneración:", 25, Gx_line+58, 115, Gx_line+72, 256, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+126, 771, Gx_line+126, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawText("C de C:", 623, Gx_line+75, 663, Gx_line+89, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Liquidación", 538, Gx_line+18, 605, Gx_line+32, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV82HLCorLiq), "ZZZZZ9")), 611, Gx_line+18, 650, Gx_line+33, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV17HLTLId, "@!")), 654, Gx_line+17, 665, Gx_line+32, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV147CentroCosto, "@!")), 677, Gx_line+75, 741, Gx_line+90, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Cod.", 25, Gx_line+109, 51, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Cod.", 399, Gx_line+109, 425, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57fechaPagoC, "")), 345, Gx_line+17, 461, Gx_line+32, 256, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+130);
               // Same rewind as the amount layout, so the following band overlays the header's
               // free strip instead of starting a new area.
               Gx_line = (int)(Gx_OldLine);
               H2E0( false, 129) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               // With no amount to show, the header text uses the whole width from x 25 to 765 on
               // the +91 strip.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV129TxtCabRec, "")), 25, Gx_line+91, 765, Gx_line+105, 0, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               // Ends one unit earlier than the plain layout for the same reason as the amount
               // layout, because of the 129-unit overlay height.
               Gx_line = (int)(Gx_line+129);
            }
            else
            {
               // Plain layout with no overlay. The strip at +91 is not needed, so the employee
               // rows move down to use it.
               H2E0( false, 130) ;
               getPrinter().GxAttris("Tahoma", 8, true, true, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV25LocDesc, "")), 25, Gx_line, 245, Gx_line+15, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               // The rows move from +42, +58 and +75 to +46, +66 and +85. Every label and value in
               // a row must share the new offset so they stay on one baseline.
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36LFunId), "ZZZZZZZZ9")), 410, Gx_line+46, 467, Gx_line+61, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV35FunNomApe, "")), 77, Gx_line+46, 260, Gx_line+61, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10HLDesc, "")), 473, Gx_line, 682, Gx_line+15, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV37FunDocumNr, "")), 515, Gx_line+46, 594, Gx_line+61, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV38CarDesc1, "")), 172, Gx_line+85, 277, Gx_line+100, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(context.localUtil.Format( AV194FunFecIngr, "99/99/9999"), 692, Gx_line+46, 751, Gx_line+61, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28CfBPS, "@!")), 307, Gx_line+66, 386, Gx_line+81, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV222BSE, "")), 527, Gx_line+66, 601, Gx_line+81, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30CfRUC, "")), 663, Gx_line+66, 737, Gx_line+81, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44FunCarId), "ZZZ9")), 139, Gx_line+85, 165, Gx_line+100, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV39FunCatDes, "")), 321, Gx_line+85, 426, Gx_line+100, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV87LocGruSbGru, "")), 545, Gx_line+85, 598, Gx_line+100, 256, 0, 0, 0) ;
               // The remuneration type starts at x 127 here, not 130 as in the other two layouts.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV211TipRemDesc, "")), 127, Gx_line+66, 237, Gx_line+81, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Nombre:", 25, Gx_line+46, 75, Gx_line+60, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Nº:", 386, Gx_line+46, 404, Gx_line+60, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("C.I.:", 480, Gx_line+46, 503, Gx_line+60, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Ingreso:", 639, Gx_line+46, 689, Gx_line+60, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("B.S.E.:", 480, Gx_line+66, 514, Gx_line+80, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("R.U.T.:", 611, Gx_line+66, 648, Gx_line+80, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Cargo y categoría:", 25, Gx_line+85, 133, Gx_line+99, 256, 0, 0, 0) ;
               getPrinter().GxDrawText("Gru./Subg:", 475, Gx_line+85, 539, Gx_line+99, 256, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+38, 771, Gx_line+38, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawText("B.P.S.:", 260, Gx_line+66, 295, Gx_line+80, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV24TextEncab, "")), 25, Gx_line+17, 250, Gx_line+32, 256, 0, 0, 0) ;
               // The copy description and the settlement label and values sit one unit lower here,
               // at +18 and +19, than in the other two layouts.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV27ViaDesc[AV26Via-1], "")), 692, Gx_line+18, 745, Gx_line+33, 258, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+38, 21, Gx_line+130, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(770, Gx_line+38, 770, Gx_line+130, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+106, 771, Gx_line+106, 1, 0, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Haberes", 57, Gx_line+109, 107, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Cant.", 216, Gx_line+109, 247, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Unit.", 284, Gx_line+109, 312, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Importe", 341, Gx_line+109, 391, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawLine(394, Gx_line+106, 394, Gx_line+129, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawText("Descuentos", 431, Gx_line+109, 501, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Cant.", 592, Gx_line+109, 623, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Unit.", 661, Gx_line+109, 689, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Importe", 718, Gx_line+109, 768, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Remuneración:", 25, Gx_line+66, 115, Gx_line+80, 256, 0, 0, 0) ;
               getPrinter().GxDrawLine(21, Gx_line+126, 771, Gx_line+126, 1, 0, 0, 0, 0) ;
               getPrinter().GxDrawText("C de C:", 623, Gx_line+85, 663, Gx_line+99, 256, 0, 0, 0) ;
               // The settlement label sits at +19 while its number stays at +18, so the two do not
               // share exactly the same baseline.
               getPrinter().GxDrawText("Liquidación", 538, Gx_line+19, 605, Gx_line+33, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV82HLCorLiq), "ZZZZZ9")), 611, Gx_line+18, 650, Gx_line+33, 258, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV17HLTLId, "@!")), 654, Gx_line+18, 665, Gx_line+33, 256, 0, 0, 0) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV147CentroCosto, "@!")), 677, Gx_line+85, 741, Gx_line+100, 256, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText("Cod.", 399, Gx_line+109, 425, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxDrawText("Cod.", 25, Gx_line+109, 51, Gx_line+123, 257, 0, 0, 0) ;
               getPrinter().GxAttris("Tahoma", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV57fechaPagoC, "")), 345, Gx_line+17, 461, Gx_line+32, 256, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               // Only this layout advances by the full 130 units, because no overlay band follows.
               // For a start at 200, the body starts at 330.
               Gx_line = (int)(Gx_line+130);
            }
         }
         // Every path resets AV55LinCuerpoC to zero once the heading is complete, so the counter
         // starts fresh for each receipt drawn by this routine.
         AV55LinCuerpoC = 0;
      }

	}

}
