/*
 * Builds the per-row text and the navigation for a page that lists a day's marks for supervision,
 * as part of the partial class marcasdiasup. S182 reads one configuration row for AV85HMId through
 * cursor 2. For each slot in AV143VecConHorMarcas, it appends to AV89lstConceptos every configured
 * concept that matches the slot, has a nonzero amount and has its flag set. S192 appends the
 * errors and then the warnings of AV19sdtCalculoHoras to AV90lstErroresAvisos. S112 and S122
 * restore and save the date, GHId and TraId filters through the web session, and S172 reloads the
 * page with encrypted parameters.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Data.Common;
	using GeneXus.Application;
	using GeneXus.Resources;
	using GeneXus.Utils;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Http.Client;
	using GeneXus.Http.Util;
	using GeneXus.WebControls;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Storage;
	using GeneXus.Data.NTier;

	public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Does anything only when AV85HMId is positive; otherwise AV89lstConceptos and
      /// AV149ConceptoSupervisado keep their values. Neither is cleared here, so the caller must
      /// reset both for each grid row, or text from an earlier row stays at the front of the list.
      /// AV143VecConHorMarcas, AV146xConceptos, AV19sdtCalculoHoras, AV148MarOmision and
      /// AV147MarDFH must already hold the data of the current row.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
         if ( AV85HMId > 0 )
         {
            /* Using cursor H00544 */
            pr_default.execute(2, new Object[] {AV85HMId});
            // Only the first row is processed: the unconditional break at the end of the body
            // leaves the loop after one pass. Further rows for the same AV85HMId are ignored, and
            // if no row exists the body never runs.
            while ( (pr_default.getStatus(2) != 101) )
            {
               // Each A field takes a column of the current row and each n field takes that
               // column's null indicator. The fields pair a concept id (HMCon…) with a boolean
               // (HMReqSup…) that must be true for that concept to be listed.
               A385HMId = H00544_A385HMId[0];
               A629HMFormula = H00544_A629HMFormula[0];
               A1511HMReqSupN = H00544_A1511HMReqSupN[0];
               n1511HMReqSupN = H00544_n1511HMReqSupN[0];
               A642HMConHNor = H00544_A642HMConHNor[0];
               n642HMConHNor = H00544_n642HMConHNor[0];
               A1514HMReqSupHE = H00544_A1514HMReqSupHE[0];
               n1514HMReqSupHE = H00544_n1514HMReqSupHE[0];
               A644HMConHExtr = H00544_A644HMConHExtr[0];
               n644HMConHExtr = H00544_n644HMConHExtr[0];
               A1513HMReqSupNo = H00544_A1513HMReqSupNo[0];
               n1513HMReqSupNo = H00544_n1513HMReqSupNo[0];
               A646HMConHNoc = H00544_A646HMConHNoc[0];
               n646HMConHNoc = H00544_n646HMConHNoc[0];
               A1515HMReqSupHN = H00544_A1515HMReqSupHN[0];
               n1515HMReqSupHN = H00544_n1515HMReqSupHN[0];
               A648HMConHENoc = H00544_A648HMConHENoc[0];
               n648HMConHENoc = H00544_n648HMConHENoc[0];
               A1512HMReqSupJo = H00544_A1512HMReqSupJo[0];
               n1512HMReqSupJo = H00544_n1512HMReqSupJo[0];
               A650HMConJorna = H00544_A650HMConJorna[0];
               n650HMConJorna = H00544_n650HMConJorna[0];
               A1516HMReqSupDF = H00544_A1516HMReqSupDF[0];
               n1516HMReqSupDF = H00544_n1516HMReqSupDF[0];
               A652HMConDiaFa = H00544_A652HMConDiaFa[0];
               n652HMConDiaFa = H00544_n652HMConDiaFa[0];
               A1517HMReqSupHF = H00544_A1517HMReqSupHF[0];
               n1517HMReqSupHF = H00544_n1517HMReqSupHF[0];
               A654HMConHsFal = H00544_A654HMConHsFal[0];
               n654HMConHsFal = H00544_n654HMConHsFal[0];
               A1518HMReqSupCL = H00544_A1518HMReqSupCL[0];
               n1518HMReqSupCL = H00544_n1518HMReqSupCL[0];
               A656HMConCLT = H00544_A656HMConCLT[0];
               n656HMConCLT = H00544_n656HMConCLT[0];
               A1519HMReqSupHL = H00544_A1519HMReqSupHL[0];
               n1519HMReqSupHL = H00544_n1519HMReqSupHL[0];
               A658HMConMLT = H00544_A658HMConMLT[0];
               n658HMConMLT = H00544_n658HMConMLT[0];
               A1521HMReqSupDP = H00544_A1521HMReqSupDP[0];
               n1521HMReqSupDP = H00544_n1521HMReqSupDP[0];
               A1319HMConDPT = H00544_A1319HMConDPT[0];
               n1319HMConDPT = H00544_n1319HMConDPT[0];
               A1520HMReqSupHD = H00544_A1520HMReqSupHD[0];
               n1520HMReqSupHD = H00544_n1520HMReqSupHD[0];
               A1320HMConHDE = H00544_A1320HMConHDE[0];
               n1320HMConHDE = H00544_n1320HMConHDE[0];
               A1522HMReqSupCO = H00544_A1522HMReqSupCO[0];
               n1522HMReqSupCO = H00544_n1522HMReqSupCO[0];
               A1507HMConOmisi = H00544_A1507HMConOmisi[0];
               n1507HMConOmisi = H00544_n1507HMConOmisi[0];
               A1523HMReqSupCM = H00544_A1523HMReqSupCM[0];
               n1523HMReqSupCM = H00544_n1523HMReqSupCM[0];
               A1508HMConDFH = H00544_A1508HMConDFH[0];
               n1508HMConDFH = H00544_n1508HMConDFH[0];
               // Concepts are checked only when HMFormula is 1; for any other value the row is
               // read but nothing is added to the list.
               if ( A629HMFormula == 1 )
               {
                  AV145x = 1;
                  // AV145x is 1-based and the vector is read at AV145x-1. AV146xConceptos is the
                  // next free slot (concepts + 1), so the loop stops at AV146xConceptos - 1. For
                  // example, with 4 concepts AV146xConceptos is 5 and slots 0 to 3 are checked.
                  while ( AV145x <= AV146xConceptos - 1 )
                  {
                     // Every test below checks the same four conditions, mostly in inverted form
                     // with an empty then-branch: the concept id is nonzero, it equals the current
                     // slot, its amount is nonzero, and its flag is true. The line is added only
                     // when all four hold. For example, with HMConHNor 12, slot value 12,
                     // Marhsnormales 8.5 and HMReqSupN true, the list gains the description
                     // followed by ": 8.50".
                     if ( (0==A642HMConHNor) || ( AV143VecConHorMarcas[AV145x-1] != A642HMConHNor )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marhsnormales) || ! A1511HMReqSupN )
                     {
                     }
                     else
                     {
                        // Set to 1 on any match and never reset in this routine, so afterwards it
                        // shows whether at least one listed concept was found in any slot.
                        AV149ConceptoSupervisado = 1;
                        // Cleared before the lookup, so a call that leaves the ref argument
                        // unchanged yields an empty name rather than the name of the previous
                        // concept.
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A642HMConHNor, ref  AV6ConDesc) ;
                        AV16MarHsNormales = AV19sdtCalculoHoras.gxTpr_Marhsnormales;
                        // The picture ZZZ9.99 allows four integer digits and two decimals, padded
                        // with leading blanks that Trim removes; 8.5 becomes "8.50".
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV16MarHsNormales, "ZZZ9.99"));
                        // The list is HTML text: each line starts with a middle dot and ends with
                        // <Br>, so the concepts render one per line.
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        // The hidden hash field holds a signed token of the list's current text
                        // for grid row sGXsfl_32_idx. It is rewritten after every append so the
                        // last token written matches the final text.
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A644HMConHExtr) || ( AV143VecConHorMarcas[AV145x-1] != A644HMConHExtr )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marhsextras) || ! A1514HMReqSupHE )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A644HMConHExtr, ref  AV6ConDesc) ;
                        AV12MarHsExtras = AV19sdtCalculoHoras.gxTpr_Marhsextras;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV12MarHsExtras, "ZZZ9.99"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A646HMConHNoc) || ( AV143VecConHorMarcas[AV145x-1] != A646HMConHNoc )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marhsnocturnas) || ! A1513HMReqSupNo )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A646HMConHNoc, ref  AV6ConDesc) ;
                        AV15MarHsNocturnas = AV19sdtCalculoHoras.gxTpr_Marhsnocturnas;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV15MarHsNocturnas, "ZZZ9.99"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A648HMConHENoc) || ( AV143VecConHorMarcas[AV145x-1] != A648HMConHENoc )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marhsextnocturnas) || ! A1515HMReqSupHN )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A648HMConHENoc, ref  AV6ConDesc) ;
                        AV11MarHsExtNocturnas = AV19sdtCalculoHoras.gxTpr_Marhsextnocturnas;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV11MarHsExtNocturnas, "ZZZ9.99"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     // Marjornaltra, Mardiafaltado and Marcntlt are compared with 0 directly and
                     // cast to decimal only for formatting, which uses the one-digit picture 9.
                     if ( (0==A650HMConJorna) || ( AV143VecConHorMarcas[AV145x-1] != A650HMConJorna )  || (0==AV19sdtCalculoHoras.gxTpr_Marjornaltra) || ! A1512HMReqSupJo )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A650HMConJorna, ref  AV6ConDesc) ;
                        AV17MarJornalTra = AV19sdtCalculoHoras.gxTpr_Marjornaltra;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV17MarJornalTra), "9"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     // Unlike the others, this test is written positively and chained by else-if
                     // to the HMConHsFal test. When HMConDiaFa matches the slot with all
                     // conditions true, HMConHsFal is not checked for that slot, even if it would
                     // match as well.
                     if ( ( A652HMConDiaFa != 0 ) && ( AV143VecConHorMarcas[AV145x-1] == A652HMConDiaFa )  && ( AV19sdtCalculoHoras.gxTpr_Mardiafaltado != 0 ) && A1516HMReqSupDF )
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A652HMConDiaFa, ref  AV6ConDesc) ;
                        AV9MarDiaFaltado = AV19sdtCalculoHoras.gxTpr_Mardiafaltado;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV9MarDiaFaltado), "9"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     else if ( (0==A654HMConHsFal) || ( AV143VecConHorMarcas[AV145x-1] != A654HMConHsFal )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marhsfaltadas) || ! A1517HMReqSupHF )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A654HMConHsFal, ref  AV6ConDesc) ;
                        AV13MarHsFaltadas = AV19sdtCalculoHoras.gxTpr_Marhsfaltadas;
                        // Marhsfaltadas uses the picture 9.99, which has one integer digit, not
                        // the ZZZ9.99 used for the other hour amounts.
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV13MarHsFaltadas, "9.99"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A656HMConCLT) || ( AV143VecConHorMarcas[AV145x-1] != A656HMConCLT )  || (0==AV19sdtCalculoHoras.gxTpr_Marcntlt) || ! A1518HMReqSupCL )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A656HMConCLT, ref  AV6ConDesc) ;
                        AV8MarCntLT = AV19sdtCalculoHoras.gxTpr_Marcntlt;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( (decimal)(AV8MarCntLT), "9"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A658HMConMLT) || ( AV143VecConHorMarcas[AV145x-1] != A658HMConMLT )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marminlt) || ! A1519HMReqSupHL )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A658HMConMLT, ref  AV6ConDesc) ;
                        AV18MarMinLT = AV19sdtCalculoHoras.gxTpr_Marminlt;
                        // Marminlt is shown with the picture Z9.99, which has two integer digits.
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV18MarMinLT, "Z9.99"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A1319HMConDPT) || ( AV143VecConHorMarcas[AV145x-1] != A1319HMConDPT )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marhsdpt) || ! A1521HMReqSupDP )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A1319HMConDPT, ref  AV6ConDesc) ;
                        AV10MarHsDPT = AV19sdtCalculoHoras.gxTpr_Marhsdpt;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV10MarHsDPT, "ZZZ9.99"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A1320HMConHDE) || ( AV143VecConHorMarcas[AV145x-1] != A1320HMConHDE )  || (Convert.ToDecimal(0)==AV19sdtCalculoHoras.gxTpr_Marhshde) || ! A1520HMReqSupHD )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A1320HMConHDE, ref  AV6ConDesc) ;
                        AV14MarHsHDE = AV19sdtCalculoHoras.gxTpr_Marhshde;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + StringUtil.Trim( context.localUtil.Format( AV14MarHsHDE, "ZZZ9.99"));
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     // HMConOmisi and HMConDFH take their amounts from AV148MarOmision and
                     // AV147MarDFH rather than from AV19sdtCalculoHoras. Their formatted value is
                     // appended without Trim.
                     if ( (0==A1507HMConOmisi) || ( AV143VecConHorMarcas[AV145x-1] != A1507HMConOmisi )  || (0==AV148MarOmision) || ! A1522HMReqSupCO )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A1507HMConOmisi, ref  AV6ConDesc) ;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + context.localUtil.Format( (decimal)(AV148MarOmision), "9");
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     if ( (0==A1508HMConDFH) || ( AV143VecConHorMarcas[AV145x-1] != A1508HMConDFH )  || (0==AV147MarDFH) || ! A1523HMReqSupCM )
                     {
                     }
                     else
                     {
                        AV149ConceptoSupervisado = 1;
                        AV6ConDesc = "";
                        new pgetcondesc(context ).execute(  A1508HMConDFH, ref  AV6ConDesc) ;
                        Gx_msg = StringUtil.Trim( AV6ConDesc) + ": " + context.localUtil.Format( (decimal)(AV147MarDFH), "9");
                        AV89lstConceptos = AV89lstConceptos + "· " + Gx_msg + "<Br>";
                        AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     }
                     // Slots are not deduplicated: a concept id stored in two slots adds its line
                     // twice, and two fields configured with the same id each add their own line.
                     AV145x = (short)(AV145x+1);
                  }
               }
               break;
            }
            // Cursor 2 is closed after the loop whether or not a row was found, so the next call
            // can open it again.
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Appends every entry of Errores and then every entry of Avisos, so errors always come
      /// before warnings in AV90lstErroresAvisos. Both collections are read with GetString at
      /// positions 1 to Count inclusive, and an empty collection adds nothing. The text is only
      /// appended to, so the caller must clear it for each row.
      /// </summary>
      protected void S192( )
      {
         returnInSub = false;
         // AV145x is the same counter that S182 uses for slots, so neither routine may run inside
         // the other's loop.
         AV145x = 1;
         while ( AV145x <= AV19sdtCalculoHoras.gxTpr_Errores.Count )
         {
            AV90lstErroresAvisos = AV90lstErroresAvisos + "· " + AV19sdtCalculoHoras.gxTpr_Errores.GetString((int)(AV145x)) + "<Br>";
            AssignAttri("", false, edtavLsterroresavisos_Internalname, AV90lstErroresAvisos);
            // The signed token is rewritten after each line so it matches the text's latest value
            // for this grid row.
            GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV90lstErroresAvisos, "")), context));
            AV145x = (short)(AV145x+1);
         }
         // The counter restarts at 1 because the warnings are a separate 1-based collection.
         AV145x = 1;
         while ( AV145x <= AV19sdtCalculoHoras.gxTpr_Avisos.Count )
         {
            AV90lstErroresAvisos = AV90lstErroresAvisos + "· " + AV19sdtCalculoHoras.gxTpr_Avisos.GetString((int)(AV145x)) + "<Br>";
            AssignAttri("", false, edtavLsterroresavisos_Internalname, AV90lstErroresAvisos);
            GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV90lstErroresAvisos, "")), context));
            AV145x = (short)(AV145x+1);
         }
      }

      /// <summary>
      /// Sends the browser back to marcasdiasup.aspx, passing AV120modo and AV125pMarFecha as one
      /// encrypted parameter.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
         // The cookie is created first if it is missing or blank, because the next step decrypts
         // it to obtain the key for the URL.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The new cookie holds the encryption key encrypted under the server key. It is
            // written with DateTime.MinValue as its expiry and with the secure flag the context
            // reports for the current request.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is read back from the cookie, so the URL is encrypted with the key stored for
         // this session and not directly with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The plain text is the page name, the trimmed and URL-encoded mode, a comma and the date
         // formatted as a parameter. A checksum of that text is appended, and the result is
         // encrypted with GXKey and placed after the question mark.
         GXEncryptionTmp = "marcasdiasup.aspx" + UrlEncode(StringUtil.RTrim(AV120modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV125pMarFecha));
         CallWebObject(formatLink("marcasdiasup.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Restores the filters saved by S122. The XML stored under &amp;SDTMarcasDiaFiltros is
      /// parsed into AV23SDTMarcasDiaFiltros, and its date, GHId and TraId are copied to page
      /// variables and sent to the client.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         AV23SDTMarcasDiaFiltros.FromXml(AV25WebSession.Get("&SDTMarcasDiaFiltros"), null, "", "");
         AV46Fecha = AV23SDTMarcasDiaFiltros.gxTpr_Fecha;
         // The date is sent in the 99/99/99 picture.
         AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
         AV58GHId = AV23SDTMarcasDiaFiltros.gxTpr_Ghid;
         AssignAttri("", false, "AV58GHId", AV58GHId);
         // Unlike the date, GHId and TraId also get a signed hash field. It is built from the same
         // text the pictures produce: @! for GHId and ZZ9 for TraId.
         GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV58GHId, "@!")), context));
         AV141TraId = AV23SDTMarcasDiaFiltros.gxTpr_Traid;
         // LTrimStr writes TraId with up to three digits, no decimals and no leading blanks, so 7
         // becomes "7".
         AssignAttri("", false, "AV141TraId", StringUtil.LTrimStr( (decimal)(AV141TraId), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV141TraId), "ZZ9"), context));
      }

      /// <summary>
      /// Does the reverse of S112: copies the current date, GHId and TraId into
      /// AV23SDTMarcasDiaFiltros. It then stores the object as XML under the same session key,
      /// replacing the earlier value. It must run after the filters change, or a later S112
      /// restores the old values.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         AV23SDTMarcasDiaFiltros.gxTpr_Fecha = AV46Fecha;
         AV23SDTMarcasDiaFiltros.gxTpr_Ghid = AV58GHId;
         AV23SDTMarcasDiaFiltros.gxTpr_Traid = AV141TraId;
         AV25WebSession.Set("&SDTMarcasDiaFiltros", AV23SDTMarcasDiaFiltros.ToXml(false, true, "", ""));
      }
	}

}
