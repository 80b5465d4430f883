using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders one row of the GRDMARCAS grid at the current row index: one column per control of
      /// SubsflControlProps_322, in that order, which is also the order of the title row and of the
      /// column definitions in wb_table1_6_542.
      /// </summary>
      protected void sendrow_322( )
      {
         SubsflControlProps_322( ) ;
         WB540( ) ;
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
            if ( ((int)((nGXsfl_32_idx) % (2))) == 0 )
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
            context.WriteHtmlText( "<tr "+" class=\""+subGrdmarcas_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_32_idx+"\">") ;
         }
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavFunid_Enabled!=0)&&(edtavFunid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51FunId), 9, 0, ",", "")),StringUtil.LTrim( ((edtavFunid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV51FunId), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV51FunId), "ZZZZZZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavFunid_Enabled!=0)&&(edtavFunid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,33);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavFunid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavFunid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavFunidstr_Backcolor)+">");
         }
         TempTags = " " + ((edtavFunidstr_Enabled!=0)&&(edtavFunidstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 34,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFunidstr_Internalname,StringUtil.RTrim( AV54FunIdStr),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFunidstr_Enabled!=0)&&(edtavFunidstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,34);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavFunidstr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavFunidstr_Forecolor)+";"+(edtavFunidstr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavFunidstr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavFunidstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavFunapenom_Backcolor)+">");
         }
         TempTags = " " + ((edtavFunapenom_Enabled!=0)&&(edtavFunapenom_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 35,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFunapenom_Internalname,StringUtil.RTrim( AV48FunApeNom),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFunapenom_Enabled!=0)&&(edtavFunapenom_Visible!=0) ? " onblur=\";gx.evt.onblur(this,35);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavFunapenom_Jsonclick,(short)0,(String)"AttributeNowrap",(String)"color:"+context.BuildHTMLColor( edtavFunapenom_Forecolor)+";"+(edtavFunapenom_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavFunapenom_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavFunapenom_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 36,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV95MarHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1_Enabled!=0) ? context.localUtil.Format( AV95MarHIng1, "ZZ.ZZ") : context.localUtil.Format( AV95MarHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,36);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 37,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1str_Internalname,StringUtil.RTrim( AV99MarHIng1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,37);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing1str_Forecolor)+";"+(edtavMarhing1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 38,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV105MarHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1_Enabled!=0) ? context.localUtil.Format( AV105MarHSal1, "ZZ.ZZ") : context.localUtil.Format( AV105MarHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,38);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 39,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1str_Internalname,StringUtil.RTrim( AV109MarHSal1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,39);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal1str_Forecolor)+";"+(edtavMarhsal1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 40,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV100MarHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2_Enabled!=0) ? context.localUtil.Format( AV100MarHIng2, "ZZ.ZZ") : context.localUtil.Format( AV100MarHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,40);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavMarhing2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 41,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2str_Internalname,StringUtil.RTrim( AV104MarHIng2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,41);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing2str_Forecolor)+";"+(edtavMarhing2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavMarhing2str_Visible,(int)edtavMarhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 42,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV110MarHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2_Enabled!=0) ? context.localUtil.Format( AV110MarHSal2, "ZZ.ZZ") : context.localUtil.Format( AV110MarHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,42);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavMarhsal2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 43,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2str_Internalname,StringUtil.RTrim( AV114MarHSal2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,43);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal2str_Forecolor)+";"+(edtavMarhsal2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavMarhsal2str_Visible,(int)edtavMarhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\">");
         }
         TempTags = " " + ((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 44,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarobs2_Internalname,StringUtil.RTrim( AV118MarObs2),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarobs2_Enabled!=0)&&(edtavMarobs2_Visible!=0) ? " onblur=\";gx.evt.onblur(this,44);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarobs2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarobs2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 45,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV98MarHIng1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1importado_Enabled!=0) ? context.localUtil.Format( AV98MarHIng1Importado, "Z9.99") : context.localUtil.Format( AV98MarHIng1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1importado_Enabled!=0)&&(edtavMarhing1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,45);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing1importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 46,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV103MarHIng2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2importado_Enabled!=0) ? context.localUtil.Format( AV103MarHIng2Importado, "Z9.99") : context.localUtil.Format( AV103MarHIng2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2importado_Enabled!=0)&&(edtavMarhing2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,46);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing2importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 47,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV108MarHSal1Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1importado_Enabled!=0) ? context.localUtil.Format( AV108MarHSal1Importado, "Z9.99") : context.localUtil.Format( AV108MarHSal1Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1importado_Enabled!=0)&&(edtavMarhsal1importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,47);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal1importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 48,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2importado_Internalname,StringUtil.LTrim( StringUtil.NToC( AV113MarHSal2Importado, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2importado_Enabled!=0) ? context.localUtil.Format( AV113MarHSal2Importado, "Z9.99") : context.localUtil.Format( AV113MarHSal2Importado, "Z9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2importado_Enabled!=0)&&(edtavMarhsal2importado_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,48);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal2importado_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2importado_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnmodificarmarcas_Enabled!=0)&&(edtavBtnmodificarmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 49,'"+""+"',false,'"+""+"',32)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV31btnModificarMarcas_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV31btnModificarMarcas))&&String.IsNullOrEmpty(StringUtil.RTrim( AV153Btnmodificarmarcas_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV31btnModificarMarcas)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV31btnModificarMarcas)) ? AV153Btnmodificarmarcas_GXI : context.PathToRelativeUrl( AV31btnModificarMarcas));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarmarcas_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnmodificarmarcas_Visible,(short)1,(String)"",(String)"Modifica marcas del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarmarcas_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'MODIFICARMARCAS\\'."+sGXsfl_32_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV31btnModificarMarcas_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtncopiar_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtncopiar_Enabled!=0)&&(edtavBtncopiar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 50,'"+""+"',false,'"+""+"',32)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV28btnCopiar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV28btnCopiar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV155Btncopiar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV28btnCopiar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV28btnCopiar)) ? AV155Btncopiar_GXI : context.PathToRelativeUrl( AV28btnCopiar));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtncopiar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtncopiar_Visible,(short)1,(String)"",(String)"Copiar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)7,edtavBtncopiar_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'COPIAR\\'."+sGXsfl_32_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV28btnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnpegar_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnpegar_Enabled!=0)&&(edtavBtnpegar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 51,'"+""+"',false,'"+""+"',32)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV32btnPegar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV32btnPegar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV156Btnpegar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV32btnPegar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnPegar)) ? AV156Btnpegar_GXI : context.PathToRelativeUrl( AV32btnPegar));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnpegar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnpegar_Visible,(short)1,(String)"",(String)"Pegar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnpegar_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'PEGAR\\'."+sGXsfl_32_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV32btnPegar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmid_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 52,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85HMId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV85HMId), "ZZZZ") : context.localUtil.Format( (decimal)(AV85HMId), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,52);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmid_Forecolor)+";"+(edtavHmid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmdesc_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 53,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmdesc_Internalname,StringUtil.RTrim( AV72HMDesc),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,53);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmdesc_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmdesc_Forecolor)+";"+(edtavHmdesc_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmdesc_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmdesc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)3,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 54,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV73HMHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1_Enabled!=0) ? context.localUtil.Format( AV73HMHIng1, "ZZ.ZZ") : context.localUtil.Format( AV73HMHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,54);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 55,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1str_Internalname,StringUtil.RTrim( AV75HMHIng1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,55);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing1str_Forecolor)+";"+(edtavHmhing1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV79HMHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1_Enabled!=0) ? context.localUtil.Format( AV79HMHSal1, "ZZ.ZZ") : context.localUtil.Format( AV79HMHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,56);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1str_Internalname,StringUtil.RTrim( AV81HMHSal1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,57);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal1str_Forecolor)+";"+(edtavHmhsal1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 58,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV76HMHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2_Enabled!=0) ? context.localUtil.Format( AV76HMHIng2, "ZZ.ZZ") : context.localUtil.Format( AV76HMHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,58);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavHmhing2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2str_Internalname,StringUtil.RTrim( AV78HMHIng2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,59);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing2str_Forecolor)+";"+(edtavHmhing2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavHmhing2str_Visible,(int)edtavHmhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV82HMHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2_Enabled!=0) ? context.localUtil.Format( AV82HMHSal2, "ZZ.ZZ") : context.localUtil.Format( AV82HMHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,60);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavHmhsal2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2str_Internalname,StringUtil.RTrim( AV84HMHSal2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,61);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal2str_Forecolor)+";"+(edtavHmhsal2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavHmhsal2str_Visible,(int)edtavHmhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextras_Internalname,StringUtil.LTrim( StringUtil.NToC( AV36CroHsExtras, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextras_Enabled!=0) ? context.localUtil.Format( AV36CroHsExtras, "ZZ.ZZ") : context.localUtil.Format( AV36CroHsExtras, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,62);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavCrohsextras_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextras_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+">");
         }
         TempTags = " " + ((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasstr_Internalname,StringUtil.RTrim( AV38CroHsExtrasStr),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,63);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCrohsextrasstr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Forecolor)+";"+(edtavCrohsextrasstr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCrohsextrasstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\">");
         }
         TempTags = " " + ((edtavCroobservaciones_Enabled!=0)&&(edtavCroobservaciones_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCroobservaciones_Internalname,StringUtil.RTrim( AV39CroObservaciones),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroobservaciones_Enabled!=0)&&(edtavCroobservaciones_Visible!=0) ? " onblur=\";gx.evt.onblur(this,64);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCroobservaciones_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCroobservaciones_Enabled,(short)0,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)200,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"" + ((edtavCroccid_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavCroccid_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCroccid_Internalname,StringUtil.RTrim( AV34CroCCId),StringUtil.RTrim( context.localUtil.Format( AV34CroCCId, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,65);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCroccid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCroccid_Forecolor)+";"+(edtavCroccid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCroccid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavCroccid_Visible,(int)edtavCroccid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnmodificarcrono_Enabled!=0)&&(edtavBtnmodificarcrono_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 66,'"+""+"',false,'"+""+"',32)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV30btnModificarCrono_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV30btnModificarCrono))&&String.IsNullOrEmpty(StringUtil.RTrim( AV154Btnmodificarcrono_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV30btnModificarCrono)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV30btnModificarCrono)) ? AV154Btnmodificarcrono_GXI : context.PathToRelativeUrl( AV30btnModificarCrono));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarcrono_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnmodificarcrono_Visible,(short)1,(String)"",(String)"Modifica cronograma del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarcrono_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'MODIFICARCRONO\\'."+sGXsfl_32_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV30btnModificarCrono_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnagregarjornada_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnagregarjornada_Enabled!=0)&&(edtavBtnagregarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'"+""+"',false,'"+""+"',32)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV27btnAgregarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV162Btnagregarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada)) ? AV162Btnagregarjornada_GXI : context.PathToRelativeUrl( AV27btnAgregarJornada));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnagregarjornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnagregarjornada_Visible,edtavBtnagregarjornada_Enabled,(String)"",(String)edtavBtnagregarjornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnagregarjornada_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'AGREGAJORNADA\\'."+sGXsfl_32_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV27btnAgregarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnelijornada_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnelijornada_Enabled!=0)&&(edtavBtnelijornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 68,'"+""+"',false,'"+""+"',32)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV29btnEliJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV163Btnelijornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada)) ? AV163Btnelijornada_GXI : context.PathToRelativeUrl( AV29btnEliJornada));
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnelijornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnelijornada_Visible,edtavBtnelijornada_Enabled,(String)"",(String)edtavBtnelijornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnelijornada_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'ELIJORNADA\\'."+sGXsfl_32_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV29btnEliJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMmarcas_Backcolor)+">");
         }
         TempTags = " " + ((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 69,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMmarcas_Internalname,StringUtil.RTrim( AV119MMarcas),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onblur=\";gx.evt.onblur(this,69);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMmarcas_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMmarcas_Forecolor)+";"+(edtavMmarcas_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMmarcas_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMmarcas_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)96,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavFunordpmov_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavFunordpmov_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavFunordpmov_Enabled!=0)&&(edtavFunordpmov_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 70,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavFunordpmov_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55FunOrdPMov), 3, 0, ",", "")),StringUtil.LTrim( ((edtavFunordpmov_Enabled!=0) ? context.localUtil.Format( (decimal)(AV55FunOrdPMov), "ZZ9") : context.localUtil.Format( (decimal)(AV55FunOrdPMov), "ZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavFunordpmov_Enabled!=0)&&(edtavFunordpmov_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,70);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavFunordpmov_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavFunordpmov_Forecolor)+";"+(edtavFunordpmov_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavFunordpmov_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavFunordpmov_Visible,(int)edtavFunordpmov_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+">");
         }
         TempTags = " " + ((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 71,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLstconceptos_Internalname,StringUtil.RTrim( AV89lstConceptos),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,71);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavLstconceptos_Jsonclick,(short)0,(String)"AttributeNowrap",(String)"color:"+context.BuildHTMLColor( edtavLstconceptos_Forecolor)+";"+(edtavLstconceptos_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavLstconceptos_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)9999,(short)0,(short)1,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+">");
         }
         TempTags = " " + ((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 72,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLsterroresavisos_Internalname,StringUtil.RTrim( AV90lstErroresAvisos),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,72);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavLsterroresavisos_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavLsterroresavisos_Forecolor)+";"+(edtavLsterroresavisos_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavLsterroresavisos_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)2,(String)"row",(short)9999,(short)0,(short)1,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarnrojornada_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115MarNroJornada), 1, 0, ",", "")),StringUtil.LTrim( ((edtavMarnrojornada_Enabled!=0) ? context.localUtil.Format( (decimal)(AV115MarNroJornada), "9") : context.localUtil.Format( (decimal)(AV115MarNroJornada), "9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,73);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarnrojornada_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarnrojornada_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)1,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavGhidfun_Enabled!=0)&&(edtavGhidfun_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 74,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGhidfun_Internalname,StringUtil.RTrim( AV61GHIdFun),StringUtil.RTrim( context.localUtil.Format( AV61GHIdFun, "@!")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGhidfun_Enabled!=0)&&(edtavGhidfun_Visible!=0) ? " onblur=\";gx.evt.onblur(this,74);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavGhidfun_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavGhidfun_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavGhdescfun_Enabled!=0)&&(edtavGhdescfun_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGhdescfun_Internalname,StringUtil.RTrim( AV57GHDescFun),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGhdescfun_Enabled!=0)&&(edtavGhdescfun_Visible!=0) ? " onblur=\";gx.evt.onblur(this,75);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavGhdescfun_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavGhdescfun_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmidc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86HMIdC), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmidc_Enabled!=0) ? context.localUtil.Format( (decimal)(AV86HMIdC), "ZZZZ") : context.localUtil.Format( (decimal)(AV86HMIdC), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,76);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmidc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmidc_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 77,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV83HMHSal2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2c_Enabled!=0) ? context.localUtil.Format( AV83HMHSal2C, "ZZ.ZZ") : context.localUtil.Format( AV83HMHSal2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,77);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 78,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV80HMHSal1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1c_Enabled!=0) ? context.localUtil.Format( AV80HMHSal1C, "ZZ.ZZ") : context.localUtil.Format( AV80HMHSal1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,78);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 79,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV77HMHIng2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2c_Enabled!=0) ? context.localUtil.Format( AV77HMHIng2C, "ZZ.ZZ") : context.localUtil.Format( AV77HMHIng2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,79);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV74HMHIng1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1c_Enabled!=0) ? context.localUtil.Format( AV74HMHIng1C, "ZZ.ZZ") : context.localUtil.Format( AV74HMHIng1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,80);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavCroccidc_Enabled!=0)&&(edtavCroccidc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 81,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCroccidc_Internalname,StringUtil.RTrim( AV35CroCCIdC),StringUtil.RTrim( context.localUtil.Format( AV35CroCCIdC, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccidc_Enabled!=0)&&(edtavCroccidc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,81);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCroccidc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCroccidc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 82,'"+""+"',false,'"+sGXsfl_32_idx+"',32)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasc_Internalname,StringUtil.LTrim( StringUtil.NToC( AV37CroHsExtrasC, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextrasc_Enabled!=0) ? context.localUtil.Format( AV37CroHsExtrasC, "ZZ.ZZ") : context.localUtil.Format( AV37CroHsExtrasC, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,82);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavCrohsextrasc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextrasc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         send_integrity_lvl_hashes542( ) ;
         GrdmarcasContainer.AddRow(GrdmarcasRow);
         nGXsfl_32_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_32_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_idx+1);
         sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
         SubsflControlProps_322( ) ;
      }

      /// <summary>
      /// 'Copiar': keeps the clicked row's four mark times in the *Ant variables, which the form
      /// sends back as hidden fields for a later 'Pegar'.
      /// </summary>
      protected void E21542( )
      {
         /* 'Copiar' Routine */
         returnInSub = false;
         AV96MarHIng1Ant = AV95MarHIng1;
         AssignAttri("", false, "AV96MarHIng1Ant", StringUtil.LTrimStr( AV96MarHIng1Ant, 5, 2));
         AV106MarHSal1Ant = AV105MarHSal1;
         AssignAttri("", false, "AV106MarHSal1Ant", StringUtil.LTrimStr( AV106MarHSal1Ant, 5, 2));
         AV101MarHIng2Ant = AV100MarHIng2;
         AssignAttri("", false, "AV101MarHIng2Ant", StringUtil.LTrimStr( AV101MarHIng2Ant, 5, 2));
         AV111MarHSal2Ant = AV110MarHSal2;
         AssignAttri("", false, "AV111MarHSal2Ant", StringUtil.LTrimStr( AV111MarHSal2Ant, 5, 2));
      }

      /// <summary>
      /// Field validations named in InitializeDynEvents: they take and return no values.
      /// </summary>
      public void Validv_Fecha( )
      {
      }

      public void Validv_Funid( )
      {
      }

      public void Validv_Hmid( )
      {
      }

      public void Validv_Crohsextrasc( )
      {
      }

   }

}
