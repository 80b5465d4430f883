using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Row renderer of the marks grid (58) of the page marcasunfun (024), absent from its pieces;
   // the columns in the order of SubsflControlProps_582.
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_582( )
      {
         SubsflControlProps_582( ) ;
         WB4J0( ) ;
         GrdmarcasRow = GXWebRow.GetNew(context,GrdmarcasContainer);
         if ( subGrdmarcas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdmarcas_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
            }
         }
         else if ( subGrdmarcas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdmarcas_Backstyle = 0;
            subGrdmarcas_Backcolor = subGrdmarcas_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Uniform";
            }
         }
         else if ( subGrdmarcas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdmarcas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
            }
            subGrdmarcas_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdmarcas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdmarcas_Backstyle = 1;
            if ( ((int)((nGXsfl_58_idx) % (2))) == 0 )
            {
               subGrdmarcas_Backcolor = (int)(0xF5F5F5);
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Even";
               }
            }
            else
            {
               subGrdmarcas_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
               }
            }
         }
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrdmarcas_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_58_idx+"\">") ;
         }
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarfechastr_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarfechastr_Enabled!=0)&&(edtavMarfechastr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarfechastr_Internalname,StringUtil.RTrim( AV90MarFechaStr),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarfechastr_Enabled!=0)&&(edtavMarfechastr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,59);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarfechastr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarfechastr_Forecolor)+";"+(edtavMarfechastr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarfechastr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarfechastr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMardiasemanacorta_Backcolor)+">");
         }
         TempTags = " " + ((edtavMardiasemanacorta_Enabled!=0)&&(edtavMardiasemanacorta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMardiasemanacorta_Internalname,StringUtil.RTrim( AV87MarDiaSemanaCorta),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMardiasemanacorta_Enabled!=0)&&(edtavMardiasemanacorta_Visible!=0) ? " onblur=\";gx.evt.onblur(this,60);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMardiasemanacorta_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMardiasemanacorta_Forecolor)+";"+(edtavMardiasemanacorta_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMardiasemanacorta_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMardiasemanacorta_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV20MarHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1_Enabled!=0) ? context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ") : context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,61);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1str_Internalname,StringUtil.RTrim( AV92MarHIng1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,62);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing1str_Forecolor)+";"+(edtavMarhing1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV22MarHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1_Enabled!=0) ? context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ") : context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,63);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1str_Internalname,StringUtil.RTrim( AV96MarHSal1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,64);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal1str_Forecolor)+";"+(edtavMarhsal1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV21MarHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2_Enabled!=0) ? context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ") : context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,65);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+((edtavMarhing2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 66,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2str_Internalname,StringUtil.RTrim( AV94MarHIng2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,66);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing2str_Forecolor)+";"+(edtavMarhing2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavMarhing2str_Visible,(int)edtavMarhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV23MarHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2_Enabled!=0) ? context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ") : context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,67);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+((edtavMarhsal2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 68,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2str_Internalname,StringUtil.RTrim( AV98MarHSal2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,68);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal2str_Forecolor)+";"+(edtavMarhsal2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavMarhsal2str_Visible,(int)edtavMarhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarobs2_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 69,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarobs2_Internalname,StringUtil.RTrim( AV137MarObs2),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onblur=\";gx.evt.onblur(this,69);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarobs2_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarobs2_Forecolor)+";"+(edtavMarobs2_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarobs2_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarobs2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : "")+"\">");
         }
         ClassString = "Image";
         StyleString = "";
         AV39btnModificarMarcas_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas))&&String.IsNullOrEmpty(StringUtil.RTrim( AV154Btnmodificarmarcas_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)) ? AV154Btnmodificarmarcas_GXI : context.PathToRelativeUrl( AV39btnModificarMarcas));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarmarcas_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnmodificarmarcas_Visible,(short)1,(String)"",(String)"Modifica marcas del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarmarcas_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'MODIFICARMARCAS\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV39btnModificarMarcas_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtncopiar_Visible==0) ? "display:none;" : "")+"\">");
         }
         ClassString = "Image";
         StyleString = "";
         AV36btnCopiar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV156Btncopiar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)) ? AV156Btncopiar_GXI : context.PathToRelativeUrl( AV36btnCopiar));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtncopiar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtncopiar_Visible,(short)1,(String)"",(String)"Copiar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtncopiar_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'COPIAR\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV36btnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnpegar_Visible==0) ? "display:none;" : "")+"\">");
         }
         ClassString = "Image";
         StyleString = "";
         AV40btnPegar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV157Btnpegar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)) ? AV157Btnpegar_GXI : context.PathToRelativeUrl( AV40btnPegar));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnpegar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnpegar_Visible,(short)1,(String)"",(String)"Pegar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnpegar_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'PEGAR\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV40btnPegar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmid_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17HMId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV17HMId), "ZZZZ") : context.localUtil.Format( (decimal)(AV17HMId), "ZZZZ"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,73);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmid_Forecolor)+";"+(edtavHmid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmdesc_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 74,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmdesc_Internalname,StringUtil.RTrim( AV71HMDesc),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,74);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmdesc_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmdesc_Forecolor)+";"+(edtavHmdesc_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmdesc_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmdesc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV13HMHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1_Enabled!=0) ? context.localUtil.Format( AV13HMHIng1, "ZZ.ZZ") : context.localUtil.Format( AV13HMHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,75);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1str_Internalname,StringUtil.RTrim( AV73HMHIng1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,76);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing1str_Forecolor)+";"+(edtavHmhing1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 77,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV15HMHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1_Enabled!=0) ? context.localUtil.Format( AV15HMHSal1, "ZZ.ZZ") : context.localUtil.Format( AV15HMHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,77);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 78,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1str_Internalname,StringUtil.RTrim( AV77HMHSal1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,78);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal1str_Forecolor)+";"+(edtavHmhsal1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 79,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV14HMHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2_Enabled!=0) ? context.localUtil.Format( AV14HMHIng2, "ZZ.ZZ") : context.localUtil.Format( AV14HMHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,79);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+((edtavHmhing2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2str_Internalname,StringUtil.RTrim( AV75HMHIng2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,80);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing2str_Forecolor)+";"+(edtavHmhing2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavHmhing2str_Visible,(int)edtavHmhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 81,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV16HMHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2_Enabled!=0) ? context.localUtil.Format( AV16HMHSal2, "ZZ.ZZ") : context.localUtil.Format( AV16HMHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,81);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+((edtavHmhsal2str_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 82,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2str_Internalname,StringUtil.RTrim( AV79HMHSal2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,82);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal2str_Forecolor)+";"+(edtavHmhsal2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavHmhsal2str_Visible,(int)edtavHmhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 83,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextras_Internalname,StringUtil.LTrim( StringUtil.NToC( AV6CroHsExtras, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextras_Enabled!=0) ? context.localUtil.Format( AV6CroHsExtras, "ZZ.ZZ") : context.localUtil.Format( AV6CroHsExtras, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,83);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavCrohsextras_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextras_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+">");
         }
         TempTags = " " + ((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 84,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasstr_Internalname,StringUtil.RTrim( AV48CroHsExtrasStr),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,84);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCrohsextrasstr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Forecolor)+";"+(edtavCrohsextrasstr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCrohsextrasstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+((edtavCroobservaciones_Visible==0) ? "display:none;" : "")+"\""+">");
         }
         TempTags = " " + ((edtavCroobservaciones_Enabled!=0)&&(edtavCroobservaciones_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 85,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCroobservaciones_Internalname,StringUtil.RTrim( AV144CroObservaciones),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroobservaciones_Enabled!=0)&&(edtavCroobservaciones_Visible!=0) ? " onblur=\";gx.evt.onblur(this,85);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCroobservaciones_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtavCroobservaciones_Visible,(int)edtavCroobservaciones_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+((edtavCroccid_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavCroccid_Backcolor)+">");
         }
         TempTags = " " + ((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 86,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCroccid_Internalname,StringUtil.RTrim( AV45CroCCId),StringUtil.RTrim( context.localUtil.Format( AV45CroCCId, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,86);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCroccid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCroccid_Forecolor)+";"+(edtavCroccid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCroccid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavCroccid_Visible,(int)edtavCroccid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : "")+"\">");
         }
         ClassString = "Image";
         StyleString = "";
         AV38btnModificarCrono_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono))&&String.IsNullOrEmpty(StringUtil.RTrim( AV155Btnmodificarcrono_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)) ? AV155Btnmodificarcrono_GXI : context.PathToRelativeUrl( AV38btnModificarCrono));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarcrono_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnmodificarcrono_Visible,(short)1,(String)"",(String)"Modifica cronograma del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarcrono_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'MODIFICARCRONO\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV38btnModificarCrono_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnagregarjornada_Visible==0) ? "display:none;" : "")+"\">");
         }
         ClassString = "Image";
         StyleString = "";
         AV35btnAgregarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV35btnAgregarJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV158Btnagregarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV35btnAgregarJornada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV35btnAgregarJornada)) ? AV158Btnagregarjornada_GXI : context.PathToRelativeUrl( AV35btnAgregarJornada));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnagregarjornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnagregarjornada_Visible,edtavBtnagregarjornada_Enabled,(String)"",(String)edtavBtnagregarjornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnagregarjornada_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'AGREGAJORNADA\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV35btnAgregarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtneliminarjornada_Visible==0) ? "display:none;" : "")+"\">");
         }
         ClassString = "Image";
         StyleString = "";
         AV37btnEliminarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV37btnEliminarJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV159Btneliminarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV37btnEliminarJornada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV37btnEliminarJornada)) ? AV159Btneliminarjornada_GXI : context.PathToRelativeUrl( AV37btnEliminarJornada));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminarjornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtneliminarjornada_Visible,edtavBtneliminarjornada_Enabled,(String)"",(String)edtavBtneliminarjornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtneliminarjornada_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'ELIMINAJORNADA\\'."+sGXsfl_58_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV37btnEliminarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMmarcas_Backcolor)+">");
         }
         TempTags = " " + ((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 90,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMmarcas_Internalname,StringUtil.RTrim( AV102MMarcas),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onblur=\";gx.evt.onblur(this,90);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMmarcas_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMmarcas_Forecolor)+";"+(edtavMmarcas_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMmarcas_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMmarcas_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+">");
         }
         TempTags = " " + ((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 91,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLstconceptos_Internalname,StringUtil.RTrim( AV83lstConceptos),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,91);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavLstconceptos_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavLstconceptos_Forecolor)+";"+(edtavLstconceptos_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavLstconceptos_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+((edtavLsterroresavisos_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+">");
         }
         TempTags = " " + ((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 92,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLsterroresavisos_Internalname,StringUtil.RTrim( AV84lstErroresAvisos),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,92);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavLsterroresavisos_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavLsterroresavisos_Forecolor)+";"+(edtavLsterroresavisos_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavLsterroresavisos_Visible,(int)edtavLsterroresavisos_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 93,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarnrojornada_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV99MarNroJornada), 1, 0, ",", "")),StringUtil.LTrim( ((edtavMarnrojornada_Enabled!=0) ? context.localUtil.Format( (decimal)(AV99MarNroJornada), "9") : context.localUtil.Format( (decimal)(AV99MarNroJornada), "9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,93);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarnrojornada_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarnrojornada_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)1,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarfecha_Enabled!=0)&&(edtavMarfecha_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 94,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarfecha_Internalname,context.localUtil.Format(AV88MarFecha, "99/99/99"),context.localUtil.Format( AV88MarFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavMarfecha_Enabled!=0)&&(edtavMarfecha_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,94);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarfecha_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarfecha_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMardianum_Enabled!=0)&&(edtavMardianum_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 95,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMardianum_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86MarDiaNum), 2, 0, ",", "")),StringUtil.LTrim( ((edtavMardianum_Enabled!=0) ? context.localUtil.Format( (decimal)(AV86MarDiaNum), "Z9") : context.localUtil.Format( (decimal)(AV86MarDiaNum), "Z9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMardianum_Enabled!=0)&&(edtavMardianum_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,95);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMardianum_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMardianum_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 96,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasc_Internalname,StringUtil.LTrim( StringUtil.NToC( AV47CroHsExtrasC, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextrasc_Enabled!=0) ? context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ") : context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,96);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavCrohsextrasc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextrasc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 97,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV72HMHIng1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1c_Enabled!=0) ? context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ") : context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,97);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 98,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV74HMHIng2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2c_Enabled!=0) ? context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ") : context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,98);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 99,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV76HMHSal1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1c_Enabled!=0) ? context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ") : context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,99);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 100,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV78HMHSal2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2c_Enabled!=0) ? context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ") : context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,100);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 101,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV135MarHSal1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1importado_Enabled!=0) ? context.localUtil.Format( AV135MarHSal1Importado, "Z9.99") : context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,101);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal1importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 102,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV136MarHSal2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2importado_Enabled!=0) ? context.localUtil.Format( AV136MarHSal2Importado, "Z9.99") : context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,102);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal2importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 103,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV133MarHIng1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1importado_Enabled!=0) ? context.localUtil.Format( AV133MarHIng1Importado, "Z9.99") : context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,103);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing1importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 104,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV134MarHIng2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2importado_Enabled!=0) ? context.localUtil.Format( AV134MarHIng2Importado, "Z9.99") : context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,104);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing2importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 105,'"+""+"',false,'"+sGXsfl_58_idx+"',58)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmidc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV80HMIdC), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmidc_Enabled!=0) ? context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ") : context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,105);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmidc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmidc_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)58,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         send_integrity_lvl_hashes4J2( ) ;
         GrdmarcasContainer.AddRow(GrdmarcasRow);
         nGXsfl_58_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_58_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_58_idx+1);
         sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
         SubsflControlProps_582( ) ;
      }

   }

}
