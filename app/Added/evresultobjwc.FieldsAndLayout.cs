using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Pieces of the web component evresultobjwc (014) that none of its files holds: the layout (the
   // import image, the grid's titles and end, the four counters, the help button), the handlers its
   // event map names ('VER' and the Valid_* of the grid's attributes) and the fields no piece declares.
   public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Once per draw: the first call (before the first grid row, or at the end when there is none)
      /// writes the form's open, the import image and the grid's titles; the call after the last row
      /// (wbEnd 13) closes the grid and writes the counters, the help button and the messages.
      /// </summary>
      protected void WB430( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "evresultobjwc.aspx");
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgimportar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Importar objetivos", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgimportar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"E\\'IMPORTAR\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultObjWC.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /*  Grid Control  */
            GridevresultContainer.SetWrapped(nGXWrapped);
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainer"+"DivS\" data-gxgridid=\"13\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridevresult_Internalname, subGridevresult_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridevresult_Backcolorstyle == 0 )
               {
                  subGridevresult_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridevresult_Class) > 0 )
                  {
                     subGridevresult_Linesclass = subGridevresult_Class+"Title";
                  }
               }
               else
               {
                  subGridevresult_Titlebackstyle = 1;
                  if ( subGridevresult_Backcolorstyle == 1 )
                  {
                     subGridevresult_Titlebackcolor = subGridevresult_Allbackcolor;
                     if ( StringUtil.Len( subGridevresult_Class) > 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridevresult_Class) > 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Evaluado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Nro.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+((edtEvRFunApeN_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Evaluador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+((edtEvRFunId_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Nro.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Calificación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Car Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
            }
            else
            {
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
               GridevresultContainer.AddObjectProperty("Header", subGridevresult_Header);
               GridevresultContainer.AddObjectProperty("Class", "Grid");
               GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
               GridevresultContainer.AddObjectProperty("InMasterPage", "false");
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( AV68Puntaje));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPuntaje_Enabled), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowselection), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowcollapsing), 1, 0, ".", "")));
            }
         }
         wbLoad = true;
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            nRC_GXsfl_13 = (int)(nGXsfl_13_idx-1);
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Sin evaluar", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultObjWC.htm");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavSinevaluar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63sinEvaluar), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV63sinEvaluar), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavSinevaluar_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavSinevaluar_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultObjWC.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "A medio evaluar", "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultObjWC.htm");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavAmedioevaluar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21aMedioEvaluar), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21aMedioEvaluar), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavAmedioevaluar_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavAmedioevaluar_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultObjWC.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Evaluados", "", "", lblTextblock5_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultObjWC.htm");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEvaluados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39evaluados), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV39evaluados), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvaluados_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvaluados_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultObjWC.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Total", "", "", lblTextblock6_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultObjWC.htm");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65total), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV65total), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotal_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultObjWC.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'"+sPrefix+"',false,'',0)\"";
            ClassString = "BtnHelp";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttHelp_Internalname, "", "Ayuda", bttHelp_Jsonclick, 3, "Ayuda", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+"EHELP."+"'", TempTags, "", context.GetButtonType( ), "HLP_EvResultObjWC.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>
      /// The row's evaluation form by objectives (resulevalobj, whose parameters are the mode, the
      /// evaluation, the evaluee, the position, the evaluator, the caller and the score text).
      /// </summary>
      protected void E16432( )
      {
         /* 'Ver' Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "resulevalobj.aspx"+UrlEncode(StringUtil.RTrim(AV59modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV41EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1156EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1160EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(A1157EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV70llamador)) + "," + UrlEncode(StringUtil.RTrim(AV68Puntaje));
         AV20url = formatLink("resulevalobj.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         CallWebObject(AV20url);
         context.wjLocDisableFrm = 1;
      }

      public void Valid_Evofunid( )
      {
      }

      public void Valid_Evrfunid( )
      {
      }

      public void Valid_Evocarid( )
      {
      }

      public void Valid_Evofunacte( )
      {
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short nDonePA ;
      private short nDoneStart ;
      private short nDraw ;
      private short wbEnd ;
      private short wbStart ;
      private short nGXWrapped ;
      private short gxcookieaux ;
      private short GRIDEVRESULT_nEOF ;
      private short AV60Orden ;
      private short AV38Estado ;
      private short AV46EvOCarIdFiltro ;
      private short AV13EvMetodo ;
      private short AV8EvIncObservaciones ;
      private short AV9EvIncPuntos ;
      private short AV10EvIncRecomendaciones ;
      private short AV71EvCantMaxPost ;
      private short AV72EEGId ;
      private short AV74EvObsEvaluado ;
      private short AV86EvIncSeguimiento ;
      private short AV89retN ;
      private short A1160EvOCarId ;
      private short subGridevresult_Backcolorstyle ;
      private short subGridevresult_Titlebackstyle ;
      private short subGridevresult_Allowselection ;
      private short subGridevresult_Allowcollapsing ;
      private short subGridevresult_Backstyle ;
      private int AV41EvId ;
      private int wcpOAV41EvId ;
      private int AV51EvRFunId ;
      private int AV48EvOFunIdFiltro ;
      private int AV52EvRFunIdFiltro ;
      private int AV63sinEvaluar ;
      private int AV21aMedioEvaluar ;
      private int AV39evaluados ;
      private int AV65total ;
      private int A1148EvId ;
      private int A1156EvOFunId ;
      private int A1157EvRFunId ;
      private int nRC_GXsfl_13 ;
      private int subGridevresult_Rows ;
      private int subGridevresult_Islastpage ;
      private int subGridevresult_Backcolor ;
      private int subGridevresult_Allbackcolor ;
      private int subGridevresult_Titlebackcolor ;
      private int edtEvRFunApeN_Visible ;
      private int edtEvRFunId_Visible ;
      private int edtavPuntaje_Enabled ;
      private int edtavPuntaje_Visible ;
      private int edtavBtncargaobjetivos_Enabled ;
      private int edtavBtncargaobjetivos_Visible ;
      private int edtavBtnver_Enabled ;
      private int edtavBtnver_Visible ;
      private int edtavSinevaluar_Enabled ;
      private int edtavAmedioevaluar_Enabled ;
      private int edtavEvaluados_Enabled ;
      private int edtavTotal_Enabled ;
      private int idxLst ;
      private long GRIDEVRESULT_nFirstRecordOnPage ;
      private long GRIDEVRESULT_nCurrentRecord ;
      private long GRIDEVRESULT_nRecordCount ;
      private decimal A1177EvCalifAEv ;
      private string AV59modo ;
      private string wcpOAV59modo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXDecQS ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string ROClassString ;
      private string sImgUrl ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXCCtl ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string sCtrlAV59modo ;
      private string sCtrlAV41EvId ;
      private string AV87ArchUpload ;
      private string AV68Puntaje ;
      private string AV14EvNom ;
      private string AV5EvDesc ;
      private string AV70llamador ;
      private string AV69urlVolver ;
      private string AV20url ;
      private string AV23btnCargaObjetivos ;
      private string AV26btnVer ;
      private string AV92Btnver_GXI ;
      private string AV93Btncargaobjetivos_GXI ;
      private string A1158EvOFunApeN ;
      private string A1159EvRFunApeN ;
      private string A1161EvOCarDesc ;
      private string A1164EvOFunNom1 ;
      private string A1165EvOFunNom2 ;
      private string A1166EvOFunApe1 ;
      private string A1167EvOFunApe2 ;
      private string A1168EvRFunNom1 ;
      private string A1169EvRFunNom2 ;
      private string A1170EvRFunApe1 ;
      private string A1171EvRFunApe2 ;
      private string A1360EvOFunActE ;
      private string subGridevresult_Internalname ;
      private string subGridevresult_Class ;
      private string subGridevresult_Linesclass ;
      private string subGridevresult_Header ;
      private string divMaintable_Internalname ;
      private string divSection1_Internalname ;
      private string divTable5_Internalname ;
      private string imgImgimportar_Internalname ;
      private string imgImgimportar_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string bttHelp_Internalname ;
      private string bttHelp_Jsonclick ;
      private string edtEvOFunApeN_Internalname ;
      private string edtEvOFunApeN_Jsonclick ;
      private string edtEvOFunId_Internalname ;
      private string edtEvOFunId_Jsonclick ;
      private string edtEvOCarDesc_Internalname ;
      private string edtEvOCarDesc_Jsonclick ;
      private string edtEvRFunApeN_Internalname ;
      private string edtEvRFunApeN_Jsonclick ;
      private string edtEvRFunId_Internalname ;
      private string edtEvRFunId_Jsonclick ;
      private string edtEvOCarId_Internalname ;
      private string edtEvOCarId_Jsonclick ;
      private string edtavPuntaje_Internalname ;
      private string edtavPuntaje_Jsonclick ;
      private string edtavBtncargaobjetivos_Internalname ;
      private string edtavBtncargaobjetivos_Jsonclick ;
      private string edtavBtnver_Internalname ;
      private string edtavBtnver_Jsonclick ;
      private string edtavBtnver_Linktarget ;
      private string cmbEvOFunActE_Internalname ;
      private string cmbEvOFunActE_Jsonclick ;
      private string edtavSinevaluar_Internalname ;
      private string edtavSinevaluar_Jsonclick ;
      private string edtavAmedioevaluar_Internalname ;
      private string edtavAmedioevaluar_Jsonclick ;
      private string edtavEvaluados_Internalname ;
      private string edtavEvaluados_Jsonclick ;
      private string edtavTotal_Internalname ;
      private string edtavTotal_Jsonclick ;
      private DateTime AV7EvFecIni ;
      private DateTime AV6EvFecFin ;
      private DateTime AV12EvIngIni ;
      private DateTime AV11EvIngFin ;
      private DateTime AV75EvFecIngDObsEv ;
      private DateTime AV73EvFecIngHObsEv ;
      private DateTime AV76EvAutEDFecIng ;
      private DateTime AV77EvAutEHFecIng ;
      private DateTime AV82EvCNFecIni ;
      private DateTime AV83EvCNFecFin ;
      private DateTime AV84EvSegFecIni ;
      private DateTime AV85EvSegFecFin ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool AV79EvComentarios ;
      private bool AV80EvJuicioGlobal ;
      private bool AV81EvFunExcelente ;
      private bool AV23btnCargaObjetivos_IsBlob ;
      private bool AV26btnVer_IsBlob ;
      private bool n1161EvOCarDesc ;
      private bool n1164EvOFunNom1 ;
      private bool n1165EvOFunNom2 ;
      private bool n1166EvOFunApe1 ;
      private bool n1167EvOFunApe2 ;
      private bool n1168EvRFunNom1 ;
      private bool n1169EvRFunNom2 ;
      private bool n1170EvRFunApe1 ;
      private bool n1171EvRFunApe2 ;
      private bool n1360EvOFunActE ;
      private GXWebForm Form ;
      private GXWebGrid GridevresultContainer ;
      private GXWebRow GridevresultRow ;
      private GXWebColumn GridevresultColumn ;
      private GXCombobox cmbEvOFunActE ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtsdtGlobal AV19SdtGlobal ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private decimal[] H00432_A1177EvCalifAEv ;
      private int[] H00432_A1148EvId ;
      private string[] H00432_A1360EvOFunActE ;
      private bool[] H00432_n1360EvOFunActE ;
      private short[] H00432_A1160EvOCarId ;
      private int[] H00432_A1157EvRFunId ;
      private string[] H00432_A1161EvOCarDesc ;
      private bool[] H00432_n1161EvOCarDesc ;
      private int[] H00432_A1156EvOFunId ;
      private string[] H00432_A1167EvOFunApe2 ;
      private bool[] H00432_n1167EvOFunApe2 ;
      private string[] H00432_A1166EvOFunApe1 ;
      private bool[] H00432_n1166EvOFunApe1 ;
      private string[] H00432_A1165EvOFunNom2 ;
      private bool[] H00432_n1165EvOFunNom2 ;
      private string[] H00432_A1164EvOFunNom1 ;
      private bool[] H00432_n1164EvOFunNom1 ;
      private string[] H00432_A1171EvRFunApe2 ;
      private bool[] H00432_n1171EvRFunApe2 ;
      private string[] H00432_A1170EvRFunApe1 ;
      private bool[] H00432_n1170EvRFunApe1 ;
      private string[] H00432_A1169EvRFunNom2 ;
      private bool[] H00432_n1169EvRFunNom2 ;
      private string[] H00432_A1168EvRFunNom1 ;
      private bool[] H00432_n1168EvRFunNom1 ;
      private long[] H00433_AGRIDEVRESULT_nRecordCount ;
      private int nGXsfl_13_idx=1 ;
      private string sGXsfl_13_idx="0001" ;
      private bool bGXsfl_13_Refreshing=false ;
   }

}
