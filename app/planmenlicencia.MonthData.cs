/*
 * Builds one month of a license-plan grid and fills the year combo and the group label around it.
 * S112 reads settings through pparln40 under the key "PLANLICEN": the enabled year, the start
 * year, the closed year and the group attribute id. It then fills the combo with years and sets
 * the group caption. S132 walks employee rows from cursor 3 and keeps those whose group attribute
 * value is in the supervised-group list and passes the optional group filter. For each kept
 * employee it calls S156 to mark calendar holidays and S166 to mark license days, and both mark
 * days through S177. When any of these routines sets returnInSub, its caller closes its open
 * cursor and returns at once.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using System.Runtime.CompilerServices;
using GeneXus.Programs;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Four values are read through pparln40, each passed by ref with the group key "PLANLICEN"
		/// and its own item key.
		/// </summary>
		protected void S112( )
		{
			/* 'CARGACOMBOS' Routine */
			returnInSub = false;
			// The value is reset to 0 and published with its signed hash before the lookup, and
			// published again afterwards so the hidden hash matches the value the lookup left.
			AV20anioHabilitado = 0;
			AssignAttri("", false, "AV20anioHabilitado", StringUtil.LTrimStr( (decimal)(AV20anioHabilitado), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20anioHabilitado), "ZZZ9"), context));
			GXt_char2 = "PLANLICEN";
			GXt_char1 = "ANIOHABIL";
			GXt_int3 = (short)(0);
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV20anioHabilitado) ;
			AssignAttri("", false, "AV20anioHabilitado", StringUtil.LTrimStr( (decimal)(AV20anioHabilitado), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20anioHabilitado), "ZZZ9"), context));
			// 2018 is the start year held before the "ANIODESDE" lookup runs.
			AV19anioDesde = 2018;
			AssignAttri("", false, "AV19anioDesde", StringUtil.LTrimStr( (decimal)(AV19anioDesde), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIODESDE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19anioDesde), "ZZZ9"), context));
			GXt_char2 = "PLANLICEN";
			GXt_char1 = "ANIODESDE";
			GXt_int3 = (short)(0);
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV19anioDesde) ;
			AssignAttri("", false, "AV19anioDesde", StringUtil.LTrimStr( (decimal)(AV19anioDesde), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIODESDE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19anioDesde), "ZZZ9"), context));
			// The combo is rebuilt from scratch on each call, so repeated loads never add
			// duplicate years.
			cmbavAnio.removeAllItems();
			// An enabled year of 0 leaves the combo empty.
			if ( ! ( 0 == AV20anioHabilitado ) )
			{
				AV17anioAux = AV20anioHabilitado;
				// Years are added from the enabled year down to the start year. For example, 2021
				// and 2018 give 2021, 2020, 2019, 2018. If the start year is above the enabled
				// year, no item is added.
				while ( ! ( AV17anioAux < AV19anioDesde ) )
				{
					// The shown text is the trimmed year, and the item value is the 4-wide Str
					// form of the same number.
					cmbavAnio.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV17anioAux), 4, 0)), StringUtil.Str( (decimal)(AV17anioAux), 4, 0), 0);
					AV17anioAux = (short)(AV17anioAux+-1);
				}
			}
			GXt_char2 = "PLANLICEN";
			GXt_char1 = "ANIOCERRA";
			GXt_int3 = (short)(0);
			// The closed year is published as an attribute, but no signed hidden field is written
			// for it.
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV18anioCerrado) ;
			AssignAttri("", false, "AV18anioCerrado", StringUtil.LTrimStr( (decimal)(AV18anioCerrado), 4, 0));
			AV6FunAId = 0;
			AssignAttri("", false, "AV6FunAId", StringUtil.LTrimStr( (decimal)(AV6FunAId), 4, 0));
			GXt_char2 = "PLANLICEN";
			GXt_char1 = "FunAId";
			GXt_int3 = (short)(0);
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV6FunAId) ;
			AssignAttri("", false, "AV6FunAId", StringUtil.LTrimStr( (decimal)(AV6FunAId), 4, 0));
			// When no attribute id is configured, cursor 2 is scanned. Each row overwrites both
			// the id and the label caption, so the last row returned wins.
			if ( 0 == AV6FunAId )
			{
				/* Using cursor H00404 */
				pr_default.execute(2);
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1215FunADescri = H00404_A1215FunADescri[0];
					A1205FunAId = H00404_A1205FunAId[0];
					AV6FunAId = A1205FunAId;
					AssignAttri("", false, "AV6FunAId", StringUtil.LTrimStr( (decimal)(AV6FunAId), 4, 0));
					lblTbgrupolicencia_Caption = A1215FunADescri;
					AssignProp("", false, lblTbgrupolicencia_Internalname, "Caption", lblTbgrupolicencia_Caption, true);
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			else
			{
				GXt_char2 = "";
				// With a configured id, the label caption comes from getfunadescripcion.
				new getfunadescripcion(context ).execute(  AV6FunAId, out  GXt_char2) ;
				lblTbgrupolicencia_Caption = GXt_char2;
				AssignProp("", false, lblTbgrupolicencia_Internalname, "Caption", lblTbgrupolicencia_Caption, true);
			}
		}

		/// <summary>
		/// Appends grid items for the month between AV24fecInicioMes and AV23fecFinMes, for
		/// employees related to AV70SdtGlobal's FunId.
		/// </summary>
		protected void S132( )
		{
			/* 'OBTENER_DATOS' Routine */
			returnInSub = false;
			if ( 0 == AV6FunAId )
			{
				// Only a message is queued here; the employee query below still runs.
				GX_msglist.addItem("No se definió un atributo adicional para relación de supervisor de plan de licencia o no existe el atributo adicional del funcionario \'Grupo de licencia\'");
			}
			// AV29FunIdAnt holds the FunId of the previous row, so consecutive rows with the same
			// FunId are handled once.
			AV29FunIdAnt = 0;
			/* Using cursor H00405 */
			pr_default.execute(3, new Object[] {AV70SdtGlobal.gxTpr_Funid, AV23fecFinMes, AV24fecInicioMes});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A151FunFecBaja = H00405_A151FunFecBaja[0];
				n151FunFecBaja = H00405_n151FunFecBaja[0];
				A145FunFecIngr = H00405_A145FunFecIngr[0];
				n145FunFecIngr = H00405_n145FunFecIngr[0];
				A118FunActEgr = H00405_A118FunActEgr[0];
				n118FunActEgr = H00405_n118FunActEgr[0];
				A81FunId = H00405_A81FunId[0];
				n81FunId = H00405_n81FunId[0];
				A82FunAL = H00405_A82FunAL[0];
				n82FunAL = H00405_n82FunAL[0];
				A100CalFerId = H00405_A100CalFerId[0];
				n100CalFerId = H00405_n100CalFerId[0];
				A84FunApeNom = H00405_A84FunApeNom[0];
				A147FunFecReco = H00405_A147FunFecReco[0];
				n147FunFecReco = H00405_n147FunFecReco[0];
				A118FunActEgr = H00405_A118FunActEgr[0];
				n118FunActEgr = H00405_n118FunActEgr[0];
				A84FunApeNom = H00405_A84FunApeNom[0];
				if ( A81FunId != AV29FunIdAnt )
				{
					AV11FunId = A81FunId;
					AssignAttri("", false, "AV11FunId", StringUtil.LTrimStr( (decimal)(AV11FunId), 9, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11FunId), "ZZZZZZZZ9"), context));
					AV7FunAL = A82FunAL;
					AssignAttri("", false, "AV7FunAL", StringUtil.LTrimStr( (decimal)(AV7FunAL), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAL), "ZZZ9"), context));
					AV5CalFerId = A100CalFerId;
					AssignAttri("", false, "AV5CalFerId", AV5CalFerId);
					GxWebStd.gx_hidden_field( context, "gxhash_vCALFERID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CalFerId, "@!")), context));
					// The employee's value for the group attribute is fetched and upper-cased
					// before it is compared with each supervised group.
					new pgetvalatradicional(context ).execute(  AV11FunId,  AV7FunAL,  AV6FunAId, out  AV8FunAValF, out  AV9FunAValN, out  AV10FunAValor) ;
					AV10FunAValor = StringUtil.Upper( AV10FunAValor);
					AV66va = false;
					// The supervised-group collection is 1-based. The loop has no break, so it
					// always scans the whole list.
					AV119GXV36 = 1;
					while ( AV119GXV36 <= AV68gruposSupervisados.Count )
					{
						AV69grupoSupervisado = AV68gruposSupervisados.GetString(AV119GXV36);
						if ( StringUtil.StrCmp(AV10FunAValor, AV69grupoSupervisado) == 0 )
						{
							AV66va = true;
						}
						AV119GXV36 = (int)(AV119GXV36+1);
					}
					// A non-blank AV30grupoLicenciaF narrows the match further. Mode 0 needs an
					// exact match and mode 1 a prefix match, both against the upper-cased filter.
					// Any other mode rejects every employee. For example, the filter "adm" becomes
					// "ADM", so the value "ADMIN" passes only in mode 1.
					if ( AV66va && ! String.IsNullOrEmpty(StringUtil.RTrim( AV30grupoLicenciaF)) )
					{
						AV66va = false;
						if ( AV33ModalidadBusqueda == 0 )
						{
							if ( StringUtil.StrCmp(AV10FunAValor, StringUtil.Upper( AV30grupoLicenciaF)) == 0 )
							{
								AV66va = true;
							}
						}
						else if ( AV33ModalidadBusqueda == 1 )
						{
							if ( StringUtil.StartsWith( AV10FunAValor, StringUtil.Upper( AV30grupoLicenciaF)) )
							{
								AV66va = true;
							}
						}
					}
					if ( AV66va )
					{
						AV34SDTPlanMenLicenciaGridItem = new SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem(context);
						AV34SDTPlanMenLicenciaGridItem.gxTpr_Funid = AV11FunId;
						AV34SDTPlanMenLicenciaGridItem.gxTpr_Funal = AV7FunAL;
						AV34SDTPlanMenLicenciaGridItem.gxTpr_Funapenom = A84FunApeNom;
						AV34SDTPlanMenLicenciaGridItem.gxTpr_Funfecrecono = A147FunFecReco;
						// Holidays are marked first, then license days. The item is added to the
						// grid only if neither routine asked for an early return.
						S156( ) ;
						if ( returnInSub )
						{
							pr_default.close(3);
							returnInSub = true;
							return;
						}
						S166( ) ;
						if ( returnInSub )
						{
							pr_default.close(3);
							returnInSub = true;
							return;
						}
						AV12SDTPlanMenLicenciaGrid.Add(AV34SDTPlanMenLicenciaGridItem, 0);
						// gx_BV124 is set whenever the grid collection changes.
						gx_BV124 = true;
					}
				}
				// The previous-row id is updated outside the match test, so repeated rows of a
				// rejected employee are skipped as well.
				AV29FunIdAnt = A81FunId;
				// Without a group filter, reaching 400 items clears the grid, shows the "more than
				// 400" label and stops the scan. With a filter, there is no cap.
				if ( AV12SDTPlanMenLicenciaGrid.Count >= 400 && String.IsNullOrEmpty(StringUtil.RTrim( AV30grupoLicenciaF)) )
				{
					AV12SDTPlanMenLicenciaGrid.Clear();
					gx_BV124 = true;
					lblTbmasde400_Visible = 1;
					AssignProp("", false, lblTbmasde400_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbmasde400_Visible), 5, 0), true);
					break;
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// For each holiday of the employee's calendar AV5CalFerId inside the month, it sets the
		/// date, the value "*", correlative 0 and modification time MinValue, then calls S177.
		/// </summary>
		protected void S156( )
		{
			/* 'RECORRERFERIADOS' Routine */
			returnInSub = false;
			/* Using cursor H00406 */
			pr_default.execute(4, new Object[] {AV5CalFerId, AV24fecInicioMes, AV23fecFinMes});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A100CalFerId = H00406_A100CalFerId[0];
				n100CalFerId = H00406_n100CalFerId[0];
				A103CalFerFch = H00406_A103CalFerFch[0];
				AV25fecValor = A103CalFerFch;
				AssignAttri("", false, "AV25fecValor", context.localUtil.Format(AV25fecValor, "99/99/99"));
				GxWebStd.gx_hidden_field( context, "gxhash_vFECVALOR", GetSecureSignedToken( "", AV25fecValor, context));
				AV67valor = "*";
				AssignAttri("", false, "AV67valor", AV67valor);
				GxWebStd.gx_hidden_field( context, "gxhash_vVALOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67valor, "")), context));
				AV72PLiCorrel = 0;
				AssignAttri("", false, "AV72PLiCorrel", StringUtil.LTrimStr( (decimal)(AV72PLiCorrel), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vPLICORREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV72PLiCorrel), "ZZZZZZZZZ9"), context));
				// DateTime.MinValue is the modification time used for holiday cells.
				AV73PLiFecModif = DateTime.MinValue;
				AssignAttri("", false, "AV73PLiFecModif", context.localUtil.TToC( AV73PLiFecModif, 8, 5, 0, 3, "/", ":", " "));
				GxWebStd.gx_hidden_field( context, "gxhash_vPLIFECMODIF", GetSecureSignedToken( "", context.localUtil.Format( AV73PLiFecModif, "99/99/99 99:99"), context));
				S177( ) ;
				if ( returnInSub )
				{
					pr_default.close(4);
					returnInSub = true;
					return;
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
		}

		protected void S166( )
		{
			/* 'AGREGARLICENCIAS' Routine */
			returnInSub = false;
			// The filter flag, the month bounds and the current license and employee attributes
			// are passed as the dynamic parameters of cursor 5. The integer array is passed
			// unchanged.
			pr_default.dynParam(5, new Object[]{ new Object[]{
			                                     AV31IncluirNoAceptadasF ,
			                                     AV24fecInicioMes ,
			                                     AV23fecFinMes ,
			                                     A1313TLicReqAce ,
			                                     A1306PLiAceptad ,
			                                     A1302PLiFecInic ,
			                                     A1303PLiFecFin ,
			                                     A1301PLiDias ,
			                                     A1304PLiFecRein ,
			                                     AV11FunId ,
			                                     AV7FunAL ,
			                                     A81FunId ,
			                                     A82FunAL } ,
			                                     new int[]{
			                                     10, 8, 8, 10, 10, 8, 10, 8, 10, 3, 10, 8, 10, 3, 2, 3, 10, 2, 10
			                                     }
			});
			/* Using cursor H00407 */
			pr_default.execute(5, new Object[] {AV11FunId, AV7FunAL, AV24fecInicioMes, AV24fecInicioMes, AV23fecFinMes, AV23fecFinMes, AV24fecInicioMes, AV24fecInicioMes, AV23fecFinMes, AV23fecFinMes, AV24fecInicioMes, AV23fecFinMes});
			// Each row is one license of employee AV11FunId with line AV7FunAL, fetched with the
			// month bounds repeated as the cursor expects.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1300TLicId = H00407_A1300TLicId[0];
				n1300TLicId = H00407_n1300TLicId[0];
				A1306PLiAceptad = H00407_A1306PLiAceptad[0];
				n1306PLiAceptad = H00407_n1306PLiAceptad[0];
				A1313TLicReqAce = H00407_A1313TLicReqAce[0];
				n1313TLicReqAce = H00407_n1313TLicReqAce[0];
				A1304PLiFecRein = H00407_A1304PLiFecRein[0];
				n1304PLiFecRein = H00407_n1304PLiFecRein[0];
				A1303PLiFecFin = H00407_A1303PLiFecFin[0];
				n1303PLiFecFin = H00407_n1303PLiFecFin[0];
				A1302PLiFecInic = H00407_A1302PLiFecInic[0];
				n1302PLiFecInic = H00407_n1302PLiFecInic[0];
				A1301PLiDias = H00407_A1301PLiDias[0];
				n1301PLiDias = H00407_n1301PLiDias[0];
				A82FunAL = H00407_A82FunAL[0];
				n82FunAL = H00407_n82FunAL[0];
				A81FunId = H00407_A81FunId[0];
				n81FunId = H00407_n81FunId[0];
				A1299PLiCorrel = H00407_A1299PLiCorrel[0];
				A1346PLiFecModi = H00407_A1346PLiFecModi[0];
				n1346PLiFecModi = H00407_n1346PLiFecModi[0];
				A1317TLicAbrevi = H00407_A1317TLicAbrevi[0];
				n1317TLicAbrevi = H00407_n1317TLicAbrevi[0];
				A1313TLicReqAce = H00407_A1313TLicReqAce[0];
				n1313TLicReqAce = H00407_n1313TLicReqAce[0];
				A1317TLicAbrevi = H00407_A1317TLicAbrevi[0];
				n1317TLicAbrevi = H00407_n1317TLicAbrevi[0];
				// Marking starts at the license start when it falls in month AV32mes, otherwise at
				// the first day of the month. Only the month number is compared here, not the
				// year.
				if ( DateTimeUtil.Month( A1302PLiFecInic) == AV32mes )
				{
					AV22fecAux = A1302PLiFecInic;
				}
				else
				{
					AV22fecAux = AV24fecInicioMes;
				}
				// The correlative and the modification time are published once per license, so
				// they stay the same for every day of that license marked below.
				AV72PLiCorrel = A1299PLiCorrel;
				AssignAttri("", false, "AV72PLiCorrel", StringUtil.LTrimStr( (decimal)(AV72PLiCorrel), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vPLICORREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV72PLiCorrel), "ZZZZZZZZZ9"), context));
				AV73PLiFecModif = A1346PLiFecModi;
				AssignAttri("", false, "AV73PLiFecModif", context.localUtil.TToC( AV73PLiFecModif, 8, 5, 0, 3, "/", ":", " "));
				GxWebStd.gx_hidden_field( context, "gxhash_vPLIFECMODIF", GetSecureSignedToken( "", context.localUtil.Format( AV73PLiFecModif, "99/99/99 99:99"), context));
				// Days are marked one at a time while the date is on or before the license end and
				// still inside AV32mes of year AV16anio. For a license from 28 March to 3 April
				// viewed for April, marking starts 1 April (since 3 ≠ 4) and covers the 1st to the
				// 3rd. Viewed for March, it covers the 28th to the 31st.
				while ( ( DateTimeUtil.ResetTime( AV22fecAux) <= DateTimeUtil.ResetTime( A1303PLiFecFin) ) && ( DateTimeUtil.Month( AV22fecAux) == AV32mes ) && ( DateTimeUtil.Year( AV22fecAux) == AV16anio ) )
				{
					AV25fecValor = AV22fecAux;
					AssignAttri("", false, "AV25fecValor", context.localUtil.Format(AV25fecValor, "99/99/99"));
					GxWebStd.gx_hidden_field( context, "gxhash_vFECVALOR", GetSecureSignedToken( "", AV25fecValor, context));
					// The license type abbreviation is the value written for each day of the
					// license.
					AV67valor = A1317TLicAbrevi;
					AssignAttri("", false, "AV67valor", AV67valor);
					GxWebStd.gx_hidden_field( context, "gxhash_vVALOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67valor, "")), context));
					S177( ) ;
					if ( returnInSub )
					{
						pr_default.close(5);
						returnInSub = true;
						return;
					}
					// The date moves forward one day. The month test above stops the loop at the
					// end of the month even if the license runs longer.
					AV22fecAux = DateTimeUtil.DAdd(AV22fecAux, 1);
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}
	}

}
