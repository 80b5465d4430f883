/*
 * Handles two events of the marcasdiasup page. The confirm handler loops over the posted rows of
 * grid 32. For each row it parses and range-checks the numeric fields into AV variables, copies
 * the text fields as posted, and calls pgrabacronograma with mode "G" or "B". "G" is chosen when
 * the row's schedule values differ from their companion values ending in C, and "B" when they
 * match. Values the call may have changed are then pushed back to the client. The help handler
 * builds an encrypted link back to this page with the current mode and date, and sends the browser
 * to redireccion.aspx with the help file path and that link. Both encrypted links use a key read
 * from the GX_SESSION_ID cookie.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Base;
using System.Runtime;
using System.Web;
using GeneXus.Security;


namespace GeneXus.Programs
{
	// marcasdiasup.aspx
	public partial class marcasdiasup : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Confirm handler. It walks every posted grid row, reads and range-checks its fields, then
		/// saves or removes that row's schedule entry while no field was invalid. Afterwards, if no
		/// field was invalid, it leaves for the daily list.
		/// </summary>
		protected void E11542( )
		{
			returnInSub = false;
			// The row count comes from the hidden post field nRC_GXsfl_32, truncated to int. A
			// count of 0 skips the loop entirely.
			nRC_GXsfl_32 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_32"), ",", ".")) ;
			// Starting at 0 lets the pre-increment at the top of the loop make the first row
			// handled row 1.
			nGXsfl_32_fel_idx = 0 ;
			while ( nGXsfl_32_fel_idx < nRC_GXsfl_32 )
			{
				// Advances to the next row number. On the last page, once the next number would
				// pass the records per page, it wraps back to 1 instead. With 10 records per page
				// and an index of 10, the next value is 1 rather than 11; on other pages it is
				// simply index plus one.
				nGXsfl_32_fel_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_32_fel_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_fel_idx+1) ;
				// Zero-pads the row number to four characters, so row 7 becomes "0007". This is
				// the row suffix used for the row's controls.
				sGXsfl_32_fel_idx = GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(nGXsfl_32_fel_idx), 4, 0), 4, "0") ;
				// Called after the row index strings are set and before any field of the row is
				// read, so this ordering must be kept.
				SubsflControlProps_fel_322( ) ;
				// Every numeric field follows the same pattern. An out-of-range value queues a
				// "bad number" message, moves focus to the field, sets wbErr and stores 0. Once
				// wbErr is set, the row and the rows after it are not saved or removed below.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
					 GX_FocusControl = edtavFunid_Internalname;
					 wbErr = true;
					 AV51FunId = 0 ;
				}
				else
				{
					// Within range, the value is cast to int and any fraction is dropped, so 12.9
					// becomes 12. The upper bound of 999999999 keeps the cast inside the int
					// range.
					AV51FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".")) ;
				}
				// Text fields are copied as posted, with no range or format check.
				AV54FunIdStr = cgiGet( edtavFunidstr_Internalname) ;
				AV48FunApeNom = cgiGet( edtavFunapenom_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1");
					 GX_FocusControl = edtavMarhing1_Internalname;
					 wbErr = true;
					 AV95MarHIng1 = 0 ;
				}
				else
				{
					// Hour values keep their fraction. Only the 0 to 99.99 range is checked, so
					// 7.5 is stored as 7.5.
					AV95MarHIng1 = context.localUtil.CToN( cgiGet( edtavMarhing1_Internalname), ",", ".") ;
				}
				AV99MarHIng1Str = cgiGet( edtavMarhing1str_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1");
					 GX_FocusControl = edtavMarhsal1_Internalname;
					 wbErr = true;
					 AV105MarHSal1 = 0 ;
				}
				else
				{
					AV105MarHSal1 = context.localUtil.CToN( cgiGet( edtavMarhsal1_Internalname), ",", ".") ;
				}
				AV109MarHSal1Str = cgiGet( edtavMarhsal1str_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2");
					 GX_FocusControl = edtavMarhing2_Internalname;
					 wbErr = true;
					 AV100MarHIng2 = 0 ;
				}
				else
				{
					AV100MarHIng2 = context.localUtil.CToN( cgiGet( edtavMarhing2_Internalname), ",", ".") ;
				}
				AV104MarHIng2Str = cgiGet( edtavMarhing2str_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2");
					 GX_FocusControl = edtavMarhsal2_Internalname;
					 wbErr = true;
					 AV110MarHSal2 = 0 ;
				}
				else
				{
					AV110MarHSal2 = context.localUtil.CToN( cgiGet( edtavMarhsal2_Internalname), ",", ".") ;
				}
				AV114MarHSal2Str = cgiGet( edtavMarhsal2str_Internalname) ;
				AV118MarObs2 = cgiGet( edtavMarobs2_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING1IMPORTADO");
					 GX_FocusControl = edtavMarhing1importado_Internalname;
					 wbErr = true;
					 AV98MarHIng1Importado = 0 ;
				}
				else
				{
					AV98MarHIng1Importado = context.localUtil.CToN( cgiGet( edtavMarhing1importado_Internalname), ",", ".") ;
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHING2IMPORTADO");
					 GX_FocusControl = edtavMarhing2importado_Internalname;
					 wbErr = true;
					 AV103MarHIng2Importado = 0 ;
				}
				else
				{
					AV103MarHIng2Importado = context.localUtil.CToN( cgiGet( edtavMarhing2importado_Internalname), ",", ".") ;
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL1IMPORTADO");
					 GX_FocusControl = edtavMarhsal1importado_Internalname;
					 wbErr = true;
					 AV108MarHSal1Importado = 0 ;
				}
				else
				{
					AV108MarHSal1Importado = context.localUtil.CToN( cgiGet( edtavMarhsal1importado_Internalname), ",", ".") ;
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARHSAL2IMPORTADO");
					 GX_FocusControl = edtavMarhsal2importado_Internalname;
					 wbErr = true;
					 AV113MarHSal2Importado = 0 ;
				}
				else
				{
					AV113MarHSal2Importado = context.localUtil.CToN( cgiGet( edtavMarhsal2importado_Internalname), ",", ".") ;
				}
				// The button columns are read as plain text like the other text fields. They take
				// no part in the save below.
				AV31btnModificarMarcas = cgiGet( edtavBtnmodificarmarcas_Internalname) ;
				AV28btnCopiar = cgiGet( edtavBtncopiar_Internalname) ;
				AV32btnPegar = cgiGet( edtavBtnpegar_Internalname) ;
				// The 0 to 9999 range keeps the later cast to short from overflowing.
				if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
					 GX_FocusControl = edtavHmid_Internalname;
					 wbErr = true;
					 AV85HMId = 0 ;
				}
				else
				{
					AV85HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".")) ;
				}
				// The schedule description is read only. It is not passed to pgrabacronograma
				// below.
				AV72HMDesc = cgiGet( edtavHmdesc_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1");
					 GX_FocusControl = edtavHmhing1_Internalname;
					 wbErr = true;
					 AV73HMHIng1 = 0 ;
				}
				else
				{
					AV73HMHIng1 = context.localUtil.CToN( cgiGet( edtavHmhing1_Internalname), ",", ".") ;
				}
				AV75HMHIng1Str = cgiGet( edtavHmhing1str_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1");
					 GX_FocusControl = edtavHmhsal1_Internalname;
					 wbErr = true;
					 AV79HMHSal1 = 0 ;
				}
				else
				{
					AV79HMHSal1 = context.localUtil.CToN( cgiGet( edtavHmhsal1_Internalname), ",", ".") ;
				}
				AV81HMHSal1Str = cgiGet( edtavHmhsal1str_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2");
					 GX_FocusControl = edtavHmhing2_Internalname;
					 wbErr = true;
					 AV76HMHIng2 = 0 ;
				}
				else
				{
					AV76HMHIng2 = context.localUtil.CToN( cgiGet( edtavHmhing2_Internalname), ",", ".") ;
				}
				AV78HMHIng2Str = cgiGet( edtavHmhing2str_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2");
					 GX_FocusControl = edtavHmhsal2_Internalname;
					 wbErr = true;
					 AV82HMHSal2 = 0 ;
				}
				else
				{
					AV82HMHSal2 = context.localUtil.CToN( cgiGet( edtavHmhsal2_Internalname), ",", ".") ;
				}
				AV84HMHSal2Str = cgiGet( edtavHmhsal2str_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRAS");
					 GX_FocusControl = edtavCrohsextras_Internalname;
					 wbErr = true;
					 AV36CroHsExtras = 0 ;
				}
				else
				{
					AV36CroHsExtras = context.localUtil.CToN( cgiGet( edtavCrohsextras_Internalname), ",", ".") ;
				}
				AV38CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname) ;
				AV39CroObservaciones = cgiGet( edtavCroobservaciones_Internalname) ;
				AV34CroCCId = cgiGet( edtavCroccid_Internalname) ;
				AV30btnModificarCrono = cgiGet( edtavBtnmodificarcrono_Internalname) ;
				AV27btnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname) ;
				AV29btnEliJornada = cgiGet( edtavBtnelijornada_Internalname) ;
				AV119MMarcas = cgiGet( edtavMmarcas_Internalname) ;
				// The order value is limited to 0 to 999 before its cast to short.
				if ( ( context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNORDPMOV");
					 GX_FocusControl = edtavFunordpmov_Internalname;
					 wbErr = true;
					 AV55FunOrdPMov = 0 ;
				}
				else
				{
					AV55FunOrdPMov = (short)(context.localUtil.CToN( cgiGet( edtavFunordpmov_Internalname), ",", ".")) ;
				}
				AV89lstConceptos = cgiGet( edtavLstconceptos_Internalname) ;
				AV90lstErroresAvisos = cgiGet( edtavLsterroresavisos_Internalname) ;
				// Limited to a single digit, 0 to 9. This matches the width-1 Str used when the
				// value is written back after the save.
				if ( ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARNROJORNADA");
					 GX_FocusControl = edtavMarnrojornada_Internalname;
					 wbErr = true;
					 AV115MarNroJornada = 0 ;
				}
				else
				{
					AV115MarNroJornada = (short)(context.localUtil.CToN( cgiGet( edtavMarnrojornada_Internalname), ",", ".")) ;
				}
				// Upper-cased on read. It is the only posted field whose text is converted.
				AV61GHIdFun = StringUtil.Upper( cgiGet( edtavGhidfun_Internalname)) ;
				AV57GHDescFun = cgiGet( edtavGhdescfun_Internalname) ;
				// HMIdC and the C fields after it are the companion values that the edited
				// schedule values are compared with below. Each one gets the same range check as
				// its edited counterpart.
				if ( ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMIDC");
					 GX_FocusControl = edtavHmidc_Internalname;
					 wbErr = true;
					 AV86HMIdC = 0 ;
				}
				else
				{
					AV86HMIdC = (short)(context.localUtil.CToN( cgiGet( edtavHmidc_Internalname), ",", ".")) ;
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL2C");
					 GX_FocusControl = edtavHmhsal2c_Internalname;
					 wbErr = true;
					 AV83HMHSal2C = 0 ;
				}
				else
				{
					AV83HMHSal2C = context.localUtil.CToN( cgiGet( edtavHmhsal2c_Internalname), ",", ".") ;
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHSAL1C");
					 GX_FocusControl = edtavHmhsal1c_Internalname;
					 wbErr = true;
					 AV80HMHSal1C = 0 ;
				}
				else
				{
					AV80HMHSal1C = context.localUtil.CToN( cgiGet( edtavHmhsal1c_Internalname), ",", ".") ;
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING2C");
					 GX_FocusControl = edtavHmhing2c_Internalname;
					 wbErr = true;
					 AV77HMHIng2C = 0 ;
				}
				else
				{
					AV77HMHIng2C = context.localUtil.CToN( cgiGet( edtavHmhing2c_Internalname), ",", ".") ;
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMHING1C");
					 GX_FocusControl = edtavHmhing1c_Internalname;
					 wbErr = true;
					 AV74HMHIng1C = 0 ;
				}
				else
				{
					AV74HMHIng1C = context.localUtil.CToN( cgiGet( edtavHmhing1c_Internalname), ",", ".") ;
				}
				// Read as posted. It is compared with AV34CroCCId by exact string comparison
				// below.
				AV35CroCCIdC = cgiGet( edtavCroccidc_Internalname) ;
				if ( ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") > Convert.ToDecimal( 99.99 )) )
				{
					 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCROHSEXTRASC");
					 GX_FocusControl = edtavCrohsextrasc_Internalname;
					 wbErr = true;
					 AV37CroHsExtrasC = 0 ;
				}
				else
				{
					AV37CroHsExtrasC = context.localUtil.CToN( cgiGet( edtavCrohsextrasc_Internalname), ",", ".") ;
				}
				if ( wbErr )
				{
					continue;
				}
				// && binds tighter than ||, so the first test is true only when HMId differs from
				// HMIdC and HMId is not 0. A HMId of 0 therefore never picks this branch on its
				// own. For example, HMId 0 and HMIdC 5 with all other pairs equal goes to the "B"
				// branch, while HMId 3 and HMIdC 5 gives "G". Any difference in the four hour
				// pairs, in the extra hours, or in the cost-center text also gives "G".
				if ( ( AV85HMId != AV86HMIdC ) && ( AV85HMId != 0 ) || ( AV73HMHIng1 != AV74HMHIng1C ) || ( AV76HMHIng2 != AV77HMHIng2C ) || ( AV79HMHSal1 != AV80HMHSal1C ) || ( AV82HMHSal2 != AV83HMHSal2C ) || ( AV36CroHsExtras != AV37CroHsExtrasC ) || ( StringUtil.StrCmp(AV34CroCCId, AV35CroCCIdC) != 0 ) )
				{
					// A literal cannot be passed by ref, so the mode "G" and the empty string
					// travel in the temporaries GXt_char8 and GXt_char7.
					GXt_char8 = "G";
					GXt_char7 = "";
					// Every argument is passed by ref, so the procedure may change any of them.
					// The row's edited values are sent, not the C values. AV46Fecha is not read
					// from the row but is passed for every row.
					new pgrabacronograma(context ).execute( ref  GXt_char8, ref  AV46Fecha, ref  AV51FunId, ref  AV115MarNroJornada, ref  GXt_char7, ref  AV85HMId, ref  AV36CroHsExtras, ref  AV73HMHIng1, ref  AV79HMHSal1, ref  AV76HMHIng2, ref  AV82HMHSal2, ref  AV34CroCCId) ;
					// Sends the values as they stand after the call back to the client, in widths
					// that fit their checked ranges. The date uses 99/99/99, AV51FunId up to 9
					// digits, AV85HMId up to 4, and hours 5 wide with 2 decimals, so 8.5 is sent
					// as "8.50".
					AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
					AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV51FunId), 9, 0));
					AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV115MarNroJornada), 1, 0));
					AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV85HMId), 4, 0));
					AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV36CroHsExtras, 5, 2));
					AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV73HMHIng1, 5, 2));
					AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV79HMHSal1, 5, 2));
					AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV76HMHIng2, 5, 2));
					AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV82HMHSal2, 5, 2));
					AssignAttri("", false, edtavCroccid_Internalname, AV34CroCCId);
				}
				else
				{
					// This is the same call and write-back as the "G" branch. The only differences
					// are the mode "B" and the temporaries GXt_char5 and GXt_char4.
					GXt_char5 = "B";
					GXt_char4 = "";
					new pgrabacronograma(context ).execute( ref  GXt_char5, ref  AV46Fecha, ref  AV51FunId, ref  AV115MarNroJornada, ref  GXt_char4, ref  AV85HMId, ref  AV36CroHsExtras, ref  AV73HMHIng1, ref  AV79HMHSal1, ref  AV76HMHIng2, ref  AV82HMHSal2, ref  AV34CroCCId) ;
					AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
					AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV51FunId), 9, 0));
					AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV115MarNroJornada), 1, 0));
					AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV85HMId), 4, 0));
					AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV36CroHsExtras, 5, 2));
					AssignAttri("", false, edtavHmhing1_Internalname, StringUtil.LTrimStr( AV73HMHIng1, 5, 2));
					AssignAttri("", false, edtavHmhsal1_Internalname, StringUtil.LTrimStr( AV79HMHSal1, 5, 2));
					AssignAttri("", false, edtavHmhing2_Internalname, StringUtil.LTrimStr( AV76HMHIng2, 5, 2));
					AssignAttri("", false, edtavHmhsal2_Internalname, StringUtil.LTrimStr( AV82HMHSal2, 5, 2));
					AssignAttri("", false, edtavCroccid_Internalname, AV34CroCCId);
				}
			}
			// Still 0 only when the posted row count was 0 and the loop never ran. In that case
			// the grid index is set to row 1, padded to "0001", before its control properties are
			// set.
			if ( nGXsfl_32_fel_idx == 0 )
			{
				nGXsfl_32_idx = 1 ;
				sGXsfl_32_idx = GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0") ;
				SubsflControlProps_322( ) ;
			}
			// Leaves the row index at 1, whether or not any rows were handled.
			nGXsfl_32_fel_idx = 1 ;
			// After all rows are handled, the page returns to the daily list unless a value was invalid.
			if ( ! wbErr )
			{
				// The redirect is followed at once by setting wjLocDisableFrm, the same pair that
				// ends the help routine.
				CallWebObject(formatLink("lismardia.aspx"));
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Help handler. It builds an encrypted link back to this page carrying AV120modo and
		/// AV46Fecha, then sends the browser to redireccion.aspx with the help file path and that
		/// link.
		/// </summary>
		protected void E12542( )
		{
			/* 'ayuda' Routine */
			returnInSub = false;
			// When the GX_SESSION_ID cookie is missing or blank, a new one is written holding the
			// encryption key encrypted with the server key. The key used for the link is then read
			// back from the cookie by decrypting it with the same server key, so the write must
			// come before the read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			// The plain text is the page name followed by the URL-encoded mode and date, separated
			// by a comma. A checksum of that text is appended, the whole string is encrypted with
			// GXKey, and the result becomes the query string of the return link.
			GXEncryptionTmp = "marcasdiasup.aspx"+UrlEncode(StringUtil.RTrim(AV120modo)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV46Fecha));
			AV142urlVolver = formatLink("marcasdiasup.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
			// The cookie check and key read are repeated, in the same order, before the second
			// link is built.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			// The help file path and the full return link become the two comma-separated
			// parameters of the redirect. They are checksummed and encrypted in the same way as
			// the return link.
			GXEncryptionTmp = "redireccion.aspx"+UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_marcasdiasup.htm")) + "," + UrlEncode(StringUtil.RTrim(AV142urlVolver));
			CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			// Set right after the redirect, as at the end of the confirm handler.
			context.wjLocDisableFrm = 1;
		}

	}

}
