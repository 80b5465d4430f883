/*
 * Counts, separately for each of the 31 fields D1 to D31, how many items of the grid collection
 * AV12SDTPlanMenLicenciaGrid hold a blank value in that field. The single routine S142 zeroes all
 * 31 counters, walks the collection once with a 1-based index, and adds one to a field's counter
 * for every item whose value in that field is empty after right-trimming. Each counter stops at
 * 999. Every new counter value, including each reset, is also passed to AssignAttri as a
 * left-trimmed integer string. The counters and the collection are fields of the partial class, so
 * the collection must be filled before S142 runs, and each run replaces whatever totals an earlier
 * run left.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using com.genexus.webpanels.controls;
   using GeneXus.Data;
   using System.Web.SessionState;
   using System.Web;
   using GeneXus.Configuration;
   using GeneXus.Programs;
   using GeneXus.Configuration;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Utils;
   using System;
   using java.sql;
   using GeneXus.Http.Server;
   using GeneXus.Http;
   using System.Web.Services;
   using System.Xml.Serialization;
   using System.Web.Security;
   using com.genexus;
   using com.genexus.reports;
   using GeneXus.Programs;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Configuration;
   using GeneXus.Drawing.Encoders;
   using GeneXus.Drawing;
   using GeneXus.Programs;
   using GeneXus.Configuration;
   using GeneXus.Application;
   using GeneXus.Themes;
   using GeneXus.Http;
   using GeneXus.Metadata;
   using System.Web.Services.Protocols;
   using System.Xml.Serialization;
   using GeneXus.S2CSharp.Controls;
   using GeneXus.Programs.admin;
   using GeneXus.Programs.marketingwd;
   using GeneXus.Programs.obligaciones;
   using GeneXus.Programs.legajodigitaldatawd;
   using GeneXus.Programs.dashboardwd;
   using GeneXus.Programs.adminwd;
   using GeneXus.Programs.equiposwd;
   using GeneXus.Programs.payrollwd;
   using GeneXus.Programs.commonwd;
   using GeneXus.Programs.userentrystoragewd;
   public partial class planmenlicencia : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes the 31 blank-field totals from scratch on each call rather than adjusting them,
      /// so it gives the same result however often it is run against an unchanged collection. The
      /// routine returns nothing; its results are the counter fields and the AssignAttri calls made
      /// along the way.
      /// </summary>
      protected void S142( )
      {
         /* 'ACTUALIZARTOTALES' Routine */
         returnInSub = false;
         // The reset is required because the loop below only ever adds one, so skipping it would
         // make a second call add on top of the first call's totals. Resetting also means a field
         // with no blank items still ends at 0.
         AV35Tot1 = 0;
         // LTrimStr(value, 4, 0) formats the counter as a whole number in a width of 4 with no
         // decimals and strips leading blanks, so 0 becomes "0" and 37 becomes "37". Since the
         // loop caps every counter at 999, three digits always fit that width.
         AssignAttri("", false, "AV35Tot1", StringUtil.LTrimStr( (decimal)(AV35Tot1), 4, 0));
         // The counter names do not follow their AV numbers: Tot2 lives in AV46 and Tot3 in AV57,
         // while Tot1 is AV35. When editing any field's total, match the Tot suffix, not the AV
         // number.
         AV46Tot2 = 0;
         AssignAttri("", false, "AV46Tot2", StringUtil.LTrimStr( (decimal)(AV46Tot2), 4, 0));
         AV57Tot3 = 0;
         AssignAttri("", false, "AV57Tot3", StringUtil.LTrimStr( (decimal)(AV57Tot3), 4, 0));
         // Tot4 through Tot9 map to AV60 through AV65, which sit after the AV numbers of Tot30 and
         // Tot31.
         AV60Tot4 = 0;
         AssignAttri("", false, "AV60Tot4", StringUtil.LTrimStr( (decimal)(AV60Tot4), 4, 0));
         AV61Tot5 = 0;
         AssignAttri("", false, "AV61Tot5", StringUtil.LTrimStr( (decimal)(AV61Tot5), 4, 0));
         AV62Tot6 = 0;
         AssignAttri("", false, "AV62Tot6", StringUtil.LTrimStr( (decimal)(AV62Tot6), 4, 0));
         AV63Tot7 = 0;
         AssignAttri("", false, "AV63Tot7", StringUtil.LTrimStr( (decimal)(AV63Tot7), 4, 0));
         AV64Tot8 = 0;
         AssignAttri("", false, "AV64Tot8", StringUtil.LTrimStr( (decimal)(AV64Tot8), 4, 0));
         AV65Tot9 = 0;
         AssignAttri("", false, "AV65Tot9", StringUtil.LTrimStr( (decimal)(AV65Tot9), 4, 0));
         // Tot10 through Tot19 occupy the contiguous range AV36 to AV45, directly after Tot1's
         // AV35.
         AV36Tot10 = 0;
         AssignAttri("", false, "AV36Tot10", StringUtil.LTrimStr( (decimal)(AV36Tot10), 4, 0));
         AV37Tot11 = 0;
         AssignAttri("", false, "AV37Tot11", StringUtil.LTrimStr( (decimal)(AV37Tot11), 4, 0));
         AV38Tot12 = 0;
         AssignAttri("", false, "AV38Tot12", StringUtil.LTrimStr( (decimal)(AV38Tot12), 4, 0));
         AV39Tot13 = 0;
         AssignAttri("", false, "AV39Tot13", StringUtil.LTrimStr( (decimal)(AV39Tot13), 4, 0));
         AV40Tot14 = 0;
         AssignAttri("", false, "AV40Tot14", StringUtil.LTrimStr( (decimal)(AV40Tot14), 4, 0));
         AV41Tot15 = 0;
         AssignAttri("", false, "AV41Tot15", StringUtil.LTrimStr( (decimal)(AV41Tot15), 4, 0));
         AV42Tot16 = 0;
         AssignAttri("", false, "AV42Tot16", StringUtil.LTrimStr( (decimal)(AV42Tot16), 4, 0));
         AV43Tot17 = 0;
         AssignAttri("", false, "AV43Tot17", StringUtil.LTrimStr( (decimal)(AV43Tot17), 4, 0));
         AV44Tot18 = 0;
         AssignAttri("", false, "AV44Tot18", StringUtil.LTrimStr( (decimal)(AV44Tot18), 4, 0));
         AV45Tot19 = 0;
         AssignAttri("", false, "AV45Tot19", StringUtil.LTrimStr( (decimal)(AV45Tot19), 4, 0));
         // Tot20 through Tot29 map to AV47 to AV56; AV46 is skipped because it already holds Tot2.
         AV47Tot20 = 0;
         AssignAttri("", false, "AV47Tot20", StringUtil.LTrimStr( (decimal)(AV47Tot20), 4, 0));
         AV48Tot21 = 0;
         AssignAttri("", false, "AV48Tot21", StringUtil.LTrimStr( (decimal)(AV48Tot21), 4, 0));
         AV49Tot22 = 0;
         AssignAttri("", false, "AV49Tot22", StringUtil.LTrimStr( (decimal)(AV49Tot22), 4, 0));
         AV50Tot23 = 0;
         AssignAttri("", false, "AV50Tot23", StringUtil.LTrimStr( (decimal)(AV50Tot23), 4, 0));
         AV51Tot24 = 0;
         AssignAttri("", false, "AV51Tot24", StringUtil.LTrimStr( (decimal)(AV51Tot24), 4, 0));
         AV52Tot25 = 0;
         AssignAttri("", false, "AV52Tot25", StringUtil.LTrimStr( (decimal)(AV52Tot25), 4, 0));
         AV53Tot26 = 0;
         AssignAttri("", false, "AV53Tot26", StringUtil.LTrimStr( (decimal)(AV53Tot26), 4, 0));
         AV54Tot27 = 0;
         AssignAttri("", false, "AV54Tot27", StringUtil.LTrimStr( (decimal)(AV54Tot27), 4, 0));
         AV55Tot28 = 0;
         AssignAttri("", false, "AV55Tot28", StringUtil.LTrimStr( (decimal)(AV55Tot28), 4, 0));
         AV56Tot29 = 0;
         AssignAttri("", false, "AV56Tot29", StringUtil.LTrimStr( (decimal)(AV56Tot29), 4, 0));
         // Tot30 and Tot31 use AV58 and AV59, the numbers just after Tot3's AV57.
         AV58Tot30 = 0;
         AssignAttri("", false, "AV58Tot30", StringUtil.LTrimStr( (decimal)(AV58Tot30), 4, 0));
         AV59Tot31 = 0;
         AssignAttri("", false, "AV59Tot31", StringUtil.LTrimStr( (decimal)(AV59Tot31), 4, 0));
         // The collection is indexed from 1 to Count inclusive, which is why the index starts at 1
         // and the loop test is less-than-or-equal. With an empty collection the body never runs
         // and all totals stay at the zero set above.
         AV116GXV35 = 1;
         while ( AV116GXV35 <= AV12SDTPlanMenLicenciaGrid.Count )
         {
            // Each item is cast to the grid item type, which exposes the 31 string properties
            // gxTpr_D1 to gxTpr_D31 tested below. The same item is read for all 31 checks before
            // the index moves on.
            AV34SDTPlanMenLicenciaGridItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV116GXV35));
            // A value counts as blank when its length is 0 after RTrim, so both "" and an
            // all-space value such as "   " are counted, while " A" is not. The 999 check is the
            // cap: for 1200 items all blank in D1, Tot1 climbs to 999 and the remaining 201 blank
            // items are ignored.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D1)) == 0 ) && ( AV35Tot1 < 999 ) )
            {
               // The cast back to short is needed because C# widens short plus int to int; the 999
               // cap keeps the value far inside the short range.
               AV35Tot1 = (short)(AV35Tot1+1);
               // AssignAttri runs on every increment, not once after the loop, so a field with N
               // blank items produces N calls plus the reset call.
               AssignAttri("", false, "AV35Tot1", StringUtil.LTrimStr( (decimal)(AV35Tot1), 4, 0));
            }
            // The 31 checks are independent of one another: an item blank in both D1 and D2 adds
            // one to Tot1 and one to Tot2, and a full counter for one field does not stop the
            // others from counting.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D2)) == 0 ) && ( AV46Tot2 < 999 ) )
            {
               AV46Tot2 = (short)(AV46Tot2+1);
               AssignAttri("", false, "AV46Tot2", StringUtil.LTrimStr( (decimal)(AV46Tot2), 4, 0));
            }
            // D3 is tallied into AV57Tot3, not into the AV47 to AV56 block used for the twenties.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D3)) == 0 ) && ( AV57Tot3 < 999 ) )
            {
               AV57Tot3 = (short)(AV57Tot3+1);
               AssignAttri("", false, "AV57Tot3", StringUtil.LTrimStr( (decimal)(AV57Tot3), 4, 0));
            }
            // D4 starts the AV60 to AV65 run used by D4 through D9.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D4)) == 0 ) && ( AV60Tot4 < 999 ) )
            {
               AV60Tot4 = (short)(AV60Tot4+1);
               AssignAttri("", false, "AV60Tot4", StringUtil.LTrimStr( (decimal)(AV60Tot4), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D5)) == 0 ) && ( AV61Tot5 < 999 ) )
            {
               AV61Tot5 = (short)(AV61Tot5+1);
               AssignAttri("", false, "AV61Tot5", StringUtil.LTrimStr( (decimal)(AV61Tot5), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D6)) == 0 ) && ( AV62Tot6 < 999 ) )
            {
               AV62Tot6 = (short)(AV62Tot6+1);
               AssignAttri("", false, "AV62Tot6", StringUtil.LTrimStr( (decimal)(AV62Tot6), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D7)) == 0 ) && ( AV63Tot7 < 999 ) )
            {
               AV63Tot7 = (short)(AV63Tot7+1);
               AssignAttri("", false, "AV63Tot7", StringUtil.LTrimStr( (decimal)(AV63Tot7), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D8)) == 0 ) && ( AV64Tot8 < 999 ) )
            {
               AV64Tot8 = (short)(AV64Tot8+1);
               AssignAttri("", false, "AV64Tot8", StringUtil.LTrimStr( (decimal)(AV64Tot8), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D9)) == 0 ) && ( AV65Tot9 < 999 ) )
            {
               AV65Tot9 = (short)(AV65Tot9+1);
               AssignAttri("", false, "AV65Tot9", StringUtil.LTrimStr( (decimal)(AV65Tot9), 4, 0));
            }
            // D10 starts the AV36 to AV45 run used by D10 through D19.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D10)) == 0 ) && ( AV36Tot10 < 999 ) )
            {
               AV36Tot10 = (short)(AV36Tot10+1);
               AssignAttri("", false, "AV36Tot10", StringUtil.LTrimStr( (decimal)(AV36Tot10), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D11)) == 0 ) && ( AV37Tot11 < 999 ) )
            {
               AV37Tot11 = (short)(AV37Tot11+1);
               AssignAttri("", false, "AV37Tot11", StringUtil.LTrimStr( (decimal)(AV37Tot11), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D12)) == 0 ) && ( AV38Tot12 < 999 ) )
            {
               AV38Tot12 = (short)(AV38Tot12+1);
               AssignAttri("", false, "AV38Tot12", StringUtil.LTrimStr( (decimal)(AV38Tot12), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D13)) == 0 ) && ( AV39Tot13 < 999 ) )
            {
               AV39Tot13 = (short)(AV39Tot13+1);
               AssignAttri("", false, "AV39Tot13", StringUtil.LTrimStr( (decimal)(AV39Tot13), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D14)) == 0 ) && ( AV40Tot14 < 999 ) )
            {
               AV40Tot14 = (short)(AV40Tot14+1);
               AssignAttri("", false, "AV40Tot14", StringUtil.LTrimStr( (decimal)(AV40Tot14), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D15)) == 0 ) && ( AV41Tot15 < 999 ) )
            {
               AV41Tot15 = (short)(AV41Tot15+1);
               AssignAttri("", false, "AV41Tot15", StringUtil.LTrimStr( (decimal)(AV41Tot15), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D16)) == 0 ) && ( AV42Tot16 < 999 ) )
            {
               AV42Tot16 = (short)(AV42Tot16+1);
               AssignAttri("", false, "AV42Tot16", StringUtil.LTrimStr( (decimal)(AV42Tot16), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D17)) == 0 ) && ( AV43Tot17 < 999 ) )
            {
               AV43Tot17 = (short)(AV43Tot17+1);
               AssignAttri("", false, "AV43Tot17", StringUtil.LTrimStr( (decimal)(AV43Tot17), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D18)) == 0 ) && ( AV44Tot18 < 999 ) )
            {
               AV44Tot18 = (short)(AV44Tot18+1);
               AssignAttri("", false, "AV44Tot18", StringUtil.LTrimStr( (decimal)(AV44Tot18), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D19)) == 0 ) && ( AV45Tot19 < 999 ) )
            {
               AV45Tot19 = (short)(AV45Tot19+1);
               AssignAttri("", false, "AV45Tot19", StringUtil.LTrimStr( (decimal)(AV45Tot19), 4, 0));
            }
            // D20 starts the AV47 to AV56 run used by D20 through D29.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D20)) == 0 ) && ( AV47Tot20 < 999 ) )
            {
               AV47Tot20 = (short)(AV47Tot20+1);
               AssignAttri("", false, "AV47Tot20", StringUtil.LTrimStr( (decimal)(AV47Tot20), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D21)) == 0 ) && ( AV48Tot21 < 999 ) )
            {
               AV48Tot21 = (short)(AV48Tot21+1);
               AssignAttri("", false, "AV48Tot21", StringUtil.LTrimStr( (decimal)(AV48Tot21), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D22)) == 0 ) && ( AV49Tot22 < 999 ) )
            {
               AV49Tot22 = (short)(AV49Tot22+1);
               AssignAttri("", false, "AV49Tot22", StringUtil.LTrimStr( (decimal)(AV49Tot22), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D23)) == 0 ) && ( AV50Tot23 < 999 ) )
            {
               AV50Tot23 = (short)(AV50Tot23+1);
               AssignAttri("", false, "AV50Tot23", StringUtil.LTrimStr( (decimal)(AV50Tot23), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D24)) == 0 ) && ( AV51Tot24 < 999 ) )
            {
               AV51Tot24 = (short)(AV51Tot24+1);
               AssignAttri("", false, "AV51Tot24", StringUtil.LTrimStr( (decimal)(AV51Tot24), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D25)) == 0 ) && ( AV52Tot25 < 999 ) )
            {
               AV52Tot25 = (short)(AV52Tot25+1);
               AssignAttri("", false, "AV52Tot25", StringUtil.LTrimStr( (decimal)(AV52Tot25), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D26)) == 0 ) && ( AV53Tot26 < 999 ) )
            {
               AV53Tot26 = (short)(AV53Tot26+1);
               AssignAttri("", false, "AV53Tot26", StringUtil.LTrimStr( (decimal)(AV53Tot26), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D27)) == 0 ) && ( AV54Tot27 < 999 ) )
            {
               AV54Tot27 = (short)(AV54Tot27+1);
               AssignAttri("", false, "AV54Tot27", StringUtil.LTrimStr( (decimal)(AV54Tot27), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D28)) == 0 ) && ( AV55Tot28 < 999 ) )
            {
               AV55Tot28 = (short)(AV55Tot28+1);
               AssignAttri("", false, "AV55Tot28", StringUtil.LTrimStr( (decimal)(AV55Tot28), 4, 0));
            }
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D29)) == 0 ) && ( AV56Tot29 < 999 ) )
            {
               AV56Tot29 = (short)(AV56Tot29+1);
               AssignAttri("", false, "AV56Tot29", StringUtil.LTrimStr( (decimal)(AV56Tot29), 4, 0));
            }
            // D30 and D31 use AV58 and AV59, between Tot3's AV57 and Tot4's AV60.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D30)) == 0 ) && ( AV58Tot30 < 999 ) )
            {
               AV58Tot30 = (short)(AV58Tot30+1);
               AssignAttri("", false, "AV58Tot30", StringUtil.LTrimStr( (decimal)(AV58Tot30), 4, 0));
            }
            // D31 gets the same treatment as the other fields: blank after right-trimming and
            // under 999 adds one.
            if ( ( StringUtil.Len( StringUtil.RTrim( AV34SDTPlanMenLicenciaGridItem.gxTpr_D31)) == 0 ) && ( AV59Tot31 < 999 ) )
            {
               AV59Tot31 = (short)(AV59Tot31+1);
               AssignAttri("", false, "AV59Tot31", StringUtil.LTrimStr( (decimal)(AV59Tot31), 4, 0));
            }
            // The index moves forward only after all 31 fields of the current item are checked, so
            // each item is read exactly once per call; the int cast matches the index field's
            // type.
            AV116GXV35 = (int)(AV116GXV35+1);
         }
      }
   }

}
