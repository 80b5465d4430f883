/*
 * Styles the day columns of a monthly grid whose columns are numbered 1 to 31. S122 walks each day
 * of the month given by AV16anio and AV32mes, up to the day of AV23fecFinMes. For each day it
 * picks weekend or weekday style classes from the date's Dow value. It then writes the Spanish
 * weekday initial and those classes into the header label, grid cell and total control of every
 * column that falls on the same weekday. After the loop it shows or hides columns 29 to 31 by the
 * month's length and sets the grid container width to match. Every result is kept in a page field
 * and pushed to the client through AssignProp, so the field and the client property always change
 * together.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Plan Mensual de Licencias
	/// </summary>
	public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Needs AV16anio, AV32mes and AV23fecFinMes to describe the same month before it runs. The
		/// loop bound is read from AV23fecFinMes, but each date is built from year and month, so a
		/// mismatch would style the columns by the wrong calendar. The method returns nothing and
		/// only updates page fields and client properties.
		/// </summary>
		protected void S122( )
		{
			// Cleared on entry; none of the early returns below sets it again, so it stays false
			// on every path out of the method.
			returnInSub = false;
			// The day counter doubles as the column number tested in the group branches below.
			AV21dia = 1;
			// Day() of the month-end date equals the month length, so the loop visits each day
			// once: 28 passes for a non-leap February, 31 for January.
			while ( AV21dia <= DateTimeUtil.Day( AV23fecFinMes ) )
			{
				// Builds the real date for the current day so its weekday can be read and named.
				AV22fecAux = context.localUtil.YMDToD( (int)(AV16anio), (int)(AV32mes), (int)(AV21dia));
				// Dow values 7 and 1 select the Feriado class set, and every other value gets the
				// plain set. The three variables feed, in order, the grid cells, the totals (the
				// variant ending in 8) and the header labels (the TB variant) of whichever column
				// group the day belongs to.
				if ( ( DateTimeUtil.Dow( AV22fecAux) == 7 ) || ( DateTimeUtil.Dow( AV22fecAux) == 1 ) )
				{
					AV26forecolorClass = "AttributePlanMenLicenciasFeriado";
					AV27forecolorClass8 = "AttributePlanMenLicenciasFeriado8";
					AV28forecolorClassTB = "TextBlockPlanMenLicenciasFeriado";
				}
				else
				{
					AV26forecolorClass = "Attribute";
					AV27forecolorClass8 = "AttributePlanMenLicenciasNoFeriado8";
					AV28forecolorClassTB = "TextBlock";
				}
				// Columns are grouped by day modulo 7, because days seven apart share a weekday.
				// The first day of a group therefore already fixes the caption and classes for all
				// its columns. The branch is entered again for 8, 15, 22 and 29 and rewrites the
				// same values each time. Column 29 gets a caption even in a 28-day month; whether
				// it is visible is decided after the loop.
				if ( ( AV21dia == 1 ) || ( AV21dia == 8 ) || ( AV21dia == 15 ) || ( AV21dia == 22 ) || ( AV21dia == 29 ) )
				{
					// GeneXus Substring is 1-based, so this keeps only the first letter of the
					// Spanish day name; a name such as "lunes" gives "l".
					lblTbd1_Caption = StringUtil.Substring( DateTimeUtil.CDow( AV22fecAux, "spa"), 1, 1);
					AssignProp("", false, lblTbd1_Internalname, "Caption", lblTbd1_Caption, true);
					// Copied instead of recomputed, since days 8, 15, 22 and 29 fall on the same
					// weekday as day 1.
					lblTbd8_Caption = lblTbd1_Caption;
					AssignProp("", false, lblTbd8_Internalname, "Caption", lblTbd8_Caption, true);
					lblTbd15_Caption = lblTbd1_Caption;
					AssignProp("", false, lblTbd15_Internalname, "Caption", lblTbd15_Caption, true);
					lblTbd22_Caption = lblTbd1_Caption;
					AssignProp("", false, lblTbd22_Internalname, "Caption", lblTbd22_Caption, true);
					lblTbd29_Caption = lblTbd1_Caption;
					AssignProp("", false, lblTbd29_Internalname, "Caption", lblTbd29_Caption, true);
					// Header labels take the TextBlock variant chosen above, so weekend columns
					// get a different header style from weekday columns.
					lblTbd1_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd1_Internalname, "Class", lblTbd1_Class, true);
					lblTbd8_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd8_Internalname, "Class", lblTbd8_Class, true);
					lblTbd15_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd15_Internalname, "Class", lblTbd15_Class, true);
					lblTbd22_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd22_Internalname, "Class", lblTbd22_Class, true);
					lblTbd29_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd29_Internalname, "Class", lblTbd29_Class, true);
					// Grid cells use the attribute class, which is plain "Attribute" on weekdays.
					edtavCtld1_Class = AV26forecolorClass;
					// Grid cell controls pass the negated bGXsfl_124_Refreshing flag as the last
					// argument, while labels and totals pass true.
					AssignProp("", false, edtavCtld1_Internalname, "Class", edtavCtld1_Class, !bGXsfl_124_Refreshing);
					edtavCtld8_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld8_Internalname, "Class", edtavCtld8_Class, !bGXsfl_124_Refreshing);
					edtavCtld15_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld15_Internalname, "Class", edtavCtld15_Class, !bGXsfl_124_Refreshing);
					edtavCtld22_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld22_Internalname, "Class", edtavCtld22_Class, !bGXsfl_124_Refreshing);
					edtavCtld29_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld29_Internalname, "Class", edtavCtld29_Class, !bGXsfl_124_Refreshing);
					// Totals take the variant ending in 8, which is set separately from the grid
					// cell class in both branches above.
					edtavTot1_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot1_Internalname, "Class", edtavTot1_Class, true);
					edtavTot8_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot8_Internalname, "Class", edtavTot8_Class, true);
					edtavTot15_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot15_Internalname, "Class", edtavTot15_Class, true);
					edtavTot22_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot22_Internalname, "Class", edtavTot22_Class, true);
					edtavTot29_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot29_Internalname, "Class", edtavTot29_Class, true);
				}
				else if ( ( AV21dia == 2 ) || ( AV21dia == 9 ) || ( AV21dia == 16 ) || ( AV21dia == 23 ) || ( AV21dia == 30 ) )
				{
					// Same pattern for days 2, 9, 16, 23 and 30. Column 30 is styled here even
					// when the month is shorter; it is hidden later.
					lblTbd2_Caption = StringUtil.Substring( DateTimeUtil.CDow( AV22fecAux, "spa"), 1, 1);
					AssignProp("", false, lblTbd2_Internalname, "Caption", lblTbd2_Caption, true);
					lblTbd9_Caption = lblTbd2_Caption;
					AssignProp("", false, lblTbd9_Internalname, "Caption", lblTbd9_Caption, true);
					lblTbd16_Caption = lblTbd2_Caption;
					AssignProp("", false, lblTbd16_Internalname, "Caption", lblTbd16_Caption, true);
					lblTbd23_Caption = lblTbd2_Caption;
					AssignProp("", false, lblTbd23_Internalname, "Caption", lblTbd23_Caption, true);
					lblTbd30_Caption = lblTbd2_Caption;
					AssignProp("", false, lblTbd30_Internalname, "Caption", lblTbd30_Caption, true);
					lblTbd2_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd2_Internalname, "Class", lblTbd2_Class, true);
					lblTbd9_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd9_Internalname, "Class", lblTbd9_Class, true);
					lblTbd16_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd16_Internalname, "Class", lblTbd16_Class, true);
					lblTbd23_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd23_Internalname, "Class", lblTbd23_Class, true);
					lblTbd30_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd30_Internalname, "Class", lblTbd30_Class, true);
					// Grid cell classes for this group, taken from the same per-day choice as the
					// labels.
					edtavCtld2_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld2_Internalname, "Class", edtavCtld2_Class, !bGXsfl_124_Refreshing);
					edtavCtld9_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld9_Internalname, "Class", edtavCtld9_Class, !bGXsfl_124_Refreshing);
					edtavCtld16_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld16_Internalname, "Class", edtavCtld16_Class, !bGXsfl_124_Refreshing);
					edtavCtld23_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld23_Internalname, "Class", edtavCtld23_Class, !bGXsfl_124_Refreshing);
					edtavCtld30_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld30_Internalname, "Class", edtavCtld30_Class, !bGXsfl_124_Refreshing);
					// Total classes for this group, using the variant ending in 8.
					edtavTot2_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot2_Internalname, "Class", edtavTot2_Class, true);
					edtavTot9_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot9_Internalname, "Class", edtavTot9_Class, true);
					edtavTot16_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot16_Internalname, "Class", edtavTot16_Class, true);
					edtavTot23_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot23_Internalname, "Class", edtavTot23_Class, true);
					edtavTot30_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot30_Internalname, "Class", edtavTot30_Class, true);
				}
				else if ( ( AV21dia == 3 ) || ( AV21dia == 10 ) || ( AV21dia == 17 ) || ( AV21dia == 24 ) || ( AV21dia == 31 ) )
				{
					// Days 3, 10, 17, 24 and 31 form the last five-column group, and it is the
					// only place column 31 is styled.
					lblTbd3_Caption = StringUtil.Substring( DateTimeUtil.CDow( AV22fecAux, "spa"), 1, 1);
					AssignProp("", false, lblTbd3_Internalname, "Caption", lblTbd3_Caption, true);
					lblTbd10_Caption = lblTbd3_Caption;
					AssignProp("", false, lblTbd10_Internalname, "Caption", lblTbd10_Caption, true);
					lblTbd17_Caption = lblTbd3_Caption;
					AssignProp("", false, lblTbd17_Internalname, "Caption", lblTbd17_Caption, true);
					lblTbd24_Caption = lblTbd3_Caption;
					AssignProp("", false, lblTbd24_Internalname, "Caption", lblTbd24_Caption, true);
					lblTbd31_Caption = lblTbd3_Caption;
					AssignProp("", false, lblTbd31_Internalname, "Caption", lblTbd31_Caption, true);
					lblTbd3_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd3_Internalname, "Class", lblTbd3_Class, true);
					lblTbd10_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd10_Internalname, "Class", lblTbd10_Class, true);
					lblTbd17_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd17_Internalname, "Class", lblTbd17_Class, true);
					lblTbd24_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd24_Internalname, "Class", lblTbd24_Class, true);
					lblTbd31_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd31_Internalname, "Class", lblTbd31_Class, true);
					edtavCtld3_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld3_Internalname, "Class", edtavCtld3_Class, !bGXsfl_124_Refreshing);
					edtavCtld10_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld10_Internalname, "Class", edtavCtld10_Class, !bGXsfl_124_Refreshing);
					edtavCtld17_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld17_Internalname, "Class", edtavCtld17_Class, !bGXsfl_124_Refreshing);
					edtavCtld24_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld24_Internalname, "Class", edtavCtld24_Class, !bGXsfl_124_Refreshing);
					edtavCtld31_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld31_Internalname, "Class", edtavCtld31_Class, !bGXsfl_124_Refreshing);
					edtavTot3_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot3_Internalname, "Class", edtavTot3_Class, true);
					edtavTot10_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot10_Internalname, "Class", edtavTot10_Class, true);
					edtavTot17_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot17_Internalname, "Class", edtavTot17_Class, true);
					edtavTot24_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot24_Internalname, "Class", edtavTot24_Class, true);
					edtavTot31_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot31_Internalname, "Class", edtavTot31_Class, true);
				}
				else if ( ( AV21dia == 4 ) || ( AV21dia == 11 ) || ( AV21dia == 18 ) || ( AV21dia == 25 ) )
				{
					// From day 4 on, each group has four columns, because adding 28 would pass 31.
					// So these branches never touch a column above 28.
					lblTbd4_Caption = StringUtil.Substring( DateTimeUtil.CDow( AV22fecAux, "spa"), 1, 1);
					AssignProp("", false, lblTbd4_Internalname, "Caption", lblTbd4_Caption, true);
					lblTbd11_Caption = lblTbd4_Caption;
					AssignProp("", false, lblTbd11_Internalname, "Caption", lblTbd11_Caption, true);
					lblTbd18_Caption = lblTbd4_Caption;
					AssignProp("", false, lblTbd18_Internalname, "Caption", lblTbd18_Caption, true);
					lblTbd25_Caption = lblTbd4_Caption;
					AssignProp("", false, lblTbd25_Internalname, "Caption", lblTbd25_Caption, true);
					lblTbd4_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd4_Internalname, "Class", lblTbd4_Class, true);
					lblTbd11_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd11_Internalname, "Class", lblTbd11_Class, true);
					lblTbd18_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd18_Internalname, "Class", lblTbd18_Class, true);
					lblTbd25_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd25_Internalname, "Class", lblTbd25_Class, true);
					edtavCtld4_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld4_Internalname, "Class", edtavCtld4_Class, !bGXsfl_124_Refreshing);
					edtavCtld11_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld11_Internalname, "Class", edtavCtld11_Class, !bGXsfl_124_Refreshing);
					edtavCtld18_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld18_Internalname, "Class", edtavCtld18_Class, !bGXsfl_124_Refreshing);
					edtavCtld25_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld25_Internalname, "Class", edtavCtld25_Class, !bGXsfl_124_Refreshing);
					edtavTot4_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot4_Internalname, "Class", edtavTot4_Class, true);
					edtavTot11_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot11_Internalname, "Class", edtavTot11_Class, true);
					edtavTot18_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot18_Internalname, "Class", edtavTot18_Class, true);
					edtavTot25_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot25_Internalname, "Class", edtavTot25_Class, true);
				}
				else if ( ( AV21dia == 5 ) || ( AV21dia == 12 ) || ( AV21dia == 19 ) || ( AV21dia == 26 ) )
				{
					// Days 5, 12, 19 and 26, following the same four-column pattern as the group
					// above.
					lblTbd5_Caption = StringUtil.Substring( DateTimeUtil.CDow( AV22fecAux, "spa"), 1, 1);
					AssignProp("", false, lblTbd5_Internalname, "Caption", lblTbd5_Caption, true);
					lblTbd12_Caption = lblTbd5_Caption;
					AssignProp("", false, lblTbd12_Internalname, "Caption", lblTbd12_Caption, true);
					lblTbd19_Caption = lblTbd5_Caption;
					AssignProp("", false, lblTbd19_Internalname, "Caption", lblTbd19_Caption, true);
					lblTbd26_Caption = lblTbd5_Caption;
					AssignProp("", false, lblTbd26_Internalname, "Caption", lblTbd26_Caption, true);
					lblTbd5_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd5_Internalname, "Class", lblTbd5_Class, true);
					lblTbd12_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd12_Internalname, "Class", lblTbd12_Class, true);
					lblTbd19_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd19_Internalname, "Class", lblTbd19_Class, true);
					lblTbd26_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd26_Internalname, "Class", lblTbd26_Class, true);
					edtavCtld5_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld5_Internalname, "Class", edtavCtld5_Class, !bGXsfl_124_Refreshing);
					edtavCtld12_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld12_Internalname, "Class", edtavCtld12_Class, !bGXsfl_124_Refreshing);
					edtavCtld19_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld19_Internalname, "Class", edtavCtld19_Class, !bGXsfl_124_Refreshing);
					edtavCtld26_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld26_Internalname, "Class", edtavCtld26_Class, !bGXsfl_124_Refreshing);
					edtavTot5_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot5_Internalname, "Class", edtavTot5_Class, true);
					edtavTot12_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot12_Internalname, "Class", edtavTot12_Class, true);
					edtavTot19_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot19_Internalname, "Class", edtavTot19_Class, true);
					edtavTot26_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot26_Internalname, "Class", edtavTot26_Class, true);
				}
				else if ( ( AV21dia == 6 ) || ( AV21dia == 13 ) || ( AV21dia == 20 ) || ( AV21dia == 27 ) )
				{
					// Days 6, 13, 20 and 27, each sharing the weekday of day 6.
					lblTbd6_Caption = StringUtil.Substring( DateTimeUtil.CDow( AV22fecAux, "spa"), 1, 1);
					AssignProp("", false, lblTbd6_Internalname, "Caption", lblTbd6_Caption, true);
					lblTbd13_Caption = lblTbd6_Caption;
					AssignProp("", false, lblTbd13_Internalname, "Caption", lblTbd13_Caption, true);
					lblTbd20_Caption = lblTbd6_Caption;
					AssignProp("", false, lblTbd20_Internalname, "Caption", lblTbd20_Caption, true);
					lblTbd27_Caption = lblTbd6_Caption;
					AssignProp("", false, lblTbd27_Internalname, "Caption", lblTbd27_Caption, true);
					lblTbd6_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd6_Internalname, "Class", lblTbd6_Class, true);
					lblTbd13_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd13_Internalname, "Class", lblTbd13_Class, true);
					lblTbd20_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd20_Internalname, "Class", lblTbd20_Class, true);
					lblTbd27_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd27_Internalname, "Class", lblTbd27_Class, true);
					edtavCtld6_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld6_Internalname, "Class", edtavCtld6_Class, !bGXsfl_124_Refreshing);
					edtavCtld13_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld13_Internalname, "Class", edtavCtld13_Class, !bGXsfl_124_Refreshing);
					edtavCtld20_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld20_Internalname, "Class", edtavCtld20_Class, !bGXsfl_124_Refreshing);
					edtavCtld27_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld27_Internalname, "Class", edtavCtld27_Class, !bGXsfl_124_Refreshing);
					edtavTot6_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot6_Internalname, "Class", edtavTot6_Class, true);
					edtavTot13_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot13_Internalname, "Class", edtavTot13_Class, true);
					edtavTot20_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot20_Internalname, "Class", edtavTot20_Class, true);
					edtavTot27_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot27_Internalname, "Class", edtavTot27_Class, true);
				}
				else if ( ( AV21dia == 7 ) || ( AV21dia == 14 ) || ( AV21dia == 21 ) || ( AV21dia == 28 ) )
				{
					// Days 7, 14, 21 and 28. Since every month has at least 28 days, this group
					// and the other four-column groups are reached in every month.
					lblTbd7_Caption = StringUtil.Substring( DateTimeUtil.CDow( AV22fecAux, "spa"), 1, 1);
					AssignProp("", false, lblTbd7_Internalname, "Caption", lblTbd7_Caption, true);
					lblTbd14_Caption = lblTbd7_Caption;
					AssignProp("", false, lblTbd14_Internalname, "Caption", lblTbd14_Caption, true);
					lblTbd21_Caption = lblTbd7_Caption;
					AssignProp("", false, lblTbd21_Internalname, "Caption", lblTbd21_Caption, true);
					lblTbd28_Caption = lblTbd7_Caption;
					AssignProp("", false, lblTbd28_Internalname, "Caption", lblTbd28_Caption, true);
					lblTbd7_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd7_Internalname, "Class", lblTbd7_Class, true);
					lblTbd14_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd14_Internalname, "Class", lblTbd14_Class, true);
					lblTbd21_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd21_Internalname, "Class", lblTbd21_Class, true);
					lblTbd28_Class = AV28forecolorClassTB;
					AssignProp("", false, lblTbd28_Internalname, "Class", lblTbd28_Class, true);
					edtavCtld7_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld7_Internalname, "Class", edtavCtld7_Class, !bGXsfl_124_Refreshing);
					edtavCtld14_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld14_Internalname, "Class", edtavCtld14_Class, !bGXsfl_124_Refreshing);
					edtavCtld21_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld21_Internalname, "Class", edtavCtld21_Class, !bGXsfl_124_Refreshing);
					edtavCtld28_Class = AV26forecolorClass;
					AssignProp("", false, edtavCtld28_Internalname, "Class", edtavCtld28_Class, !bGXsfl_124_Refreshing);
					edtavTot7_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot7_Internalname, "Class", edtavTot7_Class, true);
					edtavTot14_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot14_Internalname, "Class", edtavTot14_Class, true);
					edtavTot21_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot21_Internalname, "Class", edtavTot21_Class, true);
					edtavTot28_Class = AV27forecolorClass8;
					AssignProp("", false, edtavTot28_Internalname, "Class", edtavTot28_Class, true);
				}
				// C# widens short plus 1 to int, so the cast is needed to store the result back
				// into AV21dia; the loop ends once the counter passes the month length.
				AV21dia = (short)(AV21dia+1);
			}
			// Column 31 is visible, with value 1, only for a 31-day month. Its label, grid cell
			// and total are switched together so the header, cells and totals stay aligned.
			edtavCtld31_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)==31) ? 1 : 0));
			// LTrimStr turns the 0 or 1 into unpadded text, which is the form AssignProp sends for
			// Visible.
			AssignProp("", false, edtavCtld31_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtld31_Visible), 5, 0), !bGXsfl_124_Refreshing);
			lblTbd31_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)==31) ? 1 : 0));
			AssignProp("", false, lblTbd31_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbd31_Visible), 5, 0), true);
			edtavTot31_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)==31) ? 1 : 0));
			AssignProp("", false, edtavTot31_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTot31_Visible), 5, 0), true);
			// Column 30 shows for 30- or 31-day months, so a 30-day month hides column 31 but
			// shows columns 29 and 30.
			edtavCtld30_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)>=30) ? 1 : 0));
			AssignProp("", false, edtavCtld30_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtld30_Visible), 5, 0), !bGXsfl_124_Refreshing);
			lblTbd30_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)>=30) ? 1 : 0));
			AssignProp("", false, lblTbd30_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbd30_Visible), 5, 0), true);
			edtavTot30_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)>=30) ? 1 : 0));
			AssignProp("", false, edtavTot30_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTot30_Visible), 5, 0), true);
			// Column 29 shows unless the month has 28 days. A non-leap February hides all three
			// trailing columns; a leap February hides only 30 and 31.
			edtavCtld29_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)>=29) ? 1 : 0));
			AssignProp("", false, edtavCtld29_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtld29_Visible), 5, 0), !bGXsfl_124_Refreshing);
			lblTbd29_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)>=29) ? 1 : 0));
			AssignProp("", false, lblTbd29_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbd29_Visible), 5, 0), true);
			edtavTot29_Visible = (int)(((DateTimeUtil.Day( AV23fecFinMes)>=29) ? 1 : 0));
			AssignProp("", false, edtavTot29_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTot29_Visible), 5, 0), true);
			// The grid width grows by 25 for each visible trailing column: 1042 for 28 days, 1067
			// for 29, 1092 for 30 and 1117 for 31. Each branch except the last returns after
			// setting its width, so at most one applies.
			if ( DateTimeUtil.Day( AV23fecFinMes) == 31 )
			{
				subGrid1_Width = 1117;
				// The width goes to the container div by its fixed name, formatted as up to nine
				// digits with no leading spaces.
				AssignProp("", false, "Grid1ContainerDiv", "Width", StringUtil.LTrimStr( (decimal)(subGrid1_Width), 9, 0), true);
				// Returning here skips the 30, 29 and 28 checks, which cannot match once the day
				// is 31.
				return  ;
			}
			if ( DateTimeUtil.Day( AV23fecFinMes) == 30 )
			{
				// 1092 is 25 less than the 31-day width, matching the one hidden column.
				subGrid1_Width = 1092;
				AssignProp("", false, "Grid1ContainerDiv", "Width", StringUtil.LTrimStr( (decimal)(subGrid1_Width), 9, 0), true);
				// Skips the remaining 29 and 28 checks.
				return  ;
			}
			if ( DateTimeUtil.Day( AV23fecFinMes) == 29 )
			{
				// Leap-February width: two trailing columns hidden, so 50 less than the 31-day
				// width.
				subGrid1_Width = 1067;
				AssignProp("", false, "Grid1ContainerDiv", "Width", StringUtil.LTrimStr( (decimal)(subGrid1_Width), 9, 0), true);
				return  ;
			}
			// The last case needs no return because nothing follows it. A month-end day outside 28
			// to 31 would leave subGrid1_Width as it was.
			if ( DateTimeUtil.Day( AV23fecFinMes) == 28 )
			{
				// 1042 is the narrowest width, with columns 29 to 31 all hidden by the visibility
				// settings above.
				subGrid1_Width = 1042;
				AssignProp("", false, "Grid1ContainerDiv", "Width", StringUtil.LTrimStr( (decimal)(subGrid1_Width), 9, 0), true);
			}
		}
	}
}
