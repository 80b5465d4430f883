/*
 * Writes a fixed set of page variables into the response as hidden fields, each with a signed
 * token, and pages Grid1 over the in-memory collection AV12SDTPlanMenLicenciaGrid. Each paging
 * method moves GRID1_nFirstRecordOnPage, the index of the first row shown. It then writes that
 * index to a hidden field, reruns gxgrGrid1_refresh with the full set of page variables when the
 * page is in full Ajax mode, and finishes with send_integrity_footer_hashes. The row count comes
 * from the collection's Count, and the page size comes from subGrid1_Rows. GRID1_nRecordCount,
 * GRID1_nFirstRecordOnPage and GRID1_nEOF are shared by all of these methods.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class planmenlicencia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each variable is written as a plain hidden field and also as a matching "gxhash_" field
      /// holding GetSecureSignedToken of its value. Adding a variable here means adding both fields
      /// in the same way.
      /// </summary>
      protected void send_integrity_lvl_hashes402( )
      {
         // The field text uses NToC with 4 digits, but the token is built from the value formatted
         // with the "ZZZ9" picture. The two strings are produced separately, so a change to one
         // format does not change the other.
         GxWebStd.gx_hidden_field( context, "vANIOHABILITADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20anioHabilitado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20anioHabilitado), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFECFINMES", context.localUtil.DToC( AV23fecFinMes, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECFINMES", GetSecureSignedToken( "", AV23fecFinMes, context));
         // Structured values go through the Ajax context instead of gx_hidden_field. An Ajax
         // request assigns them as an SDT attribute, and a full post stores them as a hidden SDT.
         // The token line after each block covers both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV70SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV70SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV70SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "vFECINICIOMES", context.localUtil.DToC( AV24fecInicioMes, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECINICIOMES", GetSecureSignedToken( "", AV24fecInicioMes, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vGRUPOSSUPERVISADOS", AV68gruposSupervisados);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vGRUPOSSUPERVISADOS", AV68gruposSupervisados);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vGRUPOSSUPERVISADOS", GetSecureSignedToken( "", AV68gruposSupervisados, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPLANMENLICENCIAGRID", AV12SDTPlanMenLicenciaGrid);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPLANMENLICENCIAGRID", AV12SDTPlanMenLicenciaGrid);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANMENLICENCIAGRID", GetSecureSignedToken( "", AV12SDTPlanMenLicenciaGrid, context));
         GxWebStd.gx_hidden_field( context, "vCALFERID", StringUtil.RTrim( AV5CalFerId));
         // The token is computed over the "@!" formatted, right-trimmed value, while the field
         // itself carries only the right-trimmed value.
         GxWebStd.gx_hidden_field( context, "gxhash_vCALFERID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CalFerId, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAL), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAL), "ZZZ9"), context));
         // The field text comes from TToC with date and time parts, while the token uses the
         // "99/99/99 99:99" picture of the same value.
         GxWebStd.gx_hidden_field( context, "vPLIFECMODIF", context.localUtil.TToC( AV73PLiFecModif, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "gxhash_vPLIFECMODIF", GetSecureSignedToken( "", context.localUtil.Format( AV73PLiFecModif, "99/99/99 99:99"), context));
         GxWebStd.gx_hidden_field( context, "vPLICORREL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72PLiCorrel), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPLICORREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV72PLiCorrel), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vVALOR", StringUtil.RTrim( AV67valor));
         GxWebStd.gx_hidden_field( context, "gxhash_vVALOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67valor, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPLANMENLICENCIAGRIDITEM", AV34SDTPlanMenLicenciaGridItem);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPLANMENLICENCIAGRIDITEM", AV34SDTPlanMenLicenciaGridItem);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANMENLICENCIAGRIDITEM", GetSecureSignedToken( "", AV34SDTPlanMenLicenciaGridItem, context));
         GxWebStd.gx_hidden_field( context, "vFECVALOR", context.localUtil.DToC( AV25fecValor, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECVALOR", GetSecureSignedToken( "", AV25fecValor, context));
         GxWebStd.gx_hidden_field( context, "vANIODESDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19anioDesde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vANIODESDE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19anioDesde), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV74FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV74FechaCierre, context));
      }

      /// <summary>
      /// Rounds the row count up to whole pages. With 25 rows and 10 per page, 25 % 10 is 5, so the
      /// result is Int(2.5) + 1 = 3. With 20 rows the remainder is 0, so the result is exactly 2.
      /// An empty collection gives 0.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         // subGrid1_fnc_Recordsperpage never returns 0, so neither this modulo nor the division
         // below can divide by zero. When it returns -1, any count modulo -1 is 0, so the first
         // branch is taken.
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// The count is the size of the in-memory grid collection, so it changes only when that
      /// collection is rebuilt.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         return AV12SDTPlanMenLicenciaGrid.Count ;
      }

      /// <summary>
      /// A page size of 0 or less is reported as -1 rather than 0. Callers that divide or take a
      /// modulo by this value rely on it never being zero.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Page numbers are 1-based and come from the first-row index. With the first row at 20 and
      /// 10 per page, 20 / 10 = 2, plus 1 gives page 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nFirstRecordOnPage) / (decimal)(subGrid1_fnc_Recordsperpage( )))))+1 ;
      }

      /// <summary>
      /// Resets to row 0 unconditionally and always returns 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         // The index is written with 15 digits and "." as the separator, the same way the other
         // paging methods write it.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV6FunAId, AV16anio, AV32mes, AV30grupoLicenciaF, AV33ModalidadBusqueda, AV31IncluirNoAceptadasF, AV77cargarGrid, AV20anioHabilitado, AV23fecFinMes, A81FunId, A147FunFecReco, AV70SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, AV24fecInicioMes, A82FunAL, A100CalFerId, AV68gruposSupervisados, A84FunApeNom, AV12SDTPlanMenLicenciaGrid, A103CalFerFch, AV5CalFerId, AV11FunId, AV7FunAL, A1301PLiDias, A1302PLiFecInic, A1303PLiFecFin, A1304PLiFecRein, A1313TLicReqAce, A1306PLiAceptad, A1299PLiCorrel, A1346PLiFecModi, A1317TLicAbrevi, AV73PLiFecModif, AV72PLiCorrel, AV67valor, AV34SDTPlanMenLicenciaGridItem, AV25fecValor, AV19anioDesde, AV74FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Returns 2 without moving when there are fewer rows than one page or GRID1_nEOF is already
      /// nonzero. Otherwise it advances by one page size; with the first row at 20 and 10 per page,
      /// it moves to 30. There is no check here against the row count, so GRID1_nEOF is the only
      /// stop besides the page-size test.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         // Among these paging methods, only the next-page path also pushes the new first-row index
         // onto Grid1Container as an object property.
         Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV6FunAId, AV16anio, AV32mes, AV30grupoLicenciaF, AV33ModalidadBusqueda, AV31IncluirNoAceptadasF, AV77cargarGrid, AV20anioHabilitado, AV23fecFinMes, A81FunId, A147FunFecReco, AV70SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, AV24fecInicioMes, A82FunAL, A100CalFerId, AV68gruposSupervisados, A84FunApeNom, AV12SDTPlanMenLicenciaGrid, A103CalFerFch, AV5CalFerId, AV11FunId, AV7FunAL, A1301PLiDias, A1302PLiFecInic, A1303PLiFecFin, A1304PLiFecRein, A1313TLicReqAce, A1306PLiAceptad, A1299PLiCorrel, A1346PLiFecModi, A1317TLicAbrevi, AV73PLiFecModif, AV72PLiCorrel, AV67valor, AV34SDTPlanMenLicenciaGridItem, AV25fecValor, AV19anioDesde, AV74FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         // The result is read from GRID1_nEOF as it stands after the refresh: 0 when it is still
         // zero, 2 otherwise.
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only when at least a full page lies before the current first row. With
      /// the first row at 30 and 10 per page it moves to 20. With the first row at 5 it returns 2
      /// and leaves the index unchanged.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV6FunAId, AV16anio, AV32mes, AV30grupoLicenciaF, AV33ModalidadBusqueda, AV31IncluirNoAceptadasF, AV77cargarGrid, AV20anioHabilitado, AV23fecFinMes, A81FunId, A147FunFecReco, AV70SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, AV24fecInicioMes, A82FunAL, A100CalFerId, AV68gruposSupervisados, A84FunApeNom, AV12SDTPlanMenLicenciaGrid, A103CalFerFch, AV5CalFerId, AV11FunId, AV7FunAL, A1301PLiDias, A1302PLiFecInic, A1303PLiFecFin, A1304PLiFecRein, A1313TLicReqAce, A1306PLiAceptad, A1299PLiCorrel, A1346PLiFecModi, A1317TLicAbrevi, AV73PLiFecModif, AV72PLiCorrel, AV67valor, AV34SDTPlanMenLicenciaGridItem, AV25fecValor, AV19anioDesde, AV74FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Places the first row at the start of the last partial or full page. With 25 rows and 10
      /// per page, 25 &gt; 10 and 25 % 10 is 5, so the first row becomes 20. With 30 rows the
      /// remainder is 0, so it becomes 30 - 10 = 20. With 10 rows or fewer it becomes 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV6FunAId, AV16anio, AV32mes, AV30grupoLicenciaF, AV33ModalidadBusqueda, AV31IncluirNoAceptadasF, AV77cargarGrid, AV20anioHabilitado, AV23fecFinMes, A81FunId, A147FunFecReco, AV70SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, AV24fecInicioMes, A82FunAL, A100CalFerId, AV68gruposSupervisados, A84FunApeNom, AV12SDTPlanMenLicenciaGrid, A103CalFerFch, AV5CalFerId, AV11FunId, AV7FunAL, A1301PLiDias, A1302PLiFecInic, A1303PLiFecFin, A1304PLiFecRein, A1313TLicReqAce, A1306PLiAceptad, A1299PLiCorrel, A1346PLiFecModi, A1317TLicAbrevi, AV73PLiFecModif, AV72PLiCorrel, AV67valor, AV34SDTPlanMenLicenciaGridItem, AV25fecValor, AV19anioDesde, AV74FechaCierre) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Converts a 1-based page number into a first-row index: page 3 at 10 per page gives 10 * 2
      /// = 20. Zero or negative page numbers go to row 0. The number is not checked against the
      /// page count, so a page past the end yields an index beyond the last row.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid1_refresh( subGrid1_Rows, AV6FunAId, AV16anio, AV32mes, AV30grupoLicenciaF, AV33ModalidadBusqueda, AV31IncluirNoAceptadasF, AV77cargarGrid, AV20anioHabilitado, AV23fecFinMes, A81FunId, A147FunFecReco, AV70SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, AV24fecInicioMes, A82FunAL, A100CalFerId, AV68gruposSupervisados, A84FunApeNom, AV12SDTPlanMenLicenciaGrid, A103CalFerFch, AV5CalFerId, AV11FunId, AV7FunAL, A1301PLiDias, A1302PLiFecInic, A1303PLiFecFin, A1304PLiFecRein, A1313TLicReqAce, A1306PLiAceptad, A1299PLiCorrel, A1346PLiFecModi, A1317TLicAbrevi, AV73PLiFecModif, AV72PLiCorrel, AV67valor, AV34SDTPlanMenLicenciaGridItem, AV25fecValor, AV19anioDesde, AV74FechaCierre) ;
         }
         // Each paging method ends with the footer hashes after any refresh, and returns 0 on this
         // path whatever page was requested.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }
   }

}
