/*
 * Handles the page's grid and button events for changing, inserting, adding and removing marking
 * and schedule entries for an employee on a given day. Each handler first refuses to act when both
 * AV135Sincro and AV65Hay are "S", and shows a message instead. Otherwise the handler checks its
 * own date rules and builds a parameter string: the target page name followed by comma-separated,
 * URL-encoded values. It appends a 6-character checksum, encrypts the result with a key taken from
 * the GX_SESSION_ID cookie, and opens the target page as a popup or new window. After opening a
 * page, every handler calls S172 and leaves at once if S172 sets returnInSub.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// 'Modificar' opens marmodificar.aspx for the selected day, but only when the date is set
      /// and falls after the closing date.
      /// </summary>
      protected void E17542( )
      {
         /* 'Modificar' Routine */
         returnInSub = false;
         // Both flags must equal "S" to block the change; if either one differs, the edit path
         // continues.
         if ( StringUtil.StrCmp(AV135Sincro, "S") == 0 && StringUtil.StrCmp(AV65Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
         }
         else
         {
            // DateTime.MinValue is the empty-date value here, so the check stops the popup when no
            // date has been picked.
            if ( DateTime.Compare( DateTime.MinValue, AV46Fecha) == 0 )
            {
               GX_msglist.addItem("Falta indicar la fecha");
            }
            else
            {
               // ResetTime strips the time part on both sides, so only calendar days are compared,
               // and a date equal to the closing date is rejected.
               if ( DateTimeUtil.ResetTime( AV46Fecha ) > DateTimeUtil.ResetTime( AV47FechaCierre ) )
               {
                  // If the cookie is empty, it is first seeded with the encryption key wrapped by
                  // the server key, so the Decrypt64 below always has a value to unwrap.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
                  // GXKey is the per-session key that encrypts the query string; marmodificar.aspx
                  // opened from this session must read it with the same key.
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
                  // The first value is the literal 2 and AV46Fecha is sent three times in a row.
                  // LTrimStr(AV51FunId,9,0) gives up to nine digits with no decimals, so 1234
                  // becomes "1234".
                  GXEncryptionTmp = "marmodificar.aspx" + UrlEncode(StringUtil.LTrimStr(2,1,0))+"," + UrlEncode(StringUtil.LTrimStr((decimal)(AV51FunId),9,0))+"," + UrlEncode(StringUtil.RTrim(AV48FunApeNom)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV115MarNroJornada),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV61GHIdFun)) + "," + UrlEncode(StringUtil.RTrim(AV57GHDescFun)) + "," + UrlEncode(StringUtil.RTrim(AV120modo));
                  // The checksum is added before encryption so the receiving page can detect a
                  // changed string; the empty return array means no variable here is updated when
                  // the popup closes.
                  context.PopUp(formatLink("marmodificar.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey), new Object[] {});
                  S172 ();
                  // The flag is set to true again before returning, so callers that test
                  // returnInSub also stop.
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  // Reached when the chosen day is on or before the closing date; the date is
                  // formatted with "/" separators for the message.
                  Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV46Fecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
                  GX_msglist.addItem(Gx_msg);
               }
            }
         }
      }

      /// <summary>
      /// Opens tcronogramas.aspx to edit the day's schedule when one exists (mode "UPD") or to
      /// insert one when none exists (mode "INS"). Unlike 'Modificar', it has no check for an empty
      /// date.
      /// </summary>
      protected void E18542( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV135Sincro, "S") == 0 && StringUtil.StrCmp(AV65Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
         }
         else
         {
            if ( DateTimeUtil.ResetTime( AV46Fecha ) > DateTimeUtil.ResetTime( AV47FechaCierre ) )
            {
               // existecronograma looks up the date, employee and workday number and returns "S"
               // in AV45existe when a schedule is found; any other value leads to the insert
               // branch.
               new existecronograma(context ).execute(  AV46Fecha,  AV51FunId,  AV115MarNroJornada,  "", out  AV45existe) ;
               if ( StringUtil.StrCmp(AV45existe, "S") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
                  // The hour values are formatted with LTrimStr(x,5,2), so 8.5 becomes "8.50". In
                  // update mode the 14th value is the literal "UPD" rather than the audit
                  // description.
                  GXEncryptionTmp = "tcronogramas.aspx" + UrlEncode(StringUtil.RTrim("UPD"))+"," + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV115MarNroJornada),1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV51FunId),9,0)) + "," + UrlEncode(StringUtil.RTrim(AV58GHId)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV85HMId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV73HMHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV79HMHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV76HMHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV82HMHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV36CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV34CroCCId)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV87JornadaMultiple),1,0));
                  AV144Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey);
                  // The single empty name in the return array means no page variable is refreshed
                  // when this window closes.
                  AV144Window.SetReturnParms(new Object[] {""});
                  // Autoresize 0 keeps the fixed 1200 by 250 size set below.
                  AV144Window.Autoresize = 0;
                  AV144Window.Height = 250;
                  AV144Window.Width = 1200;
                  context.NewWindow(AV144Window);
               }
               else
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
                  // Same order of values as the update call, but the mode is "INS" and the 14th
                  // value is AV5AudDescripcion.
                  GXEncryptionTmp = "tcronogramas.aspx" + UrlEncode(StringUtil.RTrim("INS"))+"," + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV115MarNroJornada),1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV51FunId),9,0)) + "," + UrlEncode(StringUtil.RTrim(AV58GHId)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV85HMId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV73HMHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV79HMHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV76HMHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV82HMHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV36CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV34CroCCId)) + "," + UrlEncode(StringUtil.RTrim(AV5AudDescripcion)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV87JornadaMultiple),1,0));
                  AV144Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey);
                  // Naming AV5AudDescripcion lets the insert page send the description back into
                  // this variable.
                  AV144Window.SetReturnParms(new Object[] {"AV5AudDescripcion"});
                  AV144Window.Autoresize = 0;
                  AV144Window.Height = 250;
                  AV144Window.Width = 1200;
                  context.NewWindow(AV144Window);
               }
               // Runs for both the update and the insert branch, after the window request has been
               // queued.
               S172 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // Same closing-date refusal as in 'Modificar', shown before existecronograma is
               // ever called.
               Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV46Fecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
               GX_msglist.addItem(Gx_msg);
            }
         }
      }

      /// <summary>
      /// 'AgregarJornada' asks pobtienejornada for the next free workday number on the date and, if
      /// allowed, opens tcronogramas.aspx to insert an empty schedule for it.
      /// </summary>
      protected void E19542( )
      {
         /* 'AgregarJornada' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV135Sincro, "S") == 0 && StringUtil.StrCmp(AV65Hay, "S") == 0 )
         {
            GX_msglist.addItem("No puede agregar jornadas, esta tabla se copia automáticamente.");
         }
         else
         {
            // GXt_char8 and GXt_int9 are scratch variables because the procedure takes every
            // argument by reference; they supply "" and 1 as inputs.
            GXt_char8 = "";
            GXt_int9 = 1;
            // The result comes back in AV116MarNroJornadaAux, with AV33Cancela = "S" meaning no
            // more workdays can be added to that day.
            new pobtienejornada(context ).execute( ref  AV46Fecha, ref  AV51FunId, ref  GXt_char8, ref  GXt_int9, ref  AV116MarNroJornadaAux, ref  AV33Cancela) ;
            // Because the procedure may have rewritten the date, the employee and the two outputs,
            // each one is pushed back to the client with its display format.
            AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
            AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV51FunId), 9, 0));
            AssignAttri("", false, "AV116MarNroJornadaAux", StringUtil.Str( (decimal)(AV116MarNroJornadaAux), 1, 0));
            AssignAttri("", false, "AV33Cancela", AV33Cancela);
            // The "S" value stops the insert and reports the day in 99/99/99 format.
            if ( StringUtil.StrCmp(AV33Cancela, "S") == 0 )
            {
               Gx_msg = "No puede agregar más jornadas al dia " + context.localUtil.Format(AV46Fecha, "99/99/99");
               GX_msglist.addItem(Gx_msg);
            }
            else
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               // Uses AV116MarNroJornadaAux rather than the selected workday. The schedule id and
               // all six hour fields are sent as "0", since LTrimStr(0,1,0) gives "0", and the
               // cost-centre value is empty.
               GXEncryptionTmp = "tcronogramas.aspx" + UrlEncode(StringUtil.RTrim("INS"))+"," + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV116MarNroJornadaAux),1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV51FunId),9,0)) + "," + UrlEncode(StringUtil.RTrim(AV58GHId)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV5AudDescripcion)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV87JornadaMultiple),1,0));
               AV144Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey);
               AV144Window.SetReturnParms(new Object[] {"AV5AudDescripcion"});
               AV144Window.Autoresize = 0;
               AV144Window.Height = 250;
               AV144Window.Width = 1200;
               context.NewWindow(AV144Window);
               S172 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// 'EliminarJornada' opens the confirmelijornada.aspx confirmation popup for the selected
      /// date, employee and workday, with no closing-date check here.
      /// </summary>
      protected void E20542( )
      {
         /* 'EliminarJornada' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV135Sincro, "S") == 0 && StringUtil.StrCmp(AV65Hay, "S") == 0 )
         {
            GX_msglist.addItem("No puede eliminar jornadas, esta tabla se copia automáticamente");
         }
         else
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Only three values follow the page name: the date, the employee id (up to nine
            // digits) and the one-digit workday number.
            GXEncryptionTmp = "confirmelijornada.aspx" + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV51FunId),9,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV115MarNroJornada),1,0));
            // The return array lets the popup write back AV46Fecha, AV51FunId and
            // AV115MarNroJornada when it closes.
            context.PopUp(formatLink("confirmelijornada.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey), new Object[] {"AV46Fecha","AV51FunId","AV115MarNroJornada"});
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Entry point for the form's Enter event; all work is done in E11542, and the method stops
      /// if that handler sets returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E11542 ();
         if (returnInSub) return;
      }

   }

}
