/*
 * Loads, refreshes and pages the planlicencia grid, and every routine here works on the shared
 * collection AV14SDTPlanLicenciaGrid. S152 reads cursor H003W4 for the FunId in AV13SdtGlobal and
 * the selected year. For each new FunId it sets up per-FunId context and calls S174; it then sorts
 * the collection and blanks values repeated from the previous item. E203W2 walks the collection,
 * sets the delete visibility and tooltip for each item, and emits only the rows on the current
 * page, while still advancing GRID_nCurrentRecord for every item. E123W2 and E143W2 set
 * AV94cargarGrid, resend the year combo and, when gx_BV65 is set, send the collection back and
 * rerun gxgrGrid_refresh; E133W2 hands paging to S122.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class planlicencia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks AV14SDTPlanLicenciaGrid with a 1-based index, AV101GXV1 running from 1 to Count, and
      /// makes each item CurrentItem so the checks below read from it. An empty collection emits
      /// nothing and leaves GRID_nCurrentRecord unchanged.
      /// </summary>
      private void E203W2( )
      {
         /* Load Routine */
         returnInSub = false;
         AV101GXV1 = 1;
         while ( AV101GXV1 <= AV14SDTPlanLicenciaGrid.Count )
         {
            AV14SDTPlanLicenciaGrid.CurrentItem = (SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)(SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
            // The delete control shows only when three things hold: the item has a nonzero
            // Plicorrel, its start date is not DateTime.MinValue, and AV18anio is strictly greater
            // than AV20anioCerrado. A year equal to the closed year therefore hides it.
            if ( ( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel != 0 ) && ! ( (DateTime.MinValue==((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio) ) && ( AV18anio > AV20anioCerrado ) )
            {
               edtavEliminar_Visible = 1;
            }
            else
            {
               edtavEliminar_Visible = 0;
            }
            // DateTime.MinValue stands for an unset modification date. Only a set date yields the
            // "Solicitada" tooltip, formatted with the 99/99/99 99:99 picture; otherwise the
            // tooltip is reset to empty, so text from the previous item does not carry over. Both
            // per-item values are set before sendrow_652 is called for that item.
            if ( ! ( (DateTime.MinValue==((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecmodif) ) )
            {
               edtavCtlplifecinicio_Tooltiptext = "Solicitada " + context.localUtil.Format( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecmodif, "99/99/99 99:99");
            }
            else
            {
               edtavCtlplifecinicio_Tooltiptext = "";
            }
            // wbStart is set to 65 unless it already holds -1, which is left as it is.
            if ( ! ( wbStart == -1 ) )
            {
               wbStart = 65;
            }
            // A row is emitted in any of three cases: on the last page, when subGrid_Rows is 0, or
            // when GRID_nCurrentRecord lies in [GRID_nFirstRecordOnPage, GRID_nFirstRecordOnPage +
            // records per page). For example, a first record of 20 with 10 per page sends records
            // 20 through 29 only.
            if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_652( ) ;
               // GRID_nEOF is published as 0 for each emitted row. It switches to 1 when this
               // record plus one reaches subGrid_fnc_Recordcount, so within this loop it reaches 1
               // only when a row at or past the last counted record is emitted.
               GRID_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
               if ( GRID_nCurrentRecord + 1 >= subGrid_fnc_Recordcount( ) )
               {
                  GRID_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
               }
            }
            // The counter advances for every item, sent or not, and this is what lets the page
            // window test above skip items that belong to earlier pages.
            GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
            // In full Ajax mode, and outside a grid 65 refresh, each item's GridRow is passed to
            // context.DoAjaxLoad.
            if ( isFullAjaxMode( ) && ! bGXsfl_65_Refreshing )
            {
               context.DoAjaxLoad(65, GridRow);
            }
            AV101GXV1 = (int)(AV101GXV1+1);
         }
      }

      /// <summary>
      /// Forces AV94cargarGrid to true and publishes it before DoAjaxRefresh. It then resends the
      /// year combo with AV18anio as text: Str pads the year to 4 characters and Trim strips that
      /// padding.
      /// </summary>
      protected void E123W2( )
      {
         /* 'Refresh' Routine */
         returnInSub = false;
         AV94cargarGrid = true;
         AssignAttri("", false, "AV94cargarGrid", AV94cargarGrid);
         context.DoAjaxRefresh();
         cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18anio), 4, 0));
         AssignProp("", false, cmbavAnio_Internalname, "Values", cmbavAnio.ToJavascriptSource(), true);
         // The collection is sent back and gxgrGrid_refresh rerun with the full list of panel
         // variables and attributes only when gx_BV65 is set. nGXsfl_65_idx is saved first and
         // restored afterwards, so the caller's row index is the same after the refresh as before
         // it.
         if ( gx_BV65 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14SDTPlanLicenciaGrid", AV14SDTPlanLicenciaGrid);
            nGXsfl_65_bak_idx = nGXsfl_65_idx;
            gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
            nGXsfl_65_idx = nGXsfl_65_bak_idx;
            // The string index is rebuilt from the restored number, zero-padded to 4 characters (3
            // becomes 0003), before SubsflControlProps_652 is called.
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
            SubsflControlProps_652( ) ;
         }
      }

      /// <summary>
      /// Page changes are delegated to S122; the returnInSub check ends the handler early if S122
      /// asked for an exit.
      /// </summary>
      protected void E133W2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
      }

      protected void E143W2( )
      {
         /* Linasporpagina_Changed Routine */
         returnInSub = false;
         // subGrid_Rows and the GRID_Rows hidden field take AV92LineasPorPagina as it stands
         // before ppargn40 runs. ppargn40 receives it by ref, along with the constants PlanLice
         // and Lineas, and whatever value it leaves there is the one published below.
         subGrid_Rows = AV92LineasPorPagina;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         GXt_char6 = "PlanLice";
         GXt_char5 = "Lineas";
         GXt_int7 = 0;
         new ppargn40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV92LineasPorPagina) ;
         AssignAttri("", false, "AV92LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV92LineasPorPagina), 4, 0));
         // From here the steps match E123W2: set AV94cargarGrid, refresh, resend the year combo
         // and, when gx_BV65 is set, rerun gxgrGrid_refresh around a saved and restored row index.
         AV94cargarGrid = true;
         AssignAttri("", false, "AV94cargarGrid", AV94cargarGrid);
         context.DoAjaxRefresh();
         cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18anio), 4, 0));
         AssignProp("", false, cmbavAnio_Internalname, "Values", cmbavAnio.ToJavascriptSource(), true);
         if ( gx_BV65 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14SDTPlanLicenciaGrid", AV14SDTPlanLicenciaGrid);
            nGXsfl_65_bak_idx = nGXsfl_65_idx;
            gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
            nGXsfl_65_idx = nGXsfl_65_bak_idx;
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
            SubsflControlProps_652( ) ;
         }
      }

      /// <summary>
      /// Rebuilds the collection from cursor 2 (H003W4), opened with the FunId of AV13SdtGlobal and
      /// the year AV18anio. AV34FunIdAnt starts at 0, so the first row counts as a new FunId unless
      /// its FunId is itself 0.
      /// </summary>
      protected void S152( )
      {
         /* 'CARGARGRID' Routine */
         returnInSub = false;
         AV34FunIdAnt = 0;
         /* Using cursor H003W4 */
         pr_default.execute(2, new Object[] {AV13SdtGlobal.gxTpr_Funid, AV18anio});
         // Status 101 from pr_default marks the end of the cursor. Each pass first copies the
         // row's columns and their null flags into the A fields, and only then reads them.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A100CalFerId = H003W4_A100CalFerId[0];
            n100CalFerId = H003W4_n100CalFerId[0];
            A1300TLicId = H003W4_A1300TLicId[0];
            n1300TLicId = H003W4_n1300TLicId[0];
            A81FunId = H003W4_A81FunId[0];
            n81FunId = H003W4_n81FunId[0];
            A151FunFecBaja = H003W4_A151FunFecBaja[0];
            n151FunFecBaja = H003W4_n151FunFecBaja[0];
            A145FunFecIngr = H003W4_A145FunFecIngr[0];
            n145FunFecIngr = H003W4_n145FunFecIngr[0];
            A118FunActEgr = H003W4_A118FunActEgr[0];
            n118FunActEgr = H003W4_n118FunActEgr[0];
            A84FunApeNom = H003W4_A84FunApeNom[0];
            A82FunAL = H003W4_A82FunAL[0];
            n82FunAL = H003W4_n82FunAL[0];
            A101CalFerDsc = H003W4_A101CalFerDsc[0];
            A149DiLId = H003W4_A149DiLId[0];
            n149DiLId = H003W4_n149DiLId[0];
            A155FunHrsDiar = H003W4_A155FunHrsDiar[0];
            n155FunHrsDiar = H003W4_n155FunHrsDiar[0];
            A122FunMenJor = H003W4_A122FunMenJor[0];
            n122FunMenJor = H003W4_n122FunMenJor[0];
            A148FunDiasTra = H003W4_A148FunDiasTra[0];
            n148FunDiasTra = H003W4_n148FunDiasTra[0];
            A1310TLicTipo = H003W4_A1310TLicTipo[0];
            n1310TLicTipo = H003W4_n1310TLicTipo[0];
            A1349PLiCantDia = H003W4_A1349PLiCantDia[0];
            n1349PLiCantDia = H003W4_n1349PLiCantDia[0];
            A147FunFecReco = H003W4_A147FunFecReco[0];
            n147FunFecReco = H003W4_n147FunFecReco[0];
            A86FunNom2 = H003W4_A86FunNom2[0];
            n86FunNom2 = H003W4_n86FunNom2[0];
            A85FunNom1 = H003W4_A85FunNom1[0];
            n85FunNom1 = H003W4_n85FunNom1[0];
            A88FunApe2 = H003W4_A88FunApe2[0];
            n88FunApe2 = H003W4_n88FunApe2[0];
            A87FunApe1 = H003W4_A87FunApe1[0];
            n87FunApe1 = H003W4_n87FunApe1[0];
            A1310TLicTipo = H003W4_A1310TLicTipo[0];
            n1310TLicTipo = H003W4_n1310TLicTipo[0];
            A118FunActEgr = H003W4_A118FunActEgr[0];
            n118FunActEgr = H003W4_n118FunActEgr[0];
            A84FunApeNom = H003W4_A84FunApeNom[0];
            A86FunNom2 = H003W4_A86FunNom2[0];
            n86FunNom2 = H003W4_n86FunNom2[0];
            A85FunNom1 = H003W4_A85FunNom1[0];
            n85FunNom1 = H003W4_n85FunNom1[0];
            A88FunApe2 = H003W4_A88FunApe2[0];
            n88FunApe2 = H003W4_n88FunApe2[0];
            A87FunApe1 = H003W4_A87FunApe1[0];
            n87FunApe1 = H003W4_n87FunApe1[0];
            A100CalFerId = H003W4_A100CalFerId[0];
            n100CalFerId = H003W4_n100CalFerId[0];
            A151FunFecBaja = H003W4_A151FunFecBaja[0];
            n151FunFecBaja = H003W4_n151FunFecBaja[0];
            A145FunFecIngr = H003W4_A145FunFecIngr[0];
            n145FunFecIngr = H003W4_n145FunFecIngr[0];
            A149DiLId = H003W4_A149DiLId[0];
            n149DiLId = H003W4_n149DiLId[0];
            A155FunHrsDiar = H003W4_A155FunHrsDiar[0];
            n155FunHrsDiar = H003W4_n155FunHrsDiar[0];
            A122FunMenJor = H003W4_A122FunMenJor[0];
            n122FunMenJor = H003W4_n122FunMenJor[0];
            A148FunDiasTra = H003W4_A148FunDiasTra[0];
            n148FunDiasTra = H003W4_n148FunDiasTra[0];
            A147FunFecReco = H003W4_A147FunFecReco[0];
            n147FunFecReco = H003W4_n147FunFecReco[0];
            A101CalFerDsc = H003W4_A101CalFerDsc[0];
            // This block runs only when FunId differs from the previous row's, so name, AL,
            // calendar, hours and days are computed once for each run of equal FunId values. Each
            // published value also gets a signed hash hidden field alongside it.
            if ( A81FunId != AV34FunIdAnt )
            {
               AV12FunId = A81FunId;
               AssignAttri("", false, "AV12FunId", StringUtil.LTrimStr( (decimal)(AV12FunId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
               AV34FunIdAnt = A81FunId;
               AV9FunApeNom = StringUtil.Trim( A84FunApeNom);
               AssignAttri("", false, "AV9FunApeNom", AV9FunApeNom);
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9FunApeNom, "")), context));
               AV8FunAL = A82FunAL;
               AssignAttri("", false, "AV8FunAL", StringUtil.LTrimStr( (decimal)(AV8FunAL), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunAL), "ZZZ9"), context));
               AV5CalFerDsc = StringUtil.Trim( A101CalFerDsc);
               AssignAttri("", false, "AV5CalFerDsc", AV5CalFerDsc);
               GxWebStd.gx_hidden_field( context, "gxhash_vCALFERDSC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CalFerDsc, "")), context));
               AV6DiLId = A149DiLId;
               AV11FunFecRecono = A147FunFecReco;
               AV10FunFecBaja = A151FunFecBaja;
               // A daily-hours value of zero becomes 8 in AV74FunHrsDiar; any other value is
               // copied as is.
               if ( Convert.ToDecimal(0) == A155FunHrsDiar )
               {
                  AV74FunHrsDiar = 8;
               }
               else
               {
                  AV74FunHrsDiar = A155FunHrsDiar;
               }
               AV93FunMenJor = A122FunMenJor;
               // When A148FunDiasTra is 0, the code falls back to AV70diasM for FunMenJor M or
               // AV69diasJ for J. Any other FunMenJor leaves AV73FunDiasTra at whatever value it
               // held before.
               if ( A148FunDiasTra == 0 )
               {
                  if ( StringUtil.StrCmp(A122FunMenJor, "M") == 0 )
                  {
                     AV73FunDiasTra = AV70diasM;
                     AssignAttri("", false, "AV73FunDiasTra", StringUtil.LTrimStr( (decimal)(AV73FunDiasTra), 3, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73FunDiasTra), "ZZ9"), context));
                  }
                  else if ( StringUtil.StrCmp(A122FunMenJor, "J") == 0 )
                  {
                     AV73FunDiasTra = AV69diasJ;
                     AssignAttri("", false, "AV73FunDiasTra", StringUtil.LTrimStr( (decimal)(AV73FunDiasTra), 3, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73FunDiasTra), "ZZ9"), context));
                  }
               }
               else
               {
                  AV73FunDiasTra = A148FunDiasTra;
                  AssignAttri("", false, "AV73FunDiasTra", StringUtil.LTrimStr( (decimal)(AV73FunDiasTra), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73FunDiasTra), "ZZ9"), context));
               }
               // The calculation date is 1 January of the selected year.
               AV32FecCalculo = context.localUtil.YMDToD( AV18anio, 1, 1);
               // pcalclicencia runs only when PLiCantDia is 0 and TLicTipo is LA, and it runs for
               // this FunId as of that date. Its LiqAntGen output is then passed to predond with
               // 1.00 and AV76RedondeoModo, and the result lands in AV28DiasAnt through
               // GXt_decimal8. Both the mode and AV28DiasAnt are republished afterwards.
               if ( ( A1349PLiCantDia == 0 ) && ( StringUtil.StrCmp(A1310TLicTipo, "LA") == 0 ) )
               {
                  GXt_int7 = 0;
                  new pcalclicencia(context ).execute(  AV12FunId,  AV6DiLId,  AV73FunDiasTra,  AV74FunHrsDiar,  AV11FunFecRecono,  AV10FunFecBaja,  AV93FunMenJor,  AV32FecCalculo,  0.00m,  1,  AV88FechaCierre, out  AV80GozAntGen, out  AV81GozAntGoz, out  AV82GozAntNog, out  AV84LiqAntGen, out  AV85LiqAntLiq, out  AV86LiqAntNol, out  AV83GozCorGen, out  AV87LiqCorGen, out  AV78DiasTraAnt, out  AV79DiasTraCor, out  GXt_int7) ;
                  GXt_decimal8 = AV28DiasAnt;
                  GXt_decimal9 = 1.00m;
                  new predond(context ).execute( ref  AV84LiqAntGen, ref  GXt_decimal9, ref  AV76RedondeoModo, ref  GXt_decimal8) ;
                  AssignAttri("", false, "AV76RedondeoModo", StringUtil.Str( (decimal)(AV76RedondeoModo), 1, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV76RedondeoModo), "9"), context));
                  AV28DiasAnt = GXt_decimal8;
                  AssignAttri("", false, "AV28DiasAnt", StringUtil.LTrimStr( AV28DiasAnt, 12, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDIASANT", GetSecureSignedToken( "", context.localUtil.Format( AV28DiasAnt, "ZZZZZZZZ9.99"), context));
               }
               // S174 is called once per new FunId. If it sets returnInSub, the cursor is closed
               // before returning, so the rest of the load, including the sort below, is skipped.
               S174 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  if (true) return;
               }
            }
            AV34FunIdAnt = A81FunId;
            // At 400 or more items the load stops, clears the collection and shows lblTbmasde400.
            // The exception is when AV26conDiasPendientes is on, AV55TLicIdF is not blank and
            // AV15TLicTipo is LA; then reading continues past 400.
            if ( AV14SDTPlanLicenciaGrid.Count >= 400 )
            {
               AV38ignora = false;
               if ( ( AV26conDiasPendientes ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TLicIdF)) && ( StringUtil.StrCmp(AV15TLicTipo, "LA") == 0 ) )
               {
                  AV38ignora = true;
               }
               if ( ! AV38ignora )
               {
                  lblTbmasde400_Visible = 1;
                  AssignProp("", false, lblTbmasde400_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmasde400_Visible), 5, 0), true);
                  AV14SDTPlanLicenciaGrid.Clear();
                  gx_BV65 = true;
                  // break skips readNext; the cursor is closed right after the loop.
                  break;
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // The sort by PLiFecInicioOrden then TLicDes also runs after a 400-item clear, when it
         // has an empty collection to sort.
         AV14SDTPlanLicenciaGrid.Sort("PLiFecInicioOrden,TLicDes");
         gx_BV65 = true;
         AV34FunIdAnt = 0;
         AV54TLicDesAnt = "";
         // This second pass blanks values repeated from the item just before: FunApeNom and
         // CalFerDsc when FunId matches, and TlicDesGrid and TotalDias when FunId and TLicDes both
         // match. For items (F1,A),(F1,A),(F1,B), the first keeps all four values, the second
         // loses all four, and the third loses only name and calendar. Only adjacent items in the
         // sorted order are compared.
         AV120GXV14 = 1;
         while ( AV120GXV14 <= AV14SDTPlanLicenciaGrid.Count )
         {
            AV52SDTPlanLicenciaGridItem = (SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV120GXV14));
            if ( AV34FunIdAnt == AV52SDTPlanLicenciaGridItem.gxTpr_Funid )
            {
               AV52SDTPlanLicenciaGridItem.gxTpr_Funapenom = "";
               AV52SDTPlanLicenciaGridItem.gxTpr_Calferdsc = "";
            }
            if ( ( AV34FunIdAnt == AV52SDTPlanLicenciaGridItem.gxTpr_Funid ) && ( StringUtil.StrCmp(AV54TLicDesAnt, AV52SDTPlanLicenciaGridItem.gxTpr_Tlicdes) == 0 ) )
            {
               AV52SDTPlanLicenciaGridItem.gxTpr_Tlicdesgrid = "";
               AV52SDTPlanLicenciaGridItem.gxTpr_Totaldias = 0;
            }
            AV34FunIdAnt = AV52SDTPlanLicenciaGridItem.gxTpr_Funid;
            AV54TLicDesAnt = AV52SDTPlanLicenciaGridItem.gxTpr_Tlicdes;
            AV120GXV14 = (int)(AV120GXV14+1);
         }
      }

   }

}
