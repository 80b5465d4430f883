/*
 * Fills one day cell of a monthly grid row. The routine reads the day of month from AV25fecValor
 * and writes AV67valor, AV72PLiCorrel and AV73PLiFecModif into the matching D1 to D31 group of
 * AV34SDTPlanMenLicenciaGridItem. All inputs and the row object are fields of the partial class,
 * so a caller must set them before calling S177 and read the row afterwards; nothing is passed in
 * or returned. A day group is written only when its text field is blank after trailing spaces are
 * trimmed. The first value placed on a day therefore stays, and later calls for that day leave all
 * three fields of the group alone.
 */
using GeneXus;
using System;
using System.Web.UI;
using System.Web;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Takes no arguments and works only on class fields. For a call whose AV25fecValor falls on
      /// day 9, only the D9 branch runs: if gxTpr_D9 is blank, it receives AV67valor,
      /// gxTpr_D9plicorrel receives AV72PLiCorrel and gxTpr_D9fechasolicitud receives
      /// AV73PLiFecModif. The other thirty groups are neither read nor changed.
      /// </summary>
      protected void S177( )
      {
         /* 'LLENARCAMPOSDIA' Routine */
         returnInSub = false;
         // Each condition in this else-if chain recomputes the day of month. AV25fecValor does not
         // change inside the chain, so every test sees the same day and at most one branch
         // matches. A day outside 1 to 31 matches no branch, and the routine ends without writing
         // anything.
         if ( DateTimeUtil.Day( AV25fecValor) == 1 )
         {
            // RTrim removes trailing spaces before the emptiness test. A slot holding only spaces,
            // such as "   ", therefore counts as free and is overwritten, while a slot holding "A"
            // or " A" counts as taken and is kept.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D1)) )
            {
               // The three assignments share one test, so within this routine a group's value,
               // correlative and request date are all written by the same call. Only the text
               // field is tested; gxTpr_D1plicorrel and gxTpr_D1fechasolicitud are not checked
               // themselves.
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D1 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D1plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D1fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 2 )
         {
            // Repeated calls for the same day keep the first value. For example, a call with "A"
            // and then one with "B", both on day 2, leave gxTpr_D2 as "A" together with the
            // correlative and date from the first call.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D2)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D2 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D2plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D2fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 3 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D3)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D3 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D3plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D3fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 4 )
         {
            // Only the text field decides whether a group is free. If gxTpr_D4 is blank but
            // gxTpr_D4plicorrel already holds a number set elsewhere, that number is replaced by
            // AV72PLiCorrel here.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D4)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D4 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D4plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D4fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 5 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D5)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D5 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D5plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D5fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 6 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D6)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D6 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D6plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D6fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 7 )
         {
            // The routine reaches each group through its own named properties rather than an
            // index. Adding, removing or renaming a day property on the row type therefore means
            // editing the matching branch by hand.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D7)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D7 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D7plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D7fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 8 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D8)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D8 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D8plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D8fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 9 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D9)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D9 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D9plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D9fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 10 )
         {
            // AV67valor is stored as it is, without trimming. If it is empty or all spaces, the
            // write leaves gxTpr_D10 blank. A later call for day 10 can then still fill it and
            // replace the correlative and date written now.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D10)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D10 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D10plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D10fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 11 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D11)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D11 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D11plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D11fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 12 )
         {
            // Only the day of month is used; month and year play no part in choosing the slot. A
            // value dated on the 12th of any month lands in D12, so mixing values from different
            // months in one row would let them compete for the same slot.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D12)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D12 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D12plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D12fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 13 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D13)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D13 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D13plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D13fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 14 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D14)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D14 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D14plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D14fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 15 )
         {
            // Day 15 follows the same fill-if-blank rule. A non-blank gxTpr_D15 makes this branch
            // a no-op, leaving all three day-15 fields as they were.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D15)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D15 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D15plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D15fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 16 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D16)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D16 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D16plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D16fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 17 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D17)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D17 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D17plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D17fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 18 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D18)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D18 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D18plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D18fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 19 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D19)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D19 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D19plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D19fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 20 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D20)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D20 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D20plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D20fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 21 )
         {
            // Because each branch tests its own slot, filling D21 has no effect on the
            // neighbouring days. A value on day 21 never spills into D22 when D21 is already
            // taken; it is simply dropped by this routine.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D21)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D21 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D21plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D21fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 22 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D22)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D22 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D22plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D22fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 23 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D23)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D23 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D23plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D23fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 24 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D24)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D24 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D24plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D24fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 25 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D25)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D25 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D25plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D25fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 26 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D26)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D26 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D26plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D26fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 27 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D27)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D27 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D27plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D27fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 28 )
         {
            // Day 28 exists in every month, so every month's values can reach this group. The
            // groups for days 29 to 31 depend on month length.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D28)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D28 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D28plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D28fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 29 )
         {
            // Days 29, 30 and 31 are reached only by values whose own date falls on such a day.
            // For example, values from a 28-day February never reach D29, D30 or D31 here, so
            // those groups keep whatever they held before.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D29)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D29 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D29plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D29fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 30 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D30)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D30 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D30plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D30fechasolicitud = AV73PLiFecModif;
            }
         }
         else if ( DateTimeUtil.Day( AV25fecValor) == 31 )
         {
            // Day 31 is the last case in the chain. Only values from months with 31 days can fill
            // this group.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D31)) )
            {
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D31 = AV67valor;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D31plicorrel = AV72PLiCorrel;
               AV34SDTPlanMenLicenciaGridItem.gxTpr_D31fechasolicitud = AV73PLiFecModif;
            }
         }
      }
	}
}
