/*
 * Regenerates and displays cronograma rows for the group id AV49GHId through two handlers that
 * share the page's variables. E170N2 runs on refresh. It settles which group id to use, then calls
 * pgrabacronograma once per day of the chosen date range when AV44error is zero. It also carries
 * out a pending jornada deletion and sets column visibility, button images and permissions for
 * grid 39. E180N2 then works on one loaded record at a time: it fills the row's display fields,
 * chooses its icons, reads values through pleecronograma and pleehorario, and sends the row when
 * it falls in the visible page. AV63par is reset by the refresh and flipped by every row, and
 * returnInSub carries an early exit out of any subroutine call.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Drawing;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. Once gx_refresh_fired is set, any further call returns at once until
      /// something else clears the flag, so the per-day regeneration and the deletion below happen
      /// at most once while it stays set.
      /// </summary>
      protected void E170N2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // returnInSub is the shared signal a subroutine sets to request an early exit; clearing
         // it first keeps a value left by another handler from aborting this one.
         returnInSub = false;
         // AV50GHIdAux is a second candidate id. Worked case: AV49GHId = "A" and AV50GHIdAux =
         // "B". S112 runs for "A"; if AV47GHDesc is still blank afterwards, "A" is replaced by "B"
         // and S112 runs again. With AV49GHId blank, "B" is taken at once.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV50GHIdAux), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV49GHId), "") != 0 )
            {
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // When S112 leaves AV47GHDesc blank for the current id, the candidate replaces it
               // and S112 runs again with the new value.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV47GHDesc), "") == 0 )
               {
                  AV49GHId = AV50GHIdAux;
                  AssignAttri("", false, "AV49GHId", AV49GHId);
                  S112 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               // With no current id, the candidate is used directly, without first running S112 on
               // a blank id.
               AV49GHId = AV50GHIdAux;
               AssignAttri("", false, "AV49GHId", AV49GHId);
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            // The candidate is cleared only on the normal path; an early exit from S112 above
            // returns before this point and leaves AV50GHIdAux set.
            AV50GHIdAux = "";
            AssignAttri("", false, "AV50GHIdAux", AV50GHIdAux);
         }
         // Only an error-free state shows the hordiashab button and regenerates entries; otherwise
         // both are skipped and the button keeps its earlier visibility.
         if ( AV44error == 0 )
         {
            bttBtnhordiashab_Visible = 1;
            AssignProp("", false, bttBtnhordiashab_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnhordiashab_Visible), 5, 0), true);
            AV59i_Fecha = AV45FecDesde;
            // Inclusive day loop compared on dates only, because ResetTime drops the time part.
            // From FecDesde = the 1st to FecHasta = the 3rd it makes three calls, for the 1st, 2nd
            // and 3rd; if FecHasta is before FecDesde it makes none.
            while ( DateTimeUtil.ResetTime ( AV59i_Fecha ) <= DateTimeUtil.ResetTime ( AV46FecHasta ) )
            {
               // The GXt_ temporaries are passed by ref, so they are reset before every call;
               // otherwise a value written back by one call would be sent into the next day's
               // call.
               GXt_char8 = "C";
               GXt_int10 = 0;
               GXt_int9 = 1;
               GXt_int6 = 0;
               GXt_decimal11 = 0;
               GXt_decimal12 = 0;
               GXt_decimal13 = 0;
               GXt_decimal14 = 0;
               GXt_decimal15 = 0;
               GXt_char7 = "";
               new pgrabacronograma(context ).execute( ref GXt_char8, ref AV59i_Fecha, ref GXt_int10, ref GXt_int9, ref AV49GHId, ref GXt_int6, ref GXt_decimal11, ref GXt_decimal12, ref GXt_decimal13, ref GXt_decimal14, ref GXt_decimal15, ref GXt_char7) ;
               // AV49GHId is also passed by ref, so it is republished to the client after each
               // call in case the callee changed it.
               AssignAttri("", false, "AV49GHId", AV49GHId);
               // DAdd advances the loop variable AV59i_Fecha by one day, leaving AV45FecDesde
               // untouched for the pprefpartidos call below.
               AV59i_Fecha = DateTimeUtil.DAdd( AV59i_Fecha, (1));
            }
         }
         // A pending deletion is acted on only when AV69Proceso is "EliJornada" and AV70respuesta
         // is non-blank. With a blank answer, all four state variables are left as they are, so
         // the request is still there on a later refresh.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV69Proceso), "EliJornada") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV70respuesta), "") != 0 )
            {
               // Only the answer "S" calls pgrabacronograma with "B" for the stored date
               // AV23CroFechaPant and jornada AV42CroNroJornadaPant. Any other non-blank answer
               // skips the call but still clears the state below.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV70respuesta), "S") == 0 )
               {
                  GXt_char8 = "B";
                  GXt_int10 = 0;
                  GXt_int9 = 0;
                  GXt_decimal15 = 0;
                  GXt_decimal14 = 0;
                  GXt_decimal13 = 0;
                  GXt_decimal12 = 0;
                  GXt_decimal11 = 0;
                  GXt_char7 = "";
                  new pgrabacronograma(context ).execute( ref GXt_char8, ref AV23CroFechaPant, ref GXt_int10, ref AV42CroNroJornadaPant, ref AV49GHId, ref GXt_int9, ref GXt_decimal15, ref GXt_decimal14, ref GXt_decimal13, ref GXt_decimal12, ref GXt_decimal11, ref GXt_char7) ;
                  // The date, jornada number and group id went by ref, so all three are pushed
                  // back to the client after the call.
                  AssignAttri("", false, "AV23CroFechaPant", context.localUtil.Format(AV23CroFechaPant, "99/99/99"));
                  AssignAttri("", false, "AV42CroNroJornadaPant", StringUtil.Str( (decimal)(AV42CroNroJornadaPant), 1, 0));
                  AssignAttri("", false, "AV49GHId", AV49GHId);
               }
               // Clearing the answer, the date (to DateTime.MinValue), the jornada number and
               // AV69Proceso ends the deletion request, so the next refresh does not repeat it.
               AV70respuesta = "";
               AssignAttri("", false, "AV70respuesta", AV70respuesta);
               AV23CroFechaPant = DateTime.MinValue;
               AssignAttri("", false, "AV23CroFechaPant", context.localUtil.Format(AV23CroFechaPant, "99/99/99"));
               AV42CroNroJornadaPant = 0;
               AssignAttri("", false, "AV42CroNroJornadaPant", StringUtil.Str( (decimal)(AV42CroNroJornadaPant), 1, 0));
               AV69Proceso = "";
               AssignAttri("", false, "AV69Proceso", AV69Proceso);
            }
         }
         // pprefpartidos gets zeros for its first two arguments and the same date range as the
         // loop above. Its second output is used directly as the Visible value for both the
         // CroHIng2Str and CroHSal2Str columns.
         new pprefpartidos(context ).execute(  0,  0,  AV45FecDesde,  AV46FecHasta, out  AV78hayMarcasPartidas, out  AV79hayHorarioPartido) ;
         edtavCrohing2str_Visible = AV79hayHorarioPartido;
         AssignProp("", false, edtavCrohing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Visible), 5, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal2str_Visible = AV79hayHorarioPartido;
         AssignProp("", false, edtavCrohsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Visible), 5, 0), !bGXsfl_39_Refreshing);
         // The eliminarjornada column's visibility takes the value of AV60JornadaMultiple, the
         // same flag E180N2 checks against 1 before setting the per-row add and delete icons.
         edtavBtneliminarjornada_Visible = AV60JornadaMultiple;
         AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_39_Refreshing);
         // Each of the four button images follows the same steps. It resolves the themed image
         // path, then pushes Bitmap and SrcSet. Bitmap is the path as a relative URL, or the _GXI
         // URL when the path is blank. It then recomputes the _GXI URL and pushes both again, so
         // the fallback sent last is the freshly computed one.
         AV12btnModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12btnModificar)) ? AV90Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV12btnModificar))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV12btnModificar), true);
         AV90Btnmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV12btnModificar)) ? AV90Btnmodificar_GXI : context.convertURL( context.PathToRelativeUrl( AV12btnModificar))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet( AV12btnModificar), true);
         AV9btnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV9btnCopiar)) ? AV91Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV9btnCopiar))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV9btnCopiar), true);
         AV91Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV9btnCopiar)) ? AV91Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV9btnCopiar))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV9btnCopiar), true);
         AV13btnPegar = context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV13btnPegar)) ? AV92Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV13btnPegar))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV13btnPegar), true);
         AV92Btnpegar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV13btnPegar)) ? AV92Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV13btnPegar))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV13btnPegar), true);
         AV10btnCopiarAv = context.GetImagePath( "d3d5b27d-a597-464b-abd2-92806c0ea8c9", "", context.GetTheme( ));
         AssignProp("", false, edtavBtncopiarav_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV10btnCopiarAv)) ? AV93Btncopiarav_GXI : context.convertURL( context.PathToRelativeUrl( AV10btnCopiarAv))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtncopiarav_Internalname, "SrcSet", context.GetImageSrcSet( AV10btnCopiarAv), true);
         AV93Btncopiarav_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d3d5b27d-a597-464b-abd2-92806c0ea8c9", "", context.GetTheme( )));
         AssignProp("", false, edtavBtncopiarav_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV10btnCopiarAv)) ? AV93Btncopiarav_GXI : context.convertURL( context.PathToRelativeUrl( AV10btnCopiarAv))), !bGXsfl_39_Refreshing);
         AssignProp("", false, edtavBtncopiarav_Internalname, "SrcSet", context.GetImageSrcSet( AV10btnCopiarAv), true);
         // AV63par restarts at false before the rows load. E180N2 flips it once per row, so in the
         // first row the code before the flip sees false, in the second true, and so on. The
         // hidden gxhash_vPAR field is rewritten with every change so its signed token matches the
         // current value.
         AV63par = false;
         AssignAttri("", false, "AV63par", AV63par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV63par, context));
         // Unless AV87FunSModCro equals 1, the modify, copy, copyav and paste columns and the
         // hordiashab button are hidden. This runs after the error check above, so it overrides
         // the button being made visible there.
         if ( ! ( AV87FunSModCro == 1 ) )
         {
            edtavBtnmodificar_Visible = 0;
            AssignProp("", false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_39_Refreshing);
            edtavBtncopiar_Visible = 0;
            AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_39_Refreshing);
            edtavBtncopiarav_Visible = 0;
            AssignProp("", false, edtavBtncopiarav_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiarav_Visible), 5, 0), !bGXsfl_39_Refreshing);
            edtavBtnpegar_Visible = 0;
            AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_39_Refreshing);
            bttBtnhordiashab_Visible = 0;
            AssignProp("", false, bttBtnhordiashab_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnhordiashab_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Row load handler for grid 39. It works from the current record's A-prefixed attributes and
      /// the row index sGXsfl_39_idx. Nothing is filled or sent when AV44error is non-zero.
      /// </summary>
      private void E180N2( )
      {
         returnInSub = false;
         if ( AV44error == 0 )
         {
            // Rows with a jornada number above 1 get blank date and weekday cells, a disabled add
            // button and an enabled delete button with a tooltip. Rows numbered 1 or less show the
            // date and weekday, enable adding and disable deleting.
            if ( A1104CroNroJorn > 1 )
            {
               AV24CroFechaStr = "";
               AssignAttri("", false, edtavCrofechastr_Internalname, AV24CroFechaStr);
               // Each read-only row cell gets a signed hash keyed by sGXsfl_39_idx, rewritten
               // whenever the value changes so it matches what the row sends.
               GxWebStd.gx_hidden_field( context, "gxhash_vCROFECHASTR_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CroFechaStr, "")), context));
               AV21CroDiaSemanaCorta = "";
               AssignAttri("", false, edtavCrodiasemanacorta_Internalname, AV21CroDiaSemanaCorta);
               GxWebStd.gx_hidden_field( context, "gxhash_vCRODIASEMANACORTA_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV21CroDiaSemanaCorta, "")), context));
               // Icons and enablement are set only when AV60JornadaMultiple is exactly 1;
               // otherwise the icon variables keep whatever an earlier row left in them.
               if ( AV60JornadaMultiple == 1 )
               {
                  AV8BtnAgregarJornada = context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( ));
                  AssignAttri("", false, edtavBtnagregarjornada_Internalname, AV8BtnAgregarJornada);
                  AV94Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( )));
                  edtavBtnagregarjornada_Enabled = 0;
                  edtavBtnagregarjornada_Tooltiptext = "";
                  AV11btnEliminarJornada = context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( ));
                  AssignAttri("", false, edtavBtneliminarjornada_Internalname, AV11btnEliminarJornada);
                  AV95Btneliminarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( )));
                  edtavBtneliminarjornada_Enabled = 1;
                  edtavBtneliminarjornada_Tooltiptext = "Eliminar jornada";
               }
            }
            else
            {
               AV24CroFechaStr = context.localUtil.Format( A378CroFecha, "99/99/99");
               AssignAttri("", false, edtavCrofechastr_Internalname, AV24CroFechaStr);
               GxWebStd.gx_hidden_field( context, "gxhash_vCROFECHASTR_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CroFechaStr, "")), context));
               // Substring starts at position 1, so a weekday value "Monday" gives "Mon".
               AV21CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
               AssignAttri("", false, edtavCrodiasemanacorta_Internalname, AV21CroDiaSemanaCorta);
               GxWebStd.gx_hidden_field( context, "gxhash_vCRODIASEMANACORTA_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV21CroDiaSemanaCorta, "")), context));
               if ( AV60JornadaMultiple == 1 )
               {
                  AV8BtnAgregarJornada = context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( ));
                  AssignAttri("", false, edtavBtnagregarjornada_Internalname, AV8BtnAgregarJornada);
                  AV94Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( )));
                  edtavBtnagregarjornada_Enabled = 1;
                  edtavBtnagregarjornada_Tooltiptext = "Agregar jornada múltiple";
                  AV11btnEliminarJornada = context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( ));
                  AssignAttri("", false, edtavBtneliminarjornada_Internalname, AV11btnEliminarJornada);
                  AV95Btneliminarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( )));
                  edtavBtneliminarjornada_Enabled = 0;
                  edtavBtneliminarjornada_Tooltiptext = "";
               }
            }
            // S122 runs for every row before the value lookups; S132 also runs, but only when Dow
            // returns 1 for the row's date.
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if ( DateTimeUtil.Dow( A378CroFecha) == 1 )
            {
               S132 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            // pleecronograma gets 0, the row's group id, its date, 2 and its jornada number. It
            // fills AV72SDTCronograma and sets AV43Encontro, which is compared with "S" below.
            new pleecronograma(context ).execute(  0,  A383CroGHId,  A378CroFecha,  2,  A1104CroNroJorn, out  AV72SDTCronograma, out  AV43Encontro) ;
            // The turno id and the five colour values are shared across rows, so they are zeroed
            // and their hashes rewritten first; otherwise a row with no match would carry the
            // previous row's values.
            AV57HMIdTurno = 0;
            AssignAttri("", false, "AV57HMIdTurno", StringUtil.LTrimStr( (decimal)(AV57HMIdTurno), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vHMIDTURNO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57HMIdTurno), "ZZZZ"), context));
            AV27CroHIng1Color = 0;
            AssignAttri("", false, "AV27CroHIng1Color", StringUtil.LTrimStr( AV27CroHIng1Color, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vCROHING1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV27CroHIng1Color, "ZZ.ZZ"), context));
            AV33CroHSal1Color = 0;
            AssignAttri("", false, "AV33CroHSal1Color", StringUtil.LTrimStr( AV33CroHSal1Color, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV33CroHSal1Color, "ZZ.ZZ"), context));
            AV30CroHIng2Color = 0;
            AssignAttri("", false, "AV30CroHIng2Color", StringUtil.LTrimStr( AV30CroHIng2Color, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vCROHING2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV30CroHIng2Color, "ZZ.ZZ"), context));
            AV36CroHSal2Color = 0;
            AssignAttri("", false, "AV36CroHSal2Color", StringUtil.LTrimStr( AV36CroHSal2Color, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV36CroHSal2Color, "ZZ.ZZ"), context));
            AV39CroHsExtrasColor = 0;
            AssignAttri("", false, "AV39CroHsExtrasColor", StringUtil.LTrimStr( AV39CroHsExtrasColor, 5, 2));
            GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASCOLOR", GetSecureSignedToken( "", context.localUtil.Format( AV39CroHsExtrasColor, "ZZ.ZZ"), context));
            if ( StringUtil.StrCmp(AV43Encontro, "S") == 0 )
            {
               // These copies are taken before the SDT is reused below, so the colour values keep
               // what pleecronograma returned even when pleehorario later overwrites the same
               // fields.
               AV27CroHIng1Color = AV72SDTCronograma.gxTpr_Hmhing1;
               AssignAttri("", false, "AV27CroHIng1Color", StringUtil.LTrimStr( AV27CroHIng1Color, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vCROHING1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV27CroHIng1Color, "ZZ.ZZ"), context));
               AV33CroHSal1Color = AV72SDTCronograma.gxTpr_Hmhsal1;
               AssignAttri("", false, "AV33CroHSal1Color", StringUtil.LTrimStr( AV33CroHSal1Color, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV33CroHSal1Color, "ZZ.ZZ"), context));
               AV30CroHIng2Color = AV72SDTCronograma.gxTpr_Hmhing2;
               AssignAttri("", false, "AV30CroHIng2Color", StringUtil.LTrimStr( AV30CroHIng2Color, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vCROHING2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV30CroHIng2Color, "ZZ.ZZ"), context));
               AV36CroHSal2Color = AV72SDTCronograma.gxTpr_Hmhsal2;
               AssignAttri("", false, "AV36CroHSal2Color", StringUtil.LTrimStr( AV36CroHSal2Color, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV36CroHSal2Color, "ZZ.ZZ"), context));
               AV39CroHsExtrasColor = AV72SDTCronograma.gxTpr_Hmhsextrasaut;
               AssignAttri("", false, "AV39CroHsExtrasColor", StringUtil.LTrimStr( AV39CroHsExtrasColor, 5, 2));
               GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASCOLOR", GetSecureSignedToken( "", context.localUtil.Format( AV39CroHsExtrasColor, "ZZ.ZZ"), context));
               AV57HMIdTurno = AV72SDTCronograma.gxTpr_Hmid;
               AssignAttri("", false, "AV57HMIdTurno", StringUtil.LTrimStr( (decimal)(AV57HMIdTurno), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vHMIDTURNO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57HMIdTurno), "ZZZZ"), context));
               // Branch choice, checked case by case. With a non-zero row HMId, the outcome is the
               // same whether or not a match was found: S142 when pleehorario returns 0 and all
               // four row times are zero, S152 otherwise. With HMId zero, a match leads to S142
               // and no match to S152. Example: HMId 5, retN 0 and CroHIng1 8.00 give S152.
               if ( 0 != A385HMId )
               {
                  // The SDT is refilled by pleehorario for the row's own HMId. The four times are
                  // zeroed first so none of the pleecronograma values goes into the by-ref call.
                  AV72SDTCronograma.gxTpr_Hmid = A385HMId;
                  AV72SDTCronograma.gxTpr_Hmhing1 = 0;
                  AV72SDTCronograma.gxTpr_Hmhsal1 = 0;
                  AV72SDTCronograma.gxTpr_Hmhing2 = 0;
                  AV72SDTCronograma.gxTpr_Hmhsal2 = 0;
                  // retN is published to the client; only 0, together with four zero row times,
                  // can lead to S142.
                  new pleehorario(context ).execute( ref  AV72SDTCronograma, out  AV71retN) ;
                  AssignAttri("", false, "AV71retN", StringUtil.LTrimStr( (decimal)(AV71retN), 2, 0));
                  if ( ( AV71retN == 0 ) && ( A388CroHIng1 == Convert.ToDecimal( 0) ) && ( A389CroHSal1 == Convert.ToDecimal( 0) ) && ( A390CroHIng2 == Convert.ToDecimal( 0) ) && ( A391CroHSal2 == Convert.ToDecimal( 0) ) )
                  {
                     S142 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     S152 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               else
               {
                  S142 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               if ( 0 != A385HMId )
               {
                  AV72SDTCronograma.gxTpr_Hmid = A385HMId;
                  AV72SDTCronograma.gxTpr_Hmhing1 = 0;
                  AV72SDTCronograma.gxTpr_Hmhsal1 = 0;
                  AV72SDTCronograma.gxTpr_Hmhing2 = 0;
                  AV72SDTCronograma.gxTpr_Hmhsal2 = 0;
                  new pleehorario(context ).execute( ref  AV72SDTCronograma, out  AV71retN) ;
                  AssignAttri("", false, "AV71retN", StringUtil.LTrimStr( (decimal)(AV71retN), 2, 0));
                  if ( ( AV71retN == 0 ) && ( A388CroHIng1 == Convert.ToDecimal( 0) ) && ( A389CroHSal1 == Convert.ToDecimal( 0) ) && ( A390CroHIng2 == Convert.ToDecimal( 0) ) && ( A391CroHSal2 == Convert.ToDecimal( 0) ) )
                  {
                     S142 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     S152 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
               }
               else
               {
                  S152 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            // S162 runs after the colour branch, while AV63par still holds this row's value before
            // the flip.
            S162 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            AV63par = ! AV63par;
            AssignAttri("", false, "AV63par", AV63par);
            GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV63par, context));
            // CroCCId and CroCCDesc are copied from the record; only the description also gets a
            // signed hash.
            AV19CroCCId = A1105CroCCId;
            AssignAttri("", false, edtavCroccid_Internalname, AV19CroCCId);
            AV17CroCCDesc = A1106CroCCDesc;
            AssignAttri("", false, edtavCroccdesc_Internalname, AV17CroCCDesc);
            GxWebStd.gx_hidden_field( context, "gxhash_vCROCCDESC_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV17CroCCDesc, "")), context));
            // && binds tighter than ||, so every row is sent when subGrdcronograma_Islastpage is
            // 1; otherwise only rows inside the current page window are sent. Example: with the
            // first record on the page at 20 and 10 records per page, records 20 to 29 are sent
            // and 30 is skipped.
            if ( ( subGrdcronograma_Islastpage == 1 ) || ( GRDCRONOGRAMA_nCurrentRecord >= GRDCRONOGRAMA_nFirstRecordOnPage ) && ( GRDCRONOGRAMA_nCurrentRecord < GRDCRONOGRAMA_nFirstRecordOnPage + subGrdcronograma_fnc_Recordsperpage( ) ) )
            {
               /* Send recordset attributes */
               sendrow_392( ) ;
            }
            // The counter advances for every processed row, sent or not, so the window test above
            // also counts skipped rows. An early exit from any subroutine above leaves the row
            // unsent and the counter unchanged.
            GRDCRONOGRAMA_nCurrentRecord = (long)(GRDCRONOGRAMA_nCurrentRecord+1);
            // In full Ajax mode, and outside a grid refresh, the row is also loaded into grid 39
            // at once.
            if ( isFullAjaxMode( ) && ! bGXsfl_39_Refreshing )
            {
               context.DoAjaxLoad(39, GrdcronogramaRow);
            }
         }
      }

   }
}
