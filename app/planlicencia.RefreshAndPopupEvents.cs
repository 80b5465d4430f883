/*
 * Handles the events of the leave-plan page: the refresh handler and the row and toolbar actions
 * that open pop-ups. The refresh handler E163W2 applies the year and filter values and stores them
 * in the web session. It also sets icon and column visibility and checks the inputs. It reloads
 * the grid collection AV14SDTPlanLicenciaGrid only when the AV94cargarGrid flag is set. The view,
 * insert, modify and delete handlers pick the clicked row, build an encrypted, checksummed
 * parameter string and open a pop-up. The modify, insert and delete handlers then set
 * AV94cargarGrid and request a form refresh, so the next refresh rebuilds the grid.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class planlicencia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. Once gx_refresh_fired is set, any further call returns at once, so the
      /// body runs no more than once while the flag stays true. The S-subroutines signal an early
      /// exit through returnInSub, so it is reset here and checked after each call.
      /// </summary>
      protected void E163W2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // The over-400 label starts hidden on every refresh, and nothing in this method shows it
         // again.
         lblTbmasde400_Visible = 0;
         AssignProp("", false, lblTbmasde400_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmasde400_Visible), 5, 0), true);
         S132 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         // When no year is selected and an enabled year is configured, the enabled year becomes
         // the selected year. If both are zero the year stays 0, and the validation below reports
         // it.
         if ( ( AV18anio == 0 ) && ( 0 != AV22anioHabilitado ) )
         {
            AV18anio = AV22anioHabilitado;
            AssignAttri("", false, "AV18anio", StringUtil.LTrimStr( (decimal)(AV18anio), 4, 0));
         }
         // The filters are copied into the web session under fixed keys. The year is written four
         // characters wide, and the boolean pending-days filter is stored as "S" or "N".
         AV16WebSession.Set("Gente-PlanLicencia-Anio", StringUtil.Str( (decimal)(AV18anio), 4, 0));
         AV16WebSession.Set("Gente-PlanLicencia-TipoLicencia", AV55TLicIdF);
         if ( AV26conDiasPendientes )
         {
            AV16WebSession.Set("Gente-PlanLicencia-ConDiasPendientes", "S");
         }
         else
         {
            AV16WebSession.Set("Gente-PlanLicencia-ConDiasPendientes", "N");
         }
         AV16WebSession.Set("Gente-PlanLicencia-Estado", AV48PLiEstadoF);
         AV16WebSession.Set("Gente-PlanLicencia-Aceptada", AV46PLiAceptadaF);
         // Filter dates are stored as text through DToC with "/" as the separator, and the same is
         // done for the end date on the next line.
         AV16WebSession.Set("Gente-PlanLicencia-Fecinicio", context.localUtil.DToC( AV50PLiFecInicioF, 2, "/"));
         AV16WebSession.Set("Gente-PlanLicencia-Fecfin", context.localUtil.DToC( AV49PLiFecFinF, 2, "/"));
         // The modify, delete and view icons are resolved for the current theme. For each Bitmap,
         // the local path converted to a relative URL is used when it is non-empty; otherwise the
         // _GXI URL is used. Each image is assigned before and after its _GXI URL is computed.
         AV44modificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavModificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV44modificar)) ? AV116Modificar_GXI : context.convertURL( context.PathToRelativeUrl( AV44modificar))), !bGXsfl_65_Refreshing);
         AssignProp("", false, edtavModificar_Internalname, "SrcSet", context.GetImageSrcSet( AV44modificar), true);
         AV116Modificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavModificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV44modificar)) ? AV116Modificar_GXI : context.convertURL( context.PathToRelativeUrl( AV44modificar))), !bGXsfl_65_Refreshing);
         AssignProp("", false, edtavModificar_Internalname, "SrcSet", context.GetImageSrcSet( AV44modificar), true);
         AV30eliminar = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         AssignProp("", false, edtavEliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30eliminar)) ? AV117Eliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV30eliminar))), !bGXsfl_65_Refreshing);
         AssignProp("", false, edtavEliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV30eliminar), true);
         AV117Eliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
         AssignProp("", false, edtavEliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30eliminar)) ? AV117Eliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV30eliminar))), !bGXsfl_65_Refreshing);
         AssignProp("", false, edtavEliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV30eliminar), true);
         AV60ver = context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( ));
         AssignProp("", false, edtavVer_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV60ver)) ? AV118Ver_GXI : context.convertURL( context.PathToRelativeUrl( AV60ver))), !bGXsfl_65_Refreshing);
         AssignProp("", false, edtavVer_Internalname, "SrcSet", context.GetImageSrcSet( AV60ver), true);
         AV118Ver_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( )));
         AssignProp("", false, edtavVer_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV60ver)) ? AV118Ver_GXI : context.convertURL( context.PathToRelativeUrl( AV60ver))), !bGXsfl_65_Refreshing);
         AssignProp("", false, edtavVer_Internalname, "SrcSet", context.GetImageSrcSet( AV60ver), true);
         // Row actions and the add label are first made visible and then hidden below when the
         // selected year is not after the closed year.
         edtavModificar_Visible = 1;
         AssignProp("", false, edtavModificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavModificar_Visible), 5, 0), !bGXsfl_65_Refreshing);
         edtavEliminar_Visible = 1;
         AssignProp("", false, edtavEliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEliminar_Visible), 5, 0), !bGXsfl_65_Refreshing);
         lblTb_agrsvg_Visible = 1;
         AssignProp("", false, lblTb_agrsvg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_agrsvg_Visible), 5, 0), true);
         // For example, when AV18anio equals AV20anioCerrado, the year counts as closed: modify,
         // delete and the add label are hidden.
         if ( ! ( ( AV18anio > AV20anioCerrado ) ) )
         {
            edtavModificar_Visible = 0;
            AssignProp("", false, edtavModificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavModificar_Visible), 5, 0), !bGXsfl_65_Refreshing);
            edtavEliminar_Visible = 0;
            AssignProp("", false, edtavEliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEliminar_Visible), 5, 0), !bGXsfl_65_Refreshing);
            lblTb_agrsvg_Visible = 0;
            AssignProp("", false, lblTb_agrsvg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_agrsvg_Visible), 5, 0), true);
         }
         // An else-if chain, so at most one message is added: missing attribute, then missing
         // enabled year, missing year, year after the enabled year, and finally filter dates
         // outside the year. These messages do not stop the rest of the refresh.
         if ( 0 == AV7FunAId )
         {
            GX_msglist.addItem("Falta indicar el Atributo adicional para relación supervisor de plan de licencia");
         }
         else if ( 0 == AV22anioHabilitado )
         {
            GX_msglist.addItem("Falta indicar el año habilitado en las preferencias");
         }
         else if ( 0 == AV18anio )
         {
            GX_msglist.addItem("Debe indicar el año");
         }
         else if ( ( AV18anio > AV22anioHabilitado ) )
         {
            GX_msglist.addItem("Se indicó un año posterior al Año habilitado");
         }
         else if ( ( AV18anio != DateTimeUtil.Year( AV50PLiFecInicioF) ) && ! ( DateTime.MinValue == AV50PLiFecInicioF ) || ( AV18anio != DateTimeUtil.Year( AV49PLiFecFinF) ) && ! ( DateTime.MinValue == AV49PLiFecFinF ) )
         {
            GX_msglist.addItem("La fechas Desde/Hasta deben ser del año " + StringUtil.Str( (decimal)(AV18anio), 4, 0));
         }
         // The grid is rebuilt only when a reload was requested. On that path the collection is
         // cleared first, so if the guard below fails the grid is left empty rather than stale.
         if ( AV94cargarGrid )
         {
            ((System.Collections.Generic.List<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem>)AV14SDTPlanLicenciaGrid).Clear();
            gx_BV65 = true;
            // The guard repeats the first four validation checks but not the date check. So S152
            // can still load rows when the filter dates fall outside the year.
            if ( ( AV18anio != 0 ) && ( AV18anio <= AV22anioHabilitado ) && ( AV22anioHabilitado != 0 ) && ( 0 != AV7FunAId ) )
            {
               S152 ();
               if (returnInSub) return;
            }
            // The flag is cleared and pushed to the client, so later refreshes keep the current
            // rows until a handler below sets it again.
            AV94cargarGrid = false;
            AssignAttri("", false, "AV94cargarGrid", AV94cargarGrid);
         }
         // The reinstatement-date column is hidden only when AV97OcultaFechaReintegro is exactly
         // "S". No branch here makes it visible again.
         if ( StringUtil.StrCmp(AV97OcultaFechaReintegro, "S") == 0 )
         {
            edtavCtlplifecreintegro_Visible = 0;
            AssignProp("", false, edtavCtlplifecreintegro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlplifecreintegro_Visible), 5, 0), !bGXsfl_65_Refreshing);
         }
         // The year combo is set to the trimmed year text so it shows any defaulted year. The grid
         // collection is then sent to the client in the AJAX response.
         cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18anio), 4, 0));
         AssignProp("", false, cmbavAnio_Internalname, "Values", cmbavAnio.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14SDTPlanLicenciaGrid", AV14SDTPlanLicenciaGrid);
      }

      /// <summary>
      /// View action for a grid row. The absolute row number is the row index within the page plus
      /// the offset of the first record on the page. For example, index 3 with first record 10
      /// gives item 13 of the 1-based collection. CurrentItem changes only when that number is
      /// between 1 and Count.
      /// </summary>
      protected void E173W2( )
      {
         AV101GXV1 = (int)(nGXsfl_65_idx+GRID_nFirstRecordOnPage);
         if ( AV101GXV1 > 0 && AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 )
         {
            AV14SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
         }
         returnInSub = false;
         // When the session-id cookie is missing, one is created holding the encryption key
         // encrypted with the server key. GXKey is then recovered from the cookie and used to
         // encrypt the pop-up query string.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters are URL-encoded and joined with commas: employee id, the row's Funal value,
         // plan correlative, empty type, zero days, year, mode "DSP", closing date and "N". A
         // 6-character checksum is appended before the whole string is encrypted.
         GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("N"));
         context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
      }

      /// <summary>
      /// Insert action. It asks cargatiplic for the leave types available for "INS". The pop-up
      /// opens only when that list has at least one item; otherwise the no-permission message is
      /// shown.
      /// </summary>
      protected void E113W2( )
      {
         returnInSub = false;
         new cargatiplic(context ).execute( "INS", "N", out  AV66SdtTipLicencia) ;
         if ( ((System.Collections.Generic.List<SdtSDTTipLicencia_SDTTipLicenciaItem>)AV66SdtTipLicencia).Count > 0 )
         {
            // S162 runs before the parameters are built, and its early exit also cancels the
            // pop-up.
            S162 ();
            if (returnInSub) return;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The new-plan call passes correlative 0, the annual-leave type AV68TLicIdLicAnual,
            // zero days and mode "INS", along with the employee, year and closing date.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(AV13SdtGlobal.gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV67FunAL1,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV68TLicIdLicAnual)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("N"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
            // Requests a grid reload and a form refresh, so the list is rebuilt by E163W2 after
            // the pop-up.
            AV94cargarGrid = true;
            AssignAttri("", false, "AV94cargarGrid", AV94cargarGrid);
            context.DoAjaxRefreshForm();
         }
         else
         {
            GX_msglist.addItem("No tiene permiso para ingresar ningún tipo de licencia");
         }
      }

      /// <summary>
      /// Modify action for a row. It proceeds only when the row's type permission is "M" and its
      /// state is not "LI". Otherwise it shows a single message and sets no reload.
      /// </summary>
      protected void E183W2( )
      {
         AV101GXV1 = (int)(nGXsfl_65_idx+GRID_nFirstRecordOnPage);
         if ( AV101GXV1 > 0 && AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 )
         {
            AV14SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
         }
         returnInSub = false;
         if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicpermfunc, "M") == 0 )
         {
            if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "LI") != 0 )
            {
               // A correlative of 0 means the row has no saved plan record. In that case the
               // pop-up opens in "INS" mode with the row's leave type and total days. Otherwise it
               // opens in "UPD" mode with the row's correlative.
               if ( 0 == ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicid)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Totaldias,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("N"));
                  context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
               }
               else
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV18anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("N"));
                  context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
               }
               // Both branches request a reload and refresh after opening the pop-up.
               AV94cargarGrid = true;
               AssignAttri("", false, "AV94cargarGrid", AV94cargarGrid);
               context.DoAjaxRefreshForm();
            }
            else
            {
               GX_msglist.addItem("No puede modificar una licencia liquidada");
            }
         }
         else
         {
            GX_msglist.addItem("No tiene permiso para este tipo de licencia");
         }
      }

      /// <summary>
      /// Delete action for a row. Unlike the modify action, every check runs independently, so one
      /// click can show several messages. AV91mal records whether any check failed.
      /// </summary>
      protected void E193W2( )
      {
         AV101GXV1 = (int)(nGXsfl_65_idx+GRID_nFirstRecordOnPage);
         if ( AV101GXV1 > 0 && AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 )
         {
            AV14SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
         }
         returnInSub = false;
         AV91mal = false;
         if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicpermfunc, "M") != 0 )
         {
            GX_msglist.addItem("No tiene permiso para eliminar tipo de licencia");
            AV91mal = true;
         }
         if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "CO") == 0 )
         {
            GX_msglist.addItem("No puede eliminar una licencia confirmada");
            AV91mal = true;
         }
         if ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "LI") == 0 )
         {
            GX_msglist.addItem("No puede eliminar una licencia liquidada");
            AV91mal = true;
         }
         // A row in state "SO" can be deleted only when AV90puedeModificarSolicitud is non-zero.
         if ( ( StringUtil.StrCmp(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Pliestado, "SO") == 0 ) && ( AV90puedeModificarSolicitud == 0 ) )
         {
            GX_msglist.addItem("No se permite eliminar una solicitud de licencia");
            AV91mal = true;
         }
         if ( ! AV91mal )
         {
            // The confirmation pop-up opens only for a saved row (non-zero correlative) with a
            // start date. If either is missing, nothing happens and no message is shown.
            if ( ( 0 != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel ) && ! ( DateTime.MinValue == ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio ) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The confirmation text includes the type description and the start and end dates
               // formatted as 99/99/99. It is passed with the correlative and "N" to
               // confirmeliminalicencia.aspx.
               GXEncryptionTmp = "confirmeliminalicencia.aspx"+UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("¿Elimina licencia " + ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Tlicdes+" "+context.localUtil.Format(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio, "99/99/99")+" - "+context.localUtil.Format(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecfin, "99/99/99")+"?")) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("N"));
               context.PopUp(formatLink("confirmeliminalicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
               // The reload is requested right after the pop-up opens, before the user answers the
               // confirmation.
               AV94cargarGrid = true;
               AssignAttri("", false, "AV94cargarGrid", AV94cargarGrid);
               context.DoAjaxRefreshForm();
            }
         }
      }

   }

}
