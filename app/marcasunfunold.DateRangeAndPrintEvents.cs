/*
 * Partial page class holding four routines that share the AV52FecDesde/AV53FecHasta date fields
 * and report problems through GX_msglist. Two of them need both dates to be set; each then passes
 * the dates to pdifdias with a mode of 1 or 2, sends the dates back to the client and rebuilds the
 * Grdmarcas grid from the page's current state. A third opens alistmarcas.aspx in a popup, passing
 * the employee id and both dates in an encrypted, checksummed query string. The last checks that
 * AV57FunId names a row that is not marked "E", and reports the result in the AV71mal flag.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class marcasunfunold : GXDataArea, IRequiresSessionState
   {
      protected void E140U2( )
      {
         /* 'HsTeoricas' Routine */
         returnInSub = false;
         // DateTime.MinValue marks a date the user left empty. If either bound is unset, pdifdias
         // is not called and the grid is not refreshed; only the message is queued.
         if ( ! (DateTime.MinValue==AV52FecDesde) && ! (DateTime.MinValue==AV53FecHasta) )
         {
            // The mode is copied into the GXt_int9 temporary because pdifdias takes it by ref. The
            // 'Jornada' routine is identical except that it passes 2 here.
            GXt_int9 = 1;
            // Both dates go in by ref, so pdifdias may change them. That is why they are
            // reformatted and sent to the client right after the call.
            new pdifdias(context ).execute( ref  AV52FecDesde, ref  AV53FecHasta, ref  GXt_int9) ;
            // The dates go back as "99/99/99" formatted strings, so the client sees whatever
            // values pdifdias left in them.
            AssignAttri("", false, "AV52FecDesde", context.localUtil.Format(AV52FecDesde, "99/99/99"));
            AssignAttri("", false, "AV53FecHasta", context.localUtil.Format(AV53FecHasta, "99/99/99"));
            // The grid refresh receives the full page state, the schedule SDT and each of its
            // properties. Any change to the grid's inputs has to be made in this argument list and
            // in the matching call in 'Jornada'.
            gxgrGrdmarcas_refresh( AV84Modo, AV52FecDesde, AV53FecHasta, AV96Ultliq, AV57FunId, AV120EsSupervisorDelTurno, AV56FunApeNom, AV132FunAId, AV91Proceso, AV92respuesta, AV75MarFechaPant, AV83MarNroJornadaPant, A81FunId, A84FunApeNom, A395GHId, A396GHDesc, A1290SupFunId, A1292SupA, AV59GHId, AV49error, AV101xConceptos, AV54FecHastaAux, AV68JornadaMultiple, AV85par, A780MarFecha, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, AV74MarFecha, AV17HMId, AV66HMIdC, AV13HMHIng1, AV62HMHIng1C, AV15HMHSal1, AV64HMHSal1C, AV14HMHIng2, AV63HMHIng2C, AV16HMHSal2, AV65HMHSal2C, AV6CroHsExtras, AV46CroHsExtrasC, AV44CroCCId, AV45CroCCIdC, AV32SDTCronograma, AV81MarNroJornada, AV20MarHIng1, AV21MarHIng2, AV22MarHSal1, AV23MarHSal2, A385HMId, A629HMFormula, A642HMConHNor, AV31sdtCalculoHoras, AV69lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV70lstErroresAvisos, AV32SDTCronograma.gxTpr_Hmhsextcumplio, AV94Sincro, AV60Hay, AV125FechaCierre, AV58GHDesc, AV32SDTCronograma.gxTpr_Hmid, AV32SDTCronograma.gxTpr_Hmdesc, AV32SDTCronograma.gxTpr_Hminactivo, AV32SDTCronograma.gxTpr_Hmhing1, AV32SDTCronograma.gxTpr_Hmhsal1, AV32SDTCronograma.gxTpr_Hmhing2, AV32SDTCronograma.gxTpr_Hmhsal2, AV32SDTCronograma.gxTpr_Hmhsextrasaut, AV32SDTCronograma.gxTpr_Hmdnduracion, AV32SDTCronograma.gxTpr_Hmdpduracion, AV32SDTCronograma.gxTpr_Hmdpminimo, AV32SDTCronograma.gxTpr_Hmhsextmin, AV32SDTCronograma.gxTpr_Hmtoldespago, AV32SDTCronograma.gxTpr_Hmunidadcomputo, AV32SDTCronograma.gxTpr_Hmhuncomhext, AV32SDTCronograma.gxTpr_Hmhuncomhnoc, AV32SDTCronograma.gxTpr_Hmhuncomfaltadas, AV32SDTCronograma.gxTpr_Hmhuncomnoc, AV32SDTCronograma.gxTpr_Hmhuncomtarde, AV32SDTCronograma.gxTpr_Hmredaplidp, AV32SDTCronograma.gxTpr_Hmhsextantes, AV32SDTCronograma.gxTpr_Hmhsextrasautantes, AV32SDTCronograma.gxTpr_Hmredondeo, AV32SDTCronograma.gxTpr_Hmredhext, AV32SDTCronograma.gxTpr_Hmredhenoc, AV32SDTCronograma.gxTpr_Hmredhfaltadas, AV32SDTCronograma.gxTpr_Hmredhnoc, AV32SDTCronograma.gxTpr_Hmredhtarde, AV32SDTCronograma.gxTpr_Hmhrredondeo, AV32SDTCronograma.gxTpr_Hmhrajuste, AV32SDTCronograma.gxTpr_Hmcondiafaltado, AV32SDTCronograma.gxTpr_Hmconhsfaltadas, AV32SDTCronograma.gxTpr_Hmcanthsdiarias, AV32SDTCronograma.gxTpr_Hmconhenoc, AV32SDTCronograma.gxTpr_Hmconhextras, AV32SDTCronograma.gxTpr_Hmconhnoc, AV32SDTCronograma.gxTpr_Hmconhnor, AV32SDTCronograma.gxTpr_Hmconjornal, AV32SDTCronograma.gxTpr_Hmfinhnoc, AV32SDTCronograma.gxTpr_Hminihnoc, AV32SDTCronograma.gxTpr_Hmtolsalida, AV32SDTCronograma.gxTpr_Hmtolentrada, AV32SDTCronograma.gxTpr_Hmigmarint, AV32SDTCronograma.gxTpr_Croccid, AV32SDTCronograma.gxTpr_Ghid, AV32SDTCronograma.gxTpr_Tipocronograma, AV32SDTCronograma.gxTpr_Hmminhnoc, AV32SDTCronograma.gxTpr_Hmcondpt, AV32SDTCronograma.gxTpr_Hmuncondpt, AV32SDTCronograma.gxTpr_Hmreddpt, AV32SDTCronograma.gxTpr_Hmconhde, AV32SDTCronograma.gxTpr_Hmuncomhde, AV32SDTCronograma.gxTpr_Hmredhde) ;
         }
         else
         {
            // This branch is reached when either date is still DateTime.MinValue.
            GX_msglist.addItem("Debe ingresar fecha desde y hasta");
         }
      }

      protected void E150U2( )
      {
         /* 'Jornada' Routine */
         returnInSub = false;
         if ( ! (DateTime.MinValue==AV52FecDesde) && ! (DateTime.MinValue==AV53FecHasta) )
         {
            // Mode 2 is the only difference from 'HsTeoricas'. The validation, the client update
            // and the refresh call all mirror that routine.
            GXt_int9 = 2;
            new pdifdias(context ).execute( ref  AV52FecDesde, ref  AV53FecHasta, ref  GXt_int9) ;
            AssignAttri("", false, "AV52FecDesde", context.localUtil.Format(AV52FecDesde, "99/99/99"));
            AssignAttri("", false, "AV53FecHasta", context.localUtil.Format(AV53FecHasta, "99/99/99"));
            gxgrGrdmarcas_refresh( AV84Modo, AV52FecDesde, AV53FecHasta, AV96Ultliq, AV57FunId, AV120EsSupervisorDelTurno, AV56FunApeNom, AV132FunAId, AV91Proceso, AV92respuesta, AV75MarFechaPant, AV83MarNroJornadaPant, A81FunId, A84FunApeNom, A395GHId, A396GHDesc, A1290SupFunId, A1292SupA, AV59GHId, AV49error, AV101xConceptos, AV54FecHastaAux, AV68JornadaMultiple, AV85par, A780MarFecha, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, AV74MarFecha, AV17HMId, AV66HMIdC, AV13HMHIng1, AV62HMHIng1C, AV15HMHSal1, AV64HMHSal1C, AV14HMHIng2, AV63HMHIng2C, AV16HMHSal2, AV65HMHSal2C, AV6CroHsExtras, AV46CroHsExtrasC, AV44CroCCId, AV45CroCCIdC, AV32SDTCronograma, AV81MarNroJornada, AV20MarHIng1, AV21MarHIng2, AV22MarHSal1, AV23MarHSal2, A385HMId, A629HMFormula, A642HMConHNor, AV31sdtCalculoHoras, AV69lstConceptos, A644HMConHExtr, A646HMConHNoc, A648HMConHENoc, A650HMConJorna, A652HMConDiaFa, A654HMConHsFal, A656HMConCLT, A658HMConMLT, A1319HMConDPT, A1320HMConHDE, AV70lstErroresAvisos, AV32SDTCronograma.gxTpr_Hmhsextcumplio, AV94Sincro, AV60Hay, AV125FechaCierre, AV58GHDesc, AV32SDTCronograma.gxTpr_Hmid, AV32SDTCronograma.gxTpr_Hmdesc, AV32SDTCronograma.gxTpr_Hminactivo, AV32SDTCronograma.gxTpr_Hmhing1, AV32SDTCronograma.gxTpr_Hmhsal1, AV32SDTCronograma.gxTpr_Hmhing2, AV32SDTCronograma.gxTpr_Hmhsal2, AV32SDTCronograma.gxTpr_Hmhsextrasaut, AV32SDTCronograma.gxTpr_Hmdnduracion, AV32SDTCronograma.gxTpr_Hmdpduracion, AV32SDTCronograma.gxTpr_Hmdpminimo, AV32SDTCronograma.gxTpr_Hmhsextmin, AV32SDTCronograma.gxTpr_Hmtoldespago, AV32SDTCronograma.gxTpr_Hmunidadcomputo, AV32SDTCronograma.gxTpr_Hmhuncomhext, AV32SDTCronograma.gxTpr_Hmhuncomhnoc, AV32SDTCronograma.gxTpr_Hmhuncomfaltadas, AV32SDTCronograma.gxTpr_Hmhuncomnoc, AV32SDTCronograma.gxTpr_Hmhuncomtarde, AV32SDTCronograma.gxTpr_Hmredaplidp, AV32SDTCronograma.gxTpr_Hmhsextantes, AV32SDTCronograma.gxTpr_Hmhsextrasautantes, AV32SDTCronograma.gxTpr_Hmredondeo, AV32SDTCronograma.gxTpr_Hmredhext, AV32SDTCronograma.gxTpr_Hmredhenoc, AV32SDTCronograma.gxTpr_Hmredhfaltadas, AV32SDTCronograma.gxTpr_Hmredhnoc, AV32SDTCronograma.gxTpr_Hmredhtarde, AV32SDTCronograma.gxTpr_Hmhrredondeo, AV32SDTCronograma.gxTpr_Hmhrajuste, AV32SDTCronograma.gxTpr_Hmcondiafaltado, AV32SDTCronograma.gxTpr_Hmconhsfaltadas, AV32SDTCronograma.gxTpr_Hmcanthsdiarias, AV32SDTCronograma.gxTpr_Hmconhenoc, AV32SDTCronograma.gxTpr_Hmconhextras, AV32SDTCronograma.gxTpr_Hmconhnoc, AV32SDTCronograma.gxTpr_Hmconhnor, AV32SDTCronograma.gxTpr_Hmconjornal, AV32SDTCronograma.gxTpr_Hmfinhnoc, AV32SDTCronograma.gxTpr_Hminihnoc, AV32SDTCronograma.gxTpr_Hmtolsalida, AV32SDTCronograma.gxTpr_Hmtolentrada, AV32SDTCronograma.gxTpr_Hmigmarint, AV32SDTCronograma.gxTpr_Croccid, AV32SDTCronograma.gxTpr_Ghid, AV32SDTCronograma.gxTpr_Tipocronograma, AV32SDTCronograma.gxTpr_Hmminhnoc, AV32SDTCronograma.gxTpr_Hmcondpt, AV32SDTCronograma.gxTpr_Hmuncondpt, AV32SDTCronograma.gxTpr_Hmreddpt, AV32SDTCronograma.gxTpr_Hmconhde, AV32SDTCronograma.gxTpr_Hmuncomhde, AV32SDTCronograma.gxTpr_Hmredhde) ;
         }
         else
         {
            GX_msglist.addItem("Debe ingresar fecha desde y hasta");
         }
      }

      protected void E160U2( )
      {
         /* 'Modifica' Routine */
         returnInSub = false;
         // If the GX_SESSION_ID cookie is missing or blank, it is created before it is read.
         // Without this, the decrypt on the next step would have no cookie value to work on.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The cookie stores the encryption key, encrypted with the server key. Passing
            // DateTime.MinValue as the expiry makes no explicit expiry date; the secure flag
            // follows the current request's HTTPS state.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // Decrypting the cookie with the server key gives back the key that encrypts the popup
         // URL below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The plain text is the page name followed by the URL-encoded values of AV90pFunId,
         // AV52FecDesde and AV53FecHasta, separated by commas. The id is trimmed to at most 9
         // digits with no decimals.
         GXEncryptionTmp = "alistmarcas.aspx"+UrlEncode(StringUtil.LTrimStr(AV90pFunId,9,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV52FecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV53FecHasta));
         // A 6-length checksum of the plain text is appended before encryption. The whole string
         // is then encrypted with GXKey and attached after "?". The name array lists the three
         // variables carried to the popup.
         context.PopUp(formatLink("alistmarcas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) , new Object[] {"AV90pFunId","AV52FecDesde","AV53FecHasta"});
      }

      protected void S162( )
      {
         /* 'FUNCIONARIO EXISTE' Routine */
         returnInSub = false;
         // The flag starts at "N" on each call. Every failure path sets it to "S" and pushes it to
         // the client, so callers read the latest result from AV71mal.
         AV71mal = "N";
         AssignAttri("", false, "AV71mal", AV71mal);
         // An id of zero counts as "not entered", so no database query runs in that case.
         if ( AV57FunId == 0 )
         {
            GX_msglist.addItem("Falta indicar funcionario");
            AV71mal = "S";
            AssignAttri("", false, "AV71mal", AV71mal);
         }
         else
         {
            // This counter records whether the cursor returned a row. It stays 0 when AV57FunId
            // matches nothing, which drives the "no existe" check after the loop.
            AV202GXLvl404 = 0;
            /* Using cursor H000U4 */
            pr_default.execute(2, new Object[] {AV57FunId});
            // The cursor is filtered by AV57FunId, and the loop stops when the status reaches 101.
            // Only the first row is examined because of the unconditional break.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A81FunId = H000U4_A81FunId[0];
               A118FunActEgr = H000U4_A118FunActEgr[0];
               n118FunActEgr = H000U4_n118FunActEgr[0];
               AV202GXLvl404 = 1;
               // An id that exists with status "E" gives the "egresado" message and flag "S". Any
               // other status leaves the flag at "N".
               if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
               {
                  GX_msglist.addItem("El funcionario está egresado");
                  AV71mal = "S";
                  AssignAttri("", false, "AV71mal", AV71mal);
               }
               // The break ends the loop after the first row, so at most one matching record is
               // checked.
               if (true) break;
            }
            // The cursor is closed on every non-zero path, whether a row was found or not.
            pr_default.close(2);
            // Example: with AV57FunId = 57 and no matching row, the counter is still 0. The result
            // is the "no existe" message and flag "S".
            if ( AV202GXLvl404 == 0 )
            {
               GX_msglist.addItem("El funcionario no existe");
               AV71mal = "S";
               AssignAttri("", false, "AV71mal", AV71mal);
            }
         }
      }
   }
}
