/*
 * Fills the per-row text panels of the marcasunfun grid and builds the page's navigation links.
 * S172 reads one configuration row from cursor 4. It turns each matching concept amount from
 * AV31sdtCalculoHoras into a "· description: value<Br>" line in AV83lstConceptos. S182 appends
 * that object's errors and then its warnings to AV84lstErroresAvisos. S122 sets
 * AV54EsSupervisorDelTurno from cursor 5. S152 and E184J2 build encrypted query strings keyed by
 * the GX_SESSION_ID cookie. S172 and S182 share the counter AV124x, and they only append to their
 * lists, never clear them. After every change to a list, its client value and its row-suffixed
 * signed hidden hash are refreshed together.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Http.GxFilter;
using GeneXus.WebControls;
using GxClasses.Web.Middleware;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Text;
namespace GeneXus.Programs {
	public partial class marcasunfun : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Produces its lines only when AV17HMId is positive, the cursor returns a row and that row's
      /// HMFormula is 1. For each position in AV122VecConHorMarcas, every non-zero concept code on
      /// the row that equals that position's entry adds one line if its amount is non-zero and the
      /// supervision rule passes. AV149load is set to 1 whenever a line is added.
      /// </summary>
      protected void S172( )
      {
         /* 'GETCONEPTOS' Routine */
         returnInSub = false;
         // A zero or negative id skips the query altogether, so AV83lstConceptos and AV149load
         // stay as they were.
         if ( AV17HMId > 0 )
         {
            /* Using cursor H004J6 */
            pr_default.execute(4, new Object[] {AV17HMId});
            // Status 101 ends the cursor. The break at the bottom of the loop body means at most
            // one record is ever processed, even if several match AV17HMId.
            while ( (pr_default.getStatus(4) != 101) )
            {
               // Copies the first buffer slot of cursor 4 into the row fields. Each concept code
               // is paired with a supervision-required boolean that is tested in the matching
               // block below.
               A385HMId = H004J6_A385HMId[0];
               A629HMFormula = H004J6_A629HMFormula[0];
               A642HMConHNor = H004J6_A642HMConHNor[0];
               n642HMConHNor = H004J6_n642HMConHNor[0];
               A1511HMReqSupN = H004J6_A1511HMReqSupN[0];
               n1511HMReqSupN = H004J6_n1511HMReqSupN[0];
               A644HMConHExtr = H004J6_A644HMConHExtr[0];
               n644HMConHExtr = H004J6_n644HMConHExtr[0];
               A1514HMReqSupHE = H004J6_A1514HMReqSupHE[0];
               n1514HMReqSupHE = H004J6_n1514HMReqSupHE[0];
               A646HMConHNoc = H004J6_A646HMConHNoc[0];
               n646HMConHNoc = H004J6_n646HMConHNoc[0];
               A1513HMReqSupNo = H004J6_A1513HMReqSupNo[0];
               n1513HMReqSupNo = H004J6_n1513HMReqSupNo[0];
               A648HMConHENoc = H004J6_A648HMConHENoc[0];
               n648HMConHENoc = H004J6_n648HMConHENoc[0];
               A1515HMReqSupHN = H004J6_A1515HMReqSupHN[0];
               n1515HMReqSupHN = H004J6_n1515HMReqSupHN[0];
               A650HMConJorna = H004J6_A650HMConJorna[0];
               n650HMConJorna = H004J6_n650HMConJorna[0];
               A1512HMReqSupJo = H004J6_A1512HMReqSupJo[0];
               n1512HMReqSupJo = H004J6_n1512HMReqSupJo[0];
               A652HMConDiaFa = H004J6_A652HMConDiaFa[0];
               n652HMConDiaFa = H004J6_n652HMConDiaFa[0];
               A1516HMReqSupDF = H004J6_A1516HMReqSupDF[0];
               n1516HMReqSupDF = H004J6_n1516HMReqSupDF[0];
               A654HMConHsFal = H004J6_A654HMConHsFal[0];
               n654HMConHsFal = H004J6_n654HMConHsFal[0];
               A1517HMReqSupHF = H004J6_A1517HMReqSupHF[0];
               n1517HMReqSupHF = H004J6_n1517HMReqSupHF[0];
               A656HMConCLT = H004J6_A656HMConCLT[0];
               n656HMConCLT = H004J6_n656HMConCLT[0];
               A1518HMReqSupCL = H004J6_A1518HMReqSupCL[0];
               n1518HMReqSupCL = H004J6_n1518HMReqSupCL[0];
               A658HMConMLT = H004J6_A658HMConMLT[0];
               n658HMConMLT = H004J6_n658HMConMLT[0];
               A1519HMReqSupHL = H004J6_A1519HMReqSupHL[0];
               n1519HMReqSupHL = H004J6_n1519HMReqSupHL[0];
               A1319HMConDPT = H004J6_A1319HMConDPT[0];
               n1319HMConDPT = H004J6_n1319HMConDPT[0];
               A1521HMReqSupDP = H004J6_A1521HMReqSupDP[0];
               n1521HMReqSupDP = H004J6_n1521HMReqSupDP[0];
               A1320HMConHDE = H004J6_A1320HMConHDE[0];
               n1320HMConHDE = H004J6_n1320HMConHDE[0];
               A1520HMReqSupHD = H004J6_A1520HMReqSupHD[0];
               n1520HMReqSupHD = H004J6_n1520HMReqSupHD[0];
               A1507HMConOmisi = H004J6_A1507HMConOmisi[0];
               n1507HMConOmisi = H004J6_n1507HMConOmisi[0];
               A1522HMReqSupCO = H004J6_A1522HMReqSupCO[0];
               n1522HMReqSupCO = H004J6_n1522HMReqSupCO[0];
               A1508HMConDFH = H004J6_A1508HMConDFH[0];
               n1508HMConDFH = H004J6_n1508HMConDFH[0];
               A1523HMReqSupCM = H004J6_A1523HMReqSupCM[0];
               n1523HMReqSupCM = H004J6_n1523HMReqSupCM[0];
               // Any HMFormula value other than 1 adds nothing for this record. The cursor is
               // still closed below.
               if ( A629HMFormula == 1 )
               {
                  // AV124x is 1-based and indexes the vector as AV124x - 1. The loop stops at
                  // AV125xConceptos - 1: with AV125xConceptos = 5, x runs 1 to 4 and reads vector
                  // slots 0 to 3.
                  AV124x = 1;
                  while ( AV124x <= AV125xConceptos - 1 )
                  {
                     // Every concept block below has the same four gates. The row's code must be
                     // non-zero, it must equal the current vector entry, and the computed amount
                     // must be non-zero. The last gate is the AV148ReqSup rule that follows.
                     if ( A642HMConHNor != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A642HMConHNor )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marhsnormales != 0 ) )
                           {
                              // With AV148ReqSup "N" every matching concept is listed. With "S"
                              // only concepts whose row flag (here A1511HMReqSupN) is true are
                              // listed. Any other AV148ReqSup value lists nothing.
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1511HMReqSupN ) )
                              {
                                 AV149load = 1;
                                 // Cleared before the lookup so a previous concept's description
                                 // is not reused for this line.
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A642HMConHNor, ref  AV5ConDesc) ;
                                 AV28MarHsNormales = AV31sdtCalculoHoras.gxTpr_Marhsnormales;
                                 // The "ZZZ9.99" picture is trimmed afterwards: an amount of 8.5
                                 // becomes "8.50", so the line reads "<description>: 8.50".
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV28MarHsNormales, "ZZZ9.99"));
                                 // Each concept adds one bullet and a <Br>, so the panel shows one
                                 // concept per line, in vector order.
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 // The hash is keyed by sGXsfl_58_idx, so each grid row has its
                                 // own signed copy. It is recomputed after every append so it
                                 // always matches the current text.
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // Extra hours: the same gates as normal hours, using A644HMConHExtr,
                     // gxTpr_Marhsextras and the A1514HMReqSupHE flag.
                     if ( A644HMConHExtr != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A644HMConHExtr )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marhsextras != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1514HMReqSupHE ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A644HMConHExtr, ref  AV5ConDesc) ;
                                 AV25MarHsExtras = AV31sdtCalculoHoras.gxTpr_Marhsextras;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV25MarHsExtras, "ZZZ9.99"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // Night hours: the same gates, using gxTpr_Marhsnocturnas and
                     // A1513HMReqSupNo.
                     if ( A646HMConHNoc != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A646HMConHNoc )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marhsnocturnas != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1513HMReqSupNo ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A646HMConHNoc, ref  AV5ConDesc) ;
                                 AV27MarHsNocturnas = AV31sdtCalculoHoras.gxTpr_Marhsnocturnas;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV27MarHsNocturnas, "ZZZ9.99"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // Night extra hours: the same gates, using gxTpr_Marhsextnocturnas and
                     // A1515HMReqSupHN.
                     if ( A648HMConHENoc != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A648HMConHENoc )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marhsextnocturnas != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1515HMReqSupHN ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A648HMConHENoc, ref  AV5ConDesc) ;
                                 AV24MarHsExtNocturnas = AV31sdtCalculoHoras.gxTpr_Marhsextnocturnas;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV24MarHsExtNocturnas, "ZZZ9.99"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // This block follows the same pattern, but AV29MarJornalTra is cast to
                     // decimal and formatted with the one-digit integer picture "9" instead of
                     // hours.
                     if ( A650HMConJorna != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A650HMConJorna )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marjornaltra != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1512HMReqSupJo ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A650HMConJorna, ref  AV5ConDesc) ;
                                 AV29MarJornalTra = AV31sdtCalculoHoras.gxTpr_Marjornaltra;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV29MarJornalTra), "9"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // The three match gates are combined here, and the next block hangs on this
                     // condition through else-if. Whenever this condition holds, the missed-hours
                     // block is skipped for this x, even if the AV148ReqSup gate then adds
                     // nothing. For example, if both codes equal the vector entry and both amounts
                     // are non-zero, only the day line appears.
                     if ( ( A652HMConDiaFa != 0 ) && ( AV122VecConHorMarcas[AV124x - 1] == A652HMConDiaFa ) && ( AV31sdtCalculoHoras.gxTpr_Mardiafaltado != 0 ) )
                     {
                        if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1516HMReqSupDF ) )
                        {
                           AV149load = 1;
                           AV5ConDesc = "";
                           new pgetcondesc(context ).execute(  A652HMConDiaFa, ref  AV5ConDesc) ;
                           AV19MarDiaFaltado = AV31sdtCalculoHoras.gxTpr_Mardiafaltado;
                           Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV19MarDiaFaltado), "9"));
                           AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                           AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                           GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                        }
                     }
                     else if ( A654HMConHsFal != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A654HMConHsFal )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marhsfaltadas != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1517HMReqSupHF ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A654HMConHsFal, ref  AV5ConDesc) ;
                                 AV26MarHsFaltadas = AV31sdtCalculoHoras.gxTpr_Marhsfaltadas;
                                 // Uses the narrower picture "9.99", unlike the "ZZZ9.99" of the
                                 // other hour amounts.
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV26MarHsFaltadas, "9.99"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // The LT count is cast to decimal and formatted with the one-digit picture
                     // "9".
                     if ( A656HMConCLT != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A656HMConCLT )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marcntlt != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1518HMReqSupCL ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A656HMConCLT, ref  AV5ConDesc) ;
                                 AV18MarCntLT = AV31sdtCalculoHoras.gxTpr_Marcntlt;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV18MarCntLT), "9"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // LT minutes use the picture "Z9.99", which allows two integer digits.
                     if ( A658HMConMLT != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A658HMConMLT )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marminlt != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1519HMReqSupHL ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A658HMConMLT, ref  AV5ConDesc) ;
                                 AV30MarMinLT = AV31sdtCalculoHoras.gxTpr_Marminlt;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV30MarMinLT, "Z9.99"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // DPT hours: the same gates, using gxTpr_Marhsdpt and A1521HMReqSupDP, with
                     // the "ZZZ9.99" picture.
                     if ( A1319HMConDPT != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A1319HMConDPT )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marhsdpt != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1521HMReqSupDP ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A1319HMConDPT, ref  AV5ConDesc) ;
                                 AV126MarHsDPT = AV31sdtCalculoHoras.gxTpr_Marhsdpt;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV126MarHsDPT, "ZZZ9.99"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // HDE hours: the same gates, using gxTpr_Marhshde and A1520HMReqSupHD.
                     if ( A1320HMConHDE != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A1320HMConHDE )
                        {
                           if ( ( AV31sdtCalculoHoras.gxTpr_Marhshde != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1520HMReqSupHD ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A1320HMConHDE, ref  AV5ConDesc) ;
                                 AV127MarHsHDE = AV31sdtCalculoHoras.gxTpr_Marhshde;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV127MarHsHDE, "ZZZ9.99"));
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // The amount comes from the page variable AV147MarOmision rather than from
                     // AV31sdtCalculoHoras, so it must be set before this routine runs.
                     if ( A1507HMConOmisi != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A1507HMConOmisi )
                        {
                           if ( ( AV147MarOmision != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1522HMReqSupCO ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A1507HMConOmisi, ref  AV5ConDesc) ;
                                 // Unlike the other blocks, the formatted value is not trimmed
                                 // before it is concatenated.
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + context.localUtil.Format( (decimal)(AV147MarOmision), "9");
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // As with omissions, the amount comes from the page variable AV146MarDFH and
                     // not from the calculation object.
                     if ( A1508HMConDFH != 0 )
                     {
                        if ( AV122VecConHorMarcas[AV124x - 1] == A1508HMConDFH )
                        {
                           if ( ( AV146MarDFH != 0 ) )
                           {
                              if ( ( StringUtil.StrCmp(AV148ReqSup, "N") == 0 ) || ( StringUtil.StrCmp(AV148ReqSup, "S") == 0 && A1523HMReqSupCM ) )
                              {
                                 AV149load = 1;
                                 AV5ConDesc = "";
                                 new pgetcondesc(context ).execute(  A1508HMConDFH, ref  AV5ConDesc) ;
                                 Gx_msg = StringUtil.Trim( AV5ConDesc) + ": " + context.localUtil.Format( (decimal)(AV146MarDFH), "9");
                                 AV83lstConceptos = AV83lstConceptos + "· " + Gx_msg + "<Br>";
                                 AssignAttri("", false, edtavLstconceptos_Internalname, AV83lstConceptos);
                                 GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
                              }
                           }
                        }
                     }
                     // Advances to the next vector position. AV124x is a short, and S182 reuses it
                     // as its own counter.
                     AV124x = (short)(AV124x+1);
                  }
               }
               /* Only the first record is used. */
               break;
            }
            // Runs after the single-record break, or straight away when the cursor returned
            // nothing.
            pr_default.close(4);
         }
      }

      /// <summary>
      /// Appends every error and then every warning from AV31sdtCalculoHoras to
      /// AV84lstErroresAvisos, one bullet each. Empty collections add nothing. The list is never
      /// cleared here, so calling the routine twice duplicates the entries.
      /// </summary>
      protected void S182( )
      {
         /* 'ERRORESYAVISOS' Routine */
         returnInSub = false;
         // The collections are read 1-based through GetString, so AV124x runs from 1 to Count
         // inclusive.
         AV124x = 1;
         while ( AV124x <= AV31sdtCalculoHoras.gxTpr_Errores.Count )
         {
            // The client value and the signed hash are refreshed after each entry, as in S172.
            AV84lstErroresAvisos = AV84lstErroresAvisos + "· " + AV31sdtCalculoHoras.gxTpr_Errores.GetString((int)AV124x) + "<Br>";
            AssignAttri("", false, edtavLsterroresavisos_Internalname, AV84lstErroresAvisos);
            GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV84lstErroresAvisos, "")), context));
            AV124x = (short)(AV124x+1);
         }
         // The counter is reset so the warnings start at their first element and follow the errors
         // in the same list.
         AV124x = 1;
         while ( AV124x <= AV31sdtCalculoHoras.gxTpr_Avisos.Count )
         {
            AV84lstErroresAvisos = AV84lstErroresAvisos + "· " + AV31sdtCalculoHoras.gxTpr_Avisos.GetString((int)AV124x) + "<Br>";
            AssignAttri("", false, edtavLsterroresavisos_Internalname, AV84lstErroresAvisos);
            GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV84lstErroresAvisos, "")), context));
            AV124x = (short)(AV124x+1);
         }
      }

      /// <summary>
      /// Sets AV54EsSupervisorDelTurno to "S" when cursor 5 returns at least one row for AV62FunId
      /// and AV64GHId, and to "N" otherwise.
      /// </summary>
      protected void S122( )
      {
         /* 'NIVELVER' Routine */
         returnInSub = false;
         // Reset first, so an empty result leaves "N" rather than the value from an earlier run.
         AV54EsSupervisorDelTurno = "N";
         AssignAttri("", false, "AV54EsSupervisorDelTurno", AV54EsSupervisorDelTurno);
         // The hidden field uses an empty row suffix, so this is a page-level value rather than a
         // per-row one.
         GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54EsSupervisorDelTurno, "")), context));
         /* Using cursor H004J7 */
         pr_default.execute(5, new Object[] {AV62FunId, AV64GHId});
         // Every returned row sets the same "S" value, so the result depends only on whether any
         // row exists.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1292SupA = H004J7_A1292SupA[0];
            A1290SupFunId = H004J7_A1290SupFunId[0];
            AV54EsSupervisorDelTurno = "S";
            AssignAttri("", false, "AV54EsSupervisorDelTurno", AV54EsSupervisorDelTurno);
            GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54EsSupervisorDelTurno, "")), context));
            pr_default.readNext(5);
         }
         // Frees cursor 5 once all rows have been read.
         pr_default.close(5);
      }

      /// <summary>
      /// Navigates back to marcasunfun.aspx with the parameters the page was opened with:
      /// AV110pFunId, AV108pFecDesde, AV109pFecHasta, mode and supervisor flag. It does not use the
      /// currently edited filter values.
      /// </summary>
      protected void S152( )
      {
         /* 'DOCANCEL' Routine */
         returnInSub = false;
         // When the GX_SESSION_ID cookie is empty, it is created from the encryption key encrypted
         // with the server key. GXKey is then decrypted from that cookie and used to encrypt the
         // query string.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The parameters are URL-encoded and joined with commas. The id is written by LTrimStr
         // with no decimals, and the dates go through FormatDateParm.
         GXEncryptionTmp = "marcasunfun.aspx" + UrlEncode(StringUtil.LTrimStr(AV110pFunId,9,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV108pFecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV109pFecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV103Modo)) + "," + UrlEncode(StringUtil.RTrim(AV53EsSupervisor));
         // A CheckSum of the plain parameter string, with length argument 6, is appended before
         // the whole string is encrypted with GXKey.
         CallWebObject(formatLink("marcasunfun.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Opens the Spanish help page through redireccion.aspx. It passes a return URL built from
      /// the current AV62FunId, AV56FecDesde and AV58FecHasta, unlike S152, which uses the
      /// p-parameters.
      /// </summary>
      protected void E184J2( )
      {
         /* 'DOHELP' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // This builds the same encrypted link format as S152, but it is stored in AV128urlVolver
         // instead of being navigated to.
         GXEncryptionTmp = "marcasunfun.aspx" + UrlEncode(StringUtil.LTrimStr(AV62FunId,9,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV56FecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV58FecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV103Modo)) + "," + UrlEncode(StringUtil.RTrim(AV53EsSupervisor));
         AV128urlVolver = formatLink("marcasunfun.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // The cookie check and GXKey derivation are repeated before the second encryption.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The help path and the already encrypted return URL are URL-encoded and comma-joined.
         // The whole string is then checksummed and encrypted again for redireccion.aspx.
         GXEncryptionTmp = "redireccion.aspx" + UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_marcasunfun.htm")) + "," + UrlEncode(StringUtil.RTrim(AV128urlVolver));
         CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

   }

}
