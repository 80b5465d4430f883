/*
 * These subroutines fill and update one competency's rating-scale columns and load an employee
 * photo for the evaluation screen. S143 calls lgeevresulc for the stored result and comment, then
 * reads the scale rows of competency AV6CoCId into up to ten numbered column slots of
 * AV47SDTResEval2Competencias, flagging the slot whose value matches the stored result. S132 later
 * moves that selection to a single column, and S152 shows only as many column containers as the
 * current collection item has scales. S122 finds a photo file for AV23EvOFunId in a configured
 * folder and hands it to S162, which copies it under the application's tmp folder and points the
 * image control at the copy.
 */
using System;



using System.Drawing;

using System.Drawing.Imaging;

using GeneXus.Data;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.Http;



using System.Web.Security;

using GeneXus.Application;

using GeneXus.Reorg;






namespace GeneXus.Programs

{
	public partial class resulevalcomp_u: GXDataArea

	  , System.Web.SessionState.IRequiresSessionState

	{

      #region Private Methods



      /// <summary>
      /// Loads the existing result for the evaluation context (AV15EvId, AV23EvOFunId,
      /// AV21EvOCarId, AV27EvRFunId, AV6CoCId) and lays out the scale rows of competency AV6CoCId
      /// as numbered columns. AV25EvResul and AV73EvIngComentario are passed by ref and overwritten
      /// by the procedure, which also sets AV39hayEval. For each of those rows, the selection flag
      /// is computed from AV39hayEval and AV25EvResul.
      /// </summary>
      protected void S143( )

      {

         returnInSub = false;

         /* 'CARGACOMPETENCIAS' Routine */

         new lgeevresulc(context ).execute(  "L",  AV15EvId,  AV23EvOFunId,  AV21EvOCarId,  AV27EvRFunId,  AV6CoCId, ref  AV25EvResul, ref  AV73EvIngComentario, out  AV39hayEval) ;

         // The result is sent to the client as a trimmed string with width 4 and one decimal
         // place, so a value of 3 is sent as "3.0".
         AssignAttri("", false, "AV25EvResul", StringUtil.LTrimStr( AV25EvResul, 4, 1));

         AssignAttri("", false, "AV73EvIngComentario", AV73EvIngComentario);

         // The comment is stored on the same structure that the scale columns are written into, so
         // the caller receives both together.
         AV47SDTResEval2Competencias.gxTpr_Evingcomentario = AV73EvIngComentario;

         // AV32col counts the rows read and picks which numbered slot (c1 to c10) each row fills.
         AV32col = 0;

         /* Using cursor H001A3 */

         pr_default.execute(1, new Object[] {AV6CoCId});

         // The cursor is read until it reports status 101, which marks the end of the rows.
         while ( (pr_default.getStatus(1) != 101) )

         {

            A1373CoEId = H001A3_A1373CoEId[0];

            n1373CoEId = H001A3_n1373CoEId[0];

            A1138CoENA = H001A3_A1138CoENA[0];

            A1143CoCId = H001A3_A1143CoCId[0];

            A1374CoEId1 = H001A3_A1374CoEId1[0];

            A1382CoEGrado = H001A3_A1382CoEGrado[0];

            A1147CoCGDes = H001A3_A1147CoCGDes[0];

            A1373CoEId = H001A3_A1373CoEId[0];

            n1373CoEId = H001A3_n1373CoEId[0];

            A1138CoENA = H001A3_A1138CoENA[0];

            A1382CoEGrado = H001A3_A1382CoEGrado[0];

            // The counter is increased before the checks, so the first row fills slot 1. A fifth
            // row, for example, gives AV32col 5 and fills the c5 fields.
            AV32col = (short)((AV32col)+1);

            // Each branch copies the row's scale value, grade and description into one slot. Rows
            // after the tenth still raise the counter, but they fill no slot.
            if ( AV32col == 1 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c1 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c1 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c1 = A1147CoCGDes;

               // A slot is marked selected only when AV39hayEval equals "S" and the slot's scale
               // value equals the stored result. Every other slot is explicitly cleared, so flags
               // from an earlier load do not remain.
               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c1 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c1 = false;

               }

            }

            else if ( AV32col == 2 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c2 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c2 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c2 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c2 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c2 = false;

               }

            }

            else if ( AV32col == 3 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c3 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c3 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c3 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c3 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c3 = false;

               }

            }

            else if ( AV32col == 4 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c4 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c4 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c4 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c4 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c4 = false;

               }

            }

            else if ( AV32col == 5 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c5 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c5 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c5 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c5 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c5 = false;

               }

            }

            else if ( AV32col == 6 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c6 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c6 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c6 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c6 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c6 = false;

               }

            }

            else if ( AV32col == 7 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c7 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c7 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c7 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c7 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c7 = false;

               }

            }

            else if ( AV32col == 8 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c8 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c8 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c8 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c8 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c8 = false;

               }

            }

            else if ( AV32col == 9 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c9 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c9 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c9 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c9 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c9 = false;

               }

            }

            else if ( AV32col == 10 )

            {

               AV47SDTResEval2Competencias.gxTpr_Coeid1_c10 = A1374CoEId1;

               AV47SDTResEval2Competencias.gxTpr_Coegrado_c10 = A1382CoEGrado;

               AV47SDTResEval2Competencias.gxTpr_Cocgdes_c10 = A1147CoCGDes;

               if ( ( StringUtil.StrCmp(AV39hayEval, "S") == 0 ) && ( A1374CoEId1 == AV25EvResul ) )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c10 = true;

               }

               else

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c10 = false;

               }

            }

            // The number of scales is updated on every row, so it ends equal to the number of rows
            // read (4 rows give 4). That count can go past 10. If the cursor returns no rows, the
            // previous value is kept.
            AV47SDTResEval2Competencias.gxTpr_Cantidadescalas = AV32col;

            pr_default.readNext(1);

         }

         pr_default.close(1);

      }



      /// <summary>
      /// Finds the first collection item whose competency id equals AV6CoCId and sets its selection
      /// so that at most the column AV33columna carries the value AV48selecc. All other columns of
      /// that item end up false.
      /// </summary>
      protected void S132( )

      {

         returnInSub = false;

         // GeneXus collections are indexed from 1, so the loop runs from 1 to Count inclusive.
         AV117GXV28 = 1;

         while ( AV117GXV28 <= AV46SDTResEval2.Count )

         {

            // The item is cast in place to the competency type. As a side effect,
            // AV47SDTResEval2Competencias ends up referring to the last item examined.
            AV47SDTResEval2Competencias = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV117GXV28));

            if ( AV47SDTResEval2Competencias.gxTpr_Cocid == AV6CoCId )

            {

               // All ten flags are cleared first so that only one column can remain set. If
               // AV33columna is outside 1 to 10, no branch matches and the item ends with every
               // flag false.
               AV47SDTResEval2Competencias.gxTpr_Selecc_c1 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c2 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c3 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c4 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c5 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c6 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c7 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c8 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c9 = false;

               AV47SDTResEval2Competencias.gxTpr_Selecc_c10 = false;

               if ( AV33columna == 1 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c1 = AV48selecc;

               }

               else if ( AV33columna == 2 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c2 = AV48selecc;

               }

               else if ( AV33columna == 3 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c3 = AV48selecc;

               }

               else if ( AV33columna == 4 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c4 = AV48selecc;

               }

               else if ( AV33columna == 5 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c5 = AV48selecc;

               }

               else if ( AV33columna == 6 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c6 = AV48selecc;

               }

               else if ( AV33columna == 7 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c7 = AV48selecc;

               }

               else if ( AV33columna == 8 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c8 = AV48selecc;

               }

               else if ( AV33columna == 9 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c9 = AV48selecc;

               }

               else if ( AV33columna == 10 )

               {

                  AV47SDTResEval2Competencias.gxTpr_Selecc_c10 = AV48selecc;

               }

               // Leaves after the first matching item, so any later items with the same competency
               // id are not changed.
               if (true) return;

            }

            AV117GXV28 = (int)(AV117GXV28+1);

         }

      }



      /// <summary>
      /// Sets the visibility of the ten column containers from the scale count of the collection's
      /// current item. Each container is first made visible, then hidden if its index is larger
      /// than the count.
      /// </summary>
      protected void S152( )

      {

         /* 'LIMPIACOMPETENCIAS' Routine */

         returnInSub = false;

         // Resetting every container to visible first undoes hiding left over from a previous item
         // with fewer scales.
         divTblcol1_Visible = 1;

         AssignProp("", false, divTblcol1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol1_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol2_Visible = 1;

         AssignProp("", false, divTblcol2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol2_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol3_Visible = 1;

         AssignProp("", false, divTblcol3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol3_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol4_Visible = 1;

         AssignProp("", false, divTblcol4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol4_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol5_Visible = 1;

         AssignProp("", false, divTblcol5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol5_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol6_Visible = 1;

         AssignProp("", false, divTblcol6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol6_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol7_Visible = 1;

         AssignProp("", false, divTblcol7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol7_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol8_Visible = 1;

         AssignProp("", false, divTblcol8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol8_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol9_Visible = 1;

         AssignProp("", false, divTblcol9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol9_Visible), 5, 0), !bGXsfl_103_Refreshing);

         divTblcol10_Visible = 1;

         AssignProp("", false, divTblcol10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol10_Visible), 5, 0), !bGXsfl_103_Refreshing);



         // The tests are separate, not chained, so each container whose index exceeds the count is
         // hidden. With a count of 3, columns 1 to 3 stay visible and columns 4 to 10 are hidden.
         // With a count of 0 or less, all ten are hidden. A count above 10 leaves all ten visible.
         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 1 )

         {

            divTblcol1_Visible = 0;

            AssignProp("", false, divTblcol1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol1_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 2 )

         {

            divTblcol2_Visible = 0;

            AssignProp("", false, divTblcol2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol2_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 3 )

         {

            divTblcol3_Visible = 0;

            AssignProp("", false, divTblcol3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol3_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 4 )

         {

            divTblcol4_Visible = 0;

            AssignProp("", false, divTblcol4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol4_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 5 )

         {

            divTblcol5_Visible = 0;

            AssignProp("", false, divTblcol5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol5_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 6 )

         {

            divTblcol6_Visible = 0;

            AssignProp("", false, divTblcol6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol6_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 7 )

         {

            divTblcol7_Visible = 0;

            AssignProp("", false, divTblcol7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol7_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 8 )

         {

            divTblcol8_Visible = 0;

            AssignProp("", false, divTblcol8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol8_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 9 )

         {

            divTblcol9_Visible = 0;

            AssignProp("", false, divTblcol9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol9_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

         if ( ((SdtSDTResEvalComp_Competencias)(AV46SDTResEval2.CurrentItem)).gxTpr_Cantidadescalas < 10 )

         {

            divTblcol10_Visible = 0;

            AssignProp("", false, divTblcol10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTblcol10_Visible), 5, 0), !bGXsfl_103_Refreshing);

         }

      }



      /// <summary>
      /// Reads the photo folder setting and shows the employee's photo, or a default image. If the
      /// setting is empty, nothing is changed. If the folder cannot be found, an error message is
      /// added and the default image is shown. Otherwise jpg, bmp and gif files named after
      /// AV23EvOFunId are tried in that order, and the first one found is copied and shown through
      /// S162.
      /// </summary>
      protected void S122( )

      {

         returnInSub = false;

         /* 'RUTA_FOTO' Routine */

         GXt_char1 = "Funciona";

         GXt_char4 = "RutaFotos";

         GXt_int2 = 0;

         // The two key strings and the zero are passed by ref, and the procedure returns the
         // folder path in AV44rutafotos.
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char4, ref  GXt_int2, ref  AV44rutafotos) ;

         AssignAttri("", false, "AV44rutafotos", AV44rutafotos);

         // Trimming comes before the length check, so a setting made only of blanks counts as
         // empty and skips the photo lookup.
         AV44rutafotos = StringUtil.Trim( AV44rutafotos);

         AssignAttri("", false, "AV44rutafotos", AV44rutafotos);

         AV41largo = (short)(StringUtil.Len( AV44rutafotos));

         if ( AV41largo != 0 )

         {

            // AV8directory and AV29file are reused for each check by changing their Source before
            // calling Exists.
            AV8directory.Source = AV44rutafotos;

            if ( ! AV8directory.Exists() )

            {

               GX_msglist.addItem("Carpeta de fotos de funcionarios \""+AV44rutafotos+"\" no existe o es inaccesible");

               // The default image is taken from the current theme and sent to the client as both
               // the bitmap URL and the srcset.
               imgFoto_Bitmap = context.GetImagePath( "b2afaa80-b1fa-4272-82d6-3402d14cd11f", "", context.GetTheme( ));

               AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);

               AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);

            }

            else

            {

               // The one-character substring at position AV41largo is compared with a backslash.
               // If it matches, no separator is added; otherwise one backslash is added between
               // the folder and the file name.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV44rutafotos, AV41largo, 1), "\\") == 0 )

               {

                  AV31barra = "";

               }

               else

               {

                  AV31barra = "\\";

               }

               // The file name is the employee id formatted with Str(value, 10, 0) and trimmed, so
               // id 57 in folder C:\fotos gives C:\fotos\57.jpg.
               AV29file.Source = StringUtil.Trim( AV44rutafotos)+AV31barra+StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0))+".jpg";

               if ( AV29file.Exists() )

               {

                  // AV37ext must be set before S162 runs, because S162 uses it to name the copy
                  // and the URL.
                  AV37ext = "jpg";

                  AssignAttri("", false, "AV37ext", AV37ext);

                  S162 ();

                  // Stops if the subroutine set returnInSub, so no further lookup or image change
                  // happens after it.
                  if (returnInSub) return;

               }

               else

               {

                  // Tried only when no jpg exists. The same name is kept and only the extension
                  // changes.
                  AV29file.Source = StringUtil.Trim( AV44rutafotos)+AV31barra+StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0))+".bmp";

                  if ( AV29file.Exists() )

                  {

                     AV37ext = "bmp";

                     AssignAttri("", false, "AV37ext", AV37ext);

                     S162 ();

                     if (returnInSub) return;

                  }

                  else

                  {

                     // Last format tried. If the gif is also missing, the default image is shown
                     // and no message is added.
                     AV29file.Source = StringUtil.Trim( AV44rutafotos)+AV31barra+StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0))+".gif";

                     if ( AV29file.Exists() )

                     {

                        AV37ext = "gif";

                        AssignAttri("", false, "AV37ext", AV37ext);

                        S162 ();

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
      /// Copies the photo found by S122, using AV29file.Source and AV37ext as S122 left them, into
      /// the tmp folder under the application path. On success, the image control is set to the
      /// matching relative URL.
      /// </summary>
      protected void S162( )

      {

         /* 'CPIA_FOTO_A_CARPETA_DESTINO' Routine */

         returnInSub = false;

         GXt_char4 = AV45rutaTomcat;

         // GXt_char4 is an out argument, so the value assigned to it just before is replaced by
         // the application path returned here.
         new getpathapplication(context).execute( out  GXt_char4) ;

         // Builds the copy target as <application path>\tmp\<id>.<ext>. For example, id 57 with
         // ext "jpg" gives ...\tmp\57.jpg.
         AV45rutaTomcat = GXt_char4+"\\tmp\\"+StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0))+"."+AV37ext;

         AV29file.Copy(AV45rutaTomcat);

         // The copy is treated as successful only when ErrCode is 0. Otherwise the image is left
         // unchanged and the error description is shown.
         if ( AV29file.ErrCode == 0 )

         {

            // The URL uses forward slashes and the same file name as the copy target, such as
            // /tmp/57.jpg, so the image control points at the file just written.
            AV38foto = "/tmp/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV23EvOFunId), 10, 0))+"."+AV37ext;

            imgFoto_Bitmap = AV38foto;

            AssignProp("", false, imgFoto_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)), true);

            AssignProp("", false, imgFoto_Internalname, "SrcSet", context.GetImageSrcSet( imgFoto_Bitmap), true);

         }

         else

         {

            // The message includes the target path and the file object's error description.
            GX_msglist.addItem("Error al copiar a '"+AV45rutaTomcat+"' :" + AV29file.ErrDescription);

         }

      }

      #endregion

	}

}
