/*
 * Saves, changes and deletes one schedule row in the "Cronogra" table, keyed by CroFecha,
 * CroFunId, CroNroJorn and CroGHId. Insert0X93, Update0X93 and delete follow the same chain of
 * steps, and they share the AnyError flag: each step runs only while AnyError is 0, and any step
 * can set it to 1 to stop the rest. The chain is: validate, recheck the stored row against the
 * values loaded earlier, run the after-confirm rules, execute the write cursor, mark the table as
 * updated in the smart cache, and finally let EndLevel0X93 commit or roll back. The scan routines
 * walk every row key through cursor 20. DisableAttributes0X93 locks every form editor.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Gx;
using GeneXus.Http;
using GeneXus.Resources;

namespace GeneXus.Programs {
   public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles every mode except insert. It re-reads the row with cursor 0 using the four key
      /// attributes and compares each Z value (as first loaded) with the stored one. A difference,
      /// or a missing row, ends in "RecordWasChanged". Cursor 0 is left open here and EndLevel0X93
      /// closes it, under the same not-insert test.
      /// </summary>
      protected void CheckOptimisticConcurrency0X93( )
      {
         // On insert there is no stored row to compare against, so the whole check is skipped and
         // AnyError stays as it was.
         if ( ! ( IsIns( )  ) )
         {
            /* Using cursor T000X2 */
            pr_default.execute(0, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
            // Status 103 from the read is reported as a lock held by another session. The field
            // comparison is then skipped.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Cronogra"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The flag is cleared first and then set by the decimal comparisons, so the second
               // condition below can reuse their result without repeating them.
               Gx_longc = false;
               // Status 101 (no row returned) counts as a change, just like a field mismatch.
               // Decimal fields go through NumberUtil.Dec so that equal amounts compare equal
               // whatever their stored form.
               if ( (pr_default.getStatus(0) == 101) || ( NumberUtil.Dec( Z387CroHsExtra) != NumberUtil.Dec( T000X2_A387CroHsExtra[0]) ) || ( NumberUtil.Dec( Z388CroHIng1) != NumberUtil.Dec( T000X2_A388CroHIng1[0]) ) || ( NumberUtil.Dec( Z389CroHSal1) != NumberUtil.Dec( T000X2_A389CroHSal1[0]) ) || ( NumberUtil.Dec( Z390CroHIng2) != NumberUtil.Dec( T000X2_A390CroHIng2[0]) ) || ( NumberUtil.Dec( Z391CroHSal2) != NumberUtil.Dec( T000X2_A391CroHSal2[0]) ) )
               {
                  Gx_longc = true;
               }
               // String fields are compared with StrCmp and the integer keys with !=. For example,
               // a loaded CroObserva of "A" against a stored "B" enters this branch, writes log
               // lines, and fails the write.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1371CroObserva, T000X2_A1371CroObserva[0]) != 0 ) || ( Z1500CroPLiCorr != T000X2_A1500CroPLiCorr[0] ) || ( Z385HMId != T000X2_A385HMId[0] ) || ( StringUtil.StrCmp(Z1504TipoObsCod, T000X2_A1504TipoObsCod[0]) != 0 ) || ( StringUtil.StrCmp(Z1105CroCCId, T000X2_A1105CroCCId[0]) != 0 ) )
               {
                  // Each differing attribute is logged on its own with its old and current values,
                  // so the log shows which fields changed. The user still gets one message.
                  if ( NumberUtil.Dec( Z387CroHsExtra) != NumberUtil.Dec( T000X2_A387CroHsExtra[0]) )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroHsExtra");
                     GXUtil.WriteLogRaw("Old: ",Z387CroHsExtra);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A387CroHsExtra[0]);
                  }
                  if ( NumberUtil.Dec( Z388CroHIng1) != NumberUtil.Dec( T000X2_A388CroHIng1[0]) )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroHIng1");
                     GXUtil.WriteLogRaw("Old: ",Z388CroHIng1);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A388CroHIng1[0]);
                  }
                  if ( NumberUtil.Dec( Z389CroHSal1) != NumberUtil.Dec( T000X2_A389CroHSal1[0]) )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroHSal1");
                     GXUtil.WriteLogRaw("Old: ",Z389CroHSal1);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A389CroHSal1[0]);
                  }
                  if ( NumberUtil.Dec( Z390CroHIng2) != NumberUtil.Dec( T000X2_A390CroHIng2[0]) )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroHIng2");
                     GXUtil.WriteLogRaw("Old: ",Z390CroHIng2);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A390CroHIng2[0]);
                  }
                  if ( NumberUtil.Dec( Z391CroHSal2) != NumberUtil.Dec( T000X2_A391CroHSal2[0]) )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroHSal2");
                     GXUtil.WriteLogRaw("Old: ",Z391CroHSal2);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A391CroHSal2[0]);
                  }
                  if ( StringUtil.StrCmp(Z1371CroObserva, T000X2_A1371CroObserva[0]) != 0 )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroObserva");
                     GXUtil.WriteLogRaw("Old: ",Z1371CroObserva);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A1371CroObserva[0]);
                  }
                  if ( Z1500CroPLiCorr != T000X2_A1500CroPLiCorr[0] )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroPLiCorr");
                     GXUtil.WriteLogRaw("Old: ",Z1500CroPLiCorr);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A1500CroPLiCorr[0]);
                  }
                  if ( Z385HMId != T000X2_A385HMId[0] )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"HMId");
                     GXUtil.WriteLogRaw("Old: ",Z385HMId);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A385HMId[0]);
                  }
                  if ( StringUtil.StrCmp(Z1504TipoObsCod, T000X2_A1504TipoObsCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"TipoObsCod");
                     GXUtil.WriteLogRaw("Old: ",Z1504TipoObsCod);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A1504TipoObsCod[0]);
                  }
                  if ( StringUtil.StrCmp(Z1105CroCCId, T000X2_A1105CroCCId[0]) != 0 )
                  {
                     GXUtil.WriteLog("tcronogramas:[seudo value changed for attri]"+"CroCCId");
                     GXUtil.WriteLogRaw("Old: ",Z1105CroCCId);
                     GXUtil.WriteLogRaw("Current: ",T000X2_A1105CroCCId[0]);
                  }
                  // One "RecordWasChanged" message covers all changed fields. Setting AnyError
                  // makes Insert0X93 reload the row, and makes Update0X93 and delete skip their
                  // writes.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"Cronogra"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs in this order: validation, extended-table checks, ZM0X93(0), the concurrency check,
      /// the after-confirm rules, BeforeInsert0X93, and only then the insert through cursor 14.
      /// CloseExtendedTableCursors0X93 runs on every path, including failures.
      /// </summary>
      protected void Insert0X93( )
      {
         BeforeValidate0X93( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X93( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0X93( 0) ;
            CheckOptimisticConcurrency0X93( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X93( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0X93( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000X14 */
                     pr_default.execute(14, new Object[] {A378CroFecha, A1104CroNroJorn, n387CroHsExtra, A387CroHsExtra, n388CroHIng1, A388CroHIng1, n389CroHSal1, A389CroHSal1, n390CroHIng2, A390CroHIng2, n391CroHSal2, A391CroHSal2, n1371CroObserva, A1371CroObserva, n1500CroPLiCorr, A1500CroPLiCorr, n385HMId, A385HMId, n1504TipoObsCod, A1504TipoObsCod, A379CroFunId, A383CroGHId, n1105CroCCId, A1105CroCCId});
                     // Cursor 14 receives each nullable column as a null flag followed by its
                     // value; the four key attributes have no flag. The status is read after
                     // closing, and SetUpdated marks "Cronogra" as changed in the smart cache.
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("Cronogra");
                     // Status 1 from the insert is reported as a duplicate primary key, meaning a
                     // row with the same four keys already exists.
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success message and its code are stored for when the transaction
                           // ends. They are shown only if EndLevel0X93 also commits without error.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0X0( ) ;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails during an insert, the row is reloaded so the
               // form shows the values now stored.
               Load0X93( ) ;
            }
            // Runs whether or not the insert succeeded. EndLevel0X93 decides between commit and
            // rollback from AnyError.
            EndLevel0X93( ) ;
         }
         CloseExtendedTableCursors0X93( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0X93 with two differences: ZM0X93 is not called, and a
      /// concurrency failure does not reload the row. Cursor 15 takes the non-key values first and
      /// the four key values last, which pick the row to change.
      /// </summary>
      protected void Update0X93( )
      {
         BeforeValidate0X93( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0X93( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X93( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0X93( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0X93( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000X15 */
                     pr_default.execute(15, new Object[] {n387CroHsExtra, A387CroHsExtra, n388CroHIng1, A388CroHIng1, n389CroHSal1, A389CroHSal1, n390CroHIng2, A390CroHIng2, n391CroHSal2, A391CroHSal2, n1371CroObserva, A1371CroObserva, n1500CroPLiCorr, A1500CroPLiCorr, n385HMId, A385HMId, n1504TipoObsCod, A1504TipoObsCod, n1105CroCCId, A1105CroCCId, A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("Cronogra");
                     // A lock found during the update itself (status 103) is reported just like
                     // one found during the concurrency check.
                     if ( (pr_default.getStatus(15) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Cronogra"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Empty hook that runs after every update attempt, before the error test.
                     DeferredUpdate0X93( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 // A value of 1 tells the context to return to the caller once the
                                 // transaction ends. EndLevel0X93 resets it to 0 if an error is
                                 // raised later.
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0X93( ) ;
         }
         CloseExtendedTableCursors0X93( ) ;
      }

      protected void DeferredUpdate0X93( )
      {
      }

      /// <summary>
      /// Unlike insert and update, deletion does not run CheckExtendedTable0X93.
      /// OnDeleteControls0X93 recomputes the derived values before cursor 16 deletes by the four
      /// keys.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0X93( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0X93( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0X93( ) ;
            AfterConfirm0X93( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0X93( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000X16 */
                  pr_default.execute(16, new Object[] {A378CroFecha, A379CroFunId, A1104CroNroJorn, A383CroGHId});
                  pr_default.close(16);
                  // The smart cache is marked as updated right after the delete, before the error
                  // test.
                  dsDefault.SmartCacheProvider.SetUpdated("Cronogra");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode is forced to "DLT" only while EndLevel0X93 runs, then restored. Both changes
         // are sent to the client through AssignAttri, so the page ends in the mode it had before.
         sMode93 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0X93( ) ;
         Gx_mode = sMode93;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs only when standaloneModal leaves no error. It recomputes year, month and weekday from
      /// CroFecha and reloads the descriptions linked to HMId, TipoObsCod and CroCCId through
      /// cursors 17, 18 and 19. Each cursor is closed right after its first row is read.
      /// </summary>
      protected void OnDeleteControls0X93( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The year is sent as up to 4 digits and the month as up to 2 digits, trimmed on the
            // left. For example, month 3 is sent as "3".
            A394CroAnio = (short)(DateTimeUtil.Year( A378CroFecha));
            AssignAttri("", false, "A394CroAnio", StringUtil.LTrimStr( (decimal)(A394CroAnio), 4, 0));
            A393CroMes = (short)(DateTimeUtil.Month( A378CroFecha));
            AssignAttri("", false, "A393CroMes", StringUtil.LTrimStr( (decimal)(A393CroMes), 2, 0));
            // Takes the day-of-week name for the "spa" language setting. The next step keeps three
            // characters of it, starting at position 1, as the short weekday shown on the form.
            A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
            AssignAttri("", false, "A392CroDiaSema", A392CroDiaSema);
            AV26CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
            AssignAttri("", false, "AV26CroDiaSemanaCorta", AV26CroDiaSemanaCorta);
            /* Using cursor T000X19 */
            pr_default.execute(17, new Object[] {n385HMId, A385HMId});
            // Each lookup is called with the null flag of its foreign key, and only row [0] of
            // each result buffer is read.
            A386HMDesc = T000X19_A386HMDesc[0];
            pr_default.close(17);
            /* Using cursor T000X20 */
            pr_default.execute(18, new Object[] {n1504TipoObsCod, A1504TipoObsCod});
            A1505TipoObsDet = T000X20_A1505TipoObsDet[0];
            n1505TipoObsDet = T000X20_n1505TipoObsDet[0];
            A1506TipoObsIna = T000X20_A1506TipoObsIna[0];
            n1506TipoObsIna = T000X20_n1506TipoObsIna[0];
            pr_default.close(18);
            /* Using cursor T000X21 */
            pr_default.execute(19, new Object[] {n1105CroCCId, A1105CroCCId});
            A1106CroCCDesc = T000X21_A1106CroCCDesc[0];
            n1106CroCCDesc = T000X21_n1106CroCCDesc[0];
            pr_default.close(19);
         }
      }

      /// <summary>
      /// Ends every write. Cursor 0 is closed outside insert mode. With no error, the lookup
      /// cursors are closed, the "tcronogramas" data stores are committed, the values are confirmed
      /// and trnEnded is set. With an error, the same cursors are closed and the data stores are
      /// rolled back.
      /// </summary>
      protected void EndLevel0X93( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0X93( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(17);
            pr_default.close(18);
            pr_default.close(19);
            // Commits only after BeforeComplete0X93 has had the chance to set AnyError.
            context.CommitDataStores( "tcronogramas",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues0X0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(17);
            pr_default.close(18);
            pr_default.close(19);
            context.RollbackDataStores( "tcronogramas",pr_default);
         }
         // The modified flag is cleared in both outcomes, so the form is no longer treated as
         // holding unsaved changes.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After a failure, any pending redirect and return request is cleared so the user
            // stays on the form and sees the messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 20 without parameters. RcdFound93 becomes 1 when a row comes back, and the
      /// four key attributes are then copied from it. Only CroFecha (format "99/99/99") and
      /// CroNroJorn (one digit) are sent to the client.
      /// </summary>
      public void ScanStart0X93( )
      {
         /* Scan By routine */
         /* Using cursor T000X22 */
         pr_default.execute(20);
         RcdFound93 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound93 = 1;
            A378CroFecha = T000X22_A378CroFecha[0];
            AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
            A379CroFunId = T000X22_A379CroFunId[0];
            A1104CroNroJorn = T000X22_A1104CroNroJorn[0];
            AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
            A383CroGHId = T000X22_A383CroGHId[0];
         }
      }

      /// <summary>
      /// Reads the next row of cursor 20, which must already be open from ScanStart0X93. RcdFound93
      /// drops to 0 when no more rows are returned, which ends the caller's loop.
      /// </summary>
      protected void ScanNext0X93( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound93 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound93 = 1;
            A378CroFecha = T000X22_A378CroFecha[0];
            AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
            A379CroFunId = T000X22_A379CroFunId[0];
            A1104CroNroJorn = T000X22_A1104CroNroJorn[0];
            AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
            A383CroGHId = T000X22_A383CroGHId[0];
         }
      }

      /// <summary>
      /// Closes cursor 20. Each ScanStart0X93 needs this call once the loop is done.
      /// </summary>
      protected void ScanEnd0X93( )
      {
         pr_default.close(20);
      }

      /// <summary>
      /// Passes the form variables to cropreparavars, copies each of its OUT values into the
      /// matching table attribute, and clears the attribute's null flag, so all of them are written
      /// as non-null. It then checks the times. An error from pctrhoras takes priority over one
      /// from ctrdiajmultiples.
      /// </summary>
      protected void AfterConfirm0X93( )
      {
         /* After Confirm Rules */
         new cropreparavars(context ).execute(  AV18HMId,  AV47HMIdC,  AV11CroHIng1,  AV13CroHSal1,  AV12CroHIng2,  AV14CroHSal2,  AV15CroHsExtras,  AV72CroObservaciones,  AV76TipoObsCod,  AV24CroCCId, out  AV71HMIdOUT, out  AV66CroHIng1OUT, out  AV68CroHSal1OUT, out  AV67CroHIng2OUT, out  AV69CroHSal2OUT, out  AV70CroHsExtrasOUT, out  AV73CroObservacionesOUT, out  AV77TipoObsCodOUT, out  AV65CroCCIdOUT );
         // LTrimStr(value, 5, 2) formats a value with 5 digits in all and 2 decimals, trimmed on
         // the left. For example, 8.5 is sent as "8.50".
         AssignAttri("", false, "AV71HMIdOUT", StringUtil.LTrimStr( (decimal)(AV71HMIdOUT), 4, 0));
         AssignAttri("", false, "AV66CroHIng1OUT", StringUtil.LTrimStr( AV66CroHIng1OUT, 5, 2));
         AssignAttri("", false, "AV68CroHSal1OUT", StringUtil.LTrimStr( AV68CroHSal1OUT, 5, 2));
         AssignAttri("", false, "AV67CroHIng2OUT", StringUtil.LTrimStr( AV67CroHIng2OUT, 5, 2));
         AssignAttri("", false, "AV69CroHSal2OUT", StringUtil.LTrimStr( AV69CroHSal2OUT, 5, 2));
         AssignAttri("", false, "AV70CroHsExtrasOUT", StringUtil.LTrimStr( AV70CroHsExtrasOUT, 5, 2));
         AssignAttri("", false, "AV73CroObservacionesOUT", AV73CroObservacionesOUT);
         AssignAttri("", false, "AV77TipoObsCodOUT", AV77TipoObsCodOUT);
         AssignAttri("", false, "AV65CroCCIdOUT", AV65CroCCIdOUT);
         // These assignments replace whatever the user typed, so the row is saved with the values
         // cropreparavars returned.
         A1105CroCCId = AV65CroCCIdOUT;
         n1105CroCCId = false;
         AssignAttri("", false, "A1105CroCCId", A1105CroCCId);
         A1504TipoObsCod = AV77TipoObsCodOUT;
         n1504TipoObsCod = false;
         AssignAttri("", false, "A1504TipoObsCod", A1504TipoObsCod);
         A1371CroObserva = AV73CroObservacionesOUT;
         n1371CroObserva = false;
         AssignAttri("", false, "A1371CroObserva", A1371CroObserva);
         A387CroHsExtra = AV70CroHsExtrasOUT;
         n387CroHsExtra = false;
         AssignAttri("", false, "A387CroHsExtra", StringUtil.LTrimStr( A387CroHsExtra, 5, 2));
         A391CroHSal2 = AV69CroHSal2OUT;
         n391CroHSal2 = false;
         AssignAttri("", false, "A391CroHSal2", StringUtil.LTrimStr( A391CroHSal2, 5, 2));
         A390CroHIng2 = AV67CroHIng2OUT;
         n390CroHIng2 = false;
         AssignAttri("", false, "A390CroHIng2", StringUtil.LTrimStr( A390CroHIng2, 5, 2));
         A389CroHSal1 = AV68CroHSal1OUT;
         n389CroHSal1 = false;
         AssignAttri("", false, "A389CroHSal1", StringUtil.LTrimStr( A389CroHSal1, 5, 2));
         A388CroHIng1 = AV66CroHIng1OUT;
         n388CroHIng1 = false;
         AssignAttri("", false, "A388CroHIng1", StringUtil.LTrimStr( A388CroHIng1, 5, 2));
         A385HMId = AV71HMIdOUT;
         n385HMId = false;
         AssignAttri("", false, "A385HMId", StringUtil.LTrimStr( (decimal)(A385HMId), 4, 0));
         // Requires an HMId whenever any of the four times is set. For example, HMId 0 with
         // CroHIng1 8.00 adds "Falta indicar el horario" and stops the write. HMId 0 with all four
         // times at 0 passes on to the next checks.
         if ( ( A385HMId == 0 ) && ( ( 0 != A388CroHIng1 ) || ( 0 != A389CroHSal1 ) || ( 0 != A390CroHIng2 ) || ( 0 != A391CroHSal2 ) ) )
         {
            GX_msglist.addItem("Falta indicar el horario", 1, "");
            AnyError = 1;
         }
         else
         {
            // pctrhoras receives the date and the four times by reference and may rewrite them, so
            // they are sent to the client again afterwards. AV59retN is its result code, and 0
            // means no error.
            new pctrhoras(context ).execute( ref  A378CroFecha, ref  A388CroHIng1, ref  A389CroHSal1, ref  A390CroHIng2, ref  A391CroHSal2, ref  AV20SdtMensajes, ref  AV59retN) ;
            AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
            AssignAttri("", false, "A388CroHIng1", StringUtil.LTrimStr( A388CroHIng1, 5, 2));
            AssignAttri("", false, "A389CroHSal1", StringUtil.LTrimStr( A389CroHSal1, 5, 2));
            AssignAttri("", false, "A390CroHIng2", StringUtil.LTrimStr( A390CroHIng2, 5, 2));
            AssignAttri("", false, "A391CroHSal2", StringUtil.LTrimStr( A391CroHSal2, 5, 2));
            AssignAttri("", false, "AV59retN", StringUtil.LTrimStr( (decimal)(AV59retN), 2, 0));
            // Runs even when pctrhoras reported an error. Its message and code are used only by
            // the check further down.
            new ctrdiajmultiples(context ).execute(  A378CroFecha,  A1104CroNroJorn,  A379CroFunId,  A383CroGHId,  A385HMId,  A388CroHIng1,  A389CroHSal1,  A390CroHIng2,  A391CroHSal2, out  Gx_msg, out  AV60retN2) ;
            AssignAttri("", false, "Gx_msg", Gx_msg);
            AssignAttri("", false, "AV60retN2", StringUtil.LTrimStr( (decimal)(AV60retN2), 2, 0));
            // On error, the first message in the collection returned by pctrhoras (index 1) is
            // shown.
            if ( AV59retN != 0 )
            {
               GX_msglist.addItem(AV20SdtMensajes.gxTpr_Mensaje.GetString(1), 1, "");
               AnyError = 1;
            }
            else
            {
               // A nonzero code from ctrdiajmultiples stops the write only when
               // AV48JornadaMultiple is 1. With any other value its message is ignored.
               if ( ( AV60retN2 != 0 ) && ( AV48JornadaMultiple == 1 ) )
               {
                  GX_msglist.addItem(Gx_msg, 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Empty hook. Its callers still test AnyError right after it, so logic added here can stop
      /// the insert by setting AnyError to 1.
      /// </summary>
      protected void BeforeInsert0X93( )
      {
      }

      /// <summary>
      /// Empty hook. Setting AnyError to 1 here would skip the update cursor.
      /// </summary>
      protected void BeforeUpdate0X93( )
      {
      }

      /// <summary>
      /// Empty hook. Setting AnyError to 1 here would skip the delete cursor.
      /// </summary>
      protected void BeforeDelete0X93( )
      {
      }

      /// <summary>
      /// Empty hook. EndLevel0X93 calls it before deciding between commit and rollback.
      /// </summary>
      protected void BeforeComplete0X93( )
      {
      }

      /// <summary>
      /// Empty hook called first by insert, update and delete.
      /// </summary>
      protected void BeforeValidate0X93( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 for every editor on the form, both the table attributes CroFecha and
      /// CroNroJorn and the variable fields. Each change is pushed to the client as the string "0",
      /// so all fields become read-only.
      /// </summary>
      protected void DisableAttributes0X93( )
      {
         edtCroFecha_Enabled = 0;
         AssignProp("", false, edtCroFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroFecha_Enabled), 5, 0), true);
         edtavCrodiasemanacorta_Enabled = 0;
         AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Enabled), 5, 0), true);
         edtavGhid_Enabled = 0;
         AssignProp("", false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         edtCroNroJorn_Enabled = 0;
         AssignProp("", false, edtCroNroJorn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCroNroJorn_Enabled), 5, 0), true);
         edtavCrofunid_Enabled = 0;
         AssignProp("", false, edtavCrofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrofunid_Enabled), 5, 0), true);
         edtavCrofunapenom_Enabled = 0;
         AssignProp("", false, edtavCrofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrofunapenom_Enabled), 5, 0), true);
         edtavHmid_Enabled = 0;
         AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), true);
         edtavHmdesc_Enabled = 0;
         AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), true);
         edtavHmidc_Enabled = 0;
         AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), true);
         edtavHmdescc_Enabled = 0;
         AssignProp("", false, edtavHmdescc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdescc_Enabled), 5, 0), true);
         edtavCrohing1_Enabled = 0;
         AssignProp("", false, edtavCrohing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1_Enabled), 5, 0), true);
         edtavCrohsal1_Enabled = 0;
         AssignProp("", false, edtavCrohsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1_Enabled), 5, 0), true);
         edtavCrohing2_Enabled = 0;
         AssignProp("", false, edtavCrohing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2_Enabled), 5, 0), true);
         edtavCrohsal2_Enabled = 0;
         AssignProp("", false, edtavCrohsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2_Enabled), 5, 0), true);
         edtavCrohsextras_Enabled = 0;
         AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), true);
         edtavCrohing1c_Enabled = 0;
         AssignProp("", false, edtavCrohing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing1c_Enabled), 5, 0), true);
         edtavCrohsal1c_Enabled = 0;
         AssignProp("", false, edtavCrohsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal1c_Enabled), 5, 0), true);
         edtavCrohing2c_Enabled = 0;
         AssignProp("", false, edtavCrohing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohing2c_Enabled), 5, 0), true);
         edtavCrohsal2c_Enabled = 0;
         AssignProp("", false, edtavCrohsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsal2c_Enabled), 5, 0), true);
         edtavCrohsextrasc_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), true);
         edtavTipoobscod_Enabled = 0;
         AssignProp("", false, edtavTipoobscod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTipoobscod_Enabled), 5, 0), true);
         edtavCroobservaciones_Enabled = 0;
         AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), true);
         edtavCroccid_Enabled = 0;
         AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), true);
         edtavCroccdesc_Enabled = 0;
         AssignProp("", false, edtavCroccdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Enabled), 5, 0), true);
         edtavCroccidc_Enabled = 0;
         AssignProp("", false, edtavCroccidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccidc_Enabled), 5, 0), true);
      }
   }
}
