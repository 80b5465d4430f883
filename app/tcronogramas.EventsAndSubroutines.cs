/*
 * Handles the event and validation logic of a web form that edits one schedule entry (a date and
 * shift for one employee), and builds the audit text written after a save. E150X2 and E160X2 react
 * to the schedule and cost-centre fields. E150X2 calls S122 to load a schedule's hours into the
 * form's variables, then S112 to colour each field that differs from its C-suffixed counterpart.
 * E140X2 compares the edited values with the p/A-prefixed values to build a change list and passes
 * it to pauditoriaw. ZM0X93 keeps the Z snapshot of record columns, and standaloneNotModal fills
 * the key attributes and looked-up descriptions before the record is handled.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Controls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System;
namespace GeneXus.Programs {
   public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a comma-separated list of "label = value" pairs for each field whose current value
      /// differs from its p/A-prefixed counterpart. The list is audited only when something
      /// changed, and the form's return parameters are set on every path.
      /// </summary>
      protected void E140X2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // Starts empty, so each later block adds ", " only when an earlier block has already put
         // an item in the list.
         AV21AudDescripcion1 = "";
         if ( ! ( AV18HMId == AV58pHMId ) )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 += ", ";
            }
            // The schedule id is the first item checked, so this assigns the string outright.
            // Str(value, 4, 0) then Trim turns 12 into "12".
            AV21AudDescripcion1 = "horario = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18HMId), 4, 0));
         }
         if ( AV11CroHIng1 != AV51pCroHIng1 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 += ", ";
            }
            // Hours use Str(value, 5, 2) and Trim. For example, 8.5 becomes "8.50", giving
            // "entrada 1 = 8.50".
            AV21AudDescripcion1 = AV21AudDescripcion1 + "entrada 1 = " + StringUtil.Trim( StringUtil.Str( AV11CroHIng1, 5, 2));
         }
         if ( AV13CroHSal1 != AV53pCroHSal1 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 += ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "salida 1 = " + StringUtil.Trim( StringUtil.Str( AV13CroHSal1, 5, 2));
         }
         // The second-shift fields are compared only while that shift is shown. A hidden second
         // shift never appears in the audit text.
         if ( ! AV49ocultaSegundaJornada )
         {
            if ( AV12CroHIng2 != AV52pCroHIng2 )
            {
               if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
               {
                  AV21AudDescripcion1 += ", ";
               }
               AV21AudDescripcion1 = AV21AudDescripcion1 + "entrada 2 = " + StringUtil.Trim( StringUtil.Str( AV12CroHIng2, 5, 2));
            }
            if ( AV14CroHSal2 != AV54pCroHSal2 )
            {
               if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
               {
                  AV21AudDescripcion1 += ", ";
               }
               AV21AudDescripcion1 = AV21AudDescripcion1 + "salida 2 = " + StringUtil.Trim( StringUtil.Str( AV14CroHSal2, 5, 2));
            }
         }
         if ( AV15CroHsExtras != AV55pCroHsExtras )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 += ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "hs extras autorizadas = " + StringUtil.Trim( StringUtil.Str( AV15CroHsExtras, 5, 2));
         }
         if ( StringUtil.StrCmp(AV24CroCCId, AV50pCroCCId) != 0 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 += ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "centro de costo = " + StringUtil.Trim( AV24CroCCId);
         }
         if ( StringUtil.StrCmp(AV72CroObservaciones, AV75ACroObservaciones) != 0 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 += ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "observaciones = " + StringUtil.Trim( AV72CroObservaciones);
         }
         if ( StringUtil.StrCmp(AV76TipoObsCod, AV80ATipoObsCod) != 0 )
         {
            if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
            {
               AV21AudDescripcion1 += ", ";
            }
            AV21AudDescripcion1 = AV21AudDescripcion1 + "tipo observación = " + StringUtil.Trim( AV76TipoObsCod);
         }
         // Changes are recorded only when at least one field differed. The prefix carries the
         // record's date (DToC with "/") and shift number, e.g. ", fecha = 01/02/24, jornada = 1,
         // entrada 1 = 8.50".
         if ( StringUtil.StrCmp(AV21AudDescripcion1, "") != 0 )
         {
            AV7AudDescripcion = AV7AudDescripcion + ", fecha = " + context.localUtil.DToC( A378CroFecha, 2, "/") + ", jornada = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1104CroNroJorn), 10, 0)) + ", " + AV21AudDescripcion1;
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            // Re-emits the signed hash of AV7AudDescripcion whenever its value changes, so the
            // hidden hash sent to the page matches the new value. It is repeated after the
            // pauditoriaw call because that call takes the text by reference.
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
            GXt_int3 = 15;
            // The literal 15 goes through a temporary variable because the parameter is passed by
            // reference.
            new pauditoriaw(context ).execute(  ref  GXt_int3, ref  AV7AudDescripcion) ;
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
         }
         else
         {
            // With no changes the description is cleared and no audit call is made.
            AV7AudDescripcion = "";
            AssignAttri("", false, "AV7AudDescripcion", AV7AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
         }
         // Hands AV63modo back to the calling page as the return value and marks the request as a
         // user return, which ends this event's processing.
         context.setWebReturnParms(new Object[] {AV63modo});
         context.setWebReturnParmsMetadata(new Object[] {"AV63modo"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Runs when the schedule id field is validated. The block only acts when the id differs from
      /// AV46HMIdAnt, the last id processed, so validating the same id twice does not reload the
      /// hours or overwrite manual edits.
      /// </summary>
      protected void E150X2( )
      {
         /* Crohmid_Isvalid Routine */
         returnInSub = false;
         if ( ! ( AV18HMId == AV46HMIdAnt ) )
         {
            // Id 0 means no schedule, so nothing is read. S122 sets AV59retN; a nonzero value
            // means the read did not succeed.
            if ( ! ( 0 == AV18HMId ) )
            {
               /* Execute user subroutine: 'LEEHORARIO' */
               S122 ();
               if (returnInSub) return;
            }
            // Zeroes all five hour fields when there is no schedule or the read failed. For id 0,
            // AV59retN is not refreshed here, but the first test alone already triggers the reset.
            if ( ( AV18HMId == 0 ) || ( AV59retN != 0 ) )
            {
               AV11CroHIng1 = 0;
               AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
               AV13CroHSal1 = 0;
               AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
               AV15CroHsExtras = 0;
               AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
               AV12CroHIng2 = 0;
               AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
               AV14CroHSal2 = 0;
               AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
            }
            /* Execute user subroutine: 'HANDLEACTUALIZARFECHAJORNADA' */
            S112 ();
            if (returnInSub) return;
            GXt_char2 = AV44HMDesc;
            // Looks up the schedule description for the id. The id is passed by reference and
            // pushed back to the client afterwards.
            new pgetdeshorario(context ).execute(  ref  AV18HMId, ref  GXt_char2) ;
            AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
            AV44HMDesc = GXt_char2;
            AssignAttri("", false, "AV44HMDesc", AV44HMDesc);
            // Remembers this id, so the next validation only reacts to a different one.
            AV46HMIdAnt = AV18HMId;
            AssignAttri("", false, "AV46HMIdAnt", StringUtil.LTrimStr( (decimal)(AV46HMIdAnt), 4, 0));
         }
         // Sends the schedule SDT back to the client on every validation, whether or not the id
         // changed.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTCronograma", AV19SDTCronograma);
      }

      /// <summary>
      /// Refreshes the cost-centre description whenever the cost-centre field is validated. The id
      /// is passed by reference and re-assigned to the client in case the call changed it.
      /// </summary>
      protected void E160X2( )
      {
         /* Croccid_Isvalid Routine */
         returnInSub = false;
         GXt_char2 = AV23CroCCDesc;
         new pgetdesccosto(context ).execute(  ref  AV24CroCCId, ref  GXt_char2) ;
         AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
         AV23CroCCDesc = GXt_char2;
         AssignAttri("", false, "AV23CroCCDesc", AV23CroCCDesc);
      }

      /// <summary>
      /// Opens the observation-type selector in a popup, but only when AV79SDT_TiposObservacion has
      /// entries; otherwise the click does nothing.
      /// </summary>
      protected void E170X2( )
      {
         /* 'VERTIPOSOBSERVACION' Routine */
         returnInSub = false;
         if ( AV79SDT_TiposObservacion.Count > 0 )
         {
            // The URL parameters are encrypted with a key kept in the GX_SESSION_ID cookie, so the
            // cookie is created with a newly encrypted key when it is missing.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Parameters in order are the only-active flag, the current observations text and two
            // empty strings. A 6-character checksum is appended before encryption.
            GXEncryptionTmp = "seltipoobs.aspx" + UrlEncode(StringUtil.BoolToStr(AV78SoloActivos)) + "," + UrlEncode(StringUtil.RTrim(AV72CroObservaciones)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
            // The popup writes its results back into AV76TipoObsCod and AV72CroObservaciones, in
            // the order listed.
            context.PopUp(formatLink("seltipoobs.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV76TipoObsCod","AV72CroObservaciones"});
         }
      }

      /// <summary>
      /// Loads the hours of schedule AV18HMId into the form. The SDT is seeded with the id and
      /// zeroed hours before pleehorario fills it and reports success through AV59retN.
      /// </summary>
      protected void S122( )
      {
         /* 'LEEHORARIO' Routine */
         returnInSub = false;
         AV19SDTCronograma.gxTpr_Hmid = AV18HMId;
         AV19SDTCronograma.gxTpr_Hmhing1 = 0;
         AV19SDTCronograma.gxTpr_Hmhsal1 = 0;
         AV19SDTCronograma.gxTpr_Hmhing2 = 0;
         AV19SDTCronograma.gxTpr_Hmhsal2 = 0;
         AV19SDTCronograma.gxTpr_Hmhsextrasaut = 0;
         new pleehorario(context ).execute(  ref  AV19SDTCronograma, out  AV59retN) ;
         AssignAttri("", false, "AV59retN", StringUtil.LTrimStr( (decimal)(AV59retN), 2, 0));
         // Form fields change only on a successful read (AV59retN equal to 0). On failure the
         // caller, E150X2, does the zeroing.
         if ( AV59retN == 0 )
         {
            AV11CroHIng1 = AV19SDTCronograma.gxTpr_Hmhing1;
            AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
            AV13CroHSal1 = AV19SDTCronograma.gxTpr_Hmhsal1;
            AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
            AV15CroHsExtras = AV19SDTCronograma.gxTpr_Hmhsextrasaut;
            AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
            // Besides the five hours, the cost centre is also taken from the SDT, overwriting any
            // value typed by the user.
            AV24CroCCId = AV19SDTCronograma.gxTpr_Croccid;
            AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
            AV12CroHIng2 = AV19SDTCronograma.gxTpr_Hmhing2;
            AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
            AV14CroHSal2 = AV19SDTCronograma.gxTpr_Hmhsal2;
            AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
         }
      }

      /// <summary>
      /// Colours each editable field tan (RGB 218,190,162) when its value differs from the matching
      /// C-suffixed variable, and white when it matches. The id and description of the schedule and
      /// the cost centre change colour together.
      /// </summary>
      protected void S112( )
      {
         /* 'HANDLEACTUALIZARFECHAJORNADA' Routine */
         returnInSub = false;
         if ( AV18HMId != AV47HMIdC )
         {
            edtavHmid_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), true);
            edtavHmdesc_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), true);
         }
         else
         {
            edtavHmid_Backcolor = GXUtil.RGB( 255, 255, 255);
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), true);
            edtavHmdesc_Backcolor = GXUtil.RGB( 255, 255, 255);
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), true);
         }
         if ( AV11CroHIng1 != AV29CroHIng1C )
         {
            edtavCrohing1_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCrohing1_Backcolor = GXUtil.RGB( 255, 255, 255);
            AssignProp("", false, edtavCrohing1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Backcolor), 9, 0), true);
         }
         if ( AV13CroHSal1 != AV33CroHSal1C )
         {
            edtavCrohsal1_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCrohsal1_Backcolor = GXUtil.RGB( 255, 255, 255);
            AssignProp("", false, edtavCrohsal1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Backcolor), 9, 0), true);
         }
         // With the second shift hidden, its two fields keep whatever colour they had before; they
         // are not reset to white.
         if ( ! AV49ocultaSegundaJornada )
         {
            if ( AV12CroHIng2 != AV31CroHIng2C )
            {
               edtavCrohing2_Backcolor = GXUtil.RGB( 218, 190, 162);
               AssignProp("", false, edtavCrohing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Backcolor), 9, 0), true);
            }
            else
            {
               edtavCrohing2_Backcolor = GXUtil.RGB( 255, 255, 255);
               AssignProp("", false, edtavCrohing2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Backcolor), 9, 0), true);
            }
            if ( AV14CroHSal2 != AV35CroHSal2C )
            {
               edtavCrohsal2_Backcolor = GXUtil.RGB( 218, 190, 162);
               AssignProp("", false, edtavCrohsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Backcolor), 9, 0), true);
            }
            else
            {
               edtavCrohsal2_Backcolor = GXUtil.RGB( 255, 255, 255);
               AssignProp("", false, edtavCrohsal2_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Backcolor), 9, 0), true);
            }
         }
         if ( AV15CroHsExtras != AV37CroHsExtrasC )
         {
            edtavCrohsextras_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohsextras_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCrohsextras_Backcolor = GXUtil.RGB( 255, 255, 255);
            AssignProp("", false, edtavCrohsextras_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Backcolor), 9, 0), true);
         }
         // The cost centre is highlighted only when AV25CroCCIdC is non-blank. If the C value is
         // empty, any entered cost centre shows white.
         if ( ( StringUtil.StrCmp(AV24CroCCId, AV25CroCCIdC) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV25CroCCIdC)) )
         {
            edtavCroccid_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), true);
            edtavCroccdesc_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCroccdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Backcolor), 9, 0), true);
         }
         else
         {
            edtavCroccid_Backcolor = GXUtil.RGB( 255, 255, 255);
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), true);
            edtavCroccdesc_Backcolor = GXUtil.RGB( 255, 255, 255);
            AssignProp("", false, edtavCroccdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Backcolor), 9, 0), true);
         }
      }

      /// <summary>
      /// Shows or hides the observations controls. They are hidden when all five hours equal the
      /// schedule values held in AV19SDTCronograma and no observation text or type is set.
      /// </summary>
      protected void S132( )
      {
         /* 'LEEOBSERNOLABORABLE' Routine */
         returnInSub = false;
         // Every condition must hold: any hour differing from the loaded schedule, or any existing
         // observation or type, keeps the controls available.
         if ( AV11CroHIng1 == AV19SDTCronograma.gxTpr_Hmhing1 && AV12CroHIng2 == AV19SDTCronograma.gxTpr_Hmhing2 && AV13CroHSal1 == AV19SDTCronograma.gxTpr_Hmhsal1 && AV14CroHSal2 == AV19SDTCronograma.gxTpr_Hmhsal2 && AV15CroHsExtras == AV19SDTCronograma.gxTpr_Hmhsextrasaut && String.IsNullOrEmpty(StringUtil.RTrim( AV72CroObservaciones)) && String.IsNullOrEmpty(StringUtil.RTrim( AV76TipoObsCod)) )
         {
            lblTb_observaciones_Visible = 0;
            AssignProp("", false, lblTb_observaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Visible), 5, 0), true);
            edtavCroobservaciones_Visible = 0;
            AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), true);
            imgImgseltipoobs_Visible = 0;
            AssignProp("", false, imgImgseltipoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgseltipoobs_Visible), 5, 0), true);
            // Hiding also clears the observation type, so a hidden selector cannot leave a stale
            // code behind.
            AV76TipoObsCod = "";
            AssignAttri("", false, "AV76TipoObsCod", AV76TipoObsCod);
         }
         else
         {
            // Shows the controls only if the single character at position 21 of the global
            // Permisosag string is "S". Otherwise their visibility is left as it was.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV74SdtGlobal.gxTpr_Permisosag, 21, 1), "S") == 0 )
            {
               lblTb_observaciones_Visible = 1;
               AssignProp("", false, lblTb_observaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTb_observaciones_Visible), 5, 0), true);
               edtavCroobservaciones_Visible = 1;
               AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), true);
               edtavCroobservaciones_Enabled = 1;
               AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), true);
               imgImgseltipoobs_Visible = 1;
               AssignProp("", false, imgImgseltipoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgseltipoobs_Visible), 5, 0), true);
            }
         }
      }

      /// <summary>
      /// Keeps the Z snapshot of the record's columns. For GX_JID 32 or 0 it takes the non-key
      /// columns from the T000X3 cursor buffer when the record is not being inserted, or from the
      /// current A values on insert.
      /// </summary>
      protected void ZM0X93( short GX_JID )
      {
         if ( ( GX_JID == 32 ) || ( GX_JID == 0 ) )
         {
            // On insert there is no stored row, so the snapshot mirrors what is being inserted.
            if ( ! IsIns( ) )
            {
               Z387CroHsExtra = T000X3_A387CroHsExtra[0];
               Z388CroHIng1 = T000X3_A388CroHIng1[0];
               Z389CroHSal1 = T000X3_A389CroHSal1[0];
               Z390CroHIng2 = T000X3_A390CroHIng2[0];
               Z391CroHSal2 = T000X3_A391CroHSal2[0];
               Z1371CroObserva = T000X3_A1371CroObserva[0];
               Z1500CroPLiCorr = T000X3_A1500CroPLiCorr[0];
               Z385HMId = T000X3_A385HMId[0];
               Z1504TipoObsCod = T000X3_A1504TipoObsCod[0];
               Z1105CroCCId = T000X3_A1105CroCCId[0];
            }
            else
            {
               Z387CroHsExtra = A387CroHsExtra;
               Z388CroHIng1 = A388CroHIng1;
               Z389CroHSal1 = A389CroHSal1;
               Z390CroHIng2 = A390CroHIng2;
               Z391CroHSal2 = A391CroHSal2;
               Z1371CroObserva = A1371CroObserva;
               Z1500CroPLiCorr = A1500CroPLiCorr;
               Z385HMId = A385HMId;
               Z1504TipoObsCod = A1504TipoObsCod;
               Z1105CroCCId = A1105CroCCId;
            }
         }
         // GX_JID -32 copies every attribute from the current A values, including the keys (date,
         // shift, employee, group) and the looked-up descriptions and names.
         if ( GX_JID == -32 )
         {
            Z378CroFecha = A378CroFecha;
            Z1104CroNroJorn = A1104CroNroJorn;
            Z387CroHsExtra = A387CroHsExtra;
            Z388CroHIng1 = A388CroHIng1;
            Z389CroHSal1 = A389CroHSal1;
            Z390CroHIng2 = A390CroHIng2;
            Z391CroHSal2 = A391CroHSal2;
            Z1371CroObserva = A1371CroObserva;
            Z1500CroPLiCorr = A1500CroPLiCorr;
            Z385HMId = A385HMId;
            Z1504TipoObsCod = A1504TipoObsCod;
            Z379CroFunId = A379CroFunId;
            Z383CroGHId = A383CroGHId;
            Z1105CroCCId = A1105CroCCId;
            Z386HMDesc = A386HMDesc;
            Z1505TipoObsDet = A1505TipoObsDet;
            Z1506TipoObsIna = A1506TipoObsIna;
            Z1106CroCCDesc = A1106CroCCDesc;
            Z380CroFunApe1 = A380CroFunApe1;
            Z381CroFunNom1 = A381CroFunNom1;
            Z384CroGHDesc = A384CroGHDesc;
         }
      }

      /// <summary>
      /// Prepares the record before it is processed. It locks the key fields, sets the key
      /// attributes from the AV parameters, looks up the group and employee descriptions, and
      /// refreshes the schedule and cost-centre descriptions.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtCroFecha_Enabled = 0;
         AssignProp("", false, edtCroFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroFecha_Enabled), 5, 0), true);
         edtCroNroJorn_Enabled = 0;
         AssignProp("", false, edtCroNroJorn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroNroJorn_Enabled), 5, 0), true);
         // In display mode ("DSP") the prompt links are emptied, so the selection popups cannot be
         // opened.
         imgprompt_Hmid_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx01c0.aspx',[{Ctrl:gx.dom.el('vHMID'), id:'vHMID',IOType:'out'}],null,'', false,false);");
         imgprompt_Croccid_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx00o0.aspx',[{Ctrl:gx.dom.el('vCROCCID'), id:'vCROCCID',IOType:'out'}],null,'', false,false);");
         edtCroFecha_Enabled = 0;
         AssignProp("", false, edtCroFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroFecha_Enabled), 5, 0), true);
         edtCroNroJorn_Enabled = 0;
         AssignProp("", false, edtCroNroJorn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroNroJorn_Enabled), 5, 0), true);
         // Date, shift number, group and employee come from the AV parameters and not from user
         // input, which is why the date and shift inputs are disabled above.
         A378CroFecha = AV8CroFecha;
         AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
         A1104CroNroJorn = AV16CroNroJornada;
         AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
         A383CroGHId = AV10CroGHId;
         AssignAttri("", false, "A383CroGHId", A383CroGHId);
         /* Using cursor T000X7 */
         pr_default.execute(5, new Object[] {A383CroGHId});
         // Status 101 from the cursor means no row was found. A blank group id is not reported as
         // an error, so only a non-blank id that is missing raises ForeignKeyNotFound.
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A383CroGHId)) ) )
            {
               GX_msglist.addItem("No existe 'CronogramaGrupo'.", "ForeignKeyNotFound", 1, "CROGHID");
               AnyError = 1;
            }
         }
         // The description is read from the cursor buffer whether or not a row was found.
         A384CroGHDesc = T000X7_A384CroGHDesc[0];
         pr_default.close(5);
         A379CroFunId = AV9CroFunId;
         AssignAttri("", false, "A379CroFunId", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0));
         /* Using cursor T000X6 */
         pr_default.execute(4, new Object[] {A379CroFunId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // Employee id 0 is treated like a blank group: not found is only an error for a
            // nonzero id.
            if ( ! ( (0==A379CroFunId) ) )
            {
               GX_msglist.addItem("No existe 'CronogramaFun'.", "ForeignKeyNotFound", 1, "CROFUNID");
               AnyError = 1;
            }
         }
         A380CroFunApe1 = T000X6_A380CroFunApe1[0];
         // The n-prefixed flags are copied alongside the surname and first name from the same
         // cursor row.
         n380CroFunApe1 = T000X6_n380CroFunApe1[0];
         A381CroFunNom1 = T000X6_A381CroFunNom1[0];
         n381CroFunNom1 = T000X6_n381CroFunNom1[0];
         pr_default.close(4);
         GXt_char2 = A382CroFunApeN;
         GXt_char1 = "";
         GXt_char5 = "";
         // Builds A382CroFunApeN from the first name and surname, with empty strings in the second
         // and fourth positions. The result comes back in the last by-reference argument.
         new pconcatapenomw(context ).execute(  ref  A381CroFunNom1,  ref  GXt_char1,  ref  A380CroFunApe1,  ref  GXt_char5,  ref  GXt_char2) ;
         AssignAttri("", false, "A381CroFunNom1", A381CroFunNom1);
         AssignAttri("", false, "A380CroFunApe1", A380CroFunApe1);
         A382CroFunApeN = GXt_char2;
         AssignAttri("", false, "A382CroFunApeN", A382CroFunApeN);
         GXt_char5 = AV44HMDesc;
         new pgetdeshorario(context ).execute(  ref  AV18HMId, ref  GXt_char5) ;
         AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
         AV44HMDesc = GXt_char5;
         AssignAttri("", false, "AV44HMDesc", AV44HMDesc);
         // A nonzero schedule id whose description comes back blank is treated as nonexistent. The
         // error is raised and focus moves to the schedule field; id 0 is accepted with no
         // description.
         if ( ( AV18HMId != 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV44HMDesc)) )
         {
            GX_msglist.addItem("El horario no existe", 1, "vHMID");
            AnyError = 1;
            GX_FocusControl = edtavHmid_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GXt_char5 = AV23CroCCDesc;
         // The cost-centre description is refreshed with no existence check, so an unknown code
         // simply shows whatever description the call returns.
         new pgetdesccosto(context ).execute(  ref  AV24CroCCId, ref  GXt_char5) ;
         AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
         AV23CroCCDesc = GXt_char5;
         AssignAttri("", false, "AV23CroCCDesc", AV23CroCCDesc);
      }

   }
}
