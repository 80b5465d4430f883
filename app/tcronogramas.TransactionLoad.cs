/*
 * Loads, validates and navigates single schedule rows for a web transaction form, keyed by date,
 * employee id, shift number and group id. The key-based loaders and navigators run numbered
 * cursors on pr_default, read row 0 of the matching result buffers, and treat status 101 as "no
 * row". After the key is known they fill the form fields and mirror them to the client through
 * AssignAttri. They also derive year, month and weekday from the date. The same key fields, the
 * found flag RcdFound93, the error flag AnyError and the mode string Gx_mode are shared by every
 * method, so callers must set the key before loading or moving. The button handlers compare the
 * key with the Z copies saved at load time to choose insert, update or delete.
 */
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mime;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets form state that depends only on the mode. Display mode turns the enter button off
		/// and every other mode turns it on. The date-derived fields are recomputed here only for
		/// an insert and only while Gx_BScreen is 0.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			// CheckExtendedTable0X93 sets Gx_BScreen to 1 before calling in, so this block is
			// skipped there, and that method derives the same fields itself.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A394CroAnio = (short)(DateTimeUtil.Year( A378CroFecha));
				AssignAttri("", false, "A394CroAnio", StringUtil.LTrimStr( (decimal)(A394CroAnio), 4, 0));
				A393CroMes = (short)(DateTimeUtil.Month( A378CroFecha));
				AssignAttri("", false, "A393CroMes", StringUtil.LTrimStr( (decimal)(A393CroMes), 2, 0));
				// CDow is given "spa", so the weekday name is in Spanish.
				A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
				AssignAttri("", false, "A392CroDiaSema", A392CroDiaSema);
				// Substring is 1-based, so this keeps the first three characters of the weekday
				// name as its short form.
				AV26CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
				AssignAttri("", false, "AV26CroDiaSemanaCorta", AV26CroDiaSemanaCorta);
			}
		}

		/// <summary>
		/// Reads the non-key columns for the current four-part key through cursor 7 into the A
		/// fields and their n null flags. The Z fields are then synced through ZM0X93(-32).
		/// </summary>
		protected void Load0X93( )
		{
			/* Using cursor T000X9 */
			pr_default.execute(7, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
			// Status 101 means no row matched, and then every field keeps its previous value.
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound93 = 1;
				A380CroFunApe1 = T000X9_A380CroFunApe1[0];
				n380CroFunApe1 = T000X9_n380CroFunApe1[0];
				A381CroFunNom1 = T000X9_A381CroFunNom1[0];
				n381CroFunNom1 = T000X9_n381CroFunNom1[0];
				A384CroGHDesc = T000X9_A384CroGHDesc[0];
				A386HMDesc = T000X9_A386HMDesc[0];
				A387CroHsExtra = T000X9_A387CroHsExtra[0];
				n387CroHsExtra = T000X9_n387CroHsExtra[0];
				A388CroHIng1 = T000X9_A388CroHIng1[0];
				n388CroHIng1 = T000X9_n388CroHIng1[0];
				A389CroHSal1 = T000X9_A389CroHSal1[0];
				n389CroHSal1 = T000X9_n389CroHSal1[0];
				A390CroHIng2 = T000X9_A390CroHIng2[0];
				n390CroHIng2 = T000X9_n390CroHIng2[0];
				A391CroHSal2 = T000X9_A391CroHSal2[0];
				n391CroHSal2 = T000X9_n391CroHSal2[0];
				A1106CroCCDesc = T000X9_A1106CroCCDesc[0];
				n1106CroCCDesc = T000X9_n1106CroCCDesc[0];
				A1371CroObserva = T000X9_A1371CroObserva[0];
				n1371CroObserva = T000X9_n1371CroObserva[0];
				A1505TipoObsDet = T000X9_A1505TipoObsDet[0];
				n1505TipoObsDet = T000X9_n1505TipoObsDet[0];
				A1506TipoObsIna = T000X9_A1506TipoObsIna[0];
				n1506TipoObsIna = T000X9_n1506TipoObsIna[0];
				A1500CroPLiCorr = T000X9_A1500CroPLiCorr[0];
				n1500CroPLiCorr = T000X9_n1500CroPLiCorr[0];
				A385HMId = T000X9_A385HMId[0];
				n385HMId = T000X9_n385HMId[0];
				A1504TipoObsCod = T000X9_A1504TipoObsCod[0];
				n1504TipoObsCod = T000X9_n1504TipoObsCod[0];
				A1105CroCCId = T000X9_A1105CroCCId[0];
				n1105CroCCId = T000X9_n1105CroCCId[0];
				ZM0X93( -32) ;
			}
			pr_default.close(7);
			// Runs even when no row was found, because the derived date fields depend only on the
			// key date.
			OnLoadActions0X93( ) ;
		}

		/// <summary>
		/// Derives year, month, Spanish weekday name and its three-letter short form from
		/// A378CroFecha, and pushes each one to the client. As an example, a date whose year is
		/// 2020 is sent as "2020" (four digits), and month 3 is sent as "3" with a two-digit width.
		/// </summary>
		protected void OnLoadActions0X93( )
		{
			A394CroAnio = (short)(DateTimeUtil.Year( A378CroFecha));
			AssignAttri("", false, "A394CroAnio", StringUtil.LTrimStr( (decimal)(A394CroAnio), 4, 0));
			A393CroMes = (short)(DateTimeUtil.Month( A378CroFecha));
			AssignAttri("", false, "A393CroMes", StringUtil.LTrimStr( (decimal)(A393CroMes), 2, 0));
			A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
			AssignAttri("", false, "A392CroDiaSema", A392CroDiaSema);
			AV26CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
			AssignAttri("", false, "AV26CroDiaSemanaCorta", AV26CroDiaSemanaCorta);
		}

		/// <summary>
		/// Validates the date and the three foreign keys and refreshes the descriptions they bring
		/// in. Errors are queued in GX_msglist and AnyError is set to 1, and processing goes on so
		/// that all messages are collected.
		/// </summary>
		protected void CheckExtendedTable0X93( )
		{
			nIsDirty_93 = 0;
			// Gx_BScreen = 1 makes standaloneModal skip its insert-only derivation, which is
			// repeated below unconditionally.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// An empty date (DateTime.MinValue) is accepted. Any other date, with its time part
			// removed, must be on or after 1 January 1753, or an out-of-range message is raised.
			if ( ! ( (DateTime.MinValue==A378CroFecha) || ( DateTimeUtil.ResetTime ( A378CroFecha ) >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			nIsDirty_93 = 1;
			A394CroAnio = (short)(DateTimeUtil.Year( A378CroFecha));
			AssignAttri("", false, "A394CroAnio", StringUtil.LTrimStr( (decimal)(A394CroAnio), 4, 0));
			nIsDirty_93 = 1;
			A393CroMes = (short)(DateTimeUtil.Month( A378CroFecha));
			AssignAttri("", false, "A393CroMes", StringUtil.LTrimStr( (decimal)(A393CroMes), 2, 0));
			nIsDirty_93 = 1;
			A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
			AssignAttri("", false, "A392CroDiaSema", A392CroDiaSema);
			AV26CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
			AssignAttri("", false, "AV26CroDiaSemanaCorta", AV26CroDiaSemanaCorta);
			/* Using cursor T000X4 */
			pr_default.execute(2, new Object[] {n385HMId, A385HMId});
			// No matching HorMarcas row is an error only when A385HMId is nonzero, because 0
			// stands for "no reference".
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! ( (0==A385HMId) ) )
				{
					GX_msglist.addItem("No existe 'HorMarcas'.", "ForeignKeyNotFound", 1, "HMID");
					AnyError = 1;
				}
			}
			// The description is read from buffer row 0 whether or not a row was found.
			A386HMDesc = T000X4_A386HMDesc[0];
			pr_default.close(2);
			/* Using cursor T000X5 */
			pr_default.execute(3, new Object[] {n1504TipoObsCod, A1504TipoObsCod});
			if ( (pr_default.getStatus(3) == 101) )
			{
				// A blank or all-space code counts as no reference, so no error is raised for it.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1504TipoObsCod)) )
				{
					GX_msglist.addItem("No existe 'Tipos de Observacion'.", "ForeignKeyNotFound", 1, "TIPOOBSCOD");
					AnyError = 1;
				}
			}
			A1505TipoObsDet = T000X5_A1505TipoObsDet[0];
			n1505TipoObsDet = T000X5_n1505TipoObsDet[0];
			A1506TipoObsIna = T000X5_A1506TipoObsIna[0];
			n1506TipoObsIna = T000X5_n1506TipoObsIna[0];
			pr_default.close(3);
			/* Using cursor T000X8 */
			pr_default.execute(6, new Object[] {n1105CroCCId, A1105CroCCId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				// As with the observation type, a blank cost-centre id is allowed to have no
				// matching row.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1105CroCCId)) )
				{
					GX_msglist.addItem("No existe 'Cronograma Centro Costo'.", "ForeignKeyNotFound", 1, "CROCCID");
					AnyError = 1;
				}
			}
			A1106CroCCDesc = T000X8_A1106CroCCDesc[0];
			n1106CroCCDesc = T000X8_n1106CroCCDesc[0];
			pr_default.close(6);
		}

		/// <summary>
		/// Closes the three lookup cursors used by CheckExtendedTable0X93. It covers the case where
		/// processing ends while they are still open.
		/// </summary>
		protected void CloseExtendedTableCursors0X93( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(6);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client lookup for one HMId value by running cursor 8 and writing a bracketed
		/// reply. The reply holds the escaped, right-trimmed description, and ",101" is appended
		/// when no row was found. An HMId of 0 still gets a reply, but no error is added to
		/// GX_msglist.
		/// </summary>
		protected void gxLoad_33( short A385HMId )
		{
			/* Using cursor T000X10 */
			pr_default.execute(8, new Object[] {n385HMId, A385HMId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( (0==A385HMId) ) )
				{
					GX_msglist.addItem("No existe 'HorMarcas'.", "ForeignKeyNotFound", 1, "HMID");
					AnyError = 1;
				}
			}
			A386HMDesc = T000X10_A386HMDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			// Output is built as an array of values followed by an optional status. A description
			// X gives [["X"]] and a miss gives [["X"],101].
			AddString("[[");
			AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A386HMDesc))+"\"");
			AddString("]");
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString(",");
				AddString("101");
			}
			AddString("]");
			pr_default.close(8);
		}

		/// <summary>
		/// Same reply shape as gxLoad_33, using cursor 9. It returns two values, the detail text
		/// and the inactive flag, which is written as a string through BoolToStr.
		/// </summary>
		protected void gxLoad_34( string A1504TipoObsCod )
		{
			/* Using cursor T000X11 */
			pr_default.execute(9, new Object[] {n1504TipoObsCod, A1504TipoObsCod});
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1504TipoObsCod)) )
				{
					GX_msglist.addItem("No existe 'Tipos de Observacion'.", "ForeignKeyNotFound", 1, "TIPOOBSCOD");
					AnyError = 1;
				}
			}
			A1505TipoObsDet = T000X11_A1505TipoObsDet[0];
			n1505TipoObsDet = T000X11_n1505TipoObsDet[0];
			A1506TipoObsIna = T000X11_A1506TipoObsIna[0];
			n1506TipoObsIna = T000X11_n1506TipoObsIna[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString("[[");
			// Values are escaped with EncodeJSConstant so that quotes in the data cannot break the
			// reply.
			AddString("\""+GXUtil.EncodeJSConstant( A1505TipoObsDet)+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.BoolToStr( A1506TipoObsIna))+"\"");
			AddString("]");
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString(",");
				AddString("101");
			}
			AddString("]");
			pr_default.close(9);
		}

		/// <summary>
		/// Same reply shape as gxLoad_33, returning the cost-centre description from cursor 10. A
		/// blank id with no row gets ",101" but no error message.
		/// </summary>
		protected void gxLoad_37( string A1105CroCCId )
		{
			/* Using cursor T000X12 */
			pr_default.execute(10, new Object[] {n1105CroCCId, A1105CroCCId});
			if ( (pr_default.getStatus(10) == 101) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1105CroCCId)) )
				{
					GX_msglist.addItem("No existe 'Cronograma Centro Costo'.", "ForeignKeyNotFound", 1, "CROCCID");
					AnyError = 1;
				}
			}
			A1106CroCCDesc = T000X12_A1106CroCCDesc[0];
			n1106CroCCDesc = T000X12_n1106CroCCDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString("[[");
			AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1106CroCCDesc))+"\"");
			AddString("]");
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString(",");
				AddString("101");
			}
			AddString("]");
			pr_default.close(10);
		}

		/// <summary>
		/// Only checks whether a row exists for the current four-part key, and sets RcdFound93 to 1
		/// or 0. No other field is touched.
		/// </summary>
		protected void GetKey0X93( )
		{
			/* Using cursor T000X13 */
			pr_default.execute(11, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound93 = 1;
			}
			else
			{
				RcdFound93 = 0;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Loads the full row for the current key with cursor 1. It saves the key into the Z fields
		/// so the button handlers can later detect key edits.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000X3 */
			pr_default.execute(1, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM0X93(32) runs before the new values are copied in, while the A fields still
				// hold the previous state.
				ZM0X93( 32) ;
				RcdFound93 = 1;
				A378CroFecha = T000X3_A378CroFecha[0];
				AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
				A1104CroNroJorn = T000X3_A1104CroNroJorn[0];
				AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
				A387CroHsExtra = T000X3_A387CroHsExtra[0];
				n387CroHsExtra = T000X3_n387CroHsExtra[0];
				A388CroHIng1 = T000X3_A388CroHIng1[0];
				n388CroHIng1 = T000X3_n388CroHIng1[0];
				A389CroHSal1 = T000X3_A389CroHSal1[0];
				n389CroHSal1 = T000X3_n389CroHSal1[0];
				A390CroHIng2 = T000X3_A390CroHIng2[0];
				n390CroHIng2 = T000X3_n390CroHIng2[0];
				A391CroHSal2 = T000X3_A391CroHSal2[0];
				n391CroHSal2 = T000X3_n391CroHSal2[0];
				A1371CroObserva = T000X3_A1371CroObserva[0];
				n1371CroObserva = T000X3_n1371CroObserva[0];
				A1500CroPLiCorr = T000X3_A1500CroPLiCorr[0];
				n1500CroPLiCorr = T000X3_n1500CroPLiCorr[0];
				A385HMId = T000X3_A385HMId[0];
				n385HMId = T000X3_n385HMId[0];
				A1504TipoObsCod = T000X3_A1504TipoObsCod[0];
				n1504TipoObsCod = T000X3_n1504TipoObsCod[0];
				A379CroFunId = T000X3_A379CroFunId[0];
				A383CroGHId = T000X3_A383CroGHId[0];
				A1105CroCCId = T000X3_A1105CroCCId[0];
				n1105CroCCId = T000X3_n1105CroCCId[0];
				Z378CroFecha = A378CroFecha;
				Z379CroFunId = A379CroFunId;
				Z1104CroNroJorn = A1104CroNroJorn;
				Z383CroGHId = A383CroGHId;
				// The mode is switched to DSP only while Load0X93 runs and is then restored from
				// sMode93. The caller's mode is therefore the same on exit.
				sMode93 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0X93( ) ;
				// If the load raised any error, the row is treated as not found and its non-key
				// fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound93 = 0;
					InitializeNonKey0X93( ) ;
				}
				Gx_mode = sMode93;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no row, the non-key fields are cleared and standaloneModal runs under DSP,
				// which turns the enter button off. Then the saved mode is put back.
				RcdFound93 = 0;
				InitializeNonKey0X93( ) ;
				sMode93 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode93;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Checks for the key with GetKey0X93 and then always loads by primary key. Both branches
		/// on RcdFound93 are empty, so the result does not change what happens next.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0X93( ) ;
			if ( RcdFound93 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the row that comes after the current key in the order date (time part ignored),
		/// then employee id, then shift number, then group id (ordinal string compare). RcdFound93
		/// stays 0 when there is no such row.
		/// </summary>
		protected void move_next( )
		{
			RcdFound93 = 0;
			/* Using cursor T000X14 */
			pr_default.execute(12, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
			if ( (pr_default.getStatus(12) != 101) )
			{
				// Skips every row whose key compares lower than the current key, checking one
				// field at a time. For example, with the same date and employee, shift 1 is
				// skipped when the current shift is 2.
				while ( (pr_default.getStatus(12) != 101) && ( ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) < DateTimeUtil.ResetTime ( A378CroFecha ) ) || ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X14_A379CroFunId[0] < A379CroFunId ) || ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X14_A379CroFunId[0] == A379CroFunId ) && ( T000X14_A1104CroNroJorn[0] < A1104CroNroJorn ) || ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X14_A379CroFunId[0] == A379CroFunId ) && ( T000X14_A1104CroNroJorn[0] == A1104CroNroJorn ) && ( StringUtil.StrCmp(T000X14_A383CroGHId[0], A383CroGHId) < 0 ) ) )
				{
					pr_default.readNext(12);
				}
				// Only a row whose key is strictly greater is taken. Its four key fields become
				// the current key, and only the date and shift are pushed to the client.
				if ( (pr_default.getStatus(12) != 101) && ( ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) > DateTimeUtil.ResetTime ( A378CroFecha ) ) || ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X14_A379CroFunId[0] > A379CroFunId ) || ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X14_A379CroFunId[0] == A379CroFunId ) && ( T000X14_A1104CroNroJorn[0] > A1104CroNroJorn ) || ( DateTimeUtil.ResetTime ( T000X14_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X14_A379CroFunId[0] == A379CroFunId ) && ( T000X14_A1104CroNroJorn[0] == A1104CroNroJorn ) && ( StringUtil.StrCmp(T000X14_A383CroGHId[0], A383CroGHId) > 0 ) ) )
				{
					A378CroFecha = T000X14_A378CroFecha[0];
					AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
					A379CroFunId = T000X14_A379CroFunId[0];
					A1104CroNroJorn = T000X14_A1104CroNroJorn[0];
					AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
					A383CroGHId = T000X14_A383CroGHId[0];
					RcdFound93 = 1;
				}
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Mirror of move_next that uses cursor 13. It skips rows above the current key and takes
		/// the first row strictly below it.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound93 = 0;
			/* Using cursor T000X15 */
			pr_default.execute(13, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
			if ( (pr_default.getStatus(13) != 101) )
			{
				// The comparisons are reversed from move_next, so rows that sort after the current
				// key are skipped.
				while ( (pr_default.getStatus(13) != 101) && ( ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) > DateTimeUtil.ResetTime ( A378CroFecha ) ) || ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X15_A379CroFunId[0] > A379CroFunId ) || ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X15_A379CroFunId[0] == A379CroFunId ) && ( T000X15_A1104CroNroJorn[0] > A1104CroNroJorn ) || ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X15_A379CroFunId[0] == A379CroFunId ) && ( T000X15_A1104CroNroJorn[0] == A1104CroNroJorn ) && ( StringUtil.StrCmp(T000X15_A383CroGHId[0], A383CroGHId) > 0 ) ) )
				{
					pr_default.readNext(13);
				}
				if ( (pr_default.getStatus(13) != 101) && ( ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) < DateTimeUtil.ResetTime ( A378CroFecha ) ) || ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X15_A379CroFunId[0] < A379CroFunId ) || ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X15_A379CroFunId[0] == A379CroFunId ) && ( T000X15_A1104CroNroJorn[0] < A1104CroNroJorn ) || ( DateTimeUtil.ResetTime ( T000X15_A378CroFecha[0] ) == DateTimeUtil.ResetTime ( A378CroFecha ) ) && ( T000X15_A379CroFunId[0] == A379CroFunId ) && ( T000X15_A1104CroNroJorn[0] == A1104CroNroJorn ) && ( StringUtil.StrCmp(T000X15_A383CroGHId[0], A383CroGHId) < 0 ) ) )
				{
					A378CroFecha = T000X15_A378CroFecha[0];
					AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
					A379CroFunId = T000X15_A379CroFunId[0];
					A1104CroNroJorn = T000X15_A1104CroNroJorn[0];
					AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
					A383CroGHId = T000X15_A383CroGHId[0];
					RcdFound93 = 1;
				}
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Handles the confirm button. It first runs GetKey0X93, then picks insert, update, delete
		/// or an error from the mode, whether the key exists, and whether the key changed since
		/// load (A fields against Z fields).
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0X93( ) ;
			if ( IsIns( )  )
			{
				// Focus is moved to the HMId field before inserting and is cleared again if the
				// insert failed.
				GX_FocusControl = edtavHmid_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0X93( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound93 == 1 )
				{
					// An existing row whose key was edited after loading is not changed. The key
					// is reset to the loaded values and a get-before-update message is raised.
					if ( ( DateTimeUtil.ResetTime ( A378CroFecha ) != DateTimeUtil.ResetTime ( Z378CroFecha ) ) || ( A379CroFunId != Z379CroFunId ) || ( A1104CroNroJorn != Z1104CroNroJorn ) || ( StringUtil.StrCmp(A383CroGHId, Z383CroGHId) != 0 ) )
					{
						A378CroFecha = Z378CroFecha;
						AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
						A379CroFunId = Z379CroFunId;
						AssignAttri("", false, "A379CroFunId", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0));
						A1104CroNroJorn = Z1104CroNroJorn;
						AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
						A383CroGHId = Z383CroGHId;
						AssignAttri("", false, "A383CroGHId", A383CroGHId);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CROFECHA");
						AnyError = 1;
						GX_FocusControl = edtCroFecha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							// On this path AfterTrn runs here and again after the branch below.
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtavHmid_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update0X93( ) ;
							GX_FocusControl = edtavHmid_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// The key is not in the table. If it differs from the loaded key, the action
					// is an insert.
					if ( ( DateTimeUtil.ResetTime ( A378CroFecha ) != DateTimeUtil.ResetTime ( Z378CroFecha ) ) || ( A379CroFunId != Z379CroFunId ) || ( A1104CroNroJorn != Z1104CroNroJorn ) || ( StringUtil.StrCmp(A383CroGHId, Z383CroGHId) != 0 ) )
					{
						GX_FocusControl = edtavHmid_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0X93( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key matches the loaded one but the row is gone, so in update mode a
						// record-deleted message is raised. Any other mode inserts.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CROFECHA");
							AnyError = 1;
							GX_FocusControl = edtCroFecha_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtavHmid_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0X93( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// A successful update or delete sets nUserReturn to 1 so the page can return to its
			// caller. An insert leaves nUserReturn as it is.
			if ( IsUpd( )  || IsDlt( )  )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Handles the delete button. It deletes only when the current key still equals the key
		/// saved at load time. Otherwise it restores the key and raises a get-before-delete
		/// message.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( DateTimeUtil.ResetTime ( A378CroFecha ) != DateTimeUtil.ResetTime ( Z378CroFecha ) ) || ( A379CroFunId != Z379CroFunId ) || ( A1104CroNroJorn != Z1104CroNroJorn ) || ( StringUtil.StrCmp(A383CroGHId, Z383CroGHId) != 0 ) )
			{
				A378CroFecha = Z378CroFecha;
				AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
				A379CroFunId = Z379CroFunId;
				AssignAttri("", false, "A379CroFunId", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0));
				A1104CroNroJorn = Z1104CroNroJorn;
				AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
				A383CroGHId = Z383CroGHId;
				AssignAttri("", false, "A383CroGHId", A383CroGHId);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CROFECHA");
				AnyError = 1;
				GX_FocusControl = edtCroFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtavHmid_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
			}
		}


	}
}
