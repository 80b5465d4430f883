/*
 * Handles the buttons and events of a page that edits the schedule rows of a group. Copia saves
 * the current row's shift, times and cost centre into the "Ant" variables and sets AV16copio.
 * Pegar requires that flag before it writes those saved values onto the selected row through
 * pgrabacronograma. Agregar, Modificar, Copia avanzada, option selection and Ver turno open other
 * pages as popups, passing encrypted URL parameters keyed from the GX_SESSION_ID cookie. Eliminar
 * only prepares state and asks for confirmation. Changing handlers first refuse when AV76Sincro
 * and AV52Hay are both "S", and most also refuse rows dated on or before AV86FechaCierre.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Copia keeps a snapshot of the current row in the "Ant" variables so a later Pegar can write
   /// it elsewhere, then records the copy in the audit log. AV40CroNroJornadaAnt and
   /// AV18CroCCDescAnt are set here without an AssignAttri call, so only the server side holds
   /// them.
   /// </summary>
   protected void E190N2( )
   {
      /* 'Copia' Routine */
      returnInSub = false;
      AV40CroNroJornadaAnt = A1104CroNroJorn;
      AV56HMIdAnt = AV55HMId;
      // AssignAttri sends the new value to the client variable of that name. LTrimStr formats the
      // number to length 4 with no decimals and trims the left padding.
      AssignAttri("", false, "AV56HMIdAnt", StringUtil.LTrimStr( (decimal)(AV56HMIdAnt), 4, 0));
      AV54HMDescAnt = AV53HMDesc;
      AssignAttri("", false, "AV54HMDescAnt", AV54HMDescAnt);
      AV26CroHIng1Ant = AV25CroHIng1;
      // Hours use length 5 with 2 decimals, so a value such as 8.5 is sent as "8.50".
      AssignAttri("", false, "AV26CroHIng1Ant", StringUtil.LTrimStr( AV26CroHIng1Ant, 5, 2));
      AV32CroHSal1Ant = AV31CroHSal1;
      AssignAttri("", false, "AV32CroHSal1Ant", StringUtil.LTrimStr( AV32CroHSal1Ant, 5, 2));
      AV29CroHIng2Ant = AV28CroHIng2;
      AssignAttri("", false, "AV29CroHIng2Ant", StringUtil.LTrimStr( AV29CroHIng2Ant, 5, 2));
      AV35CroHSal2Ant = AV34CroHSal2;
      AssignAttri("", false, "AV35CroHSal2Ant", StringUtil.LTrimStr( AV35CroHSal2Ant, 5, 2));
      AV38CroHsExtrasAnt = AV37CroHsExtras;
      AssignAttri("", false, "AV38CroHsExtrasAnt", StringUtil.LTrimStr( AV38CroHsExtrasAnt, 5, 2));
      AV20CroCCIdAnt = AV19CroCCId;
      AssignAttri("", false, "AV20CroCCIdAnt", AV20CroCCIdAnt);
      AV18CroCCDescAnt = AV17CroCCDesc;
      AV16copio = true;
      AssignAttri("", false, "AV16copio", AV16copio);
      // The audit text is built from the "Ant" copies, so it describes exactly what was captured.
      // The employee id is wrapped in Trim, but the shift number and the hours are not.
      Gx_msg = "Copia Turno desde Autogestion: Funcionario: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6SdtGlobal.gxTpr_Funid), 9, 0))+" "+StringUtil.Trim( AV6SdtGlobal.gxTpr_Funnomape)+" - Turno: "+StringUtil.Str( (decimal)(AV56HMIdAnt), 4, 0)+" - "+AV54HMDescAnt+" - Fecha: "+AV24CroFechaStr+" - Dia: "+AV21CroDiaSemanaCorta+" - Entrada 1: "+StringUtil.Str( AV26CroHIng1Ant, 5, 2)+" - Salida 1: "+StringUtil.Str( AV32CroHSal1Ant, 5, 2)+" - Entrada 2: "+StringUtil.Str( AV29CroHIng2Ant, 5, 2)+" - Salida2: "+StringUtil.Str( AV35CroHSal2Ant, 5, 2);
      // GXt_int9 is passed by ref, so it is set to 15 immediately before each audit call rather
      // than reused from an earlier call.
      GXt_int9 = 15;
      new pauditoriaw(context ).execute(  ref  GXt_int9,  ref  Gx_msg) ;
   }

   /// <summary>
   /// Loads data for the selected group through S112 only when AV49GHId is not blank. A blank id
   /// leaves the page unchanged.
   /// </summary>
   protected void E110N2( )
   {
      /* 'Seleccion turno' Routine */
      returnInSub = false;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49GHId)) )
      {
         /* Execute user subroutine: 'TOMARDATOS' */
         S112 ();
         if (returnInSub) return;
      }
   }

   /// <summary>
   /// Pegar runs its checks in order: the automatic-copy guard, then a prior Copia, then the
   /// closing date, then multiple-jornada validation, and only then the write.
   /// </summary>
   protected void E200N2( )
   {
      /* 'Pegar' Routine */
      returnInSub = false;
      // When both flags are "S", the same check blocks every editing handler in this class, each
      // with its own message.
      if ( ( StringUtil.StrCmp(AV76Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV52Hay, "S") == 0 ) )
      {
         GX_msglist.addItem("Esta tabla se copia automáticamente");
      }
      else
      {
         // AV16copio comes from Copia. Nothing in this handler clears it, so one copied line can
         // be pasted onto several rows.
         if ( AV16copio )
         {
            // ResetTime drops the time part, so only dates are compared. A row dated on the
            // closing date is also refused: with a closing date of 31/03, a row for 31/03 is
            // blocked and a row for 01/04 may be changed.
            if ( DateTimeUtil.ResetTime(A378CroFecha) <= DateTimeUtil.ResetTime(AV86FechaCierre) )
            {
               Gx_msg = "No puede modificar el registro de fecha "+StringUtil.Trim( context.localUtil.DToC( A378CroFecha, 2, "/"))+", porque es anterior a la fecha de cierre.";
               GX_msglist.addItem(Gx_msg);
            }
            else
            {
               // When AV60JornadaMultiple is 1, ctrdiajmultiples checks the copied shift and times
               // against the target day first. A nonzero AV71retN means the check failed, and
               // Gx_msg then holds the reason shown to the user.
               if ( AV60JornadaMultiple == 1 )
               {
                  new ctrdiajmultiples(context ).execute(  A378CroFecha,  A1104CroNroJorn,  0,  A383CroGHId,  AV56HMIdAnt,  AV26CroHIng1Ant,  AV32CroHSal1Ant,  AV29CroHIng2Ant,  AV35CroHSal2Ant, out  Gx_msg, out  AV71retN) ;
                  AssignAttri("", false, "AV71retN", StringUtil.LTrimStr( (decimal)(AV71retN), 2, 0));
                  if ( AV71retN != 0 )
                  {
                     GX_msglist.addItem(Gx_msg);
                  }
               }
               // The write happens when the day is not a multiple-jornada day, or when the
               // validation above returned 0. Because the first test short-circuits, an AV71retN
               // value left over from an earlier call is not read when AV60JornadaMultiple is not
               // 1.
               if ( ( AV60JornadaMultiple != 1 ) || ( AV71retN == 0 ) )
               {
                  // The action code "G" and the 0 go through temporaries because execute takes
                  // every argument by ref. The "Ant" values are sent to the client again
                  // afterwards, since the call is able to change them.
                  GXt_char8 = "G";
                  GXt_int10 = 0;
                  new pgrabacronograma(context ).execute( ref  GXt_char8, ref  A378CroFecha, ref  GXt_int10, ref  A1104CroNroJorn, ref  A383CroGHId, ref  AV56HMIdAnt, ref  AV38CroHsExtrasAnt, ref  AV26CroHIng1Ant, ref  AV32CroHSal1Ant, ref  AV29CroHIng2Ant, ref  AV35CroHSal2Ant, ref  AV20CroCCIdAnt) ;
                  AssignAttri("", false, "AV56HMIdAnt", StringUtil.LTrimStr( (decimal)(AV56HMIdAnt), 4, 0));
                  AssignAttri("", false, "AV38CroHsExtrasAnt", StringUtil.LTrimStr( AV38CroHsExtrasAnt, 5, 2));
                  AssignAttri("", false, "AV26CroHIng1Ant", StringUtil.LTrimStr( AV26CroHIng1Ant, 5, 2));
                  AssignAttri("", false, "AV32CroHSal1Ant", StringUtil.LTrimStr( AV32CroHSal1Ant, 5, 2));
                  AssignAttri("", false, "AV29CroHIng2Ant", StringUtil.LTrimStr( AV29CroHIng2Ant, 5, 2));
                  AssignAttri("", false, "AV35CroHSal2Ant", StringUtil.LTrimStr( AV35CroHSal2Ant, 5, 2));
                  AssignAttri("", false, "AV20CroCCIdAnt", AV20CroCCIdAnt);
                  context.DoAjaxRefresh();
               }
            }
            // This audit entry is written whenever a copy exists, whether the write above ran or
            // was refused by the closing date or the validation.
            Gx_msg = "Pega Turno desde Autogestion: Funcionario: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6SdtGlobal.gxTpr_Funid), 9, 0))+" "+StringUtil.Trim( AV6SdtGlobal.gxTpr_Funnomape)+" - Turno: "+StringUtil.Str( (decimal)(AV56HMIdAnt), 4, 0)+" - "+AV54HMDescAnt+" - Fecha: "+AV24CroFechaStr+" - Dia: "+AV21CroDiaSemanaCorta+" - Entrada 1: "+StringUtil.Str( AV26CroHIng1Ant, 5, 2)+" - Salida 1: "+StringUtil.Str( AV32CroHSal1Ant, 5, 2)+" - Entrada 2: "+StringUtil.Str( AV29CroHIng2Ant, 5, 2)+" - Salida2: "+StringUtil.Str( AV35CroHSal2Ant, 5, 2);
            GXt_int9 = 15;
            new pauditoriaw(context ).execute(  ref  GXt_int9,  ref  Gx_msg) ;
         }
         else
         {
            // Reached when Copia has not been used yet, so nothing is written and nothing is
            // audited.
            GX_msglist.addItem("Falta copiar una línea del cronograma");
         }
      }
   }

   /// <summary>
   /// Agregar asks pobtienejornada, using the row date, the group and the value 2, for
   /// AV41CroNroJornadaAux and AV14Cancela. A Cancela of "S" stops the add. Otherwise
   /// AV41CroNroJornadaAux becomes the jornada number of the insert popup.
   /// </summary>
   protected void E210N2( )
   {
      /* 'Agregar' Routine */
      returnInSub = false;
      if ( ( StringUtil.StrCmp(AV76Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV52Hay, "S") == 0 ) )
      {
         GX_msglist.addItem("No puede agregar jornadas, esta tabla se copia automáticamente.");
      }
      else
      {
         GXt_int10 = 0;
         GXt_int9 = 2;
         new pobtienejornada(context ).execute( ref  A378CroFecha, ref  GXt_int10, ref  A383CroGHId, ref  GXt_int9, ref  AV41CroNroJornadaAux, ref  AV14Cancela) ;
         // Str with length 1 keeps a single digit, matching the one-digit format used for jornada
         // numbers in the popup parameters.
         AssignAttri("", false, "AV41CroNroJornadaAux", StringUtil.Str( (decimal)(AV41CroNroJornadaAux), 1, 0));
         AssignAttri("", false, "AV14Cancela", AV14Cancela);
         if ( StringUtil.StrCmp(AV14Cancela, "S") == 0 )
         {
            Gx_msg = "No puede agregar más jornadas al día "+context.localUtil.Format( A378CroFecha, "99/99/99");
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            // If the GX_SESSION_ID cookie is missing, it is created holding the encryption key
            // encrypted with the server key. The next line decrypts it back into GXKey, which
            // encrypts the popup parameters. Every popup handler in this class repeats this pair.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // The parameters are the page name followed by fifteen comma-separated, URL-encoded
            // values, in the same positions Modificar uses. In insert mode the shift and hour
            // positions are zeros, the cost centre is blank, and the group id appears twice.
            GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A378CroFecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV41CroNroJornadaAux),1,0)) + "," + UrlEncode(StringUtil.RTrim(A383CroGHId)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(A383CroGHId)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV62Modo)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV60JornadaMultiple),1,0));
            // A 6-character checksum of the parameter text is appended before encrypting it with
            // GXKey. The object array names AV62Modo as the variable that receives the popup's
            // result.
            context.PopUp(formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV62Modo"});
            context.DoAjaxRefresh();
         }
      }
   }

   /// <summary>
   /// Eliminar deletes nothing itself. It keeps the target date and jornada in the "Pant" variables
   /// and sets AV69Proceso to "EliJornada" so they are available once the confirmation answer
   /// arrives in AV70respuesta.
   /// </summary>
   protected void E220N2( )
   {
      /* 'Eliminar' Routine */
      returnInSub = false;
      if ( ( StringUtil.StrCmp(AV76Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV52Hay, "S") == 0 ) )
      {
         GX_msglist.addItem("No puede eliminar jornadas, esta tabla se copia automaticamente");
      }
      else
      {
         AV23CroFechaPant = A378CroFecha;
         AssignAttri("", false, "AV23CroFechaPant", context.localUtil.Format(AV23CroFechaPant, "99/99/99"));
         AV42CroNroJornadaPant = A1104CroNroJorn;
         AssignAttri("", false, "AV42CroNroJornadaPant", StringUtil.Str( (decimal)(AV42CroNroJornadaPant), 1, 0));
         AV69Proceso = "EliJornada";
         AssignAttri("", false, "AV69Proceso", AV69Proceso);
         // The jornada number is formatted to length 10 and trimmed, so jornada 2 of 15/04/24
         // reads "...la jornada 2 del día 15/04/24?".
         Gx_msg = "Esta seguro que desea eliminar la jornada "+StringUtil.Trim( StringUtil.Str( (decimal)(A1104CroNroJorn), 10, 0))+" del día "+context.localUtil.Format( A378CroFecha, "99/99/99")+"?";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // confirm.aspx receives three values: blank, the question text, and blank.
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV70respuesta"});
         context.DoAjaxRefresh();
      }
   }

   /// <summary>
   /// Enter runs E120N2. The returnInSub check returns early when that routine stopped part way.
   /// </summary>
   public void GXEnter( )
   {
      /* Execute user event: Enter */
      E120N2 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Enter runs the insert subroutine. If it sets returnInSub or a value was out of range, the
   /// page stays open; otherwise it goes to liscrogrupo and the form is disabled.
   /// </summary>
   protected void E120N2( )
   {
      /* Enter Routine */
      returnInSub = false;
      /* Execute user subroutine: 'DO INSERT' */
      S172 ();
      if (returnInSub) return;
      if ( ! wbErr )
      {
         CallWebObject(formatLink("liscrogrupo.aspx") );
         context.wjLocDisableFrm = 1;
      }
   }

   /// <summary>
   /// Modificar applies the same guards as Pegar except the copy flag. It then opens
   /// tcronogramas.aspx in update mode for the current jornada.
   /// </summary>
   protected void E230N2( )
   {
      /* 'Modificar' Routine */
      returnInSub = false;
      if ( ( StringUtil.StrCmp(AV76Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV52Hay, "S") == 0 ) )
      {
         GX_msglist.addItem("Esta tabla se copia automáticamente");
      }
      else
      {
         if ( DateTimeUtil.ResetTime(A378CroFecha) <= DateTimeUtil.ResetTime(AV86FechaCierre) )
         {
            Gx_msg = "No puede modificar el registro de fecha "+StringUtil.Trim( context.localUtil.DToC( A378CroFecha, 2, "/"))+", porque es anterior a la fecha de cierre.";
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // The values sit in the same fifteen positions as in Agregar, but here they carry the
            // row's current shift, hours, extra hours and cost centre instead of zeros and blanks.
            GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A378CroFecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A1104CroNroJorn),1,0)) + "," + UrlEncode(StringUtil.RTrim(A383CroGHId)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(A383CroGHId)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV55HMId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV25CroHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV31CroHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV28CroHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV34CroHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV37CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV19CroCCId)) + "," + UrlEncode(StringUtil.RTrim(AV62Modo)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV60JornadaMultiple),1,0));
            context.PopUp(formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV62Modo"});
            context.DoAjaxRefresh();
         }
      }
   }

   /// <summary>
   /// Opens the shift selector only when the group id is blank, or when it is filled but has no
   /// description. With both filled, the click does nothing.
   /// </summary>
   protected void E130N2( )
   {
      /* Grupo_gx_onoptionclicked Routine */
      returnInSub = false;
      // The condition is the same as "id blank or description blank". For example, id "A" with an
      // empty description opens the selector.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49GHId)) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49GHId)) && String.IsNullOrEmpty(StringUtil.RTrim( AV47GHDesc))) )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // selturno.aspx receives 2 and a blank value, and its choice comes back in AV50GHIdAux.
         GXEncryptionTmp = "selturno.aspx" + UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim("")) ;
         context.PopUp(formatLink("selturno.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV50GHIdAux"});
         context.DoAjaxRefresh();
      }
   }

   /// <summary>
   /// Copia avanzada writes its audit entry before any guard. An attempt that is then refused is
   /// still logged, using the current values rather than the "Ant" copies.
   /// </summary>
   protected void E240N2( )
   {
      /* 'Copia avanzada' Routine */
      returnInSub = false;
      Gx_msg = "Copia Avanzada de Turno desde Autogestion: Funcionario: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6SdtGlobal.gxTpr_Funid), 9, 0))+" "+StringUtil.Trim( AV6SdtGlobal.gxTpr_Funnomape)+" - Turno: "+StringUtil.Str( (decimal)(AV55HMId), 4, 0)+" - "+AV53HMDesc+" - Fecha: "+AV24CroFechaStr+" - Dia: "+AV21CroDiaSemanaCorta+" - Entrada 1: "+StringUtil.Str( AV25CroHIng1, 5, 2)+" - Salida 1: "+StringUtil.Str( AV31CroHSal1, 5, 2)+" - Entrada 2: "+StringUtil.Str( AV28CroHIng2, 5, 2)+" - Salida2: "+StringUtil.Str( AV34CroHSal2, 5, 2);
      GXt_int9 = 15;
      new pauditoriaw(context ).execute(  ref  GXt_int9,  ref  Gx_msg) ;
      if ( ( StringUtil.StrCmp(AV76Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV52Hay, "S") == 0 ) )
      {
         GX_msglist.addItem("Esta tabla se copia automáticamente");
      }
      else
      {
         if ( DateTimeUtil.ResetTime(A378CroFecha) <= DateTimeUtil.ResetTime(AV86FechaCierre) )
         {
            Gx_msg = "No puede modificar el registro de fecha "+StringUtil.Trim( context.localUtil.DToC( A378CroFecha, 2, "/"))+", porque es anterior a la fecha de cierre.";
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Sixteen values are passed: group id, the AV45FecDesde and AV46FecHasta range, row
            // date, short weekday, jornada, multiple flag, shift id and description, the four
            // times, extra hours, and cost centre id and description.
            GXEncryptionTmp = "crocopiaravanzado.aspx"+UrlEncode(StringUtil.RTrim(A383CroGHId)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV45FecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV46FecHasta)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A378CroFecha)) + "," + UrlEncode(StringUtil.RTrim(AV21CroDiaSemanaCorta)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A1104CroNroJorn),1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV60JornadaMultiple),1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV55HMId),4,0)) + "," + UrlEncode(StringUtil.RTrim(AV53HMDesc)) + "," + UrlEncode(StringUtil.LTrimStr(AV25CroHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV31CroHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV28CroHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV34CroHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV37CroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV19CroCCId)) + "," + UrlEncode(StringUtil.RTrim(AV17CroCCDesc));
            // The empty object array means no variable on this page receives a result from the
            // popup.
            context.PopUp(formatLink("crocopiaravanzado.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
            context.DoAjaxRefresh();
         }
      }
   }

   /// <summary>
   /// Ver turno runs no guards. It opens tgruposhorarios.aspx for AV49GHId in update mode even when
   /// that id is blank, and AV49GHId is listed to receive the popup's result.
   /// </summary>
   protected void E140N2( )
   {
      /* 'Ver turno' Routine */
      returnInSub = false;
      if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
      {
         gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
      }
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      GXEncryptionTmp = "tgruposhorarios.aspx"+UrlEncode(StringUtil.RTrim(AV49GHId)) + "," + UrlEncode(StringUtil.RTrim("UPD")) ;
      context.PopUp(formatLink("tgruposhorarios.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV49GHId",""});
      context.DoAjaxRefresh();
   }
}

}
