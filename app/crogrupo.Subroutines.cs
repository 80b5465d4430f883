/*
 * Server-side routines of a web page with a schedule grid for one shift. S112 checks that the
 * shift exists and that the user supervises it, and only then clears the error flag and locks the
 * shift field. S172 reads every posted grid row back and stores or removes each day through
 * pgrabacronograma, using the shift id held in AV49GHId. S152 copies a loaded record's pattern and
 * hours into the row variables, with display text for each hour. S132 gives the row cells base
 * colors, and S162 highlights cells whose values differ from their comparison values. All of them
 * share the per-row variables, the grid index fields and the client through AssignAttri and
 * AssignProp.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebHandler;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class crogrupo : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// AV44error starts at 1 and is cleared to 0 only when three things hold: the shift id is not
      /// blank, pgetdesturno returns a non-empty description for it, and supervisaturno answers
      /// "S". Every other path leaves the flag at 1.
      /// </summary>
      protected void S112( )
      {
         /* 'INICIALIZARVARIABLES' Routine */
         returnInSub = false;
         // Setting the flag first makes each early way out of this routine count as an error. The
         // messages below are the only other signal.
         AV44error = 1;
         AssignAttri("", false, "AV44error", StringUtil.Str( (decimal)(AV44error), 1, 0));
         // Both arguments are passed by ref, so the procedure may fill or change the shift id and
         // its description. The two AssignAttri calls then push whatever came back to the client.
         new pgetdesturno(context ).execute( ref  AV49GHId, ref  AV47GHDesc) ;
         AssignAttri("", false, "AV49GHId", AV49GHId);
         AssignAttri("", false, "AV47GHDesc", AV47GHDesc);
         // A shift id with no description means the lookup found no shift. This case reports
         // "Turno no existe" and skips the supervision check.
         if ( StringUtil.StrCmp(AV49GHId, "") != 0 && StringUtil.StrCmp(AV47GHDesc, "") == 0 )
         {
            GX_msglist.addItem("Turno no existe");
         }
         else
         {
            // A blank id (empty or only spaces) adds no message and does not check supervision, so
            // the flag stays 1 without any message.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49GHId)) )
            {
               // The answer "S" means the current user supervises this shift. Any other value
               // falls to the "No supervisa el turno" message.
               new supervisaturno(context ).execute(  AV49GHId,  1,  0, out  AV77Supervisa) ;
               if ( StringUtil.StrCmp(AV77Supervisa, "S") == 0 )
               {
                  // Once the shift is accepted, its id field is disabled and the search image is
                  // hidden. Both property changes are sent to the client before the flag is
                  // cleared.
                  edtavGhid_Enabled = 0;
                  AssignProp("", false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
                  imgImgbuscaturno_Visible = 0;
                  AssignProp("", false, imgImgbuscaturno_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbuscaturno_Visible), 5, 0), true);
                  AV44error = 0;
                  AssignAttri("", false, "AV44error", StringUtil.Str( (decimal)(AV44error), 1, 0));
               }
               else
               {
                  GX_msglist.addItem("No supervisa el turno");
               }
            }
         }
      }

      /// <summary>
      /// Walks the posted rows of grid 39. For each row it points the control names at that row,
      /// reads every cell from the request, and checks the numeric ranges. It then calls
      /// pgrabacronograma with action "G" when the row has a pattern id or a cost center, and "B"
      /// otherwise, and echoes the resulting values back to the client.
      /// </summary>
      protected void S172( )
      {
         /* 'CHANGEROW' Routine */
         returnInSub = false;
         // The row count comes from the hidden field nRC_GXsfl_39 posted by the page. It is the
         // upper bound of the loop below.
         nRC_GXsfl_39 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_39"), ",", "."));
         nGXsfl_39_fel_idx = 0;
         while ( nGXsfl_39_fel_idx < nRC_GXsfl_39 )
         {
            // The index usually goes up by one. On the last page, once it would pass the records
            // per page, it wraps back to 1 instead; for example, with 10 records per page the
            // index after 10 is 1.
            nGXsfl_39_fel_idx = ((subGrdcronograma_Islastpage==1)&&(nGXsfl_39_fel_idx+1>subGrdcronograma_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_fel_idx+1);
            // The index becomes a four-digit zero-padded suffix, so 7 becomes "0007".
            // SubsflControlProps_fel_392 uses it to build this row's control names.
            sGXsfl_39_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_fel_idx), 4, 0), 4, "0");
            // This must run before any cgiGet below, or the reads would use the control names of
            // the previous row.
            SubsflControlProps_fel_392( ) ;
            AV24CroFechaStr = cgiGet( edtavCrofechastr_Internalname);
            AV21CroDiaSemanaCorta = cgiGet( edtavCrodiasemanacorta_Internalname);
            // An out-of-range pattern id is reported against vHMID and taken as 0. Once a value
            // was out of range, the row and the rows after it are neither saved nor cleared below.
            if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
               GX_FocusControl = edtavHmid_Internalname;
               wbErr = true;
               AV55HMId = 0;
            }
            else
            {
               AV55HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
            }
            AV53HMDesc = cgiGet( edtavHmdesc_Internalname);
            // Each hour field is accepted from 0 to 99.99. For example, 25.5 is stored as is,
            // while 100 or -1 adds the bad-number message, takes focus, sets wbErr and becomes 0.
            // The four hour fields and the extra hours below follow the same rule.
            if ( ( context.localUtil.CToN( cgiGet( edtavCrohing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohing1_Internalname), ",", ".") > 99.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHING1");
               GX_FocusControl = edtavCrohing1_Internalname;
               wbErr = true;
               AV25CroHIng1 = 0;
            }
            else
            {
               AV25CroHIng1 = context.localUtil.CToN( cgiGet( edtavCrohing1_Internalname), ",", ".");
            }
            // The text forms of the hours are read without any check. Only the numeric fields are
            // validated and saved.
            AV80CroHIng1Str = cgiGet( edtavCrohing1str_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavCrohsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsal1_Internalname), ",", ".") > 99.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSAL1");
               GX_FocusControl = edtavCrohsal1_Internalname;
               wbErr = true;
               AV31CroHSal1 = 0;
            }
            else
            {
               AV31CroHSal1 = context.localUtil.CToN( cgiGet( edtavCrohsal1_Internalname), ",", ".");
            }
            AV81CroHSal1Str = cgiGet( edtavCrohsal1str_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavCrohing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohing2_Internalname), ",", ".") > 99.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHING2");
               GX_FocusControl = edtavCrohing2_Internalname;
               wbErr = true;
               AV28CroHIng2 = 0;
            }
            else
            {
               AV28CroHIng2 = context.localUtil.CToN( cgiGet( edtavCrohing2_Internalname), ",", ".");
            }
            AV82CroHIng2Str = cgiGet( edtavCrohing2str_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavCrohsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsal2_Internalname), ",", ".") > 99.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSAL2");
               GX_FocusControl = edtavCrohsal2_Internalname;
               wbErr = true;
               AV34CroHSal2 = 0;
            }
            else
            {
               AV34CroHSal2 = context.localUtil.CToN( cgiGet( edtavCrohsal2_Internalname), ",", ".");
            }
            AV83CroHSal2Str = cgiGet( edtavCrohsal2str_Internalname);
            if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > 99.99m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
               GX_FocusControl = edtavCrohsextras_Internalname;
               wbErr = true;
               AV37CroHsExtras = 0;
            }
            else
            {
               AV37CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".");
            }
            AV84CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
            AV19CroCCId = cgiGet( edtavCroccid_Internalname);
            AV17CroCCDesc = cgiGet( edtavCroccdesc_Internalname);
            AV12btnModificar = cgiGet( edtavBtnmodificar_Internalname);
            AV9btnCopiar = cgiGet( edtavBtncopiar_Internalname);
            AV13btnPegar = cgiGet( edtavBtnpegar_Internalname);
            AV10btnCopiarAv = cgiGet( edtavBtncopiarav_Internalname);
            AV8BtnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
            AV11btnEliminarJornada = cgiGet( edtavBtneliminarjornada_Internalname);
            // The row date is read as a date-time and its time part is reset, so only the day is
            // passed to the save call.
            A378CroFecha = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCroFecha_Internalname), 0));
            A1104CroNroJorn = (short)(context.localUtil.CToN( cgiGet( edtCroNroJorn_Internalname), ",", "."));
            // The row's own shift id is uppercased here, but the save calls below use AV49GHId,
            // the page-level shift, as the shift argument.
            A383CroGHId = StringUtil.Upper( cgiGet( edtCroGHId_Internalname));
            // A set wbErr skips the save for this row. The values already read stay in the
            // variables.
            if ( wbErr )
            {
               continue;
            }
            // The literals and zeros go through GXt_ temporaries because C# ref parameters need
            // variables. Both branches pass the same values and differ only in the action letter,
            // so a row with pattern 0 and an empty cost center is sent as "B".
            if ( AV55HMId != 0 || StringUtil.StrCmp(AV19CroCCId, "") != 0 )
            {
               GXt_char8 = "G";
               GXt_int10 = 0;
               new pgrabacronograma(context ).execute( ref  GXt_char8, ref  A378CroFecha, ref  GXt_int10, ref  A1104CroNroJorn, ref  AV49GHId, ref  AV55HMId, ref  AV37CroHsExtras, ref  AV25CroHIng1, ref  AV31CroHSal1, ref  AV28CroHIng2, ref  AV34CroHSal2, ref  AV19CroCCId) ;
               // Every argument is passed by ref, so the procedure may change any of them. These
               // calls send the values as they stand after the call to the row's controls and to
               // the shift field.
               AssignAttri("", false, "AV49GHId", AV49GHId);
               AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV55HMId), 4, 0));
               AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV37CroHsExtras, 5, 2));
               AssignAttri("", false, edtavCrohing1_Internalname, StringUtil.LTrimStr( AV25CroHIng1, 5, 2));
               AssignAttri("", false, edtavCrohsal1_Internalname, StringUtil.LTrimStr( AV31CroHSal1, 5, 2));
               AssignAttri("", false, edtavCrohing2_Internalname, StringUtil.LTrimStr( AV28CroHIng2, 5, 2));
               AssignAttri("", false, edtavCrohsal2_Internalname, StringUtil.LTrimStr( AV34CroHSal2, 5, 2));
               AssignAttri("", false, edtavCroccid_Internalname, AV19CroCCId);
            }
            else
            {
               GXt_char7 = "B";
               GXt_int16 = 0;
               new pgrabacronograma(context ).execute( ref  GXt_char7, ref  A378CroFecha, ref  GXt_int16, ref  A1104CroNroJorn, ref  AV49GHId, ref  AV55HMId, ref  AV37CroHsExtras, ref  AV25CroHIng1, ref  AV31CroHSal1, ref  AV28CroHIng2, ref  AV34CroHSal2, ref  AV19CroCCId) ;
               AssignAttri("", false, "AV49GHId", AV49GHId);
               AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV55HMId), 4, 0));
               AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV37CroHsExtras, 5, 2));
               AssignAttri("", false, edtavCrohing1_Internalname, StringUtil.LTrimStr( AV25CroHIng1, 5, 2));
               AssignAttri("", false, edtavCrohsal1_Internalname, StringUtil.LTrimStr( AV31CroHSal1, 5, 2));
               AssignAttri("", false, edtavCrohing2_Internalname, StringUtil.LTrimStr( AV28CroHIng2, 5, 2));
               AssignAttri("", false, edtavCrohsal2_Internalname, StringUtil.LTrimStr( AV34CroHSal2, 5, 2));
               AssignAttri("", false, edtavCroccid_Internalname, AV19CroCCId);
            }
         }
         // With no posted rows the loop never runs and the index stays 0. In that case the grid
         // row index is set to 1 and the control names are built for row "0001".
         if ( nGXsfl_39_fel_idx == 0 )
         {
            nGXsfl_39_idx = 1;
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392( ) ;
         }
         // After the walk, the form-row index is left at 1 whatever the row count was.
         nGXsfl_39_fel_idx = 1;
      }

      /// <summary>
      /// Compares the current row values against a separate comparison value for each field. Each
      /// mismatch gets a tan background (218,190,162) and gray text (128,128,128). A field whose
      /// values match is not touched and keeps the colors it had.
      /// </summary>
      protected void S162( )
      {
         /* 'ALERTHMINCRONOENFORMULA' Routine */
         returnInSub = false;
         // The pattern id is compared with AV57HMIdTurno. A mismatch recolors both the id cell and
         // its description cell.
         if ( ! ( AV55HMId == AV57HMIdTurno ) )
         {
            edtavHmid_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavHmdesc_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavHmid_Forecolor = GXUtil.RGB( 128, 128, 128);
            AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavHmdesc_Forecolor = GXUtil.RGB( 128, 128, 128);
            AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         }
         // For each hour, only the text cell is recolored when the number differs from its
         // comparison value; the numeric control keeps its colors. For example, entry 8.00 against
         // a comparison value of 9.00 turns the first entry text cell tan.
         if ( AV25CroHIng1 != AV27CroHIng1Color )
         {
            edtavCrohing1str_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohing1str_Forecolor = GXUtil.RGB( 128, 128, 128);
            AssignProp("", false, edtavCrohing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         }
         if ( AV31CroHSal1 != AV33CroHSal1Color )
         {
            edtavCrohsal1str_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsal1str_Forecolor = GXUtil.RGB( 128, 128, 128);
            AssignProp("", false, edtavCrohsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         }
         if ( AV28CroHIng2 != AV30CroHIng2Color )
         {
            edtavCrohing2str_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohing2str_Forecolor = GXUtil.RGB( 128, 128, 128);
            AssignProp("", false, edtavCrohing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         }
         if ( AV34CroHSal2 != AV36CroHSal2Color )
         {
            edtavCrohsal2str_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsal2str_Forecolor = GXUtil.RGB( 128, 128, 128);
            AssignProp("", false, edtavCrohsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         }
         if ( AV37CroHsExtras != AV39CroHsExtrasColor )
         {
            edtavCrohsextrasstr_Backcolor = GXUtil.RGB( 218, 190, 162);
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsextrasstr_Forecolor = GXUtil.RGB( 128, 128, 128);
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         }
      }

      /// <summary>
      /// Sets eleven row cells to a dark blue background (0,46,91) and white text (255,255,255):
      /// date, day, pattern id and description, the four hour texts, the extra hours text, and the
      /// cost center id and description. Button cells and numeric hour controls are not changed.
      /// </summary>
      protected void S132( )
      {
         /* 'CAMBIARCOLORDATOS' Routine */
         returnInSub = false;
         edtavCrofechastr_Backcolor = GXUtil.RGB( 0, 46, 91);
         // Each AssignProp here and in S162 passes !bGXsfl_39_Refreshing as its last argument, so
         // that flag is false while grid 39 is refreshing.
         AssignProp("", false, edtavCrofechastr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrofechastr_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrodiasemanacorta_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavHmid_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavHmdesc_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohing1str_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCrohing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal1str_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCrohsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohing2str_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCrohing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal2str_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCrohsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsextrasstr_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCroccid_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCroccdesc_Backcolor = GXUtil.RGB( 0, 46, 91);
         AssignProp("", false, edtavCroccdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrofechastr_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCrofechastr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrofechastr_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrodiasemanacorta_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavHmid_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavHmdesc_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohing1str_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCrohing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal1str_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCrohsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohing2str_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCrohing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal2str_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCrohsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsextrasstr_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCroccid_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCroccdesc_Forecolor = GXUtil.RGB( 255, 255, 255);
         AssignProp("", false, edtavCroccdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
      }

      /// <summary>
      /// Copies one record's pattern, hours and extra hours from the A attributes into the row's AV
      /// variables and sends each one to its row control. For every hour it also builds a display
      /// string through editahora and sends that string too.
      /// </summary>
      protected void S152( )
      {
         /* 'CARGAHORASDECRONOGRAMAYDESTURNO' Routine */
         returnInSub = false;
         // The pattern id goes to the client formatted with up to four digits, the same range that
         // S172 accepts on the way back.
         AV55HMId = A385HMId;
         AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV55HMId), 4, 0));
         AV53HMDesc = A386HMDesc;
         AssignAttri("", false, edtavHmdesc_Internalname, AV53HMDesc);
         // Only the description gets a signed hash field, named by the row suffix; for row 3 the
         // field is "gxhash_vHMDESC_0003". The token is built from the right-trimmed formatted
         // description.
         GxWebStd.gx_hidden_field( context, "gxhash_vHMDESC_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV53HMDesc, "")), context));
         // The hours go out with two decimals in five places, so 7.5 is sent as "7.50". The same
         // format is used when S172 echoes the saved values.
         AV25CroHIng1 = A388CroHIng1;
         AssignAttri("", false, edtavCrohing1_Internalname, StringUtil.LTrimStr( AV25CroHIng1, 5, 2));
         // editahora receives the A attribute, which is the value just copied, and writes the
         // display text into its out variable. The text is then pushed to the row's text control.
         new editahora(context ).execute(  A388CroHIng1, out  AV80CroHIng1Str) ;
         AssignAttri("", false, edtavCrohing1str_Internalname, AV80CroHIng1Str);
         AV31CroHSal1 = A389CroHSal1;
         AssignAttri("", false, edtavCrohsal1_Internalname, StringUtil.LTrimStr( AV31CroHSal1, 5, 2));
         new editahora(context ).execute(  A389CroHSal1, out  AV81CroHSal1Str) ;
         AssignAttri("", false, edtavCrohsal1str_Internalname, AV81CroHSal1Str);
         AV28CroHIng2 = A390CroHIng2;
         AssignAttri("", false, edtavCrohing2_Internalname, StringUtil.LTrimStr( AV28CroHIng2, 5, 2));
         new editahora(context ).execute(  A390CroHIng2, out  AV82CroHIng2Str) ;
         AssignAttri("", false, edtavCrohing2str_Internalname, AV82CroHIng2Str);
         AV34CroHSal2 = A391CroHSal2;
         AssignAttri("", false, edtavCrohsal2_Internalname, StringUtil.LTrimStr( AV34CroHSal2, 5, 2));
         new editahora(context ).execute(  A391CroHSal2, out  AV83CroHSal2Str) ;
         AssignAttri("", false, edtavCrohsal2str_Internalname, AV83CroHSal2Str);
         // The record field A387CroHsExtra feeds the variable AV37CroHsExtras and, through
         // editahora, the extra hours text cell.
         AV37CroHsExtras = A387CroHsExtra;
         AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV37CroHsExtras, 5, 2));
         new editahora(context ).execute(  A387CroHsExtra, out  AV84CroHsExtrasStr) ;
         AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV84CroHsExtrasStr);
      }
	}
}
