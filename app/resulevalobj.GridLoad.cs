/*
 * Sets which evaluation fields on the results form can be edited and shows the button table, then
 * fills two grids from the AV50SDTEvObjRes collection. E16442 sends one row of grid 113 per result
 * item. E17445 sends one row of grid 138 per scale entry of the item at index AV101GXV1, the same
 * counter E16442's loop advances.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using System.Web;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S132( )
      {
         returnInSub = false;
         edtavEvfec_Enabled = 0;
         // Each numeric flag is sent as text; LTrimStr with width 5 and no decimals turns 0 into
         // "0".
         AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
         // Of the evaluation fields, only the observation field edtavEvoobs is enabled here.
         edtavEvoobs_Enabled = 1;
         AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
         edtavEvrobs_Enabled = 0;
         AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
         edtavEvpuntdebiles_Enabled = 0;
         AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
         edtavEvpuntfuertes_Enabled = 0;
         AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
         edtavEvjuiglobal_Enabled = 0;
         AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
         tblTblbotones_Visible = 1;
         AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
         edtavCtlevobobs_Enabled = 0;
         // These two controls sit in grid 113's rows, so their change is passed on only while that
         // grid is not refreshing.
         AssignProp("", false, edtavCtlevobobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobobs_Enabled), 5, 0), !bGXsfl_113_Refreshing);
         edtavCtlevobcump_Enabled = 0;
         AssignProp("", false, edtavCtlevobcump_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevobcump_Enabled), 5, 0), !bGXsfl_113_Refreshing);
      }

      private void E16442( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         // The index is 1-based and runs up to Count inclusive, so an empty collection sends no
         // rows.
         AV101GXV1 = 1;
         while ( AV101GXV1 <= AV50SDTEvObjRes.Count )
         {
            AV50SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1));
            // A wbStart of -1 is kept as it is; any other value is replaced by the grid number.
            if ( ! ( wbStart == -1 ) )
            {
               wbStart = 113;
            }
            sendrow_1132( ) ;
            // Rows are pushed through Ajax only in full Ajax mode and never during a grid refresh.
            if ( isFullAjaxMode( ) && ! bGXsfl_113_Refreshing )
            {
               context.DoAjaxLoad(113, GridRow);
            }
            AV101GXV1 = (int)(AV101GXV1+1);
         }
      }

      private void E17445( )
      {
         /* Gridescalas_Load Routine */
         returnInSub = false;
         AV105GXV5 = 1;
         // The parent item is picked with the outer index AV101GXV1; when it is 2, the scales of
         // the second result item are listed.
         while ( AV105GXV5 <= ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Count )
         {
            ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5));
            if ( ! ( wbStart == -1 ) )
            {
               wbStart = 138;
            }
            sendrow_1385( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_138_Refreshing )
            {
               context.DoAjaxLoad(138, GridescalasRow);
            }
            AV105GXV5 = (int)(AV105GXV5+1);
         }
      }
   }
}
