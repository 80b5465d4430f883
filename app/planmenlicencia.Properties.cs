/*
 * Sets up the starting state of a web form with a grid of two leading cells and 31 day cells
 * (CTLD1 to CTLD31), a row of 31 totals, and filter controls for month, year, search mode, a group
 * text box, a checkbox and a lines-per-page box. init_default_properties gives every control field
 * its internal name string. initialize_properties calls it first and then sets captions, CSS
 * classes, enabled and visible flags, grid settings and the form caption. init_web_controls fills
 * the month and search-mode combos and snaps each bound AV variable to a valid combo value before
 * sending it to the client. The AssignProp call in init_web_controls reads
 * chkavIncluirnoaceptadasf_Internalname, so init_default_properties has to run before it for that
 * name to be set.
 */
using System;
using GeneXus.Mime;
using System.Web;
using System.Data.SqlClient;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Servlet.Http;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Handlers;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.Exceptions;
namespace GeneXus.Programs {
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each combo gets its Name, its items, and then a guarded step that normalizes its bound
      /// short variable. The step formats the number as text, passes it through getValidValue
      /// against the combo's items, parses the result with NumberUtil.Val, and pushes it to the
      /// client with AssignAttri. For example, a month of 5 becomes "5", which is one of the item
      /// keys and parses back to 5.
      /// </summary>
      protected void init_web_controls( )
      {
         // The Name "vMES" is the same string init_default_properties gives cmbavMes_Internalname,
         // which ties this combo to its internal name.
         cmbavMes.Name = "vMES";
         cmbavMes.WebTags = "";
         // Item keys are the numeric strings "1" to "12" and the visible text is the Spanish month
         // name, so "9" displays as "Setiembre". Keys must stay numeric because the bound value is
         // read back with NumberUtil.Val.
         cmbavMes.addItem("1", "Enero", 0);
         cmbavMes.addItem("2", "Febrero", 0);
         cmbavMes.addItem("3", "Marzo", 0);
         cmbavMes.addItem("4", "Abril", 0);
         cmbavMes.addItem("5", "Mayo", 0);
         cmbavMes.addItem("6", "Junio", 0);
         cmbavMes.addItem("7", "Julio", 0);
         cmbavMes.addItem("8", "Agosto", 0);
         cmbavMes.addItem("9", "Setiembre", 0);
         cmbavMes.addItem("10", "Octubre", 0);
         cmbavMes.addItem("11", "Noviembre", 0);
         cmbavMes.addItem("12", "Diciembre", 0);
         // The ItemCount guard skips normalization when a combo is empty; after the twelve addItem
         // calls above it is always true for the month combo.
         if ( cmbavMes.ItemCount > 0 )
         {
            // Width 2 in StringUtil.Str fits the largest key, 12. LTrimStr drops the leading pad,
            // so a value of 3 is sent as "3" rather than " 3".
            AV32mes =  (short)(NumberUtil.Val( cmbavMes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32mes), 2, 0))), "."));
            AssignAttri("", false, "AV32mes", StringUtil.LTrimStr( (decimal)(AV32mes), 2, 0));
         }
         // No items are added to the year combo here, so the block below runs only if the combo
         // already holds items when this method is called.
         cmbavAnio.Name = "vANIO";
         cmbavAnio.WebTags = "";
         if ( cmbavAnio.ItemCount > 0 )
         {
            // Width 4 lets a four-digit year such as 2024 pass through Str and Val without being
            // cut.
            AV16anio = (short)(NumberUtil.Val( cmbavAnio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16anio), 4, 0))), "."));
            AssignAttri("", false, "AV16anio", StringUtil.LTrimStr( (decimal)(AV16anio), 4, 0));
         }
         // Two modes are offered: key "0" shown as "Igual a" and key "1" shown as "Inicia con".
         cmbavModalidadbusqueda.Name = "vMODALIDADBUSQUEDA";
         cmbavModalidadbusqueda.WebTags = "";
         cmbavModalidadbusqueda.addItem("0", "Igual a", 0);
         cmbavModalidadbusqueda.addItem("1", "Inicia con", 0);
         if ( cmbavModalidadbusqueda.ItemCount > 0 )
         {
            AV33ModalidadBusqueda = (short)(NumberUtil.Val( cmbavModalidadbusqueda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0))), "."));
            // The one-character width fits both keys, 0 and 1, so Str adds no padding and needs no
            // trim here.
            AssignAttri("", false, "AV33ModalidadBusqueda", StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0));
         }
         chkavIncluirnoaceptadasf.Name = "vINCLUIRNOACEPTADASF";
         chkavIncluirnoaceptadasf.WebTags = "";
         // initialize_properties later assigns a different caption to the same checkbox, so
         // whichever of the two methods runs last decides the text.
         chkavIncluirnoaceptadasf.Caption = "Incluir licencias no aceptadas";
         // AssignProp sends the caption to the client as the TitleCaption property of the control
         // named by chkavIncluirnoaceptadasf_Internalname.
         AssignProp("", false, chkavIncluirnoaceptadasf_Internalname, "TitleCaption", chkavIncluirnoaceptadasf.Caption, true);
         chkavIncluirnoaceptadasf.CheckedValue = "false";
         // Converting the boolean to text and back gives the same value; the step then feeds
         // AssignAttri below so the client receives the current flag.
         AV31IncluirNoAceptadasF = StringUtil.StrToBool( StringUtil.BoolToStr( AV31IncluirNoAceptadasF));
         AssignAttri("", false, "AV31IncluirNoAceptadasF", AV31IncluirNoAceptadasF);
      }

      /// <summary>
      /// Each control field gets the internal name string that AssignProp and the rendered page use
      /// to find it. Names of variable-bound controls start with "v" and match the Name set in
      /// init_web_controls, for example "vMES" and "vINCLUIRNOACEPTADASF".
      /// </summary>
      protected void init_default_properties( )
      {
         divGroup1table_Internalname = "GROUP1TABLE";
         grpGroup1_Internalname = "GROUP1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavMes_Internalname = "vMES";
         cmbavAnio_Internalname = "vANIO";
         imgImage1_Internalname = "IMAGE1";
         imgImage2_Internalname = "IMAGE2";
         divTable7_Internalname = "TABLE7";
         lblTbgrupolicencia_Internalname = "TBGRUPOLICENCIA";
         cmbavModalidadbusqueda_Internalname = "vMODALIDADBUSQUEDA";
         edtavGrupolicenciaf_Internalname = "vGRUPOLICENCIAF";
         imgImgbuscagrupo_Internalname = "IMGBUSCAGRUPO";
         chkavIncluirnoaceptadasf_Internalname = "vINCLUIRNOACEPTADASF";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavLineasporpagina_Internalname = "vLINEASPORPAGINA";
         bttRenovar_Internalname = "RENOVAR";
         divTable2_Internalname = "TABLE2";
         lblTbseparacion_Internalname = "TBSEPARACION";
         // TBD1 to TBD31 are the day header labels, one per day of a month.
         lblTbd1_Internalname = "TBD1";
         lblTbd2_Internalname = "TBD2";
         lblTbd3_Internalname = "TBD3";
         lblTbd4_Internalname = "TBD4";
         lblTbd5_Internalname = "TBD5";
         lblTbd6_Internalname = "TBD6";
         lblTbd7_Internalname = "TBD7";
         lblTbd8_Internalname = "TBD8";
         lblTbd9_Internalname = "TBD9";
         lblTbd10_Internalname = "TBD10";
         lblTbd11_Internalname = "TBD11";
         lblTbd12_Internalname = "TBD12";
         lblTbd13_Internalname = "TBD13";
         lblTbd14_Internalname = "TBD14";
         lblTbd15_Internalname = "TBD15";
         lblTbd16_Internalname = "TBD16";
         lblTbd17_Internalname = "TBD17";
         lblTbd18_Internalname = "TBD18";
         lblTbd19_Internalname = "TBD19";
         lblTbd20_Internalname = "TBD20";
         lblTbd21_Internalname = "TBD21";
         lblTbd22_Internalname = "TBD22";
         lblTbd23_Internalname = "TBD23";
         lblTbd24_Internalname = "TBD24";
         lblTbd25_Internalname = "TBD25";
         lblTbd26_Internalname = "TBD26";
         lblTbd27_Internalname = "TBD27";
         lblTbd28_Internalname = "TBD28";
         lblTbd29_Internalname = "TBD29";
         lblTbd30_Internalname = "TBD30";
         lblTbd31_Internalname = "TBD31";
         tblTabledias_Internalname = "TABLEDIAS";
         // The grid cells are CTLFUNID and CTLFUNAPENOM, then CTLD1 to CTLD31, one per day under
         // the matching TBD label.
         edtavCtlfunid_Internalname = "CTLFUNID";
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM";
         edtavCtld1_Internalname = "CTLD1";
         edtavCtld2_Internalname = "CTLD2";
         edtavCtld3_Internalname = "CTLD3";
         edtavCtld4_Internalname = "CTLD4";
         edtavCtld5_Internalname = "CTLD5";
         edtavCtld6_Internalname = "CTLD6";
         edtavCtld7_Internalname = "CTLD7";
         edtavCtld8_Internalname = "CTLD8";
         edtavCtld9_Internalname = "CTLD9";
         edtavCtld10_Internalname = "CTLD10";
         edtavCtld11_Internalname = "CTLD11";
         edtavCtld12_Internalname = "CTLD12";
         edtavCtld13_Internalname = "CTLD13";
         edtavCtld14_Internalname = "CTLD14";
         edtavCtld15_Internalname = "CTLD15";
         edtavCtld16_Internalname = "CTLD16";
         edtavCtld17_Internalname = "CTLD17";
         edtavCtld18_Internalname = "CTLD18";
         edtavCtld19_Internalname = "CTLD19";
         edtavCtld20_Internalname = "CTLD20";
         edtavCtld21_Internalname = "CTLD21";
         edtavCtld22_Internalname = "CTLD22";
         edtavCtld23_Internalname = "CTLD23";
         edtavCtld24_Internalname = "CTLD24";
         edtavCtld25_Internalname = "CTLD25";
         edtavCtld26_Internalname = "CTLD26";
         edtavCtld27_Internalname = "CTLD27";
         edtavCtld28_Internalname = "CTLD28";
         edtavCtld29_Internalname = "CTLD29";
         edtavCtld30_Internalname = "CTLD30";
         edtavCtld31_Internalname = "CTLD31";
         lblTbmasde400_Internalname = "TBMASDE400";
         lblTbtotal_Internalname = "TBTOTAL";
         // vTOT1 to vTOT31 are one total field per day column, laid out in TABLETOTALES below the
         // grid.
         edtavTot1_Internalname = "vTOT1";
         edtavTot2_Internalname = "vTOT2";
         edtavTot3_Internalname = "vTOT3";
         edtavTot4_Internalname = "vTOT4";
         edtavTot5_Internalname = "vTOT5";
         edtavTot6_Internalname = "vTOT6";
         edtavTot7_Internalname = "vTOT7";
         edtavTot8_Internalname = "vTOT8";
         edtavTot9_Internalname = "vTOT9";
         edtavTot10_Internalname = "vTOT10";
         edtavTot11_Internalname = "vTOT11";
         edtavTot12_Internalname = "vTOT12";
         edtavTot13_Internalname = "vTOT13";
         edtavTot14_Internalname = "vTOT14";
         edtavTot15_Internalname = "vTOT15";
         edtavTot16_Internalname = "vTOT16";
         edtavTot17_Internalname = "vTOT17";
         edtavTot18_Internalname = "vTOT18";
         edtavTot19_Internalname = "vTOT19";
         edtavTot20_Internalname = "vTOT20";
         edtavTot21_Internalname = "vTOT21";
         edtavTot22_Internalname = "vTOT22";
         edtavTot23_Internalname = "vTOT23";
         edtavTot24_Internalname = "vTOT24";
         edtavTot25_Internalname = "vTOT25";
         edtavTot26_Internalname = "vTOT26";
         edtavTot27_Internalname = "vTOT27";
         edtavTot28_Internalname = "vTOT28";
         edtavTot29_Internalname = "vTOT29";
         edtavTot30_Internalname = "vTOT30";
         edtavTot31_Internalname = "vTOT31";
         tblTabletotales_Internalname = "TABLETOTALES";
         divSection1_Internalname = "SECTION1";
         divTable6_Internalname = "TABLE6";
         tblTable5_Internalname = "TABLE5";
         bttBtnhelp_Internalname = "BTNHELP";
         divTablebotones_Internalname = "TABLEBOTONES";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         // The grid itself is addressed as "GRID1".
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Applies the theme, then assigns every control property default. In SPA requests it turns
      /// JavaScript output off at the start and back on at the end, so the assignments in between
      /// produce no script output.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Runs first so every internal name is set before the property defaults that follow.
         init_default_properties( );
         // This caption replaces the text assigned in init_web_controls whenever
         // initialize_properties runs after that method.
         chkavIncluirnoaceptadasf.Caption = "Incluir No Aceptadas F";
         edtavCtld31_Jsonclick = "";
         edtavCtld30_Jsonclick = "";
         edtavCtld29_Jsonclick = "";
         edtavCtld28_Jsonclick = "";
         edtavCtld27_Jsonclick = "";
         edtavCtld26_Jsonclick = "";
         edtavCtld25_Jsonclick = "";
         edtavCtld24_Jsonclick = "";
         edtavCtld23_Jsonclick = "";
         edtavCtld22_Jsonclick = "";
         edtavCtld21_Jsonclick = "";
         edtavCtld20_Jsonclick = "";
         edtavCtld19_Jsonclick = "";
         edtavCtld18_Jsonclick = "";
         edtavCtld17_Jsonclick = "";
         edtavCtld16_Jsonclick = "";
         edtavCtld15_Jsonclick = "";
         edtavCtld14_Jsonclick = "";
         edtavCtld13_Jsonclick = "";
         edtavCtld12_Jsonclick = "";
         edtavCtld11_Jsonclick = "";
         edtavCtld10_Jsonclick = "";
         edtavCtld9_Jsonclick = "";
         edtavCtld8_Jsonclick = "";
         edtavCtld7_Jsonclick = "";
         edtavCtld6_Jsonclick = "";
         edtavCtld5_Jsonclick = "";
         edtavCtld4_Jsonclick = "";
         edtavCtld3_Jsonclick = "";
         edtavCtld2_Jsonclick = "";
         edtavCtld1_Jsonclick = "";
         edtavCtlfunapenom_Jsonclick = "";
         edtavCtlfunid_Jsonclick = "";
         // Only days 29, 30 and 31, the ones a month may lack, get explicit visibility defaults,
         // on their labels here and on their total fields and grid cells further down.
         lblTbd31_Visible = 1;
         lblTbd30_Visible = 1;
         lblTbd29_Visible = 1;
         edtavTot31_Jsonclick = "";
         // Total fields start enabled (1), while the day grid cells below start with Enabled 0.
         edtavTot31_Enabled = 1;
         edtavTot30_Jsonclick = "";
         edtavTot30_Enabled = 1;
         edtavTot29_Jsonclick = "";
         edtavTot29_Enabled = 1;
         edtavTot28_Jsonclick = "";
         edtavTot28_Enabled = 1;
         edtavTot27_Jsonclick = "";
         edtavTot27_Enabled = 1;
         edtavTot26_Jsonclick = "";
         edtavTot26_Enabled = 1;
         edtavTot25_Jsonclick = "";
         edtavTot25_Enabled = 1;
         edtavTot24_Jsonclick = "";
         edtavTot24_Enabled = 1;
         edtavTot23_Jsonclick = "";
         edtavTot23_Enabled = 1;
         edtavTot22_Jsonclick = "";
         edtavTot22_Enabled = 1;
         edtavTot21_Jsonclick = "";
         edtavTot21_Enabled = 1;
         edtavTot20_Jsonclick = "";
         edtavTot20_Enabled = 1;
         edtavTot19_Jsonclick = "";
         edtavTot19_Enabled = 1;
         edtavTot18_Jsonclick = "";
         edtavTot18_Enabled = 1;
         edtavTot17_Jsonclick = "";
         edtavTot17_Enabled = 1;
         edtavTot16_Jsonclick = "";
         edtavTot16_Enabled = 1;
         edtavTot15_Jsonclick = "";
         edtavTot15_Enabled = 1;
         edtavTot14_Jsonclick = "";
         edtavTot14_Enabled = 1;
         edtavTot13_Jsonclick = "";
         edtavTot13_Enabled = 1;
         edtavTot12_Jsonclick = "";
         edtavTot12_Enabled = 1;
         edtavTot11_Jsonclick = "";
         edtavTot11_Enabled = 1;
         edtavTot10_Jsonclick = "";
         edtavTot10_Enabled = 1;
         edtavTot9_Jsonclick = "";
         edtavTot9_Enabled = 1;
         edtavTot8_Jsonclick = "";
         edtavTot8_Enabled = 1;
         edtavTot7_Jsonclick = "";
         edtavTot7_Enabled = 1;
         edtavTot6_Jsonclick = "";
         edtavTot6_Enabled = 1;
         edtavTot5_Jsonclick = "";
         edtavTot5_Enabled = 1;
         edtavTot4_Jsonclick = "";
         edtavTot4_Enabled = 1;
         edtavTot3_Jsonclick = "";
         edtavTot3_Enabled = 1;
         edtavTot2_Jsonclick = "";
         edtavTot2_Enabled = 1;
         edtavTot1_Jsonclick = "";
         edtavTot1_Enabled = 1;
         lblTbmasde400_Visible = 1;
         // Grid collapsing and row selection both start switched off.
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         edtavCtld31_Tooltiptext = "";
         // These 0 values are overwritten later in this method by -1, so each day cell and both
         // leading cells end with Enabled -1.
         edtavCtld31_Enabled = 0;
         edtavCtld30_Tooltiptext = "";
         edtavCtld30_Enabled = 0;
         edtavCtld29_Tooltiptext = "";
         edtavCtld29_Enabled = 0;
         edtavCtld28_Tooltiptext = "";
         edtavCtld28_Enabled = 0;
         edtavCtld27_Tooltiptext = "";
         edtavCtld27_Enabled = 0;
         edtavCtld26_Tooltiptext = "";
         edtavCtld26_Enabled = 0;
         edtavCtld25_Tooltiptext = "";
         edtavCtld25_Enabled = 0;
         edtavCtld24_Tooltiptext = "";
         edtavCtld24_Enabled = 0;
         edtavCtld23_Tooltiptext = "";
         edtavCtld23_Enabled = 0;
         edtavCtld22_Tooltiptext = "";
         edtavCtld22_Enabled = 0;
         edtavCtld21_Tooltiptext = "";
         edtavCtld21_Enabled = 0;
         edtavCtld20_Tooltiptext = "";
         edtavCtld20_Enabled = 0;
         edtavCtld19_Tooltiptext = "";
         edtavCtld19_Enabled = 0;
         edtavCtld18_Tooltiptext = "";
         edtavCtld18_Enabled = 0;
         edtavCtld17_Tooltiptext = "";
         edtavCtld17_Enabled = 0;
         edtavCtld16_Tooltiptext = "";
         edtavCtld16_Enabled = 0;
         edtavCtld15_Tooltiptext = "";
         edtavCtld15_Enabled = 0;
         edtavCtld14_Tooltiptext = "";
         edtavCtld14_Enabled = 0;
         edtavCtld13_Tooltiptext = "";
         edtavCtld13_Enabled = 0;
         edtavCtld12_Tooltiptext = "";
         edtavCtld12_Enabled = 0;
         edtavCtld11_Tooltiptext = "";
         edtavCtld11_Enabled = 0;
         edtavCtld10_Tooltiptext = "";
         edtavCtld10_Enabled = 0;
         edtavCtld9_Tooltiptext = "";
         edtavCtld9_Enabled = 0;
         edtavCtld8_Tooltiptext = "";
         edtavCtld8_Enabled = 0;
         edtavCtld7_Tooltiptext = "";
         edtavCtld7_Enabled = 0;
         edtavCtld6_Tooltiptext = "";
         edtavCtld6_Enabled = 0;
         edtavCtld5_Tooltiptext = "";
         edtavCtld5_Enabled = 0;
         edtavCtld4_Tooltiptext = "";
         edtavCtld4_Enabled = 0;
         edtavCtld3_Tooltiptext = "";
         edtavCtld3_Enabled = 0;
         edtavCtld2_Tooltiptext = "";
         edtavCtld2_Enabled = 0;
         edtavCtld1_Tooltiptext = "";
         edtavCtld1_Enabled = 0;
         edtavCtlfunapenom_Enabled = 0;
         edtavCtlfunid_Enabled = 0;
         subGrid1_Header = "";
         edtavCtld31_Class = "Attribute";
         // Grid cells use -1 for Visible where labels and totals use 1; the same -1 is assigned
         // again for days 29 to 31 further down, leaving the value unchanged.
         edtavCtld31_Visible = -1;
         edtavCtld30_Class = "Attribute";
         edtavCtld30_Visible = -1;
         edtavCtld29_Class = "Attribute";
         edtavCtld29_Visible = -1;
         edtavCtld28_Class = "Attribute";
         edtavCtld27_Class = "Attribute";
         edtavCtld26_Class = "Attribute";
         edtavCtld25_Class = "Attribute";
         edtavCtld24_Class = "Attribute";
         edtavCtld23_Class = "Attribute";
         edtavCtld22_Class = "Attribute";
         edtavCtld21_Class = "Attribute";
         edtavCtld20_Class = "Attribute";
         edtavCtld19_Class = "Attribute";
         edtavCtld18_Class = "Attribute";
         edtavCtld17_Class = "Attribute";
         edtavCtld16_Class = "Attribute";
         edtavCtld15_Class = "Attribute";
         edtavCtld14_Class = "Attribute";
         edtavCtld13_Class = "Attribute";
         edtavCtld12_Class = "Attribute";
         edtavCtld11_Class = "Attribute";
         edtavCtld10_Class = "Attribute";
         edtavCtld9_Class = "Attribute";
         edtavCtld8_Class = "Attribute";
         edtavCtld7_Class = "Attribute";
         edtavCtld6_Class = "Attribute";
         edtavCtld5_Class = "Attribute";
         edtavCtld4_Class = "Attribute";
         edtavCtld3_Class = "Attribute";
         edtavCtld2_Class = "Attribute";
         edtavCtld1_Class = "Attribute";
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         edtavLineasporpagina_Jsonclick = "";
         // The filter controls (lines per page, checkbox, group text, search mode, year, month)
         // all start enabled.
         edtavLineasporpagina_Enabled = 1;
         chkavIncluirnoaceptadasf.Enabled = 1;
         edtavGrupolicenciaf_Jsonclick = "";
         edtavGrupolicenciaf_Enabled = 1;
         cmbavModalidadbusqueda_Jsonclick = "";
         cmbavModalidadbusqueda.Enabled = 1;
         cmbavAnio_Jsonclick = "";
         cmbavAnio.Enabled = 1;
         cmbavMes_Jsonclick = "";
         cmbavMes.Enabled = 1;
         // This caption text belongs to the label TBGRUPOLICENCIA, shown next to the group text
         // box.
         lblTbgrupolicencia_Caption = "Grupo de licencia";
         edtavTot29_Visible = 1;
         edtavCtld29_Visible = -1;
         edtavTot30_Visible = 1;
         edtavCtld30_Visible = -1;
         edtavTot31_Visible = 1;
         edtavCtld31_Visible = -1;
         // From here the day defaults come in groups of days seven apart: 28, 21, 14, 7; then 27,
         // 20, 13, 6; and so on down to 29, 22, 15, 8, 1. Each group sets the class of its total
         // fields, grid cells and labels. For example, the group with day 3 also covers 10, 17, 24
         // and 31.
         edtavTot28_Class = "Attribute";
         edtavTot21_Class = "Attribute";
         edtavTot14_Class = "Attribute";
         edtavTot7_Class = "Attribute";
         edtavCtld28_Class = "Attribute";
         edtavCtld21_Class = "Attribute";
         edtavCtld14_Class = "Attribute";
         edtavCtld7_Class = "Attribute";
         lblTbd28_Class = "TextBlock";
         lblTbd21_Class = "TextBlock";
         lblTbd14_Class = "TextBlock";
         lblTbd7_Class = "TextBlock";
         // The default label captions are "D" followed by the day number, so day 28 reads "D28".
         lblTbd28_Caption = "D28";
         lblTbd21_Caption = "D21";
         lblTbd14_Caption = "D14";
         lblTbd7_Caption = "D7";
         edtavTot27_Class = "Attribute";
         edtavTot20_Class = "Attribute";
         edtavTot13_Class = "Attribute";
         edtavTot6_Class = "Attribute";
         edtavCtld27_Class = "Attribute";
         edtavCtld20_Class = "Attribute";
         edtavCtld13_Class = "Attribute";
         edtavCtld6_Class = "Attribute";
         lblTbd27_Class = "TextBlock";
         lblTbd20_Class = "TextBlock";
         lblTbd13_Class = "TextBlock";
         lblTbd6_Class = "TextBlock";
         lblTbd27_Caption = "D27";
         lblTbd20_Caption = "D20";
         lblTbd13_Caption = "D13";
         lblTbd6_Caption = "D6";
         edtavTot26_Class = "Attribute";
         edtavTot19_Class = "Attribute";
         edtavTot12_Class = "Attribute";
         edtavTot5_Class = "Attribute";
         edtavCtld26_Class = "Attribute";
         edtavCtld19_Class = "Attribute";
         edtavCtld12_Class = "Attribute";
         edtavCtld5_Class = "Attribute";
         lblTbd26_Class = "TextBlock";
         lblTbd19_Class = "TextBlock";
         lblTbd12_Class = "TextBlock";
         lblTbd5_Class = "TextBlock";
         lblTbd26_Caption = "D26";
         lblTbd19_Caption = "D19";
         lblTbd12_Caption = "D12";
         lblTbd5_Caption = "D5";
         edtavTot25_Class = "Attribute";
         edtavTot18_Class = "Attribute";
         edtavTot11_Class = "Attribute";
         edtavTot4_Class = "Attribute";
         edtavCtld25_Class = "Attribute";
         edtavCtld18_Class = "Attribute";
         edtavCtld11_Class = "Attribute";
         edtavCtld4_Class = "Attribute";
         lblTbd25_Class = "TextBlock";
         lblTbd18_Class = "TextBlock";
         lblTbd11_Class = "TextBlock";
         lblTbd4_Class = "TextBlock";
         lblTbd25_Caption = "D25";
         lblTbd18_Caption = "D18";
         lblTbd11_Caption = "D11";
         lblTbd4_Caption = "D4";
         edtavTot31_Class = "Attribute";
         edtavTot24_Class = "Attribute";
         edtavTot17_Class = "Attribute";
         edtavTot10_Class = "Attribute";
         edtavTot3_Class = "Attribute";
         edtavCtld31_Class = "Attribute";
         edtavCtld24_Class = "Attribute";
         edtavCtld17_Class = "Attribute";
         edtavCtld10_Class = "Attribute";
         edtavCtld3_Class = "Attribute";
         lblTbd31_Class = "TextBlock";
         lblTbd24_Class = "TextBlock";
         lblTbd17_Class = "TextBlock";
         lblTbd10_Class = "TextBlock";
         lblTbd3_Class = "TextBlock";
         lblTbd31_Caption = "D31";
         lblTbd24_Caption = "D24";
         lblTbd17_Caption = "D17";
         lblTbd10_Caption = "D10";
         lblTbd3_Caption = "D3";
         edtavTot30_Class = "Attribute";
         edtavTot23_Class = "Attribute";
         edtavTot16_Class = "Attribute";
         edtavTot9_Class = "Attribute";
         edtavTot2_Class = "Attribute";
         edtavCtld30_Class = "Attribute";
         edtavCtld23_Class = "Attribute";
         edtavCtld16_Class = "Attribute";
         edtavCtld9_Class = "Attribute";
         edtavCtld2_Class = "Attribute";
         lblTbd30_Class = "TextBlock";
         lblTbd23_Class = "TextBlock";
         lblTbd16_Class = "TextBlock";
         lblTbd9_Class = "TextBlock";
         lblTbd2_Class = "TextBlock";
         lblTbd30_Caption = "D30";
         lblTbd23_Caption = "D23";
         lblTbd16_Caption = "D16";
         lblTbd9_Caption = "D9";
         lblTbd2_Caption = "D2";
         edtavTot29_Class = "Attribute";
         edtavTot22_Class = "Attribute";
         edtavTot15_Class = "Attribute";
         edtavTot8_Class = "Attribute";
         edtavTot1_Class = "Attribute";
         edtavCtld29_Class = "Attribute";
         edtavCtld22_Class = "Attribute";
         edtavCtld15_Class = "Attribute";
         edtavCtld8_Class = "Attribute";
         edtavCtld1_Class = "Attribute";
         lblTbd29_Class = "TextBlock";
         lblTbd22_Class = "TextBlock";
         lblTbd15_Class = "TextBlock";
         lblTbd8_Class = "TextBlock";
         lblTbd1_Class = "TextBlock";
         lblTbd29_Caption = "D29";
         lblTbd22_Caption = "D22";
         lblTbd15_Caption = "D15";
         lblTbd8_Caption = "D8";
         lblTbd1_Caption = "D1";
         // The totals table starts visible.
         tblTabletotales_Visible = 1;
         subGrid1_Width = 0;
         subGrid1_Sortable = 0;
         // These -1 values replace the 0 set earlier for the same cells and are the values left in
         // place when the method ends.
         edtavCtld31_Enabled = -1;
         edtavCtld30_Enabled = -1;
         edtavCtld29_Enabled = -1;
         edtavCtld28_Enabled = -1;
         edtavCtld27_Enabled = -1;
         edtavCtld26_Enabled = -1;
         edtavCtld25_Enabled = -1;
         edtavCtld24_Enabled = -1;
         edtavCtld23_Enabled = -1;
         edtavCtld22_Enabled = -1;
         edtavCtld21_Enabled = -1;
         edtavCtld20_Enabled = -1;
         edtavCtld19_Enabled = -1;
         edtavCtld18_Enabled = -1;
         edtavCtld17_Enabled = -1;
         edtavCtld16_Enabled = -1;
         edtavCtld15_Enabled = -1;
         edtavCtld14_Enabled = -1;
         edtavCtld13_Enabled = -1;
         edtavCtld12_Enabled = -1;
         edtavCtld11_Enabled = -1;
         edtavCtld10_Enabled = -1;
         edtavCtld9_Enabled = -1;
         edtavCtld8_Enabled = -1;
         edtavCtld7_Enabled = -1;
         edtavCtld6_Enabled = -1;
         edtavCtld5_Enabled = -1;
         edtavCtld4_Enabled = -1;
         edtavCtld3_Enabled = -1;
         edtavCtld2_Enabled = -1;
         edtavCtld1_Enabled = -1;
         edtavCtlfunapenom_Enabled = -1;
         edtavCtlfunid_Enabled = -1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the RGB value for white, so the form background starts white with text
         // color 0.
         Form.Backcolor = (int)(0xFFFFFF);
         // This caption is the form title text.
         Form.Caption = "Plan mensual de licencia";
         // The grid starts with 12 rows per page.
         subGrid1_Rows = 12;
         context.GX_msglist.DisplayMode = 1;
         // Matches the disableJsOutput call at the top. Both are guarded by the same isSpaRequest
         // check, so output is switched back on only in the requests where it was switched off.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true on every call, reporting that the form handles AJAX events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the fixed string "Warn" on every call as the form's setting for a session timeout
      /// during an AJAX request.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }
   }

}
