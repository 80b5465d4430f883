/*
 * Builds the supervisor's leave-plan grid rows and loads the lookups and parameters that drive the
 * page's filters. S152 reads plan records for the selected year and filters, keeps only those
 * whose employee pair (FunId, FunAL) appears in AV104SDTFunIdFunAL, and appends them to
 * AV17SDTPlanLicenciaGrid. When no annual-leave row was matched, it adds one placeholder row per
 * listed employee, using S162 to pick the leave type. S122 loads the year combo and the closed
 * year that S152 compares against. S112 can force AV29conDiasPendientes off, which changes what
 * S152 accumulates and filters. S132 caches the selected type's kind so it is only looked up again
 * when the type filter changes.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Razor;
using System.Web.SessionState;
using System.Security;
using System.Xml.Serialization;
using System.Web;

namespace GeneXus.Programs
{
	public partial class planlicenciasupervisor : GeneXus.Http.GXDataArea ,
									 System.Web.SessionState.IRequiresSessionState
	{
	/// <summary>
	/// Fills the grid collection for the current filters; it only appends rows and marks the grid
	/// as changed through gx_BV95.
	/// </summary>
	protected void S152 ()
	{
		returnInSub = false;
		// In pending-days mode it first adds up the days already planned for the year, so that
		// plans whose days are already fully covered can be dropped later.
		if ( AV29conDiasPendientes )
		{
			AV28cantDias = 0;
			AssignAttri("", false, "AV28cantDias", StringUtil.LTrimStr( (decimal)(AV28cantDias), 4, 0));
			// Each change to AV28cantDias is followed by re-signing its hidden hash field with the
			// new formatted value.
			GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28cantDias), "ZZZ9"), context));
			// dynParam passes the type-filter value and the row attributes that choose which
			// optional conditions cursor 4 applies; the number array pairs one code with each of
			// those values.
			pr_default.dynParam(4, new Object[]{ new Object[]{
			                                     AV62TLicIdF ,
			                                     A1300TLicId ,
			                                     A1302PLiFecInic ,
			                                     AV21anio ,
			                                     A1305PLiEstado } ,
			                                     new int[]{
			                                     10, 8, 10, 2, 10
			                                     }
			});
			/* Using cursor H003X6 */
			pr_default.execute(4, new Object[] {AV21anio, AV62TLicIdF});
			// Reads rows until the cursor reports end of data with status 101.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1305PLiEstado = H003X6_A1305PLiEstado[0];
				n1305PLiEstado = H003X6_n1305PLiEstado[0];
				A1300TLicId = H003X6_A1300TLicId[0];
				n1300TLicId = H003X6_n1300TLicId[0];
				A1302PLiFecInic = H003X6_A1302PLiFecInic[0];
				n1302PLiFecInic = H003X6_n1302PLiFecInic[0];
				A82FunAL = H003X6_A82FunAL[0];
				n82FunAL = H003X6_n82FunAL[0];
				A81FunId = H003X6_A81FunId[0];
				n81FunId = H003X6_n81FunId[0];
				A1301PLiDias = H003X6_A1301PLiDias[0];
				n1301PLiDias = H003X6_n1301PLiDias[0];
				// A row's days count once for every list entry with the same FunId and FunAL, so a
				// pair listed twice counts twice. Rows of employees who are not in the list add
				// nothing.
				for (AV134GXV18 = 1; AV134GXV18 <= AV104SDTFunIdFunAL.Count; AV134GXV18++)
				{
					AV105SDTFunIdFunALItem = ((SdtSDTFunIdFunAL_SDTFunIdFunALItem)AV104SDTFunIdFunAL.Item(AV134GXV18));
					if ( ( AV105SDTFunIdFunALItem.gxTpr_Funid == A81FunId ) && ( AV105SDTFunIdFunALItem.gxTpr_Funal == A82FunAL ) )
					{
						// The total is a sum over every matching row of every listed employee, not
						// one total per employee. Example: rows of 5 and 10 days give 15.
						AV28cantDias = (short)(AV28cantDias+A1301PLiDias);
						AssignAttri("", false, "AV28cantDias", StringUtil.LTrimStr( (decimal)(AV28cantDias), 4, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28cantDias), "ZZZ9"), context));
					}
				}
				pr_default.readNext(4);
			}
			// Cursor 4 must be closed before cursor 5 is opened below.
			pr_default.close(4);
		}
		// Reset before the scan; it is set when any matched row has type "LA", which later decides
		// whether placeholder rows are needed.
		AV37flagTipoLicAnual = false;
		// The filter values (type, state, accepted, start and end dates) together with the year
		// decide which conditions cursor 5 applies; the date filters are passed more than once
		// because several conditions use them.
		pr_default.dynParam(5, new Object[]{ new Object[]{
		                                     AV62TLicIdF ,
		                                     AV55PLiEstadoF ,
		                                     AV53PLiAceptadaF ,
		                                     AV57PLiFecInicioF ,
		                                     AV56PLiFecFinF ,
		                                     A1300TLicId ,
		                                     A1305PLiEstado ,
		                                     A1313TLicReqAce ,
		                                     A1306PLiAceptad ,
		                                     A1302PLiFecInic ,
		                                     A1303PLiFecFin ,
		                                     A1315TLicPermSu ,
		                                     AV21anio ,
		                                     A1344PLiAnioGoz } ,
		                                     new int[]{
		                                     8, 8, 10, 10, 10, 10, 8, 10, 8, 10, 10, 2, 2, 10
		                                     }
		});
		/* Using cursor H003X7 */
		pr_default.execute(5, new Object[] {AV21anio, AV21anio, AV62TLicIdF, AV55PLiEstadoF, AV53PLiAceptadaF, AV57PLiFecInicioF, AV57PLiFecInicioF, AV56PLiFecFinF, AV56PLiFecFinF, AV57PLiFecInicioF, AV57PLiFecInicioF, AV56PLiFecFinF, AV56PLiFecFinF, AV57PLiFecInicioF, AV56PLiFecFinF});
		while ( (pr_default.getStatus(5) != 101) )
		{
			// Copies the current row's columns and their null flags into the attribute fields
			// before they are compared and copied into a grid item.
			A1303PLiFecFin = H003X7_A1303PLiFecFin[0];
			n1303PLiFecFin = H003X7_n1303PLiFecFin[0];
			A1306PLiAceptad = H003X7_A1306PLiAceptad[0];
			n1306PLiAceptad = H003X7_n1306PLiAceptad[0];
			A1313TLicReqAce = H003X7_A1313TLicReqAce[0];
			n1313TLicReqAce = H003X7_n1313TLicReqAce[0];
			A1305PLiEstado = H003X7_A1305PLiEstado[0];
			n1305PLiEstado = H003X7_n1305PLiEstado[0];
			A1300TLicId = H003X7_A1300TLicId[0];
			n1300TLicId = H003X7_n1300TLicId[0];
			A1344PLiAnioGoz = H003X7_A1344PLiAnioGoz[0];
			n1344PLiAnioGoz = H003X7_n1344PLiAnioGoz[0];
			A1302PLiFecInic = H003X7_A1302PLiFecInic[0];
			n1302PLiFecInic = H003X7_n1302PLiFecInic[0];
			A1315TLicPermSu = H003X7_A1315TLicPermSu[0];
			n1315TLicPermSu = H003X7_n1315TLicPermSu[0];
			A82FunAL = H003X7_A82FunAL[0];
			n82FunAL = H003X7_n82FunAL[0];
			A81FunId = H003X7_A81FunId[0];
			n81FunId = H003X7_n81FunId[0];
			A1310TLicTipo = H003X7_A1310TLicTipo[0];
			n1310TLicTipo = H003X7_n1310TLicTipo[0];
			A1345PLiCantDia = H003X7_A1345PLiCantDia[0];
			n1345PLiCantDia = H003X7_n1345PLiCantDia[0];
			A1312TLicCantMa = H003X7_A1312TLicCantMa[0];
			n1312TLicCantMa = H003X7_n1312TLicCantMa[0];
			A1299PLiCorrel = H003X7_A1299PLiCorrel[0];
			A1309TLicDes = H003X7_A1309TLicDes[0];
			n1309TLicDes = H003X7_n1309TLicDes[0];
			A1317TLicAbrevi = H003X7_A1317TLicAbrevi[0];
			n1317TLicAbrevi = H003X7_n1317TLicAbrevi[0];
			A1301PLiDias = H003X7_A1301PLiDias[0];
			n1301PLiDias = H003X7_n1301PLiDias[0];
			A1304PLiFecRein = H003X7_A1304PLiFecRein[0];
			n1304PLiFecRein = H003X7_n1304PLiFecRein[0];
			A1307PLiObsFun = H003X7_A1307PLiObsFun[0];
			n1307PLiObsFun = H003X7_n1307PLiObsFun[0];
			A1308PLiObsSupe = H003X7_A1308PLiObsSupe[0];
			n1308PLiObsSupe = H003X7_n1308PLiObsSupe[0];
			A1342PLiFecModi = H003X7_A1342PLiFecModi[0];
			n1342PLiFecModi = H003X7_n1342PLiFecModi[0];
			A1313TLicReqAce = H003X7_A1313TLicReqAce[0];
			n1313TLicReqAce = H003X7_n1313TLicReqAce[0];
			A1315TLicPermSu = H003X7_A1315TLicPermSu[0];
			n1315TLicPermSu = H003X7_n1315TLicPermSu[0];
			A1310TLicTipo = H003X7_A1310TLicTipo[0];
			n1310TLicTipo = H003X7_n1310TLicTipo[0];
			A1312TLicCantMa = H003X7_A1312TLicCantMa[0];
			n1312TLicCantMa = H003X7_n1312TLicCantMa[0];
			A1309TLicDes = H003X7_A1309TLicDes[0];
			n1309TLicDes = H003X7_n1309TLicDes[0];
			A1317TLicAbrevi = H003X7_A1317TLicAbrevi[0];
			n1317TLicAbrevi = H003X7_n1317TLicAbrevi[0];
			// Only rows whose FunId and FunAL match an entry in the employee list become grid
			// rows; that entry also supplies the name and calendar description.
			for (AV136GXV19 = 1; AV136GXV19 <= AV104SDTFunIdFunAL.Count; AV136GXV19++)
			{
				AV105SDTFunIdFunALItem = ((SdtSDTFunIdFunAL_SDTFunIdFunALItem)AV104SDTFunIdFunAL.Item(AV136GXV19));
				if ( ( AV105SDTFunIdFunALItem.gxTpr_Funid == A81FunId ) && ( AV105SDTFunIdFunALItem.gxTpr_Funal == A82FunAL ) )
				{
					// The flag is set for any matched "LA" row, even one that the condition below
					// leaves out of the grid.
					if ( StringUtil.StrCmp(A1310TLicTipo, "LA") == 0 )
					{
						AV37flagTipoLicAnual = true;
					}
					// Total days come from the plan's modified count when it is non-zero.
					// Otherwise annual leave (type "LA") uses the employee's annual days (Diasant) and
					// other types use the type's maximum. Example: PLiCantDia 0, type "LA", Diasant 20
					// gives 20; PLiCantDia 12 gives 12 whatever the type.
					if ( A1345PLiCantDia == 0 )
					{
						if ( StringUtil.StrCmp(A1310TLicTipo, "LA") == 0 )
						{
							AV94totalDias = (short)(AV105SDTFunIdFunALItem.gxTpr_Diasant);
						}
						else
						{
							AV94totalDias = A1312TLicCantMa;
						}
					}
					else
					{
						AV94totalDias = A1345PLiCantDia;
					}
					// A row is shown when pending-days mode is off or the summed days differ from
					// this row's total, and also when it has a start date or the year is later
					// than the closed year. Example: mode on, summed 15, total 20, start date set
					// gives a row; summed 20 drops it.
					if ( ( ! AV29conDiasPendientes || ( AV28cantDias != AV94totalDias ) ) && ( ! ( DateTime.MinValue == A1302PLiFecInic ) || ( AV21anio > AV23anioCerrado ) ) )
					{
						// A new item is created for every row shown, so earlier items in the
						// collection are not overwritten.
						AV59SDTPlanLicenciaGridItem = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(context);
						AV59SDTPlanLicenciaGridItem.gxTpr_Funapenom = AV105SDTFunIdFunALItem.gxTpr_Funapenom;
						AV59SDTPlanLicenciaGridItem.gxTpr_Calferdsc = AV105SDTFunIdFunALItem.gxTpr_Calferdsc;
						AV59SDTPlanLicenciaGridItem.gxTpr_Totaldias = (short)(AV94totalDias);
						AV59SDTPlanLicenciaGridItem.gxTpr_Funid = A81FunId;
						AV59SDTPlanLicenciaGridItem.gxTpr_Funal = A82FunAL;
						AV59SDTPlanLicenciaGridItem.gxTpr_Plicorrel = A1299PLiCorrel;
						// Identifiers, descriptions and observations are trimmed before they go
						// into the grid item.
						AV59SDTPlanLicenciaGridItem.gxTpr_Tlicid = StringUtil.Trim( A1300TLicId);
						AV59SDTPlanLicenciaGridItem.gxTpr_Tlicdes = StringUtil.Trim( A1309TLicDes);
						AV59SDTPlanLicenciaGridItem.gxTpr_Tlicdesgrid = StringUtil.Trim( A1309TLicDes);
						AV59SDTPlanLicenciaGridItem.gxTpr_Tlicabrevia = StringUtil.Trim( A1317TLicAbrevi);
						AV59SDTPlanLicenciaGridItem.gxTpr_Tlictipo = StringUtil.Trim( A1310TLicTipo);
						AV59SDTPlanLicenciaGridItem.gxTpr_Plicantdiasmodificado = A1345PLiCantDia;
						AV59SDTPlanLicenciaGridItem.gxTpr_Tlicpermsuper = A1315TLicPermSu;
						// PLiDias is stored in two item fields, and the start date in both the
						// date field and the ordering field.
						AV59SDTPlanLicenciaGridItem.gxTpr_Plidias = A1301PLiDias;
						AV59SDTPlanLicenciaGridItem.gxTpr_Plidiase = A1301PLiDias;
						AV59SDTPlanLicenciaGridItem.gxTpr_Plifecinicio = A1302PLiFecInic;
						AV59SDTPlanLicenciaGridItem.gxTpr_Plifecinicioorden = A1302PLiFecInic;
						AV59SDTPlanLicenciaGridItem.gxTpr_Plifecfin = A1303PLiFecFin;
						AV59SDTPlanLicenciaGridItem.gxTpr_Plifecreintegro = A1304PLiFecRein;
						AV59SDTPlanLicenciaGridItem.gxTpr_Pliestado = A1305PLiEstado;
						AV59SDTPlanLicenciaGridItem.gxTpr_Pliaceptada = A1306PLiAceptad;
						AV59SDTPlanLicenciaGridItem.gxTpr_Pliobsfun = StringUtil.Trim( A1307PLiObsFun);
						AV59SDTPlanLicenciaGridItem.gxTpr_Pliobssuper = StringUtil.Trim( A1308PLiObsSupe);
						AV59SDTPlanLicenciaGridItem.gxTpr_Plifecmodif = A1342PLiFecModi;
						AV17SDTPlanLicenciaGrid.Add(AV59SDTPlanLicenciaGridItem, 0);
						gx_BV95 = true;
					}
				}
			}
			pr_default.readNext(5);
		}
		// Both cursors are closed at this point, so S162 below can open its own cursors.
		pr_default.close(5);
		// Placeholder rows are only considered when the year is open (no closed year set, or the
		// year is later than it), the type filter is empty or equals the annual type, the state
		// filter is "TO" or "N", and the accepted, start-date and end-date filters are all empty.
		if ( ( (0==AV23anioCerrado) || ( AV21anio > AV23anioCerrado ) ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV62TLicIdF)) || ( StringUtil.StrCmp(AV62TLicIdF, AV75TLicIdLicAnual) == 0 )) ) && ( ( StringUtil.StrCmp(AV55PLiEstadoF, "TO") == 0 ) || ( StringUtil.StrCmp(AV55PLiEstadoF, "N") == 0 ) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV53PLiAceptadaF)) && (DateTime.MinValue==AV57PLiFecInicioF) ) && (DateTime.MinValue==AV56PLiFecFinF) )
		{
			// When a real annual-leave row was matched, no placeholder is added for any employee.
			if ( ! AV37flagTipoLicAnual )
			{
				// Adds one unplanned row per listed employee, with the employee's annual days as
				// the total and correlative 0.
				for (AV137GXV20 = 1; AV137GXV20 <= AV104SDTFunIdFunAL.Count; AV137GXV20++)
				{
					AV105SDTFunIdFunALItem = ((SdtSDTFunIdFunAL_SDTFunIdFunALItem)AV104SDTFunIdFunAL.Item(AV137GXV20));
					AV59SDTPlanLicenciaGridItem = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(context);
					AV59SDTPlanLicenciaGridItem.gxTpr_Funapenom = AV105SDTFunIdFunALItem.gxTpr_Funapenom;
					AV59SDTPlanLicenciaGridItem.gxTpr_Calferdsc = AV105SDTFunIdFunALItem.gxTpr_Calferdsc;
					AV59SDTPlanLicenciaGridItem.gxTpr_Totaldias = (short)(AV105SDTFunIdFunALItem.gxTpr_Diasant);
					AV59SDTPlanLicenciaGridItem.gxTpr_Funid = AV105SDTFunIdFunALItem.gxTpr_Funid;
					AV59SDTPlanLicenciaGridItem.gxTpr_Funal = AV105SDTFunIdFunALItem.gxTpr_Funal;
					AV59SDTPlanLicenciaGridItem.gxTpr_Plicorrel = 0;
					/* Execute user subroutine: 'VALIDARTIPOLICENCIA' */
					S162 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					// The type fields come from S162 and stay empty when neither of its lookups
					// returns a row.
					AV59SDTPlanLicenciaGridItem.gxTpr_Tlicid = AV69TLicId;
					AV59SDTPlanLicenciaGridItem.gxTpr_Tlicdes = AV70TLicDes;
					AV59SDTPlanLicenciaGridItem.gxTpr_Tlicdesgrid = AV70TLicDes;
					AV59SDTPlanLicenciaGridItem.gxTpr_Tlicpermsuper = AV71TLicPermSuper;
					// Placeholder rows get a fixed far-future date in the ordering field instead
					// of a real start date; their own start, end and day fields are left unset.
					AV59SDTPlanLicenciaGridItem.gxTpr_Plifecinicioorden = context.localUtil.CToD( "01/01/2200", 2);
					AV17SDTPlanLicenciaGrid.Add(AV59SDTPlanLicenciaGridItem, 0);
					gx_BV95 = true;
				}
			}
		}
	}

	/// <summary>
	/// Sets AV69TLicId, AV70TLicDes and AV71TLicPermSuper to the leave type used for placeholder
	/// rows.
	/// </summary>
	protected void S162 ()
	{
		/* 'VALIDARTIPOLICENCIA' Routine */
		returnInSub = false;
		// All three values are cleared and re-signed first, so they stay empty when no lookup
		// finds a row.
		AV69TLicId = "";
		AssignAttri("", false, "AV69TLicId", AV69TLicId);
		GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69TLicId, "@!")), context));
		AV70TLicDes = "";
		AssignAttri("", false, "AV70TLicDes", AV70TLicDes);
		GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70TLicDes, "")), context));
		AV71TLicPermSuper = "";
		AssignAttri("", false, "AV71TLicPermSuper", AV71TLicPermSuper);
		GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMSUPER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71TLicPermSuper, "")), context));
		/* Using cursor H003X8 */
		pr_default.execute(6, new Object[] {AV75TLicIdLicAnual});
		while ( (pr_default.getStatus(6) != 101) )
		{
			A1300TLicId = H003X8_A1300TLicId[0];
			n1300TLicId = H003X8_n1300TLicId[0];
			A1309TLicDes = H003X8_A1309TLicDes[0];
			n1309TLicDes = H003X8_n1309TLicDes[0];
			A1315TLicPermSu = H003X8_A1315TLicPermSu[0];
			n1315TLicPermSu = H003X8_n1315TLicPermSu[0];
			AV69TLicId = StringUtil.Trim( A1300TLicId);
			AssignAttri("", false, "AV69TLicId", AV69TLicId);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69TLicId, "@!")), context));
			AV70TLicDes = StringUtil.Trim( A1309TLicDes);
			AssignAttri("", false, "AV70TLicDes", AV70TLicDes);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70TLicDes, "")), context));
			AV71TLicPermSuper = A1315TLicPermSu;
			AssignAttri("", false, "AV71TLicPermSuper", AV71TLicPermSuper);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMSUPER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71TLicPermSuper, "")), context));
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			if (true) break;
		}
		pr_default.close(6);
		// The second lookup runs only when the first found nothing; it takes no parameters and
		// also keeps only its first row.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV69TLicId)) )
		{
			/* Using cursor H003X9 */
			pr_default.execute(7);
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1310TLicTipo = H003X9_A1310TLicTipo[0];
				n1310TLicTipo = H003X9_n1310TLicTipo[0];
				A1300TLicId = H003X9_A1300TLicId[0];
				n1300TLicId = H003X9_n1300TLicId[0];
				A1309TLicDes = H003X9_A1309TLicDes[0];
				n1309TLicDes = H003X9_n1309TLicDes[0];
				A1315TLicPermSu = H003X9_A1315TLicPermSu[0];
				n1315TLicPermSu = H003X9_n1315TLicPermSu[0];
				AV69TLicId = StringUtil.Trim( A1300TLicId);
				AssignAttri("", false, "AV69TLicId", AV69TLicId);
				GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69TLicId, "@!")), context));
				AV70TLicDes = StringUtil.Trim( A1309TLicDes);
				AssignAttri("", false, "AV70TLicDes", AV70TLicDes);
				GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV70TLicDes, "")), context));
				AV71TLicPermSuper = A1315TLicPermSu;
				AssignAttri("", false, "AV71TLicPermSuper", AV71TLicPermSuper);
				GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMSUPER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV71TLicPermSuper, "")), context));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(7);
		}
	}

	/// <summary>
	/// Decides whether the pending-days checkbox and its label are shown for the selected type
	/// filter, and clears the option when they are hidden.
	/// </summary>
	protected void S112 ()
	{
		/* 'MOSTRAR LICENCIA ANUAL' Routine */
		returnInSub = false;
		// Both controls start hidden, so an empty type filter or a type that is not found leaves
		// them hidden.
		chkavCondiaspendientes.Visible = 0;
		AssignProp("", false, chkavCondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCondiaspendientes.Visible), 5, 0), true);
		lblTbcondiaspendientes_Visible = 0;
		AssignProp("", false, lblTbcondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcondiaspendientes_Visible), 5, 0), true);
		// The type is looked up only when a type filter is set; only the first row returned is
		// used.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TLicIdF)) )
		{
			/* Using cursor H003X10 */
			pr_default.execute(8, new Object[] {AV62TLicIdF});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1300TLicId = H003X10_A1300TLicId[0];
				n1300TLicId = H003X10_n1300TLicId[0];
				A1310TLicTipo = H003X10_A1310TLicTipo[0];
				n1310TLicTipo = H003X10_n1310TLicTipo[0];
				A1312TLicCantMa = H003X10_A1312TLicCantMa[0];
				n1312TLicCantMa = H003X10_n1312TLicCantMa[0];
				A1343TLicCantDi = H003X10_A1343TLicCantDi[0];
				n1343TLicCantDi = H003X10_n1343TLicCantDi[0];
				// The filtered type's kind and maximum are kept in the F fields whether or not the
				// controls are shown.
				AV64TLicTipoF = A1310TLicTipo;
				AV60TLicCantMaximaF = A1312TLicCantMa;
				// Shown when the type is "LA", has a non-zero maximum, or has the TLicCantDi flag
				// set. Example: type "XX" with maximum 0 and the flag off stays hidden.
				if ( ( StringUtil.StrCmp(A1310TLicTipo, "LA") == 0 ) || ( A1312TLicCantMa != 0 ) || A1343TLicCantDi )
				{
					chkavCondiaspendientes.Visible = 1;
					AssignProp("", false, chkavCondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCondiaspendientes.Visible), 5, 0), true);
					lblTbcondiaspendientes_Visible = 1;
					AssignProp("", false, lblTbcondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcondiaspendientes_Visible), 5, 0), true);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(8);
		}
		// A hidden checkbox cannot stay checked, so S152 then skips its pending-days sum and
		// comparison.
		if ( chkavCondiaspendientes.Visible == 0 )
		{
			AV29conDiasPendientes = false;
			AssignAttri("", false, "AV29conDiasPendientes", AV29conDiasPendientes);
		}
	}

	/// <summary>
	/// Loads the year combo, the closed year and the group id with its caption from parameters read
	/// through pparln40 under the "PLANLICEN" group.
	/// </summary>
	protected void S122 ()
	{
		/* 'LOADCOMBOANIOSACTIVOS' Routine */
		returnInSub = false;
		// Cleared first, so it stays 0 if the parameter call does not set it.
		AV25anioHabilitado = 0;
		AssignAttri("", false, "AV25anioHabilitado", StringUtil.LTrimStr( (decimal)(AV25anioHabilitado), 4, 0));
		GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25anioHabilitado), "ZZZ9"), context));
		GXt_char5 = "PLANLICEN";
		GXt_char4 = "ANIOHABIL";
		GXt_int6 = 0;
		// pparln40 takes the group, the key and a number by reference, and the value comes back in
		// the last argument.
		new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV25anioHabilitado) ;
		AssignAttri("", false, "AV25anioHabilitado", StringUtil.LTrimStr( (decimal)(AV25anioHabilitado), 4, 0));
		GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25anioHabilitado), "ZZZ9"), context));
		// 2018 stays as the lower year bound if the parameter call leaves the value unchanged.
		AV24anioDesde = 2018;
		GXt_char5 = "PLANLICEN";
		GXt_char4 = "ANIODESDE";
		GXt_int6 = 0;
		new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV24anioDesde) ;
		// The combo is always emptied; with no enabled year it stays empty.
		cmbavAnio.removeAllItems();
		if ( ! (0==AV25anioHabilitado) )
		{
			AV22anioAux = AV25anioHabilitado;
			// Lists years from the enabled year down to the start year, inclusive. Example:
			// enabled 2021 and start 2018 give 2021, 2020, 2019, 2018; an enabled year below the
			// start year adds nothing.
			while ( (AV22anioAux >= AV24anioDesde) )
			{
				cmbavAnio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV22anioAux), 4, 0)), StringUtil.Str( (decimal)(AV22anioAux), 4, 0), 0);
				AV22anioAux = (short)(AV22anioAux-1);
			}
		}
		GXt_char5 = "PLANLICEN";
		GXt_char4 = "ANIOCERRA";
		GXt_int6 = 0;
		// The closed year read here is the value S152 compares the selected year against.
		new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV23anioCerrado) ;
		AssignAttri("", false, "AV23anioCerrado", StringUtil.LTrimStr( (decimal)(AV23anioCerrado), 4, 0));
		GxWebStd.gx_hidden_field( context, "gxhash_vANIOCERRADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23anioCerrado), "ZZZ9"), context));
		AV7FunAId = 0;
		AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
		GXt_char5 = "PLANLICEN";
		GXt_char4 = "FunAId";
		GXt_int6 = 0;
		new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV7FunAId) ;
		AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
		// When the parameter gives no group id, every row of cursor 9 is read and the last one
		// sets both the id and the caption.
		if ( AV7FunAId == 0 )
		{
			/* Using cursor H003X11 */
			pr_default.execute(9);
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1215FunADescri = H003X11_A1215FunADescri[0];
				A1205FunAId = H003X11_A1205FunAId[0];
				AV7FunAId = A1205FunAId;
				AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
				lblTbgrupolicencia_Caption = A1215FunADescri;
				AssignProp("", false, lblTbgrupolicencia_Internalname, "Caption", lblTbgrupolicencia_Caption, true);
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}
		else
		{
			// With a configured id, the caption comes from getfunadescripcion instead.
			GXt_char5 = "";
			new getfunadescripcion(context ).execute( AV7FunAId, out  GXt_char5) ;
			lblTbgrupolicencia_Caption = GXt_char5;
			AssignProp("", false, lblTbgrupolicencia_Internalname, "Caption", lblTbgrupolicencia_Caption, true);
		}
	}

	/// <summary>
	/// Caches the kind of the filtered leave type in AV18TLicTipo and reloads it only when the type
	/// filter differs from the one seen last time.
	/// </summary>
	protected void S132 ()
	{
		/* 'TIPOLICENCIA' Routine */
		returnInSub = false;
		if ( StringUtil.StrCmp(AV62TLicIdF, AV63TLicIdFAnt) != 0 )
		{
			// When the filter changes, the kind is cleared first, so an empty filter or an unknown
			// type leaves it empty.
			AV18TLicTipo = "";
			AssignAttri("", false, "AV18TLicTipo", AV18TLicTipo);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18TLicTipo, "")), context));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TLicIdF)) )
			{
				/* Using cursor H003X12 */
				pr_default.execute(10, new Object[] {AV62TLicIdF});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1300TLicId = H003X12_A1300TLicId[0];
					n1300TLicId = H003X12_n1300TLicId[0];
					A1310TLicTipo = H003X12_A1310TLicTipo[0];
					n1310TLicTipo = H003X12_n1310TLicTipo[0];
					AV18TLicTipo = A1310TLicTipo;
					AssignAttri("", false, "AV18TLicTipo", AV18TLicTipo);
					GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18TLicTipo, "")), context));
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(10);
			}
		}
		// The current filter is always saved as the previous one, so the next call with the same
		// filter skips the lookup.
		AV63TLicIdFAnt = AV62TLicIdF;
		AssignAttri("", false, "AV63TLicIdFAnt", AV63TLicIdFAnt);
		GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDFANT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicIdFAnt, "@!")), context));
	}

	}

}
