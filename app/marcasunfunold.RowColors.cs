/*
 * Sets the per-row colours of a grid's cells, loads a record's name and group for the id in
 * AV57FunId, and runs a calculation from schedule values, all as routines of one partial page
 * class that share its AV* fields. S132 writes a default foreground and background to seventeen
 * controls, then re-colours each schedule or extras field whose value differs from its
 * "C"-suffixed counterpart. S112 reads at most one row through cursor 3 and either copies its
 * fields or raises a message and sets AV49error to "S". S144 packs the current schedule into
 * AV32SDTCronograma, runs pleehorario and pcalcho1, then chains S172 and S182. Each routine starts
 * by clearing returnInSub and stops its chain as soon as a called routine sets it.
 */
using System;
namespace GeneXus.Programs
{
	public partial class marcasunfunold : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Colours one grid row in three passes: a foreground for all seventeen controls, a
		/// background for the same controls, then overrides for fields that differ from their
		/// comparison values. The overrides must run last, or the default passes would overwrite
		/// them.
		/// </summary>
		protected void S132( )
		{
			/* 'ASIGNACION_DE_COLORES' Routine */
			returnInSub = false;
			// The foreground depends only on whether Dow of AV74MarFecha is 1: white (255,255,255)
			// in that case, dark gray (88,88,88) otherwise.
			if ( GeneXus.Utils.DateTimeUtil.Dow( AV74MarFecha) == 1 )
			{
				AV108red = 255;
				AV109green = 255;
				AV110blue = 255;
			}
			else
			{
				AV108red = 88;
				AV109green = 88;
				AV110blue = 88;
			}
			// Each pair of lines computes the control's colour integer with GXUtil.RGB, stores it
			// in the control's field, and sends it to the client through AssignProp as a trimmed
			// string of up to 9 digits with no decimals.
			edtavMarfechastr_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarfechastr_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarfechastr_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMardiasemanacorta_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMardiasemanacorta_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhing1str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhing1str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhsal1str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhsal1str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhing2str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhing2str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhsal2str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhsal2str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmid_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmid_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmdesc_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhing1str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhsal1str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhing2str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhsal2str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavCrohsextrasstr_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavCroccid_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavCroccid_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMmarcas_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMmarcas_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMmarcas_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavLstconceptos_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavLstconceptos_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavLsterroresavisos_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavLsterroresavisos_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			// The background repeats the Dow test: a dark blue (0,46,91) when it is 1, otherwise
			// AV85par chooses between two light grays, 229 when true and 240 when false.
			if ( GeneXus.Utils.DateTimeUtil.Dow( AV74MarFecha) == 1 )
			{
				AV108red = 0;
				AV109green = 46;
				AV110blue = 91;
			}
			else
			{
				if ( AV85par )
				{
					AV108red = 229;
					AV109green = 229;
					AV110blue = 229;
				}
				else
				{
					AV108red = 240;
					AV109green = 240;
					AV110blue = 240;
				}
			}
			// Same seventeen controls and the same store-then-AssignProp pattern as the foreground
			// pass, now writing the Backcolor property.
			edtavMarfechastr_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarfechastr_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarfechastr_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMardiasemanacorta_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMardiasemanacorta_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhing1str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhing1str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhsal1str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhsal1str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhing2str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhing2str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMarhsal2str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMarhsal2str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmid_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmid_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmdesc_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhing1str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhsal1str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhing2str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavHmhsal2str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavCrohsextrasstr_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavCroccid_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavCroccid_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavMmarcas_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavMmarcas_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavMmarcas_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavLstconceptos_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavLstconceptos_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			edtavLsterroresavisos_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( (int)(AV108red), (int)(AV109green), (int)(AV110blue)));
			AssignProp("", false, edtavLsterroresavisos_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
			// From here each field is compared with its C copy; when they differ, its background
			// becomes (218,190,162) and its foreground (128,128,128). A mismatched id re-colours
			// both the id and the description cells.
			if ( ! ( AV17HMId == AV66HMIdC ) )
			{
				edtavHmid_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmid_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavHmdesc_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavHmid_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmid_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavHmdesc_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			}
			// The four schedule times are checked one by one, so a row may show any mix of
			// highlighted and plain time cells.
			if ( AV13HMHIng1 != AV62HMHIng1C )
			{
				edtavHmhing1str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhing1str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavHmhing1str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhing1str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			}
			if ( AV15HMHSal1 != AV64HMHSal1C )
			{
				edtavHmhsal1str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhsal1str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavHmhsal1str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhsal1str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			}
			if ( AV14HMHIng2 != AV63HMHIng2C )
			{
				edtavHmhing2str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhing2str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavHmhing2str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhing2str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			}
			if ( AV16HMHSal2 != AV65HMHSal2C )
			{
				edtavHmhsal2str_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavHmhsal2str_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavHmhsal2str_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavHmhsal2str_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			}
			// The extra-hours field follows the same rule against AV46CroHsExtrasC.
			if ( AV6CroHsExtras != AV46CroHsExtrasC )
			{
				edtavCrohsextrasstr_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavCrohsextrasstr_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			}
			// The cost-centre id is a string, so it is compared with StrCmp rather than with the
			// != operator used for the other fields.
			if ( GeneXus.Utils.StringUtil.StrCmp(AV44CroCCId, AV45CroCCIdC) != 0 )
			{
				edtavCroccid_Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( 218, 190, 162));
				AssignProp("", false, edtavCroccid_Internalname, "Backcolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_53_Refreshing);
				edtavCroccid_Forecolor = (int)(GeneXus.Utils.GXUtil.RGB( 128, 128, 128));
				AssignProp("", false, edtavCroccid_Internalname, "Forecolor", GeneXus.Utils.StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_53_Refreshing);
			}
		}
		/// <summary>
		/// Loads the name, group id and group description for AV57FunId into the page variables.
		/// AV49error ends as "S" when the row is missing or supervisafuncionario refuses it, and is
		/// empty otherwise.
		/// </summary>
		protected void S112( )
		{
			/* 'BUSCO_DATOS_FUNCIONARIO' Routine */
			returnInSub = false;
			// Reset before any lookup, so a zero id leaves AV49error empty and leaves the name and
			// group fields as they were.
			AV49error = "";
			AssignAttri("", false, "AV49error", AV49error);
			// An id of 0 skips the whole lookup, so neither message is added for it.
			if ( !(0==AV57FunId) )
			{
				// Row-found flag: it stays 0 unless the loop below reads a row, which is how the
				// "does not exist" branch is chosen after the cursor is closed.
				AV203GXLvl518 = 0;
				/* Using cursor H000U5 */
				pr_default.execute(3, new Object[] {AV57FunId});
				// Status 101 from getStatus ends the loop; an empty result skips the body
				// entirely.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A81FunId = H000U5_A81FunId[0];
					A84FunApeNom = H000U5_A84FunApeNom[0];
					A395GHId = H000U5_A395GHId[0];
					n395GHId = H000U5_n395GHId[0];
					A396GHDesc = H000U5_A396GHDesc[0];
					A396GHDesc = H000U5_A396GHDesc[0];
					AV203GXLvl518 = 1;
					// supervisafuncionario receives the row's id and AV132FunAId and returns
					// AV95Supervisa, which is tested against "S" just below.
					new supervisafuncionario(context ).execute(  A81FunId,  AV132FunAId, out  AV95Supervisa) ;
					// The row is accepted when the supervision answer is "S" or when AV84Modo is
					// "DSP". With any other answer in any other mode, the fields are not copied, a
					// message is queued and AV49error becomes "S".
					if ( ( GeneXus.Utils.StringUtil.StrCmp(AV95Supervisa, "S") == 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(AV84Modo, "DSP") == 0 ) )
					{
						AV56FunApeNom = A84FunApeNom;
						AssignAttri("", false, "AV56FunApeNom", AV56FunApeNom);
						AV59GHId = A395GHId;
						AssignAttri("", false, "AV59GHId", AV59GHId);
						AV58GHDesc = A396GHDesc;
						AssignAttri("", false, "AV58GHDesc", AV58GHDesc);
					}
					else
					{
						GX_msglist.addItem("No supervisa al funcionario");
						AV49error = "S";
						AssignAttri("", false, "AV49error", AV49error);
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Closed whether the loop broke after the first row or found none, so cursor 3 can
				// be reused on the next call.
				pr_default.close(3);
				// With no row, the three fields are blanked so values from an earlier lookup do
				// not remain on screen, and the error is flagged.
				if ( AV203GXLvl518 == 0 )
				{
					AV56FunApeNom = "";
					AssignAttri("", false, "AV56FunApeNom", AV56FunApeNom);
					AV59GHId = "";
					AssignAttri("", false, "AV59GHId", AV59GHId);
					AV58GHDesc = "";
					AssignAttri("", false, "AV58GHDesc", AV58GHDesc);
					GX_msglist.addItem("El funcionario no existe");
					AV49error = "S";
					AssignAttri("", false, "AV49error", AV49error);
				}
			}
		}
		/// <summary>
		/// Builds the schedule structure from the page's current values, runs pleehorario and
		/// pcalcho1 into AV31sdtCalculoHoras, then calls S172 and S182 in that order.
		/// </summary>
		protected void S144( )
		{
			/* 'CALCULO_MARCAS' Routine */
			returnInSub = false;
			// Id, the four schedule times and the authorised extra hours go into AV32SDTCronograma
			// before pleehorario runs, because pleehorario receives it by reference.
			AV32SDTCronograma.gxTpr_Hmid = AV17HMId;
			AV32SDTCronograma.gxTpr_Hmhing1 = AV13HMHIng1;
			AV32SDTCronograma.gxTpr_Hmhsal1 = AV15HMHSal1;
			AV32SDTCronograma.gxTpr_Hmhing2 = AV14HMHIng2;
			AV32SDTCronograma.gxTpr_Hmhsal2 = AV16HMHSal2;
			AV32SDTCronograma.gxTpr_Hmhsextrasaut = AV6CroHsExtras;
			// pleehorario may update AV32SDTCronograma in place, and pcalcho1 on the next line
			// receives the structure as it stands afterwards. AV93ret is filled here but not read
			// in this routine.
			new pleehorario(context ).execute( ref  AV32SDTCronograma, out  AV93ret) ;
			// pcalcho1 takes the two ingress marks before the two egress marks (Ing1, Ing2, Sal1,
			// Sal2), unlike the Ing1, Sal1, Ing2, Sal2 order used for the schedule fields above.
			// Its result goes to AV31sdtCalculoHoras.
			new pcalcho1(context ).execute(  AV57FunId,  AV74MarFecha,  AV81MarNroJornada,  AV20MarHIng1,  AV21MarHIng2,  AV22MarHSal1,  AV23MarHSal2,  AV32SDTCronograma, out  AV31sdtCalculoHoras) ;
			// If S172 sets returnInSub, S144 returns without calling S182 and leaves the flag
			// true, so whoever called S144 can also stop.
			S172( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The check after S182 keeps the same propagation rule, even though nothing follows it
			// in this routine.
			S182( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}
	}
}
