/*
 * Handles one request cycle of a web component that edits a record with dates, flags, a method
 * code, a numeric limit and a linked id. Entry goes through UserMain or UserMainFullajax into
 * standaloneStartup, which runs standaloneStartupServer at most once per request (guarded by
 * nDoneStart) and then Process. On a POST aimed at this component, standaloneStartupServer reads
 * the posted hidden and visible fields, checks each one, and compares a hash of selected fields
 * before anything else runs. On other requests it loads the record for the current mode instead.
 * Process then decodes the posted event name and runs the Start or Enter handler, and AfterTrn
 * resets state once a transaction has ended.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.SOAPWrapper;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Configuration;
using System.Web;
using System.Web.UI;
using GeneXus.Encryption;
using GeneXus.Http.HttpClient;
using GeneXus.WebSockets;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class evaluacio : GXWebComponent, IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-AJAX entry point; the order matters: environment and transaction state are set up
      /// first, the request is processed, then the form is drawn and the closing hidden fields are
      /// sent after the drawn output.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// Server startup runs only for a top-level component (empty sPrefix) or when nDraw is 1, and
      /// only if it has not already run. Button state and enable flags are then applied before
      /// Process, so event handling sees the final control state.
      /// </summary>
      protected void standaloneStartup( )
      {
         if ( StringUtil.Len( sPrefix) == 0 || nDraw == 1 )
         {
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// wbGlbDoneStart is held at 0 while E112V2 runs and set to 1 afterwards. nDoneStart is set
      /// to 1 before any input is read, so later calls from Process skip this method even if the
      /// reads below fail.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         E112V2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         nDoneStart = 1;
         if ( AnyError == 0 )
         {
            sXEvt = cgiGet( "_EventName");
            // Posted values are read only when this is a POST that is not for a just-created
            // component, and either there is no prefix or the posted event name contains this
            // component's prefix. With a prefix of "W0012", an event posted for another component
            // fails this test and the else branch runs instead.
            if ( ( StringUtil.Len(sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // These Z-prefixed values come back from hidden inputs named with sPrefix; numbers
               // are parsed with "," as thousands separator and "." as decimal point, and dates
               // with format code 0.
               Z1148EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z1148EvId"), ",", "."));
               Z1149EvNom = cgiGet( sPrefix+"Z1149EvNom");
               Z1152EvDesc = cgiGet( sPrefix+"Z1152EvDesc");
               Z1150EvFecIni = context.localUtil.CToD( cgiGet( sPrefix+"Z1150EvFecIni"), 0);
               Z1151EvFecFin = context.localUtil.CToD( cgiGet( sPrefix+"Z1151EvFecFin"), 0);
               Z1153EvIngIni = context.localUtil.CToD( cgiGet( sPrefix+"Z1153EvIngIni"), 0);
               Z1154EvIngFin = context.localUtil.CToD( cgiGet( sPrefix+"Z1154EvIngFin"), 0);
               Z1155EvMetodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1155EvMetodo"), ",", "."));
               Z1195EvPublicar = StringUtil.StrToBool( cgiGet( sPrefix+"Z1195EvPublicar"));
               Z1220EvIncObser = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1220EvIncObser"), ",", "."));
               Z1221EvIncPunto = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1221EvIncPunto"), ",", "."));
               Z1222EvIncRecom = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1222EvIncRecom"), ",", "."));
               Z1398EvCantMaxP = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1398EvCantMaxP"), ",", "."));
               Z1399EvObsEvalu = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1399EvObsEvalu"), ",", "."));
               Z1400EvFecIngDO = context.localUtil.CToD( cgiGet( sPrefix+"Z1400EvFecIngDO"), 0);
               Z1401EvFecIngHO = context.localUtil.CToD( cgiGet( sPrefix+"Z1401EvFecIngHO"), 0);
               Z1403EvAutEDFec = context.localUtil.CToD( cgiGet( sPrefix+"Z1403EvAutEDFec"), 0);
               Z1404EvAutEHFec = context.localUtil.CToD( cgiGet( sPrefix+"Z1404EvAutEHFec"), 0);
               Z1378EEGId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z1378EEGId"), ",", "."));
               // The flag is true exactly when A1378EEGId is 0.
               n1378EEGId = (bool)(((A1378EEGId==0) ? true : false));
               // The wcpO values, the confirm and modified markers, the mode, the key and the
               // screen number are all read from prefixed hidden fields, so a nested component
               // only sees its own copies.
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV7EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7EvId"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ",", "."));
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV7EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vEVID"), ",", "."));
               A1148EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"EVID"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ",", "."));
               /* Read variables values. */
               A1149EvNom = cgiGet( edtEvNom_Internalname);
               AssignAttri(sPrefix, false, "A1149EvNom", A1149EvNom);
               A1152EvDesc = cgiGet( edtEvDesc_Internalname);
               AssignAttri(sPrefix, false, "A1152EvDesc", A1152EvDesc);
               // VCDate returns 0 for text that is not a valid date in format 2. In that case an
               // error naming the field is queued, AnyError and wbErr are set, focus moves to the
               // field, and the value becomes DateTime.MinValue, so later code sees an empty date
               // rather than a partly parsed one.
               if ( context.localUtil.VCDate( cgiGet( edtEvFecIni_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha inicio"}), 1, "EVFECINI");
                  AnyError = 1;
                  GX_FocusControl = edtEvFecIni_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1150EvFecIni = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1150EvFecIni", context.localUtil.Format(A1150EvFecIni, "99/99/99"));
               }
               else
               {
                  A1150EvFecIni = context.localUtil.CToD( cgiGet( edtEvFecIni_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1150EvFecIni", context.localUtil.Format(A1150EvFecIni, "99/99/99"));
               }
               // Same date check and fallback as the start date, applied to the end date.
               if ( context.localUtil.VCDate( cgiGet( edtEvFecFin_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha fin"}), 1, "EVFECFIN");
                  AnyError = 1;
                  GX_FocusControl = edtEvFecFin_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1151EvFecFin = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1151EvFecFin", context.localUtil.Format(A1151EvFecFin, "99/99/99"));
               }
               else
               {
                  A1151EvFecFin = context.localUtil.CToD( cgiGet( edtEvFecFin_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1151EvFecFin", context.localUtil.Format(A1151EvFecFin, "99/99/99"));
               }
               // Same date check for the start of the results-entry period.
               if ( context.localUtil.VCDate( cgiGet( edtEvIngIni_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha inicio de ingreso de resultados de evaluaciones"}), 1, "EVINGINI");
                  AnyError = 1;
                  GX_FocusControl = edtEvIngIni_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1153EvIngIni = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1153EvIngIni", context.localUtil.Format(A1153EvIngIni, "99/99/99"));
               }
               else
               {
                  A1153EvIngIni = context.localUtil.CToD( cgiGet( edtEvIngIni_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1153EvIngIni", context.localUtil.Format(A1153EvIngIni, "99/99/99"));
               }
               // Same date check for the end of the results-entry period.
               if ( context.localUtil.VCDate( cgiGet( edtEvIngFin_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha fin de ingreso de resultados de evaluaciones"}), 1, "EVINGFIN");
                  AnyError = 1;
                  GX_FocusControl = edtEvIngFin_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1154EvIngFin = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1154EvIngFin", context.localUtil.Format(A1154EvIngFin, "99/99/99"));
               }
               else
               {
                  A1154EvIngFin = context.localUtil.CToD( cgiGet( edtEvIngFin_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1154EvIngFin", context.localUtil.Format(A1154EvIngFin, "99/99/99"));
               }
               // Same date check applied to EvAutEDFec.
               if ( context.localUtil.VCDate( cgiGet( edtEvAutEDFec_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Aut EDFec Ing"}), 1, "EVAUTEDFEC");
                  AnyError = 1;
                  GX_FocusControl = edtEvAutEDFec_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1403EvAutEDFec = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1403EvAutEDFec", context.localUtil.Format(A1403EvAutEDFec, "99/99/99"));
               }
               else
               {
                  A1403EvAutEDFec = context.localUtil.CToD( cgiGet( edtEvAutEDFec_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1403EvAutEDFec", context.localUtil.Format(A1403EvAutEDFec, "99/99/99"));
               }
               // Same date check applied to EvAutEHFec.
               if ( context.localUtil.VCDate( cgiGet( edtEvAutEHFec_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Aut EHFec Ing"}), 1, "EVAUTEHFEC");
                  AnyError = 1;
                  GX_FocusControl = edtEvAutEHFec_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1404EvAutEHFec = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1404EvAutEHFec", context.localUtil.Format(A1404EvAutEHFec, "99/99/99"));
               }
               else
               {
                  A1404EvAutEHFec = context.localUtil.CToD( cgiGet( edtEvAutEHFec_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1404EvAutEHFec", context.localUtil.Format(A1404EvAutEHFec, "99/99/99"));
               }
               // The combo's current value is kept as posted text, and the numeric copy is parsed
               // with "." as the decimal point and shown with up to 2 digits.
               cmbEvMetodo.CurrentValue = cgiGet( cmbEvMetodo_Internalname);
               A1155EvMetodo = (short)(NumberUtil.Val( cgiGet( cmbEvMetodo_Internalname), "."));
               AssignAttri(sPrefix, false, "A1155EvMetodo", StringUtil.LTrimStr( (decimal)(A1155EvMetodo), 2, 0));
               // The checkbox maps to 1 when the posted text is exactly "1" and to 0 otherwise, so
               // an unchecked or missing box stores 0.
               if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncObser_Internalname), "1") == 0 ) ? 1 : 0 ) >= 0 ) && ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncObser_Internalname), "1") == 0 ) ? 1 : 0 ) <= 9 ) )
               {
                  A1220EvIncObser = (short)(( StringUtil.StrCmp(cgiGet( chkEvIncObser_Internalname), "1") == 0 ) ? 1 : 0);
                  AssignAttri(sPrefix, false, "A1220EvIncObser", StringUtil.Str( (decimal)(A1220EvIncObser), 1, 0));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVINCOBSER");
                  AnyError = 1;
                  GX_FocusControl = chkEvIncObser_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1220EvIncObser = 0;
                  AssignAttri(sPrefix, false, "A1220EvIncObser", StringUtil.Str( (decimal)(A1220EvIncObser), 1, 0));
               }
               // Same checkbox mapping for EvIncPunto.
               if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncPunto_Internalname), "1") == 0 ) ? 1 : 0 ) >= 0 ) && ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncPunto_Internalname), "1") == 0 ) ? 1 : 0 ) <= 9 ) )
               {
                  A1221EvIncPunto = (short)(( StringUtil.StrCmp(cgiGet( chkEvIncPunto_Internalname), "1") == 0 ) ? 1 : 0);
                  AssignAttri(sPrefix, false, "A1221EvIncPunto", StringUtil.Str( (decimal)(A1221EvIncPunto), 1, 0));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVINCPUNTO");
                  AnyError = 1;
                  GX_FocusControl = chkEvIncPunto_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1221EvIncPunto = 0;
                  AssignAttri(sPrefix, false, "A1221EvIncPunto", StringUtil.Str( (decimal)(A1221EvIncPunto), 1, 0));
               }
               // Same checkbox mapping for EvIncRecom.
               if ( ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncRecom_Internalname), "1") == 0 ) ? 1 : 0 ) >= 0 ) && ( ( ( StringUtil.StrCmp(cgiGet( chkEvIncRecom_Internalname), "1") == 0 ) ? 1 : 0 ) <= 9 ) )
               {
                  A1222EvIncRecom = (short)(( StringUtil.StrCmp(cgiGet( chkEvIncRecom_Internalname), "1") == 0 ) ? 1 : 0);
                  AssignAttri(sPrefix, false, "A1222EvIncRecom", StringUtil.Str( (decimal)(A1222EvIncRecom), 1, 0));
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVINCRECOM");
                  AnyError = 1;
                  GX_FocusControl = chkEvIncRecom_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1222EvIncRecom = 0;
                  AssignAttri(sPrefix, false, "A1222EvIncRecom", StringUtil.Str( (decimal)(A1222EvIncRecom), 1, 0));
               }
               // Same combo handling for EvObsEvalu, shown as a single digit.
               cmbEvObsEvalu.CurrentValue = cgiGet( cmbEvObsEvalu_Internalname);
               A1399EvObsEvalu = (short)(NumberUtil.Val( cgiGet( cmbEvObsEvalu_Internalname), "."));
               AssignAttri(sPrefix, false, "A1399EvObsEvalu", StringUtil.Str( (decimal)(A1399EvObsEvalu), 1, 0));
               // Same date check for the "from" date of the evaluated person's observation entry.
               if ( context.localUtil.VCDate( cgiGet( edtEvFecIngDO_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de observaciones del evaluado desde"}), 1, "EVFECINGDO");
                  AnyError = 1;
                  GX_FocusControl = edtEvFecIngDO_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1400EvFecIngDO = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1400EvFecIngDO", context.localUtil.Format(A1400EvFecIngDO, "99/99/99"));
               }
               else
               {
                  A1400EvFecIngDO = context.localUtil.CToD( cgiGet( edtEvFecIngDO_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1400EvFecIngDO", context.localUtil.Format(A1400EvFecIngDO, "99/99/99"));
               }
               // Same date check for the matching "to" date.
               if ( context.localUtil.VCDate( cgiGet( edtEvFecIngHO_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ingreso de observaciones del evaluado hasta"}), 1, "EVFECINGHO");
                  AnyError = 1;
                  GX_FocusControl = edtEvFecIngHO_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1401EvFecIngHO = DateTime.MinValue;
                  AssignAttri(sPrefix, false, "A1401EvFecIngHO", context.localUtil.Format(A1401EvFecIngHO, "99/99/99"));
               }
               else
               {
                  A1401EvFecIngHO = context.localUtil.CToD( cgiGet( edtEvFecIngHO_Internalname), 2);
                  AssignAttri(sPrefix, false, "A1401EvFecIngHO", context.localUtil.Format(A1401EvFecIngHO, "99/99/99"));
               }
               // The publish checkbox is converted with StrToBool rather than the "1" comparison
               // used for the other checkboxes.
               A1195EvPublicar = StringUtil.StrToBool( cgiGet( chkEvPublicar_Internalname));
               AssignAttri(sPrefix, false, "A1195EvPublicar", A1195EvPublicar);
               // The maximum count must lie between 0 and 999 inclusive. For example, "25" is
               // stored as 25, while "1200" or "-1" queues a bad-number error and stores 0.
               if ( ( context.localUtil.CToN( cgiGet( edtEvCantMaxP_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEvCantMaxP_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EVCANTMAXP");
                  AnyError = 1;
                  GX_FocusControl = edtEvCantMaxP_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1398EvCantMaxP = 0;
                  AssignAttri(sPrefix, false, "A1398EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1398EvCantMaxP), 3, 0));
               }
               else
               {
                  A1398EvCantMaxP = (short)(context.localUtil.CToN( cgiGet( edtEvCantMaxP_Internalname), ",", "."));
                  AssignAttri(sPrefix, false, "A1398EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1398EvCantMaxP), 3, 0));
               }
               // After the linked id is parsed, the flag is first cleared and then set again from
               // the value, so it ends up true only when the id is 0.
               dynEEGId.CurrentValue = cgiGet( dynEEGId_Internalname);
               A1378EEGId = (short)(NumberUtil.Val( cgiGet( dynEEGId_Internalname), "."));
               n1378EEGId = false;
               AssignAttri(sPrefix, false, "A1378EEGId", StringUtil.LTrimStr( (decimal)(A1378EEGId), 4, 0));
               n1378EEGId = (bool)(((A1378EEGId==0) ? true : false));
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", sPrefix+"hshEvaluacio"+"");
               // The method code is read again here so the value put into the hash is exactly what
               // was posted in the combo.
               A1155EvMetodo = (short)(NumberUtil.Val( cgiGet( cmbEvMetodo_Internalname), "."));
               AssignAttri(sPrefix, false, "A1155EvMetodo", StringUtil.LTrimStr( (decimal)(A1155EvMetodo), 2, 0));
               forbiddenHiddens.Add("EvMetodo", context.localUtil.Format( (decimal)(A1155EvMetodo), "Z9"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( sPrefix+"hsh");
               // On a mismatch the request is logged, answered with status 403 and a short HTML
               // body, and the method returns before standaloneNotModal runs, so none of the
               // posted values go on to be used.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("evaluacio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString( );
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // For the "viewer" parameter the component opens in display mode for the EvId given
               // in the URL. The mode is set again to DSP after getEqualNoModal and before
               // standaloneModal, so those later steps run in display mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1148EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                  AssignAttri(sPrefix, false, "A1148EvId", StringUtil.LTrimStr( (decimal)(A1148EvId), 8, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     sMode101 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode101;
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  // In every mode except insert the record is looked up by key. A missing record
                  // gives the GXM_noinsert error, and a found record in delete mode is passed to
                  // CONFIRM_2V0, with focus moved to the Enter button when confirmation raises no
                  // error.
                  standaloneModal( ) ;
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound101 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_2V0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Decodes and dispatches the posted event, using the same prefix, just-created and POST test
      /// as startup, and only while context.wbHandled is still 0.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( StringUtil.Len(sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Check if it is an event command. */
            if ( context.wbHandled == 0 )
            {
               // Only a top-level component reads the event name, grid id and row id here; for a
               // prefixed component sEvt keeps whatever value it already holds.
               if ( StringUtil.Len(sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character gives the event type and is removed. For "EENTER." the
                  // type is "E", the rest is "ENTER.", and because it ends in "." that dot is cut
                  // off, leaving "ENTER" to be matched.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           /* Execute user event:Start */
                           if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // The Start handler is skipped if a redirect or user return is pending,
                           // and the dynamic load actions plus E112V2 run only when no field
                           // failed its check.
                           if ( ! ( (context.WillRedirect( ) || ( context.nUserReturn == 1 )) ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 E112V2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           /* Execute user event:Enter */
                           if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! ( (context.WillRedirect( ) || ( context.nUserReturn == 1 )) ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 if ( ! ( IsDsp( ) ) )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // Any non-empty event, including one that matches neither name, marks the
                  // request as handled so it is not dispatched again.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded is 1). It shows the end message if there
      /// is one, clears the flag and rebuilds mode-dependent state. In insert mode it clears all
      /// fields and rebuilds the state again, so the form is ready for the next new record. The end
      /// message is cleared on every call, whether or not a transaction ended.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll2V101( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string instead of a description of the component.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null, so callers get no content information from this component.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return null;
      }

   }

}
