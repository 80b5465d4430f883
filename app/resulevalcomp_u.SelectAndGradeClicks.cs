/*
 * Handles clicks on the competency grid and builds the collection behind it. Each handler first
 * makes AV46SDTResEval2.CurrentItem the clicked row, using the 1-based index nGXsfl_103_idx. The
 * five Col…vb handlers store the row's competency id, a column number from 6 to 10, and that
 * column's id and selection in shared fields, then run S132. Unless S132 sets returnInSub, they
 * then send the data to the client and refresh the grid. The ten '…column' handlers instead open a
 * message popup with a grade and its description for columns 1 to 10. S112 empties the collection
 * and refills it from cursor H001A2, one item per row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Col1vb click: works on grade column 6 of the clicked row, so columna becomes 6 and the
      /// row's c6 fields are read; Col2vb to Col5vb repeat these steps for columns 7 to 10.
      /// </summary>
      protected void E201A2( )
      {
         /* Gridevresult_Col1vb_Click Routine */
         AV88GXV1 = nGXsfl_103_idx;
         // The index is 1-based and is used only when it lies between 1 and Count. With 4 rows, an
         // index of 0 or 5 leaves CurrentItem on whatever item it held before, and every read
         // below then uses that item.
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            // Making the clicked row the collection's current item lets the lines below read it
            // through CurrentItem without keeping a separate reference.
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         // Cleared before S132 so the test after S132 reflects only that routine; a true left over
         // from earlier work would otherwise end the click early.
         returnInSub = false;
         // The competency id goes to the client as a left-trimmed number of up to 8 digits, so 42
         // is sent as "42".
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // The id for this grade column is kept on the server only; unlike the other three values
         // it is not assigned to the client here.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c6;
         // The id, column and selection are all set before S132 runs, so S132 sees the values for
         // this row and this column.
         AV33columna = 6;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c6;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         // If S132 sets returnInSub, the handler stops here and neither the client update nor the
         // grid refresh takes place.
         S132 ();
         if (returnInSub) return;
         // Both the single item variable and the whole collection go back in the Ajax response, so
         // the client copies match what S132 left on the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         // The row index is saved before the refresh and restored after it, so this click's index
         // stays in effect whatever the refresh does with the shared index.
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         // The refresh receives the collection plus eighteen other form variables as arguments.
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         // The string form of the index is rebuilt from the restored number and padded to 4
         // digits, so 7 becomes "0007".
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         // Runs after the string index is rebuilt, so the row control properties are set for the
         // restored row.
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Col2vb click: the same steps as Col1vb for grade column 7, reading Coeid1_c7 and Selecc_c7
      /// from the current item.
      /// </summary>
      protected void E211A2( )
      {
         /* Gridevresult_Col2vb_Click Routine */
         AV88GXV1 = nGXsfl_103_idx;
         // Same 1-based bounds check; an index out of range keeps the previous CurrentItem.
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c7;
         AV33columna = 7;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c7;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         // As in every column handler, an early return from S132 skips the client update and the
         // refresh.
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         // The index is saved and restored around the refresh, as in Col1vb.
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Col3vb click: grade column 8. Clicking Col3vb on row 2 of a 3-row grid makes item 2
      /// current, sets columna to 8, and takes Coeid1_c8 and Selecc_c8 from that item.
      /// </summary>
      protected void E221A2( )
      {
         /* Gridevresult_Col3vb_Click Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c8;
         AV33columna = 8;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c8;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Col4vb click: grade column 9, reading the c9 id and selection of the clicked row.
      /// </summary>
      protected void E231A2( )
      {
         /* Gridevresult_Col4vb_Click Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c9;
         // columna is sent with at most 2 digits, which fits the values 6 to 10 set by these
         // handlers.
         AV33columna = 9;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c9;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Col5vb click: grade column 10, the last selectable column, reading the c10 fields.
      /// </summary>
      protected void E241A2( )
      {
         /* Gridevresult_Col5vb_Click Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coeid1_c10;
         // 10 is the only two-digit value in use, and the 2-digit format sends it as "10".
         AV33columna = 10;
         AssignAttri("", false, "AV33columna", StringUtil.LTrimStr( (decimal)(AV33columna), 2, 0));
         AV48selecc = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c10;
         AssignAttri("", false, "AV48selecc", AV48selecc);
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTResEval2Competencias", AV47SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTResEval2", AV46SDTResEval2);
         nGXsfl_103_bak_idx = nGXsfl_103_idx;
         gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
         nGXsfl_103_idx = nGXsfl_103_bak_idx;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Firstcolumn click: shows grade column 1 of the clicked row in a message popup. The nine
      /// handlers after it do the same for columns 2 to 10, changing only which Coegrado and
      /// Cocgdes fields they read.
      /// </summary>
      protected void E251A2( )
      {
         /* 'Firstcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         // Same bounds check as the selection handlers; an index of 0 or one past Count shows the
         // previously current item.
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         // returnInSub is reset here even though this handler runs no subroutine.
         returnInSub = false;
         // The title is the trimmed competency name, then ". Grado: ", then the column 1 grade. A
         // name of " Team " with grade 3 gives "Team. Grado: 3".
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c1;
         // The event name, method flag and parameter string stay empty or false; only the target
         // control, the action and the argument array carry data.
         String sEvt = "";
         bool sMethod = false;
         // The popup is the user control GXUI_MESSAGE1Container, and the call invokes its
         // ShowMessage action.
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            // The arguments are ordered title first, then the description of grade column 1.
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c1} ;
            // The arguments are copied into an array of exactly two slots, the length of the
            // argument list; adding an argument requires raising this size as well.
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         // No server data changes here; the handler only asks the client control to show the
         // message.
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Secondcolumn click: grade column 2, using Coegrado_c2 for the title and Cocgdes_c2 for the
      /// text.
      /// </summary>
      protected void E261A2( )
      {
         /* 'Secondcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c2;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c2} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Thiredcolumn click: grade column 3, using the c3 grade and description.
      /// </summary>
      protected void E271A2( )
      {
         /* 'Thiredcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c3;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c3} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Fourthcolumn click: grade column 4, using the c4 grade and description.
      /// </summary>
      protected void E281A2( )
      {
         /* 'Fourthcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c4;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c4} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Fithcolumn click: grade column 5, using the c5 grade and description.
      /// </summary>
      protected void E291A2( )
      {
         /* 'Fithcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c5;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c5} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Sixthcolumn click: grade column 6, the column whose id and selection fields Col1vb works
      /// with.
      /// </summary>
      protected void E301A2( )
      {
         /* 'Sixthcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c6;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c6} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Seventhcolumn click: grade column 7, the column that Col2vb handles for selection.
      /// </summary>
      protected void E311A2( )
      {
         /* 'Seventhcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c7;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c7} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Eighthcolumn click: grade column 8, the column that Col3vb handles for selection.
      /// </summary>
      protected void E321A2( )
      {
         /* 'Eighthcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c8;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c8} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Ninthcolumn click: grade column 9, the column that Col4vb handles for selection.
      /// </summary>
      protected void E331A2( )
      {
         /* 'Ninthcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c9;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c9} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// Tenthcolumn click: grade column 10, the last one, which Col5vb handles for selection.
      /// </summary>
      protected void E341A2( )
      {
         /* 'Tenthcolumn_Click' Routine */
         AV88GXV1 = nGXsfl_103_idx;
         if ( ( AV88GXV1 > 0 ) && ( AV46SDTResEval2.Count >= AV88GXV1 ) )
         {
            AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
         }
         returnInSub = false;
         AV49Titulo = StringUtil.Trim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocnom) + ". Grado: " + ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Coegrado_c10;
         String sEvt = "";
         bool sMethod = false;
         String sCtrlToDisplay = "GXUI_MESSAGE1Container";
         String GXUI_ACTION = "ShowMessage";
         String sParms = "";
         Object[] tmpArgsArray;
         {
            Object[] GXUI_ACTION_ARGS = new Object[]{AV49Titulo, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Cocgdes_c10} ;
            tmpArgsArray = new Object[2] ;
            System.Array.Copy(GXUI_ACTION_ARGS, 0, tmpArgsArray, 0, ((Object[])GXUI_ACTION_ARGS).Length);
         }
         this.executeUsercontrolMethod(sEvt, sMethod, sCtrlToDisplay, GXUI_ACTION, sParms, tmpArgsArray);
      }

      /// <summary>
      /// CARGAGRILLA: rebuilds AV46SDTResEval2 from the database, one competency item per cursor
      /// row, and runs S143 on each item before adding it.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGAGRILLA' Routine */
         returnInSub = false;
         // The collection is emptied first, so after the load it holds only items added during
         // this call; if the cursor returns no rows, the grid ends up empty.
         AV46SDTResEval2.Clear();
         // gx_BV103 is set when the collection is cleared and again after each item is added.
         gx_BV103 = true;
         // obtcocafecvig takes AV21EvOCarId and AV14EvFecIni and writes a date to GXt_date3. That
         // date is copied to AV5CoCaFecVig and sent to the client in 99/99/99 format.
         GXt_date3 = AV5CoCaFecVig;
         new obtcocafecvig(context ).execute(  AV21EvOCarId,  AV14EvFecIni, out  GXt_date3) ;
         AV5CoCaFecVig = GXt_date3;
         AssignAttri("", false, "AV5CoCaFecVig", context.localUtil.Format(AV5CoCaFecVig, "99/99/99"));
         // Marks whether at least one row was read; it stays 0 if the loop body never runs, and
         // that triggers the message at the end.
         AV115GXLvl322 = 0;
         /* Using cursor H001A2 */
         pr_default.execute(0, new Object[] {AV21EvOCarId, AV5CoCaFecVig});
         // Cursor 0 is filtered by AV21EvOCarId and the date just computed; status 101 marks the
         // end of its rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each pass copies the current row's columns from the cursor buffers at position 0
            // into the A… fields.
            A95CarId = H001A2_A95CarId[0];
            A1189CoCaFecVig = H001A2_A1189CoCaFecVig[0];
            A1143CoCId = H001A2_A1143CoCId[0];
            A1144CoCNom = H001A2_A1144CoCNom[0];
            A1145CoCDes = H001A2_A1145CoCDes[0];
            A1192CoCaOrden = H001A2_A1192CoCaOrden[0];
            A1144CoCNom = H001A2_A1144CoCNom[0];
            A1145CoCDes = H001A2_A1145CoCDes[0];
            AV115GXLvl322 = 1;
            // A new item is created for every row, so each Add stores a different object instead
            // of one item overwritten again and again.
            AV47SDTResEval2Competencias = new SdtSDTResEvalComp_Competencias(context);
            AV47SDTResEval2Competencias.gxTpr_Cocid = A1143CoCId;
            AV47SDTResEval2Competencias.gxTpr_Cocnom = A1144CoCNom;
            AV47SDTResEval2Competencias.gxTpr_Cocdes = A1145CoCDes;
            // AV6CoCId and AV47SDTResEval2Competencias both hold the current row when S143 runs.
            AV6CoCId = A1143CoCId;
            AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
            S143 ();
            // If S143 sets returnInSub, the cursor is closed, the current item is not added, and
            // S112 returns with returnInSub still true so its caller stops too. The no-rows check
            // below is skipped in that case.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The item is added only after S143 returned normally.
            AV46SDTResEval2.Add(AV47SDTResEval2Competencias, 0);
            gx_BV103 = true;
            // Moves to the next row; the loop condition checks the status again before the body
            // runs.
            pr_default.readNext(0);
         }
         // Closes the cursor when the rows run out; the early-exit path above closes it on its
         // own.
         pr_default.close(0);
         // A value with no competency rows for the computed date reads no rows, so AV115GXLvl322
         // stays 0 and this branch runs.
         if ( AV115GXLvl322 == 0 )
         {
            // The user is told the cargo has no competencies defined, and the modify image is
            // disabled on the server and, through AssignProp with the value "0", on the client.
            GX_msglist.addItem("No hay competencias definidas para el cargo");
            imgImgmodificar_Enabled = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Enabled), 5, 0), true);
         }
      }

   }

}
