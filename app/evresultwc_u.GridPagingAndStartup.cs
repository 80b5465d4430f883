/*
 * Paging and startup for the evaluation-result grid component. Each paging method moves
 * GRIDEVRESULT_nFirstRecordOnPage, the zero-based offset of the first row shown, and writes it to
 * a hidden field under the component's sPrefix. In full Ajax mode it then refreshes the grid with
 * every current filter variable. STRUP1D0 runs on each request: it locks several display fields
 * and runs E181D2. On a POST to an existing instance it reads back the offset, the EOF flag and
 * the filter inputs, and resets the offset to 0 when a filter or the order changed.
 */
using System;
using System.Drawing.Printing;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.WWP;
using GxEncryptionKey = GeneXus.Encryption.GxKey ;
namespace GeneXus.Programs {
   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Jumps to the first page by setting the offset to 0, then publishes it, refreshes in full
      /// Ajax mode and sends the integrity hashes; it always returns 0.
      /// </summary>
      protected short subgridevresult_firstpage( )
      {
         GRIDEVRESULT_nFirstRecordOnPage = 0;
         // The offset is written as a whole number of up to 15 digits with no decimals, so
         // STRUP1D0 can parse it back as a long on the next POST.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         // The refresh gets the rows-per-page value, every filter and parameter variable, and
         // sPrefix, so the grid is rebuilt with the same conditions at the new offset.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV49EvOCarIdFiltro, AV75ObsEvaluado, AV51EvOFunIdFiltro, AV56Orden, AV21EvId, AV62SdtGlobal, AV53EvRFunIdFiltro, AV57respuesta, AV39EvOFunIdElim, AV38EvOCarIdElim, AV40EvRFunIdElim, AV60EvIdCopiar, AV6EvRFunId, AV45Estado, AV32EvFecIni, AV25modo, AV36EvMetodo, AV14califReqPorcSobre, AV15califReqPorcSub, AV77EvAutEDFecIng, AV78EvAutEHFecIng, AV34EvIngIni, AV35EvIngFin, AV65EvIncRecomendaciones, AV85EvCNFecIni, AV86EvCNFecFin, AV89EvIncSeguimiento, AV87EvSegFecIni, AV88EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only when the record count reaches a full page and GRIDEVRESULT_nEOF is
      /// 0. Return 0 means moved with more to come, and 2 means no move or the end was reached.
      /// </summary>
      protected short subgridevresult_nextpage( )
      {
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         // Example: 10 per page, 10 records, EOF 0 moves the offset from 0 to 10. With 7 records,
         // or with EOF set, the method returns 2 and leaves the offset alone.
         if ( ( GRIDEVRESULT_nRecordCount >= subGridevresult_fnc_Recordsperpage( ) ) && ( GRIDEVRESULT_nEOF == 0 ) )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage+subGridevresult_fnc_Recordsperpage( ));
         }
         else
         {
            // Returns before the hidden field, refresh and hash footer, so nothing is re-sent when
            // the page cannot advance.
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only this paging method also sets the offset as a property on the grid container.
         GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV49EvOCarIdFiltro, AV75ObsEvaluado, AV51EvOFunIdFiltro, AV56Orden, AV21EvId, AV62SdtGlobal, AV53EvRFunIdFiltro, AV57respuesta, AV39EvOFunIdElim, AV38EvOCarIdElim, AV40EvRFunIdElim, AV60EvIdCopiar, AV6EvRFunId, AV45Estado, AV32EvFecIni, AV25modo, AV36EvMetodo, AV14califReqPorcSobre, AV15califReqPorcSub, AV77EvAutEDFecIng, AV78EvAutEHFecIng, AV34EvIngIni, AV35EvIngFin, AV65EvIncRecomendaciones, AV85EvCNFecIni, AV86EvCNFecFin, AV89EvIncSeguimiento, AV87EvSegFecIni, AV88EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         // The result reads GRIDEVRESULT_nEOF as it stands after the refresh call, so a last page
         // reached by this move reports 2.
         return (short)(((GRIDEVRESULT_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only when the offset is at least one page long. Example: offset 15
      /// with 10 per page becomes 5, while offset 5 returns 2 and stays unchanged.
      /// </summary>
      protected short subgridevresult_previouspage( )
      {
         if ( GRIDEVRESULT_nFirstRecordOnPage >= subGridevresult_fnc_Recordsperpage( ) )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage-subGridevresult_fnc_Recordsperpage( ));
         }
         else
         {
            // Like nextpage, this early return skips publishing, refresh and hashes.
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV49EvOCarIdFiltro, AV75ObsEvaluado, AV51EvOFunIdFiltro, AV56Orden, AV21EvId, AV62SdtGlobal, AV53EvRFunIdFiltro, AV57respuesta, AV39EvOFunIdElim, AV38EvOCarIdElim, AV40EvRFunIdElim, AV60EvIdCopiar, AV6EvRFunId, AV45Estado, AV32EvFecIni, AV25modo, AV36EvMetodo, AV14califReqPorcSobre, AV15califReqPorcSub, AV77EvAutEDFecIng, AV78EvAutEHFecIng, AV34EvIngIni, AV35EvIngFin, AV65EvIncRecomendaciones, AV85EvCNFecIni, AV86EvCNFecFin, AV89EvIncSeguimiento, AV87EvSegFecIni, AV88EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page from the record count. With 10 per page, 25
      /// records give 25 % 10 = 5 and an offset of 20, and 30 records also give 20.
      /// </summary>
      protected short subgridevresult_lastpage( )
      {
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         if ( GRIDEVRESULT_nRecordCount > subGridevresult_fnc_Recordsperpage( ) )
         {
            // A count that is an exact multiple of the page size leaves a full last page, so the
            // offset backs off one whole page rather than a remainder of 0.
            if ( ((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-subGridevresult_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the partial last page starts at the count minus the remainder.
               GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // A count of one page or less, including 0, keeps everything on the first page.
            GRIDEVRESULT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV49EvOCarIdFiltro, AV75ObsEvaluado, AV51EvOFunIdFiltro, AV56Orden, AV21EvId, AV62SdtGlobal, AV53EvRFunIdFiltro, AV57respuesta, AV39EvOFunIdElim, AV38EvOCarIdElim, AV40EvRFunIdElim, AV60EvIdCopiar, AV6EvRFunId, AV45Estado, AV32EvFecIni, AV25modo, AV36EvMetodo, AV14califReqPorcSobre, AV15califReqPorcSub, AV77EvAutEDFecIng, AV78EvAutEHFecIng, AV34EvIngIni, AV35EvIngFin, AV65EvIncRecomendaciones, AV85EvCNFecIni, AV86EvCNFecFin, AV89EvIncSeguimiento, AV87EvSegFecIni, AV88EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Goes to a one-based page number by multiplying. There is no upper bound check against the
      /// record count, and the method always returns 0.
      /// </summary>
      protected int subgridevresult_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            // Example: page 3 with 10 per page gives offset 10 * (3 - 1) = 20.
            GRIDEVRESULT_nFirstRecordOnPage = (long)(subGridevresult_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // Page 0 or a negative number falls back to the first page.
            GRIDEVRESULT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV49EvOCarIdFiltro, AV75ObsEvaluado, AV51EvOFunIdFiltro, AV56Orden, AV21EvId, AV62SdtGlobal, AV53EvRFunIdFiltro, AV57respuesta, AV39EvOFunIdElim, AV38EvOCarIdElim, AV40EvRFunIdElim, AV60EvIdCopiar, AV6EvRFunId, AV45Estado, AV32EvFecIni, AV25modo, AV36EvMetodo, AV14califReqPorcSobre, AV15califReqPorcSub, AV77EvAutEDFecIng, AV78EvAutEHFecIng, AV34EvIngIni, AV35EvIngFin, AV65EvIncRecomendaciones, AV85EvCNFecIni, AV86EvCNFecFin, AV89EvIncSeguimiento, AV87EvSegFecIni, AV88EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Clears the error code and sets Enabled to 0 on seven edit controls, pushing each state
      /// through AssignProp, then calls fix_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavEvofunapenomfiltro_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvofunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenomfiltro_Enabled), 5, 0), true);
         edtavPuntaje_Enabled = 0;
         // For the puntaje and requerido controls the last AssignProp argument follows
         // bGXsfl_65_Refreshing, while the other five pass true.
         AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavRequerido_Enabled = 0;
         AssignProp(sPrefix, false, edtavRequerido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRequerido_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavSinevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavSinevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSinevaluar_Enabled), 5, 0), true);
         edtavAmedioevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavAmedioevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAmedioevaluar_Enabled), 5, 0), true);
         edtavEvaluados_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvaluados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvaluados_Enabled), 5, 0), true);
         edtavTotal_Enabled = 0;
         AssignProp(sPrefix, false, edtavTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotal_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Startup for each request. The enable flags are set first, then E181D2 runs, and only
      /// afterwards are posted values read, so the event sees the values held before this request's
      /// input is applied.
      /// </summary>
      protected void STRUP1D0( )
      {
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E181D2 runs and 1 after; nDoneStart records that startup has
         // completed.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E181D2 */
         E181D2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // The posted event name is kept in sXEvt for later dispatch.
         sXEvt = cgiGet( "_EventName");
         // Posted values are read only for a POST to an instance that was not just created; any
         // other request goes to dynload_actions instead.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            nRC_GXsfl_65 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_65"), ",", "."));
            wcpOAV25modo = cgiGet( sPrefix+"wcpOAV25modo");
            wcpOAV21EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV21EvId"), ",", "."));
            // The offset and EOF flag come back from the hidden fields the paging methods wrote,
            // so paging state survives between requests.
            GRIDEVRESULT_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nFirstRecordOnPage"), ",", "."));
            GRIDEVRESULT_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nEOF"), ",", "."));
            /* Read variables values. */
            cmbavEstado.Name = cmbavEstado_Internalname;
            // Each combo gets its posted text as CurrentValue and is parsed into its short
            // variable, then echoed through AssignAttri.
            cmbavEstado.CurrentValue = cgiGet( cmbavEstado_Internalname);
            AV45Estado = (short)(NumberUtil.Val( cgiGet( cmbavEstado_Internalname), "."));
            AssignAttri(sPrefix, false, "AV45Estado", StringUtil.Str( (decimal)(AV45Estado), 1, 0));
            cmbavEvocaridfiltro.Name = cmbavEvocaridfiltro_Internalname;
            cmbavEvocaridfiltro.CurrentValue = cgiGet( cmbavEvocaridfiltro_Internalname);
            AV49EvOCarIdFiltro = (short)(NumberUtil.Val( cgiGet( cmbavEvocaridfiltro_Internalname), "."));
            AssignAttri(sPrefix, false, "AV49EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV49EvOCarIdFiltro), 4, 0));
            cmbavObsevaluado.Name = cmbavObsevaluado_Internalname;
            cmbavObsevaluado.CurrentValue = cgiGet( cmbavObsevaluado_Internalname);
            AV75ObsEvaluado = cgiGet( cmbavObsevaluado_Internalname);
            AssignAttri(sPrefix, false, "AV75ObsEvaluado", AV75ObsEvaluado);
            // Numeric edit input is range checked before use: 0 to 999999999 here and 0 to 999999
            // for the four counters below. Example: 1000000000 is out of range.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVOFUNIDFILTRO");
               GX_FocusControl = edtavEvofunidfiltro_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               // Out-of-range input adds the GXM_badnum message, moves focus to the field, sets
               // wbErr and stores 0 in the variable rather than the posted number.
               wbErr = true;
               AV51EvOFunIdFiltro = 0;
               AssignAttri(sPrefix, false, "AV51EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV51EvOFunIdFiltro), 9, 0));
            }
            else
            {
               AV51EvOFunIdFiltro = (int)(context.localUtil.CToN( cgiGet( edtavEvofunidfiltro_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV51EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV51EvOFunIdFiltro), 9, 0));
            }
            // This filter text is taken as posted with no range or format check.
            AV50EvOFunApeNomFiltro = cgiGet( edtavEvofunapenomfiltro_Internalname);
            AssignAttri(sPrefix, false, "AV50EvOFunApeNomFiltro", AV50EvOFunApeNomFiltro);
            cmbavOrden.Name = cmbavOrden_Internalname;
            cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
            AV56Orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
            AssignAttri(sPrefix, false, "AV56Orden", StringUtil.Str( (decimal)(AV56Orden), 1, 0));
            if ( ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSINEVALUAR");
               GX_FocusControl = edtavSinevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28sinEvaluar = 0;
               AssignAttri(sPrefix, false, "AV28sinEvaluar", StringUtil.LTrimStr( (decimal)(AV28sinEvaluar), 6, 0));
            }
            else
            {
               AV28sinEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV28sinEvaluar", StringUtil.LTrimStr( (decimal)(AV28sinEvaluar), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAMEDIOEVALUAR");
               GX_FocusControl = edtavAmedioevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV7aMedioEvaluar = 0;
               AssignAttri(sPrefix, false, "AV7aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV7aMedioEvaluar), 6, 0));
            }
            else
            {
               AV7aMedioEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV7aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV7aMedioEvaluar), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVALUADOS");
               GX_FocusControl = edtavEvaluados_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20evaluados = 0;
               AssignAttri(sPrefix, false, "AV20evaluados", StringUtil.LTrimStr( (decimal)(AV20evaluados), 6, 0));
            }
            else
            {
               AV20evaluados = (int)(context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV20evaluados", StringUtil.LTrimStr( (decimal)(AV20evaluados), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTAL");
               GX_FocusControl = edtavTotal_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29total = 0;
               AssignAttri(sPrefix, false, "AV29total", StringUtil.LTrimStr( (decimal)(AV29total), 6, 0));
            }
            else
            {
               AV29total = (int)(context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV29total", StringUtil.LTrimStr( (decimal)(AV29total), 6, 0));
            }
            /* Check if conditions changed and reset current page numbers */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ hidden field holds the value a filter had on the previous render. Any
            // difference in the car filter, observation filter, function-id filter or order resets
            // the offset to 0, because the old offset may lie beyond the last row of the new
            // result. This must follow the read of the offset at the top of the POST branch, or
            // that read would overwrite the reset.
            if ( ( context.localUtil.CToN( cgiGet(sPrefix+"GXH_vEVOCARIDFILTRO"), ",", ".") != Convert.ToDecimal( AV49EvOCarIdFiltro )) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet(sPrefix+"GXH_vOBSEVALUADO"), AV75ObsEvaluado) != 0 ) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet(sPrefix+"GXH_vEVOFUNIDFILTRO"), ",", ".") != Convert.ToDecimal( AV51EvOFunIdFiltro )) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet(sPrefix+"GXH_vORDEN"), ",", ".") != Convert.ToDecimal( AV56Orden )) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // New instances and non-POST requests skip all posted-value parsing.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternative start entry that runs only E181D2, without the enable settings or posted-value
      /// reading of STRUP1D0.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E181D2 */
         E181D2 ();
         // returnInSub is checked after the event and ends the method when set.
         if (returnInSub) return;
      }

   }

}
