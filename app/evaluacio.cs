/*
 * Renders the web component's form and makes its bound attribute values agree with their controls
 * before the form is closed. Draw runs the rendering steps in a fixed order and stops early when a
 * redirect is pending. It calls fix_multi_value_controls after DrawControls. That method rewrites
 * attributes shared with the rest of the partial class: combo values are checked against the
 * control, flag shorts are forced to 0 or 1, and each result is published with AssignAttri. On
 * Ajax requests it also sends each combo's current value and item list to the client.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A combo is only checked when it has items, so an empty list leaves its attribute
      /// unchanged, but the Ajax block still resends the control.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbEvMetodo.ItemCount > 0 )
         {
            // The short is formatted as a two-digit string, passed through getValidValue, and
            // parsed back with '.' as the decimal separator.
            A1155EvMetodo = (short)(NumberUtil.Val( cmbEvMetodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1155EvMetodo), 2, 0))), "."));
            AssignAttri(sPrefix, false, "A1155EvMetodo", StringUtil.LTrimStr( (decimal)(A1155EvMetodo), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbEvMetodo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1155EvMetodo), 2, 0));
            AssignProp(sPrefix, false, cmbEvMetodo_Internalname, "Values", cmbEvMetodo.ToJavascriptSource(), true);
         }
         // Any value other than 1 becomes 0. For example, 1 formats as "1" and stays 1, while 5
         // formats as "5" and becomes 0.
         A1220EvIncObser = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1220EvIncObser), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         AssignAttri(sPrefix, false, "A1220EvIncObser", StringUtil.Str( (decimal)(A1220EvIncObser), 1, 0));
         A1221EvIncPunto = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1221EvIncPunto), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         AssignAttri(sPrefix, false, "A1221EvIncPunto", StringUtil.Str( (decimal)(A1221EvIncPunto), 1, 0));
         A1222EvIncRecom = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1222EvIncRecom), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         AssignAttri(sPrefix, false, "A1222EvIncRecom", StringUtil.Str( (decimal)(A1222EvIncRecom), 1, 0));
         if ( cmbEvObsEvalu.ItemCount > 0 )
         {
            A1399EvObsEvalu = (short)(NumberUtil.Val( cmbEvObsEvalu.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1399EvObsEvalu), 1, 0))), "."));
            AssignAttri(sPrefix, false, "A1399EvObsEvalu", StringUtil.Str( (decimal)(A1399EvObsEvalu), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbEvObsEvalu.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1399EvObsEvalu), 1, 0));
            AssignProp(sPrefix, false, cmbEvObsEvalu_Internalname, "Values", cmbEvObsEvalu.ToJavascriptSource(), true);
         }
         // Round-trips the boolean through its string form, so the attribute holds whatever
         // StrToBool returns.
         A1195EvPublicar = StringUtil.StrToBool( StringUtil.BoolToStr( A1195EvPublicar));
         AssignAttri(sPrefix, false, "A1195EvPublicar", A1195EvPublicar);
         if ( dynEEGId.ItemCount > 0 )
         {
            A1378EEGId = (short)(NumberUtil.Val( dynEEGId.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1378EEGId), 4, 0))), "."));
            // Clears the null flag because the attribute now holds a value taken through the list
            // check.
            n1378EEGId = false;
            AssignAttri(sPrefix, false, "A1378EEGId", StringUtil.LTrimStr( (decimal)(A1378EEGId), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynEEGId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1378EEGId), 4, 0));
            AssignProp(sPrefix, false, dynEEGId_Internalname, "Values", dynEEGId.ToJavascriptSource(), true);
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // A pending redirect ends drawing before any control is rendered.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         /* Form Control Drawing */
         DrawControls( ) ;
         // Runs after DrawControls and before the closing HTML is written.
         fix_multi_value_controls( ) ;
         /* End of Form Control Drawing */
         /* Send Close html */
         RenderHtmlCloseForm2V101( ) ;
      }

   }

}
