/*
 * Reloads the hour fields shown for the current row of grid 32 on the marcasdiasup page. S144
 * first clears the editable variables and sends each cleared value to the client with AssignAttri.
 * It then reads the schedule twice through pleecronograma for the same AV51FunId, AV93MarFecha and
 * AV115MarNroJornada, once with mode 1 and once with mode 0. The first result fills the read-only
 * "C" variables and signs each of them with a hidden hash tied to the row. The second result fills
 * the editable variables and their text forms built by editahora.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.XML.Cpf;
using GeneXus.XML.Xsd;
using GeneXus.Json;
using GeneXus.Data.NTier;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as a subroutine on the page's shared state. It reads the current row from
      /// sGXsfl_32_idx and the lookup keys from AV51FunId, AV93MarFecha and AV115MarNroJornada, so
      /// those must already be set before it is called.
      /// </summary>
      protected void S144( )
      {
         // Clears the early-return flag before the body runs, so a value left over from an earlier
         // subroutine does not carry into this one.
         returnInSub = false;
         // Each editable variable is reset to zero or empty and pushed to the client. Decimals are
         // sent as LTrimStr(value, 5, 2), so zero shows as "0.00" and 8.5 as "8.50".
         AV85HMId = 0;
         AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV85HMId), 4, 0));
         AV72HMDesc = "";
         AssignAttri("", false, edtavHmdesc_Internalname, AV72HMDesc);
         AV73HMHIng1 = (decimal)(0.00m);
         AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV73HMHIng1, 5, 2));
         AV75HMHIng1Str = "";
         AssignAttri("", false, edtavHmhing1str_Internalname, AV75HMHIng1Str);
         AV79HMHSal1 = (decimal)(0.00m);
         AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV79HMHSal1, 5, 2));
         AV81HMHSal1Str = "";
         AssignAttri("", false, edtavHmhsal1str_Internalname, AV81HMHSal1Str);
         AV76HMHIng2 = (decimal)(0.00m);
         AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV76HMHIng2, 5, 2));
         AV78HMHIng2Str = "";
         AssignAttri("", false, edtavHmhing2str_Internalname, AV78HMHIng2Str);
         AV82HMHSal2 = (decimal)(0.00m);
         AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV82HMHSal2, 5, 2));
         AV84HMHSal2Str = "";
         AssignAttri("", false, edtavHmhsal2str_Internalname, AV84HMHSal2Str);
         AV36CroHsExtras = (decimal)(0.00m);
         AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV36CroHsExtras, 5, 2));
         AV38CroHsExtrasStr = "";
         AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV38CroHsExtrasStr);
         AV34CroCCId = "";
         AssignAttri("", false, edtavCroccid_Internalname, AV34CroCCId);
         // The mode 1 read fills AV20SDTCronograma and AV40Encontro. Only the structure is used
         // below.
         new pleecronograma(context ).execute(  AV51FunId,  "",  AV93MarFecha,  1,  AV115MarNroJornada, out  AV20SDTCronograma, out  AV40Encontro) ;
         AV86HMIdC = AV20SDTCronograma.gxTpr_Hmid;
         AssignAttri("", false, edtavHmidc_Internalname, StringUtil.LTrimStr( (decimal)(AV86HMIdC), 4, 0));
         // The hidden field name and the token both include sGXsfl_32_idx, so each signature
         // belongs to this grid row only. The value is formatted with "ZZZZ", and that picture has
         // to match the one used when the value is checked later.
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( (decimal)(AV86HMIdC), "ZZZZ"), context));
         AV74HMHIng1C = AV20SDTCronograma.gxTpr_Hmhing1;
         AssignAttri("", false, edtavHmhing1c_Internalname, StringUtil.LTrimStr( AV74HMHIng1C, 5, 2));
         // Decimal hours are signed using the "ZZ.ZZ" picture, which has the same 5-wide,
         // 2-decimal shape used for display.
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV74HMHIng1C, "ZZ.ZZ"), context));
         AV80HMHSal1C = AV20SDTCronograma.gxTpr_Hmhsal1;
         AssignAttri("", false, edtavHmhsal1c_Internalname, StringUtil.LTrimStr( AV80HMHSal1C, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV80HMHSal1C, "ZZ.ZZ"), context));
         AV77HMHIng2C = AV20SDTCronograma.gxTpr_Hmhing2;
         AssignAttri("", false, edtavHmhing2c_Internalname, StringUtil.LTrimStr( AV77HMHIng2C, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV77HMHIng2C, "ZZ.ZZ"), context));
         AV83HMHSal2C = AV20SDTCronograma.gxTpr_Hmhsal2;
         AssignAttri("", false, edtavHmhsal2c_Internalname, StringUtil.LTrimStr( AV83HMHSal2C, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV83HMHSal2C, "ZZ.ZZ"), context));
         AV37CroHsExtrasC = AV20SDTCronograma.gxTpr_Hmhsextrasaut;
         AssignAttri("", false, edtavCrohsextrasc_Internalname, StringUtil.LTrimStr( AV37CroHsExtrasC, 5, 2));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV37CroHsExtrasC, "ZZ.ZZ"), context));
         AV35CroCCIdC = AV20SDTCronograma.gxTpr_Croccid;
         AssignAttri("", false, edtavCroccidc_Internalname, AV35CroCCIdC);
         // CroCCIdC is a string. It is formatted with a twelve-position picture and right-trimmed
         // before being signed.
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV35CroCCIdC, "ZZZZZZZZZZZ9")), context));
         // The schedule type is kept only on the server. It is not sent to the client or signed
         // here.
         AV139TipoCronogramaC = AV20SDTCronograma.gxTpr_Tipocronograma;
         // The mode 0 read writes into the same AV20SDTCronograma structure. For that reason every
         // "C" value must be copied out above before this call replaces the structure's contents.
         new pleecronograma(context ).execute(  AV51FunId,  "",  AV93MarFecha,  0,  AV115MarNroJornada, out  AV20SDTCronograma, out  AV40Encontro) ;
         AV85HMId = AV20SDTCronograma.gxTpr_Hmid;
         AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV85HMId), 4, 0));
         AV72HMDesc = AV20SDTCronograma.gxTpr_Hmdesc;
         AssignAttri("", false, edtavHmdesc_Internalname, AV72HMDesc);
         AV73HMHIng1 = AV20SDTCronograma.gxTpr_Hmhing1;
         AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV73HMHIng1, 5, 2));
         // Each hour field is kept in two forms: the decimal sent with LTrimStr, and the text
         // produced by editahora from that same decimal.
         new editahora(context ).execute(  AV20SDTCronograma.gxTpr_Hmhing1, out  AV75HMHIng1Str) ;
         AssignAttri("", false, edtavHmhing1str_Internalname, AV75HMHIng1Str);
         AV79HMHSal1 = AV20SDTCronograma.gxTpr_Hmhsal1;
         AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV79HMHSal1, 5, 2));
         new editahora(context ).execute(  AV20SDTCronograma.gxTpr_Hmhsal1, out  AV81HMHSal1Str) ;
         AssignAttri("", false, edtavHmhsal1str_Internalname, AV81HMHSal1Str);
         AV76HMHIng2 = AV20SDTCronograma.gxTpr_Hmhing2;
         AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV76HMHIng2, 5, 2));
         new editahora(context ).execute(  AV20SDTCronograma.gxTpr_Hmhing2, out  AV78HMHIng2Str) ;
         AssignAttri("", false, edtavHmhing2str_Internalname, AV78HMHIng2Str);
         AV82HMHSal2 = AV20SDTCronograma.gxTpr_Hmhsal2;
         AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV82HMHSal2, 5, 2));
         new editahora(context ).execute(  AV20SDTCronograma.gxTpr_Hmhsal2, out  AV84HMHSal2Str) ;
         AssignAttri("", false, edtavHmhsal2str_Internalname, AV84HMHSal2Str);
         AV36CroHsExtras = AV20SDTCronograma.gxTpr_Hmhsextrasaut;
         AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV36CroHsExtras, 5, 2));
         new editahora(context ).execute(  AV20SDTCronograma.gxTpr_Hmhsextrasaut, out  AV38CroHsExtrasStr) ;
         AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV38CroHsExtrasStr);
         // CroObservaciones was not cleared at the top of the method, so its value comes only from
         // this assignment.
         AV39CroObservaciones = AV20SDTCronograma.gxTpr_Croobservaciones;
         AssignAttri("", false, edtavCroobservaciones_Internalname, AV39CroObservaciones);
         AV34CroCCId = AV20SDTCronograma.gxTpr_Croccid;
         AssignAttri("", false, edtavCroccid_Internalname, AV34CroCCId);
         AV138TipoCronograma = AV20SDTCronograma.gxTpr_Tipocronograma;
         // The second pair of string fields is turned on only when Hmhing2 is nonzero. When
         // Hmhing2 is zero, the method does not touch their visibility.
         if ( AV20SDTCronograma.gxTpr_Hmhing2 != Convert.ToDecimal( 0) )
         {
            edtavHmhing2str_Visible = 1;
            // The last argument is !bGXsfl_32_Refreshing, so the property change is handled
            // differently when grid 32 is being refreshed.
            AssignProp("", false, edtavHmhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Visible), 5, 0), !bGXsfl_32_Refreshing);
            edtavHmhsal2str_Visible = 1;
            AssignProp("", false, edtavHmhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Visible), 5, 0), !bGXsfl_32_Refreshing);
         }
      }

   }
}
