/*
 * Emits, for the marcasunfunold page, hidden form fields that carry screen variables together with
 * a signed token for each, and answers paging queries for the Grdmarcas grid.
 * send_integrity_lvl_hashes0U2 reads class fields (the AV variables and the current row index
 * sGXsfl_53_idx) and writes each token with GetSecureSignedToken over the value, mostly formatted
 * with a display picture. The four paging helpers keep no state and return a constant.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class marcasunfunold : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Page-level variables get both a value field and a gxhash_ field, while grid-row variables
      /// get only a gxhash_ field whose name ends in the current row index. For example, if
      /// sGXsfl_53_idx were "0001", the hours-in field would be named gxhash_vHMHING1C_0001. The
      /// same index is passed as the token's first argument, so each row's token differs from the
      /// page-level ones, which pass an empty string.
      /// </summary>
      protected void send_integrity_lvl_hashes0U2( )
      {
         GxWebStd.gx_hidden_field( context, "vULTLIQ", context.localUtil.DToC( AV96Ultliq, 0, "/"));
         // Dates are passed to GetSecureSignedToken directly rather than through a picture, unlike
         // the numeric and text variables below.
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV96Ultliq, context));
         GxWebStd.gx_hidden_field( context, "vESSUPERVISORDELTURNO", StringUtil.RTrim( AV120EsSupervisorDelTurno));
         GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120EsSupervisorDelTurno, "")), context));
         // The value is written with no decimals and up to four digits, matching the ZZZ9 picture
         // used for its token on the next line.
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101xConceptos), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( (decimal)(AV66HMIdC), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV62HMHIng1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV64HMHSal1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV63HMHIng2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV65HMHSal2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV46CroHsExtrasC, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV45CroCCIdC));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45CroCCIdC, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV31sdtCalculoHoras);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV31sdtCalculoHoras);
         }
         // The token covers the whole SDT object rather than a formatted string.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV31sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV69lstConceptos, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_53_idx, GetSecureSignedToken( sGXsfl_53_idx, StringUtil.RTrim( context.localUtil.Format( AV70lstErroresAvisos, "")), context));
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV94Sincro));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV60Hay));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV125FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV125FechaCierre, context));
      }

      /// <summary>
      /// Returns -1 regardless of the grid's contents, as do the record count, records-per-page and
      /// current-page functions below, so callers receive no real paging figures from any of them.
      /// </summary>
      protected int subGrdmarcas_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdmarcas_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdmarcas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdmarcas_fnc_Currentpage( )
      {
         return -1 ;
      }

   }

}
