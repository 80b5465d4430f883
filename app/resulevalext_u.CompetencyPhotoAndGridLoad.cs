/*
 * Builds the competency list for an evaluation results page, with each competency's scale rows and
 * score text, and loads the evaluated employee's photo. S112 reads the competencies for the
 * position at the computed effective date and calls S137 for each one; for type 2 competencies
 * S137 first calls S142 to build a help text. E15192 and E16194 are grid load events that walk the
 * shared AV47SDTResEval collection to emit rows of outer grid 103 and the nested grid 122, and
 * E17192 shows the current row's scale text. S122 looks for the photo file and hands it to S152 to
 * copy under the application path. The subroutines use the shared returnInSub flag to stop early,
 * and every caller checks it after each call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class resulevalext_u : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void E12192()
		{
		returnInSub = false;
		// If the session cookie is missing or blank, one is created holding an encrypted key, so
		// the Decrypt64 on the next statement always has a value to read.
		if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
		{
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
		}
		// GXKey is the key used below to encrypt the URL parameters of the reload.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
		// Parameters are the mode "DSP" followed by the ids and the caller value, comma separated,
		// with numbers trimmed to 8, 9, 4 and 9 digits.
		GXEncryptionTmp = "resulevalext_u.aspx" + UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador));
		// A 6-character checksum of the parameter string is appended before the whole string is
		// encrypted with GXKey, and the page is then requested again with that query.
		CallWebObject(formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
		context.wjLocDisableFrm = 1;
		}

		protected void E17192( )
		{
			// nGXsfl_103_idx is the row of the outer grid that raised the event; the range check
			// keeps CurrentItem unchanged when the index is 0 or past Count.
			AV115GXV1 = nGXsfl_103_idx;
			if ( ( AV115GXV1 > 0 ) && ( AV47SDTResEval.Count >= AV115GXV1 ) )
			{
				AV47SDTResEval.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1));
			}
			AV119GXV5 = nGXsfl_122_idx;
			// The nested scale grid is positioned the same way, but only when the outer index is
			// valid as well.
			if ( ( AV115GXV1 > 0 ) && ( AV47SDTResEval.Count >= AV115GXV1 ) && ( AV119GXV5 > 0 ) && ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Count >= AV119GXV5 ) )
			{
				((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)(((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5));
			}
			returnInSub = false;
			// In the shown code, only the type 2 branch of S137 assigns Textoescalas, so for other
			// competency types the message shows whatever that property holds by default.
			this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {"Escalas de evaluación de conductas", ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Textoescalas});
		}

		protected void S112( )
		{
			/* 'INIDATTHISPAGE' Routine */
			returnInSub = false;
			// The collection is cleared first so that running this routine again rebuilds the list
			// instead of appending duplicates; gx_BV103 flags the outer grid for reloading.
			AV47SDTResEval.Clear();
			gx_BV103 = true;
			GXt_date4 = AV5CoCaFecVig;
			// The effective date is derived from the position id and the evaluation start date,
			// and it then filters the competency cursor below.
			new obtcocafecvig(context ).execute(  AV20EvOCarId,  AV13EvFecIni, out GXt_date4) ;
			AV5CoCaFecVig = GXt_date4;
			AssignAttri("", false, "AV5CoCaFecVig", context.localUtil.Format(AV5CoCaFecVig, "99/99/99"));
			// AV140GXLvl587 stays 0 unless the cursor returns at least one row, which drives the
			// empty-list message after the loop.
			AV140GXLvl587 = 0;
			/* Using cursor H00194 */
			pr_default.execute(2, new Object[] {AV20EvOCarId, AV5CoCaFecVig});
			// Status 101 from the data provider marks the end of the rows, so the loop reads until
			// no rows remain.
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Column values of the current row are copied into the A-prefixed attribute
				// fields; n1133ConEId carries the null flag for ConEId.
				A95CarId = H00194_A95CarId[0];
				A1189CoCaFecVig = H00194_A1189CoCaFecVig[0];
				A1143CoCId = H00194_A1143CoCId[0];
				A1144CoCNom = H00194_A1144CoCNom[0];
				A1145CoCDes = H00194_A1145CoCDes[0];
				A1385CoCCompTip = H00194_A1385CoCCompTip[0];
				A1133ConEId = H00194_A1133ConEId[0];
				n1133ConEId = H00194_n1133ConEId[0];
				A1192CoCaOrden = H00194_A1192CoCaOrden[0];
				A1144CoCNom = H00194_A1144CoCNom[0];
				A1145CoCDes = H00194_A1145CoCDes[0];
				A1385CoCCompTip = H00194_A1385CoCCompTip[0];
				A1133ConEId = H00194_A1133ConEId[0];
				n1133ConEId = H00194_n1133ConEId[0];
				AV140GXLvl587 = 1;
				AV49SDTResEvalCompetencias = new SdtSDTResEvalExt_Competencias(context);
				AV49SDTResEvalCompetencias.gxTpr_Cocid = A1143CoCId;
				AV49SDTResEvalCompetencias.gxTpr_Cocnom = StringUtil.Trim( A1144CoCNom);
				AV49SDTResEvalCompetencias.gxTpr_Cocdes = StringUtil.Trim( A1145CoCDes);
				AV49SDTResEvalCompetencias.gxTpr_Coccomptipo = A1385CoCCompTip;
				AV49SDTResEvalCompetencias.gxTpr_Coneid = A1133ConEId;
				// The id, type and ConEId are copied into page variables because S137 and S142
				// read these variables, not the item being built.
				AV6CoCId = A1143CoCId;
				AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
				AV57CoCCompTipo = A1385CoCCompTip;
				AssignAttri("", false, "AV57CoCCompTipo", StringUtil.LTrimStr( (decimal)(AV57CoCCompTipo), 2, 0));
				AV60ConEId = A1133ConEId;
				AssignAttri("", false, "AV60ConEId", StringUtil.LTrimStr( (decimal)(AV60ConEId), 4, 0));
				// S137 fills this competency's scale rows. If it sets returnInSub, the cursor is
				// closed here before returning so it is not left open.
				S137( ) ;
				if ( returnInSub )
				{
					pr_default.close(2);
					returnInSub = true;
					return;
				}
				AV49SDTResEvalCompetencias.gxTpr_Evingcomentario = AV99EvIngComentario;
				GXt_decimal5 = AV8EvCalifAEval;
				// For the competency this returns the maximum and minimum possible scores and the
				// absolute score, which convpuntabsrel then turns into a whole relative value
				// shown with up to 3 digits.
				new calpuntajemaxmineval(context ).execute(  AV20EvOCarId,  AV5CoCaFecVig,  AV14EvId,  AV22EvOFunId,  AV26EvRFunId,  AV6CoCId, out  AV81califMax, out  AV82califMin, out  GXt_decimal5) ;
				AV8EvCalifAEval = GXt_decimal5;
				AssignAttri("", false, "AV8EvCalifAEval", StringUtil.LTrimStr( AV8EvCalifAEval, 7, 2));
				GXt_int3 = AV9EvCalifREval;
				new convpuntabsrel(context ).execute(  AV81califMax,  AV82califMin,  AV8EvCalifAEval, out  GXt_int3) ;
				AV9EvCalifREval = GXt_int3;
				AssignAttri("", false, "AV9EvCalifREval", StringUtil.LTrimStr( (decimal)(AV9EvCalifREval), 3, 0));
				// Scores of -2 or less give an empty text and exactly -1 gives "Incompleta". Any
				// other value is formatted with its relative value, e.g. absolute 3.5 and relative
				// 70 give "3.50 (70%)" after the leading blanks of the ZZZ9.99 mask.
				if ( AV8EvCalifAEval <= Convert.ToDecimal(-2) )
				{
					AV49SDTResEvalCompetencias.gxTpr_Puntaje = "";
				}
				else if ( AV8EvCalifAEval == Convert.ToDecimal(-1) )
				{
					AV49SDTResEvalCompetencias.gxTpr_Puntaje = "Incompleta";
				}
				else
				{
					AV49SDTResEvalCompetencias.gxTpr_Puntaje = context.localUtil.Format( AV8EvCalifAEval, "ZZZ9.99") + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9EvCalifREval), 3, 0)) + "%)";
				}
				// Passing 0 as the index appends the competency at the end, so the list keeps the
				// cursor's row order.
				AV47SDTResEval.Add(AV49SDTResEvalCompetencias, 0);
				gx_BV103 = true;
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// When no competency matched, a message is shown and the modify image is disabled.
			if ( AV140GXLvl587 == 0 )
			{
				GX_msglist.addItem("No hay competencias definidas para el cargo o no están vigentes en el período de evaluación");
				imgImgmodificar_Enabled = 0;
				AssignProp("", false, imgImgmodificar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Enabled), 5, 0), true);
			}
			// A snapshot of the whole list is kept in the web session as XML under
			// "SDTResEvalAnt".
			AV31webSession.Set("SDTResEvalAnt", AV47SDTResEval.ToXml(false, true, "SDTResEvalExt", ""));
		}

		protected void S137( )
		{
			/* 'CARGACOMP' Routine */
			returnInSub = false;
			// The scale rows are cleared because the same item is refilled on each call; types
			// other than 1 and 2 end with no scale rows.
			AV49SDTResEvalCompetencias.gxTpr_Escalas.Clear();
			if ( AV57CoCCompTipo == 1 )
			{
				// With mode "L" this procedure fills the stored result, the comment and the
				// hayEval flag for this competency.
				new lgeevresulc(context ).execute(  "L",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId, ref  AV24EvResul, ref  AV99EvIngComentario, out  AV41hayEval) ;
				AssignAttri("", false, "AV24EvResul", StringUtil.LTrimStr( AV24EvResul, 4, 1));
				AssignAttri("", false, "AV99EvIngComentario", AV99EvIngComentario);
				/* Using cursor H00195 */
				pr_default.execute(3, new Object[] {AV6CoCId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1377CoEId = H00195_A1377CoEId[0];
					n1377CoEId = H00195_n1377CoEId[0];
					A1138CoENA = H00195_A1138CoENA[0];
					A1143CoCId = H00195_A1143CoCId[0];
					A1379CoEId1 = H00195_A1379CoEId1[0];
					A1388CoEGrado = H00195_A1388CoEGrado[0];
					A1147CoCGDes = H00195_A1147CoCGDes[0];
					A1377CoEId = H00195_A1377CoEId[0];
					n1377CoEId = H00195_n1377CoEId[0];
					A1138CoENA = H00195_A1138CoENA[0];
					A1388CoEGrado = H00195_A1388CoEGrado[0];
					AV50SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
					AV50SDTResEvalEscalas.gxTpr_Coeid1 = A1379CoEId1;
					AV50SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1388CoEGrado);
					AV50SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1147CoCGDes);
					// A scale row is selected only when hayEval is "S" and its id equals the
					// stored result, e.g. result 3.0 selects the row with CoEId1 3, while a
					// fractional result such as 2.5 selects none.
					if ( ( StringUtil.StrCmp(AV41hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1379CoEId1) == AV24EvResul ) )
					{
						AV50SDTResEvalEscalas.gxTpr_Selecc = true;
					}
					else
					{
						AV50SDTResEvalEscalas.gxTpr_Selecc = false;
					}
					AV49SDTResEvalCompetencias.gxTpr_Escalas.Add(AV50SDTResEvalEscalas, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else if ( AV57CoCCompTipo == 2 )
			{
				// S142 runs before the loop so that AV87texto1 holds this competency's conduct
				// text when it is assigned to the item.
				S142 ();
				if (returnInSub) return;
				/* Using cursor H00196 */
				pr_default.execute(4, new Object[] {AV6CoCId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1377CoEId = H00196_A1377CoEId[0];
					n1377CoEId = H00196_n1377CoEId[0];
					A1143CoCId = H00196_A1143CoCId[0];
					A1379CoEId1 = H00196_A1379CoEId1[0];
					A1388CoEGrado = H00196_A1388CoEGrado[0];
					A1147CoCGDes = H00196_A1147CoCGDes[0];
					A1377CoEId = H00196_A1377CoEId[0];
					n1377CoEId = H00196_n1377CoEId[0];
					A1388CoEGrado = H00196_A1388CoEGrado[0];
					AV50SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
					AV50SDTResEvalEscalas.gxTpr_Coeid1 = A1379CoEId1;
					AV50SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1388CoEGrado);
					AV50SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1147CoCGDes);
					AV70EvRCId = A1379CoEId1;
					// For each scale row the stored conduct answer is read into AV64EvConEId1,
					// keyed by the row id placed in AV70EvRCId.
					new lgeevrescnd(context ).execute(  "L",  AV14EvId,  AV22EvOFunId,  AV20EvOCarId,  AV26EvRFunId,  AV6CoCId,  AV70EvRCId, ref  AV64EvConEId1, ref  AV99EvIngComentario) ;
					AssignAttri("", false, "AV64EvConEId1", StringUtil.LTrimStr( (decimal)(AV64EvConEId1), 2, 0));
					AssignAttri("", false, "AV99EvIngComentario", AV99EvIngComentario);
					AV50SDTResEvalEscalas.gxTpr_Evconeid1 = AV64EvConEId1;
					AV49SDTResEvalCompetencias.gxTpr_Escalas.Add(AV50SDTResEvalEscalas, 0);
					// The text and comment are assigned inside the loop, so the item only receives
					// them when the competency has at least one scale row.
					AV49SDTResEvalCompetencias.gxTpr_Textoescalas = AV87texto1;
					AV49SDTResEvalCompetencias.gxTpr_Evingcomentario = AV99EvIngComentario;
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
		}

		protected void S142( )
		{
			/* 'CARGACONDUCTAS' Routine */
			returnInSub = false;
			// The text is reset and then grows by one HTML line per conduct grade, e.g. grade "A",
			// note "x" and score 5 add "<B>A</B>:x (5)<BR>".
			AV87texto1 = "";
			AssignAttri("", false, "AV87texto1", AV87texto1);
			/* Using cursor H00197 */
			pr_default.execute(5, new Object[] {AV60ConEId});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1133ConEId = H00197_A1133ConEId[0];
				n1133ConEId = H00197_n1133ConEId[0];
				A1142ConEPuntaj = H00197_A1142ConEPuntaj[0];
				A1141ConEAclara = H00197_A1141ConEAclara[0];
				A1140ConEGrado = H00197_A1140ConEGrado[0];
				AV87texto1 = AV87texto1 + "<B>" + StringUtil.Trim( A1140ConEGrado) + "</B>:" + StringUtil.Trim( A1141ConEAclara) + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(A1142ConEPuntaj), 3, 0)) + ")<BR>";
				AssignAttri("", false, "AV87texto1", AV87texto1);
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		protected void S122( )
		{
			/* 'LEEREXIFOTO' Routine */
			returnInSub = false;
			// The parameter procedure is called with the keys "Funciona" and "RutaFotos", and it
			// returns the photo folder in AV45rutafotos.
			GXt_char1 = "Funciona";
			GXt_char6 = "RutaFotos";
			GXt_int3 = 0;
			new pparlc(context ).execute(  ref GXt_char1,  ref GXt_char6,  ref GXt_int3, ref  AV45rutafotos) ;
			AssignAttri("", false, "AV45rutafotos", AV45rutafotos);
			AV45rutafotos = StringUtil.Trim( AV45rutafotos);
			AssignAttri("", false, "AV45rutafotos", AV45rutafotos);
			AV43largo = (short)(StringUtil.Len( AV45rutafotos));
			// An empty folder setting skips the whole photo lookup, leaving the image control as
			// it was.
			if ( AV43largo != 0 )
			{
				AV7directory.Source = AV45rutafotos;
				// When the folder is missing, a message is added and the image falls back to a
				// fixed theme image.
				if ( ! AV7directory.Exists( ) )
				{
					GX_msglist.addItem("Carpeta de fotos de funcionarios \"" + AV45rutafotos + "\" no existe o es inaccesible");
					imgFoto_Bitmap = context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));
					AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
					AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
				}
				else
				{
					// Substring at position largo returns the last character, so the separator is
					// added only when the path lacks a trailing backslash, e.g. "C:\f" becomes
					// "C:\f\123.jpg".
					if ( StringUtil.StrCmp(StringUtil.Substring( AV45rutafotos, AV43largo, 1), "\\") == 0 )
					{
						AV32barra = "";
					}
					else
					{
						AV32barra = "\\";
					}
					// The file name is the evaluated employee id plus an extension. The lookup
					// tries jpg, then bmp, then gif, copies the first file that exists and falls
					// back to the theme image when none exists.
					AV28file.Source = StringUtil.Trim( AV45rutafotos) + AV32barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV22EvOFunId), 10, 0)) + ".jpg";
					if ( AV28file.Exists() )
					{
						AV39ext = "jpg";
						AssignAttri("", false, "AV39ext", AV39ext);
						S152 ();
						if (returnInSub) return;
					}
					else
					{
						AV28file.Source = StringUtil.Trim( AV45rutafotos) + AV32barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV22EvOFunId), 10, 0)) + ".bmp";
						if ( AV28file.Exists() )
						{
							AV39ext = "bmp";
							AssignAttri("", false, "AV39ext", AV39ext);
							S152 ();
							if (returnInSub) return;
						}
						else
						{
							AV28file.Source = StringUtil.Trim( AV45rutafotos) + AV32barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV22EvOFunId), 10, 0)) + ".gif";
							if ( AV28file.Exists() )
							{
								AV39ext = "gif";
								AssignAttri("", false, "AV39ext", AV39ext);
								S152 ();
								if (returnInSub) return;
							}
							else
							{
								imgFoto_Bitmap = context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));
								AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
								AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
							}
						}
					}
				}
			}
		}

		protected void S152( )
		{
			/* 'COPIATOMCAT' Routine */
			returnInSub = false;
			GXt_char6 = AV46rutaTomcat;
			// The value placed in GXt_char6 first is discarded because the procedure returns the
			// application path through the out parameter.
			new getpathapplication(context ).execute( out  GXt_char6) ;
			// The destination is the application path plus \tmp\ and the id with the found
			// extension, so repeated loads for the same employee write to the same file.
			AV46rutaTomcat = GXt_char6 + "\\tmp\\" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22EvOFunId), 10, 0)) + "." + AV39ext;
			AV28file.Copy(AV46rutaTomcat);
			// After a successful copy the image points at the matching "/tmp/" web path; after a
			// failed one a message shows the copy error and the image stays as it was.
			if ( AV28file.ErrCode == 0 )
			{
				AV40foto = "/tmp/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV22EvOFunId), 10, 0)) + "." + AV39ext;
				imgFoto_Bitmap = AV40foto;
				AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
				AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
			}
			else
			{
				GX_msglist.addItem("Error al copiar a '" + AV46rutaTomcat + "' :" + AV28file.ErrDescription);
			}
		}

		private void E15192( )
		{
			/* Grdcompetencias_Load Routine */
			returnInSub = false;
			// The collection is 1-based, and CurrentItem is set on each pass because sendrow_1032
			// renders the current item.
			AV115GXV1 = 1;
			while ( AV115GXV1 <= AV47SDTResEval.Count )
			{
				AV47SDTResEval.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1));
				// wbStart is set to the grid's number unless it holds -1.
				if ( ( wbStart != -1 ) )
				{
					wbStart = (short)(103);
				}
				sendrow_1032( ) ;
				// In full Ajax mode, when the grid is not refreshing, each row is pushed to the
				// client as it is built.
				if ( isFullAjaxMode( ) && !bGXsfl_103_Refreshing )
				{
					context.DoAjaxLoad(103, GrdcompetenciasRow);
				}
				AV115GXV1 = (int)(AV115GXV1+1);
			}
		}

		private void E16194( )
		{
			/* Grdescalas_Load Routine */
			AV115GXV1 = nGXsfl_103_idx;
			// The nested grid takes its competency from the outer grid's current row index and
			// emits nothing when that index is past the end of the list.
			if ( AV47SDTResEval.Count < AV115GXV1 )
			{
				return  ;
			}
			returnInSub = false;
			AV119GXV5 = 1;
			while ( AV119GXV5 <= ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Count )
			{
				((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.CurrentItem = (GeneXus.Utils.IGxXMLSerializable)(((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5));
				// Type 1 rows show the selection checkbox and the grade text, and type 2 rows show
				// the conduct combo. The help image is hidden only in the type 1 branch, and
				// neither control set changes for other types.
				if ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Coccomptipo == 1 )
				{
					chkavCtlselecc.Visible = 1;
					cmbavCtlevconeid1.Visible = 0;
					edtavCtlcoegrado_Visible = 1;
					imgHelpescalaconducta_Visible = 0;
				}
				else if ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Coccomptipo == 2 )
				{
					chkavCtlselecc.Visible = 0;
					cmbavCtlevconeid1.Visible = 1;
					edtavCtlcoegrado_Visible = 0;
					// The combo is rebuilt for every scale row: a "0" item with an empty
					// description comes first, followed by the grades of the competency's ConEId
					// from cursor 6.
					cmbavCtlevconeid1.removeAllItems();
					cmbavCtlevconeid1.addItem(StringUtil.Str( (decimal)(0), 1, 0), "", 0);
					/* Using cursor H00198 */
					pr_default.execute(6, new Object[] {((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Coneid});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A1133ConEId = H00198_A1133ConEId[0];
						n1133ConEId = H00198_n1133ConEId[0];
						A1140ConEGrado = H00198_A1140ConEGrado[0];
						A1137ConEId1 = H00198_A1137ConEId1[0];
						cmbavCtlevconeid1.addItem(StringUtil.LTrimStr( (decimal)(A1137ConEId1), 2, 0), A1140ConEGrado, 0);
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
				if ( ( wbStart != -1 ) )
				{
					wbStart = (short)(122);
				}
				sendrow_1224( ) ;
				if ( isFullAjaxMode( ) && !bGXsfl_122_Refreshing )
				{
					context.DoAjaxLoad(122, GrdescalasRow);
				}
				AV119GXV5 = (int)(AV119GXV5+1);
			}
			// After all scale rows have been sent, the combo's current value is reset to "0",
			// which matches the empty first item.
			cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( 0, 10, 0));
		}
	}
}
