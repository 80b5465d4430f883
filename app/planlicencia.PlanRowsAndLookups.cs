/*
 * Builds the items of a plan grid for one FunId/FunAL and year, and loads the lookups that drive
 * it: the selectable years and the closed year read from parameters, the type behind the TLicIdF
 * filter, the data of the AV68TLicIdLicAnual type, and a FunAL value for the year. S174 walks a
 * filtered cursor, copies each row's columns into the shared A fields and appends grid items,
 * adding one extra row built from S112 when no row of type "LA" came back. S174's filters read
 * shared fields that S122 and S132 set (AV57TLicTipoF, AV53TLicCantMaximaF, AV26conDiasPendientes,
 * AV20anioCerrado), so the values those routines left at the time S174 runs decide which rows
 * appear. Most value changes are pushed to the page with AssignAttri and mirrored in a gxhash_
 * hidden field that holds a signed token of the formatted value.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	using GeneXus.Metadata;
	using GeneXus.Cryptography;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Reports;
	using GeneXus.Xml;
	using GeneXus.Search;
	using GeneXus.Encryption;
	using GeneXus.Http.Client;
	using GeneXus.Http;
	using GeneXus.Mail;
	using GeneXus.Procedure;
	using GeneXus.Programs;
	using GeneXus.Utils;
	using macropkg;
	using System.Web.SessionState;
	using System.Data.SqlTypes;
	using System.Web.Security;
	using System.Web.UI.HtmlControls;
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using GeneXus.WebControls;
	public partial class planlicencia : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Appends items to AV14SDTPlanLicenciaGrid and never clears it here, so any earlier items
		/// stay in the collection.
		/// </summary>
		protected void S174( )
		{
			/* 'UPDATERECORDS' Routine */
			returnInSub = false;
			// With the pending-days option on, AV25cantDias is rebuilt from zero. For example, if
			// the first row of cursor 3 gives 12, AV25cantDias ends as 12, and that number is then
			// compared with the limits in the row filter below.
			if ( AV26conDiasPendientes )
			{
				AV25cantDias = 0;
				AssignAttri("", false, "AV25cantDias", StringUtil.LTrimStr( (decimal)(AV25cantDias), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( AV25cantDias, "ZZZ9"), context));
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     AV55TLicIdF ,
				                                     A1300TLicId } ,
				                                     new int[]{
				                                     10
				                                     }
				});
				/* Using cursor H003W5 */
				pr_default.execute(3, new Object[] {AV12FunId, AV8FunAL, AV18anio, AV55TLicIdF});
				// Only the first row of cursor 3 is read and there is no loop. The value goes
				// through c1301PLiDias, so the A1301PLiDias field that the next loop fills is left
				// alone.
				c1301PLiDias = (short)(H003W5_A1301PLiDias[0]);
				n1301PLiDias = H003W5_n1301PLiDias[0];
				pr_default.close(3);
				AV25cantDias = (short)(AV25cantDias+c1301PLiDias);
				AssignAttri("", false, "AV25cantDias", StringUtil.LTrimStr( (decimal)(AV25cantDias), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( AV25cantDias, "ZZZ9"), context));
			}
			// Set when any row read by cursor 4 has type "LA". The closing block adds its extra
			// row only while this stays false.
			AV33flagTipoLicAnual = false;
			// The filter fields and the matching row columns are registered with dynParam before
			// execute. Execute receives some filters more than once (AV18anio twice,
			// AV50PLiFecInicioF five times), in the order that cursor H003W6 takes them.
			pr_default.dynParam(4, new Object[]{ new Object[]{
			                                     AV55TLicIdF ,
			                                     AV48PLiEstadoF ,
			                                     AV46PLiAceptadaF ,
			                                     AV50PLiFecInicioF ,
			                                     AV49PLiFecFinF ,
			                                     A1300TLicId ,
			                                     A1305PLiEstado ,
			                                     A1313TLicReqAce ,
			                                     A1306PLiAceptad ,
			                                     A1302PLiFecInic ,
			                                     A1303PLiFecFin ,
			                                     A1314TLicPermFu ,
			                                     AV18anio ,
			                                     A1348PLiAnioGoz ,
			                                     AV12FunId ,
			                                     AV8FunAL ,
			                                     A81FunId ,
			                                     A82FunAL } ,
			                                     new int[]{
			                                     8, 8, 10, 10, 10, 10, 8, 10, 8, 10, 10, 2, 2, 10, 3, 2, 3, 10, 2, 10
			                                     }
			});
			/* Using cursor H003W6 */
			pr_default.execute(4, new Object[] {AV12FunId, AV8FunAL, AV18anio, AV18anio, AV55TLicIdF, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV50PLiFecInicioF, AV49PLiFecFinF, AV49PLiFecFinF, AV50PLiFecInicioF, AV50PLiFecInicioF, AV49PLiFecFinF, AV49PLiFecFinF, AV50PLiFecInicioF, AV49PLiFecFinF});
			// Runs until the cursor status is 101. The readNext at the end of the body moves to
			// the next row.
			while ( (pr_default.getStatus(4) != 101) )
			{
				// Each column of the current row is copied into its A field and its n null flag.
				// These fields are shared with the other routines and still hold the last row read
				// once the loop ends.
				A1303PLiFecFin = H003W6_A1303PLiFecFin[0];
				n1303PLiFecFin = H003W6_n1303PLiFecFin[0];
				A1306PLiAceptad = H003W6_A1306PLiAceptad[0];
				n1306PLiAceptad = H003W6_n1306PLiAceptad[0];
				A1313TLicReqAce = H003W6_A1313TLicReqAce[0];
				n1313TLicReqAce = H003W6_n1313TLicReqAce[0];
				A1305PLiEstado = H003W6_A1305PLiEstado[0];
				n1305PLiEstado = H003W6_n1305PLiEstado[0];
				A1300TLicId = H003W6_A1300TLicId[0];
				n1300TLicId = H003W6_n1300TLicId[0];
				A1348PLiAnioGoz = H003W6_A1348PLiAnioGoz[0];
				n1348PLiAnioGoz = H003W6_n1348PLiAnioGoz[0];
				A1302PLiFecInic = H003W6_A1302PLiFecInic[0];
				n1302PLiFecInic = H003W6_n1302PLiFecInic[0];
				A1314TLicPermFu = H003W6_A1314TLicPermFu[0];
				n1314TLicPermFu = H003W6_n1314TLicPermFu[0];
				A82FunAL = H003W6_A82FunAL[0];
				n82FunAL = H003W6_n82FunAL[0];
				A81FunId = H003W6_A81FunId[0];
				n81FunId = H003W6_n81FunId[0];
				A1310TLicTipo = H003W6_A1310TLicTipo[0];
				n1310TLicTipo = H003W6_n1310TLicTipo[0];
				A1349PLiCantDia = H003W6_A1349PLiCantDia[0];
				n1349PLiCantDia = H003W6_n1349PLiCantDia[0];
				A1312TLicCantMa = H003W6_A1312TLicCantMa[0];
				n1312TLicCantMa = H003W6_n1312TLicCantMa[0];
				A1299PLiCorrel = H003W6_A1299PLiCorrel[0];
				A1309TLicDes = H003W6_A1309TLicDes[0];
				n1309TLicDes = H003W6_n1309TLicDes[0];
				A1317TLicAbrevi = H003W6_A1317TLicAbrevi[0];
				n1317TLicAbrevi = H003W6_n1317TLicAbrevi[0];
				A1301PLiDias = H003W6_A1301PLiDias[0];
				n1301PLiDias = H003W6_n1301PLiDias[0];
				A1304PLiFecRein = H003W6_A1304PLiFecRein[0];
				n1304PLiFecRein = H003W6_n1304PLiFecRein[0];
				A1307PLiObsFun = H003W6_A1307PLiObsFun[0];
				n1307PLiObsFun = H003W6_n1307PLiObsFun[0];
				A1308PLiObsSupe = H003W6_A1308PLiObsSupe[0];
				n1308PLiObsSupe = H003W6_n1308PLiObsSupe[0];
				A1346PLiFecModi = H003W6_A1346PLiFecModi[0];
				n1346PLiFecModi = H003W6_n1346PLiFecModi[0];
				A1313TLicReqAce = H003W6_A1313TLicReqAce[0];
				n1313TLicReqAce = H003W6_n1313TLicReqAce[0];
				A1314TLicPermFu = H003W6_A1314TLicPermFu[0];
				n1314TLicPermFu = H003W6_n1314TLicPermFu[0];
				A1310TLicTipo = H003W6_A1310TLicTipo[0];
				n1310TLicTipo = H003W6_n1310TLicTipo[0];
				A1312TLicCantMa = H003W6_A1312TLicCantMa[0];
				n1312TLicCantMa = H003W6_n1312TLicCantMa[0];
				A1309TLicDes = H003W6_A1309TLicDes[0];
				n1309TLicDes = H003W6_n1309TLicDes[0];
				A1317TLicAbrevi = H003W6_A1317TLicAbrevi[0];
				n1317TLicAbrevi = H003W6_n1317TLicAbrevi[0];
				if ( StringUtil.StrCmp(A1310TLicTipo, "LA") == 0 )
				{
					AV33flagTipoLicAnual = true;
				}
				// && binds tighter than ||, so with the option on a row needs (type filter not
				// "LA" or AV25cantDias != AV28DiasAnt) and (type filter "LA" or AV25cantDias !=
				// AV53TLicCantMaximaF). Example: filter "LA", AV28DiasAnt 20 and AV25cantDias 20
				// hides the row. A row with no start date also needs AV18anio > AV20anioCerrado.
				if ( ( ! AV26conDiasPendientes || ( StringUtil.StrCmp(AV57TLicTipoF, "LA") != 0 || ! ( Convert.ToDecimal(AV25cantDias) == AV28DiasAnt ) ) && ( StringUtil.StrCmp(AV57TLicTipoF, "LA") == 0 || AV25cantDias != AV53TLicCantMaximaF ) ) && ( ! (DateTime.MinValue==A1302PLiFecInic) || ( AV18anio > AV20anioCerrado ) ) )
				{
					AV52SDTPlanLicenciaGridItem = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(context);
					AV52SDTPlanLicenciaGridItem.gxTpr_Funapenom = AV9FunApeNom;
					AV52SDTPlanLicenciaGridItem.gxTpr_Calferdsc = AV5CalFerDsc;
					// Total days come from PLiCantDia when it is nonzero. Otherwise they come from
					// AV28DiasAnt for "LA" rows and from TLicCantMa for other rows. Example:
					// PLiCantDia 0, type "XX", TLicCantMa 10 gives 10.
					if ( A1349PLiCantDia == 0 )
					{
						if ( StringUtil.StrCmp(A1310TLicTipo, "LA") == 0 )
						{
							AV52SDTPlanLicenciaGridItem.gxTpr_Totaldias = (short)(AV28DiasAnt);
						}
						else
						{
							AV52SDTPlanLicenciaGridItem.gxTpr_Totaldias = A1312TLicCantMa;
						}
					}
					else
					{
						AV52SDTPlanLicenciaGridItem.gxTpr_Totaldias = A1349PLiCantDia;
					}
					AV52SDTPlanLicenciaGridItem.gxTpr_Funid = AV12FunId;
					AV52SDTPlanLicenciaGridItem.gxTpr_Funal = AV8FunAL;
					AV52SDTPlanLicenciaGridItem.gxTpr_Plicorrel = A1299PLiCorrel;
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicid = A1300TLicId;
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicdes = StringUtil.Trim( A1309TLicDes);
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicdesgrid = StringUtil.Trim( A1309TLicDes);
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicabrevia = StringUtil.Trim( A1317TLicAbrevi);
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlictipo = StringUtil.Trim( A1310TLicTipo);
					AV52SDTPlanLicenciaGridItem.gxTpr_Plicantdiasmodificado = A1349PLiCantDia;
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicpermfunc = A1314TLicPermFu;
					// PLiDias is copied into both Plidias and Plidiase, so both start with the
					// stored value.
					AV52SDTPlanLicenciaGridItem.gxTpr_Plidias = A1301PLiDias;
					AV52SDTPlanLicenciaGridItem.gxTpr_Plidiase = A1301PLiDias;
					AV52SDTPlanLicenciaGridItem.gxTpr_Plifecinicio = A1302PLiFecInic;
					// A row without a start date gets 01/01/2200 as its ordering date, which puts
					// it after every real date when the grid is ordered by this field.
					if ( DateTime.MinValue == A1302PLiFecInic )
					{
						AV52SDTPlanLicenciaGridItem.gxTpr_Plifecinicioorden = context.localUtil.CToD( "01/01/2200", 2);
					}
					else
					{
						AV52SDTPlanLicenciaGridItem.gxTpr_Plifecinicioorden = A1302PLiFecInic;
					}
					AV52SDTPlanLicenciaGridItem.gxTpr_Plifecfin = A1303PLiFecFin;
					AV52SDTPlanLicenciaGridItem.gxTpr_Plifecreintegro = A1304PLiFecRein;
					AV52SDTPlanLicenciaGridItem.gxTpr_Pliestado = A1305PLiEstado;
					AV52SDTPlanLicenciaGridItem.gxTpr_Pliaceptada = A1306PLiAceptad;
					AV52SDTPlanLicenciaGridItem.gxTpr_Pliobsfun = StringUtil.Trim( A1307PLiObsFun);
					AV52SDTPlanLicenciaGridItem.gxTpr_Pliobssuper = StringUtil.Trim( A1308PLiObsSupe);
					AV52SDTPlanLicenciaGridItem.gxTpr_Plifecmodif = A1346PLiFecModi;
					AV14SDTPlanLicenciaGrid.Add(AV52SDTPlanLicenciaGridItem, 0);
					gx_BV65 = true;
				}
				pr_default.readNext(4);
			}
			// Closes cursor 4 only after the loop has ended, so every matching row has been read.
			pr_default.close(4);
			// The extra row is considered only when the year is still open (AV20anioCerrado is 0
			// or below AV18anio), the type filter is empty or equals AV68TLicIdLicAnual, and the
			// state filter is "TO" or "N". The accepted filter and both date filters must also be
			// empty.
			if ( ( AV20anioCerrado == 0 || ( AV18anio > AV20anioCerrado ) ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV55TLicIdF))) || ( StringUtil.StrCmp(AV55TLicIdF, AV68TLicIdLicAnual) == 0 ) ) && ( ( StringUtil.StrCmp(AV48PLiEstadoF, "TO") == 0 ) || ( StringUtil.StrCmp(AV48PLiEstadoF, "N") == 0 ) ) && ( (String.IsNullOrEmpty(StringUtil.RTrim( AV46PLiAceptadaF))) && (DateTime.MinValue==AV50PLiFecInicioF) ) && (DateTime.MinValue==AV49PLiFecFinF) )
			{
				// Skipped when cursor 4 already returned an "LA" row, so the grid never gets both.
				if ( ! AV33flagTipoLicAnual )
				{
					AV52SDTPlanLicenciaGridItem = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(context);
					AV52SDTPlanLicenciaGridItem.gxTpr_Funapenom = AV9FunApeNom;
					AV52SDTPlanLicenciaGridItem.gxTpr_Calferdsc = AV5CalFerDsc;
					AV52SDTPlanLicenciaGridItem.gxTpr_Totaldias = (short)(AV28DiasAnt);
					AV52SDTPlanLicenciaGridItem.gxTpr_Funid = AV12FunId;
					AV52SDTPlanLicenciaGridItem.gxTpr_Funal = AV8FunAL;
					// The extra item has no stored row behind it, so it carries 0 as PLiCorrel,
					// while items from the cursor carry their stored value.
					AV52SDTPlanLicenciaGridItem.gxTpr_Plicorrel = 0;
					// S112 fills AV63TLicId, AV62TLicDes and AV61TLicPermFunc, which the next
					// assignments read. The returnInSub check stops S174 if S112 set the flag.
					S112( ) ;
					if (returnInSub) return;
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicid = AV63TLicId;
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicdes = AV62TLicDes;
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicdesgrid = AV62TLicDes;
					AV52SDTPlanLicenciaGridItem.gxTpr_Tlicpermfunc = AV61TLicPermFunc;
					// Uses the same 01/01/2200 ordering date as the cursor rows that have no start
					// date.
					AV52SDTPlanLicenciaGridItem.gxTpr_Plifecinicioorden = context.localUtil.CToD( "01/01/2200", 2);
					AV14SDTPlanLicenciaGrid.Add(AV52SDTPlanLicenciaGridItem, 0);
					gx_BV65 = true;
				}
			}
		}

		/// <summary>
		/// Loads the id, description and TLicPermFu of one type into AV63TLicId, AV62TLicDes and
		/// AV61TLicPermFunc, taking the first row of cursor 5 and falling back to the first row of
		/// cursor 6.
		/// </summary>
		protected void S112( )
		{
			/* 'CARGARDATOSLICANUAL' Routine */
			returnInSub = false;
			// The three fields are cleared first, so they stay empty when neither cursor returns a
			// row.
			AV63TLicId = "";
			AssignAttri("", false, "AV63TLicId", AV63TLicId);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicId, "@!")), context));
			AV62TLicDes = "";
			AssignAttri("", false, "AV62TLicDes", AV62TLicDes);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62TLicDes, "")), context));
			AV61TLicPermFunc = "";
			AssignAttri("", false, "AV61TLicPermFunc", AV61TLicPermFunc);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMFUNC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61TLicPermFunc, "")), context));
			/* Using cursor H003W7 */
			pr_default.execute(5, new Object[] {AV68TLicIdLicAnual});
			// Only the first row is used; the break leaves the loop after one pass.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1300TLicId = H003W7_A1300TLicId[0];
				n1300TLicId = H003W7_n1300TLicId[0];
				A1309TLicDes = H003W7_A1309TLicDes[0];
				n1309TLicDes = H003W7_n1309TLicDes[0];
				A1314TLicPermFu = H003W7_A1314TLicPermFu[0];
				n1314TLicPermFu = H003W7_n1314TLicPermFu[0];
				AV63TLicId = StringUtil.Trim( A1300TLicId);
				AssignAttri("", false, "AV63TLicId", AV63TLicId);
				GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicId, "@!")), context));
				AV62TLicDes = StringUtil.Trim( A1309TLicDes);
				AssignAttri("", false, "AV62TLicDes", AV62TLicDes);
				GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62TLicDes, "")), context));
				AV61TLicPermFunc = A1314TLicPermFu;
				AssignAttri("", false, "AV61TLicPermFunc", AV61TLicPermFunc);
				GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMFUNC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61TLicPermFunc, "")), context));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(5);
			// An empty AV63TLicId after cursor 5 means no row matched AV68TLicIdLicAnual. The
			// fallback cursor 6 runs without parameters and also keeps only its first row.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63TLicId)) )
			{
				/* Using cursor H003W8 */
				pr_default.execute(6);
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1310TLicTipo = H003W8_A1310TLicTipo[0];
					n1310TLicTipo = H003W8_n1310TLicTipo[0];
					A1300TLicId = H003W8_A1300TLicId[0];
					n1300TLicId = H003W8_n1300TLicId[0];
					A1309TLicDes = H003W8_A1309TLicDes[0];
					n1309TLicDes = H003W8_n1309TLicDes[0];
					A1314TLicPermFu = H003W8_A1314TLicPermFu[0];
					n1314TLicPermFu = H003W8_n1314TLicPermFu[0];
					AV63TLicId = StringUtil.Trim( A1300TLicId);
					AssignAttri("", false, "AV63TLicId", AV63TLicId);
					GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicId, "@!")), context));
					AV62TLicDes = StringUtil.Trim( A1309TLicDes);
					AssignAttri("", false, "AV62TLicDes", AV62TLicDes);
					GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62TLicDes, "")), context));
					AV61TLicPermFunc = A1314TLicPermFu;
					AssignAttri("", false, "AV61TLicPermFunc", AV61TLicPermFunc);
					GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMFUNC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61TLicPermFunc, "")), context));
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(6);
			}
		}

		/// <summary>
		/// Shows the pending-days checkbox and the dynavTlicidf control only for certain types. It
		/// also loads the filter type's TLicTipo and TLicCantMa into the fields that the row filter
		/// in S174 reads.
		/// </summary>
		protected void S122( )
		{
			/* 'HABILCONTROLESSEGUNTIPOLIC' Routine */
			returnInSub = false;
			// Both controls start hidden, so they stay hidden when the filter is empty or cursor 7
			// returns no row.
			chkavCondiaspendientes.Visible = 0;
			AssignProp("", false, chkavCondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCondiaspendientes.Visible), 5, 0), true);
			dynavTlicidf.Visible = 0;
			AssignProp("", false, dynavTlicidf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavTlicidf.Visible), 5, 0), true);
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV55TLicIdF))) )
			{
				/* Using cursor H003W9 */
				pr_default.execute(7, new Object[] {AV55TLicIdF});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A1300TLicId = H003W9_A1300TLicId[0];
					n1300TLicId = H003W9_n1300TLicId[0];
					A1310TLicTipo = H003W9_A1310TLicTipo[0];
					n1310TLicTipo = H003W9_n1310TLicTipo[0];
					A1312TLicCantMa = H003W9_A1312TLicCantMa[0];
					n1312TLicCantMa = H003W9_n1312TLicCantMa[0];
					A1347TLicCantDi = H003W9_A1347TLicCantDi[0];
					n1347TLicCantDi = H003W9_n1347TLicCantDi[0];
					// When the filter is empty these two fields are not touched, so they keep
					// whatever value they had before.
					AV57TLicTipoF = A1310TLicTipo;
					AssignAttri("", false, "AV57TLicTipoF", AV57TLicTipoF);
					AV53TLicCantMaximaF = A1312TLicCantMa;
					AssignAttri("", false, "AV53TLicCantMaximaF", StringUtil.LTrimStr( (decimal)(AV53TLicCantMaximaF), 3, 0));
					// Example: type "XX" with TLicCantMa 0 and TLicCantDi false leaves both
					// controls hidden. TLicCantMa 5 or TLicCantDi true shows them.
					if ( ( StringUtil.StrCmp(A1310TLicTipo, "LA") == 0 ) || ( A1312TLicCantMa != 0 ) || A1347TLicCantDi )
					{
						chkavCondiaspendientes.Visible = 1;
						AssignProp("", false, chkavCondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCondiaspendientes.Visible), 5, 0), true);
						dynavTlicidf.Visible = 1;
						AssignProp("", false, dynavTlicidf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavTlicidf.Visible), 5, 0), true);
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(7);
			}
			// A hidden checkbox forces AV26conDiasPendientes to false, so S174 skips the day count
			// and the day-based row filter.
			if ( chkavCondiaspendientes.Visible == 0 )
			{
				AV26conDiasPendientes = false;
				AssignAttri("", false, "AV26conDiasPendientes", AV26conDiasPendientes);
			}
		}

		/// <summary>
		/// Reads the year settings through pparln40 and fills the year combo. It also loads
		/// AV20anioCerrado, which S174 uses to decide on rows without a start date and on the extra
		/// row.
		/// </summary>
		protected void S132( )
		{
			/* 'CARGARANIOHABILITADO' Routine */
			returnInSub = false;
			AV22anioHabilitado = 0;
			AssignAttri("", false, "AV22anioHabilitado", StringUtil.LTrimStr( (decimal)(AV22anioHabilitado), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( AV22anioHabilitado, "ZZZ9"), context));
			// The group, key and number arguments go to pparln40 by ref, so they are set again
			// before each call in case a call changed them.
			GXt_char6 = "PLANLICEN";
			GXt_char5 = "ANIOHABIL";
			GXt_int7 = 0;
			new pparln40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV22anioHabilitado) ;
			AssignAttri("", false, "AV22anioHabilitado", StringUtil.LTrimStr( (decimal)(AV22anioHabilitado), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( AV22anioHabilitado, "ZZZ9"), context));
			// Because the value is passed by ref, 2018 stays the lower bound if the call leaves it
			// unchanged.
			AV21anioDesde = 2018;
			GXt_char6 = "PLANLICEN";
			GXt_char5 = "ANIODESDE";
			GXt_int7 = 0;
			new pparln40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV21anioDesde) ;
			// The combo is emptied before refilling, so repeated calls don't duplicate years.
			cmbavAnio.removeAllItems();
			// With AV22anioHabilitado 0 the combo stays empty.
			if ( 0 != AV22anioHabilitado )
			{
				AV19anioAux = AV22anioHabilitado;
				// Years are added in descending order down to AV21anioDesde inclusive. Example:
				// 2024 and 2022 give 2024, 2023, 2022. If AV21anioDesde is above
				// AV22anioHabilitado, no year is added.
				while ( AV19anioAux >= AV21anioDesde )
				{
					cmbavAnio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV19anioAux), 4, 0)), StringUtil.Str( (decimal)(AV19anioAux), 4, 0), 0);
					AV19anioAux = (short)(AV19anioAux+-1);
				}
			}
			GXt_char6 = "PLANLICEN";
			GXt_char5 = "ANIOCERRA";
			GXt_int7 = 0;
			// Unlike AV22anioHabilitado, AV20anioCerrado is not reset before the call, so an
			// unchanged ref value keeps its earlier content.
			new pparln40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV20anioCerrado) ;
			AssignAttri("", false, "AV20anioCerrado", StringUtil.LTrimStr( (decimal)(AV20anioCerrado), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOCERRADO", GetSecureSignedToken( "", context.localUtil.Format( AV20anioCerrado, "ZZZ9"), context));
			GXt_char3 = "PLANLICEN";
			GXt_char2 = "FunAId";
			GXt_int4 = 0;
			new pparln40(context ).execute( ref  GXt_char3, ref  GXt_char2, ref  GXt_int4, ref  AV7FunAId) ;
			AssignAttri("", false, "AV7FunAId", StringUtil.LTrimStr( (decimal)(AV7FunAId), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( AV7FunAId, "ZZZ9"), context));
		}

		/// <summary>
		/// Caches the TLicTipo of the type in AV55TLicIdF, querying again only when the filter
		/// differs from the value recorded on the last call.
		/// </summary>
		protected void S142( )
		{
			/* 'OBTENERTIPOLICENCIAX' Routine */
			returnInSub = false;
			// Example: two calls with the same filter run cursor 8 once, and the second call keeps
			// the AV15TLicTipo found the first time.
			if ( StringUtil.StrCmp(AV55TLicIdF, AV56TLicIdFAnt) != 0 )
			{
				AV15TLicTipo = "";
				AssignAttri("", false, "AV15TLicTipo", AV15TLicTipo);
				GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15TLicTipo, "")), context));
				// An empty filter leaves AV15TLicTipo empty, since it was cleared just above.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV55TLicIdF))) )
				{
					/* Using cursor H003W10 */
					pr_default.execute(8, new Object[] {AV55TLicIdF});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A1300TLicId = H003W10_A1300TLicId[0];
						n1300TLicId = H003W10_n1300TLicId[0];
						A1310TLicTipo = H003W10_A1310TLicTipo[0];
						n1310TLicTipo = H003W10_n1310TLicTipo[0];
						AV15TLicTipo = A1310TLicTipo;
						AssignAttri("", false, "AV15TLicTipo", AV15TLicTipo);
						GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15TLicTipo, "")), context));
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(8);
				}
			}
			// Recorded on every call, whether or not the query ran, so the next call compares
			// against the latest filter.
			AV56TLicIdFAnt = AV55TLicIdF;
			AssignAttri("", false, "AV56TLicIdFAnt", AV56TLicIdFAnt);
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDFANT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV56TLicIdFAnt, "@!")), context));
		}

		/// <summary>
		/// Sets AV67FunAL1 to the FunAL of the first row that cursor 9 returns for AV18anio and the
		/// Funid held in AV13SdtGlobal.
		/// </summary>
		protected void S162( )
		{
			/* 'OBTENERGRADOLAB' Routine */
			returnInSub = false;
			// Cleared first, so 0 remains when cursor 9 returns no row.
			AV67FunAL1 = 0;
			AssignAttri("", false, "AV67FunAL1", StringUtil.LTrimStr( (decimal)(AV67FunAL1), 4, 0));
			/* Using cursor H003W11 */
			pr_default.execute(9, new Object[] {AV18anio, AV13SdtGlobal.gxTpr_Funid});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A81FunId = H003W11_A81FunId[0];
				n81FunId = H003W11_n81FunId[0];
				A151FunFecBaja = H003W11_A151FunFecBaja[0];
				n151FunFecBaja = H003W11_n151FunFecBaja[0];
				A145FunFecIngr = H003W11_A145FunFecIngr[0];
				n145FunFecIngr = H003W11_n145FunFecIngr[0];
				A118FunActEgr = H003W11_A118FunActEgr[0];
				n118FunActEgr = H003W11_n118FunActEgr[0];
				A82FunAL = H003W11_A82FunAL[0];
				n82FunAL = H003W11_n82FunAL[0];
				A147FunFecReco = H003W11_A147FunFecReco[0];
				n147FunFecReco = H003W11_n147FunFecReco[0];
				A118FunActEgr = H003W11_A118FunActEgr[0];
				n118FunActEgr = H003W11_n118FunActEgr[0];
				// Cursor 9 also returns date and FunActEgr columns, but only FunAL is kept, and
				// the break ends the loop after the first row.
				AV67FunAL1 = A82FunAL;
				AssignAttri("", false, "AV67FunAL1", StringUtil.LTrimStr( (decimal)(AV67FunAL1), 4, 0));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(9);
		}

	}
}
