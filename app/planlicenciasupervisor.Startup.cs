/*
 * Pages and initializes the supervisor's grid of leave-plan rows in this partial GeneXus web page
 * class. The last-page and go-to-page methods compute the first record offset and store it in a
 * hidden form field so the client posts it back. In full Ajax mode they then re-run the grid
 * refresh with the page's whole set of filter, attribute and row variables. STRUP3X0 runs the
 * stand-alone formulas and the Start event. On a POST it rebuilds state from the form in this
 * order: the grid collection, the paging offset, each posted grid row, the filter controls with
 * number and date checks, and the selected row. GXStart runs only the Start event.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class planlicenciasupervisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves to the start of the last page and always returns 0. With 23 records and 10 per page,
      /// 23 &gt; 10 and 23 % 10 = 3, so the offset is 23 - 3 = 20. With 30 records the remainder is
      /// 0, so a full page is subtracted and the offset is also 20. With 10 or fewer records the
      /// offset is 0.
      /// </summary>
      protected short subgridplanlicencia_lastpage( )
      {
         GRIDPLANLICENCIA_nRecordCount = subGridplanlicencia_fnc_Recordcount( );
         if ( GRIDPLANLICENCIA_nRecordCount > subGridplanlicencia_fnc_Recordsperpage( ) )
         {
            // An exact multiple needs a whole page subtracted; subtracting the zero remainder
            // would point past the last record and show an empty page.
            if ( (int)(GRIDPLANLICENCIA_nRecordCount%subGridplanlicencia_fnc_Recordsperpage( )) == 0 )
            {
               GRIDPLANLICENCIA_nFirstRecordOnPage = GRIDPLANLICENCIA_nRecordCount - subGridplanlicencia_fnc_Recordsperpage( );
            }
            else
            {
               GRIDPLANLICENCIA_nFirstRecordOnPage = GRIDPLANLICENCIA_nRecordCount - (int)(GRIDPLANLICENCIA_nRecordCount%subGridplanlicencia_fnc_Recordsperpage( ));
            }
         }
         else
         {
            GRIDPLANLICENCIA_nFirstRecordOnPage = 0;
         }
         // The offset is written as whole-number text of up to 15 digits with no decimals.
         // STRUP3X0 parses this same field back into GRIDPLANLICENCIA_nFirstRecordOnPage on the
         // next POST, so both sides must keep the field name.
         GxWebStd.gx_hidden_field( context, "GRIDPLANLICENCIA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDPLANLICENCIA_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only a full Ajax request re-renders the grid here. The refresh receives every filter,
         // attribute and row-state variable, because the grid is rebuilt from them with the new
         // offset.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridplanlicencia_refresh( subGridplanlicencia_Rows, AV21anio, AV25anioHabilitado, AV42grupoLicenciaF, AV95ModalidadBusqueda, AV40FunIdF, AV62TLicIdF, AV29conDiasPendientes, AV55PLiEstadoF, AV53PLiAceptadaF, AV57PLiFecInicioF, AV56PLiFecFinF, AV52orden, AV23anioCerrado, AV7FunAId, AV97flagRefresh, AV98respuesta, AV99FunIdGrid, AV100FunALGrid, AV101PLiCorrelGrid, AV63TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, AV16SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A147FunFecReco, AV43gruposSupervisados, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV90diasM, AV91diasJ, AV89FunDiasTra, AV77FechaCierre, AV79GozAntGen, AV80GozAntGoz, AV81GozAntNog, AV82LiqAntGen, AV83LiqAntLiq, AV84LiqAntNol, AV85GozCorGen, AV86LiqCorGen, AV87DiasTraAnt, AV88DiasTraCor, AV92RedondeoModo, AV17SDTPlanLicenciaGrid, AV18TLicTipo, A1302PLiFecInic, A1305PLiEstado, AV104SDTFunIdFunAL, A1301PLiDias, A1315TLicPermSu, A1344PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, A1345PLiCantDia, AV32DiasAnt, A1312TLicCantMa, AV28cantDias, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1342PLiFecModi, AV75TLicIdLicAnual, AV69TLicId, AV70TLicDes, AV71TLicPermSuper, AV20agregar, AV51modificar, AV34eliminar, AV38formAceptacion, AV30confirmada) ;
         }
         // Sent after the hidden offset has changed, so the footer hashes go out after the new
         // hidden value.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Converts a 1-based page number into a record offset and always returns 0. Page 3 with 10
      /// rows per page gives 10 * (3 - 1) = 20. Zero or a negative number falls back to offset 0.
      /// This method does not compare the page number with the record count.
      /// </summary>
      protected int subgridplanlicencia_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDPLANLICENCIA_nFirstRecordOnPage = subGridplanlicencia_fnc_Recordsperpage( ) * (nPageNo-1);
         }
         else
         {
            GRIDPLANLICENCIA_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDPLANLICENCIA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDPLANLICENCIA_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridplanlicencia_refresh( subGridplanlicencia_Rows, AV21anio, AV25anioHabilitado, AV42grupoLicenciaF, AV95ModalidadBusqueda, AV40FunIdF, AV62TLicIdF, AV29conDiasPendientes, AV55PLiEstadoF, AV53PLiAceptadaF, AV57PLiFecInicioF, AV56PLiFecFinF, AV52orden, AV23anioCerrado, AV7FunAId, AV97flagRefresh, AV98respuesta, AV99FunIdGrid, AV100FunALGrid, AV101PLiCorrelGrid, AV63TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, AV16SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A147FunFecReco, AV43gruposSupervisados, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV90diasM, AV91diasJ, AV89FunDiasTra, AV77FechaCierre, AV79GozAntGen, AV80GozAntGoz, AV81GozAntNog, AV82LiqAntGen, AV83LiqAntLiq, AV84LiqAntNol, AV85GozCorGen, AV86LiqCorGen, AV87DiasTraAnt, AV88DiasTraCor, AV92RedondeoModo, AV17SDTPlanLicenciaGrid, AV18TLicTipo, A1302PLiFecInic, A1305PLiEstado, AV104SDTFunIdFunAL, A1301PLiDias, A1315TLicPermSu, A1344PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, A1345PLiCantDia, AV32DiasAnt, A1312TLicCantMa, AV28cantDias, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1342PLiFecModi, AV75TLicIdLicAnual, AV69TLicId, AV70TLicDes, AV71TLicPermSuper, AV20agregar, AV51modificar, AV34eliminar, AV38formAceptacion, AV30confirmada) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Clears the context error code and disables every display column of the grid, so the rows
      /// are read-only. Each Enabled change is pushed to the client with AssignProp, and its last
      /// argument depends on whether grid 95 is currently refreshing. It then builds the
      /// license-type filter combo and fixes the multi-value controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavCtlfunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlcalferdsc_Enabled = 0;
         AssignProp("", false, edtavCtlcalferdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcalferdsc_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtltlicdesgrid_Enabled = 0;
         AssignProp("", false, edtavCtltlicdesgrid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltlicdesgrid_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtltotaldias_Enabled = 0;
         AssignProp("", false, edtavCtltotaldias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotaldias_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlplidiase_Enabled = 0;
         AssignProp("", false, edtavCtlplidiase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplidiase_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlplifecinicio_Enabled = 0;
         AssignProp("", false, edtavCtlplifecinicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecinicio_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlplifecfin_Enabled = 0;
         AssignProp("", false, edtavCtlplifecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecfin_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlplifecreintegro_Enabled = 0;
         AssignProp("", false, edtavCtlplifecreintegro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecreintegro_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         cmbavCtlpliestado.Enabled = 0;
         AssignProp("", false, cmbavCtlpliestado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlpliestado.Enabled), 5, 0), !bGXsfl_95_Refreshing);
         chkavCtlpliaceptada.Enabled = 0;
         AssignProp("", false, chkavCtlpliaceptada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlpliaceptada.Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlfunid_Enabled = 0;
         AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlfunal_Enabled = 0;
         AssignProp("", false, edtavCtlfunal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunal_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         edtavCtlplicorrel_Enabled = 0;
         AssignProp("", false, edtavCtlplicorrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplicorrel_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         GXVvTLICIDF_html3X2( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start-up sequence for each request. The formulas must run before the Start event, and the
      /// POST branch reads the form only after Start has run. A request that is not a POST loads
      /// the dynamic controls instead.
      /// </summary>
      protected void STRUP3X0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag is 0 while the Start event runs and is set to 1 once it has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E183X2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Both hidden copies of the grid collection are read into the same variable in this
            // order, so the rows can be matched to posted indexes further down.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtplanlicenciagrid"), AV17SDTPlanLicenciaGrid);
            ajax_req_read_hidden_sdt(cgiGet( "vSDTPLANLICENCIAGRID"), AV17SDTPlanLicenciaGrid);
            /* Read saved values. */
            nRC_GXsfl_95 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_95"), ",", "."));
            // Restores the paging state saved by the last-page and go-to-page methods; the posted
            // text is parsed with comma and period separators.
            GRIDPLANLICENCIA_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDPLANLICENCIA_nFirstRecordOnPage"), ",", "."));
            GRIDPLANLICENCIA_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDPLANLICENCIA_nEOF"), ",", "."));
            nRC_GXsfl_95 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_95"), ",", "."));
            nGXsfl_95_fel_idx = 0;
            // Visits each posted row, up to the row count the client sent back. When that count is
            // 0 the loop does not run.
            while ( nGXsfl_95_fel_idx < nRC_GXsfl_95 )
            {
               // Advances the row index by one, but restarts at 1 on the last page once the index
               // passes the records-per-page limit.
               nGXsfl_95_fel_idx = ((subGridplanlicencia_Islastpage==1)&&(nGXsfl_95_fel_idx+1>subGridplanlicencia_fnc_Recordsperpage( )) ? 1 : nGXsfl_95_fel_idx+1);
               // The row suffix is the index left-padded to four digits, so row 7 becomes 0007;
               // the row controls' internal names are built from this suffix.
               sGXsfl_95_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_952( ) ;
               // Turns a row index on the page into a 1-based position in the collection. Row 2
               // with an offset of 20 is item 22.
               AV108GXV1 = (int)(nGXsfl_95_fel_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
               // Rows whose position falls outside the collection are skipped, so a stale or short
               // collection does not cause an out-of-range Item call.
               if ( ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) && ( AV108GXV1 > 0 ) )
               {
                  AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
                  AV30confirmada = cgiGet( edtavConfirmada_Internalname);
                  AV38formAceptacion = cgiGet( edtavFormaceptacion_Internalname);
                  AV20agregar = cgiGet( edtavAgregar_Internalname);
                  AV51modificar = cgiGet( edtavModificar_Internalname);
                  AV34eliminar = cgiGet( edtavEliminar_Internalname);
               }
            }
            // With no posted rows the index is still 0, so the control names for row 1 are set up
            // to give later reads a valid row context.
            if ( nGXsfl_95_fel_idx == 0 )
            {
               nGXsfl_95_idx = 1;
               sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
               SubsflControlProps_952( ) ;
            }
            nGXsfl_95_fel_idx = 1;
            /* Read variables values. */
            cmbavAnio.Name = cmbavAnio_Internalname;
            cmbavAnio.CurrentValue = cgiGet( cmbavAnio_Internalname);
            // The year and the other numeric combos are parsed from their posted text and echoed
            // back to the client with AssignAttri.
            AV21anio = (short)(NumberUtil.Val( cgiGet( cmbavAnio_Internalname), "."));
            AssignAttri("", false, "AV21anio", StringUtil.LTrimStr( (decimal)(AV21anio), 4, 0));
            cmbavModalidadbusqueda.Name = cmbavModalidadbusqueda_Internalname;
            cmbavModalidadbusqueda.CurrentValue = cgiGet( cmbavModalidadbusqueda_Internalname);
            AV95ModalidadBusqueda = (short)(NumberUtil.Val( cgiGet( cmbavModalidadbusqueda_Internalname), "."));
            AssignAttri("", false, "AV95ModalidadBusqueda", StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0));
            // The group filter is converted to upper case before it is stored.
            AV42grupoLicenciaF = StringUtil.Upper( cgiGet( edtavGrupolicenciaf_Internalname));
            AssignAttri("", false, "AV42grupoLicenciaF", AV42grupoLicenciaF);
            dynavTlicidf.Name = dynavTlicidf_Internalname;
            dynavTlicidf.CurrentValue = cgiGet( dynavTlicidf_Internalname);
            AV62TLicIdF = cgiGet( dynavTlicidf_Internalname);
            AssignAttri("", false, "AV62TLicIdF", AV62TLicIdF);
            // The employee filter must be between 0 and 999999999. Text outside that range adds a
            // bad-number message, moves focus to the field, sets wbErr and resets the filter to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFunidf_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunidf_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNIDF");
               GX_FocusControl = edtavFunidf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40FunIdF = 0;
               AssignAttri("", false, "AV40FunIdF", StringUtil.LTrimStr( (decimal)(AV40FunIdF), 9, 0));
            }
            else
            {
               AV40FunIdF = (int)(context.localUtil.CToN( cgiGet( edtavFunidf_Internalname), ",", "."));
               AssignAttri("", false, "AV40FunIdF", StringUtil.LTrimStr( (decimal)(AV40FunIdF), 9, 0));
            }
            AV29conDiasPendientes = StringUtil.StrToBool( cgiGet( chkavCondiaspendientes_Internalname));
            AssignAttri("", false, "AV29conDiasPendientes", AV29conDiasPendientes);
            cmbavPliestadof.Name = cmbavPliestadof_Internalname;
            cmbavPliestadof.CurrentValue = cgiGet( cmbavPliestadof_Internalname);
            AV55PLiEstadoF = cgiGet( cmbavPliestadof_Internalname);
            AssignAttri("", false, "AV55PLiEstadoF", AV55PLiEstadoF);
            cmbavPliaceptadaf.Name = cmbavPliaceptadaf_Internalname;
            cmbavPliaceptadaf.CurrentValue = cgiGet( cmbavPliaceptadaf_Internalname);
            AV53PLiAceptadaF = cgiGet( cmbavPliaceptadaf_Internalname);
            AssignAttri("", false, "AV53PLiAceptadaF", AV53PLiAceptadaF);
            cmbavOrden.Name = cmbavOrden_Internalname;
            cmbavOrden.CurrentValue = cgiGet( cmbavOrden_Internalname);
            AV52orden = (short)(NumberUtil.Val( cgiGet( cmbavOrden_Internalname), "."));
            AssignAttri("", false, "AV52orden", StringUtil.Str( (decimal)(AV52orden), 1, 0));
            // Date check with mode 2. An invalid date adds a failed-date message naming the field,
            // sets wbErr and stores DateTime.MinValue. Valid and invalid results are both echoed
            // in the 99/99/99 format.
            if ( context.localUtil.VCDate( cgiGet( edtavPlifeciniciof_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PLi Fec Inicio F"}), 1, "vPLIFECINICIOF");
               GX_FocusControl = edtavPlifeciniciof_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV57PLiFecInicioF = DateTime.MinValue;
               AssignAttri("", false, "AV57PLiFecInicioF", context.localUtil.Format(AV57PLiFecInicioF, "99/99/99"));
            }
            else
            {
               AV57PLiFecInicioF = context.localUtil.CToD( cgiGet( edtavPlifeciniciof_Internalname), 2);
               AssignAttri("", false, "AV57PLiFecInicioF", context.localUtil.Format(AV57PLiFecInicioF, "99/99/99"));
            }
            // The end-date filter follows the same validation and fallback as the start date.
            if ( context.localUtil.VCDate( cgiGet( edtavPlifecfinf_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PLi Fec Fin F"}), 1, "vPLIFECFINF");
               GX_FocusControl = edtavPlifecfinf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV56PLiFecFinF = DateTime.MinValue;
               AssignAttri("", false, "AV56PLiFecFinF", context.localUtil.Format(AV56PLiFecFinF, "99/99/99"));
            }
            else
            {
               AV56PLiFecFinF = context.localUtil.CToD( cgiGet( edtavPlifecfinf_Internalname), 2);
               AssignAttri("", false, "AV56PLiFecFinF", context.localUtil.Format(AV56PLiFecFinF, "99/99/99"));
            }
            /* Read subfile selected row values. */
            nGXsfl_95_idx = (int)(context.localUtil.CToN( cgiGet( subGridplanlicencia_Internalname+"_ROW"), ",", "."));
            sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
            SubsflControlProps_952( ) ;
            AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
            // A selected-row value of 0 means no row was chosen, so the collection's current item
            // is left as the loop set it.
            if ( nGXsfl_95_idx > 0 )
            {
               AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
               if ( ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) && ( AV108GXV1 > 0 ) )
               {
                  AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
                  AV30confirmada = cgiGet( edtavConfirmada_Internalname);
                  AV38formAceptacion = cgiGet( edtavFormaceptacion_Internalname);
                  AV20agregar = cgiGet( edtavAgregar_Internalname);
                  AV51modificar = cgiGet( edtavModificar_Internalname);
                  AV34eliminar = cgiGet( edtavEliminar_Internalname);
               }
               if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) )
               {
                  AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
               }
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // A first load, not a POST, only fills the dynamic controls; no form values are read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event without the formulas or the form reading done by STRUP3X0, and
      /// returns early if the event set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E183X2 ();
         if (returnInSub) return;
      }
   }
}
