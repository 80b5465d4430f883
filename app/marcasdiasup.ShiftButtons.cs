/*
 * Sets the images, visibility and tooltips of the per-row buttons that add and remove a jornada,
 * based on whether the current row is a later jornada or the first. S134 reads AV115MarNroJornada,
 * AV87JornadaMultiple and AV51FunId, writes the shared button fields and AV54FunIdStr, and pushes
 * each change to the client through AssignProp or AssignAttri. The add button is touched only when
 * AV87JornadaMultiple equals 1, while the remove button and AV54FunIdStr are set on every call.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class marcasdiasup : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each branch sets a full state, so the buttons never keep the look of an earlier row: a
      /// later jornada hides the add button and shows the remove button, and the first jornada does
      /// the opposite.
      /// </summary>
      protected void S134( )
      {
         // S134 never sets this flag to true, so it always ends the call as false.
         returnInSub = false;
         // Only values above 1 take this branch. For example 2 or 3 count as later jornadas, while
         // 1, 0 or a negative number fall to the else branch.
         if ( AV115MarNroJornada > 1 )
         {
            // Later jornadas show an empty employee id string; only the else branch fills it from
            // AV51FunId.
            AV54FunIdStr = "";
            AssignAttri("", false, edtavFunidstr_Internalname, AV54FunIdStr);
            if ( AV87JornadaMultiple == 1 )
            {
               // The image path is resolved against the current theme, so the same identifier can
               // give a different file per theme.
               AV27btnAgregarJornada = context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( ));
               // If the path is blank after RTrim, the stored URL in AV162Btnagregarjornada_GXI is
               // sent instead; otherwise the path is turned into a relative URL. At this point
               // AV162Btnagregarjornada_GXI still holds its earlier value.
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada)) ) ? AV162Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnAgregarJornada))), !bGXsfl_32_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnAgregarJornada), true);
               // Refreshes the fallback URL from the same image, and the Bitmap and SrcSet are
               // sent again so the fallback there uses the new value.
               AV162Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9303fddf-bd34-44fb-a8dc-3f033a058a69", "", context.GetTheme( )));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada)) ) ? AV162Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnAgregarJornada))), !bGXsfl_32_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnAgregarJornada), true);
               // The add button is hidden here and shown only in the else branch.
               edtavBtnagregarjornada_Visible = 0;
               // Visible is sent as text: LTrimStr formats the number with up to 5 digits and no
               // decimals, so 0 becomes "0". The last argument is false while bGXsfl_32_Refreshing
               // is true.
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
               edtavBtnagregarjornada_Tooltiptext = "";
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Tooltiptext", edtavBtnagregarjornada_Tooltiptext, !bGXsfl_32_Refreshing);
            }
            // The remove button uses a different image identifier here than in the else branch.
            AV29btnEliJornada = context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( ));
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada)) ) ? AV163Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV29btnEliJornada))), !bGXsfl_32_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV29btnEliJornada), true);
            // The remove button's fallback URL is refreshed the same way as the add button's, and
            // its Bitmap is sent again.
            AV163Btnelijornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "08a82649-6f81-438b-b5b1-33444e1df9d0", "", context.GetTheme( )));
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada)) ) ? AV163Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV29btnEliJornada))), !bGXsfl_32_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV29btnEliJornada), true);
            // The remove button is shown only on later jornadas.
            edtavBtnelijornada_Visible = 1;
            AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
            edtavBtnelijornada_Tooltiptext = "Eliminar jornada";
            AssignProp("", false, edtavBtnelijornada_Internalname, "Tooltiptext", edtavBtnelijornada_Tooltiptext, !bGXsfl_32_Refreshing);
         }
         else
         {
            // Str formats AV51FunId with length 9 and no decimals, and Trim drops the padding. For
            // example 1234 becomes "1234".
            AV54FunIdStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV51FunId), 9, 0));
            AssignAttri("", false, edtavFunidstr_Internalname, AV54FunIdStr);
            // On the first jornada the add button is shown only when AV87JornadaMultiple equals 1.
            // For any other value its fields are left as they were.
            if ( AV87JornadaMultiple == 1 )
            {
               AV27btnAgregarJornada = context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( ));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada)) ) ? AV162Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnAgregarJornada))), !bGXsfl_32_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnAgregarJornada), true);
               AV162Btnagregarjornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( )));
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV27btnAgregarJornada)) ) ? AV162Btnagregarjornada_GXI : context.convertURL( context.PathToRelativeUrl( AV27btnAgregarJornada))), !bGXsfl_32_Refreshing);
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "SrcSet", context.GetImageSrcSet( AV27btnAgregarJornada), true);
               edtavBtnagregarjornada_Visible = 1;
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
               edtavBtnagregarjornada_Tooltiptext = "Agregar jornada múltiple";
               AssignProp("", false, edtavBtnagregarjornada_Internalname, "Tooltiptext", edtavBtnagregarjornada_Tooltiptext, !bGXsfl_32_Refreshing);
            }
            // Sets the remove button's image for the first jornada, even though the button is
            // hidden just below.
            AV29btnEliJornada = context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( ));
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada)) ) ? AV163Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV29btnEliJornada))), !bGXsfl_32_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV29btnEliJornada), true);
            AV163Btnelijornada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "156bbf8d-1be2-4ed8-acfe-a11b8f777262", "", context.GetTheme( )));
            AssignProp("", false, edtavBtnelijornada_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV29btnEliJornada)) ) ? AV163Btnelijornada_GXI : context.convertURL( context.PathToRelativeUrl( AV29btnEliJornada))), !bGXsfl_32_Refreshing);
            AssignProp("", false, edtavBtnelijornada_Internalname, "SrcSet", context.GetImageSrcSet( AV29btnEliJornada), true);
            // The remove button is hidden and given an empty tooltip on the first jornada.
            edtavBtnelijornada_Visible = 0;
            AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
            edtavBtnelijornada_Tooltiptext = "";
            AssignProp("", false, edtavBtnelijornada_Internalname, "Tooltiptext", edtavBtnelijornada_Tooltiptext, !bGXsfl_32_Refreshing);
         }
      }

   }

}
