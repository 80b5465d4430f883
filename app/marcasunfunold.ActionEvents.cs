using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class marcasunfunold : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the action that opens the schedule page as a popup for the selected employee, date
      /// and shift. It does nothing when AV49error is "S". It only shows a message when both
      /// AV94Sincro and AV60Hay are "S", or when the mark's date is not after the closing date.
      /// Otherwise it picks update or insert mode from existecronograma, opens the popup and then
      /// runs S152.
      /// </summary>
      protected void E220U2( )
      {
         // The flag is cleared first so that a value left by an earlier subroutine cannot end this
         // event early at the check after S152.
         returnInSub = false;
         // When the page is flagged with an error ("S"), the event returns without a message or a
         // popup.
         if ( StringUtil.StrCmp(AV49error, "S") != 0 )
         {
            // Both flags must be "S" to block editing; if only one of them is "S", the code goes
            // on to the date check.
            if ( StringUtil.StrCmp(AV94Sincro, "S") == 0 && StringUtil.StrCmp(AV60Hay, "S") == 0 )
            {
               GX_msglist.addItem("Esta tabla se copia automáticamente");
            }
            else
            {
               // ResetTime drops the time part, so the dates are compared by calendar day only.
               // For example, a mark dated 10/05 with a closing date of 10/05 is not greater, so
               // it falls through to the rejection message.
               if ( DateTimeUtil.ResetTime( AV74MarFecha ) > DateTimeUtil.ResetTime( AV125FechaCierre ) )
               {
                  // Passes an empty string as the fourth argument; the output AV51existe is "S"
                  // when a schedule entry already exists, which selects update mode below.
                  new existecronograma(context ).execute(  AV74MarFecha,  AV57FunId,  AV81MarNroJornada,  "", out  AV51existe) ;
                  if ( StringUtil.StrCmp(AV51existe, "S") == 0 )
                  {
                     // The session cookie is created when it is missing, so the Decrypt64 on the
                     // next line always has a stored key to read. The cookie holds the encryption
                     // key, encrypted with the server key, with no expiry date set.
                     if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                     {
                        gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
                     }
                     GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
                     // Builds the popup's parameters as the page name followed by comma-separated,
                     // URL-encoded values, with "UPD" as the first value. Numbers are formatted by
                     // LTrimStr(value, length, decimals), so the times go with two decimals (for
                     // example 8.5 becomes "8.50"), the employee id as up to nine digits, and the
                     // shift number as a single digit.
                     GXEncryptionTmp = "tcronogramas.aspx" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74MarFecha)) + "," + UrlEncode(StringUtil.LTrimStr( AV81MarNroJornada, 1, 0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr( AV57FunId, 9, 0)) + "," + UrlEncode(StringUtil.RTrim(AV59GHId)) + "," + UrlEncode(StringUtil.LTrimStr( AV17HMId, 4, 0)) + "," + UrlEncode(StringUtil.LTrimStr( AV13HMHIng1, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV15HMHSal1, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV14HMHIng2, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV16HMHSal2, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV6CroHsExtras, 5, 2)) + "," + UrlEncode(StringUtil.RTrim(AV44CroCCId)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr( AV68JornadaMultiple, 1, 0));
                     // A six-character checksum of the parameter string is appended, and the whole
                     // string is then encrypted with the session key. The result becomes the query
                     // string of the popup link.
                     context.PopUp(formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {""});
                  }
                  else
                  {
                     // Same cookie preparation as in the update branch, because this branch also
                     // needs GXKey to build the popup link.
                     if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                     {
                        gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
                     }
                     GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
                     // Identical to the update branch except that the first value is "INS", which
                     // opens the schedule page in insert mode.
                     GXEncryptionTmp = "tcronogramas.aspx" + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74MarFecha)) + "," + UrlEncode(StringUtil.LTrimStr( AV81MarNroJornada, 1, 0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr( AV57FunId, 9, 0)) + "," + UrlEncode(StringUtil.RTrim(AV59GHId)) + "," + UrlEncode(StringUtil.LTrimStr( AV17HMId, 4, 0)) + "," + UrlEncode(StringUtil.LTrimStr( AV13HMHIng1, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV15HMHSal1, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV14HMHIng2, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV16HMHSal2, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV6CroHsExtras, 5, 2)) + "," + UrlEncode(StringUtil.RTrim(AV44CroCCId)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr( AV68JornadaMultiple, 1, 0));
                     context.PopUp(formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {""});
                  }
                  // S152 runs after the popup request in both modes; if it sets returnInSub, the
                  // event stops here.
                  S152 ();
                  if (returnInSub) return;
               }
               else
               {
                  // The date in the message is formatted by DToC with format 2 and "/" as the
                  // separator.
                  Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV74MarFecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
                  GX_msglist.addItem(Gx_msg);
               }
            }
         }
      }

      /// <summary>
      /// Saves the marks for the current date, shift and employee through pgrabamarcas, then
      /// reloads the marks grid with the page's full state. Unlike E220U2, it does not check
      /// AV49error, but it applies the same sync-flag block and closing-date rule.
      /// </summary>
      protected void E230U2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV94Sincro, "S") == 0 && StringUtil.StrCmp(AV60Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
         }
         else
         {
            if ( DateTimeUtil.ResetTime( AV74MarFecha ) > DateTimeUtil.ResetTime( AV125FechaCierre ) )
            {
               // These temporaries are passed by reference, so they are reset before each call to
               // keep values from an earlier call out of this one.
               GXt_int9 = 0;
               GXt_char8 = "";
               // The date, shift number and employee id are passed by reference, so the procedure
               // can change them before the grid refresh below uses them. The earlier entry and
               // exit times are passed as well.
               new pgrabamarcas(context ).execute( ref  AV74MarFecha, ref  AV81MarNroJornada, ref  AV57FunId, ref  GXt_int9, ref  AV77MarHIng1Ant, ref  AV79MarHSal1Ant, ref  AV78MarHIng2Ant, ref  AV80MarHSal2Ant, ref  GXt_char8) ;
               // The refresh gets every variable, attribute and SDTCronograma field that the grid
               // load depends on, so the rows are rebuilt after the save.
               gxgrGrdmarcas_refresh( AV84Modo ,  AV52FecDesde ,  AV53FecHasta ,  AV96Ultliq ,  AV57FunId ,  AV120EsSupervisorDelTurno ,  AV56FunApeNom ,  AV132FunAId ,  AV91Proceso ,  AV92respuesta ,  AV75MarFechaPant ,  AV83MarNroJornadaPant ,  A81FunId ,  A84FunApeNom ,  A395GHId ,  A396GHDesc ,  A1290SupFunId ,  A1292SupA ,  AV59GHId ,  AV49error ,  AV101xConceptos ,  AV54FecHastaAux ,  AV68JornadaMultiple ,  AV85par ,  A780MarFecha ,  A1107MarNroJorn ,  A781MarHIng1 ,  A782MarHSal1 ,  A783MarHIng2 ,  A784MarHSal2 ,  A1120MMarcas ,  AV74MarFecha ,  AV17HMId ,  AV66HMIdC ,  AV13HMHIng1 ,  AV62HMHIng1C ,  AV15HMHSal1 ,  AV64HMHSal1C ,  AV14HMHIng2 ,  AV63HMHIng2C ,  AV16HMHSal2 ,  AV65HMHSal2C ,  AV6CroHsExtras ,  AV46CroHsExtrasC ,  AV44CroCCId ,  AV45CroCCIdC ,  AV32SDTCronograma ,  AV81MarNroJornada ,  AV20MarHIng1 ,  AV21MarHIng2 ,  AV22MarHSal1 ,  AV23MarHSal2 ,  A385HMId ,  A629HMFormula ,  A642HMConHNor ,  AV31sdtCalculoHoras ,  AV69lstConceptos ,  A644HMConHExtr ,  A646HMConHNoc ,  A648HMConHENoc ,  A650HMConJorna ,  A652HMConDiaFa ,  A654HMConHsFal ,  A656HMConCLT ,  A658HMConMLT ,  A1319HMConDPT ,  A1320HMConHDE ,  AV70lstErroresAvisos ,  AV32SDTCronograma.gxTpr_Hmhsextcumplio ,  AV94Sincro ,  AV60Hay ,  AV125FechaCierre ,  AV58GHDesc ,  AV32SDTCronograma.gxTpr_Hmid ,  AV32SDTCronograma.gxTpr_Hmdesc ,  AV32SDTCronograma.gxTpr_Hminactivo ,  AV32SDTCronograma.gxTpr_Hmhing1 ,  AV32SDTCronograma.gxTpr_Hmhsal1 ,  AV32SDTCronograma.gxTpr_Hmhing2 ,  AV32SDTCronograma.gxTpr_Hmhsal2 ,  AV32SDTCronograma.gxTpr_Hmhsextrasaut ,  AV32SDTCronograma.gxTpr_Hmdnduracion ,  AV32SDTCronograma.gxTpr_Hmdpduracion ,  AV32SDTCronograma.gxTpr_Hmdpminimo ,  AV32SDTCronograma.gxTpr_Hmhsextmin ,  AV32SDTCronograma.gxTpr_Hmtoldespago ,  AV32SDTCronograma.gxTpr_Hmunidadcomputo ,  AV32SDTCronograma.gxTpr_Hmhuncomhext ,  AV32SDTCronograma.gxTpr_Hmhuncomhnoc ,  AV32SDTCronograma.gxTpr_Hmhuncomfaltadas ,  AV32SDTCronograma.gxTpr_Hmhuncomnoc ,  AV32SDTCronograma.gxTpr_Hmhuncomtarde ,  AV32SDTCronograma.gxTpr_Hmredaplidp ,  AV32SDTCronograma.gxTpr_Hmhsextantes ,  AV32SDTCronograma.gxTpr_Hmhsextrasautantes ,  AV32SDTCronograma.gxTpr_Hmredondeo ,  AV32SDTCronograma.gxTpr_Hmredhext ,  AV32SDTCronograma.gxTpr_Hmredhenoc ,  AV32SDTCronograma.gxTpr_Hmredhfaltadas ,  AV32SDTCronograma.gxTpr_Hmredhnoc ,  AV32SDTCronograma.gxTpr_Hmredhtarde ,  AV32SDTCronograma.gxTpr_Hmhrredondeo ,  AV32SDTCronograma.gxTpr_Hmhrajuste ,  AV32SDTCronograma.gxTpr_Hmcondiafaltado ,  AV32SDTCronograma.gxTpr_Hmconhsfaltadas ,  AV32SDTCronograma.gxTpr_Hmcanthsdiarias ,  AV32SDTCronograma.gxTpr_Hmconhenoc ,  AV32SDTCronograma.gxTpr_Hmconhextras ,  AV32SDTCronograma.gxTpr_Hmconhnoc ,  AV32SDTCronograma.gxTpr_Hmconhnor ,  AV32SDTCronograma.gxTpr_Hmconjornal ,  AV32SDTCronograma.gxTpr_Hmfinhnoc ,  AV32SDTCronograma.gxTpr_Hminihnoc ,  AV32SDTCronograma.gxTpr_Hmtolsalida ,  AV32SDTCronograma.gxTpr_Hmtolentrada ,  AV32SDTCronograma.gxTpr_Hmigmarint ,  AV32SDTCronograma.gxTpr_Croccid ,  AV32SDTCronograma.gxTpr_Ghid ,  AV32SDTCronograma.gxTpr_Tipocronograma ,  AV32SDTCronograma.gxTpr_Hmminhnoc ,  AV32SDTCronograma.gxTpr_Hmcondpt ,  AV32SDTCronograma.gxTpr_Hmuncondpt ,  AV32SDTCronograma.gxTpr_Hmreddpt ,  AV32SDTCronograma.gxTpr_Hmconhde ,  AV32SDTCronograma.gxTpr_Hmuncomhde ,  AV32SDTCronograma.gxTpr_Hmredhde ) ;
            }
            else
            {
               Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV74MarFecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
               GX_msglist.addItem(Gx_msg);
            }
         }
      }

      /// <summary>
      /// The Enter key runs user event E130U2; the returnInSub check after it stops any further
      /// processing when the event ended early.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E130U2 */
         E130U2 ();
         if (returnInSub) return;
      }
   }

}
