/*
 * Handles request entry and writes the page shell for planlicenciasupervisor. webExecute
 * initializes the object once and then calls INITWEB. INITWEB decrypts the first request parameter
 * and uses it to pick one of several paths: a dynamic call, a reload of the vTLICIDF control, a
 * new grid row, a full grid refresh, or a normal page or event request. Only requests that do not
 * end in ajax call mode go on to the application master page. The AV and A fields are shared state
 * of the partial class: INITWEB fills them from the request, and send_integrity_footer_hashes
 * signs their current values into hidden fields.
 */
namespace GeneXus.Programs {
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
	public partial class planlicenciasupervisor : GeneXus.Http.GXDataArea
   , System.Web.SessionState.IRequiresSessionState
	{
      #region Executing

		/// <summary>
		/// Calls initialize_properties first and sorts the request only while nGotPars is 0, so a
		/// second pass skips the whole dispatch. Branches that fully serve an ajax request return
		/// early. The gxajaxEvt and gxfullajaxEvt branches instead consume the next parameter and
		/// fall through to the normal processing after the if chain.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The undecrypted value is kept so the final else branch can put it back; only the
				// ajax keywords below are compared against the decrypted form.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// Records whether JS output was on before SPA requests switch it off, so the end
				// of the method re-enables it only if it was enabled on entry.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					// A failed IsValidAjaxCall sets GxWebError to 1 and returns before any handler
					// runs; ExecuteStartEvent and webExecute test GxWebError before continuing
					// normal processing.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The next parameter is handed to dyncall, and the request ends here whether
					// or not it succeeds.
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vTLICIDF") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// Serves the ajax request for the vTLICIDF control through GXDLVvTLICIDF3X2
					// and ends the request.
					GXDLVvTLICIDF3X2( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// Event requests do not end here: the next parameter replaces gxfirstwebparm
					// and control continues past the if chain.
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Unlike gxajaxEvt, this branch validates without first setting an ajax mode.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridplanlicencia") == 0 )
				{
					// The row count, row index and its string form for grid 95 arrive as named
					// parameters. The five action strings agregar, modificar, eliminar,
					// formAceptacion and confirmada are read before validation, so they are
					// already set when gxnrGridplanlicencia_newrow runs.
					nRC_GXsfl_95 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_95"), "."));
					nGXsfl_95_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_95_idx"), "."));
					sGXsfl_95_idx = GetPar( "sGXsfl_95_idx");
					AV20agregar = GetPar( "agregar");
					AV51modificar = GetPar( "modificar");
					AV34eliminar = GetPar( "eliminar");
					AV38formAceptacion = GetPar( "formAceptacion");
					AV30confirmada = GetPar( "confirmada");
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGridplanlicencia_newrow( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridplanlicencia") == 0 )
				{
					// Restores every value the grid refresh receives from the request. Named
					// values come from GetPar, while combo states (FromJSonString) and structured
					// values (ajax_req_read_hidden_sdt) come from GetNextPar in sequence, so the
					// relative order of those positional reads has to match the order the client
					// sends them in.
					subGridplanlicencia_Rows = (int)(NumberUtil.Val( GetPar( "subGridplanlicencia_Rows"), "."));
					cmbavAnio.FromJSonString( GetNextPar( ));
					AV21anio = (short)(NumberUtil.Val( GetPar( "anio"), "."));
					AV25anioHabilitado = (short)(NumberUtil.Val( GetPar( "anioHabilitado"), "."));
					AV42grupoLicenciaF = GetPar( "grupoLicenciaF");
					cmbavModalidadbusqueda.FromJSonString( GetNextPar( ));
					AV95ModalidadBusqueda = (short)(NumberUtil.Val( GetPar( "ModalidadBusqueda"), "."));
					AV40FunIdF = (int)(NumberUtil.Val( GetPar( "FunIdF"), "."));
					dynavTlicidf.FromJSonString( GetNextPar( ));
					AV62TLicIdF = GetPar( "TLicIdF");
					AV29conDiasPendientes = StringUtil.StrToBool( GetPar( "conDiasPendientes"));
					cmbavPliestadof.FromJSonString( GetNextPar( ));
					AV55PLiEstadoF = GetPar( "PLiEstadoF");
					cmbavPliaceptadaf.FromJSonString( GetNextPar( ));
					AV53PLiAceptadaF = GetPar( "PLiAceptadaF");
					// Date filters are parsed with ParseDateParm, while PLiFecModi further down
					// uses ParseDTimeParm because it carries a time part.
					AV57PLiFecInicioF = context.localUtil.ParseDateParm( GetPar( "PLiFecInicioF"));
					AV56PLiFecFinF = context.localUtil.ParseDateParm( GetPar( "PLiFecFinF"));
					cmbavOrden.FromJSonString( GetNextPar( ));
					AV52orden = (short)(NumberUtil.Val( GetPar( "orden"), "."));
					AV23anioCerrado = (short)(NumberUtil.Val( GetPar( "anioCerrado"), "."));
					AV7FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
					AV97flagRefresh = GetPar( "flagRefresh");
					AV98respuesta = GetPar( "respuesta");
					AV99FunIdGrid = (int)(NumberUtil.Val( GetPar( "FunIdGrid"), "."));
					AV100FunALGrid = (short)(NumberUtil.Val( GetPar( "FunALGrid"), "."));
					AV101PLiCorrelGrid = (long)(NumberUtil.Val( GetPar( "PLiCorrelGrid"), "."));
					AV63TLicIdFAnt = GetPar( "TLicIdFAnt");
					A1300TLicId = GetPar( "TLicId");
					// Each A attribute has an n flag; clearing the flag after the read marks the
					// value as present rather than null.
					n1300TLicId = false;
					A1310TLicTipo = GetPar( "TLicTipo");
					n1310TLicTipo = false;
					A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
					n81FunId = false;
					ajax_req_read_hidden_sdt(GetNextPar( ), AV16SdtGlobal);
					A118FunActEgr = GetPar( "FunActEgr");
					n118FunActEgr = false;
					A145FunFecIngr = context.localUtil.ParseDateParm( GetPar( "FunFecIngr"));
					n145FunFecIngr = false;
					A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
					n151FunFecBaja = false;
					A84FunApeNom = GetPar( "FunApeNom");
					A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
					n82FunAL = false;
					A101CalFerDsc = GetPar( "CalFerDsc");
					A149DiLId = (short)(NumberUtil.Val( GetPar( "DiLId"), "."));
					n149DiLId = false;
					A147FunFecReco = context.localUtil.ParseDateParm( GetPar( "FunFecReco"));
					n147FunFecReco = false;
					ajax_req_read_hidden_sdt(GetNextPar( ), AV43gruposSupervisados);
					A155FunHrsDiar = NumberUtil.Val( GetPar( "FunHrsDiar"), ".");
					n155FunHrsDiar = false;
					A122FunMenJor = GetPar( "FunMenJor");
					n122FunMenJor = false;
					A148FunDiasTra = (short)(NumberUtil.Val( GetPar( "FunDiasTra"), "."));
					n148FunDiasTra = false;
					AV90diasM = (short)(NumberUtil.Val( GetPar( "diasM"), "."));
					AV91diasJ = (short)(NumberUtil.Val( GetPar( "diasJ"), "."));
					// The FunDiasTra parameter is read twice, so A148FunDiasTra and AV89FunDiasTra
					// end up with the same value; TLicTipo, TLicId and TLicDes below are likewise
					// copied into both an A and an AV field.
					AV89FunDiasTra = (short)(NumberUtil.Val( GetPar( "FunDiasTra"), "."));
					AV77FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
					AV79GozAntGen = NumberUtil.Val( GetPar( "GozAntGen"), ".");
					AV80GozAntGoz = NumberUtil.Val( GetPar( "GozAntGoz"), ".");
					AV81GozAntNog = NumberUtil.Val( GetPar( "GozAntNog"), ".");
					AV82LiqAntGen = NumberUtil.Val( GetPar( "LiqAntGen"), ".");
					AV83LiqAntLiq = NumberUtil.Val( GetPar( "LiqAntLiq"), ".");
					AV84LiqAntNol = NumberUtil.Val( GetPar( "LiqAntNol"), ".");
					AV85GozCorGen = NumberUtil.Val( GetPar( "GozCorGen"), ".");
					AV86LiqCorGen = NumberUtil.Val( GetPar( "LiqCorGen"), ".");
					AV87DiasTraAnt = NumberUtil.Val( GetPar( "DiasTraAnt"), ".");
					AV88DiasTraCor = NumberUtil.Val( GetPar( "DiasTraCor"), ".");
					AV92RedondeoModo = (short)(NumberUtil.Val( GetPar( "RedondeoModo"), "."));
					ajax_req_read_hidden_sdt(GetNextPar( ), AV17SDTPlanLicenciaGrid);
					AV18TLicTipo = GetPar( "TLicTipo");
					A1302PLiFecInic = context.localUtil.ParseDateParm( GetPar( "PLiFecInic"));
					n1302PLiFecInic = false;
					A1305PLiEstado = GetPar( "PLiEstado");
					n1305PLiEstado = false;
					ajax_req_read_hidden_sdt(GetNextPar( ), AV104SDTFunIdFunAL);
					A1301PLiDias = (int)(NumberUtil.Val( GetPar( "PLiDias"), "."));
					n1301PLiDias = false;
					A1315TLicPermSu = GetPar( "TLicPermSu");
					n1315TLicPermSu = false;
					A1344PLiAnioGoz = (short)(NumberUtil.Val( GetPar( "PLiAnioGoz"), "."));
					n1344PLiAnioGoz = false;
					A1313TLicReqAce = GetPar( "TLicReqAce");
					n1313TLicReqAce = false;
					A1306PLiAceptad = GetPar( "PLiAceptad");
					n1306PLiAceptad = false;
					A1303PLiFecFin = context.localUtil.ParseDateParm( GetPar( "PLiFecFin"));
					n1303PLiFecFin = false;
					A1345PLiCantDia = (short)(NumberUtil.Val( GetPar( "PLiCantDia"), "."));
					n1345PLiCantDia = false;
					AV32DiasAnt = NumberUtil.Val( GetPar( "DiasAnt"), ".");
					A1312TLicCantMa = (short)(NumberUtil.Val( GetPar( "TLicCantMa"), "."));
					n1312TLicCantMa = false;
					AV28cantDias = (short)(NumberUtil.Val( GetPar( "cantDias"), "."));
					A1299PLiCorrel = (long)(NumberUtil.Val( GetPar( "PLiCorrel"), "."));
					A1309TLicDes = GetPar( "TLicDes");
					n1309TLicDes = false;
					A1317TLicAbrevi = GetPar( "TLicAbrevi");
					n1317TLicAbrevi = false;
					A1304PLiFecRein = context.localUtil.ParseDateParm( GetPar( "PLiFecRein"));
					n1304PLiFecRein = false;
					A1307PLiObsFun = GetPar( "PLiObsFun");
					n1307PLiObsFun = false;
					A1308PLiObsSupe = GetPar( "PLiObsSupe");
					n1308PLiObsSupe = false;
					A1342PLiFecModi = context.localUtil.ParseDTimeParm( GetPar( "PLiFecModi"));
					n1342PLiFecModi = false;
					AV75TLicIdLicAnual = GetPar( "TLicIdLicAnual");
					AV69TLicId = GetPar( "TLicId");
					AV70TLicDes = GetPar( "TLicDes");
					AV71TLicPermSuper = GetPar( "TLicPermSuper");
					// The action strings are read again here because this branch does not pass
					// through the new-row branch that also reads them.
					AV20agregar = GetPar( "agregar");
					AV51modificar = GetPar( "modificar");
					AV34eliminar = GetPar( "eliminar");
					AV38formAceptacion = GetPar( "formAceptacion");
					AV30confirmada = GetPar( "confirmada");
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The whole restored state goes to gxgrGridplanlicencia_refresh as arguments,
					// then context.getJSONResponse() is appended to the output before the request
					// ends.
					gxgrGridplanlicencia_refresh( subGridplanlicencia_Rows, AV21anio, AV25anioHabilitado, AV42grupoLicenciaF, AV95ModalidadBusqueda, AV40FunIdF, AV62TLicIdF, AV29conDiasPendientes, AV55PLiEstadoF, AV53PLiAceptadaF, AV57PLiFecInicioF, AV56PLiFecFinF, AV52orden, AV23anioCerrado, AV7FunAId, AV97flagRefresh, AV98respuesta, AV99FunIdGrid, AV100FunALGrid, AV101PLiCorrelGrid, AV63TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, AV16SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A147FunFecReco, AV43gruposSupervisados, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV90diasM, AV91diasJ, AV89FunDiasTra, AV77FechaCierre, AV79GozAntGen, AV80GozAntGoz, AV81GozAntNog, AV82LiqAntGen, AV83LiqAntLiq, AV84LiqAntNol, AV85GozCorGen, AV86LiqCorGen, AV87DiasTraAnt, AV88DiasTraCor, AV92RedondeoModo, AV17SDTPlanLicenciaGrid, AV18TLicTipo, A1302PLiFecInic, A1305PLiEstado, AV104SDTFunIdFunAL, A1301PLiDias, A1315TLicPermSu, A1344PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, A1345PLiCantDia, AV32DiasAnt, A1312TLicCantMa, AV28cantDias, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1342PLiFecModi, AV75TLicIdLicAnual, AV69TLicId, AV70TLicDes, AV71TLicPermSuper, AV20agregar, AV51modificar, AV34eliminar, AV38formAceptacion, AV30confirmada) ;
					AddString( context.getJSONResponse( )) ;
					return  ;
				}
				else
				{
					// Any other first parameter is treated as a normal request. It is validated
					// with false instead of true, and the undecrypted value is restored so later
					// processing sees the original parameter.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Undoes the earlier disableJsOutput, only for SPA requests that had JS output
				// enabled on entry.
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
			}
			// Runs for every request that reaches this point, including those where nGotPars was
			// non-zero and the dispatch was skipped.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Creates and initializes the page objects only while initialized is 0, then lets INITWEB
		/// sort the request. Requests left in ajax call mode skip the master page; cleanup runs at
		/// the end in every case.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB();
			if ( ! isAjaxCallMode( ) )
			{
				// The master page gets a new context that shares this request's handle, data
				// stores and HTTP context, and is attached to this data area before it executes.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page runs, an error-free ajax request gets either the JSON
				// response or, when a redirect is pending, headers, a redirect to wjLoc and the
				// dispatched ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// PA3X2 always runs, and START3X2 runs only when the request is not in ajax call mode and
		/// GxWebError is still 0. Returns 1 in ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA3X2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START3X2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			// Header output is delegated to GxWebStd together with the form's meta and meta-equiv
			// settings.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the document head and the opening body and form markup. For SPA requests output
		/// is switched on only around the title and around the calendar scripts, raw header HTML
		/// and header close, so those parts are written even when the rest of the head is held
		/// back.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A base href is written only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are added only when nGXWrapped is not 1.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			// json2.js is added only for browser types 1 or 5 that report a version of exactly
			// "7.0".
			if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?2022121517472699", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// With nGXWrapped 0 the body style gains "-moz-opacity:0;opacity:0;" after the colors.
			// A background-image is appended only when Form.Background is not blank after
			// right-trimming.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to planlicenciasupervisor.aspx. The three hidden fields that
			// follow are written empty, and the submit input is disabled with zero height.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\""+" novalidate "+"action=\""+formatLink("planlicenciasupervisor.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Same save-and-disable step as in INITWEB: the prior JS output state is recorded
			// before SPA requests turn it off.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		/// <summary>
		/// Writes one hidden gxhash_ field per state variable, holding a signed token of its value;
		/// the set includes values the grid refresh branch of INITWEB reads back, such as
		/// AV25anioHabilitado and AV17SDTPlanLicenciaGrid. Numbers and strings are formatted with a
		/// picture first, and strings are also right-trimmed; structured values and the date
		/// AV77FechaCierre are passed to GetSecureSignedToken directly.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25anioHabilitado), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOCERRADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23anioCerrado), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDFANT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicIdFAnt, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV16SdtGlobal, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGRUPOSSUPERVISADOS", GetSecureSignedToken( "", AV43gruposSupervisados, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV90diasM), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASJ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV91diasJ), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89FunDiasTra), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV77FechaCierre, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTGEN", GetSecureSignedToken( "", context.localUtil.Format( AV79GozAntGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTGOZ", GetSecureSignedToken( "", context.localUtil.Format( AV80GozAntGoz, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZANTNOG", GetSecureSignedToken( "", context.localUtil.Format( AV81GozAntNog, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTGEN", GetSecureSignedToken( "", context.localUtil.Format( AV82LiqAntGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTLIQ", GetSecureSignedToken( "", context.localUtil.Format( AV83LiqAntLiq, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQANTNOL", GetSecureSignedToken( "", context.localUtil.Format( AV84LiqAntNol, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGOZCORGEN", GetSecureSignedToken( "", context.localUtil.Format( AV85GozCorGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vLIQCORGEN", GetSecureSignedToken( "", context.localUtil.Format( AV86LiqCorGen, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASTRAANT", GetSecureSignedToken( "", context.localUtil.Format( AV87DiasTraAnt, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASTRACOR", GetSecureSignedToken( "", context.localUtil.Format( AV88DiasTraCor, "ZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV92RedondeoModo), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANLICENCIAGRID", GetSecureSignedToken( "", AV17SDTPlanLicenciaGrid, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18TLicTipo, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTFUNIDFUNAL", GetSecureSignedToken( "", AV104SDTFunIdFunAL, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASANT", GetSecureSignedToken( "", context.localUtil.Format( AV32DiasAnt, "ZZZZZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28cantDias), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDLICANUAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75TLicIdLicAnual, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69TLicId, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70TLicDes, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMSUPER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71TLicPermSuper, "")), context));
			// GXKey is set last, by decrypting the GX_SESSION_ID cookie with the key from
			// Crypto.GetServerKey.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}
		#endregion
	}
}
