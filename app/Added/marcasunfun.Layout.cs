using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Pieces of the page marcasunfun (024) that none of its files holds: the form opening, the
   // footer hashes, the main layout table (filters, range buttons, marks grid, buttons) and the
   // validation handlers that its event map names.
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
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
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202621110241770", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "marcasunfun.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV110pFunId),9,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV108pFecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV109pFecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV103Modo)) + "," + UrlEncode(StringUtil.RTrim(AV53EsSupervisor));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("marcasunfun.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV120Ultliq, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54EsSupervisorDelTurno, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV131FunAId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPROCESO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111Proceso, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vRESPUESTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113respuesta, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAPANT", GetSecureSignedToken( "", AV89MarFechaPant, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAPANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101MarNroJornadaPant), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51error, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV125xConceptos), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHASTAAUX", GetSecureSignedToken( "", AV59FecHastaAux, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV82JornadaMultiple), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMAVACIO", GetSecureSignedToken( "", AV138SDTCronogramaVacio, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV104par, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46CroCCIdC, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV32SDTCronograma, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHIDAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV139GHIdAux, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV31sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarOmision), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146MarDFH), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV57FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV33SdtGlobal, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshMarcasUnFun");
         forbiddenHiddens.Add("FunApeNom", StringUtil.RTrim( context.localUtil.Format( AV61FunApeNom, "")));
         forbiddenHiddens.Add("GHDesc", StringUtil.RTrim( context.localUtil.Format( AV63GHDesc, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("marcasunfun:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void wb_table1_6_4J2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGrouptitulo_Internalname, grpGrouptitulo_Caption, 1, 0, "px", 0, "px", "GrupoTitulo", "", "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFecdesde_Internalname, "Desde", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFecdesde_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFecdesde_Internalname, context.localUtil.Format(AV56FecDesde, "99/99/99"), context.localUtil.Format( AV56FecDesde, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,14);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFecdesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFecdesde_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MarcasUnFun.htm");
            GxWebStd.gx_bitmap( context, edtavFecdesde_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtavFecdesde_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MarcasUnFun.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFechasta_Internalname, "Hasta", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFechasta_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFechasta_Internalname, context.localUtil.Format(AV58FecHasta, "99/99/99"), context.localUtil.Format( AV58FecHasta, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,17);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFechasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFechasta_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MarcasUnFun.htm");
            GxWebStd.gx_bitmap( context, edtavFechasta_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtavFechasta_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MarcasUnFun.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable3_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnrestadias_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(58), 2, 0)+","+"null"+");", "<<", bttBtnrestadias_Jsonclick, 5, "Período anterior", "", StyleString, ClassString, bttBtnrestadias_Visible, 1, "standard", "'"+""+"',false,"+"'"+"E\\'RESTADIAS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnsumadias_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(58), 2, 0)+","+"null"+");", ">>", bttBtnsumadias_Jsonclick, 5, "Período siguiente", "", StyleString, ClassString, bttBtnsumadias_Visible, 1, "standard", "'"+""+"',false,"+"'"+"E\\'SUMADIAS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFunid_Internalname, "Funcionario", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62FunId), 9, 0, ",", "")), StringUtil.LTrim( ((edtavFunid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV62FunId), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV62FunId), "ZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,28);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFunid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunid_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-1", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable4_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "3bf6d3ac-b9a5-4e2f-a6a6-ab9d39bd0ae3", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgbuscafuncionario_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgbuscafuncionario_Visible, 1, "", "Buscar funcionario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscafuncionario_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCAFUNCIONARIO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "5ae3e6ba-d24a-4cbf-9b40-2e2ab24e6e1c", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgcargafun_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgcargafun_Visible, 1, "", "Cargar marcas del funcionario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgcargafun_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'CARGAFUN\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-4", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFunapenom_Internalname, "Apellidos y nombres", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunapenom_Internalname, StringUtil.RTrim( AV61FunApeNom), StringUtil.RTrim( context.localUtil.Format( AV61FunApeNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFunapenom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunapenom_Enabled, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavGhid_Internalname, "Turno", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhid_Internalname, StringUtil.RTrim( AV64GHId), StringUtil.RTrim( context.localUtil.Format( AV64GHId, "@!")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,38);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavGhid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhid_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavGhdesc_Internalname, "Descripción del turno", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhdesc_Internalname, StringUtil.RTrim( AV63GHDesc), StringUtil.RTrim( context.localUtil.Format( AV63GHDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,40);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavGhdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhdesc_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, chkavReqsup_Internalname, "Req. Supervisión", "col-sm-3 AttributeLabel", chkavReqsup.Visible, true, "");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavReqsup_Internalname, StringUtil.RTrim( AV148ReqSup), "", "Req. Supervisión", chkavReqsup.Visible, chkavReqsup.Enabled, "S", "Req. Supervisión", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(42, this, 'S', 'N',"+"'"+""+"'"+",false,"+"'"+"EVREQSUP.CLICK."+"'"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,42);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            /*  Grid Control  */
            GrdmarcasContainer.SetWrapped(nGXWrapped);
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrdmarcasContainer"+"DivS\" data-gxgridid=\"58\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrdmarcas_Internalname, subGrdmarcas_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGrdmarcas_Backcolorstyle == 0 )
               {
                  subGrdmarcas_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                  {
                     subGrdmarcas_Linesclass = subGrdmarcas_Class+"Title";
                  }
               }
               else
               {
                  subGrdmarcas_Titlebackstyle = 1;
                  if ( subGrdmarcas_Backcolorstyle == 1 )
                  {
                     subGrdmarcas_Titlebackcolor = subGrdmarcas_Allbackcolor;
                     if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                     {
                        subGrdmarcas_Linesclass = subGrdmarcas_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                     {
                        subGrdmarcas_Linesclass = subGrdmarcas_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Fecha") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Día") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar E1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Ent 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar S1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Sal 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar E2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavMarhing2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Ent 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar S2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavMarhsal2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Sal 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Observaciones") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtncopiar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnpegar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Horario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Ent 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Ent 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Sal 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Sal 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Ent 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavHmhing2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Ent 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Sal 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavHmhsal2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Sal 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "H.E.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "H.E.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavCroobservaciones_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Obs. Crono.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavCroccid_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Centro costos") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnagregarjornada_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtneliminarjornada_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Marcas") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Conceptos") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavLsterroresavisos_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Avisos y errores") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar Nro Jornada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar Fecha") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar Dia Num") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Cro Hs Extras C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHIng1 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHIng2 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHSal1 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHSal2 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HSal1 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HSal2 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HIng1 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HIng2 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMId C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
            }
            else
            {
               GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
               GrdmarcasContainer.AddObjectProperty("Header", subGrdmarcas_Header);
               GrdmarcasContainer.AddObjectProperty("Class", "Grid");
               GrdmarcasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Backcolorstyle), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Sortable), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("CmpContext", "");
               GrdmarcasContainer.AddObjectProperty("InMasterPage", "false");
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV90MarFechaStr));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfechastr_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfechastr_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfechastr_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV87MarDiaSemanaCorta));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardiasemanacorta_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardiasemanacorta_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardiasemanacorta_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV20MarHIng1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV92MarHIng1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV22MarHSal1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV96MarHSal1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV21MarHIng2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV94MarHIng2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV23MarHSal2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV98MarHSal2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV137MarObs2));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarobs2_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarobs2_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarobs2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV39btnModificarMarcas));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV36btnCopiar));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV40btnPegar));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnpegar_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17HMId), 4, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV71HMDesc));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV13HMHIng1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV73HMHIng1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV15HMHSal1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV77HMHSal1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV14HMHIng2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV75HMHIng2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV16HMHSal2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV79HMHSal2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV6CroHsExtras, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextras_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV48CroHsExtrasStr));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV144CroObservaciones));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroobservaciones_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroobservaciones_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV45CroCCId));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV38btnModificarCrono));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV35btnAgregarJornada));
               GrdmarcasColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavBtnagregarjornada_Tooltiptext));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV37btnEliminarJornada));
               GrdmarcasColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavBtneliminarjornada_Tooltiptext));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminarjornada_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV102MMarcas));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV83lstConceptos));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV84lstErroresAvisos));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV99MarNroJornada), 1, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarnrojornada_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.localUtil.Format(AV88MarFecha, "99/99/99"));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarfecha_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86MarDiaNum), 2, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMardianum_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV47CroHsExtrasC, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV72HMHIng1C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV74HMHIng2C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV76HMHSal1C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV78HMHSal2C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV135MarHSal1Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV136MarHSal2Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV133MarHIng1Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV134MarHIng2Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV80HMIdC), 4, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmidc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Selectedindex), 4, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowselection), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Selectioncolor), 9, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowhovering), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Hoveringcolor), 9, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowcollapsing), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 58 )
         {
            wbEnd = 0;
            nRC_GXsfl_58 = (int)(nGXsfl_58_idx-1);
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nEOF", GRDMARCAS_nEOF);
               GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdmarcasContainer"+"Div\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdmarcas", GrdmarcasContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmarcasContainerData", GrdmarcasContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmarcasContainerData"+"V", GrdmarcasContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdmarcasContainerData"+"V"+"\" value='"+GrdmarcasContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 107,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttAyuda_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(58), 2, 0)+","+"null"+");", "Ayuda", bttAyuda_Jsonclick, 5, "Ayuda", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"E\\'AYUDA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttImprimir_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(58), 2, 0)+","+"null"+");", "Imprimir", bttImprimir_Jsonclick, 5, "Imprimir", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"E\\'IMPRIMIR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 111,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvolver_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(58), 2, 0)+","+"null"+");", "Volver", bttBtnvolver_Jsonclick, 5, "Volver", "", StyleString, ClassString, bttBtnvolver_Visible, 1, "standard", "'"+""+"',false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFun.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_4J2e( true) ;
         }
         else
         {
            wb_table1_6_4J2e( false) ;
         }
      }

      public void Validv_Fecdesde( )
      {
         if ( ! ( (DateTime.MinValue==AV56FecDesde) || ( DateTimeUtil.ResetTime ( AV56FecDesde ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fec Desde fuera de rango", "OutOfRange", 1, "vFECDESDE");
            GX_FocusControl = edtavFecdesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }

      public void Validv_Fechasta( )
      {
         if ( ! ( (DateTime.MinValue==AV58FecHasta) || ( DateTimeUtil.ResetTime ( AV58FecHasta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fec Hasta fuera de rango", "OutOfRange", 1, "vFECHASTA");
            GX_FocusControl = edtavFechasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }

      public void Validv_Funid( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }

      public void Validv_Hmid( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }

      public void Validv_Marnrojornada( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }

      public void Validv_Marfecha( )
      {
         if ( ! ( (DateTime.MinValue==AV88MarFecha) || ( DateTimeUtil.ResetTime ( AV88MarFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Mar Fecha fuera de rango", "OutOfRange", 1, "vMARFECHA");
            GX_FocusControl = edtavMarfecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }

      public void Validv_Hmidc( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }

   }

}
