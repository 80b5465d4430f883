/*
 * Event handlers for the marcasunfun web panel, which works on a worker's marks (entry and exit
 * hours) for a date. A selection popup fills AV62FunId, and a handler then pushes the selected id
 * to the page and runs S152. Editar, Actualizar and Confirmar first check the sync flags and the
 * closing date, then open a page or save marks, write an audit entry and refresh the grid. Every
 * page opening builds its parameters the same way: the handler makes sure the GX_SESSION_ID cookie
 * exists, derives GXKey from it, joins the parameters, appends a checksum and encrypts the result
 * into the query string. The handlers share the page's AV variables and the returnInSub flag.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;

namespace GeneXus.Programs
{
 public partial class marcasunfun : GXDataArea , System.Web.SessionState.IRequiresSessionState
 {
  /// <summary>
  /// Opens selfuncionario as a popup with a literal first parameter and three empty ones; the
  /// trailing array names AV62FunId as the target for the popup's return value.
  /// </summary>
  protected void E124J2( )
  {
   returnInSub = false;
   // A missing or blank session cookie is replaced by the encryption key encrypted with the server
   // key. The next line decrypts the cookie back, so GXKey is the key for this session.
   if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
   {
    gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( ) ), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
   }
   GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
   // The page name is followed directly by the first URL-encoded parameter with no separator; each
   // later parameter is preceded by a comma.
   GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(NumberUtil.Val( "3", "."),1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
   GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(""));
   GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(""));
   // A 6-character checksum of the plain parameter string is appended, and the whole string is
   // then encrypted with GXKey before it goes after the "?".
   context.PopUp(formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV62FunId",""});
  }

  /// <summary>
  /// Zero in AV62FunId means no worker is selected, so nothing happens. Otherwise the id is copied
  /// into AV110pFunId, sent to the client as up to 9 digits with no decimals, and S152 runs.
  /// </summary>
  protected void E134J2( )
  {
   /* Exp Selection Routine */
   returnInSub = false;
   if ( ! (0==AV62FunId) )
   {
    AV110pFunId = AV62FunId;
    AssignAttri("", false, "AV110pFunId", StringUtil.LTrimStr( (decimal)(AV110pFunId), 9, 0));
    /* Execute user subroutine: S152 */
    S152 ();
    // S152 sets returnInSub to ask the handler to stop; the flag stays true so the caller sees it
    // as well.
    if ( returnInSub )
    {
     returnInSub = true;
     if (true) return;
    }
   }
  }

  /// <summary>
  /// The whole edit is skipped while AV51error holds "S".
  /// </summary>
  protected void E224J2( )
  {
   /* 'Editar' Routine */
   returnInSub = false;
   if ( StringUtil.StrCmp(AV51error, "S") != 0 )
   {
    // Editing is refused with a message only when both AV118Sincro and AV67Hay are "S"; either
    // flag alone does not block it.
    if ( ( StringUtil.StrCmp(AV118Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV67Hay, "S") == 0 ) )
    {
     GX_msglist.addItem("Esta tabla se copia automáticamente");
    }
    else
    {
     /* Execute user subroutine: S162 */
     S162 ();
     if ( returnInSub )
     {
      returnInSub = true;
      if (true) return;
     }
     if ( StringUtil.StrCmp(AV85mal, "N") == 0 )
     {
      // ResetTime drops the time so only the dates are compared, and the comparison is strict.
      // With a closing date of 31/03, a mark dated 31/03 gets the refusal message and a mark dated
      // 01/04 opens the popup.
      if ( DateTimeUtil.ResetTime ( AV88MarFecha ) > DateTimeUtil.ResetTime( AV57FechaCierre ) )
      {
       if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
       {
        gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( ) ), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
       }
       GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
       // marmodificar gets ten positional parameters: the literal 1, the worker id, the name, the
       // from date, AV59FecHastaAux, the mark date, the journey number as one digit, the group id,
       // the group description and the mode.
       GXEncryptionTmp = "marmodificar.aspx"+UrlEncode(StringUtil.LTrimStr(NumberUtil.Val( "1", "."),1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV62FunId), 9, 0));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV61FunApeNom));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV56FecDesde));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV59FecHastaAux));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88MarFecha));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV99MarNroJornada), 1, 0));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV64GHId));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV63GHDesc));
       GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV103Modo));
       // The popup returns no values; S152 runs straight after it is opened.
       context.PopUp(formatLink("marmodificar.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {});
       /* Execute user subroutine: S152 */
       S152 ();
       if ( returnInSub )
       {
        returnInSub = true;
        if (true) return;
       }
      }
      else
      {
       // Only a message is added and nothing is saved. The date is formatted by DToC with "/" as
       // the separator.
       Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV88MarFecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
       GX_msglist.addItem(Gx_msg);
      }
     }
    }
   }
  }

  /// <summary>
  /// Needs a nonzero worker id and passes the same error, sync and closing-date checks as Editar,
  /// but does not run S162.
  /// </summary>
  protected void E234J2( )
  {
   /* 'Actualizar' Routine */
   returnInSub = false;
   if ( (0!=AV62FunId) )
   {
    if ( StringUtil.StrCmp(AV51error, "S") != 0 )
    {
     if ( ( StringUtil.StrCmp(AV118Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV67Hay, "S") == 0 ) )
     {
      GX_msglist.addItem("Esta tabla se copia automáticamente");
     }
     else
     {
      if ( DateTimeUtil.ResetTime ( AV88MarFecha ) > DateTimeUtil.ResetTime( AV57FechaCierre ) )
      {
       // existecronograma sets AV55existe for this date, worker and journey. "S" opens
       // tcronogramas in "UPD" mode; any other value opens it in "INS" mode.
       new existecronograma(context ).execute( AV88MarFecha, AV62FunId, AV99MarNroJornada, "", out  AV55existe) ;
       if ( StringUtil.StrCmp(AV55existe, "S") == 0 )
       {
        if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
        {
         gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( ) ), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
        }
        GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
        // Fifteen parameters. Hour values are formatted with width 5 and 2 decimals, so 8.5
        // becomes "8.50"; HMId uses up to 4 digits and AV82JornadaMultiple uses one digit.
        GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88MarFecha));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV99MarNroJornada), 1, 0));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(""));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV62FunId), 9, 0));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV64GHId));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV17HMId), 4, 0));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV13HMHIng1, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV15HMHSal1, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV14HMHIng2, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV16HMHSal2, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV6CroHsExtras, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV45CroCCId));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim("UPD"));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV82JornadaMultiple), 1, 0));
        // Uses a window object instead of PopUp so that size can be set: a fixed 1200 by 250 with
        // autoresize off, and a single empty return parameter.
        AV142Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
        AV142Window.SetReturnParms( new Object[] {""});
        AV142Window.Autoresize = 0;
        AV142Window.Height = 250;
        AV142Window.Width = 1200;
        context.NewWindow(AV142Window);
       }
       else
       {
        if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
        {
         gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( ) ), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
        }
        GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
        // Same list as the update branch except for the leading mode, which is "INS".
        GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88MarFecha));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV99MarNroJornada), 1, 0));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(""));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV62FunId), 9, 0));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV64GHId));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV17HMId), 4, 0));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV13HMHIng1, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV15HMHSal1, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV14HMHIng2, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV16HMHSal2, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr(AV6CroHsExtras, 5, 2));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim(AV45CroCCId));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.RTrim("UPD"));
        GXEncryptionTmp = GXEncryptionTmp + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV82JornadaMultiple), 1, 0));
        AV142Window.Url = formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey);
        AV142Window.SetReturnParms( new Object[] {""});
        AV142Window.Autoresize = 0;
        AV142Window.Height = 250;
        AV142Window.Width = 1200;
        context.NewWindow(AV142Window);
       }
       /* Execute user subroutine: S152 */
       S152 ();
       if ( returnInSub )
       {
        returnInSub = true;
        if (true) return;
       }
      }
      else
      {
       Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV88MarFecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
       GX_msglist.addItem(Gx_msg);
      }
     }
    }
   }
  }

  /// <summary>
  /// Copies the four current hours into the *Ant fields and sends each to the client. It then
  /// builds an audit text from them and passes it to paudit2.
  /// </summary>
  protected void E244J2( )
  {
   /* Actualizado_Control Routine */
   returnInSub = false;
   AV91MarHIng1Ant = AV20MarHIng1;
   AssignAttri("", false, "AV91MarHIng1Ant", StringUtil.LTrimStr( AV91MarHIng1Ant, 5, 2));
   AV95MarHSal1Ant = AV22MarHSal1;
   AssignAttri("", false, "AV95MarHSal1Ant", StringUtil.LTrimStr( AV95MarHSal1Ant, 5, 2));
   AV93MarHIng2Ant = AV21MarHIng2;
   AssignAttri("", false, "AV93MarHIng2Ant", StringUtil.LTrimStr( AV93MarHIng2Ant, 5, 2));
   AV97MarHSal2Ant = AV23MarHSal2;
   AssignAttri("", false, "AV97MarHSal2Ant", StringUtil.LTrimStr( AV97MarHSal2Ant, 5, 2));
   // Str pads to width 5 with 2 decimals, so 8.5 appears as " 8.50". The worker id in this text
   // comes from AV33SdtGlobal, not AV62FunId.
   Gx_msg = "Copia Marca del dia del Funcionario: " + StringUtil.Str( (decimal)(AV33SdtGlobal.gxTpr_Funid), 9, 0) + " " + AV61FunApeNom + " - Fecha: " + AV90MarFechaStr + " - Dia: " + AV87MarDiaSemanaCorta + " - Entrada 1: " + StringUtil.Str( AV91MarHIng1Ant, 5, 2) + " - Salida 1: " + StringUtil.Str( AV95MarHSal1Ant, 5, 2) + " - Entrada 2: " + StringUtil.Str( AV93MarHIng2Ant, 5, 2) + " - Salida2: " + StringUtil.Str( AV97MarHSal2Ant, 5, 2);
   // The literals go into temporaries because paudit2 takes its arguments by ref, and the call may
   // change them.
   GXt_int9 = 15;
   GXt_int15 = 0;
   new paudit2(context ).execute( ref  GXt_int9, ref  GXt_int15, ref  Gx_msg) ;
  }

  /// <summary>
  /// Checks the sync flags and the closing date but not AV51error. The closing-date rule is the
  /// same strict date-only comparison as in Editar.
  /// </summary>
  protected void E254J2( )
  {
   /* 'Confirmar' Routine */
   returnInSub = false;
   if ( ( StringUtil.StrCmp(AV118Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV67Hay, "S") == 0 ) )
   {
    GX_msglist.addItem("Esta tabla se copia automáticamente");
   }
   else
   {
    if ( DateTimeUtil.ResetTime ( AV88MarFecha ) > DateTimeUtil.ResetTime( AV57FechaCierre ) )
    {
     GXt_int9 = 0;
     // Every argument is passed by ref, so the date, journey, worker, the four *Ant hours and
     // AV137MarObs2 may come back changed. The AssignAttri calls that follow push these values
     // back to the client.
     new pgrabamarcas(context ).execute( ref  AV88MarFecha, ref  AV99MarNroJornada, ref  AV62FunId, ref  GXt_int9, ref  AV91MarHIng1Ant, ref  AV95MarHSal1Ant, ref  AV93MarHIng2Ant, ref  AV97MarHSal2Ant, ref  AV137MarObs2) ;
     AssignAttri("", false, edtavMarfecha_Internalname, context.localUtil.Format(AV88MarFecha, "99/99/99"));
     AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV99MarNroJornada), 1, 0));
     AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
     AssignAttri("", false, "AV91MarHIng1Ant", StringUtil.LTrimStr( AV91MarHIng1Ant, 5, 2));
     AssignAttri("", false, "AV95MarHSal1Ant", StringUtil.LTrimStr( AV95MarHSal1Ant, 5, 2));
     AssignAttri("", false, "AV93MarHIng2Ant", StringUtil.LTrimStr( AV93MarHIng2Ant, 5, 2));
     AssignAttri("", false, "AV97MarHSal2Ant", StringUtil.LTrimStr( AV97MarHSal2Ant, 5, 2));
     AssignAttri("", false, edtavMarobs2_Internalname, AV137MarObs2);
     // Built after the save, so the audit text shows the hours as pgrabamarcas left them.
     Gx_msg = "Copia Marca del dia del Funcionario: " + StringUtil.Str( (decimal)(AV33SdtGlobal.gxTpr_Funid), 9, 0) + " " + AV61FunApeNom + " - Fecha: " + AV90MarFechaStr + " - Dia: " + AV87MarDiaSemanaCorta + " - Entrada 1: " + StringUtil.Str( AV91MarHIng1Ant, 5, 2) + " - Salida 1: " + StringUtil.Str( AV95MarHSal1Ant, 5, 2) + " - Entrada 2: " + StringUtil.Str( AV93MarHIng2Ant, 5, 2) + " - Salida2: " + StringUtil.Str( AV97MarHSal2Ant, 5, 2);
     GXt_int9 = 15;
     GXt_int15 = 0;
     new paudit2(context ).execute( ref  GXt_int9, ref  GXt_int15, ref  Gx_msg) ;
     // Reloads the marks grid, passing every page variable and attribute the refresh reads,
     // including the filters, the schedule and hour data, and the sync and closing-date values.
     gxgrGrdmarcas_refresh(AV103Modo, AV56FecDesde, AV58FecHasta, AV120Ultliq, AV62FunId, AV54EsSupervisorDelTurno, AV61FunApeNom, AV131FunAId, AV111Proceso, AV113respuesta, AV89MarFechaPant, AV101MarNroJornadaPant, AV53EsSupervisor, AV148ReqSup, A81FunId, A84FunApeNom, A395GHId, A396GHDesc, A1290SupFunId, A1292SupA, AV64GHId, AV51error, AV125xConceptos, AV59FecHastaAux, AV82JornadaMultiple, AV138SDTCronogramaVacio, A780MarFecha, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV104par, AV88MarFecha, AV20MarHIng1, AV133MarHIng1Importado, AV21MarHIng2, AV134MarHIng2Importado, AV22MarHSal1, AV135MarHSal1Importado, AV23MarHSal2, AV136MarHSal2Importado, AV17HMId, AV80HMIdC, AV13HMHIng1, AV72HMHIng1C, AV15HMHSal1, AV76HMHSal1C, AV14HMHIng2, AV74HMHIng2C, AV16HMHSal2, AV78HMHSal2C, AV6CroHsExtras, AV47CroHsExtrasC, AV45CroCCId, AV46CroCCIdC, AV32SDTCronograma, AV139GHIdAux, AV99MarNroJornada, A385HMId, A629HMFormula, A642HMConHNor, AV31sdtCalculoHoras, A1511HMReqSupN, AV83lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV147MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV146MarDFH, A1523HMReqSupCM, AV84lstErroresAvisos, AV118Sincro, AV67Hay, AV57FechaCierre, AV33SdtGlobal, AV63GHDesc);
    }
    else
    {
     Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV88MarFecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
     GX_msglist.addItem(Gx_msg);
    }
   }
  }

  /// <summary>
  /// Runs E144J2 and returns early if that handler set returnInSub.
  /// </summary>
  public void GXEnter( )
  {
   /* Execute user event: E144J2 */
   E144J2 ();
   if (returnInSub) return;
  }

 }
}
