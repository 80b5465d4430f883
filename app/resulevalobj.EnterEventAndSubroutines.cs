/*
 * Code-behind for a web page showing one objectives evaluation: the Enter event validates the
 * header dates and the overall judgment, then saves the header and every objective row and
 * recalculates grades. The 'EDITAR' and 'CANCELAR' events switch AV47modo between "UPD" and "DSP".
 * S112 loads the objective rows from the database, and for each row S153 loads its scale values.
 * S122 and S162 look up and publish the evaluated employee's photo, and S142 sets field visibility
 * and enabled state from mode and flags. Most of these routines share state through page fields,
 * so their call order matters.
 */
using System;
using GeneXus.Applications;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Db;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
	public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles the Enter event. It first makes the grid rows the user acted on the current
		/// items of the collections, then runs the 'SALVAR' validation and save inline. AV46mal
		/// works as the error flag: "N" means no error so far, and "S" stops the later steps.
		/// </summary>
		protected void E11442( )
		{
			/* Enter Routine */
			AV101GXV1 = (int)(nGXsfl_113_idx) ;
			// nGXsfl_113_idx is a 1-based row index into the objectives grid. It is used only when
			// it falls within the collection, so an index of 0 or past the end leaves CurrentItem
			// unchanged.
			if ( ( AV101GXV1 > 0 ) && ( AV50SDTEvObjRes.Count >= AV101GXV1 ) )
			{
				AV50SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1));
			}
			AV105GXV5 = (int)(nGXsfl_138_idx) ;
			// The nested scales grid (138) is resolved the same way. It also requires a valid
			// outer index, because the scales live inside the selected objective item.
			if ( ( AV101GXV1 > 0 ) && ( AV50SDTEvObjRes.Count >= AV101GXV1 ) && ( AV105GXV5 > 0 ) && ( ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Count >= AV105GXV5 ) )
			{
				((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5));
			}
			/* 'SALVAR' */
			returnInSub = false;
			AV46mal = "N";
			// A MinValue date means no evaluation date was entered.
			if ( DateTime.MinValue == AV9EvFec )
			{
				// A missing date is accepted only in one case: the page is in "DSP" mode,
				// AV63EvObsEvaluado is 1, and today's server date lies inclusively between
				// AV64EvFecIngDObsEv and AV62EvFecIngHObsEv. Failing any one of these four tests
				// reports the error.
				if ( ( StringUtil.StrCmp(AV47modo, "DSP") != 0 ) || ( AV63EvObsEvaluado != 1 ) || ! ( DateTimeUtil.ResetTime ( AV81serverDate ) >= DateTimeUtil.ResetTime ( AV64EvFecIngDObsEv ) ) || ! ( DateTimeUtil.ResetTime ( AV81serverDate ) <= DateTimeUtil.ResetTime ( AV62EvFecIngHObsEv ) ) )
				{
					GX_msglist.addItem("Falta indicar la fecha de evaluación");
					AV46mal = "S";
				}
			}
			else
			{
				// Only the date parts are compared, and equal dates fail. For example, with
				// AV10EvFecFin on 31/12, an AV9EvFec of 31/12 is rejected while 01/01 of the next
				// year passes.
				if ( DateTimeUtil.ResetTime ( AV9EvFec ) <= DateTimeUtil.ResetTime ( AV10EvFecFin ) )
				{
					GX_msglist.addItem("La fecha de evaluación debe ser posterior a período evaluado");
					AV46mal = "S";
				}
			}
			// The judgment check runs only when the date checks passed, so the user sees at most
			// one of these messages per submit.
			if ( StringUtil.StrCmp(AV46mal, "N") == 0 )
			{
				// A judgment made only of trailing blanks counts as empty because of the RTrim.
				if ( AV69EvJuicioGlobal && String.IsNullOrEmpty(StringUtil.RTrim( AV71EvJuiGlobal)) )
				{
					GX_msglist.addItem("Falta indicar juicio global");
					AV46mal = "S";
				}
			}
			if ( StringUtil.StrCmp(AV46mal, "N") == 0 )
			{
				// GXt_char1 is a scratch ref argument. Its returned value is not read back here,
				// and the variable is reused for other values below.
				GXt_char1 = "";
				// Mode "G" is passed together with the four key values AV12EvId, AV23EvOFunId,
				// AV21EvOCarId and AV26EvRFunId. Every ref argument may come back changed, which
				// is why each one is pushed back to the client below.
				new lgeevaluado(context ).execute(  "G",  AV12EvId,  AV23EvOFunId,  AV21EvOCarId,  AV26EvRFunId, ref  AV72EvCFunId, ref  AV9EvFec, ref  AV27EvRObs, ref  AV24EvOObs, ref  AV38EvPuntFuertes, ref  AV37EvPuntDebiles, ref  AV39EvRecomendaciones, ref  GXt_char1, ref  AV7EvCalifREval, ref  AV6EvCalifAEval, ref  AV60EvPostulado, ref  AV61EvPostFund, ref  AV59EEGId1, ref  AV65EvUltFecModEvaluado, ref  AV71EvJuiGlobal, ref  AV74EvFunPublicar, ref  AV73EvPermEdicion, ref  AV80EvFeedback, ref  AV97EvObsPostulado) ;
				AssignAttri("", false, "AV72EvCFunId", StringUtil.LTrimStr( (decimal)(AV72EvCFunId), 9, 0));
				AssignAttri("", false, "AV9EvFec", context.localUtil.Format(AV9EvFec, "99/99/99"));
				AssignAttri("", false, "AV27EvRObs", AV27EvRObs);
				AssignAttri("", false, "AV24EvOObs", AV24EvOObs);
				AssignAttri("", false, "AV38EvPuntFuertes", AV38EvPuntFuertes);
				AssignAttri("", false, "AV37EvPuntDebiles", AV37EvPuntDebiles);
				AssignAttri("", false, "AV39EvRecomendaciones", AV39EvRecomendaciones);
				AssignAttri("", false, "AV7EvCalifREval", StringUtil.LTrimStr( (decimal)(AV7EvCalifREval), 3, 0));
				AssignAttri("", false, "AV6EvCalifAEval", StringUtil.LTrimStr( AV6EvCalifAEval, 7, 2));
				AssignAttri("", false, "AV60EvPostulado", StringUtil.Str( (decimal)(AV60EvPostulado), 1, 0));
				AssignAttri("", false, "AV61EvPostFund", AV61EvPostFund);
				AssignAttri("", false, "AV59EEGId1", StringUtil.LTrimStr( (decimal)(AV59EEGId1), 2, 0));
				// The last-modified timestamp is sent as text: a 10-digit date part and an 8-digit
				// time part, with "/" and ":" as separators.
				AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				AssignAttri("", false, "AV71EvJuiGlobal", AV71EvJuiGlobal);
				AssignAttri("", false, "AV74EvFunPublicar", AV74EvFunPublicar);
				AssignAttri("", false, "AV73EvPermEdicion", AV73EvPermEdicion);
				AssignAttri("", false, "AV80EvFeedback", StringUtil.Str( (decimal)(AV80EvFeedback), 1, 0));
				AssignAttri("", false, "AV97EvObsPostulado", AV97EvObsPostulado);
				// Saves each objective row in collection order (1-based). Each row's editable
				// fields are copied into scratch variables, passed by ref, and copied back, so the
				// item reflects whatever the save returned.
				AV111GXV11 = 1;
				while ( AV111GXV11 <= AV50SDTEvObjRes.Count )
				{
					AV51SDTEvObjResItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV111GXV11));
					GXt_char1 = AV51SDTEvObjResItem.gxTpr_Evobdesc;
					GXt_int2 = AV51SDTEvObjResItem.gxTpr_Escoid;
					GXt_int3 = AV51SDTEvObjResItem.gxTpr_Evobpond;
					GXt_int4 = AV51SDTEvObjResItem.gxTpr_Evobcump;
					GXt_int5 = AV51SDTEvObjResItem.gxTpr_Evobres;
					GXt_char6 = AV51SDTEvObjResItem.gxTpr_Evobobs;
					// The row's Evobid joins the four header keys to identify the objective.
					new lgeevobjres(context ).execute(  "G",  AV12EvId,  AV23EvOFunId,  AV21EvOCarId,  AV26EvRFunId,  AV51SDTEvObjResItem.gxTpr_Evobid, ref  GXt_char1, ref  GXt_int2, ref  GXt_int3, ref  GXt_int4, ref  GXt_int5, ref  GXt_char6) ;
					AV51SDTEvObjResItem.gxTpr_Evobdesc = GXt_char1;
					AV51SDTEvObjResItem.gxTpr_Escoid = GXt_int2;
					AV51SDTEvObjResItem.gxTpr_Evobpond = GXt_int3;
					AV51SDTEvObjResItem.gxTpr_Evobcump = GXt_int4;
					AV51SDTEvObjResItem.gxTpr_Evobres = GXt_int5;
					AV51SDTEvObjResItem.gxTpr_Evobobs = GXt_char6;
					AV111GXV11 = (int)(AV111GXV11+1);
				}
				// Grades are recalculated only after the header and all rows have been saved, so
				// the calculation sees the new values.
				new evcalcalificacionesobj(context ).execute(  AV12EvId,  AV23EvOFunId,  AV21EvOCarId,  AV26EvRFunId) ;
				// forzarDSP stays true after a successful save. S142 checks it to keep the buttons
				// table from being shown again and to skip its field-visibility rules.
				AV92forzarDSP = true;
				AssignAttri("", false, "AV92forzarDSP", AV92forzarDSP);
				AV47modo = "DSP";
				AssignAttri("", false, "AV47modo", AV47modo);
				// The refresh redraws the page in display mode with the saved data.
				context.DoAjaxRefresh();
			}
			// This runs whether or not validation passed, so the client always receives the
			// current value of AV51SDTEvObjResItem. After a save loop with rows, that value is the
			// last row.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51SDTEvObjResItem", AV51SDTEvObjResItem);
		}

		/// <summary>
		/// Switches to update mode and refreshes. AV92forzarDSP is not touched here.
		/// </summary>
		protected void E12442( )
		{
			/* 'EDITAR' Routine */
			returnInSub = false;
			AV47modo = "UPD";
			AssignAttri("", false, "AV47modo", AV47modo);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Returns to display mode and refreshes without saving. Values the user typed are not
		/// reloaded here.
		/// </summary>
		protected void E13442( )
		{
			/* 'CANCELAR' Routine */
			returnInSub = false;
			AV47modo = "DSP";
			AssignAttri("", false, "AV47modo", AV47modo);
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Rebuilds AV50SDTEvObjRes from cursor 0, filtered by the four evaluation keys. Each row
		/// becomes one item, with its scales loaded by S153 before the item is added.
		/// </summary>
		protected void S112( )
		{
			/* 'INICIALIZA_GRILLA' Routine */
			returnInSub = false;
			AV50SDTEvObjRes.Clear();
			// gx_BV113 is set so that grid 113 is rebuilt from the refreshed collection.
			gx_BV113 = true;
			/* Using cursor H00442 */
			pr_default.execute(0, new Object[] {AV12EvId, AV23EvOFunId, AV21EvOCarId, AV26EvRFunId});
			// A status of 101 means the cursor has no more rows. An empty result leaves the
			// collection empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1157EvRFunId = H00442_A1157EvRFunId[0];
				A1160EvOCarId = H00442_A1160EvOCarId[0];
				A1156EvOFunId = H00442_A1156EvOFunId[0];
				A1148EvId = H00442_A1148EvId[0];
				A1359EvObId = H00442_A1359EvObId[0];
				A1367EvObDesc = H00442_A1367EvObDesc[0];
				A1357EsCOId = H00442_A1357EsCOId[0];
				A1363EsCONom = H00442_A1363EsCONom[0];
				A1361EvObPond = H00442_A1361EvObPond[0];
				n1361EvObPond = H00442_n1361EvObPond[0];
				A1362EvObCump = H00442_A1362EvObCump[0];
				n1362EvObCump = H00442_n1362EvObCump[0];
				A1368EvObRes = H00442_A1368EvObRes[0];
				n1368EvObRes = H00442_n1368EvObRes[0];
				A1369EvObObs = H00442_A1369EvObObs[0];
				n1369EvObObs = H00442_n1369EvObObs[0];
				A1456EvObNom = H00442_A1456EvObNom[0];
				n1456EvObNom = H00442_n1456EvObNom[0];
				A1363EsCONom = H00442_A1363EsCONom[0];
				// A fresh item is made for each row. Text columns are trimmed before being stored.
				AV51SDTEvObjResItem = new SdtSDTEvObjRes_SDTEvObjResItem(context);
				AV51SDTEvObjResItem.gxTpr_Evobid = A1359EvObId;
				AV51SDTEvObjResItem.gxTpr_Evobdesc = StringUtil.Trim( A1367EvObDesc);
				AV51SDTEvObjResItem.gxTpr_Escoid = A1357EsCOId;
				AV51SDTEvObjResItem.gxTpr_Esconom = StringUtil.Trim( A1363EsCONom);
				AV51SDTEvObjResItem.gxTpr_Evobpond = A1361EvObPond;
				AV51SDTEvObjResItem.gxTpr_Evobcump = A1362EvObCump;
				AV51SDTEvObjResItem.gxTpr_Evobres = A1368EvObRes;
				AV51SDTEvObjResItem.gxTpr_Evobobs = StringUtil.Trim( A1369EvObObs);
				AV51SDTEvObjResItem.gxTpr_Evobnom = StringUtil.Trim( A1456EvObNom);
				// AV54EsCoId is the input parameter S153 reads, so it must be set before that
				// call.
				AV54EsCoId = A1357EsCOId;
				AssignAttri("", false, "AV54EsCoId", StringUtil.LTrimStr( (decimal)(AV54EsCoId), 4, 0));
				/* Execute user subroutine: 'CARGA_ESCALAS' */
				S153 ();
				// If the subroutine sets returnInSub, cursor 0 is closed before leaving, and the
				// flag stays set for the caller.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// The item is added only after its scales are attached.
				AV50SDTEvObjRes.Add(AV51SDTEvObjResItem, 0);
				gx_BV113 = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Adds one scale item to the current AV51SDTEvObjResItem for each row of cursor 1,
		/// filtered by AV54EsCoId. Rows that share the same scale id each get their own copy of the
		/// scale values.
		/// </summary>
		protected void S153( )
		{
			/* 'CARGA_ESCALAS' Routine */
			returnInSub = false;
			/* Using cursor H00443 */
			pr_default.execute(1, new Object[] {AV54EsCoId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1357EsCOId = H00443_A1357EsCOId[0];
				A1364EsCoVAcl = H00443_A1364EsCoVAcl[0];
				A1366EsCoVPorD = H00443_A1366EsCoVPorD[0];
				n1366EsCoVPorD = H00443_n1366EsCoVPorD[0];
				A1365EsCoVPorH = H00443_A1365EsCoVPorH[0];
				n1365EsCoVPorH = H00443_n1365EsCoVPorH[0];
				A1358EsCoVId = H00443_A1358EsCoVId[0];
				// Both range bounds (PorD and PorH) are copied as read. Their null indicators are
				// read but not stored on the item.
				AV55EscalaItem = new SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem(context);
				AV55EscalaItem.gxTpr_Escovid = A1358EsCoVId;
				AV55EscalaItem.gxTpr_Escovacl = StringUtil.Trim( A1364EsCoVAcl);
				AV55EscalaItem.gxTpr_Escovpord = A1366EsCoVPorD;
				AV55EscalaItem.gxTpr_Escovporh = A1365EsCoVPorH;
				AV51SDTEvObjResItem.gxTpr_Escalas.Add(AV55EscalaItem, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Finds the evaluated employee's photo. The folder comes from parameter "RutaFotos" of
		/// group "Funciona". If that folder value is empty, the image is left as it was.
		/// </summary>
		protected void S122( )
		{
			/* 'CARGA_FOTO' Routine */
			returnInSub = false;
			GXt_char6 = "Funciona";
			GXt_char1 = "RutaFotos";
			GXt_int5 = 0;
			new pparlc(context ).execute( ref  GXt_char6, ref  GXt_char1, ref  GXt_int5, ref  AV48rutafotos) ;
			AssignAttri("", false, "AV48rutafotos", AV48rutafotos);
			// Trimming first makes AV44largo the index of the last real character, which the
			// trailing-separator test depends on.
			AV48rutafotos = StringUtil.Trim( AV48rutafotos);
			AssignAttri("", false, "AV48rutafotos", AV48rutafotos);
			AV44largo = (short)(StringUtil.Len( AV48rutafotos));
			if ( AV44largo != 0 )
			{
				AV5directory.Source = AV48rutafotos;
				if ( ! ( AV5directory.Exists() ) )
				{
					GX_msglist.addItem("Carpeta de fotos de funcionarios \""+AV48rutafotos+"\" no existe o es inaccesible");
					// If the folder is missing or cannot be reached, a message is added and a
					// fixed theme image is shown.
					imgFoto_Bitmap = (string)(context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( )));
					AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
					AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
				}
				else
				{
					// Substring is 1-based here, so position AV44largo is the last character. For
					// example, "C:\Fotos\" has length 9, its 9th character is "\", and no extra
					// separator is added.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV48rutafotos, AV44largo, 1), "\\") == 0 )
					{
						AV31barra = "";
					}
					else
					{
						AV31barra = "\\";
					}
					// The file name is the trimmed AV23EvOFunId. For an id of 1234 this gives
					// "C:\Fotos\1234.jpg".
					AV28file.Source = StringUtil.Trim( AV48rutafotos) + AV31barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0)) + ".jpg";
					// Extensions are tried in the order jpg, bmp, gif, and the first file that
					// exists is used. AV28file and AV40ext are left pointing at that file for
					// S162.
					if ( AV28file.Exists() )
					{
						AV40ext = "jpg";
						AssignAttri("", false, "AV40ext", AV40ext);
						/* Execute user subroutine: 'MOSTRAR_IMAGEN' */
						S162 ();
						if (returnInSub) return;
					}
					else
					{
						AV28file.Source = StringUtil.Trim( AV48rutafotos) + AV31barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0)) + ".bmp";
						if ( AV28file.Exists() )
						{
							AV40ext = "bmp";
							AssignAttri("", false, "AV40ext", AV40ext);
							/* Execute user subroutine: 'MOSTRAR_IMAGEN' */
							S162 ();
							if (returnInSub) return;
						}
						else
						{
							AV28file.Source = StringUtil.Trim( AV48rutafotos) + AV31barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0)) + ".gif";
							if ( AV28file.Exists() )
							{
								AV40ext = "gif";
								AssignAttri("", false, "AV40ext", AV40ext);
								/* Execute user subroutine: 'MOSTRAR_IMAGEN' */
								S162 ();
								if (returnInSub) return;
							}
							else
							{
								// No photo was found in any of the three formats, so the fixed
								// theme image is shown.
								imgFoto_Bitmap = (string)(context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( )));
								AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
								AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the file chosen by S122 (AV28file, with extension AV40ext) into the application's
		/// PublicTempStorage folder, then points the image control at the web-relative URL of the
		/// copy.
		/// </summary>
		protected void S162( )
		{
			/* 'MOSTRAR_IMAGEN' Routine */
			returnInSub = false;
			// The seed value is overwritten, because the path comes back through an out parameter.
			GXt_char6 = AV49rutaImagen;
			new getpathapplication(context ).execute( out  GXt_char6) ;
			// The copy is named by employee id. Viewing the same employee again writes to the same
			// target name.
			this.AV49rutaImagen = GXt_char6 + "\\PublicTempStorage\\" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0)) + "." + AV40ext;
			AV28file.Copy(AV49rutaImagen);
			// The image changes only when ErrCode is 0. On failure the message shows the target
			// path and the error description, and the image keeps its earlier value.
			if ( AV28file.ErrCode == 0 )
			{
				AV41foto = "/PublicTempStorage/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0)) + "." + AV40ext;
				imgFoto_Bitmap = AV41foto;
				AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
				AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
			}
			else
			{
				GX_msglist.addItem("Error al copiar a '"+AV49rutaImagen+"' :"+AV28file.ErrDescription);
			}
		}

		/// <summary>
		/// Sets the edit fields, the feedback checkbox and the buttons table. Everything starts
		/// enabled and visible, then the flags below narrow it down. The later steps override the
		/// earlier ones, so the order of the blocks matters.
		/// </summary>
		protected void S142( )
		{
			/* 'ADMINISTRA_CONTROLES' Routine */
			returnInSub = false;
			edtavEvfec_Enabled = 1;
			AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
			edtavEvoobs_Enabled = 1;
			AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
			edtavEvrobs_Enabled = 1;
			AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
			edtavEvpuntdebiles_Enabled = 1;
			AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
			edtavEvpuntfuertes_Enabled = 1;
			AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
			edtavEvjuiglobal_Enabled = 1;
			AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
			tblTblbotones_Visible = 1;
			AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
			edtavCtlevobcump_Enabled = 1;
			// For the grid column controls (113), the last argument is false while that grid is
			// refreshing.
			AssignProp("", false, edtavCtlevobcump_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobcump_Enabled), 5, 0), !bGXsfl_113_Refreshing);
			edtavCtlevobobs_Enabled = 1;
			AssignProp("", false, edtavCtlevobobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobobs_Enabled), 5, 0), !bGXsfl_113_Refreshing);
			chkavEvfeedback.Enabled = 1;
			AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
			// AV91deshabilitaTodo disables every field and hides the buttons. Some of this can be
			// undone by the checks further down.
			if ( AV91deshabilitaTodo )
			{
				edtavEvfec_Enabled = 0;
				AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
				edtavEvoobs_Enabled = 0;
				AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
				edtavEvrobs_Enabled = 0;
				AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
				edtavEvpuntdebiles_Enabled = 0;
				AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
				edtavEvpuntfuertes_Enabled = 0;
				AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
				edtavEvjuiglobal_Enabled = 0;
				AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
				tblTblbotones_Visible = 0;
				AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
				edtavCtlevobobs_Enabled = 0;
				AssignProp("", false, edtavCtlevobobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobobs_Enabled), 5, 0), !bGXsfl_113_Refreshing);
				edtavCtlevobcump_Enabled = 0;
				AssignProp("", false, edtavCtlevobcump_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobcump_Enabled), 5, 0), !bGXsfl_113_Refreshing);
				// Taken together, this test leaves the feedback checkbox enabled only when
				// AV95modoSeguimiento is "DSP" and AV93modoCompromiso is not. For example, with
				// "DSP"/"UPD" it stays enabled, and with "DSP"/"DSP" or any value other than "DSP"
				// for modoSeguimiento it is disabled.
				if ( ( StringUtil.StrCmp(AV93modoCompromiso, "DSP") == 0 ) && ( StringUtil.StrCmp(AV95modoSeguimiento, "DSP") == 0 ) || ( StringUtil.StrCmp(AV95modoSeguimiento, "DSP") != 0 ) )
				{
					chkavEvfeedback.Enabled = 0;
					AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
				}
				// The server date is refreshed and signed into a hidden field so the date-window
				// test below uses the current day.
				AV81serverDate = DateTimeUtil.ServerDate( context, pr_default);
				AssignAttri("", false, "AV81serverDate", context.localUtil.Format(AV81serverDate, "99/99/99"));
				GxWebStd.gx_hidden_field( context, "gxhash_vSERVERDATE", GetSecureSignedToken( "", AV81serverDate, context));
				// && binds tighter than ||. The buttons come back in two cases: caller "C" with
				// AV63EvObsEvaluado equal to 1 and today inside the window, or either include flag
				// equal to 1 while in "UPD" mode. Either case is skipped once forzarDSP is set.
				if ( ( StringUtil.StrCmp(AV45llamador, "C") == 0 ) && ( AV63EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime ( AV81serverDate ) >= DateTimeUtil.ResetTime ( AV64EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV81serverDate ) <= DateTimeUtil.ResetTime ( AV62EvFecIngHObsEv ) ) || ( ( AV15EvIncRecomendaciones == 1 ) || ( AV79EvIncSeguimiento == 1 ) ) && ( StringUtil.StrCmp(AV47modo, "UPD") == 0 ) )
				{
					if ( ! ( AV92forzarDSP ) )
					{
						tblTblbotones_Visible = 1;
						AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
					}
				}
			}
			// After a save, AV92forzarDSP skips every visibility rule below, so earlier settings
			// stay in place.
			if ( ! AV92forzarDSP )
			{
				if ( AV63EvObsEvaluado == 1 )
				{
					// The observations field is editable only when the evaluated id matches the
					// responsible or the session user, today is inside the inclusive window, and
					// the mode is "UPD". In every other case it is shown read-only. This runs
					// after the disable-all block, so it can re-enable AV24EvOObs.
					if ( ( AV23EvOFunId == AV26EvRFunId ) || ( AV23EvOFunId == AV30SdtGlobal.gxTpr_Funid ) )
					{
						if ( ( DateTimeUtil.ResetTime ( AV81serverDate ) >= DateTimeUtil.ResetTime ( AV64EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV81serverDate ) <= DateTimeUtil.ResetTime ( AV62EvFecIngHObsEv ) ) && ( StringUtil.StrCmp(AV47modo, "UPD") == 0 ) )
						{
							edtavEvoobs_Visible = 1;
							AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
							edtavEvoobs_Enabled = 1;
							AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
						}
						else
						{
							edtavEvoobs_Visible = 1;
							AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
							edtavEvoobs_Enabled = 0;
							AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
						}
					}
					else
					{
						edtavEvoobs_Visible = 1;
						AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
						edtavEvoobs_Enabled = 0;
						AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
					}
				}
				else
				{
					// When AV63EvObsEvaluado is not 1, the observations field is hidden
					// completely.
					edtavEvoobs_Visible = 0;
					AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
				}
				// These blocks only ever hide fields. Nothing in this method makes them visible
				// again, so a field hidden by a 0 flag stays hidden unless other code shows it.
				if ( AV13EvIncObservaciones == 0 )
				{
					edtavEvrobs_Visible = 0;
					AssignProp("", false, edtavEvrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Visible), 5, 0), true);
				}
				if ( AV14EvIncPuntos == 0 )
				{
					edtavEvpuntdebiles_Visible = 0;
					AssignProp("", false, edtavEvpuntdebiles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Visible), 5, 0), true);
					edtavEvpuntfuertes_Visible = 0;
					AssignProp("", false, edtavEvpuntfuertes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Visible), 5, 0), true);
				}
				if ( ! AV69EvJuicioGlobal )
				{
					edtavEvjuiglobal_Visible = 0;
					AssignProp("", false, edtavEvjuiglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Visible), 5, 0), true);
				}
			}
		}

	}
}
