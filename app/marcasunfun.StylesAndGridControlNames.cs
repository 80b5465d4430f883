/*
 * Sets up a web page class that receives five positional call parameters, renders itself inside a
 * host response, registers its stylesheets and scripts, and names the controls of each row in grid
 * 58. setparameters stores the parameters and mirrors each one to client state. getresponse then
 * runs the page's three phases with a local message list. The two SubsflControlProps methods
 * rebuild the shared per-row control name fields from a row index string, and each row's controls
 * must read those names after the rebuild.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.SpaClient;
using GeneXus.Web.UI;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public partial class marcasunfun : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void setparameters( Object[] obj )
      {
         // Both calls come before any parameter is read, so the values assigned below are set
         // after whatever these calls set up.
         createObjects() ;
         initialize() ;
         // Parameters are read by position 0 to 4. The id goes through Convert.ToInt32, but the
         // two dates and two strings are direct casts, so an element of another type throws
         // InvalidCastException.
         this.AV110pFunId = (int)(System.Convert.ToInt32(getParm(obj,0)));
         // Each value is pushed to client state under its variable name. LTrimStr with length 9
         // and 0 decimals renders 42 as "42", without leading padding.
         AssignAttri("", false, "AV110pFunId", StringUtil.LTrimStr( (decimal)(AV110pFunId), 9, 0));
         this.AV108pFecDesde = (DateTime)getParm(obj,1);
         // Both dates are sent as text formatted with the "99/99/99" picture through the context's
         // local settings, not as DateTime values.
         AssignAttri("", false, "AV108pFecDesde", context.localUtil.Format(AV108pFecDesde, "99/99/99"));
         this.AV109pFecHasta = (DateTime)getParm(obj,2);
         AssignAttri("", false, "AV109pFecHasta", context.localUtil.Format(AV109pFecHasta, "99/99/99"));
         this.AV103Modo = (string)getParm(obj,3);
         AssignAttri("", false, "AV103Modo", AV103Modo);
         this.AV53EsSupervisor = (string)getParm(obj,4);
         AssignAttri("", false, "AV53EsSupervisor", AV53EsSupervisor);
      }

      /// <summary>
      /// The caller's message list is saved and LclMsgLst is swapped in, so messages raised while
      /// rendering stay local. PA4J2, WS4J2 and WE4J2 then run in that order under wrapped mode,
      /// followed by cleanup. Output goes through the context, and the returned string is always
      /// empty.
      /// </summary>
      public override String getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA4J2( ) ;
         WS4J2( ) ;
         WE4J2( ) ;
         cleanup();
         // Wrapped mode and the caller's message list are restored only when every step above
         // returns normally, because no try/finally surrounds them.
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the calendar stylesheet, then the theme stylesheet named after the current
      /// theme, with the cache invalidation token appended as a query string.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is captured first so it can be put back after the script loop.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            // For SPA requests output is switched on for the loop, which may enable it even when
            // it was off.
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is walked 1-based, from 1 through Count inclusive. When it is empty the
         // body never runs. Trailing spaces are trimmed from each entry, and every entry gets the
         // same fixed query string.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202621110241770", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only if it was off before and the request is SPA, returning
         // it to its earlier state.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// The messages script takes the computed cache token, while the page script uses the same
      /// fixed query string as define_styles.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("marcasunfun.js", "?202621110241770", false, true);
      }

      /// <summary>
      /// Sets the internal name of every control in the current grid 58 row by appending
      /// sGXsfl_58_idx to a fixed prefix. For example, if the index string is "0003",
      /// edtavMarfecha_Internalname becomes "vMARFECHA_0003". These fields are shared across rows,
      /// so this must run after the row index changes and before that row's controls are rendered
      /// or read.
      /// </summary>
      protected void SubsflControlProps_582( )
      {
         // Each prefix is "v" followed by the upper-cased variable name and an underscore, so the
         // row suffix can be appended directly.
         edtavMarfechastr_Internalname = "vMARFECHASTR_"+sGXsfl_58_idx;
         edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA_"+sGXsfl_58_idx;
         edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_58_idx;
         edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_58_idx;
         edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_58_idx;
         edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_58_idx;
         edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_58_idx;
         edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_58_idx;
         edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_58_idx;
         edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_58_idx;
         edtavMarobs2_Internalname = "vMAROBS2_"+sGXsfl_58_idx;
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_58_idx;
         edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_58_idx;
         edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_58_idx;
         edtavHmid_Internalname = "vHMID_"+sGXsfl_58_idx;
         edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_58_idx;
         edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_58_idx;
         edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_58_idx;
         edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_58_idx;
         edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_58_idx;
         edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_58_idx;
         edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_58_idx;
         edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_58_idx;
         edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_58_idx;
         edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_58_idx;
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_58_idx;
         edtavCroobservaciones_Internalname = "vCROOBSERVACIONES_"+sGXsfl_58_idx;
         edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_58_idx;
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_58_idx;
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_58_idx;
         edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA_"+sGXsfl_58_idx;
         edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_58_idx;
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_58_idx;
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_58_idx;
         edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_58_idx;
         edtavMarfecha_Internalname = "vMARFECHA_"+sGXsfl_58_idx;
         edtavMardianum_Internalname = "vMARDIANUM_"+sGXsfl_58_idx;
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_58_idx;
         edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_58_idx;
         edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_58_idx;
         edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_58_idx;
         edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_58_idx;
         edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO_"+sGXsfl_58_idx;
         edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO_"+sGXsfl_58_idx;
         edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO_"+sGXsfl_58_idx;
         edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO_"+sGXsfl_58_idx;
         // The last assignment of the set. A control added to the grid row needs a matching line
         // here and in SubsflControlProps_fel_582.
         edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_58_idx;
      }

      /// <summary>
      /// Builds the same names as SubsflControlProps_582 from sGXsfl_58_fel_idx instead of
      /// sGXsfl_58_idx. Both methods write the same fields, so whichever ran last decides the names
      /// in use.
      /// </summary>
      protected void SubsflControlProps_fel_582( )
      {
         // The prefixes and their order match SubsflControlProps_582 line for line. Keeping the
         // two lists identical keeps a row's control names the same whichever index drives them.
         edtavMarfechastr_Internalname = "vMARFECHASTR_"+sGXsfl_58_fel_idx;
         edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA_"+sGXsfl_58_fel_idx;
         edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_58_fel_idx;
         edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_58_fel_idx;
         edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_58_fel_idx;
         edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_58_fel_idx;
         edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_58_fel_idx;
         edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_58_fel_idx;
         edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_58_fel_idx;
         edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_58_fel_idx;
         edtavMarobs2_Internalname = "vMAROBS2_"+sGXsfl_58_fel_idx;
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_58_fel_idx;
         edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_58_fel_idx;
         edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_58_fel_idx;
         edtavHmid_Internalname = "vHMID_"+sGXsfl_58_fel_idx;
         edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_58_fel_idx;
         edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_58_fel_idx;
         edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_58_fel_idx;
         edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_58_fel_idx;
         edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_58_fel_idx;
         edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_58_fel_idx;
         edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_58_fel_idx;
         edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_58_fel_idx;
         edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_58_fel_idx;
         edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_58_fel_idx;
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_58_fel_idx;
         edtavCroobservaciones_Internalname = "vCROOBSERVACIONES_"+sGXsfl_58_fel_idx;
         edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_58_fel_idx;
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_58_fel_idx;
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_58_fel_idx;
         edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA_"+sGXsfl_58_fel_idx;
         edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_58_fel_idx;
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_58_fel_idx;
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_58_fel_idx;
         edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_58_fel_idx;
         edtavMarfecha_Internalname = "vMARFECHA_"+sGXsfl_58_fel_idx;
         edtavMardianum_Internalname = "vMARDIANUM_"+sGXsfl_58_fel_idx;
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_58_fel_idx;
         edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_58_fel_idx;
         edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_58_fel_idx;
         edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_58_fel_idx;
         edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_58_fel_idx;
         edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO_"+sGXsfl_58_fel_idx;
         edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO_"+sGXsfl_58_fel_idx;
         edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO_"+sGXsfl_58_fel_idx;
         edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO_"+sGXsfl_58_fel_idx;
         // Must stay paired with the edtavHmidc_Internalname assignment in SubsflControlProps_582.
         edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_58_fel_idx;
      }
   }

}
