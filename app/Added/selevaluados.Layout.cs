using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page layout, once per request: the first call (before the first grid row, or at the
      /// end when there is none) writes the evaluator, the filters and the grid's titles; the call
      /// after the last row (wbEnd 140) closes the grid and writes the count of the ticked rows
      /// (after the rows, which count them) and the buttons.
      /// </summary>
      protected void WB1F0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable18_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Evaluador", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvrfunid_Internalname, "EvRFunId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 101,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvrfunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23EvRFunId), 9, 0, ",", "")), StringUtil.LTrim( ((edtavEvrfunid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV23EvRFunId), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV23EvRFunId), "ZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,101);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavEvrfunid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvrfunid_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-1", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbusevaluador_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgbusevaluador_Visible, 1, "", "Buscar evaluador", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbusevaluador_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSEVALUADOR\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvrfunapenom_Internalname, "EvRFunApeNom", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvrfunapenom_Internalname, StringUtil.RTrim( AV22EvRFunApeNom), StringUtil.RTrim( context.localUtil.Format( AV22EvRFunApeNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,102);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavEvrfunapenom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvrfunapenom_Enabled, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTbcoevaluador_Internalname, "Coevaluador", "", "", lblTbcoevaluador_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", lblTbcoevaluador_Visible, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", edtavEvcfunid_Visible, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvcfunid_Internalname, "EvCFunId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 103,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvcfunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56EvCFunId), 9, 0, ",", "")), StringUtil.LTrim( ((edtavEvcfunid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV56EvCFunId), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV56EvCFunId), "ZZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,103);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavEvcfunid_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvcfunid_Visible, edtavEvcfunid_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-1", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuscoevaluador_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgbuscoevaluador_Visible, 1, "", "Buscar coevaluador", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscoevaluador_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCOEVALUADOR\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", edtavEvcfunapenom_Visible, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvcfunapenom_Internalname, "EvCFunApeNom", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvcfunapenom_Internalname, StringUtil.RTrim( AV59EvCFunApeNom), StringUtil.RTrim( context.localUtil.Format( AV59EvCFunApeNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,104);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavEvcfunapenom_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvcfunapenom_Visible, edtavEvcfunapenom_Enabled, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTbpermisoedicion_Internalname, "Permiso de edición", "", "", lblTbpermisoedicion_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", lblTbpermisoedicion_Visible, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", cmbavEvpermedicion.Visible, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavEvpermedicion_Internalname, "Permiso de edición", "col-sm-3 AttributeLabel", 0, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV58EvPermEdicion), 1, cmbavEvpermedicion_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavEvpermedicion.Visible, cmbavEvpermedicion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,105);\"", "", true, 0, "HLP_SelEvaluados.htm");
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV58EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", (String)(cmbavEvpermedicion.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_start( context, divTable8_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable19_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Apellido comenzando con", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavComenzando_Internalname, "comenzando", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 106,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavComenzando_Internalname, StringUtil.RTrim( AV18comenzando), StringUtil.RTrim( context.localUtil.Format( AV18comenzando, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,106);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavComenzando_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavComenzando_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Cargo", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable9_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFuncarid_Internalname, "FunCarId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 107,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFuncarid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FunCarId), 4, 0, ",", "")), StringUtil.LTrim( ((edtavFuncarid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV28FunCarId), "ZZZ9") : context.localUtil.Format( (decimal)(AV28FunCarId), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,107);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFuncarid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFuncarid_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuscargo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar cargo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscargo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCARGO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFuncardesc1_Internalname, "FunCarDesc1", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 108,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFuncardesc1_Internalname, StringUtil.RTrim( AV27FunCarDesc1), StringUtil.RTrim( context.localUtil.Format( AV27FunCarDesc1, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,108);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFuncardesc1_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFuncardesc1_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Lugar de trabajo", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable10_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavTraid_Internalname, "TraId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTraid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48TraId), 3, 0, ",", "")), StringUtil.LTrim( ((edtavTraid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV48TraId), "ZZ9") : context.localUtil.Format( (decimal)(AV48TraId), "ZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,109);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavTraid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTraid_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuslugtrab_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar lugar de trabajo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuslugtrab_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSLUGTRAB\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavTradesc_Internalname, "TraDesc", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTradesc_Internalname, StringUtil.RTrim( AV47TraDesc), StringUtil.RTrim( context.localUtil.Format( AV47TraDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,110);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavTradesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTradesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Centro de costo", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable11_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFunccid_Internalname, "FunCCId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 111,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunccid_Internalname, StringUtil.RTrim( AV32FunCCId), StringUtil.RTrim( context.localUtil.Format( AV32FunCCId, "@!")), TempTags+" onchange=\""+"gx.evt.set_upper(this);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.set_upper(this);"+";gx.evt.onblur(this,111);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFunccid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunccid_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbusccosto_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar centro de costo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbusccosto_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCCOSTO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFunccdesc_Internalname, "FunCCDesc", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 112,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunccdesc_Internalname, StringUtil.RTrim( AV31FunCCDesc), StringUtil.RTrim( context.localUtil.Format( AV31FunCCDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,112);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFunccdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunccdesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Local", "", "", lblTextblock16_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable12_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavLocid_Internalname, "LocId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 113,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavLocid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38LocId), 3, 0, ",", "")), StringUtil.LTrim( ((edtavLocid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV38LocId), "ZZ9") : context.localUtil.Format( (decimal)(AV38LocId), "ZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,113);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavLocid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavLocid_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuslocal_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar local", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuslocal_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSLOCAL\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavLocdesc_Internalname, "LocDesc", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavLocdesc_Internalname, StringUtil.RTrim( AV37LocDesc), StringUtil.RTrim( context.localUtil.Format( AV37LocDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,114);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavLocdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavLocdesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Turno", "", "", lblTextblock15_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable13_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavGhid_Internalname, "GHId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhid_Internalname, StringUtil.RTrim( AV35GHId), StringUtil.RTrim( context.localUtil.Format( AV35GHId, "@!")), TempTags+" onchange=\""+"gx.evt.set_upper(this);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.set_upper(this);"+";gx.evt.onblur(this,115);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavGhid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhid_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbusturno_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar turno", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbusturno_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSTURNO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavGhdesc_Internalname, "GHDesc", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 116,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhdesc_Internalname, StringUtil.RTrim( AV34GHDesc), StringUtil.RTrim( context.localUtil.Format( AV34GHDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,116);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavGhdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhdesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Lugar de cobro", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable14_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavCobid_Internalname, "CobId", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCobid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CobId), 3, 0, ",", "")), StringUtil.LTrim( ((edtavCobid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV5CobId), "ZZ9") : context.localUtil.Format( (decimal)(AV5CobId), "ZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,117);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavCobid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCobid_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuslugcobro_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar lugar de cobro", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuslugcobro_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSLUGCOB\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavCobdesc_Internalname, "CobDesc", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 118,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCobdesc_Internalname, StringUtil.RTrim( AV16CobDesc), StringUtil.RTrim( context.localUtil.Format( AV16CobDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,118);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavCobdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCobdesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, chkavMostrarincluidos_Internalname, chkavMostrarincluidos.Caption, "col-sm-3 AttributeLabel", 1, true, "");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 119,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavMostrarincluidos_Internalname, StringUtil.BoolToStr( AV51MostrarIncluidos), "", "", chkavMostrarincluidos.Visible, chkavMostrarincluidos.Enabled, "true", chkavMostrarincluidos.Caption, StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(119, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,119);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnrenovar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(140), 3, 0)+","+"null"+");", "Renovar", bttBtnrenovar_Jsonclick, 5, "Renovar la lista con los filtros", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'RENOVAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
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
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, chkavMarcartodos_Internalname, chkavMarcartodos.Caption, "col-sm-3 AttributeLabel", 1, true, "");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 121,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavMarcartodos_Internalname, StringUtil.BoolToStr( AV40marcarTodos), "", "", chkavMarcartodos.Visible, chkavMarcartodos.Enabled, "true", chkavMarcartodos.Caption, StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(121, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,121);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /*  Grid Control  */
            GridevaluadosContainer.SetWrapped(nGXWrapped);
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridevaluadosContainer"+"DivS\" data-gxgridid=\"140\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridevaluados_Internalname, subGridevaluados_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridevaluados_Backcolorstyle == 0 )
               {
                  subGridevaluados_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridevaluados_Class) > 0 )
                  {
                     subGridevaluados_Linesclass = subGridevaluados_Class+"Title";
                  }
               }
               else
               {
                  subGridevaluados_Titlebackstyle = 1;
                  if ( subGridevaluados_Backcolorstyle == 1 )
                  {
                     subGridevaluados_Titlebackcolor = subGridevaluados_Allbackcolor;
                     if ( StringUtil.Len( subGridevaluados_Class) > 0 )
                     {
                        subGridevaluados_Linesclass = subGridevaluados_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridevaluados_Class) > 0 )
                     {
                        subGridevaluados_Linesclass = subGridevaluados_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Funcionario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Número") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Descripción del cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
            }
            else
            {
               GridevaluadosContainer.AddObjectProperty("GridName", "Gridevaluados");
               GridevaluadosContainer.AddObjectProperty("Header", subGridevaluados_Header);
               GridevaluadosContainer.AddObjectProperty("Class", "Grid");
               GridevaluadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Backcolorstyle), 1, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("CmpContext", "");
               GridevaluadosContainer.AddObjectProperty("InMasterPage", "false");
               GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Enabled), 5, 0, ".", "")));
               GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
               GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0, ".", "")));
               GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
               GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevofunid_Enabled), 5, 0, ".", "")));
               GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
               GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevocarid1_Enabled), 5, 0, ".", "")));
               GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
               GridevaluadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevaluadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0, ".", "")));
               GridevaluadosContainer.AddColumnProperties(GridevaluadosColumn);
               GridevaluadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Selectedindex), 4, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Allowselection), 1, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Selectioncolor), 9, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Allowhovering), 1, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Hoveringcolor), 9, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Allowcollapsing), 1, 0, ".", "")));
               GridevaluadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 140 )
         {
            wbEnd = 0;
            nRC_GXsfl_140 = (int)(nGXsfl_140_idx-1);
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GridevaluadosContainer.AddObjectProperty("GRIDEVALUADOS_nEOF", GRIDEVALUADOS_nEOF);
               GridevaluadosContainer.AddObjectProperty("GRIDEVALUADOS_nFirstRecordOnPage", GRIDEVALUADOS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GridevaluadosContainer"+"Div\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridevaluados", GridevaluadosContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevaluadosContainerData", GridevaluadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevaluadosContainerData"+"V", GridevaluadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridevaluadosContainerData"+"V"+"\" value=\'"+GridevaluadosContainer.GridValuesHidden()+"\'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Seleccionados", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Label", 0, "", 1, 1, 0, 0, "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavCantseleccionados_Internalname, "Cantseleccionados", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 122,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCantseleccionados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14Cantseleccionados), 6, 0, ",", "")), StringUtil.LTrim( ((edtavCantseleccionados_Enabled!=0) ? context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9") : context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,122);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavCantseleccionados_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCantseleccionados_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable16_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 123,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(140), 3, 0)+","+"null"+");", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar los funcionarios marcados", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 124,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(140), 3, 0)+","+"null"+");", "Cancelar", bttButton2_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_SelEvaluados.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

   }

}
