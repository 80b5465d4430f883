/*
 * Builds one page of the Gridevresult grid and supplies the paging and integrity values that go
 * with it. Refresh sends the integrity hashes and then calls RF1D2. RF1D2 disables the read-only
 * fields, runs the user Refresh event, checks the combo values, and then reads cursor 0 one row at
 * a time until the data runs out or the page is full. For each row it builds three full-name
 * strings and runs the user Load event. The paging helpers pass the same filter list to a count
 * cursor, and every page calculation uses a fixed size of 10 records.
 */
using GeneXus;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs{
   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// For each of the four combos that has items, the bound variable is turned into text, passed
      /// through getValidValue and stored back, and the result is pushed to the client. On an Ajax
      /// request the combo's current value and its item list are also sent again.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavEstado.ItemCount > 0 )
         {
            // The short is formatted with width 1 and no decimals, trimmed, validated, and parsed
            // back with "." as the decimal point; for example 3 becomes "3" and then 3 again.
            AV45Estado = (short)(NumberUtil.Val( cmbavEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV45Estado), 1, 0))), "."));
            AssignAttri(sPrefix, false, "AV45Estado", StringUtil.Str( (decimal)(AV45Estado), 1, 0));
         }
         // This check is separate from the ItemCount check, so on Ajax requests the item list is
         // sent even when the combo is empty.
         if ( context.isAjaxRequest( ) )
         {
            cmbavEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV45Estado), 1, 0));
            AssignProp(sPrefix, false, cmbavEstado_Internalname, "Values", cmbavEstado.ToJavascriptSource(), true);
         }
         if ( cmbavEvocaridfiltro.ItemCount > 0 )
         {
            // This combo uses width 4, and the value is sent back with LTrimStr, where the other
            // numeric combos use Str.
            AV49EvOCarIdFiltro = (short)(NumberUtil.Val( cmbavEvocaridfiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49EvOCarIdFiltro), 4, 0))), "."));
            AssignAttri(sPrefix, false, "AV49EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV49EvOCarIdFiltro), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEvocaridfiltro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49EvOCarIdFiltro), 4, 0));
            AssignProp(sPrefix, false, cmbavEvocaridfiltro_Internalname, "Values", cmbavEvocaridfiltro.ToJavascriptSource(), true);
         }
         if ( cmbavObsevaluado.ItemCount > 0 )
         {
            // This combo holds a string, so the validated value is stored without any number
            // conversion.
            AV75ObsEvaluado = cmbavObsevaluado.getValidValue(AV75ObsEvaluado);
            AssignAttri(sPrefix, false, "AV75ObsEvaluado", AV75ObsEvaluado);
         }
         if ( context.isAjaxRequest( ) )
         {
            // Trailing spaces are removed before the value is set as CurrentValue.
            cmbavObsevaluado.CurrentValue = StringUtil.RTrim( AV75ObsEvaluado);
            AssignProp(sPrefix, false, cmbavObsevaluado_Internalname, "Values", cmbavObsevaluado.ToJavascriptSource(), true);
         }
         if ( cmbavOrden.ItemCount > 0 )
         {
            AV56Orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV56Orden), 1, 0))), "."));
            AssignAttri(sPrefix, false, "AV56Orden", StringUtil.Str( (decimal)(AV56Orden), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56Orden), 1, 0));
            AssignProp(sPrefix, false, cmbavOrden_Internalname, "Values", cmbavOrden.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Hashes are sent before the grid is rebuilt, and footer hashes are sent only in full Ajax
      /// mode, after the rows are written.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1D2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Clears the context error code and sets Enabled to 0 on seven edit fields, sending each
      /// change to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavEvofunapenomfiltro_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvofunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenomfiltro_Enabled), 5, 0), true);
         edtavPuntaje_Enabled = 0;
         // For the two per-row fields the last argument is the inverse of bGXsfl_65_Refreshing;
         // RF1D2 leaves that flag true, so later calls pass false here.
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
      }

      /// <summary>
      /// Rebuilds the grid. It resets the formula fields and the combos, runs the Refresh event
      /// E191D2, sets the container properties, then loads one page from cursor 0 and writes it
      /// with WB1D0. The Refresh event runs before the query, so any filter variables it changes
      /// take effect in the rows read.
      /// </summary>
      protected void RF1D2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // Rows are cleared only in Ajax call mode, so the container is empty before the page
            // is loaded again.
            GridevresultContainer.ClearRows();
         }
         // wbStart here and wbEnd after the loop both hold 65, the grid number that the sGXsfl_65
         // names share.
         wbStart = 65;
         /* Execute user event: Refresh */
         E191D2 ();
         nGXsfl_65_idx = 1;
         // The row index is formatted as a four-digit, zero-padded suffix; index 1 becomes "0001".
         sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
         SubsflControlProps_652( ) ;
         bGXsfl_65_Refreshing = true;
         GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
         GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
         GridevresultContainer.AddObjectProperty("InMasterPage", "false");
         GridevresultContainer.AddObjectProperty("Class", "Grid");
         GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Sortable), 1, 0, ".", "")));
         // Page size comes from subGridevresult_fnc_Recordsperpage, which always returns 10.
         GridevresultContainer.PageSize = subGridevresult_fnc_Recordsperpage( );
         // The flag is true only while the combos are being checked.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // On a redirect, or when nUserReturn is 1, no query runs and no rows are written.
         if ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) )
         {
            /* Reset form vars */
         }
         else
         {
            SubsflControlProps_652( ) ;
            // The thirteen values and the twelve type codes are given to cursor 0 before execute.
            // subGridevresult_fnc_Recordcount passes the identical list to cursor 1, so the count
            // matches the rows read here.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV49EvOCarIdFiltro ,
                                                 AV51EvOFunIdFiltro ,
                                                 AV75ObsEvaluado ,
                                                 A1160EvOCarId ,
                                                 A1156EvOFunId ,
                                                 A1163EvOObs ,
                                                 AV56Orden ,
                                                 A1157EvRFunId ,
                                                 AV62SdtGlobal.gxTpr_Funid ,
                                                 A1434EVCFunId ,
                                                 A1441EvFunPubli ,
                                                 AV21EvId ,
                                                 A1148EvId } ,
                                                 new int[]{
                                                 2, 3, 2, 3, 2, 3, 3, 3, 10, 10, 3, 3
                                                 }
            });
            /* Using cursor H001D2 */
            pr_default.execute(0, new Object[] {AV21EvId, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV49EvOCarIdFiltro, AV51EvOFunIdFiltro});
            // The index is reset to row 1 after the query, because the Refresh event ran between
            // the first setting and this one.
            nGXsfl_65_idx = 1;
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
            SubsflControlProps_652( ) ;
            // EOF starts as 0 in the hidden field, so a page cut short by an early exit still
            // reports "not at end".
            GRIDEVRESULT_nEOF = 0;
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
            // Status 101 ends the loop when the cursor has no more rows. The second test ends it
            // at the page bound; for example, with nFirstRecordOnPage at 20 the loop stops once
            // nCurrentRecord reaches 30.
            while ( (pr_default.getStatus(0) != 101) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage + subGridevresult_fnc_Recordsperpage( ) ) )
            {
               // Each column of the current row is copied from element 0 of its fetch buffer, and
               // each n-prefixed flag is copied next to its nullable column.
               A1177EvCalifAEv = H001D2_A1177EvCalifAEv[0];
               A1176EvCalifREv = H001D2_A1176EvCalifREv[0];
               A1441EvFunPubli = H001D2_A1441EvFunPubli[0];
               A1163EvOObs = H001D2_A1163EvOObs[0];
               A1148EvId = H001D2_A1148EvId[0];
               A1160EvOCarId = H001D2_A1160EvOCarId[0];
               A1392EvPostulad = H001D2_A1392EvPostulad[0];
               A1434EVCFunId = H001D2_A1434EVCFunId[0];
               n1434EVCFunId = H001D2_n1434EVCFunId[0];
               A1157EvRFunId = H001D2_A1157EvRFunId[0];
               A1161EvOCarDesc = H001D2_A1161EvOCarDesc[0];
               n1161EvOCarDesc = H001D2_n1161EvOCarDesc[0];
               A1156EvOFunId = H001D2_A1156EvOFunId[0];
               A1167EvOFunApe2 = H001D2_A1167EvOFunApe2[0];
               n1167EvOFunApe2 = H001D2_n1167EvOFunApe2[0];
               A1166EvOFunApe1 = H001D2_A1166EvOFunApe1[0];
               n1166EvOFunApe1 = H001D2_n1166EvOFunApe1[0];
               A1165EvOFunNom2 = H001D2_A1165EvOFunNom2[0];
               n1165EvOFunNom2 = H001D2_n1165EvOFunNom2[0];
               A1164EvOFunNom1 = H001D2_A1164EvOFunNom1[0];
               n1164EvOFunNom1 = H001D2_n1164EvOFunNom1[0];
               A1171EvRFunApe2 = H001D2_A1171EvRFunApe2[0];
               n1171EvRFunApe2 = H001D2_n1171EvRFunApe2[0];
               A1170EvRFunApe1 = H001D2_A1170EvRFunApe1[0];
               n1170EvRFunApe1 = H001D2_n1170EvRFunApe1[0];
               A1169EvRFunNom2 = H001D2_A1169EvRFunNom2[0];
               n1169EvRFunNom2 = H001D2_n1169EvRFunNom2[0];
               A1168EvRFunNom1 = H001D2_A1168EvRFunNom1[0];
               n1168EvRFunNom1 = H001D2_n1168EvRFunNom1[0];
               A1438EVCFunApe2 = H001D2_A1438EVCFunApe2[0];
               n1438EVCFunApe2 = H001D2_n1438EVCFunApe2[0];
               A1437EVCFunApe1 = H001D2_A1437EVCFunApe1[0];
               n1437EVCFunApe1 = H001D2_n1437EVCFunApe1[0];
               A1436EVCFunNom2 = H001D2_A1436EVCFunNom2[0];
               n1436EVCFunNom2 = H001D2_n1436EVCFunNom2[0];
               A1435EVCFunNom1 = H001D2_A1435EVCFunNom1[0];
               n1435EVCFunNom1 = H001D2_n1435EVCFunNom1[0];
               A1161EvOCarDesc = H001D2_A1161EvOCarDesc[0];
               n1161EvOCarDesc = H001D2_n1161EvOCarDesc[0];
               A1438EVCFunApe2 = H001D2_A1438EVCFunApe2[0];
               n1438EVCFunApe2 = H001D2_n1438EVCFunApe2[0];
               A1437EVCFunApe1 = H001D2_A1437EVCFunApe1[0];
               n1437EVCFunApe1 = H001D2_n1437EVCFunApe1[0];
               A1436EVCFunNom2 = H001D2_A1436EVCFunNom2[0];
               n1436EVCFunNom2 = H001D2_n1436EVCFunNom2[0];
               A1435EVCFunNom1 = H001D2_A1435EVCFunNom1[0];
               n1435EVCFunNom1 = H001D2_n1435EVCFunNom1[0];
               A1171EvRFunApe2 = H001D2_A1171EvRFunApe2[0];
               n1171EvRFunApe2 = H001D2_n1171EvRFunApe2[0];
               A1170EvRFunApe1 = H001D2_A1170EvRFunApe1[0];
               n1170EvRFunApe1 = H001D2_n1170EvRFunApe1[0];
               A1169EvRFunNom2 = H001D2_A1169EvRFunNom2[0];
               n1169EvRFunNom2 = H001D2_n1169EvRFunNom2[0];
               A1168EvRFunNom1 = H001D2_A1168EvRFunNom1[0];
               n1168EvRFunNom1 = H001D2_n1168EvRFunNom1[0];
               A1167EvOFunApe2 = H001D2_A1167EvOFunApe2[0];
               n1167EvOFunApe2 = H001D2_n1167EvOFunApe2[0];
               A1166EvOFunApe1 = H001D2_A1166EvOFunApe1[0];
               n1166EvOFunApe1 = H001D2_n1166EvOFunApe1[0];
               A1165EvOFunNom2 = H001D2_A1165EvOFunNom2[0];
               n1165EvOFunNom2 = H001D2_n1165EvOFunNom2[0];
               A1164EvOFunNom1 = H001D2_A1164EvOFunNom1[0];
               n1164EvOFunNom1 = H001D2_n1164EvOFunNom1[0];
               // GXt_char1 starts with the current full-name value and is passed by ref to
               // pconcatapenomw along with the four name parts. The parts are sent to the client
               // again because they are ref arguments too, and the result is stored back in
               // A1158EvOFunApeN.
               GXt_char1 = A1158EvOFunApeN;
               new pconcatapenomw(context ).execute( ref  A1164EvOFunNom1, ref  A1165EvOFunNom2, ref  A1166EvOFunApe1, ref  A1167EvOFunApe2, ref  GXt_char1) ;
               AssignAttri(sPrefix, false, "A1164EvOFunNom1", A1164EvOFunNom1);
               AssignAttri(sPrefix, false, "A1165EvOFunNom2", A1165EvOFunNom2);
               AssignAttri(sPrefix, false, "A1166EvOFunApe1", A1166EvOFunApe1);
               AssignAttri(sPrefix, false, "A1167EvOFunApe2", A1167EvOFunApe2);
               A1158EvOFunApeN = GXt_char1;
               // The same pattern builds A1159EvRFunApeN from the four EvR name parts.
               GXt_char1 = A1159EvRFunApeN;
               new pconcatapenomw(context ).execute( ref  A1168EvRFunNom1, ref  A1169EvRFunNom2, ref  A1170EvRFunApe1, ref  A1171EvRFunApe2, ref  GXt_char1) ;
               AssignAttri(sPrefix, false, "A1168EvRFunNom1", A1168EvRFunNom1);
               AssignAttri(sPrefix, false, "A1169EvRFunNom2", A1169EvRFunNom2);
               AssignAttri(sPrefix, false, "A1170EvRFunApe1", A1170EvRFunApe1);
               AssignAttri(sPrefix, false, "A1171EvRFunApe2", A1171EvRFunApe2);
               A1159EvRFunApeN = GXt_char1;
               // The same pattern builds A1439EVCFunApeN from the four EVC name parts.
               GXt_char1 = A1439EVCFunApeN;
               new pconcatapenomw(context ).execute( ref  A1435EVCFunNom1, ref  A1436EVCFunNom2, ref  A1437EVCFunApe1, ref  A1438EVCFunApe2, ref  GXt_char1) ;
               AssignAttri(sPrefix, false, "A1435EVCFunNom1", A1435EVCFunNom1);
               AssignAttri(sPrefix, false, "A1436EVCFunNom2", A1436EVCFunNom2);
               AssignAttri(sPrefix, false, "A1437EVCFunApe1", A1437EVCFunApe1);
               AssignAttri(sPrefix, false, "A1438EVCFunApe2", A1438EVCFunApe2);
               A1439EVCFunApeN = GXt_char1;
               /* Execute user event: Load */
               E201D2 ();
               // The cursor moves to the next row; its status is checked again at the top of the
               // loop.
               pr_default.readNext(0);
            }
            // EOF is 1 only when the cursor ran out. If the page bound ended the loop first, for
            // example with 11 rows left, it stays 0.
            GRIDEVRESULT_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
            // Cursor 0 is closed before WB1D0 writes the grid.
            pr_default.close(0);
            wbEnd = 65;
            WB1D0( ) ;
         }
         // The flag is left true after every rebuild, including the redirect branch.
         bGXsfl_65_Refreshing = true;
      }

      /// <summary>
      /// Writes each value as a hidden field, paired with a gxhash_ field that holds
      /// GetSecureSignedToken over the value formatted with its picture. Plain numeric fields use
      /// "," as the decimal separator. Dates are written with DToC and "/" and signed as date
      /// values.
      /// </summary>
      protected void send_integrity_lvl_hashes1D2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVRFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53EvRFunIdFiltro), 9, 0, ",", "")));
         // The plain field uses NToC width 9, while the token is built from the "ZZZZZZZZ9"
         // picture of the same value.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNIDFILTRO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV53EvRFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVIDCOPIAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60EvIdCopiar), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVIDCOPIAR", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV60EvIdCopiar), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV6EvRFunId), "ZZZZZZZZ9"), context));
         // On Ajax requests the SDT is sent through ajax_rsp_assign_sdt_attri; on other requests
         // it is written as a hidden SDT. Either way its token follows.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV62SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV62SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV62SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVFECINI", context.localUtil.DToC( AV32EvFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVFECINI", GetSecureSignedToken( sPrefix, AV32EvFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVMETODO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV36EvMetodo), "Z9"), context));
         // These two decimals carry one decimal place: NToC uses width 5 and 1 decimal, and the
         // token uses the "ZZ9.9" picture.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCALIFREQPORCSOBRE", StringUtil.LTrim( StringUtil.NToC( AV14califReqPorcSobre, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCALIFREQPORCSOBRE", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV14califReqPorcSobre, "ZZ9.9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCALIFREQPORCSUB", StringUtil.LTrim( StringUtil.NToC( AV15califReqPorcSub, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCALIFREQPORCSUB", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV15califReqPorcSub, "ZZ9.9"), context));
         // Row-level tokens use the row suffix, for example "_0001", and sign with sPrefix plus
         // that suffix. They cover whichever row sGXsfl_65_idx points to when this method runs.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNAPEN"+"_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, StringUtil.RTrim( context.localUtil.Format( A1158EvOFunApeN, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNAPEN"+"_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, StringUtil.RTrim( context.localUtil.Format( A1159EvRFunApeN, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNID"+"_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, context.localUtil.Format( (decimal)(A1156EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNID"+"_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, context.localUtil.Format( (decimal)(A1157EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVAUTEDFECING", context.localUtil.DToC( AV77EvAutEDFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV77EvAutEDFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVAUTEHFECING", context.localUtil.DToC( AV78EvAutEHFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV78EvAutEHFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGINI", context.localUtil.DToC( AV34EvIngIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV34EvIngIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGFIN", context.localUtil.DToC( AV35EvIngFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV35EvIngFin, context));
         // Flags of one digit use width 1 and the "9" picture.
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65EvIncRecomendaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV65EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVCNFECINI", context.localUtil.DToC( AV85EvCNFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV85EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVCNFECFIN", context.localUtil.DToC( AV86EvCNFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV86EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINCSEGUIMIENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV89EvIncSeguimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV89EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVSEGFECINI", context.localUtil.DToC( AV87EvSegFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV87EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVSEGFECFIN", context.localUtil.DToC( AV88EvSegFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV88EvSegFecFin, context));
         // The Puntaje token is row-level and is built from the right-trimmed formatted value.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE"+"_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, StringUtil.RTrim( context.localUtil.Format( AV26Puntaje, "")), context));
      }

      /// <summary>
      /// Rounds up to whole pages. With 25 records, 25 % 10 is 5, so Int(2.5) + 1 gives 3. With 20
      /// records the result is 2, and with 0 records it is 0.
      /// </summary>
      protected int subGridevresult_fnc_Pagecount( )
      {
         // Every call runs the count query again, and the result is also stored in
         // GRIDEVRESULT_nRecordCount.
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         if ( ((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRIDEVRESULT_nRecordCount) / (decimal)(subGridevresult_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRIDEVRESULT_nRecordCount) / (decimal)(subGridevresult_fnc_Recordsperpage( ))))+1);
      }

      /// <summary>
      /// Runs cursor 1 with the same dynParam list and execute arguments that RF1D2 gives cursor 0,
      /// reads the single count, and closes the cursor.
      /// </summary>
      protected int subGridevresult_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV49EvOCarIdFiltro ,
                                              AV51EvOFunIdFiltro ,
                                              AV75ObsEvaluado ,
                                              A1160EvOCarId ,
                                              A1156EvOFunId ,
                                              A1163EvOObs ,
                                              AV56Orden ,
                                              A1157EvRFunId ,
                                              AV62SdtGlobal.gxTpr_Funid ,
                                              A1434EVCFunId ,
                                              A1441EvFunPubli ,
                                              AV21EvId ,
                                              A1148EvId } ,
                                              new int[]{
                                              2, 3, 2, 3, 2, 3, 3, 3, 10, 10, 3, 3
                                              }
         });
         /* Using cursor H001D3 */
         pr_default.execute(1, new Object[] {AV21EvId, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV62SdtGlobal.gxTpr_Funid, AV49EvOCarIdFiltro, AV51EvOFunIdFiltro});
         // The count is read from element 0 of the buffer, the only value this method reads from
         // the count cursor.
         GRIDEVRESULT_nRecordCount = H001D3_AGRIDEVRESULT_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRIDEVRESULT_nRecordCount) ;
      }

      /// <summary>
      /// This fixed size sets the container page size, the row-loop bound, the page count and the
      /// current page.
      /// </summary>
      protected int subGridevresult_fnc_Recordsperpage( )
      {
         return 10;
      }

      protected int subGridevresult_fnc_Currentpage( )
      {
         // The page is counted from 1. With nFirstRecordOnPage at 0 it is 1, at 20 it is 3, and at
         // 15 it is Int(1.5) + 1, which is 2.
         return (int)(NumberUtil.Int( (long)((decimal)(GRIDEVRESULT_nFirstRecordOnPage) / (decimal)(subGridevresult_fnc_Recordsperpage( ))))+1);
      }

   }

}
