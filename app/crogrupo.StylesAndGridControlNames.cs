/*
 * Handles a web panel's incoming parameters, its request cycle, its stylesheet and script
 * registration, and the per-row control names of grid 39. setparameters copies four positional
 * parameters into fields and publishes them to the client, adding signed tokens in hidden fields
 * for three of them. getresponse runs PA0N2, WS0N2 and WE0N2 in that order while a local message
 * list temporarily replaces the context's. The two SubsflControlProps methods rewrite the same
 * shared internal-name fields from different row indexes, so the fields hold the names of
 * whichever row was set last.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Search;
using GeneXus.Notifications;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameters are read by position: entries 0 and 1 are cast to DateTime and entries 2 and
		/// 3 to string, so a missing or differently typed entry fails at its cast. createObjects
		/// and initialize run before any field is assigned.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV66pFecDesde = (DateTime)getParm(obj,0);
			AssignAttri("", false, "AV66pFecDesde", context.localUtil.Format(AV66pFecDesde, "99/99/99"));
			// A signed token of the same date, formatted as just published, goes into the hidden
			// field gxhash_vPFECDESDE.
			GxWebStd.gx_hidden_field( context, "gxhash_vPFECDESDE", GetSecureSignedToken( "", AV66pFecDesde, context));
			AV67pFecHasta = (DateTime)getParm(obj,1);
			AssignAttri("", false, "AV67pFecHasta", context.localUtil.Format(AV67pFecHasta, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "gxhash_vPFECHASTA", GetSecureSignedToken( "", AV67pFecHasta, context));
			AV68pGHID = (string)getParm(obj,2);
			AssignAttri("", false, "AV68pGHID", AV68pGHID);
			// The token for this string is computed from its value formatted with "@!" and
			// right-trimmed, so trailing blanks do not change the token.
			GxWebStd.gx_hidden_field( context, "gxhash_vPGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68pGHID, "@!")), context));
			// The fourth parameter is assigned and published but gets no hidden token field here.
			AV62Modo = (string)getParm(obj,3);
			AssignAttri("", false, "AV62Modo", AV62Modo);
		}

		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// The context's message list is saved before LclMsgLst replaces it, and it is restored
			// after cleanup. Messages raised during the three phases therefore land in LclMsgLst.
			// The method always returns an empty string.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA0N2( ) ;
			WS0N2( ) ;
			WE0N2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// The output state is captured before an SPA request forces output on for script
			// registration. Output is switched off again at the end only when it was off before
			// and the request is SPA.
			bool outputEnabled = isOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			idxLst = 1;
			// Jscriptsrc is walked with a 1-based index up to Count inclusive. When Count is 0,
			// the loop body never runs.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202432715523080", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
				{
					disableOutput();
				}
			}
		}

		protected void include_jscripts( )
		{
			// messages.spa.js is versioned with the cache invalidation token, while crogrupo.js
			// gets a fixed query suffix.
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("crogrupo.js", "?202432715523081", false, true);
		}

		/// <summary>
		/// Each name is a fixed prefix plus the current sGXsfl_39_idx. For example, with an index
		/// of "0003" the first entry field becomes "vCROHING1_0003". These fields must be set
		/// before the row's controls are rendered or read, or they still carry the previous row's
		/// names.
		/// </summary>
		protected void SubsflControlProps_392( )
		{
			edtavCrofechastr_Internalname = "vCROFECHASTR_"+sGXsfl_39_idx;
			edtavCrodiasemanacorta_Internalname = "vCRODIASEMANACORTA_"+sGXsfl_39_idx;
			edtavHmid_Internalname = "vHMID_"+sGXsfl_39_idx;
			edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_39_idx;
			edtavCrohing1_Internalname = "vCROHING1_"+sGXsfl_39_idx;
			edtavCrohing1str_Internalname = "vCROHING1STR_"+sGXsfl_39_idx;
			edtavCrohsal1_Internalname = "vCROHSAL1_"+sGXsfl_39_idx;
			edtavCrohsal1str_Internalname = "vCROHSAL1STR_"+sGXsfl_39_idx;
			edtavCrohing2_Internalname = "vCROHING2_"+sGXsfl_39_idx;
			edtavCrohing2str_Internalname = "vCROHING2STR_"+sGXsfl_39_idx;
			edtavCrohsal2_Internalname = "vCROHSAL2_"+sGXsfl_39_idx;
			edtavCrohsal2str_Internalname = "vCROHSAL2STR_"+sGXsfl_39_idx;
			edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_39_idx;
			edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_39_idx;
			edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_39_idx;
			edtavCroccdesc_Internalname = "vCROCCDESC_"+sGXsfl_39_idx;
			edtavBtnmodificar_Internalname = "vBTNMODIFICAR_"+sGXsfl_39_idx;
			edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_39_idx;
			edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_39_idx;
			edtavBtncopiarav_Internalname = "vBTNCOPIARAV_"+sGXsfl_39_idx;
			edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_39_idx;
			edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA_"+sGXsfl_39_idx;
			// The last three names drop the "v" prefix that every name above uses.
			edtCroFecha_Internalname = "CROFECHA_"+sGXsfl_39_idx;
			edtCroNroJorn_Internalname = "CRONROJORN_"+sGXsfl_39_idx;
			edtCroGHId_Internalname = "CROGHID_"+sGXsfl_39_idx;
		}

		/// <summary>
		/// Sets the same 25 name fields as SubsflControlProps_392, but suffixes them with
		/// sGXsfl_39_fel_idx. Calling either method overwrites the names set by the other.
		/// </summary>
		protected void SubsflControlProps_fel_392( )
		{
			edtavCrofechastr_Internalname = "vCROFECHASTR_"+sGXsfl_39_fel_idx;
			edtavCrodiasemanacorta_Internalname = "vCRODIASEMANACORTA_"+sGXsfl_39_fel_idx;
			edtavHmid_Internalname = "vHMID_"+sGXsfl_39_fel_idx;
			edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_39_fel_idx;
			edtavCrohing1_Internalname = "vCROHING1_"+sGXsfl_39_fel_idx;
			edtavCrohing1str_Internalname = "vCROHING1STR_"+sGXsfl_39_fel_idx;
			edtavCrohsal1_Internalname = "vCROHSAL1_"+sGXsfl_39_fel_idx;
			edtavCrohsal1str_Internalname = "vCROHSAL1STR_"+sGXsfl_39_fel_idx;
			edtavCrohing2_Internalname = "vCROHING2_"+sGXsfl_39_fel_idx;
			edtavCrohing2str_Internalname = "vCROHING2STR_"+sGXsfl_39_fel_idx;
			edtavCrohsal2_Internalname = "vCROHSAL2_"+sGXsfl_39_fel_idx;
			edtavCrohsal2str_Internalname = "vCROHSAL2STR_"+sGXsfl_39_fel_idx;
			edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_39_fel_idx;
			edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_39_fel_idx;
			edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_39_fel_idx;
			edtavCroccdesc_Internalname = "vCROCCDESC_"+sGXsfl_39_fel_idx;
			edtavBtnmodificar_Internalname = "vBTNMODIFICAR_"+sGXsfl_39_fel_idx;
			edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_39_fel_idx;
			edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_39_fel_idx;
			edtavBtncopiarav_Internalname = "vBTNCOPIARAV_"+sGXsfl_39_fel_idx;
			edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_39_fel_idx;
			edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA_"+sGXsfl_39_fel_idx;
			edtCroFecha_Internalname = "CROFECHA_"+sGXsfl_39_fel_idx;
			edtCroNroJorn_Internalname = "CRONROJORN_"+sGXsfl_39_fel_idx;
			edtCroGHId_Internalname = "CROGHID_"+sGXsfl_39_fel_idx;
		}
	}
}// End class
