using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class resulevalext : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the Escalas collection of AV103SDTResEvalCompetencias according to AV6CoCCompTipo.
		/// Type 1 loads a stored result and marks the matching scale row as selected. Type 2 first
		/// builds the concept legend through S162, then loads a concept id for each scale row. Any
		/// other type leaves Escalas empty.
		/// </summary>
		protected void S156()
		{
			returnInSub = false;
			// The collection is cleared first so that calling this routine again rebuilds the rows
			// instead of appending to the previous ones.
			AV103SDTResEvalCompetencias.gxTpr_Escalas.Clear();
			if ( ( AV6CoCCompTipo == 1 ) )
			{
				// In "L" mode this call fills AV51EvResul and the comment with the stored result
				// for this evaluation, evaluated person and competence. It also sets AV91hayEval,
				// which the loop below compares against "S".
				new lgeevresulc(context ).execute( "L", AV32EvId, AV45EvOFunId, AV43EvOCarId, AV53EvRFunId, AV7CoCId, ref  AV51EvResul, ref  AV34EvIngComentario, out  AV91hayEval) ;
				AssignAttri("", false, "AV51EvResul", StringUtil.LTrimStr( AV51EvResul, 4, 1));
				AssignAttri("", false, "AV34EvIngComentario", AV34EvIngComentario);
				/* Using cursor H004T4 */
				pr_default.execute(2, new Object[] {AV5CoCaFecVig, AV43EvOCarId, AV7CoCId});
				// Status 101 marks the end of the cursor, so the loop handles one scale row for
				// each readNext.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1373CoEId = H004T4_A1373CoEId[0];
					n1373CoEId = H004T4_n1373CoEId[0];
					A1138CoENA = H004T4_A1138CoENA[0];
					A1143CoCId = H004T4_A1143CoCId[0];
					A1374CoEId1 = H004T4_A1374CoEId1[0];
					A1382CoEGrado = H004T4_A1382CoEGrado[0];
					A1147CoCGDes = H004T4_A1147CoCGDes[0];
					A1373CoEId = H004T4_A1373CoEId[0];
					n1373CoEId = H004T4_n1373CoEId[0];
					A1138CoENA = H004T4_A1138CoENA[0];
					A1382CoEGrado = H004T4_A1382CoEGrado[0];
					AV105SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
					AV105SDTResEvalEscalas.gxTpr_Coeid1 = A1374CoEId1;
					AV105SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1382CoEGrado);
					AV105SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1147CoCGDes);
					// A row is selected only when a prior evaluation exists and its id equals the
					// stored result. For example, a stored result of 3.0 selects the row with
					// CoEId1 = 3, and every other row stays unselected.
					if ( ( StringUtil.StrCmp(AV91hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1374CoEId1) == AV51EvResul ) )
					{
						AV105SDTResEvalEscalas.gxTpr_Selecc = true;
					}
					else
					{
						AV105SDTResEvalEscalas.gxTpr_Selecc = false;
					}
					AV103SDTResEvalCompetencias.gxTpr_Escalas.Add(AV105SDTResEvalEscalas, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			else if ( ( AV6CoCCompTipo == 2 ) )
			{
				// S162 resets and rebuilds AV107texto1. Its cursor is filtered by AV9ConEId and by
				// AV22EvConEId1, and that value is still the one from before this loop, because
				// the loop below overwrites it row by row.
				S162( ) ;
				if (returnInSub) return;
				/* Using cursor H004T5 */
				pr_default.execute(3, new Object[] {AV5CoCaFecVig, AV43EvOCarId, AV7CoCId, AV9ConEId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1373CoEId = H004T5_A1373CoEId[0];
					n1373CoEId = H004T5_n1373CoEId[0];
					A1143CoCId = H004T5_A1143CoCId[0];
					A1374CoEId1 = H004T5_A1374CoEId1[0];
					A1382CoEGrado = H004T5_A1382CoEGrado[0];
					A1147CoCGDes = H004T5_A1147CoCGDes[0];
					A1373CoEId = H004T5_A1373CoEId[0];
					n1373CoEId = H004T5_n1373CoEId[0];
					A1382CoEGrado = H004T5_A1382CoEGrado[0];
					AV105SDTResEvalEscalas = new SdtSDTResEvalExt_Competencias_Escalas(context);
					AV105SDTResEvalEscalas.gxTpr_Coeid1 = A1374CoEId1;
					AV105SDTResEvalEscalas.gxTpr_Coegrado = StringUtil.Trim( A1382CoEGrado);
					AV105SDTResEvalEscalas.gxTpr_Cocgdes = StringUtil.Trim( A1147CoCGDes);
					// Each scale row puts its own id into AV50EvRCId before the call, so
					// lgeevrescnd returns the concept id and comment for that row only.
					// Textoescalas and Evingcomentario are written on every row, so after the loop
					// Evingcomentario holds the comment of the last row read.
					AV50EvRCId = A1374CoEId1;
					new lgeevrescnd(context ).execute( "L", AV32EvId, AV45EvOFunId, AV43EvOCarId, AV53EvRFunId, AV7CoCId, AV50EvRCId, ref  AV22EvConEId1, ref  AV34EvIngComentario) ;
					AssignAttri("", false, "AV22EvConEId1", StringUtil.LTrimStr( (decimal)(AV22EvConEId1), 2, 0));
					AssignAttri("", false, "AV34EvIngComentario", AV34EvIngComentario);
					AV105SDTResEvalEscalas.gxTpr_Evconeid1 = AV22EvConEId1;
					AV103SDTResEvalCompetencias.gxTpr_Escalas.Add(AV105SDTResEvalEscalas, 0);
					AV103SDTResEvalCompetencias.gxTpr_Textoescalas = AV107texto1;
					AV103SDTResEvalCompetencias.gxTpr_Evingcomentario = AV34EvIngComentario;
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
		}

		/// <summary>
		/// Builds AV107texto1 as an HTML legend with one bold grade line per concept row returned
		/// by the cursor. It stays empty when the cursor returns no rows.
		/// </summary>
		protected void S162( )
		{
			/* 'OBTIENE_ESCALAS_CONCEPTOS' Routine */
			returnInSub = false;
			AV107texto1 = "";
			AssignAttri("", false, "AV107texto1", AV107texto1);
			/* Using cursor H004T6 */
			pr_default.execute(4, new Object[] {AV9ConEId, AV22EvConEId1});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1133ConEId = H004T6_A1133ConEId[0];
				n1133ConEId = H004T6_n1133ConEId[0];
				A1142ConEPuntaj = H004T6_A1142ConEPuntaj[0];
				A1141ConEAclara = H004T6_A1141ConEAclara[0];
				A1140ConEGrado = H004T6_A1140ConEGrado[0];
				// A row with grade "Alto", note "Supera" and score 5 appends "<B>Alto</B>:Supera
				// (5)<BR>". The score is formatted with width 3 and no decimals, then trimmed.
				AV107texto1 = AV107texto1+"<B>"+StringUtil.Trim( A1140ConEGrado)+"</B>:"+StringUtil.Trim( A1141ConEAclara)+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(A1142ConEPuntaj), 3, 0))+")<BR>";
				AssignAttri("", false, "AV107texto1", AV107texto1);
				pr_default.readNext(4);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Shows the photo of the person in AV45EvOFunId. It reads the configured photo folder and
		/// tries &lt;id&gt;.jpg, then .bmp, then .gif, copying the first file found through S172.
		/// If the folder is missing, or no file is found, the default theme image is shown. If the
		/// configured path is empty, the image is left unchanged.
		/// </summary>
		protected void S112( )
		{
			/* 'PICT_FUNC' Routine */
			returnInSub = false;
			GXt_char1 = "Funciona";
			GXt_char5 = "RutaFotos";
			GXt_int2 = 0;
			// Reads the parameter identified by "Funciona"/"RutaFotos" into AV99rutafotos, and the
			// value is trimmed before use.
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char5, ref  GXt_int2, ref  AV99rutafotos) ;
			AssignAttri("", false, "AV99rutafotos", AV99rutafotos);
			AV99rutafotos = StringUtil.Trim( AV99rutafotos);
			AssignAttri("", false, "AV99rutafotos", AV99rutafotos);
			AV93largo = (short)(StringUtil.Len( AV99rutafotos));
			if ( AV93largo != 0 )
			{
				AV10directory.Source = AV99rutafotos;
				if ( ! AV10directory.Exists() )
				{
					GX_msglist.addItem("Carpeta de fotos de funcionarios \""+AV99rutafotos+"\" no existe o es inaccesible");
					imgFoto_Bitmap = context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));
					AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
					AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
				}
				else
				{
					// Substring at position AV93largo, the 1-based length, picks the last
					// character. A path of "C:\Fotos" gets a backslash added, so id 123 becomes
					// "C:\Fotos\123.jpg", while "C:\Fotos\" is used as it is.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV99rutafotos, AV93largo, 1), "\\") == 0 )
					{
						AV71barra = "";
					}
					else
					{
						AV71barra = "\\";
					}
					AV58file.Source = StringUtil.Trim( AV99rutafotos) + AV71barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV45EvOFunId), 10, 0)) + ".jpg";
					if ( AV58file.Exists() )
					{
						AV89ext = "jpg";
						AssignAttri("", false, "AV89ext", AV89ext);
						/* Execute user subroutine: COPIA_ARCHIVO */
						S172 ();
						if (returnInSub) return;
					}
					else
					{
						AV58file.Source = StringUtil.Trim( AV99rutafotos) + AV71barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV45EvOFunId), 10, 0)) + ".bmp";
						if ( AV58file.Exists() )
						{
							AV89ext = "bmp";
							AssignAttri("", false, "AV89ext", AV89ext);
							/* Execute user subroutine: COPIA_ARCHIVO */
							S172 ();
							if (returnInSub) return;
						}
						else
						{
							AV58file.Source = StringUtil.Trim( AV99rutafotos) + AV71barra + StringUtil.Trim( StringUtil.Str( (decimal)(AV45EvOFunId), 10, 0)) + ".gif";
							if ( AV58file.Exists() )
							{
								AV89ext = "gif";
								AssignAttri("", false, "AV89ext", AV89ext);
								/* Execute user subroutine: COPIA_ARCHIVO */
								S172 ();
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

		/// <summary>
		/// Copies AV58file, located by S112, into the tmp folder under the application path as
		/// &lt;id&gt;.&lt;AV89ext&gt;. It then points the image control at the matching "/tmp/..."
		/// URL. AV58file and AV89ext must therefore be set before this routine is called.
		/// </summary>
		protected void S172( )
		{
			/* 'COPIA_ARCHIVO' Routine */
			returnInSub = false;
			GXt_char5 = AV100rutaTomcat;
			new getpathapplication(context ).execute( out  GXt_char5) ;
			AV100rutaTomcat = GXt_char5+"\\tmp\\"+StringUtil.Trim( StringUtil.Str( (decimal)(AV45EvOFunId), 10, 0))+"."+AV89ext;
			AV58file.Copy(AV100rutaTomcat);
			// An ErrCode of 0 means the copy succeeded. Otherwise the error description is added
			// to the message list and the image keeps whatever it showed before.
			if ( AV58file.ErrCode == 0 )
			{
				AV90foto = "/tmp/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV45EvOFunId), 10, 0))+"."+AV89ext;
				imgFoto_Bitmap = AV90foto;
				AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);
				AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);
			}
			else
			{
				GX_msglist.addItem("Error al copiar a '"+AV100rutaTomcat+"' :"+AV58file.ErrDescription);
			}
		}
	}

}
