/*
 * Renders and pages a display-only schedule grid for one web page. A cursor query filtered by a
 * start date, an id and an end date fills the rows fifteen at a time, and each row's fields come
 * from column buffers plus a computed weekday name. The paging methods move the shared
 * first-record offset, store it in a hidden field and, in full Ajax mode, re-run the grid refresh.
 * Rendering goes through RF0N2, which calls initialize_formulas first, and hidden values are
 * written alongside signed tokens. The first-record offset, end-of-data flag and record count are
 * fields shared by all of these methods.
 */
using System;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class crogrupo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Full grid refresh used by the paging methods in full Ajax mode. It disables the fields,
      /// runs E170N2, resets the current-record counter, renders the rows and then sends footer
      /// hashes. Only the two date parameters feed the final hash. They are formatted with picture
      /// 99/99/99, joined with a fixed salt into forbiddenHiddens, and hashed with GXKey into the
      /// hidden field hsh, so GXKey must be set before GetEncryptedHash runs.
      /// </summary>
      protected void gxgrGrdcronograma_refresh( int subGrdcronograma_Rows ,
                                                DateTime AV45FecDesde ,
                                                DateTime AV46FecHasta ,
                                                String AV49GHId ,
                                                String AV50GHIdAux ,
                                                String AV47GHDesc ,
                                                short AV44error ,
                                                String AV69Proceso ,
                                                String AV70respuesta ,
                                                DateTime AV23CroFechaPant ,
                                                short AV42CroNroJornadaPant ,
                                                short AV60JornadaMultiple ,
                                                short AV87FunSModCro ,
                                                bool AV63par ,
                                                SdtSDTCronograma AV72SDTCronograma ,
                                                short AV55HMId ,
                                                short AV57HMIdTurno ,
                                                decimal AV25CroHIng1 ,
                                                decimal AV27CroHIng1Color ,
                                                decimal AV31CroHSal1 ,
                                                decimal AV33CroHSal1Color ,
                                                decimal AV28CroHIng2 ,
                                                decimal AV30CroHIng2Color ,
                                                decimal AV34CroHSal2 ,
                                                decimal AV36CroHSal2Color ,
                                                decimal AV37CroHsExtras ,
                                                decimal AV39CroHsExtrasColor ,
                                                SdtsdtGlobal AV6SdtGlobal ,
                                                String AV76Sincro ,
                                                String AV52Hay ,
                                                DateTime AV86FechaCierre ,
                                                DateTime AV66pFecDesde ,
                                                DateTime AV67pFecHasta ,
                                                String AV68pGHID )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         E170N2( ) ;
         // The row loop in RF0N2 compares this counter against the page's first record plus 15. It
         // is zeroed before rendering so that a value left from an earlier pass does not end the
         // page early.
         GRDCRONOGRAMA_nCurrentRecord = 0;
         RF0N2( ) ;
         // GXKey is the session cookie decrypted with the server key, and it is the key used for
         // the hsh field below.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt entry is part of the hashed string, so changing it changes every hsh value
         // this method produces.
         forbiddenHiddens.Add("hshsalt", "hshCroGrupo");
         forbiddenHiddens.Add("FecDesde", context.localUtil.Format(AV45FecDesde, "99/99/99"));
         forbiddenHiddens.Add("FecHasta", context.localUtil.Format(AV46FecHasta, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed name and value pairs as JSON at info level.
         GXUtil.WriteLogInfo("crogrupo:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes four description and text variables twice each: first a signed token computed from
      /// the right-trimmed formatted value with an empty row suffix, then the right-trimmed value
      /// itself. Both use the same trimming, so a value with trailing blanks yields the same token
      /// as its trimmed form.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vHMDESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV53HMDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "vHMDESC", StringUtil.RTrim( AV53HMDesc));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCDESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17CroCCDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "vCROCCDESC", StringUtil.RTrim( AV17CroCCDesc));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROFECHASTR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24CroFechaStr, "")), context));
         GxWebStd.gx_hidden_field( context, "vCROFECHASTR", StringUtil.RTrim( AV24CroFechaStr));
         GxWebStd.gx_hidden_field( context, "gxhash_vCRODIASEMANACORTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21CroDiaSemanaCorta, "")), context));
         GxWebStd.gx_hidden_field( context, "vCRODIASEMANACORTA", StringUtil.RTrim( AV21CroDiaSemanaCorta));
      }

      /// <summary>
      /// Dynamic actions are reloaded and before_start_formulas is rerun only on an Ajax request. A
      /// plain page request leaves the controls as they are.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Writes the four header integrity values before the grid is rendered, and sends footer
      /// hashes afterwards only in full Ajax mode. Unlike gxgrGrdcronograma_refresh, it leaves
      /// GRDCRONOGRAMA_nCurrentRecord unchanged.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF0N2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Clears the error code and sets Enabled to 0 on each listed control, so the filter fields
      /// and the grid columns are display-only. The three filter fields always pass true as the
      /// last AssignProp argument. The grid column assignments pass the inverse of
      /// bGXsfl_39_Refreshing instead.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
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
      }

      /// <summary>
      /// Renders one page of the grid. In an Ajax call it clears the existing rows first, so the
      /// new page replaces them instead of adding to them. Unless a redirect is pending or
      /// nUserReturn is 1, it opens cursor 0, copies each fetched row into attribute fields and
      /// calls E180N2 for each row. It stops at end of data or when the page quota is reached, then
      /// records which of the two happened.
      /// </summary>
      protected void RF0N2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GrdcronogramaContainer.ClearRows();
         }
         wbStart = 39;
         /* Execute user event: E170N2 */
         E170N2 ();
         // The row index is kept both as a number and as a four-digit zero-padded string, so index
         // 1 becomes 0001. The string form is the suffix appended to field names in
         // send_integrity_lvl_hashes0N2.
         nGXsfl_39_idx = 1;
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
         bGXsfl_39_Refreshing = true;
         GrdcronogramaContainer.AddObjectProperty("GridName", "Grdcronograma");
         GrdcronogramaContainer.AddObjectProperty("CmpContext", "");
         GrdcronogramaContainer.AddObjectProperty("InMasterPage", "false");
         GrdcronogramaContainer.AddObjectProperty("Class", "Grid");
         GrdcronogramaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdcronogramaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdcronogramaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcronograma_Backcolorstyle), 1, 0, ".", "")));
         GrdcronogramaContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcronograma_Sortable), 1, 0, ".", "")));
         // The page size comes from subGrdcronograma_fnc_Recordsperpage, so the client grid and
         // the server loop both use 15.
         GrdcronogramaContainer.PageSize = subGrdcronograma_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_392( ) ;
            /* Using cursor H000N2 */
            pr_default.execute(0, new Object[] {AV45FecDesde, AV49GHId, AV46FecHasta});
            nGXsfl_39_idx = 1;
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392( ) ;
            GRDCRONOGRAMA_nEOF = 0;
            GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nEOF), 1, 0, ".", "")));
            // A getStatus value of 101 marks end of data. The second bound caps the page: with
            // nFirstRecordOnPage at 30, the loop stops once the current-record counter reaches 45.
            while ( (pr_default.getStatus(0) != 101) && ( ( GRDCRONOGRAMA_nCurrentRecord < GRDCRONOGRAMA_nFirstRecordOnPage + subGrdcronograma_fnc_Recordsperpage( ) ) ) )
            {
               // Each field is copied from slot 0 of its column buffer, which holds the row just
               // fetched. An n-prefixed null flag is copied alongside each nullable column.
               A383CroGHId = H000N2_A383CroGHId[0];
               A379CroFunId = H000N2_A379CroFunId[0];
               A385HMId = H000N2_A385HMId[0];
               n385HMId = H000N2_n385HMId[0];
               A391CroHSal2 = H000N2_A391CroHSal2[0];
               n391CroHSal2 = H000N2_n391CroHSal2[0];
               A390CroHIng2 = H000N2_A390CroHIng2[0];
               n390CroHIng2 = H000N2_n390CroHIng2[0];
               A389CroHSal1 = H000N2_A389CroHSal1[0];
               n389CroHSal1 = H000N2_n389CroHSal1[0];
               A388CroHIng1 = H000N2_A388CroHIng1[0];
               n388CroHIng1 = H000N2_n388CroHIng1[0];
               A1105CroCCId = H000N2_A1105CroCCId[0];
               n1105CroCCId = H000N2_n1105CroCCId[0];
               A1106CroCCDesc = H000N2_A1106CroCCDesc[0];
               n1106CroCCDesc = H000N2_n1106CroCCDesc[0];
               A386HMDesc = H000N2_A386HMDesc[0];
               A387CroHsExtra = H000N2_A387CroHsExtra[0];
               n387CroHsExtra = H000N2_n387CroHsExtra[0];
               A1104CroNroJorn = H000N2_A1104CroNroJorn[0];
               A378CroFecha = H000N2_A378CroFecha[0];
               A386HMDesc = H000N2_A386HMDesc[0];
               A1106CroCCDesc = H000N2_A1106CroCCDesc[0];
               n1106CroCCDesc = H000N2_n1106CroCCDesc[0];
               // The weekday name is derived from the row date using the Spanish language code. It
               // is assigned to the client before E180N2 is called, so it is already set when the
               // event runs.
               A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
               AssignAttri("", false, "A392CroDiaSema", A392CroDiaSema);
               /* Execute user event: E180N2 */
               E180N2 ();
               // Fetches the next row into the buffers, and the loop test then checks its status.
               pr_default.readNext(0);
            }
            // nEOF is 1 only when the loop ended because data ran out, not because the page
            // filled. subgrdcronograma_nextpage reads this flag when deciding whether to advance.
            GRDCRONOGRAMA_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nEOF), 1, 0, ".", "")));
            // Cursor 0 is closed whether the loop ended on end of data or on the page bound.
            pr_default.close(0);
            wbEnd = 39;
            WB0N0( ) ;
         }
         // Leaves the refresh flag set after rendering. initialize_formulas reads this flag to
         // choose the last argument for the grid column assignments.
         bGXsfl_39_Refreshing = true;
      }

      /// <summary>
      /// Writes hidden value and signed-token pairs for the page variables. For the current row it
      /// writes tokens keyed with the row suffix: with sGXsfl_39_idx at 0003, the field is
      /// gxhash_vHMDESC_0003 and the token is computed with 0003 as its first argument. Numeric
      /// tokens format the value with a picture such as 9, ZZZZ or ZZ.ZZ, while the hidden value
      /// uses NToC with a comma separator, so the two strings can differ for the same number.
      /// </summary>
      protected void send_integrity_lvl_hashes0N2( )
      {
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV60JornadaMultiple), "9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNSMODCRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87FunSModCro), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNSMODCRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87FunSModCro), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV63par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV63par, context));
         // Structured values are sent as an Ajax attribute on Ajax requests and as a hidden
         // structured field otherwise. Their token is written the same way in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV72SDTCronograma);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV72SDTCronograma);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV72SDTCronograma, context));
         GxWebStd.gx_hidden_field( context, "vHMIDTURNO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57HMIdTurno), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDTURNO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57HMIdTurno), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROHING1COLOR", StringUtil.LTrim( StringUtil.NToC( AV27CroHIng1Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHING1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV27CroHIng1Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROHSAL1COLOR", StringUtil.LTrim( StringUtil.NToC( AV33CroHSal1Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV33CroHSal1Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROHING2COLOR", StringUtil.LTrim( StringUtil.NToC( AV30CroHIng2Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHING2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV30CroHIng2Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROHSAL2COLOR", StringUtil.LTrim( StringUtil.NToC( AV36CroHSal2Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV36CroHSal2Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROHSEXTRASCOLOR", StringUtil.LTrim( StringUtil.NToC( AV39CroHsExtrasColor, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASCOLOR", GetSecureSignedToken( "", context.localUtil.Format( AV39CroHsExtrasColor, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMDESC_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV53HMDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCDESC_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV17CroCCDesc, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROFECHASTR_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CroFechaStr, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV6SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV6SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV6SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCRODIASEMANACORTA_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV21CroDiaSemanaCorta, "")), context));
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV76Sincro));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV52Hay));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Hay, "")), context));
         // The close date is written as text through DToC with a slash separator, while its token
         // is computed from the date value itself.
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV86FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV86FechaCierre, context));
      }

      /// <summary>
      /// Returns the number of pages needed for all records: the count divided by 15, plus one when
      /// there is a remainder. For example, 30 records give 2 pages, 31 give 3, and 0 give 0. It
      /// also overwrites GRDCRONOGRAMA_nRecordCount with a fresh count.
      /// </summary>
      protected int subGrdcronograma_fnc_Pagecount( )
      {
         GRDCRONOGRAMA_nRecordCount = subGrdcronograma_fnc_Recordcount( );
         if ( ((int)((GRDCRONOGRAMA_nRecordCount) % (subGrdcronograma_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRDCRONOGRAMA_nRecordCount) / (decimal)(subGrdcronograma_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRDCRONOGRAMA_nRecordCount) / (decimal)(subGrdcronograma_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs the count cursor with the same filter values as the row cursor and stores the result
      /// in GRDCRONOGRAMA_nRecordCount. The cursor is closed before returning, so each call queries
      /// the database again.
      /// </summary>
      protected int subGrdcronograma_fnc_Recordcount( )
      {
         /* Using cursor H000N3 */
         pr_default.execute(1, new Object[] {AV45FecDesde, AV49GHId, AV46FecHasta});
         GRDCRONOGRAMA_nRecordCount = H000N3_AGRDCRONOGRAMA_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDCRONOGRAMA_nRecordCount) ;
      }

      /// <summary>
      /// Fixed page size shared by the render loop, the container PageSize and every paging
      /// calculation, so changing it changes all of them together.
      /// </summary>
      protected int subGrdcronograma_fnc_Recordsperpage( )
      {
         return 15 ;
      }

      /// <summary>
      /// Returns the one-based page number for the current offset: offset 0 is page 1 and offset 30
      /// is page 3. Because the division is truncated, an offset of 20 would report page 2.
      /// </summary>
      protected int subGrdcronograma_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRDCRONOGRAMA_nFirstRecordOnPage) / (decimal)(subGrdcronograma_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves to the first page by zeroing the offset and storing it in a hidden field. It
      /// re-renders the grid here only in full Ajax mode, and it always returns 0.
      /// </summary>
      protected short subgrdcronograma_firstpage( )
      {
         GRDCRONOGRAMA_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcronograma_refresh( subGrdcronograma_Rows, AV45FecDesde, AV46FecHasta, AV49GHId, AV50GHIdAux, AV47GHDesc, AV44error, AV69Proceso, AV70respuesta, AV23CroFechaPant, AV42CroNroJornadaPant, AV60JornadaMultiple, AV87FunSModCro, AV63par, AV72SDTCronograma, AV55HMId, AV57HMIdTurno, AV25CroHIng1, AV27CroHIng1Color, AV31CroHSal1, AV33CroHSal1Color, AV28CroHIng2, AV30CroHIng2Color, AV34CroHSal2, AV36CroHSal2Color, AV37CroHsExtras, AV39CroHsExtrasColor, AV6SdtGlobal, AV76Sincro, AV52Hay, AV86FechaCierre, AV66pFecDesde, AV67pFecHasta, AV68pGHID) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances one page only when a fresh count is at least 15 and the last render did not reach
      /// end of data. Otherwise it returns 2 and leaves the offset and the hidden field untouched.
      /// </summary>
      protected short subgrdcronograma_nextpage( )
      {
         GRDCRONOGRAMA_nRecordCount = subGrdcronograma_fnc_Recordcount( );
         if ( ( GRDCRONOGRAMA_nRecordCount >= subGrdcronograma_fnc_Recordsperpage( ) ) && ( GRDCRONOGRAMA_nEOF == 0 ) )
         {
            // For example, with 20 records and an offset of 0, the offset becomes 15.
            GRDCRONOGRAMA_nFirstRecordOnPage = (long)(GRDCRONOGRAMA_nFirstRecordOnPage+subGrdcronograma_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike the other paging methods, this one also pushes the new offset to the grid
         // container.
         GrdcronogramaContainer.AddObjectProperty("GRDCRONOGRAMA_nFirstRecordOnPage", GRDCRONOGRAMA_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcronograma_refresh( subGrdcronograma_Rows, AV45FecDesde, AV46FecHasta, AV49GHId, AV50GHIdAux, AV47GHDesc, AV44error, AV69Proceso, AV70respuesta, AV23CroFechaPant, AV42CroNroJornadaPant, AV60JornadaMultiple, AV87FunSModCro, AV63par, AV72SDTCronograma, AV55HMId, AV57HMIdTurno, AV25CroHIng1, AV27CroHIng1Color, AV31CroHSal1, AV33CroHSal1Color, AV28CroHIng2, AV30CroHIng2Color, AV34CroHSal2, AV36CroHSal2Color, AV37CroHsExtras, AV39CroHsExtrasColor, AV6SdtGlobal, AV76Sincro, AV52Hay, AV86FechaCierre, AV66pFecDesde, AV67pFecHasta, AV68pGHID) ;
         }
         send_integrity_footer_hashes( ) ;
         // nEOF is read after the refresh, so in full Ajax mode it reflects the page just
         // rendered, and 2 means that page reached end of data. Outside that mode, nEOF still
         // holds the 0 checked above, so the result is 0.
         return (short)((GRDCRONOGRAMA_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Steps back 15 records when the offset allows it, so an offset of 30 becomes 15. An offset
      /// below 15, such as 0 or 10, returns 2 and changes nothing.
      /// </summary>
      protected short subgrdcronograma_previouspage( )
      {
         if ( GRDCRONOGRAMA_nFirstRecordOnPage >= subGrdcronograma_fnc_Recordsperpage( ) )
         {
            GRDCRONOGRAMA_nFirstRecordOnPage = (long)(GRDCRONOGRAMA_nFirstRecordOnPage-subGrdcronograma_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcronograma_refresh( subGrdcronograma_Rows, AV45FecDesde, AV46FecHasta, AV49GHId, AV50GHIdAux, AV47GHDesc, AV44error, AV69Proceso, AV70respuesta, AV23CroFechaPant, AV42CroNroJornadaPant, AV60JornadaMultiple, AV87FunSModCro, AV63par, AV72SDTCronograma, AV55HMId, AV57HMIdTurno, AV25CroHIng1, AV27CroHIng1Color, AV31CroHSal1, AV33CroHSal1Color, AV28CroHIng2, AV30CroHIng2Color, AV34CroHSal2, AV36CroHSal2Color, AV37CroHsExtras, AV39CroHsExtrasColor, AV6SdtGlobal, AV76Sincro, AV52Hay, AV86FechaCierre, AV66pFecDesde, AV67pFecHasta, AV68pGHID) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset to the start of the last page. With more than 15 records it subtracts the
      /// remainder, or a full page when there is no remainder, so 40 records give offset 30 and 45
      /// records also give 30. It always returns 0.
      /// </summary>
      protected short subgrdcronograma_lastpage( )
      {
         GRDCRONOGRAMA_nRecordCount = subGrdcronograma_fnc_Recordcount( );
         if ( GRDCRONOGRAMA_nRecordCount > subGrdcronograma_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRDCRONOGRAMA_nRecordCount) % (subGrdcronograma_fnc_Recordsperpage( )))) == 0 )
            {
               GRDCRONOGRAMA_nFirstRecordOnPage = (long)(GRDCRONOGRAMA_nRecordCount-subGrdcronograma_fnc_Recordsperpage( ));
            }
            else
            {
               GRDCRONOGRAMA_nFirstRecordOnPage = (long)(GRDCRONOGRAMA_nRecordCount-((int)((GRDCRONOGRAMA_nRecordCount) % (subGrdcronograma_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // A count of 15 or fewer lands here, including exactly 15, and gives offset 0.
            GRDCRONOGRAMA_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdcronograma_refresh( subGrdcronograma_Rows, AV45FecDesde, AV46FecHasta, AV49GHId, AV50GHIdAux, AV47GHDesc, AV44error, AV69Proceso, AV70respuesta, AV23CroFechaPant, AV42CroNroJornadaPant, AV60JornadaMultiple, AV87FunSModCro, AV63par, AV72SDTCronograma, AV55HMId, AV57HMIdTurno, AV25CroHIng1, AV27CroHIng1Color, AV31CroHSal1, AV33CroHSal1Color, AV28CroHIng2, AV30CroHIng2Color, AV34CroHSal2, AV36CroHSal2Color, AV37CroHsExtras, AV39CroHsExtrasColor, AV6SdtGlobal, AV76Sincro, AV52Hay, AV86FechaCierre, AV66pFecDesde, AV67pFecHasta, AV68pGHID) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }
   }

}
