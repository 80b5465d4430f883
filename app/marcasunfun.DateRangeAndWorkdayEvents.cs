using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E274J2( )
      {
         // Each handler clears returnInSub first, so that a subroutine can set it and stop the
         // handler early.
         returnInSub = false;
         // Acts only when an employee id (nonzero) and a date (not DateTime.MinValue) are both
         // set; otherwise the handler does nothing and shows no message.
         if ( ! (0==AV62FunId) )
         {
            if ( ! (DateTime.MinValue==AV88MarFecha) )
            {
               // Deletion is refused with a message only when both AV118Sincro and AV67Hay equal
               // "S"; any other combination opens the confirmation popup.
               if ( StringUtil.StrCmp(AV118Sincro, "S") == 0 && StringUtil.StrCmp(AV67Hay, "S") == 0 )
               {
                  GX_msglist.addItem("No puede eliminar jornadas, esta tabla se copia automaticamente");
               }
               else
               {
                  // Ensures a GX_SESSION_ID cookie exists before it is read on the next line; if
                  // it is missing, it is created from the encryption key, encrypted with the
                  // server key.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
                  }
                  // Decrypting the cookie with the server key yields GXKey, the per-session key
                  // used to encrypt the popup's query string.
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
                  // Builds the plain parameter text: the page name, then the date, the employee id
                  // (up to 9 digits) and the workday number (1 digit), separated by commas. This
                  // text is also the input to the checksum.
                  GXEncryptionTmp = "confirmelijornada.aspx" + UrlEncode(DateTimeUtil.FormatDateParm(AV88MarFecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV62FunId),9,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV99MarNroJornada),1,0));
                  // A 6-character checksum of the parameter text is appended, and the whole string
                  // is encrypted with GXKey before it becomes the popup's query string. The three
                  // variable names are passed along with the popup.
                  context.PopUp(formatLink("confirmelijornada.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV88MarFecha","AV62FunId","AV99MarNroJornada"});
                  S152 ();
                  // Stops the handler if S152 set returnInSub.
                  if (returnInSub) return;
               }
            }
         }
      }

      /// <summary>
      /// Handlers E154J2 and E164J2 differ only in the value 1 or 2 passed to pdifdias.
      /// </summary>
      protected void E154J2( )
      {
         returnInSub = false;
         if ( ! (DateTime.MinValue==AV56FecDesde) && ! (DateTime.MinValue==AV58FecHasta) )
         {
            // GXt_int9 holds the mode value, passed by reference together with both dates, so
            // pdifdias can change any of them.
            GXt_int9 = 1;
            new pdifdias(context ).execute( ref  AV56FecDesde, ref  AV58FecHasta, ref  GXt_int9) ;
            // Both dates are sent back to the client after the call, so any change pdifdias made
            // to them reaches the screen in 99/99/99 format.
            AssignAttri("", false, "AV56FecDesde", context.localUtil.Format(AV56FecDesde, "99/99/99"));
            AssignAttri("", false, "AV58FecHasta", context.localUtil.Format(AV58FecHasta, "99/99/99"));
            // Reloads the Grdmarcas grid with the full set of page and record variables, so that
            // it reflects the new date range.
            gxgrGrdmarcas_refresh( AV103Modo, AV56FecDesde, AV58FecHasta, AV120Ultliq, AV62FunId, AV54EsSupervisorDelTurno, AV61FunApeNom, AV131FunAId, AV111Proceso, AV113respuesta, AV89MarFechaPant, AV101MarNroJornadaPant, AV53EsSupervisor, AV148ReqSup, A81FunId, A84FunApeNom, A395GHId, A396GHDesc, A1290SupFunId, A1292SupA, AV64GHId, AV51error, AV125xConceptos, AV59FecHastaAux, AV82JornadaMultiple, AV138SDTCronogramaVacio, A780MarFecha, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV104par, AV88MarFecha, AV20MarHIng1, AV133MarHIng1Importado, AV21MarHIng2, AV134MarHIng2Importado, AV22MarHSal1, AV135MarHSal1Importado, AV23MarHSal2, AV136MarHSal2Importado, AV17HMId, AV80HMIdC, AV13HMHIng1, AV72HMHIng1C, AV15HMHSal1, AV76HMHSal1C, AV14HMHIng2, AV74HMHIng2C, AV16HMHSal2, AV78HMHSal2C, AV6CroHsExtras, AV47CroHsExtrasC, AV45CroCCId, AV46CroCCIdC, AV32SDTCronograma, AV139GHIdAux, AV99MarNroJornada, A385HMId, A629HMFormula, A642HMConHNor, AV31sdtCalculoHoras, A1511HMReqSupN, AV83lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV147MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV146MarDFH, A1523HMReqSupCM, AV84lstErroresAvisos, AV118Sincro, AV67Hay, AV57FechaCierre, AV33SdtGlobal, AV63GHDesc) ;
         }
         else
         {
            // Reached when either date is DateTime.MinValue; the grid is then not refreshed.
            GX_msglist.addItem("Debe ingresar fecha desde y hasta");
         }
      }

      protected void E164J2( )
      {
         returnInSub = false;
         if ( ! (DateTime.MinValue==AV56FecDesde) && ! (DateTime.MinValue==AV58FecHasta) )
         {
            GXt_int9 = 2;
            new pdifdias(context ).execute( ref  AV56FecDesde, ref  AV58FecHasta, ref  GXt_int9) ;
            AssignAttri("", false, "AV56FecDesde", context.localUtil.Format(AV56FecDesde, "99/99/99"));
            AssignAttri("", false, "AV58FecHasta", context.localUtil.Format(AV58FecHasta, "99/99/99"));
            gxgrGrdmarcas_refresh( AV103Modo, AV56FecDesde, AV58FecHasta, AV120Ultliq, AV62FunId, AV54EsSupervisorDelTurno, AV61FunApeNom, AV131FunAId, AV111Proceso, AV113respuesta, AV89MarFechaPant, AV101MarNroJornadaPant, AV53EsSupervisor, AV148ReqSup, A81FunId, A84FunApeNom, A395GHId, A396GHDesc, A1290SupFunId, A1292SupA, AV64GHId, AV51error, AV125xConceptos, AV59FecHastaAux, AV82JornadaMultiple, AV138SDTCronogramaVacio, A780MarFecha, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV104par, AV88MarFecha, AV20MarHIng1, AV133MarHIng1Importado, AV21MarHIng2, AV134MarHIng2Importado, AV22MarHSal1, AV135MarHSal1Importado, AV23MarHSal2, AV136MarHSal2Importado, AV17HMId, AV80HMIdC, AV13HMHIng1, AV72HMHIng1C, AV15HMHSal1, AV76HMHSal1C, AV14HMHIng2, AV74HMHIng2C, AV16HMHSal2, AV78HMHSal2C, AV6CroHsExtras, AV47CroHsExtrasC, AV45CroCCId, AV46CroCCIdC, AV32SDTCronograma, AV139GHIdAux, AV99MarNroJornada, A385HMId, A629HMFormula, A642HMConHNor, AV31sdtCalculoHoras, A1511HMReqSupN, AV83lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV147MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV146MarDFH, A1523HMReqSupCM, AV84lstErroresAvisos, AV118Sincro, AV67Hay, AV57FechaCierre, AV33SdtGlobal, AV63GHDesc) ;
         }
         else
         {
            GX_msglist.addItem("Debe ingresar fecha desde y hasta");
         }
      }

      /// <summary>
      /// Opens the alistmarcas.aspx popup for AV110pFunId and the current date range. It uses the
      /// same cookie, key and checksum steps as the deletion popup, and it does not check whether
      /// the dates are set.
      /// </summary>
      protected void E174J2( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The parameters are the employee id (up to 9 digits) and the two dates, separated by
         // commas after the page name.
         GXEncryptionTmp = "alistmarcas.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV110pFunId),9,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV56FecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV58FecHasta));
         context.PopUp(formatLink("alistmarcas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV110pFunId","AV56FecDesde","AV58FecHasta"});
      }

      /// <summary>
      /// Validates the employee in AV62FunId and reports the result through AV85mal: "N" means
      /// valid and "S" means a problem was found.
      /// </summary>
      protected void S162( )
      {
         /* 'BUSCARFUN' Routine */
         returnInSub = false;
         // Resets the flag before each check, and every change is pushed to the client with
         // AssignAttri.
         AV85mal = "N";
         AssignAttri("", false, "AV85mal", AV85mal);
         if ( 0==AV62FunId )
         {
            GX_msglist.addItem("Falta indicar funcionario");
            AV85mal = "S";
            AssignAttri("", false, "AV85mal", AV85mal);
         }
         else
         {
            AV162GXLvl517 = 0;
            // Opens cursor 2, filtered by the employee id, and reads its first row.
            pr_default.execute(2, new Object[] {AV62FunId});
            // A status of 101 ends the loop before any row is read, which leaves AV162GXLvl517 at
            // 0.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A81FunId = H004J4_A81FunId[0] ;
               A118FunActEgr = H004J4_A118FunActEgr[0] ;
               n118FunActEgr = H004J4_n118FunActEgr[0] ;
               // Records that a row was found, so the "does not exist" message is skipped.
               AV162GXLvl517 = 1;
               // A status of "E" marks the employee as having left; the flag is set but the loop
               // still breaks normally.
               if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
               {
                  GX_msglist.addItem("El funcionario está egresado");
                  AV85mal = "S";
                  AssignAttri("", false, "AV85mal", AV85mal);
               }
               // Only the first matching row is examined.
               break;
            }
            // The cursor is closed on both paths, whether or not a row was found.
            pr_default.close(2);
            // Example: with AV62FunId = 5 and no matching row, the loop never runs, AV162GXLvl517
            // stays 0, and AV85mal becomes "S" with the "does not exist" message.
            if ( AV162GXLvl517 == 0 )
            {
               GX_msglist.addItem("El funcionario no existe");
               AV85mal = "S";
               AssignAttri("", false, "AV85mal", AV85mal);
            }
         }
      }
   }

}
