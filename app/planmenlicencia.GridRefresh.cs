/*
 * Builds and sends the rows of Grid1 for the planmenlicencia page, both for a full refresh and for
 * Ajax calls that ask for more rows. gxgrGrid1_refresh and Refresh both lead into RF402. RF402
 * disables every day and total column, keeps the month, year and search-mode combos within their
 * valid values, runs the user Refresh event and then Grid1.Load, and finishes with WB400.
 * gxnrGrid1_newrow instead replays sendrow_1242 over a range of row indexes and appends the grid
 * as JSON. Shared state is the row index nGXsfl_124_idx, its four-digit string sGXsfl_124_idx, the
 * bGXsfl_124_Refreshing flag and the GRID1 record counters; every change of the index is followed
 * by SubsflControlProps_1242.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Localization;
using GeneXus.Data.Patterns;
using GeneXusCfgResources = GeneXus.Resources.ResourcesCfg ;
using System.Xml.XPath;
using System.Data.SqlClient;
using Excel;
namespace GeneXus.Programs {
   public partial class planmenlicencia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Answers an Ajax request for new rows by sending rows from the current nGXsfl_124_idx up to
      /// nRC_GXsfl_124, then returning the whole container as a JSON response.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Binds the per-row control names to the current index before the first row is sent.
         SubsflControlProps_1242( ) ;
         // Loops until the index passes nRC_GXsfl_124; if the index already exceeds it, no row is
         // sent and only the JSON container is written.
         while ( nGXsfl_124_idx <= nRC_GXsfl_124 )
         {
            sendrow_1242( ) ;
            // Advances the row index, wrapping back to 1 when this is the last page and the next
            // index would pass the page size; for example, with 10 rows per page on the last page,
            // index 10 becomes 1 instead of 11.
            nGXsfl_124_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_124_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_124_idx+1)) ;
            // Keeps the string form of the index in step as four zero-padded digits, so index 7
            // becomes "0007", because row control names are built from this string.
            sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0") ;
            // Rebinds the row controls to the new index before the loop test and the next
            // sendrow_1242.
            SubsflControlProps_1242( ) ;
         }
         // Serializes Grid1Container, which now holds the rows just sent, and appends it to the
         // response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      /// <summary>
      /// Grid refresh entry point that takes the page's filter variables and attribute values as
      /// parameters; the body below works through the class's own fields, calling
      /// initialize_formulas, the Refresh user event and RF402, and then sending the integrity
      /// footer hashes.
      /// </summary>
      protected void gxgrGrid1_refresh( int subGrid1_Rows ,
                                        short AV6FunAId ,
                                        short AV16anio ,
                                        short AV32mes ,
                                        string AV30grupoLicenciaF ,
                                        short AV33ModalidadBusqueda ,
                                        bool AV31IncluirNoAceptadasF ,
                                        bool AV77cargarGrid ,
                                        short AV20anioHabilitado ,
                                        DateTime AV23fecFinMes ,
                                        int A81FunId ,
                                        DateTime A147FunFecReco ,
                                        SdtsdtGlobal AV70SdtGlobal ,
                                        string A118FunActEgr ,
                                        DateTime A145FunFecIngr ,
                                        DateTime A151FunFecBaja ,
                                        DateTime AV24fecInicioMes ,
                                        short A82FunAL ,
                                        string A100CalFerId ,
                                        GxSimpleCollection<string> AV68gruposSupervisados ,
                                        string A84FunApeNom ,
                                        GXBaseCollection<SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem> AV12SDTPlanMenLicenciaGrid ,
                                        DateTime A103CalFerFch ,
                                        string AV5CalFerId ,
                                        int AV11FunId ,
                                        short AV7FunAL ,
                                        int A1301PLiDias ,
                                        DateTime A1302PLiFecInic ,
                                        DateTime A1303PLiFecFin ,
                                        DateTime A1304PLiFecRein ,
                                        string A1313TLicReqAce ,
                                        string A1306PLiAceptad ,
                                        long A1299PLiCorrel ,
                                        DateTime A1346PLiFecModi ,
                                        string A1317TLicAbrevi ,
                                        DateTime AV73PLiFecModif ,
                                        long AV72PLiCorrel ,
                                        string AV67valor ,
                                        SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem AV34SDTPlanMenLicenciaGridItem ,
                                        DateTime AV25fecValor ,
                                        short AV19anioDesde ,
                                        DateTime AV74FechaCierre )
      {
         // Resets the error code and disables the grid and total columns before any event runs.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Runs the user Refresh event here; RF402 also runs it again before loading the grid.
         E16402 ();
         // Clears the loaded-record counter so that RF402 can tell whether Grid1.Load produced any
         // records.
         GRID1_nCurrentRecord = 0;
         RF402( ) ;
         // Derives GXKey from the GX_SESSION_ID cookie, decrypted with the server key, before the
         // footer hashes are sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         // Derives GXKey from the same cookie again once the footer hashes are sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function Refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On an Ajax request only, reruns dynload_actions and before_start_formulas before the grid
      /// is rebuilt; on a full page request it does nothing.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Keeps each combo-bound variable within the values its combo accepts and pushes the result
      /// back to the client, so the server value and the rendered selection match.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Applies only when the month combo has items; with no items, AV32mes is left as it is.
         if ( cmbavMes.ItemCount > 0 )
         {
            // Formats the month as a two-character number (3 becomes " 3", trimmed to "3"), passes
            // it through getValidValue, and parses the result back with "." as the decimal
            // separator before casting to short.
            AV32mes = (short)(NumberUtil.Val( cmbavMes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32mes), 2, 0))), ".")) ;
            // Sends the possibly adjusted month to the client as a left-trimmed string.
            AssignAttri("", false, "AV32mes", StringUtil.LTrimStr( (decimal)(AV32mes), 2, 0));
         }
         // In an Ajax request the combo's selection and full value list are also resent, so the
         // client-side combo shows AV32mes.
         if ( context.isAjaxRequest( ) )
         {
            cmbavMes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32mes), 2, 0));
            AssignProp("", false, cmbavMes_Internalname, "Values", cmbavMes.ToJavascriptSource(), true);
         }
         // Applies the same rule to the year, formatted with four digits instead of two.
         if ( cmbavAnio.ItemCount > 0 )
         {
            // For example, 2024 is formatted as "2024", passed through getValidValue and parsed
            // back into AV16anio.
            AV16anio = (short)(NumberUtil.Val( cmbavAnio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16anio), 4, 0))), ".")) ;
            AssignAttri("", false, "AV16anio", StringUtil.LTrimStr( (decimal)(AV16anio), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16anio), 4, 0));
            AssignProp("", false, cmbavAnio_Internalname, "Values", cmbavAnio.ToJavascriptSource(), true);
         }
         // Applies the same rule to the search mode, formatted as a single digit.
         if ( cmbavModalidadbusqueda.ItemCount > 0 )
         {
            // A value wider than one digit does not fit the one-character format, so it is checked
            // in its formatted form, not as the raw number.
            AV33ModalidadBusqueda = (short)(NumberUtil.Val( cmbavModalidadbusqueda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0))), ".")) ;
            AssignAttri("", false, "AV33ModalidadBusqueda", StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0));
         }
         // Resends the search-mode combo's selection and values only for Ajax requests.
         if ( context.isAjaxRequest( ) )
         {
            cmbavModalidadbusqueda.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0));
            AssignProp("", false, cmbavModalidadbusqueda_Internalname, "Values", cmbavModalidadbusqueda.ToJavascriptSource(), true);
         }
         // Round-trips the check-box value through its string form before sending it to the
         // client, so the value sent is the parsed string form.
         AV31IncluirNoAceptadasF = StringUtil.StrToBool( StringUtil.BoolToStr( AV31IncluirNoAceptadasF));
         AssignAttri("", false, "AV31IncluirNoAceptadasF", AV31IncluirNoAceptadasF);
      }

      /// <summary>
      /// Public refresh used outside the grid-specific entry points; it rebuilds the grid through
      /// RF402.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF402( ) ;
         // Sends the integrity footer hashes only in full Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets every grid and total column to read-only (Enabled 0) and reports each change to the
      /// client through AssignProp.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The two name columns and the thirty-one day columns d1 to d31 pass
         // !bGXsfl_124_Refreshing as AssignProp's last argument, so that argument is false while
         // the grid is being refreshed.
         edtavCtlfunid_Enabled = 0;
         AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtlfunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld1_Enabled = 0;
         AssignProp("", false, edtavCtld1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld1_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld2_Enabled = 0;
         AssignProp("", false, edtavCtld2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld2_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld3_Enabled = 0;
         AssignProp("", false, edtavCtld3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld3_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld4_Enabled = 0;
         AssignProp("", false, edtavCtld4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld4_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld5_Enabled = 0;
         AssignProp("", false, edtavCtld5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld5_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld6_Enabled = 0;
         AssignProp("", false, edtavCtld6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld6_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld7_Enabled = 0;
         AssignProp("", false, edtavCtld7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld7_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld8_Enabled = 0;
         AssignProp("", false, edtavCtld8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld8_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld9_Enabled = 0;
         AssignProp("", false, edtavCtld9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld9_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld10_Enabled = 0;
         AssignProp("", false, edtavCtld10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld10_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld11_Enabled = 0;
         AssignProp("", false, edtavCtld11_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld11_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld12_Enabled = 0;
         AssignProp("", false, edtavCtld12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld12_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld13_Enabled = 0;
         AssignProp("", false, edtavCtld13_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld13_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld14_Enabled = 0;
         AssignProp("", false, edtavCtld14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld14_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld15_Enabled = 0;
         AssignProp("", false, edtavCtld15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld15_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld16_Enabled = 0;
         AssignProp("", false, edtavCtld16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld16_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld17_Enabled = 0;
         AssignProp("", false, edtavCtld17_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld17_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld18_Enabled = 0;
         AssignProp("", false, edtavCtld18_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld18_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld19_Enabled = 0;
         AssignProp("", false, edtavCtld19_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld19_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld20_Enabled = 0;
         AssignProp("", false, edtavCtld20_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld20_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld21_Enabled = 0;
         AssignProp("", false, edtavCtld21_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld21_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld22_Enabled = 0;
         AssignProp("", false, edtavCtld22_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld22_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld23_Enabled = 0;
         AssignProp("", false, edtavCtld23_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld23_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld24_Enabled = 0;
         AssignProp("", false, edtavCtld24_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld24_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld25_Enabled = 0;
         AssignProp("", false, edtavCtld25_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld25_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld26_Enabled = 0;
         AssignProp("", false, edtavCtld26_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld26_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld27_Enabled = 0;
         AssignProp("", false, edtavCtld27_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld27_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld28_Enabled = 0;
         AssignProp("", false, edtavCtld28_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld28_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld29_Enabled = 0;
         AssignProp("", false, edtavCtld29_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld29_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld30_Enabled = 0;
         AssignProp("", false, edtavCtld30_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld30_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavCtld31_Enabled = 0;
         AssignProp("", false, edtavCtld31_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtld31_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         // The thirty-one total fields always pass true as AssignProp's last argument, whatever
         // the refresh flag is.
         edtavTot1_Enabled = 0;
         AssignProp("", false, edtavTot1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot1_Enabled), 5, 0), true);
         edtavTot2_Enabled = 0;
         AssignProp("", false, edtavTot2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot2_Enabled), 5, 0), true);
         edtavTot3_Enabled = 0;
         AssignProp("", false, edtavTot3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot3_Enabled), 5, 0), true);
         edtavTot4_Enabled = 0;
         AssignProp("", false, edtavTot4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot4_Enabled), 5, 0), true);
         edtavTot5_Enabled = 0;
         AssignProp("", false, edtavTot5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot5_Enabled), 5, 0), true);
         edtavTot6_Enabled = 0;
         AssignProp("", false, edtavTot6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot6_Enabled), 5, 0), true);
         edtavTot7_Enabled = 0;
         AssignProp("", false, edtavTot7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot7_Enabled), 5, 0), true);
         edtavTot8_Enabled = 0;
         AssignProp("", false, edtavTot8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot8_Enabled), 5, 0), true);
         edtavTot9_Enabled = 0;
         AssignProp("", false, edtavTot9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot9_Enabled), 5, 0), true);
         edtavTot10_Enabled = 0;
         AssignProp("", false, edtavTot10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot10_Enabled), 5, 0), true);
         edtavTot11_Enabled = 0;
         AssignProp("", false, edtavTot11_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot11_Enabled), 5, 0), true);
         edtavTot12_Enabled = 0;
         AssignProp("", false, edtavTot12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot12_Enabled), 5, 0), true);
         edtavTot13_Enabled = 0;
         AssignProp("", false, edtavTot13_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot13_Enabled), 5, 0), true);
         edtavTot14_Enabled = 0;
         AssignProp("", false, edtavTot14_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot14_Enabled), 5, 0), true);
         edtavTot15_Enabled = 0;
         AssignProp("", false, edtavTot15_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot15_Enabled), 5, 0), true);
         edtavTot16_Enabled = 0;
         AssignProp("", false, edtavTot16_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot16_Enabled), 5, 0), true);
         edtavTot17_Enabled = 0;
         AssignProp("", false, edtavTot17_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot17_Enabled), 5, 0), true);
         edtavTot18_Enabled = 0;
         AssignProp("", false, edtavTot18_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot18_Enabled), 5, 0), true);
         edtavTot19_Enabled = 0;
         AssignProp("", false, edtavTot19_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot19_Enabled), 5, 0), true);
         edtavTot20_Enabled = 0;
         AssignProp("", false, edtavTot20_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot20_Enabled), 5, 0), true);
         edtavTot21_Enabled = 0;
         AssignProp("", false, edtavTot21_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot21_Enabled), 5, 0), true);
         edtavTot22_Enabled = 0;
         AssignProp("", false, edtavTot22_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot22_Enabled), 5, 0), true);
         edtavTot23_Enabled = 0;
         AssignProp("", false, edtavTot23_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot23_Enabled), 5, 0), true);
         edtavTot24_Enabled = 0;
         AssignProp("", false, edtavTot24_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot24_Enabled), 5, 0), true);
         edtavTot25_Enabled = 0;
         AssignProp("", false, edtavTot25_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot25_Enabled), 5, 0), true);
         edtavTot26_Enabled = 0;
         AssignProp("", false, edtavTot26_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot26_Enabled), 5, 0), true);
         edtavTot27_Enabled = 0;
         AssignProp("", false, edtavTot27_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot27_Enabled), 5, 0), true);
         edtavTot28_Enabled = 0;
         AssignProp("", false, edtavTot28_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot28_Enabled), 5, 0), true);
         edtavTot29_Enabled = 0;
         AssignProp("", false, edtavTot29_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot29_Enabled), 5, 0), true);
         edtavTot30_Enabled = 0;
         AssignProp("", false, edtavTot30_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot30_Enabled), 5, 0), true);
         edtavTot31_Enabled = 0;
         AssignProp("", false, edtavTot31_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTot31_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds Grid1. Order matters: formulas and combos are reset first, then the Refresh event
      /// runs and the grid properties are set, and only then is Grid1.Load run and the grid closed
      /// by WB400.
      /// </summary>
      protected void RF402( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // Drops rows from an earlier response in Ajax call mode, so the rows loaded below replace
         // them.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // Marks the start of the grid block numbered 124; wbEnd is set to the same number before
         // WB400.
         wbStart = 124;
         /* Execute user event: Refresh */
         E16402 ();
         // Restarts row numbering at 1 ("0001") so that rows loaded by Grid1.Load begin at the top
         // of the grid.
         nGXsfl_124_idx = 1;
         sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
         SubsflControlProps_1242( ) ;
         // Raises the refreshing flag that initialize_formulas reads when it passes AssignProp's
         // last argument for the row-level columns.
         bGXsfl_124_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid");
         // Grid properties are sent as left-trimmed numeric strings; cell padding 1 becomes "1"
         // and cell spacing 2 becomes "2".
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // Page size comes from subGrid1_fnc_Recordsperpage, the same value gxnrGrid1_newrow uses
         // to decide when the index wraps.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while the combos are normalized, and is cleared
         // right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Loads rows only if no redirect is pending and the user return flag is not 1; otherwise
         // WB400 is not reached here.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_1242( ) ;
            /* Execute user event: Grid1.Load */
            E18402 ();
            // Retries when records were counted but no row was emitted (the index is still 1) and
            // no retry has happened yet, which happens when the current page lies past the end of
            // the data.
            if ( ( GRID1_nCurrentRecord > 0 ) && ( GRID1_nGridOutOfScope == 0 ) && ( nGXsfl_124_idx == 1 ) )
            {
               // Resets the counter and sets the out-of-scope flag to 1, which makes this block
               // run at most once per refresh.
               GRID1_nCurrentRecord = 0;
               GRID1_nGridOutOfScope = 1;
               // Moves the grid to its first page and runs Grid1.Load again so that the first
               // page's rows are shown.
               subgrid1_firstpage( ) ;
               /* Execute user event: Grid1.Load */
               E18402 ();
            }
            // Closes grid block 124 and lets WB400 write the grid.
            wbEnd = 124;
            WB400( ) ;
         }
         // Leaves the refreshing flag set to true after the rebuild.
         bGXsfl_124_Refreshing = true;
      }

   }

}
