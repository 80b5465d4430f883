/*
 * Handles one request to the tcronogramas page. The page works on a record that viewer mode finds
 * from the CroFecha, CroFunId, CroNroJorn and CroGHId parameters. UserMainFullajax prepares the
 * environment and transaction, then calls UserMain, and renders only after that. UserMain goes
 * through standaloneStartup: standaloneStartupServer reads the posted state or, on a non-POST
 * request, loads the record, and Process then dispatches the posted event to its handler. On a
 * POST, values come from hidden fields and edit controls, are range-checked, and may be checked
 * against a signed hash. AfterTrn resets the form once a save has ended, and all steps share state
 * through instance fields.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Utils;
   public partial class tcronogramas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// UserMain is the common entry for both request styles. All input reading and event dispatch
      /// happen inside standaloneStartup, so UserMainFullajax depends on this call finishing before
      /// it draws.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters. INITENV and INITTRN run first. UserMain then reads input and runs
      /// events. Only after that does Draw render the resulting fields, followed by
      /// SendCloseFormHiddens. Moving Draw before UserMain would render values from before the
      /// request.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Server-side reading comes first, so disable_std_buttons, enableDisable and Process see the
      /// mode and values just loaded. AnyError is not checked here, so these three calls run even
      /// after standaloneStartupServer returns early from the 403 branch.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the start event E130X2 runs and 1 afterward, before default
         // properties are assigned.
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: E130X2 */
         E130X2 ();
         context.wbGlbDoneStart = 1 ;
         assign_properties_default( ) ;
         // Request values are read only when E130X2 and assign_properties_default leave AnyError
         // at 0; otherwise the method does nothing more.
         if ( AnyError == 0 )
         {
            /* Check if it's a post from itself and then read GX variables from the cgi object. */
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Structured values arrive as serialized hidden fields and are read into
               // AV19SDTCronograma and AV74SdtGlobal before any scalar field.
               ajax_req_read_hidden_sdt(cgiGet( "vSDTCRONOGRAMA"), AV19SDTCronograma);
               ajax_req_read_hidden_sdt(cgiGet( "vSDTGLOBAL"), AV74SdtGlobal);
               /* Read saved values. */
               Z378CroFecha = context.localUtil.CToD( cgiGet( "Z378CroFecha"), 0);
               // The Z-prefixed fields come from hidden inputs of the same name. Further down,
               // Z378CroFecha and Z1104CroNroJorn are compared with the posted edit values to
               // decide whether the hash check runs.
               Z379CroFunId = (int)(context.localUtil.CToN( cgiGet( "Z379CroFunId"), ",", "."));
               Z1104CroNroJorn = (short)(context.localUtil.CToN( cgiGet( "Z1104CroNroJorn"), ",", "."));
               Z383CroGHId = cgiGet( "Z383CroGHId");
               Z387CroHsExtra = context.localUtil.CToN( cgiGet( "Z387CroHsExtra"), ",", ".");
               Z388CroHIng1 = context.localUtil.CToN( cgiGet( "Z388CroHIng1"), ",", ".");
               Z389CroHSal1 = context.localUtil.CToN( cgiGet( "Z389CroHSal1"), ",", ".");
               Z390CroHIng2 = context.localUtil.CToN( cgiGet( "Z390CroHIng2"), ",", ".");
               Z391CroHSal2 = context.localUtil.CToN( cgiGet( "Z391CroHSal2"), ",", ".");
               Z1371CroObserva = cgiGet( "Z1371CroObserva");
               Z1500CroPLiCorr = (long)(context.localUtil.CToN( cgiGet( "Z1500CroPLiCorr"), ",", "."));
               Z385HMId = (short)(context.localUtil.CToN( cgiGet( "Z385HMId"), ",", "."));
               Z1504TipoObsCod = cgiGet( "Z1504TipoObsCod");
               Z1105CroCCId = cgiGet( "Z1105CroCCId");
               // The A-prefixed fields start from the same Z hidden values, and their n-prefixed
               // flags are cleared. Most of them are read again below from their own hidden field
               // or edit control, and that later read is the value that stays.
               A387CroHsExtra = context.localUtil.CToN( cgiGet( "Z387CroHsExtra"), ",", ".");
               n387CroHsExtra = false;
               A388CroHIng1 = context.localUtil.CToN( cgiGet( "Z388CroHIng1"), ",", ".");
               n388CroHIng1 = false;
               A389CroHSal1 = context.localUtil.CToN( cgiGet( "Z389CroHSal1"), ",", ".");
               n389CroHSal1 = false;
               A390CroHIng2 = context.localUtil.CToN( cgiGet( "Z390CroHIng2"), ",", ".");
               n390CroHIng2 = false;
               A391CroHSal2 = context.localUtil.CToN( cgiGet( "Z391CroHSal2"), ",", ".");
               n391CroHSal2 = false;
               A1371CroObserva = cgiGet( "Z1371CroObserva");
               n1371CroObserva = false;
               A1500CroPLiCorr = (long)(context.localUtil.CToN( cgiGet( "Z1500CroPLiCorr"), ",", "."));
               n1500CroPLiCorr = false;
               A385HMId = (short)(context.localUtil.CToN( cgiGet( "Z385HMId"), ",", "."));
               n385HMId = false;
               A1504TipoObsCod = cgiGet( "Z1504TipoObsCod");
               n1504TipoObsCod = false;
               A1105CroCCId = cgiGet( "Z1105CroCCId");
               n1105CroCCId = false;
               // IsConfirmed, IsModified and Gx_mode come back exactly as posted. Gx_mode is also
               // bound into the hash below, so its posted text must match the signed one.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               AV49ocultaSegundaJornada = StringUtil.StrToBool( cgiGet( "vOCULTASEGUNDAJORNADA"));
               AV46HMIdAnt = (short)(context.localUtil.CToN( cgiGet( "vHMIDANT"), ",", "."));
               A394CroAnio = (short)(context.localUtil.CToN( cgiGet( "CROANIO"), ",", "."));
               A393CroMes = (short)(context.localUtil.CToN( cgiGet( "CROMES"), ",", "."));
               A392CroDiaSema = cgiGet( "CRODIASEMA");
               A381CroFunNom1 = cgiGet( "CROFUNNOM1");
               n381CroFunNom1 = false;
               A380CroFunApe1 = cgiGet( "CROFUNAPE1");
               n380CroFunApe1 = false;
               A382CroFunApeN = cgiGet( "CROFUNAPEN");
               // Values with an OUT suffix are read from their own hidden fields. They are kept
               // separate from the attributes of the same base name that are read on the lines
               // that follow.
               AV8CroFecha = context.localUtil.CToD( cgiGet( "vCROFECHA"), 0);
               AV16CroNroJornada = (short)(context.localUtil.CToN( cgiGet( "vCRONROJORNADA"), ",", "."));
               AV10CroGHId = cgiGet( "vCROGHID");
               A383CroGHId = cgiGet( "CROGHID");
               A379CroFunId = (int)(context.localUtil.CToN( cgiGet( "CROFUNID"), ",", "."));
               AV71HMIdOUT = (short)(context.localUtil.CToN( cgiGet( "vHMIDOUT"), ",", "."));
               A385HMId = (short)(context.localUtil.CToN( cgiGet( "HMID"), ",", "."));
               AV66CroHIng1OUT = context.localUtil.CToN( cgiGet( "vCROHING1OUT"), ",", ".");
               A388CroHIng1 = context.localUtil.CToN( cgiGet( "CROHING1"), ",", ".");
               AV68CroHSal1OUT = context.localUtil.CToN( cgiGet( "vCROHSAL1OUT"), ",", ".");
               A389CroHSal1 = context.localUtil.CToN( cgiGet( "CROHSAL1"), ",", ".");
               AV67CroHIng2OUT = context.localUtil.CToN( cgiGet( "vCROHING2OUT"), ",", ".");
               A390CroHIng2 = context.localUtil.CToN( cgiGet( "CROHING2"), ",", ".");
               AV69CroHSal2OUT = context.localUtil.CToN( cgiGet( "vCROHSAL2OUT"), ",", ".");
               A391CroHSal2 = context.localUtil.CToN( cgiGet( "CROHSAL2"), ",", ".");
               AV70CroHsExtrasOUT = context.localUtil.CToN( cgiGet( "vCROHSEXTRASOUT"), ",", ".");
               A387CroHsExtra = context.localUtil.CToN( cgiGet( "CROHSEXTRA"), ",", ".");
               AV65CroCCIdOUT = cgiGet( "vCROCCIDOUT");
               A1105CroCCId = cgiGet( "CROCCID");
               AV73CroObservacionesOUT = cgiGet( "vCROOBSERVACIONESOUT");
               A1371CroObserva = cgiGet( "CROOBSERVA");
               AV77TipoObsCodOUT = cgiGet( "vTIPOOBSCODOUT");
               A1504TipoObsCod = cgiGet( "TIPOOBSCOD");
               AV59retN = (short)(context.localUtil.CToN( cgiGet( "vRETN"), ",", "."));
               ajax_req_read_hidden_sdt(cgiGet( "vSDTMENSAJES"), AV20SdtMensajes);
               Gx_msg = cgiGet( "vMSG");
               AV60retN2 = (short)(context.localUtil.CToN( cgiGet( "vRETN2"), ",", "."));
               AV48JornadaMultiple = (short)(context.localUtil.CToN( cgiGet( "vJORNADAMULTIPLE"), ",", "."));
               A1500CroPLiCorr = (long)(context.localUtil.CToN( cgiGet( "CROPLICORR"), ",", "."));
               A386HMDesc = cgiGet( "HMDESC");
               A1505TipoObsDet = cgiGet( "TIPOOBSDET");
               n1505TipoObsDet = false;
               A1506TipoObsIna = StringUtil.StrToBool( cgiGet( "TIPOOBSINA"));
               n1506TipoObsIna = false;
               A384CroGHDesc = cgiGet( "CROGHDESC");
               A1106CroCCDesc = cgiGet( "CROCCDESC");
               n1106CroCCDesc = false;
               /* Read variables values. */
               A378CroFecha = context.localUtil.CToD( cgiGet( edtCroFecha_Internalname), 2);
               AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
               AV26CroDiaSemanaCorta = cgiGet( edtavCrodiasemanacorta_Internalname);
               AssignAttri("", false, "AV26CroDiaSemanaCorta", AV26CroDiaSemanaCorta);
               AV17GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
               AssignAttri("", false, "AV17GHId", AV17GHId);
               // Writes the hidden field gxhash_vGHID, holding a signed token of AV17GHId
               // upper-cased and formatted with "@!". The same is done for AV9CroFunId, formatted
               // with ZZZZZZZZ9.
               GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), context));
               AV43GHDesc = cgiGet( edtavGhdesc_Internalname);
               AssignAttri("", false, "AV43GHDesc", AV43GHDesc);
               A1104CroNroJorn = (short)(context.localUtil.CToN( cgiGet( edtCroNroJorn_Internalname), ",", "."));
               AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
               AV9CroFunId = (int)(context.localUtil.CToN( cgiGet( edtavCrofunid_Internalname), ",", "."));
               AssignAttri("", false, "AV9CroFunId", StringUtil.LTrimStr( (decimal)(AV9CroFunId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vCROFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9CroFunId), "ZZZZZZZZ9"), context));
               AV27CroFunApeNom = cgiGet( edtavCrofunapenom_Internalname);
               AssignAttri("", false, "AV27CroFunApeNom", AV27CroFunApeNom);
               // HMId must parse to a number from 0 to 9999. Outside that range, GXM_badnum is
               // attached to vHMID, AnyError and wbErr are set, focus moves to the control, and
               // AV18HMId becomes 0. For example, "12000" is greater than 9999, so AV18HMId is 0
               // and the request carries an error.
               if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
                  AnyError = 1;
                  GX_FocusControl = edtavHmid_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV18HMId = 0;
                  AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
               }
               else
               {
                  AV18HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
                  AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
               }
               AV44HMDesc = cgiGet( edtavHmdesc_Internalname);
               AssignAttri("", false, "AV44HMDesc", AV44HMDesc);
               AV47HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", "."));
               AssignAttri("", false, "AV47HMIdC", StringUtil.LTrimStr( (decimal)(AV47HMIdC), 4, 0));
               AV45HMDescC = cgiGet( edtavHmdescc_Internalname);
               AssignAttri("", false, "AV45HMDescC", AV45HMDescC);
               // The first entry time uses the same pattern with a range of 0 to 99.99, shown with
               // two decimals. For example, "7.5" passes and becomes 7.50. "100" fails, so
               // AV11CroHIng1 becomes 0 and the error is attached to vCROHING1. Each check parses
               // the posted text once for each bound.
               if ( ( context.localUtil.CToN( cgiGet( edtavCrohing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohing1_Internalname), ",", ".") > 99.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHING1");
                  AnyError = 1;
                  GX_FocusControl = edtavCrohing1_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV11CroHIng1 = 0;
                  AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
               }
               else
               {
                  AV11CroHIng1 = context.localUtil.CToN( cgiGet( edtavCrohing1_Internalname), ",", ".");
                  AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCrohsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsal1_Internalname), ",", ".") > 99.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSAL1");
                  AnyError = 1;
                  GX_FocusControl = edtavCrohsal1_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV13CroHSal1 = 0;
                  AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
               }
               else
               {
                  AV13CroHSal1 = context.localUtil.CToN( cgiGet( edtavCrohsal1_Internalname), ",", ".");
                  AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCrohing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohing2_Internalname), ",", ".") > 99.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHING2");
                  AnyError = 1;
                  GX_FocusControl = edtavCrohing2_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV12CroHIng2 = 0;
                  AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
               }
               else
               {
                  AV12CroHIng2 = context.localUtil.CToN( cgiGet( edtavCrohing2_Internalname), ",", ".");
                  AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtavCrohsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsal2_Internalname), ",", ".") > 99.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSAL2");
                  AnyError = 1;
                  GX_FocusControl = edtavCrohsal2_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV14CroHSal2 = 0;
                  AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
               }
               else
               {
                  AV14CroHSal2 = context.localUtil.CToN( cgiGet( edtavCrohsal2_Internalname), ",", ".");
                  AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
               }
               // Extra hours share the 0 to 99.99 bound with the four time fields, and on failure
               // AV15CroHsExtras becomes 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > 99.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
                  AnyError = 1;
                  GX_FocusControl = edtavCrohsextras_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV15CroHsExtras = 0;
                  AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
               }
               else
               {
                  AV15CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
                  AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
               }
               // The C-suffixed times and extra hours are taken as posted, with no range check,
               // unlike the fields above.
               AV29CroHIng1C = context.localUtil.CToN( cgiGet( edtavCrohing1c_Internalname), ",", ".");
               AssignAttri("", false, "AV29CroHIng1C", StringUtil.LTrimStr( AV29CroHIng1C, 5, 2));
               AV33CroHSal1C = context.localUtil.CToN( cgiGet( edtavCrohsal1c_Internalname), ",", ".");
               AssignAttri("", false, "AV33CroHSal1C", StringUtil.LTrimStr( AV33CroHSal1C, 5, 2));
               AV31CroHIng2C = context.localUtil.CToN( cgiGet( edtavCrohing2c_Internalname), ",", ".");
               AssignAttri("", false, "AV31CroHIng2C", StringUtil.LTrimStr( AV31CroHIng2C, 5, 2));
               AV35CroHSal2C = context.localUtil.CToN( cgiGet( edtavCrohsal2c_Internalname), ",", ".");
               AssignAttri("", false, "AV35CroHSal2C", StringUtil.LTrimStr( AV35CroHSal2C, 5, 2));
               AV37CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".");
               AssignAttri("", false, "AV37CroHsExtrasC", StringUtil.LTrimStr( AV37CroHsExtrasC, 5, 2));
               // The observation code, observation text and CroCC values are read as plain
               // strings; nothing here validates them.
               AV76TipoObsCod = cgiGet( edtavTipoobscod_Internalname);
               AssignAttri("", false, "AV76TipoObsCod", AV76TipoObsCod);
               AV72CroObservaciones = cgiGet( edtavCroobservaciones_Internalname);
               AssignAttri("", false, "AV72CroObservaciones", AV72CroObservaciones);
               AV24CroCCId = cgiGet( edtavCroccid_Internalname);
               AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
               AV23CroCCDesc = cgiGet( edtavCroccdesc_Internalname);
               AssignAttri("", false, "AV23CroCCDesc", AV23CroCCDesc);
               AV25CroCCIdC = cgiGet( edtavCroccidc_Internalname);
               AssignAttri("", false, "AV25CroCCIdC", AV25CroCCIdC);
               // The hash key is recovered by decrypting the GX_SESSION_ID cookie with the server
               // key. The check below therefore depends on the cookie sent with this request.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects a salt plus CroNroJorn, Gx_mode, CroFunId, CroGHId and
               // CroPLiCorr, each formatted as text. Its ToString is what CheckEncryptedHash
               // compares with the posted hsh, so adding, removing or reformatting an entry
               // changes the compared string.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTCronogramas");
               // CroNroJorn is read again from its edit control just before it is bound into the
               // hash, so the hashed value is the one taken from the posted control.
               A1104CroNroJorn = (short)(context.localUtil.CToN( cgiGet( edtCroNroJorn_Internalname), ",", "."));
               AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
               forbiddenHiddens.Add("CroNroJorn", context.localUtil.Format( (decimal)(A1104CroNroJorn), "9"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("CroFunId", context.localUtil.Format( (decimal)(A379CroFunId), "ZZZZZZZZ9"));
               forbiddenHiddens.Add("CroGHId", StringUtil.RTrim( context.localUtil.Format( A383CroGHId, "@!")));
               forbiddenHiddens.Add("CroPLiCorr", context.localUtil.Format( (decimal)(A1500CroPLiCorr), "ZZZZZZZZZ9"));
               hsh = cgiGet( "hsh");
               // The hash check runs only in INS mode, or when the posted date and CroNroJorn both
               // equal their Z values. For example, in UPD with the same date in both and
               // CroNroJorn 1 against Z1104CroNroJorn 1, the check runs. If either value differs
               // outside INS, the check is not made.
               if ( ( ( DateTimeUtil.ResetTime ( A378CroFecha ) == DateTimeUtil.ResetTime ( Z378CroFecha ) ) && ( A1104CroNroJorn == Z1104CroNroJorn ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  // On a mismatch, the hashed values are logged as JSON and the response gets
                  // status 403 with a short HTML body. GxWebError and AnyError are set, and the
                  // method returns before standaloneNotModal.
                  if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                  {
                     GXUtil.WriteLogError("tcronogramas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1 ;
                     context.HttpContext.Response.StatusDescription = 403.ToString() ;
                     context.HttpContext.Response.StatusCode = 403 ;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1 ;
                     return  ;
                  }
               }
               // Reached only when the hash matched or the check was not made.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // When the first web parameter is "viewer", the page opens for display only.
               // Gx_mode is forced to DSP, and the four key values are taken from request
               // parameters before getEqualNoModal runs.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  /* Display mode requested */
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The date is parsed with ParseDateParm, the numeric keys with NumberUtil.Val
                  // using "." as separator, and CroGHId is taken as text.
                  A378CroFecha = context.localUtil.ParseDateParm( GetPar( "CroFecha"));
                  AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
                  A379CroFunId = (int)(NumberUtil.Val( GetPar( "CroFunId"), "."));
                  AssignAttri("", false, "A379CroFunId", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0));
                  A1104CroNroJorn = (short)(NumberUtil.Val( GetPar( "CroNroJorn"), "."));
                  AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
                  A383CroGHId = GetPar( "CroGHId");
                  AssignAttri("", false, "A383CroGHId", A383CroGHId);
                  getEqualNoModal( ) ;
                  // Gx_mode is set to DSP again after getEqualNoModal, so whatever that call
                  // leaves in it is replaced before buttons are disabled and standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  /* Not a dynamic call */
                  if ( IsDsp( ) )
                  {
                     /* Display mode requested */
                     sMode93 = Gx_mode;
                     // In display mode, Gx_mode is set to UPD and assigned, then restored from
                     // sMode93. It ends with the value it started with, and both values pass
                     // through AssignAttri.
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode93;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Outside insert mode, the record is fetched by key, and RcdFound93 equal to 1
                  // means it exists. In delete mode, a found record goes through CONFIRM_0X0, and
                  // focus moves to the Enter button only if that leaves AnyError at 0.
                  if ( ! IsIns( ) )
                  {
                     /* Load key according Gx_mode */
                     getByPrimaryKey( ) ;
                     if ( RcdFound93 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_0X0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record outside insert mode adds GXM_noinsert on CROFECHA, sets
                        // AnyError and focuses the date control.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CROFECHA");
                        AnyError = 1;
                        GX_FocusControl = edtCroFecha_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event by its name. The first character is the type, and only "E"
      /// events whose remaining text ends in "." are matched. For example, "EENTER." gives type "E"
      /// and "ENTER."; the trailing dot is dropped, leaving "ENTER". "M" events are left unhandled
      /// here.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web page input variables */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty _EventName means a post without an event, so nothing is dispatched and
            // wbHandled is left unchanged.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // Each recognized event sets wbHandled and calls dynload_actions before
                           // its handler. START maps to E130X2, the same handler run at startup.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E130X2 */
                           E130X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E140X2 */
                           E140X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VHMID.CONTROLVALUECHANGED") == 0 )
                        {
                           // The control-change events for vHMID and vCROCCID map to E150X2 and
                           // E160X2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E150X2 */
                           E150X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VCROCCID.CONTROLVALUECHANGED") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E160X2 */
                           E160X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "\'SELTIPOOBSERVACION\'") == 0 )
                        {
                           // This event name arrives with single quotes around it, so the
                           // comparison includes the escaped quotes.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E170X2 */
                           E170X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // ENTER is marked handled even in display mode, but btn_enter runs only
                           // outside it, so a display-mode page never saves.
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              /* Save */
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Any event type other than "M" ends up marked handled here, including "E"
                  // events that matched no name.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// AfterTrn acts only once trnEnded is 1. It shows the end message when it is not blank, then
      /// runs E140X2. It re-runs standaloneNotModal and standaloneModal, and in insert mode clears
      /// the fields with InitAll0X93 and runs both steps again over the cleared form.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E140X2 */
            E140X2 ();
            // trnEnded is reset before the remaining steps, so a second call in the same request
            // only clears endTrnMsgTxt.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion */
               InitAll0X93( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // endTrnMsgTxt is cleared whether or not trnEnded was set, so an end message is added at
         // most once.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         // Returns an empty string instead of describing the page.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // Returns null, so no content information is supplied for this page.
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

   }

}
