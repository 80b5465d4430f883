/*
 * Supplies the page-level properties and helpers of a schedule web form built on GeneXus web
 * classes: the encrypted link back to itself, the program name and description, and resets for the
 * record's attributes and screen variables. It also registers stylesheets and scripts, assigns
 * control ids and default visibility and enablement, and answers client callbacks. Each callback
 * runs one procedure, pushes the changed values to the client with AssignAttri, and writes a
 * bracketed array of JS-encoded strings to the response. InitAll0X93 resets the key attributes and
 * then calls InitializeNonKey0X93, and initialize_properties calls init_default_properties before
 * it sets any control state.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Preferences;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GeneXus.Programs {
	public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the URL that reopens this page with the current mode and its fifteen parameters.
		/// The values are joined with commas in a fixed order, a six-character checksum of that
		/// text is appended, and the whole string is encrypted with the session key, so the
		/// position of each value in the list is what identifies it.
		/// </summary>
		public override string GetSelfLink( )
		{
			// The key is recovered from the GX_SESSION_ID cookie using the server key, so the
			// resulting link is encrypted with a key tied to the caller's session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Numbers are written with LTrimStr(value, length, decimals), so an hour value of 8.5
			// becomes "8.50" and a function id of 123 becomes "123". Strings are right-trimmed and
			// the date goes through FormatDateParm, and every piece is URL-encoded before joining.
			GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8CroFecha)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16CroNroJornada),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV10CroGHId)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV9CroFunId),9,0)) + "," + UrlEncode(StringUtil.RTrim(AV17GHId)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV58pHMId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV51pCroHIng1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV53pCroHSal1,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV52pCroHIng2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV54pCroHSal2,5,2)) + "," + UrlEncode(StringUtil.LTrimStr(AV55pCroHsExtras,5,2)) + "," + UrlEncode(StringUtil.RTrim(AV50pCroCCId)) + "," + UrlEncode(StringUtil.RTrim(AV63modo)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV48JornadaMultiple),1,0));
			// The checksum is taken over the plain parameter text and appended before encryption,
			// so the encrypted query carries both the data and its check value.
			return formatLink("tcronogramas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
		}

		public override string GetPgmname( )
		{
			// The name under which the program identifies itself.
			return "TCronogramas";
		}

		public override string GetPgmdesc( )
		{
			// The human-readable description, the same text used as the form caption.
			return "Cronogramas";
		}

		/// <summary>
		/// Clears every non-key attribute, its null flag and the procedure output variables to
		/// empty or zero. Each AssignAttri sends the new value to the client so the screen matches
		/// the cleared state.
		/// </summary>
		protected void InitializeNonKey0X93( )
		{
			AV26CroDiaSemanaCorta = "";
			AssignAttri("", false, "AV26CroDiaSemanaCorta", AV26CroDiaSemanaCorta);
			AV71HMIdOUT = 0;
			AssignAttri("", false, "AV71HMIdOUT", StringUtil.LTrimStr( (decimal)(AV71HMIdOUT), 4, 0));
			AV66CroHIng1OUT = 0;
			AssignAttri("", false, "AV66CroHIng1OUT", StringUtil.LTrimStr( AV66CroHIng1OUT, 5, 2));
			AV68CroHSal1OUT = 0;
			AssignAttri("", false, "AV68CroHSal1OUT", StringUtil.LTrimStr( AV68CroHSal1OUT, 5, 2));
			AV67CroHIng2OUT = 0;
			AssignAttri("", false, "AV67CroHIng2OUT", StringUtil.LTrimStr( AV67CroHIng2OUT, 5, 2));
			AV69CroHSal2OUT = 0;
			AssignAttri("", false, "AV69CroHSal2OUT", StringUtil.LTrimStr( AV69CroHSal2OUT, 5, 2));
			AV70CroHsExtrasOUT = 0;
			AssignAttri("", false, "AV70CroHsExtrasOUT", StringUtil.LTrimStr( AV70CroHsExtrasOUT, 5, 2));
			AV73CroObservacionesOUT = "";
			AssignAttri("", false, "AV73CroObservacionesOUT", AV73CroObservacionesOUT);
			AV77TipoObsCodOUT = "";
			AssignAttri("", false, "AV77TipoObsCodOUT", AV77TipoObsCodOUT);
			AV65CroCCIdOUT = "";
			AssignAttri("", false, "AV65CroCCIdOUT", AV65CroCCIdOUT);
			AV59retN = 0;
			AssignAttri("", false, "AV59retN", StringUtil.LTrimStr( (decimal)(AV59retN), 2, 0));
			// The message collection is replaced with a fresh instance rather than cleared. It is
			// not sent to the client here.
			AV20SdtMensajes = new SdtSDTMensajes(context);
			Gx_msg = "";
			AssignAttri("", false, "Gx_msg", Gx_msg);
			AV60retN2 = 0;
			AssignAttri("", false, "AV60retN2", StringUtil.LTrimStr( (decimal)(AV60retN2), 2, 0));
			A392CroDiaSema = "";
			AssignAttri("", false, "A392CroDiaSema", A392CroDiaSema);
			A393CroMes = 0;
			AssignAttri("", false, "A393CroMes", StringUtil.LTrimStr( (decimal)(A393CroMes), 2, 0));
			A394CroAnio = 0;
			AssignAttri("", false, "A394CroAnio", StringUtil.LTrimStr( (decimal)(A394CroAnio), 4, 0));
			A385HMId = 0;
			// Null flags are set false together with each value, so a cleared field counts as a
			// present zero or empty value and not as null.
			n385HMId = false;
			AssignAttri("", false, "A385HMId", StringUtil.LTrimStr( (decimal)(A385HMId), 4, 0));
			A386HMDesc = "";
			AssignAttri("", false, "A386HMDesc", A386HMDesc);
			A387CroHsExtra = 0;
			n387CroHsExtra = false;
			AssignAttri("", false, "A387CroHsExtra", StringUtil.LTrimStr( A387CroHsExtra, 5, 2));
			A388CroHIng1 = 0;
			n388CroHIng1 = false;
			AssignAttri("", false, "A388CroHIng1", StringUtil.LTrimStr( A388CroHIng1, 5, 2));
			A389CroHSal1 = 0;
			n389CroHSal1 = false;
			AssignAttri("", false, "A389CroHSal1", StringUtil.LTrimStr( A389CroHSal1, 5, 2));
			A390CroHIng2 = 0;
			n390CroHIng2 = false;
			AssignAttri("", false, "A390CroHIng2", StringUtil.LTrimStr( A390CroHIng2, 5, 2));
			A391CroHSal2 = 0;
			n391CroHSal2 = false;
			AssignAttri("", false, "A391CroHSal2", StringUtil.LTrimStr( A391CroHSal2, 5, 2));
			A1105CroCCId = "";
			n1105CroCCId = false;
			AssignAttri("", false, "A1105CroCCId", A1105CroCCId);
			A1106CroCCDesc = "";
			n1106CroCCDesc = false;
			AssignAttri("", false, "A1106CroCCDesc", A1106CroCCDesc);
			A1371CroObserva = "";
			n1371CroObserva = false;
			AssignAttri("", false, "A1371CroObserva", A1371CroObserva);
			A1504TipoObsCod = "";
			n1504TipoObsCod = false;
			AssignAttri("", false, "A1504TipoObsCod", A1504TipoObsCod);
			A1505TipoObsDet = "";
			n1505TipoObsDet = false;
			AssignAttri("", false, "A1505TipoObsDet", A1505TipoObsDet);
			A1506TipoObsIna = false;
			n1506TipoObsIna = false;
			AssignAttri("", false, "A1506TipoObsIna", A1506TipoObsIna);
			A1500CroPLiCorr = 0;
			n1500CroPLiCorr = false;
			AssignAttri("", false, "A1500CroPLiCorr", StringUtil.LTrimStr( (decimal)(A1500CroPLiCorr), 10, 0));
			// The Z copies hold the previous values of the persisted fields. They are cleared
			// without AssignAttri because they are only compared on the server and never shown.
			Z387CroHsExtra = 0;
			Z388CroHIng1 = 0;
			Z389CroHSal1 = 0;
			Z390CroHIng2 = 0;
			Z391CroHSal2 = 0;
			Z1371CroObserva = "";
			Z1500CroPLiCorr = 0;
			Z385HMId = 0;
			Z1504TipoObsCod = "";
			Z1105CroCCId = "";
		}

		/// <summary>
		/// Resets the four key attributes (date, function id, shift number, group id) and then
		/// calls InitializeNonKey0X93, so a full reset always includes the non-key fields.
		/// </summary>
		protected void InitAll0X93( )
		{
			A378CroFecha = DateTime.MinValue;
			// Even DateTime.MinValue is formatted with the "99/99/99" picture, so the client
			// always receives a formatted string and never a raw date.
			AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
			A379CroFunId = 0;
			AssignAttri("", false, "A379CroFunId", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0));
			A1104CroNroJorn = 0;
			AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
			A383CroGHId = "";
			AssignAttri("", false, "A383CroGHId", A383CroGHId);
			InitializeNonKey0X93( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Adds the calendar and theme stylesheets and then writes every script source listed on
		/// the form.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// In an SPA request output is switched on so the script references get written. It is
			// switched off again at the end only if it was off on entry, which leaves the caller's
			// output state unchanged.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 up to and
			// including Count.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025111316424896", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			// The shared messages script is cache-busted with the application token, while the
			// page's own script carries a fixed query string.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tcronogramas.js", "?2025111316424897", false, true);
		}

		/// <summary>
		/// Maps each control field to the HTML id used on the client. Editors bound to screen
		/// variables get ids prefixed "v", such as vCROHING1, while editors bound to record
		/// attributes, such as CROFECHA and CRONROJORN, have no prefix.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtCroFecha_Internalname = "CROFECHA";
			edtavCrodiasemanacorta_Internalname = "vCRODIASEMANACORTA";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavGhid_Internalname = "vGHID";
			edtavGhdesc_Internalname = "vGHDESC";
			divTable5_Internalname = "TABLE5";
			lblTbjornada_Internalname = "TBJORNADA";
			edtCroNroJorn_Internalname = "CRONROJORN";
			lblTbfunc_Internalname = "TBFUNC";
			edtavCrofunid_Internalname = "vCROFUNID";
			edtavCrofunapenom_Internalname = "vCROFUNAPENOM";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTbtipocrono_Internalname = "TBTIPOCRONO";
			edtavHmid_Internalname = "vHMID";
			edtavHmdesc_Internalname = "vHMDESC";
			lblTbhdiashab_Internalname = "TBHDIASHAB";
			edtavHmidc_Internalname = "vHMIDC";
			edtavHmdescc_Internalname = "vHMDESCC";
			divTable3_Internalname = "TABLE3";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			lblTbent2_Internalname = "TBENT2";
			lblTbsal2_Internalname = "TBSAL2";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtavCrohing1_Internalname = "vCROHING1";
			edtavCrohsal1_Internalname = "vCROHSAL1";
			edtavCrohing2_Internalname = "vCROHING2";
			edtavCrohsal2_Internalname = "vCROHSAL2";
			edtavCrohsextras_Internalname = "vCROHSEXTRAS";
			edtavCrohing1c_Internalname = "vCROHING1C";
			edtavCrohsal1c_Internalname = "vCROHSAL1C";
			edtavCrohing2c_Internalname = "vCROHING2C";
			edtavCrohsal2c_Internalname = "vCROHSAL2C";
			edtavCrohsextrasc_Internalname = "vCROHSEXTRASC";
			divTable6_Internalname = "TABLE6";
			lblTb_observaciones_Internalname = "TB_OBSERVACIONES";
			lblTbccostos_Internalname = "TBCCOSTOS";
			edtavTipoobscod_Internalname = "vTIPOOBSCOD";
			imgImgseltipoobs_Internalname = "IMGSELTIPOOBS";
			edtavCroobservaciones_Internalname = "vCROOBSERVACIONES";
			edtavCroccid_Internalname = "vCROCCID";
			edtavCroccdesc_Internalname = "vCROCCDESC";
			edtavCroccidc_Internalname = "vCROCCIDC";
			bttBtnrestc_Internalname = "BTNRESTC";
			divTable4_Internalname = "TABLE4";
			bttButton3_Internalname = "BUTTON3";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttButton2_Internalname = "BUTTON2";
			bttButton1_Internalname = "BUTTON1";
			divTable2_Internalname = "TABLE2";
			divTable1_Internalname = "TABLE1";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_Hmid_Internalname = "PROMPT_HMID";
			imgprompt_Croccid_Internalname = "PROMPT_CROCCID";
		}

		/// <summary>
		/// Sets the theme, form caption and the default state of every control. JS output is turned
		/// off during SPA requests and turned back on at the end, so none of this setup is emitted
		/// as script.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("FennovanCarmine");
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// This must run first, because every control referenced afterwards gets its internal
			// name here.
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Cronogramas";
			bttButton1_Visible = 1;
			bttButton2_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttButton3_Visible = 1;
			bttBtnrestc_Visible = 1;
			edtavCroccidc_Jsonclick = "";
			// Fields ending in "c", along with the date, weekday, group, function and shift
			// fields, start with Enabled = 0 and are display-only. The hour, schedule, observation
			// and cost-center inputs start editable with Enabled = 1.
			edtavCroccidc_Enabled = 0;
			edtavCroccdesc_Jsonclick = "";
			edtavCroccdesc_Backstyle = -1;
			// Editable inputs get a white background (0xFFFFFF) and a Backstyle of -1, and the
			// same pair is set on the read-only description fields next to them.
			edtavCroccdesc_Backcolor = (int)(0xFFFFFF);
			edtavCroccdesc_Enabled = 0;
			edtavCroccdesc_Visible = 1;
			imgprompt_Croccid_Visible = 1;
			imgprompt_Croccid_Link = "";
			edtavCroccid_Jsonclick = "";
			edtavCroccid_Backstyle = -1;
			edtavCroccid_Backcolor = (int)(0xFFFFFF);
			edtavCroccid_Enabled = 1;
			edtavCroccid_Visible = 1;
			edtavCroobservaciones_Jsonclick = "";
			edtavCroobservaciones_Enabled = 1;
			edtavCroobservaciones_Visible = 1;
			imgImgseltipoobs_Visible = 1;
			edtavTipoobscod_Jsonclick = "";
			edtavTipoobscod_Enabled = 1;
			edtavTipoobscod_Visible = 1;
			lblTbccostos_Visible = 1;
			lblTb_observaciones_Visible = 1;
			edtavCrohsextrasc_Jsonclick = "";
			edtavCrohsextrasc_Enabled = 0;
			edtavCrohsextrasc_Visible = 1;
			edtavCrohsal2c_Jsonclick = "";
			edtavCrohsal2c_Enabled = 0;
			edtavCrohsal2c_Visible = 1;
			edtavCrohing2c_Jsonclick = "";
			edtavCrohing2c_Enabled = 0;
			edtavCrohing2c_Visible = 1;
			edtavCrohsal1c_Jsonclick = "";
			edtavCrohsal1c_Enabled = 0;
			edtavCrohsal1c_Visible = 1;
			edtavCrohing1c_Jsonclick = "";
			edtavCrohing1c_Enabled = 0;
			edtavCrohing1c_Visible = 1;
			edtavCrohsextras_Jsonclick = "";
			edtavCrohsextras_Backstyle = -1;
			edtavCrohsextras_Backcolor = (int)(0xFFFFFF);
			edtavCrohsextras_Enabled = 1;
			edtavCrohsal2_Jsonclick = "";
			edtavCrohsal2_Backstyle = -1;
			edtavCrohsal2_Backcolor = (int)(0xFFFFFF);
			edtavCrohsal2_Enabled = 1;
			edtavCrohsal2_Visible = 1;
			edtavCrohing2_Jsonclick = "";
			edtavCrohing2_Backstyle = -1;
			edtavCrohing2_Backcolor = (int)(0xFFFFFF);
			edtavCrohing2_Enabled = 1;
			edtavCrohing2_Visible = 1;
			edtavCrohsal1_Jsonclick = "";
			edtavCrohsal1_Backstyle = -1;
			edtavCrohsal1_Backcolor = (int)(0xFFFFFF);
			edtavCrohsal1_Enabled = 1;
			edtavCrohing1_Jsonclick = "";
			edtavCrohing1_Backstyle = -1;
			edtavCrohing1_Backcolor = (int)(0xFFFFFF);
			edtavCrohing1_Enabled = 1;
			lblTbsal2_Visible = 1;
			lblTbent2_Visible = 1;
			edtavHmdescc_Jsonclick = "";
			edtavHmdescc_Enabled = 0;
			edtavHmdescc_Visible = 1;
			edtavHmidc_Jsonclick = "";
			edtavHmidc_Enabled = 0;
			edtavHmidc_Visible = 1;
			// The caption of the workday schedule label is set here, so any later change to it has
			// to run after this method.
			lblTbhdiashab_Caption = "Horario días hábiles";
			lblTbhdiashab_Visible = 1;
			edtavHmdesc_Jsonclick = "";
			edtavHmdesc_Backstyle = -1;
			edtavHmdesc_Backcolor = (int)(0xFFFFFF);
			edtavHmdesc_Enabled = 0;
			imgprompt_Hmid_Visible = 1;
			imgprompt_Hmid_Link = "";
			edtavHmid_Jsonclick = "";
			edtavHmid_Backstyle = -1;
			edtavHmid_Backcolor = (int)(0xFFFFFF);
			edtavHmid_Enabled = 1;
			lblTbtipocrono_Caption = "Cronograma";
			edtavCrofunapenom_Jsonclick = "";
			edtavCrofunapenom_Enabled = 0;
			edtavCrofunapenom_Visible = 1;
			edtavCrofunid_Jsonclick = "";
			edtavCrofunid_Enabled = 0;
			edtavCrofunid_Visible = 1;
			lblTbfunc_Visible = 1;
			edtCroNroJorn_Jsonclick = "";
			edtCroNroJorn_Enabled = 0;
			edtCroNroJorn_Visible = 1;
			lblTbjornada_Visible = 1;
			edtavGhdesc_Jsonclick = "";
			edtavGhdesc_Enabled = 0;
			edtavGhid_Jsonclick = "";
			edtavGhid_Enabled = 0;
			edtavCrodiasemanacorta_Jsonclick = "";
			edtavCrodiasemanacorta_Enabled = 0;
			edtCroFecha_Jsonclick = "";
			edtCroFecha_Enabled = 0;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Client callback that looks up the description of a schedule id. GXt_char5 is seeded with
		/// the current description because pgetdeshorario takes both arguments by ref. Both the id
		/// and the returned description are sent back, since the procedure may change either.
		/// </summary>
		protected void GX10ASAHMDESC0X93( short AV18HMId )
		{
			GXt_char5 = AV44HMDesc;
			new pgetdeshorario(context ).execute( ref  AV18HMId, ref  GXt_char5) ;
			AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
			AV44HMDesc = GXt_char5;
			AssignAttri("", false, "AV44HMDesc", AV44HMDesc);
			GxWebStd.set_html_headers( context, 0, "", "");
			// The response is the description wrapped in brackets with the constant 101 after it.
			// A description of ABC produces [["ABC"],101].
			AddString( "[[")  ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV44HMDesc))+"\"")  ;
			AddString( "]")  ;
			AddString( ","+"101"+"]")  ;
		}

		/// <summary>
		/// Same pattern as the schedule lookup, but for a cost-center id through pgetdesccosto. A
		/// blank or unknown id still yields a response, carrying whatever description the procedure
		/// leaves in GXt_char5.
		/// </summary>
		protected void GX11ASACROCCDESC0X93( string AV24CroCCId )
		{
			GXt_char5 = AV23CroCCDesc;
			new pgetdesccosto(context ).execute( ref  AV24CroCCId, ref  GXt_char5) ;
			AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
			AV23CroCCDesc = GXt_char5;
			AssignAttri("", false, "AV23CroCCDesc", AV23CroCCDesc);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV23CroCCDesc))+"\"")  ;
			AddString( "]")  ;
			AddString( ","+"101"+"]")  ;
		}

		/// <summary>
		/// Client callback that hands ten current screen values to cropreparavars and receives nine
		/// output values. The outputs are stored in the class's OUT fields, pushed to the client,
		/// and returned in the same order as the out arguments.
		/// </summary>
		protected void XC_26_0X93( short AV18HMId ,
								   short AV47HMIdC ,
								   decimal AV11CroHIng1 ,
								   decimal AV13CroHSal1 ,
								   decimal AV12CroHIng2 ,
								   decimal AV14CroHSal2 ,
								   decimal AV15CroHsExtras ,
								   string AV72CroObservaciones ,
								   string AV76TipoObsCod ,
								   string AV24CroCCId )
		{
			new cropreparavars(context ).execute( AV18HMId, AV47HMIdC, AV11CroHIng1, AV13CroHSal1, AV12CroHIng2, AV14CroHSal2, AV15CroHsExtras, AV72CroObservaciones, AV76TipoObsCod, AV24CroCCId, out  AV71HMIdOUT, out  AV66CroHIng1OUT, out  AV68CroHSal1OUT, out  AV67CroHIng2OUT, out  AV69CroHSal2OUT, out  AV70CroHsExtrasOUT, out  AV73CroObservacionesOUT, out  AV77TipoObsCodOUT, out  AV65CroCCIdOUT) ;
			AssignAttri("", false, "AV71HMIdOUT", StringUtil.LTrimStr( (decimal)(AV71HMIdOUT), 4, 0));
			AssignAttri("", false, "AV66CroHIng1OUT", StringUtil.LTrimStr( AV66CroHIng1OUT, 5, 2));
			AssignAttri("", false, "AV68CroHSal1OUT", StringUtil.LTrimStr( AV68CroHSal1OUT, 5, 2));
			AssignAttri("", false, "AV67CroHIng2OUT", StringUtil.LTrimStr( AV67CroHIng2OUT, 5, 2));
			AssignAttri("", false, "AV69CroHSal2OUT", StringUtil.LTrimStr( AV69CroHSal2OUT, 5, 2));
			AssignAttri("", false, "AV70CroHsExtrasOUT", StringUtil.LTrimStr( AV70CroHsExtrasOUT, 5, 2));
			AssignAttri("", false, "AV73CroObservacionesOUT", AV73CroObservacionesOUT);
			AssignAttri("", false, "AV77TipoObsCodOUT", AV77TipoObsCodOUT);
			AssignAttri("", false, "AV65CroCCIdOUT", AV65CroCCIdOUT);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			// Numbers go through NToC with "." as the decimal point and no thousands separator,
			// then LTrim, so 8.5 with two decimals becomes "8.50" and a schedule id of 12 becomes
			// "12". Text outputs are right-trimmed and JS-encoded.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71HMIdOUT), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV66CroHIng1OUT, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV68CroHSal1OUT, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV67CroHIng2OUT, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV69CroHSal2OUT, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV70CroHsExtrasOUT, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV73CroObservacionesOUT))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV77TipoObsCodOUT))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV65CroCCIdOUT))+"\"")  ;
			AddString( "]")  ;
			AddString( ","+"101"+"]")  ;
		}

		/// <summary>
		/// Client callback that passes the date, the four hour values, the message collection and a
		/// return code to pctrhoras, all by ref. The parameters hide the class fields of the same
		/// names, so what is echoed and written is the procedure's result on these locals, not on
		/// the fields.
		/// </summary>
		protected void XC_28_0X93( DateTime A378CroFecha ,
								   decimal A388CroHIng1 ,
								   decimal A389CroHSal1 ,
								   decimal A390CroHIng2 ,
								   decimal A391CroHSal2 ,
								   SdtSDTMensajes AV20SdtMensajes ,
								   short AV59retN )
		{
			new pctrhoras(context ).execute( ref  A378CroFecha, ref  A388CroHIng1, ref  A389CroHSal1, ref  A390CroHIng2, ref  A391CroHSal2, ref  AV20SdtMensajes, ref  AV59retN) ;
			AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
			AssignAttri("", false, "A388CroHIng1", StringUtil.LTrimStr( A388CroHIng1, 5, 2));
			AssignAttri("", false, "A389CroHSal1", StringUtil.LTrimStr( A389CroHSal1, 5, 2));
			AssignAttri("", false, "A390CroHIng2", StringUtil.LTrimStr( A390CroHIng2, 5, 2));
			AssignAttri("", false, "A391CroHSal2", StringUtil.LTrimStr( A391CroHSal2, 5, 2));
			AssignAttri("", false, "AV59retN", StringUtil.LTrimStr( (decimal)(AV59retN), 2, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			// The seven response entries follow the argument order: the date in "99/99/99", the
			// four hours as two-decimal strings, the message collection serialized to XML and
			// string-encoded, and the return code as an integer string.
			AddString( "\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A378CroFecha, "99/99/99"))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A388CroHIng1, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A389CroHSal1, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A390CroHIng2, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A391CroHSal2, 5, 2, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.EncodeString(((GxUserType)AV20SdtMensajes).ToXml(false, true, "", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59retN), 2, 0, ".", "")))+"\"")  ;
			AddString( "]")  ;
			AddString( ","+"101"+"]")  ;
		}

		/// <summary>
		/// Client callback that sends the shift's key values, schedule id and four hours to
		/// ctrdiajmultiples. It receives a message and a return code through out parameters, which
		/// land directly in the class fields Gx_msg and AV60retN2.
		/// </summary>
		protected void XC_30_0X93( DateTime A378CroFecha ,
								   short A1104CroNroJorn ,
								   int A379CroFunId ,
								   string A383CroGHId ,
								   short A385HMId ,
								   decimal A388CroHIng1 ,
								   decimal A389CroHSal1 ,
								   decimal A390CroHIng2 ,
								   decimal A391CroHSal2 )
		{
			new ctrdiajmultiples(context ).execute( A378CroFecha, A1104CroNroJorn, A379CroFunId, A383CroGHId, A385HMId, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2, out  Gx_msg, out  AV60retN2) ;
			AssignAttri("", false, "Gx_msg", Gx_msg);
			AssignAttri("", false, "AV60retN2", StringUtil.LTrimStr( (decimal)(AV60retN2), 2, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			// The response holds just two strings: the right-trimmed message and the return code
			// formatted with two digits and no decimals, for example [["","0"],101] when the
			// message is empty and the code is zero.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60retN2), 2, 0, ".", "")))+"\"")  ;
			AddString( "]")  ;
			AddString( ","+"101"+"]")  ;
		}

		protected void init_web_controls( )
		{
		}
	}
}
