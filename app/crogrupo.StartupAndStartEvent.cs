/*
 * Runs the startup phase of a web page that shows a paged schedule grid for a group over a date
 * range. STRUP0N0 first disables the read-only controls through before_start_formulas. It then
 * runs the start routine E160N2, which seeds the filters from the page parameters and reads
 * configuration flags that set control visibility and are signed into hidden fields. On a POST it
 * then re-reads the dates, group and grid paging state from the form, checks a hash over the
 * dates, and returns the grid to its first page when a filter changed. subgrdcronograma_gotopage
 * moves the grid's first-record offset and, in full Ajax mode, refreshes the grid.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns a 1-based page number into a record offset. For example, page 3 with 10 rows per
      /// page gives (3-1)*10 = 20, and zero or a negative page gives 0. The method returns 0 on
      /// every path.
      /// </summary>
      protected int subgrdcronograma_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDCRONOGRAMA_nFirstRecordOnPage = (long)(subGrdcronograma_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDCRONOGRAMA_nFirstRecordOnPage = 0;
         }
         // Writes the offset to a hidden field as an integer of up to 15 digits, so that STRUP0N0
         // can read it back on the next POST.
         GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only a full Ajax request refreshes the grid here. The refresh gets the whole set of
         // filter, row and configuration variables, so the grid reloads at the new offset.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcronograma_refresh( subGrdcronograma_Rows, AV45FecDesde, AV46FecHasta, AV49GHId, AV50GHIdAux, AV47GHDesc, AV44error, AV69Proceso, AV70respuesta, AV23CroFechaPant, AV42CroNroJornadaPant, AV60JornadaMultiple, AV87FunSModCro, AV63par, AV72SDTCronograma, AV55HMId, AV57HMIdTurno, AV25CroHIng1, AV27CroHIng1Color, AV31CroHSal1, AV33CroHSal1Color, AV28CroHIng2, AV30CroHIng2Color, AV34CroHSal2, AV36CroHSal2Color, AV37CroHsExtras, AV39CroHsExtrasColor, AV6SdtGlobal, AV76Sincro, AV52Hay, AV86FechaCierre, AV66pFecDesde, AV67pFecHasta, AV68pGHID) ;
         }
         // Sends the integrity footer hashes after the hidden offset field has been written.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Resets the error code and sets Enabled to 0 on the display-only controls. The form-level
      /// fields (the from/to dates and the group description) pass true as the last AssignProp
      /// argument. The grid-row controls of grid 39 pass !bGXsfl_39_Refreshing instead.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavFecdesde_Enabled = 0;
         AssignProp("", false, edtavFecdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFecdesde_Enabled), 5, 0), true);
         edtavFechasta_Enabled = 0;
         AssignProp("", false, edtavFechasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFechasta_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         edtavCrofechastr_Enabled = 0;
         AssignProp("", false, edtavCrofechastr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrofechastr_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrodiasemanacorta_Enabled = 0;
         AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavHmid_Enabled = 0;
         AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavHmdesc_Enabled = 0;
         AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohing1_Enabled = 0;
         AssignProp("", false, edtavCrohing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohing1str_Enabled = 0;
         AssignProp("", false, edtavCrohing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal1_Enabled = 0;
         AssignProp("", false, edtavCrohsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal1str_Enabled = 0;
         AssignProp("", false, edtavCrohsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohing2_Enabled = 0;
         AssignProp("", false, edtavCrohing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohing2str_Enabled = 0;
         AssignProp("", false, edtavCrohing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal2_Enabled = 0;
         AssignProp("", false, edtavCrohsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal2str_Enabled = 0;
         AssignProp("", false, edtavCrohsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohsextras_Enabled = 0;
         AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohsextrasstr_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCroccid_Enabled = 0;
         AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavCroccdesc_Enabled = 0;
         AssignProp("", false, edtavCroccdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The order matters here. The start routine runs before the POST values are read, so on a
      /// POST the dates and group typed by the user overwrite the defaults that E160N2 took from
      /// the page parameters.
      /// </summary>
      protected void STRUP0N0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while the start routine runs and is set to 1 as soon as it
         // returns.
         context.wbGlbDoneStart = 0;
         E160N2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST restores the form state. Any other request method goes to dynload_actions
         // instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_39 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_39"), ",", "."));
            // Restores the paging offset and end-of-file flag from the hidden fields that the
            // previous render wrote, including the one set by subgrdcronograma_gotopage.
            GRDCRONOGRAMA_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDCRONOGRAMA_nFirstRecordOnPage"), ",", "."));
            GRDCRONOGRAMA_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDCRONOGRAMA_nEOF"), ",", "."));
            /* Read variables values. */
            if ( context.localUtil.VCDate( cgiGet( edtavFecdesde_Internalname), 2) == 0 )
            {
               // An invalid from date adds an error message, moves focus to the field, sets wbErr
               // and clears the variable to DateTime.MinValue rather than keeping the bad input.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fec Desde"}), 1, "vFECDESDE");
               GX_FocusControl = edtavFecdesde_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV45FecDesde = DateTime.MinValue;
               AssignAttri("", false, "AV45FecDesde", context.localUtil.Format(AV45FecDesde, "99/99/99"));
            }
            else
            {
               AV45FecDesde = context.localUtil.CToD( cgiGet( edtavFecdesde_Internalname), 2);
               AssignAttri("", false, "AV45FecDesde", context.localUtil.Format(AV45FecDesde, "99/99/99"));
            }
            // Same handling as the from date: an invalid to date reports an error, moves focus,
            // sets wbErr and falls back to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavFechasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fec Hasta"}), 1, "vFECHASTA");
               GX_FocusControl = edtavFechasta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV46FecHasta = DateTime.MinValue;
               AssignAttri("", false, "AV46FecHasta", context.localUtil.Format(AV46FecHasta, "99/99/99"));
            }
            else
            {
               AV46FecHasta = context.localUtil.CToD( cgiGet( edtavFechasta_Internalname), 2);
               AssignAttri("", false, "AV46FecHasta", context.localUtil.Format(AV46FecHasta, "99/99/99"));
            }
            // The group id is upper-cased before use, so the later comparison with GXH_vGHID sees
            // the upper-cased value.
            AV49GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
            AssignAttri("", false, "AV49GHId", AV49GHId);
            AV47GHDesc = cgiGet( edtavGhdesc_Internalname);
            AssignAttri("", false, "AV47GHDesc", AV47GHDesc);
            // The key for the hash check comes from the GX_SESSION_ID cookie, decrypted with the
            // server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshCroGrupo");
            // The dates are parsed again here without validation. Their "99/99/99" text, together
            // with the salt entry, makes up the property set that the posted hsh value is checked
            // against.
            AV45FecDesde = context.localUtil.CToD( cgiGet( edtavFecdesde_Internalname), 2);
            AssignAttri("", false, "AV45FecDesde", context.localUtil.Format(AV45FecDesde, "99/99/99"));
            forbiddenHiddens.Add("FecDesde", context.localUtil.Format(AV45FecDesde, "99/99/99"));
            AV46FecHasta = context.localUtil.CToD( cgiGet( edtavFechasta_Internalname), 2);
            AssignAttri("", false, "AV46FecHasta", context.localUtil.Format(AV46FecHasta, "99/99/99"));
            forbiddenHiddens.Add("FecHasta", context.localUtil.Format(AV46FecHasta, "99/99/99"));
            hsh = cgiGet( "hsh");
            // When the hash does not match, the error is logged, GxWebError is set to 1 and a 403
            // page is written. The filter-change checks below are then skipped.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("crogrupo:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
               // The GXH_ fields carry the filter values from the previous render. Any change
               // resets the offset to 0. For example, a user on page 3 (offset 20) who edits the
               // from date gets offset 0.
               if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vFECDESDE"), 2) ) != DateTimeUtil.ResetTime( AV45FecDesde ) )
               {
                  GRDCRONOGRAMA_nFirstRecordOnPage = 0;
               }
               if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vFECHASTA"), 2) ) != DateTimeUtil.ResetTime( AV46FecHasta ) )
               {
                  GRDCRONOGRAMA_nFirstRecordOnPage = 0;
               }
               // The group id comparison is an exact string comparison against the upper-cased
               // current value.
               if ( StringUtil.StrCmp(cgiGet( "GXH_vGHID"), AV49GHId) != 0 )
               {
                  GRDCRONOGRAMA_nFirstRecordOnPage = 0;
               }
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on its own and stops if the routine ended early through
      /// returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         E160N2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Seeds the filter variables from the pFecDesde, pFecHasta and pGHID parameters and sets
      /// error to 1. It then reads several configuration values through the pparl* procedures. Most
      /// of them are echoed as attributes and signed into gxhash_v hidden fields with
      /// GetSecureSignedToken.
      /// </summary>
      protected void E160N2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV6SdtGlobal) ;
         // The habilitated-days button starts hidden.
         bttBtnhordiashab_Visible = 0;
         AssignProp("", false, bttBtnhordiashab_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnhordiashab_Visible), 5, 0), true);
         AV45FecDesde = AV66pFecDesde;
         AssignAttri("", false, "AV45FecDesde", context.localUtil.Format(AV45FecDesde, "99/99/99"));
         AV46FecHasta = AV67pFecHasta;
         AssignAttri("", false, "AV46FecHasta", context.localUtil.Format(AV46FecHasta, "99/99/99"));
         AV49GHId = AV68pGHID;
         AssignAttri("", false, "AV49GHId", AV49GHId);
         AV44error = 1;
         AssignAttri("", false, "AV44error", StringUtil.Str( (decimal)(AV44error), 1, 0));
         // S112 runs only when Modo is "UPD". If it sets returnInSub, the rest of the routine is
         // skipped, including every configuration read below.
         if ( StringUtil.StrCmp(AV62Modo, "UPD") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         // The GXt_ temporaries are passed by ref, so they are reloaded with the key pair and a 0
         // before each call.
         GXt_char1 = "SincroAuto";
         GXt_char2 = "Mar";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV76Sincro) ;
         AssignAttri("", false, "AV76Sincro", AV76Sincro);
         // The value is right-trimmed and signed, and the resulting token is stored in a hidden
         // field under gxhash_vSINCRO.
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76Sincro, "")), context));
         GXt_char4 = "SincroAuto";
         GXt_char5 = "Hay";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV52Hay) ;
         AssignAttri("", false, "AV52Hay", AV52Hay);
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Hay, "")), context));
         GXt_char7 = "MARCAS";
         GXt_char8 = "MULTJOR";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV60JornadaMultiple) ;
         AssignAttri("", false, "AV60JornadaMultiple", StringUtil.Str( (decimal)(AV60JornadaMultiple), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV60JornadaMultiple), "9"), context));
         // The multiple-day flag is used directly as the Visible value, so 1 shows the add-day
         // grid button and 0 hides it.
         edtavBtnagregarjornada_Visible = (int)(AV60JornadaMultiple);
         AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_39_Refreshing);
         // GXt_char8 and GXt_char7 are reused with swapped roles; GXt_char8 now holds the first
         // key.
         GXt_char8 = "MARCAS";
         GXt_char7 = "CENTROCO";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV64PermitirCentroDeCosto) ;
         AssignAttri("", false, "AV64PermitirCentroDeCosto", StringUtil.Str( (decimal)(AV64PermitirCentroDeCosto), 1, 0));
         // The same flag that permits cost centers controls the visibility of both the cost center
         // id column and the cost center description column.
         edtavCroccid_Visible = (int)(AV64PermitirCentroDeCosto);
         AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_39_Refreshing);
         edtavCroccdesc_Visible = (int)(AV64PermitirCentroDeCosto);
         AssignProp("", false, edtavCroccdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Visible), 5, 0), !bGXsfl_39_Refreshing);
         GXt_char8 = "MARCAS";
         GXt_char7 = "FCIERRE";
         GXt_int9 = 0;
         // The closing date is read as a date parameter and signed as a date value rather than as
         // formatted text.
         new pparlf(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV86FechaCierre) ;
         AssignAttri("", false, "AV86FechaCierre", context.localUtil.Format(AV86FechaCierre, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV86FechaCierre, context));
         // GXt_int9 is preloaded with the current value, but the out parameter replaces it before
         // it is copied into FunSModCro.
         GXt_int9 = AV87FunSModCro;
         new pgetfunsmodcro(context ).execute(  AV6SdtGlobal.gxTpr_Funid, out  GXt_int9) ;
         AV87FunSModCro = GXt_int9;
         AssignAttri("", false, "AV87FunSModCro", StringUtil.Str( (decimal)(AV87FunSModCro), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNSMODCRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87FunSModCro), "9"), context));
         // The copio flag starts false at the end of every completed start routine.
         AV16copio = false;
         AssignAttri("", false, "AV16copio", AV16copio);
      }

   }

}
