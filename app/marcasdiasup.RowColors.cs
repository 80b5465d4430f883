/*
 * Colours the data grid's row controls and recalculates hours for a row's schedule. S154 picks a
 * foreground and background colour from the day of the week of AV93MarFecha and the AV121par flag,
 * and applies them to every cell control of the row. It then tints single cells whose time or
 * schedule values differ from a comparison value. S164 copies the row's schedule values into
 * AV20SDTCronograma and runs pleehorario on it; only when that returns 0 does it run pcalcho1 and
 * then the subroutines S182 and S192. Both methods reset and honour the shared returnInSub flag,
 * which signals an early exit from a subroutine.
 */
using System;
using System.Web;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the Forecolor and Backcolor of the 18 cell controls of the current grid row in three
      /// passes. First it applies a base foreground to all of them, then a base background to all
      /// of them, then per-cell overrides. The order matters: each override only works because it
      /// runs after the base colour for that control has been assigned, so moving the base passes
      /// below the overrides would erase the highlights.
      /// </summary>
      protected void S154( )
      {
         // Clears the early-exit flag so a value left by an earlier subroutine does not make
         // callers that check returnInSub after this call stop.
         returnInSub = false;
         // The foreground depends only on the day-of-week value of AV93MarFecha. Day value 1 gives
         // white text (255,255,255). Every other day gives mid-gray text (128,128,128).
         if ( DateTimeUtil.Dow( AV93MarFecha) == 1 )
         {
            AV127red = 255;
            AV62green = 255;
            AV26blue = 255;
         }
         else
         {
            AV127red = 128;
            AV62green = 128;
            AV26blue = 128;
         }
         // GXUtil.RGB packs the three channel values into one int, which is stored in the
         // control's field and sent as the property value. LTrimStr formats it as a whole number,
         // at most 9 digits and without leading spaces. The last argument of AssignProp depends on
         // whether grid 32 is currently refreshing.
         edtavFunidstr_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavFunidstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavFunidstr_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavFunapenom_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavFunapenom_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhing1str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhsal1str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhing2str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhsal2str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmid_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmdesc_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhing1str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhsal1str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhing2str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhsal2str_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavCrohsextrasstr_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavCroccid_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMmarcas_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMmarcas_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavFunordpmov_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavFunordpmov_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavLstconceptos_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavLstconceptos_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavLsterroresavisos_Forecolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavLsterroresavisos_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         // The background reuses the same AV127red/AV62green/AV26blue variables, which overwrites
         // the foreground values computed above. Those values are already applied, so the reuse is
         // harmless only because the foreground pass is finished. Example: a day-value-1 row gets
         // a dark blue background (0,46,91) behind white text.
         if ( DateTimeUtil.Dow( AV93MarFecha) == 1 )
         {
            AV127red = 0;
            AV62green = 46;
            AV26blue = 91;
         }
         else
         {
            // On other days AV121par picks between two light grays: 229 when true, 240 when false.
            // Rows with opposite values of the flag therefore get slightly different shades.
            if ( AV121par )
            {
               AV127red = 229;
               AV62green = 229;
               AV26blue = 229;
            }
            else
            {
               AV127red = 240;
               AV62green = 240;
               AV26blue = 240;
            }
         }
         // Applies the chosen background to the same 18 controls that received the foreground. The
         // later checks may replace some of these colours.
         edtavFunidstr_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavFunidstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavFunidstr_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavFunapenom_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavFunapenom_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmid_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmdesc_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhing1str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhsal1str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhing2str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavHmhsal2str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavCroccid_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavMmarcas_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavMmarcas_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavFunordpmov_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavFunordpmov_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavLstconceptos_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavLstconceptos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         edtavLsterroresavisos_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
         AssignProp("", false, edtavLsterroresavisos_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         // The first entry time is tinted (218,190,162) only when both the entered and imported
         // values are non-zero and they differ. Example: 8.00 entered and 8.15 imported gives the
         // tint. 0 entered and 8.15 imported keeps the row background, because a zero on either
         // side counts as "no value" rather than a mismatch.
         if ( ( AV98MarHIng1Importado != AV95MarHIng1 ) && ( ! ( Convert.ToDecimal(0)==AV95MarHIng1 ) ) && ( ! ( Convert.ToDecimal(0)==AV98MarHIng1Importado ) ) )
         {
            edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         else
         {
            // When there is no mismatch, the row background from the pass above is assigned again,
            // so the control ends up with the same colour as its neighbours.
            edtavMarhing1str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
            AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // Same rule as for the first entry time, applied to the second entry time and its
         // imported counterpart.
         if ( ( AV103MarHIng2Importado != AV100MarHIng2 ) && ( ! ( Convert.ToDecimal(0)==AV100MarHIng2 ) ) && ( ! ( Convert.ToDecimal(0)==AV103MarHIng2Importado ) ) )
         {
            edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         else
         {
            edtavMarhing2str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
            AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // Same rule applied to the first exit time and its imported counterpart.
         if ( ( AV108MarHSal1Importado != AV105MarHSal1 ) && ( ! ( Convert.ToDecimal(0)==AV105MarHSal1 ) ) && ( ! ( Convert.ToDecimal(0)==AV108MarHSal1Importado ) ) )
         {
            edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         else
         {
            edtavMarhsal1str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
            AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // Same rule applied to the second exit time and its imported counterpart.
         if ( ( AV113MarHSal2Importado != AV110MarHSal2 ) && ( ! ( Convert.ToDecimal(0)==AV110MarHSal2 ) ) && ( ! ( Convert.ToDecimal(0)==AV113MarHSal2Importado ) ) )
         {
            edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         else
         {
            edtavMarhsal2str_Backcolor = (int)(GXUtil.RGB( (int)(AV127red), (int)(AV62green), (int)(AV26blue)));
            AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // These comparisons check each schedule value against its counterpart with the C suffix.
         // Unlike the imported-time checks above, zero is not excluded, so any difference counts,
         // including one side being zero. There is no else branch, so a matching value simply
         // keeps the colours from the base passes.
         if ( AV85HMId != AV86HMIdC )
         {
            // A difference in AV85HMId tints both the identifier cell and the description cell,
            // because the description belongs to the same identifier.
            edtavHmid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavHmdesc_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            // The gray foreground replaces the base foreground even on day-value-1 rows, where the
            // base text was white. This keeps tinted cells readable against the light tint.
            edtavHmid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavHmdesc_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // First schedule entry time versus its C counterpart; on a difference only that one cell
         // gets the tint and gray text.
         if ( AV73HMHIng1 != AV74HMHIng1C )
         {
            edtavHmhing1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavHmhing1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // First schedule exit time versus its C counterpart, handled the same way.
         if ( AV79HMHSal1 != AV80HMHSal1C )
         {
            edtavHmhsal1str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavHmhsal1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // Second schedule entry time versus its C counterpart, handled the same way.
         if ( AV76HMHIng2 != AV77HMHIng2C )
         {
            edtavHmhing2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavHmhing2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // Second schedule exit time versus its C counterpart, handled the same way.
         if ( AV82HMHSal2 != AV83HMHSal2C )
         {
            edtavHmhsal2str_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavHmhsal2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // Extra-hours value versus its C counterpart, handled the same way.
         if ( AV36CroHsExtras != AV37CroHsExtrasC )
         {
            edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavCrohsextrasstr_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         }
         // AV34CroCCId is compared as a string with StrCmp rather than with !=, and any non-zero
         // result counts as a difference.
         if ( StringUtil.StrCmp(AV34CroCCId, AV35CroCCIdC) != 0 )
         {
            edtavCroccid_Backcolor = (int)(GXUtil.RGB( 218, 190, 162));
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_32_Refreshing);
            edtavCroccid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
            AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_32_Refreshing);
         }
      }
      /// <summary>
      /// Rebuilds the row's schedule structure and recalculates its hours. pleehorario must succeed
      /// first, and the follow-up subroutines run only after pcalcho1 has produced
      /// AV19sdtCalculoHoras.
      /// </summary>
      protected void S164( )
      {
         // Clears the early-exit flag before any nested subroutine can set it, so the checks after
         // S182 and S192 react only to this call.
         returnInSub = false;
         // Loads the row's schedule identifier, four schedule times and extra hours into
         // AV20SDTCronograma. This must happen before the call below, because pleehorario receives
         // the structure by reference and works from these values.
         AV20SDTCronograma.gxTpr_Hmid = AV85HMId;
         AV20SDTCronograma.gxTpr_Hmhing1 = AV73HMHIng1;
         AV20SDTCronograma.gxTpr_Hmhsal1 = AV79HMHSal1;
         AV20SDTCronograma.gxTpr_Hmhing2 = AV76HMHIng2;
         AV20SDTCronograma.gxTpr_Hmhsal2 = AV82HMHSal2;
         AV20SDTCronograma.gxTpr_Hmhsextrasaut = AV36CroHsExtras;
         // AV20SDTCronograma is passed by ref, so pleehorario can change or replace it. The
         // version handed to pcalcho1 is the one returned here. AV130ret receives the status code.
         new pleehorario(context ).execute( ref  AV20SDTCronograma, out  AV130ret) ;
         // Any return code other than 0 skips the whole calculation. In that case
         // AV19sdtCalculoHoras is not assigned by this method and S182 and S192 do not run.
         if ( AV130ret == 0 )
         {
            // Passes the row's key values, the four marked times and the schedule structure to
            // pcalcho1. The result comes back through the out parameter AV19sdtCalculoHoras.
            new pcalcho1(context ).execute(  AV51FunId,  AV93MarFecha,  AV115MarNroJornada,  AV95MarHIng1,  AV100MarHIng2,  AV105MarHSal1,  AV110MarHSal2,  AV20SDTCronograma, out  AV19sdtCalculoHoras) ;
            // S182 and S192 run in this order, and each is followed by a check of returnInSub. If
            // S182 sets the flag, S192 is skipped and this method returns at once, passing the
            // early exit on to its own caller.
            S182 ();
            if (returnInSub) return;
            S192 ();
            if (returnInSub) return;
         }
      }
   }
}
