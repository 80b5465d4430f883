/*
 * Loads, steps through, inserts, updates and deletes rows of one table keyed by A1148EvId, and
 * keeps the page fields in step through AssignAttri. getByPrimaryKey copies a row into the A
 * fields and records the loaded key in Z1148EvId. btn_enter and btn_delete compare the key on
 * screen against Z1148EvId and pick the action from Gx_mode and RcdFound101. Insert2V101,
 * Update2V101 and delete run a fixed chain of hooks that stops at the first step leaving AnyError
 * at 1. Every write, except inserts done in INS mode, first re-reads the row to catch changes made
 * by others. The pr_default cursors are addressed by number, and each is closed by the method that
 * opened it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs cursor 1 with the current A1148EvId. A status other than 101 counts as a hit: every
      /// column is copied into its A field and echoed to the page, and RcdFound101 is set to 1. Any
      /// other status sets RcdFound101 to 0 and clears the non-key fields. Callers must set
      /// A1148EvId first, as getEqualNoModal does.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T002V3 */
         pr_default.execute(1, new Object[] {A1148EvId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2V101( 13) ;
            RcdFound101 = 1;
            A1148EvId = T002V3_A1148EvId[0];
            A1149EvNom = T002V3_A1149EvNom[0];
            AssignAttri(sPrefix, false, "A1149EvNom", A1149EvNom);
            A1152EvDesc = T002V3_A1152EvDesc[0];
            AssignAttri(sPrefix, false, "A1152EvDesc", A1152EvDesc);
            A1150EvFecIni = T002V3_A1150EvFecIni[0];
            // Date columns are sent to the page in the "99/99/99" picture, two digits per part.
            // Every date field below is sent the same way.
            AssignAttri(sPrefix, false, "A1150EvFecIni", context.localUtil.Format(A1150EvFecIni, "99/99/99"));
            A1151EvFecFin = T002V3_A1151EvFecFin[0];
            AssignAttri(sPrefix, false, "A1151EvFecFin", context.localUtil.Format(A1151EvFecFin, "99/99/99"));
            A1153EvIngIni = T002V3_A1153EvIngIni[0];
            AssignAttri(sPrefix, false, "A1153EvIngIni", context.localUtil.Format(A1153EvIngIni, "99/99/99"));
            A1154EvIngFin = T002V3_A1154EvIngFin[0];
            AssignAttri(sPrefix, false, "A1154EvIngFin", context.localUtil.Format(A1154EvIngFin, "99/99/99"));
            A1155EvMetodo = T002V3_A1155EvMetodo[0];
            // LTrimStr with length 2 and no decimals sends the value without leading blanks, so 7
            // becomes "7". The same pattern with length 3 is used for A1398EvCantMaxP, and with
            // length 4 for A1378EEGId.
            AssignAttri(sPrefix, false, "A1155EvMetodo", StringUtil.LTrimStr( (decimal)(A1155EvMetodo), 2, 0));
            A1195EvPublicar = T002V3_A1195EvPublicar[0];
            AssignAttri(sPrefix, false, "A1195EvPublicar", A1195EvPublicar);
            A1220EvIncObser = T002V3_A1220EvIncObser[0];
            // These three flags, and A1399EvObsEvalu, are sent with Str at width 1 and no
            // decimals, so they hold single-digit values on the page.
            AssignAttri(sPrefix, false, "A1220EvIncObser", StringUtil.Str( (decimal)(A1220EvIncObser), 1, 0));
            A1221EvIncPunto = T002V3_A1221EvIncPunto[0];
            AssignAttri(sPrefix, false, "A1221EvIncPunto", StringUtil.Str( (decimal)(A1221EvIncPunto), 1, 0));
            A1222EvIncRecom = T002V3_A1222EvIncRecom[0];
            AssignAttri(sPrefix, false, "A1222EvIncRecom", StringUtil.Str( (decimal)(A1222EvIncRecom), 1, 0));
            A1398EvCantMaxP = T002V3_A1398EvCantMaxP[0];
            AssignAttri(sPrefix, false, "A1398EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1398EvCantMaxP), 3, 0));
            A1399EvObsEvalu = T002V3_A1399EvObsEvalu[0];
            AssignAttri(sPrefix, false, "A1399EvObsEvalu", StringUtil.Str( (decimal)(A1399EvObsEvalu), 1, 0));
            A1400EvFecIngDO = T002V3_A1400EvFecIngDO[0];
            AssignAttri(sPrefix, false, "A1400EvFecIngDO", context.localUtil.Format(A1400EvFecIngDO, "99/99/99"));
            A1401EvFecIngHO = T002V3_A1401EvFecIngHO[0];
            AssignAttri(sPrefix, false, "A1401EvFecIngHO", context.localUtil.Format(A1401EvFecIngHO, "99/99/99"));
            A1403EvAutEDFec = T002V3_A1403EvAutEDFec[0];
            AssignAttri(sPrefix, false, "A1403EvAutEDFec", context.localUtil.Format(A1403EvAutEDFec, "99/99/99"));
            A1404EvAutEHFec = T002V3_A1404EvAutEHFec[0];
            AssignAttri(sPrefix, false, "A1404EvAutEHFec", context.localUtil.Format(A1404EvAutEHFec, "99/99/99"));
            A1378EEGId = T002V3_A1378EEGId[0];
            // The n1378EEGId null indicator is copied together with its value. Insert2V101 and
            // Update2V101 pass the pair to the database in that order.
            n1378EEGId = T002V3_n1378EEGId[0];
            AssignAttri(sPrefix, false, "A1378EEGId", StringUtil.LTrimStr( (decimal)(A1378EEGId), 4, 0));
            // Z1148EvId records which key was really loaded. btn_enter and btn_delete compare
            // against it to detect a key the user edited after loading.
            Z1148EvId = A1148EvId;
            // Gx_mode is saved and forced to DSP only while Load2V101 runs, then restored, so the
            // caller's mode is unchanged when this method returns.
            sMode101 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            Load2V101( ) ;
            // If Load2V101 reported an error, the row is treated as not found and its non-key
            // fields are cleared. The A fields copied above are therefore not left half-filled.
            if ( AnyError == 1 )
            {
               RcdFound101 = 0;
               InitializeNonKey2V101( ) ;
            }
            Gx_mode = sMode101;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, the non-key fields are reset, and standaloneModal runs under DSP mode
            // with the same save-and-restore of Gx_mode as the hit branch.
            RcdFound101 = 0;
            InitializeNonKey2V101( ) ;
            sMode101 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode101;
            AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both branches, so the next lookup can execute it again.
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         // The key must be read from the request before the lookup, because getByPrimaryKey
         // searches by whatever A1148EvId holds.
         GetKey2V101( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Steps to the next key. Cursor 6 is opened with the current key, rows with smaller keys are
      /// skipped, and the first row with a strictly greater key is accepted. Example: current key
      /// 10 and rows 8, 12 give 12, with RcdFound101 set to 1. Only A1148EvId changes; the non-key
      /// fields are not read here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound101 = 0;
         /* Using cursor T002V8 */
         pr_default.execute(6, new Object[] {A1148EvId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Status 101 ends the scan, so an exhausted cursor leaves RcdFound101 at 0 and the key
            // unchanged.
            while ( (pr_default.getStatus(6) != 101) && ( ( T002V8_A1148EvId[0] < A1148EvId ) ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( T002V8_A1148EvId[0] > A1148EvId ) ) )
            {
               A1148EvId = T002V8_A1148EvId[0];
               RcdFound101 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next on cursor 7. Rows with larger keys are skipped and the first strictly
      /// smaller key is taken. Example: current key 10 and rows 15, 7 give 7. With no smaller row,
      /// RcdFound101 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound101 = 0;
         /* Using cursor T002V9 */
         pr_default.execute(7, new Object[] {A1148EvId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( T002V9_A1148EvId[0] > A1148EvId ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( T002V9_A1148EvId[0] < A1148EvId ) ) )
            {
               A1148EvId = T002V9_A1148EvId[0];
               RcdFound101 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the confirm action. The key is read, then the branch is chosen. INS mode inserts.
      /// A found row with an edited key is refused and the loaded key put back. A found row with
      /// the same key is deleted in DLT mode and updated otherwise. A missing row is inserted,
      /// except in UPD mode with an unchanged key, which reports that the row was deleted.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey2V101( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtEvNom_Internalname;
            // Focus is moved to the name field before the insert and cleared again if the insert
            // fails.
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            Insert2V101( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound101 == 1 )
            {
               // The key differs from the one loaded by getByPrimaryKey, so the write is refused.
               // Z1148EvId is put back into A1148EvId and pushed to the page, so the screen shows
               // the row that was really loaded.
               if ( A1148EvId != Z1148EvId )
               {
                  A1148EvId = Z1148EvId;
                  AssignAttri(sPrefix, false, "A1148EvId", StringUtil.LTrimStr( (decimal)(A1148EvId), 8, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     // AfterTrn runs here right after the delete and again at the end of
                     // btn_enter.
                     AfterTrn( ) ;
                     GX_FocusControl = edtEvNom_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update2V101( ) ;
                     GX_FocusControl = edtEvNom_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row was found for the current key. A key typed in that differs from the last
               // one loaded is taken as a request for a new row.
               if ( A1148EvId != Z1148EvId )
               {
                  GX_FocusControl = edtEvNom_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  Insert2V101( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row was found when the page loaded but is gone now. In UPD mode this is
                  // reported as an error instead of silently inserting it again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     GX_FocusControl = edtEvNom_Internalname;
                     AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     Insert2V101( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every branch, whether or not AnyError was set.
         AfterTrn( ) ;
         // For a successful update or delete, nUserReturn is set to 1, but only when sPrefix is
         // empty. Update2V101 and delete apply the same rule.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  context.nUserReturn = 1;
               }
            }
         }
      }

      /// <summary>
      /// Deletes the loaded row. It uses the same edited-key guard as btn_enter, reporting
      /// GXM_getbeforedlt and restoring Z1148EvId into the key instead of deleting.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A1148EvId != Z1148EvId )
         {
            A1148EvId = Z1148EvId;
            AssignAttri(sPrefix, false, "A1148EvId", StringUtil.LTrimStr( (decimal)(A1148EvId), 8, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtEvNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Re-reads the row through cursor 0 and compares it with the values held in the Z fields. A
      /// status of 103 is reported with the lock message. Otherwise any difference, or a status of
      /// 101 (no row returned), raises the GXM_waschg error and sets AnyError. INS mode skips the
      /// check completely.
      /// </summary>
      protected void CheckOptimisticConcurrency2V101( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T002V2 */
            pr_default.execute(0, new Object[] {A1148EvId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Evaluaci"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result across the four conditions below. Once it is true,
               // each later condition short-circuits to true.
               Gx_longc = false;
               // Date columns are compared through DateTimeUtil.ResetTime, so only the date part
               // counts. Two values on the same day with different times are equal here.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1149EvNom, T002V2_A1149EvNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1152EvDesc, T002V2_A1152EvDesc[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1150EvFecIni ) != DateTimeUtil.ResetTime ( T002V2_A1150EvFecIni[0] ) ) || ( DateTimeUtil.ResetTime ( Z1151EvFecFin ) != DateTimeUtil.ResetTime ( T002V2_A1151EvFecFin[0] ) ) || ( DateTimeUtil.ResetTime ( Z1153EvIngIni ) != DateTimeUtil.ResetTime ( T002V2_A1153EvIngIni[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z1154EvIngFin ) != DateTimeUtil.ResetTime ( T002V2_A1154EvIngFin[0] ) ) || ( Z1155EvMetodo != T002V2_A1155EvMetodo[0] ) || ( Z1195EvPublicar != T002V2_A1195EvPublicar[0] ) || ( Z1220EvIncObser != T002V2_A1220EvIncObser[0] ) || ( Z1221EvIncPunto != T002V2_A1221EvIncPunto[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1222EvIncRecom != T002V2_A1222EvIncRecom[0] ) || ( Z1398EvCantMaxP != T002V2_A1398EvCantMaxP[0] ) || ( Z1399EvObsEvalu != T002V2_A1399EvObsEvalu[0] ) || ( DateTimeUtil.ResetTime ( Z1400EvFecIngDO ) != DateTimeUtil.ResetTime ( T002V2_A1400EvFecIngDO[0] ) ) || ( DateTimeUtil.ResetTime ( Z1401EvFecIngHO ) != DateTimeUtil.ResetTime ( T002V2_A1401EvFecIngHO[0] ) ) )
               {
                  Gx_longc = true;
               }
               // When anything differs, each field that changed is logged with its old and current
               // value before the single error is added. This shows which columns another user
               // altered.
               if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z1403EvAutEDFec ) != DateTimeUtil.ResetTime ( T002V2_A1403EvAutEDFec[0] ) ) || ( DateTimeUtil.ResetTime ( Z1404EvAutEHFec ) != DateTimeUtil.ResetTime ( T002V2_A1404EvAutEHFec[0] ) ) || ( Z1378EEGId != T002V2_A1378EEGId[0] ) )
               {
                  if ( StringUtil.StrCmp(Z1149EvNom, T002V2_A1149EvNom[0]) != 0 )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvNom");
                     GXUtil.WriteLogRaw("Old: ",Z1149EvNom);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1149EvNom[0]);
                  }
                  if ( StringUtil.StrCmp(Z1152EvDesc, T002V2_A1152EvDesc[0]) != 0 )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvDesc");
                     GXUtil.WriteLogRaw("Old: ",Z1152EvDesc);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1152EvDesc[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1150EvFecIni ) != DateTimeUtil.ResetTime ( T002V2_A1150EvFecIni[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecIni");
                     GXUtil.WriteLogRaw("Old: ",Z1150EvFecIni);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1150EvFecIni[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1151EvFecFin ) != DateTimeUtil.ResetTime ( T002V2_A1151EvFecFin[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecFin");
                     GXUtil.WriteLogRaw("Old: ",Z1151EvFecFin);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1151EvFecFin[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1153EvIngIni ) != DateTimeUtil.ResetTime ( T002V2_A1153EvIngIni[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIngIni");
                     GXUtil.WriteLogRaw("Old: ",Z1153EvIngIni);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1153EvIngIni[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1154EvIngFin ) != DateTimeUtil.ResetTime ( T002V2_A1154EvIngFin[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIngFin");
                     GXUtil.WriteLogRaw("Old: ",Z1154EvIngFin);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1154EvIngFin[0]);
                  }
                  if ( Z1155EvMetodo != T002V2_A1155EvMetodo[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvMetodo");
                     GXUtil.WriteLogRaw("Old: ",Z1155EvMetodo);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1155EvMetodo[0]);
                  }
                  if ( Z1195EvPublicar != T002V2_A1195EvPublicar[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvPublicar");
                     GXUtil.WriteLogRaw("Old: ",Z1195EvPublicar);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1195EvPublicar[0]);
                  }
                  if ( Z1220EvIncObser != T002V2_A1220EvIncObser[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIncObser");
                     GXUtil.WriteLogRaw("Old: ",Z1220EvIncObser);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1220EvIncObser[0]);
                  }
                  if ( Z1221EvIncPunto != T002V2_A1221EvIncPunto[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIncPunto");
                     GXUtil.WriteLogRaw("Old: ",Z1221EvIncPunto);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1221EvIncPunto[0]);
                  }
                  if ( Z1222EvIncRecom != T002V2_A1222EvIncRecom[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvIncRecom");
                     GXUtil.WriteLogRaw("Old: ",Z1222EvIncRecom);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1222EvIncRecom[0]);
                  }
                  if ( Z1398EvCantMaxP != T002V2_A1398EvCantMaxP[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvCantMaxP");
                     GXUtil.WriteLogRaw("Old: ",Z1398EvCantMaxP);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1398EvCantMaxP[0]);
                  }
                  if ( Z1399EvObsEvalu != T002V2_A1399EvObsEvalu[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvObsEvalu");
                     GXUtil.WriteLogRaw("Old: ",Z1399EvObsEvalu);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1399EvObsEvalu[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1400EvFecIngDO ) != DateTimeUtil.ResetTime ( T002V2_A1400EvFecIngDO[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecIngDO");
                     GXUtil.WriteLogRaw("Old: ",Z1400EvFecIngDO);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1400EvFecIngDO[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1401EvFecIngHO ) != DateTimeUtil.ResetTime ( T002V2_A1401EvFecIngHO[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvFecIngHO");
                     GXUtil.WriteLogRaw("Old: ",Z1401EvFecIngHO);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1401EvFecIngHO[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1403EvAutEDFec ) != DateTimeUtil.ResetTime ( T002V2_A1403EvAutEDFec[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvAutEDFec");
                     GXUtil.WriteLogRaw("Old: ",Z1403EvAutEDFec);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1403EvAutEDFec[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z1404EvAutEHFec ) != DateTimeUtil.ResetTime ( T002V2_A1404EvAutEHFec[0] ) )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EvAutEHFec");
                     GXUtil.WriteLogRaw("Old: ",Z1404EvAutEHFec);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1404EvAutEHFec[0]);
                  }
                  if ( Z1378EEGId != T002V2_A1378EEGId[0] )
                  {
                     GXUtil.WriteLog("evaluacio:[seudo value changed for attri]"+"EEGId");
                     GXUtil.WriteLogRaw("Old: ",Z1378EEGId);
                     GXUtil.WriteLogRaw("Current: ",T002V2_A1378EEGId[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"Evaluaci"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert chain: BeforeValidate2V101, CheckExtendedTable2V101, ZM2V101(0), the concurrency
      /// check, AfterConfirm2V101 and BeforeInsert2V101. Each step runs only while AnyError is 0.
      /// EndLevel2V101 runs once validation passes, and CloseExtendedTableCursors2V101 runs on
      /// every path.
      /// </summary>
      protected void Insert2V101( )
      {
         BeforeValidate2V101( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2V101( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2V101( 0) ;
            CheckOptimisticConcurrency2V101( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2V101( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2V101( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T002V10 */
                     pr_default.execute(8, new Object[] {A1149EvNom, A1152EvDesc, A1150EvFecIni, A1151EvFecFin, A1153EvIngIni, A1154EvIngFin, A1155EvMetodo, A1195EvPublicar, A1220EvIncObser, A1221EvIncPunto, A1222EvIncRecom, A1398EvCantMaxP, A1399EvObsEvalu, A1400EvFecIngDO, A1401EvFecIngHO, A1403EvAutEDFec, A1404EvAutEHFec, n1378EEGId, A1378EEGId});
                     // The new key is read back from the cursor's output buffer instead of being
                     // taken from the form, so A1148EvId afterwards holds the key the database
                     // stored.
                     A1148EvId = T002V10_A1148EvId[0];
                     pr_default.close(8);
                     // Marks the table as changed in the cache provider, so cached reads of it are
                     // not reused after this write.
                     dsDefault.SmartCacheProvider.SetUpdated("Evaluaci");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success text and code are kept in endTrnMsgTxt and endTrnMsgCod
                           // and are not added to GX_msglist here.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption2V0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert2V101 set AnyError; the generic GXM_unexp message
                     // is added as well.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // A failed concurrency check goes through Load2V101 before EndLevel2V101, which
               // follows on both paths.
               Load2V101( ) ;
            }
            EndLevel2V101( ) ;
         }
         CloseExtendedTableCursors2V101( ) ;
      }

      /// <summary>
      /// Same hook chain as Insert2V101, with BeforeUpdate2V101 and without ZM2V101(0). Cursor 9
      /// receives the non-key columns followed by A1148EvId as the last parameter.
      /// </summary>
      protected void Update2V101( )
      {
         BeforeValidate2V101( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2V101( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2V101( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2V101( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate2V101( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T002V11 */
                     pr_default.execute(9, new Object[] {A1149EvNom, A1152EvDesc, A1150EvFecIni, A1151EvFecFin, A1153EvIngIni, A1154EvIngFin, A1155EvMetodo, A1195EvPublicar, A1220EvIncObser, A1221EvIncPunto, A1222EvIncRecom, A1398EvCantMaxP, A1399EvObsEvalu, A1400EvFecIngDO, A1401EvFecIngHO, A1403EvAutEDFec, A1404EvAutEHFec, n1378EEGId, A1378EEGId, A1148EvId});
                     pr_default.close(9);
                     // The cache is marked before the lock status is read, so this happens whether
                     // or not the update was blocked.
                     dsDefault.SmartCacheProvider.SetUpdated("Evaluaci");
                     // Status 103 from the update is reported with the lock message.
                     // DeferredUpdate2V101 leaves AnyError unchanged, so the else branch below
                     // then adds GXM_unexp as well.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Evaluaci"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate2V101( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 if ( StringUtil.Len( sPrefix) == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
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
            EndLevel2V101( ) ;
         }
         CloseExtendedTableCursors2V101( ) ;
      }

      /// <summary>
      /// Has an empty body. Update2V101 calls it between the write and the final error check, and
      /// it has no effect on the result.
      /// </summary>
      protected void DeferredUpdate2V101( )
      {
      }

      /// <summary>
      /// Delete chain: BeforeValidate2V101, the concurrency check, then OnDeleteControls2V101 and
      /// AfterConfirm2V101, BeforeDelete2V101, and cursor 10 by key. CheckExtendedTable2V101 is not
      /// run, and AfterConfirm2V101 runs even if OnDeleteControls2V101 sets AnyError.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate2V101( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2V101( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2V101( ) ;
            AfterConfirm2V101( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2V101( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T002V12 */
                  pr_default.execute(10, new Object[] {A1148EvId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("Evaluaci");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              if ( StringUtil.Len( sPrefix) == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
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
         // Whatever the outcome, EndLevel2V101 runs with Gx_mode forced to DLT, and the caller's
         // mode is restored afterwards.
         sMode101 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
         EndLevel2V101( ) ;
         Gx_mode = sMode101;
         AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
      }

   }
}
