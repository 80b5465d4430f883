/*
 * Keeps a selectable list of staff rows for one event, held in the collection AV41SDTEvResult and
 * shown in grid 140, and rebuilds it when a filter changes. Each change handler compares a filter
 * with its stored previous value. If they differ, it calls S122, which saves the current rows and
 * their ticks to the web session and empties the collection. It then sets carga to "S", requests
 * an Ajax refresh and redraws the grid. S112 refills an empty collection from cursor 1, filters
 * each row through S134, S144 and S154, and restores each row's earlier tick from the session
 * copy. The remaining members handle parameters, the wrapped response, scripts and per-row control
 * names.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs when the AV35GHId filter may have changed; the sibling handlers below follow the same
      /// shape for location, the include toggle and tick-all.
      /// </summary>
      protected void E281F2( )
      {
         // Turns the grid row index into a 1-based collection position: with 10 as the page's
         // first record and row 3, the item is 13.
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         // The item only becomes current when the position lies within 1..Count, so a row beyond
         // the collection leaves CurrentItem as it was.
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // Only a real change of the filter discards the list; an unchanged value keeps the rows
         // and their ticks.
         if ( StringUtil.StrCmp(AV35GHId, AV36GHIdAnt) != 0 )
         {
            // S122 stores the current rows in the session before clearing them, so the reload can
            // bring back earlier ticks for rows that appear again.
            S122 ();
            if ( returnInSub )
            {
               return;
            }
            // Sets carga to "S" and passes it to the client before the Ajax refresh is requested.
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         // The previous value is updated on every call, so the next comparison is made against
         // what the user just chose.
         AV36GHIdAnt = AV35GHId;
         AssignAttri("", false, "AV36GHIdAnt", AV36GHIdAnt);
         // Sends the collection back to the client so its copy matches the server, whether or not
         // it was cleared.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         // The grid refresh moves the row index, so it is saved here and restored afterwards to
         // keep this event's row context.
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         // Rebuilds the padded row suffix from the restored index, for example 7 becomes "0007",
         // and SubsflControlProps_1402 then renames the row controls with it.
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      protected void E291F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // The location filter is numeric, so a plain equality test detects the change.
         if ( ! ( AV38LocId == AV39LocIdAnt ) )
         {
            S122 ();
            if ( returnInSub )
            {
               return;
            }
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV39LocIdAnt = AV38LocId;
         // The value is sent as text of at most 3 digits.
         AssignAttri("", false, "AV39LocIdAnt", StringUtil.LTrimStr( (decimal)(AV39LocIdAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      protected void E301F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // Switching between showing included and not-included staff changes which rows S134
         // keeps, so the list must be reloaded.
         if ( ! ( AV51MostrarIncluidos == AV52MostrarIncluidosAnt ) )
         {
            S122 ();
            if ( returnInSub )
            {
               return;
            }
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV52MostrarIncluidosAnt = AV51MostrarIncluidos;
         AssignAttri("", false, "AV52MostrarIncluidosAnt", AV52MostrarIncluidosAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Tick-all handler: it only rewrites the tick of every row and does not clear or reload the
      /// collection.
      /// </summary>
      protected void E311F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // Acts only when the checkbox differs from its last applied state, so a refresh that
         // leaves it unchanged does not overwrite ticks set row by row.
         if ( ! ( AV40marcarTodos == AV53marcarTodosAnt ) )
         {
            // Walks the 1-based collection and gives every row "S" when tick-all is on and "N"
            // when it is off; on an empty collection the loop does nothing.
            AV75GXV9 = 1;
            while ( AV75GXV9 <= AV41SDTEvResult.Count )
            {
               AV43SDTEvResultItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV75GXV9));
               if ( AV40marcarTodos )
               {
                  AV43SDTEvResultItem.gxTpr_Selecc = "S";
               }
               else
               {
                  AV43SDTEvResultItem.gxTpr_Selecc = "N";
               }
               AV75GXV9 = (int)(AV75GXV9+1);
            }
            // The applied state is stored only inside the branch, which means after an actual
            // change.
            AV53marcarTodosAnt = AV40marcarTodos;
            AssignAttri("", false, "AV53marcarTodosAnt", AV53marcarTodosAnt);
            context.DoAjaxRefresh();
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Loads the list of candidate staff into the collection, but only when it is empty. A filled
      /// collection is kept as it is, together with its ticks. Tick-all is disabled while the list
      /// is empty and enabled once it holds at least one row, so it stays greyed out on an empty list.
      /// </summary>
      protected void S112( )
      {
         // Clears any early-exit flag left by an earlier subroutine before the load begins.
         returnInSub = false;
         chkavMarcartodos.Enabled = 0;
         if ( AV41SDTEvResult.Count != 0 )
         {
            chkavMarcartodos.Enabled = 1;
         }
         AssignProp("", false, chkavMarcartodos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavMarcartodos.Enabled), 5, 0), true);
         // Only an empty collection is reloaded; S122 is what empties it when a filter changes.
         if ( AV41SDTEvResult.Count == 0 )
         {
            // A fresh load starts with a selected count of zero.
            AV14Cantseleccionados = 0;
            AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            // Loads the copy saved by S122 so each reloaded row can take back its earlier tick;
            // rows that were never saved start unticked.
            AV42SDTEvResultAnt.FromXml(AV11webSession.Get("SDTEvResultAnt"), null, "SDTEvResult", "");
            // Registers the filter values and their types for cursor 1, so the query can take them
            // into account when it runs.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV46terminando ,
                                                 AV18comenzando ,
                                                 AV28FunCarId ,
                                                 AV48TraId ,
                                                 AV5CobId ,
                                                 AV35GHId ,
                                                 AV38LocId ,
                                                 A84FunApeNom ,
                                                 A125FunCarId ,
                                                 A129TraId ,
                                                 A524CobId ,
                                                 A395GHId ,
                                                 A522LocId ,
                                                 A151FunFecBaja ,
                                                 AV21EvFecIni ,
                                                 A118FunActEgr } ,
                                                 new int[]{
                                                 2, 2, 2, 2, 2, 10, 2, 10, 2, 10,
                                                 10, 2, 10, 8, 10, 8, 10
                                                 }
            });
            // Pads the trimmed name prefix with '%' up to 40 characters, so "Ana" becomes "Ana"
            // followed by 37 '%' and acts as a starts-with pattern.
            lV46terminando = StringUtil.PadR( StringUtil.RTrim( AV46terminando), 40, "%");
            pr_default.execute(1, new Object[] {AV21EvFecIni, lV46terminando, AV28FunCarId, AV48TraId, AV5CobId, AV35GHId, AV38LocId});
            // Status 101 marks the end of the cursor's rows; each pass handles one staff row and
            // reads the next at the bottom.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the current row's columns, with their null flags, into the page attributes
               // that the checks and the new item read.
               A118FunActEgr = H001F3_A118FunActEgr[0];
               n118FunActEgr = H001F3_n118FunActEgr[0];
               A151FunFecBaja = H001F3_A151FunFecBaja[0];
               n151FunFecBaja = H001F3_n151FunFecBaja[0];
               A522LocId = H001F3_A522LocId[0];
               n522LocId = H001F3_n522LocId[0];
               A395GHId = H001F3_A395GHId[0];
               n395GHId = H001F3_n395GHId[0];
               A524CobId = H001F3_A524CobId[0];
               n524CobId = H001F3_n524CobId[0];
               A129TraId = H001F3_A129TraId[0];
               n129TraId = H001F3_n129TraId[0];
               A125FunCarId = H001F3_A125FunCarId[0];
               n125FunCarId = H001F3_n125FunCarId[0];
               A84FunApeNom = H001F3_A84FunApeNom[0];
               A81FunId = H001F3_A81FunId[0];
               A82FunAL = H001F3_A82FunAL[0];
               A126FunCarDesc = H001F3_A126FunCarDesc[0];
               n126FunCarDesc = H001F3_n126FunCarDesc[0];
               A86FunNom2 = H001F3_A86FunNom2[0];
               n86FunNom2 = H001F3_n86FunNom2[0];
               A85FunNom1 = H001F3_A85FunNom1[0];
               n85FunNom1 = H001F3_n85FunNom1[0];
               A88FunApe2 = H001F3_A88FunApe2[0];
               n88FunApe2 = H001F3_n88FunApe2[0];
               A87FunApe1 = H001F3_A87FunApe1[0];
               n87FunApe1 = H001F3_n87FunApe1[0];
               A126FunCarDesc = H001F3_A126FunCarDesc[0];
               n126FunCarDesc = H001F3_n126FunCarDesc[0];
               A118FunActEgr = H001F3_A118FunActEgr[0];
               n118FunActEgr = H001F3_n118FunActEgr[0];
               A522LocId = H001F3_A522LocId[0];
               n522LocId = H001F3_n522LocId[0];
               A395GHId = H001F3_A395GHId[0];
               n395GHId = H001F3_n395GHId[0];
               A524CobId = H001F3_A524CobId[0];
               n524CobId = H001F3_n524CobId[0];
               A84FunApeNom = H001F3_A84FunApeNom[0];
               A86FunNom2 = H001F3_A86FunNom2[0];
               n86FunNom2 = H001F3_n86FunNom2[0];
               A85FunNom1 = H001F3_A85FunNom1[0];
               n85FunNom1 = H001F3_n85FunNom1[0];
               A88FunApe2 = H001F3_A88FunApe2[0];
               n88FunApe2 = H001F3_n88FunApe2[0];
               A87FunApe1 = H001F3_A87FunApe1[0];
               n87FunApe1 = H001F3_n87FunApe1[0];
               // Each row starts as accepted; any of the checks below can set AV50va to false, and
               // a later check runs only while the row is still accepted.
               AV50va = true;
               // AV8FunId and AV29FunCarId1 are the staff and position keys that S134, S144 and
               // S154 use as cursor parameters.
               AV8FunId = A81FunId;
               AssignAttri("", false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
               // Each time the variable changes, a hidden field is written with a signed token of
               // the formatted value (9 digits, leading zeros suppressed).
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunId), "ZZZZZZZZ9"), context));
               AV29FunCarId1 = A125FunCarId;
               AssignAttri("", false, "AV29FunCarId1", StringUtil.LTrimStr( (decimal)(AV29FunCarId1), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29FunCarId1), "ZZZ9"), context));
               // S134 decides inclusion from the event link and the include toggle.
               S134 ();
               if ( returnInSub )
               {
                  // On an early exit the cursor is closed before returning, so cursor 1 is not
                  // left open, and the flag is passed on to the caller.
                  pr_default.close(1);
                  returnInSub = true;
                  return;
               }
               // The S144 check runs only when an AV23EvRFunId filter is set, since zero means no
               // filter.
               if ( AV50va && ( AV23EvRFunId != 0 ) )
               {
                  S144 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     returnInSub = true;
                     return;
                  }
               }
               // A non-blank AV32FunCCId triggers the count in S154, and a count of zero drops the
               // row.
               if ( AV50va && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32FunCCId)) )
               {
                  AV8FunId = A81FunId;
                  AssignAttri("", false, "AV8FunId", StringUtil.LTrimStr( (decimal)(AV8FunId), 9, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunId), "ZZZZZZZZ9"), context));
                  AV7FunAl = A82FunAL;
                  AssignAttri("", false, "AV7FunAl", StringUtil.LTrimStr( (decimal)(AV7FunAl), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAl), "ZZZ9"), context));
                  S154 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     returnInSub = true;
                     return;
                  }
                  if ( AV20cont == 0 )
                  {
                     AV50va = false;
                  }
               }
               // The row passed every active check and becomes a list item.
               if ( AV50va )
               {
                  // The tick defaults to "N" and takes the saved value from the first saved row
                  // with the same staff and position ids.
                  AV45selecc = "N";
                  AV77GXV10 = 1;
                  // Linear search over the saved copy, stopping at the first match.
                  while ( AV77GXV10 <= AV42SDTEvResultAnt.Count )
                  {
                     AV44SDTEvResultItemAnt = ((SdtSDTEvResult_SDTEvResultItem)AV42SDTEvResultAnt.Item(AV77GXV10));
                     if ( ( AV44SDTEvResultItemAnt.gxTpr_Evofunid == A81FunId ) && ( AV44SDTEvResultItemAnt.gxTpr_Evocarid == A125FunCarId ) )
                     {
                        AV45selecc = AV44SDTEvResultItemAnt.gxTpr_Selecc;
                        break;
                     }
                     AV77GXV10 = (int)(AV77GXV10+1);
                  }
                  // A new item is created for each accepted row and filled from the cursor
                  // columns.
                  AV43SDTEvResultItem = new SdtSDTEvResult_SDTEvResultItem(context);
                  AV43SDTEvResultItem.gxTpr_Selecc = AV45selecc;
                  AV43SDTEvResultItem.gxTpr_Evofunid = A81FunId;
                  AV43SDTEvResultItem.gxTpr_Evofunapenom = A84FunApeNom;
                  AV43SDTEvResultItem.gxTpr_Evocarid = A125FunCarId;
                  AV43SDTEvResultItem.gxTpr_Evocardesc1 = A126FunCarDesc;
                  // Items are added in cursor order, so the list follows the order of the query.
                  AV41SDTEvResult.Add(AV43SDTEvResultItem, 0);
                  gx_BV140 = true;
                  // Tick-all is enabled as soon as one row is added.
                  chkavMarcartodos.Enabled = 1;
                  AssignProp("", false, chkavMarcartodos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavMarcartodos.Enabled), 5, 0), true);
               }
               pr_default.readNext(1);
            }
            // The cursor is closed after the last row or after an empty result.
            pr_default.close(1);
         }
      }

      /// <summary>
      /// Counts rows for the staff id, the AV7FunAl value and the AV32FunCCId value, and leaves the
      /// result in AV20cont.
      /// </summary>
      protected void S154( )
      {
         returnInSub = false;
         // Resets the counter first, so the result is only this query's value and not a total
         // carried over from an earlier row.
         AV20cont = 0;
         AssignAttri("", false, "AV20cont", StringUtil.LTrimStr( (decimal)(AV20cont), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20cont), "ZZZ9"), context));
         // Cursor 2 returns one aggregate value, read from its first row and then closed.
         pr_default.execute(2, new Object[] {AV8FunId, AV7FunAl, AV32FunCCId});
         cV20cont = H001F4_AV20cont[0];
         pr_default.close(2);
         // Adds the value to the zero just set: a result of 3 gives AV20cont = 3 and keeps the
         // row, while 0 makes S112 drop it.
         AV20cont = (short)(AV20cont+cV20cont*1);
         AssignAttri("", false, "AV20cont", StringUtil.LTrimStr( (decimal)(AV20cont), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20cont), "ZZZ9"), context));
      }

      /// <summary>
      /// Checks whether the event in AV6EvId has a row for this staff id and position, and keeps or
      /// drops the candidate depending on the include toggle.
      /// </summary>
      protected void S134( )
      {
         returnInSub = false;
         // With the toggle on, only staff that have such a row are kept.
         if ( AV51MostrarIncluidos )
         {
            AV79GXLvl404 = 0;
            pr_default.execute(3, new Object[] {AV6EvId, AV8FunId, AV29FunCarId1});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1160EvOCarId = H001F5_A1160EvOCarId[0];
               A1156EvOFunId = H001F5_A1156EvOFunId[0];
               A1148EvId = H001F5_A1148EvId[0];
               AV79GXLvl404 = 1;
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // The level flag stays 0 when cursor 3 returned nothing, and the candidate is dropped.
            if ( AV79GXLvl404 == 0 )
            {
               AV50va = false;
            }
         }
         else
         {
            // With the toggle off, the opposite holds: any row from cursor 4 means the person
            // already has a row for the event, and the candidate is dropped.
            pr_default.execute(4, new Object[] {AV6EvId, AV8FunId, AV29FunCarId1});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1160EvOCarId = H001F6_A1160EvOCarId[0];
               A1156EvOFunId = H001F6_A1156EvOFunId[0];
               A1148EvId = H001F6_A1148EvId[0];
               AV50va = false;
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
      }

      /// <summary>
      /// Drops the candidate when cursor 5 finds a row for this event, staff and position that also
      /// matches AV23EvRFunId.
      /// </summary>
      protected void S144( )
      {
         returnInSub = false;
         pr_default.execute(5, new Object[] {AV6EvId, AV8FunId, AV29FunCarId1, AV23EvRFunId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1157EvRFunId = H001F7_A1157EvRFunId[0];
            A1160EvOCarId = H001F7_A1160EvOCarId[0];
            A1156EvOFunId = H001F7_A1156EvOFunId[0];
            A1148EvId = H001F7_A1148EvId[0];
            // One match is enough, so the loop stops after the first row.
            AV50va = false;
            break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Prepares a reload: it disables tick-all, keeps the current rows in the session and empties
      /// the collection so that S112 will fill it again.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         chkavMarcartodos.Enabled = 0;
         AssignProp("", false, chkavMarcartodos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavMarcartodos.Enabled), 5, 0), true);
         // An empty collection is not saved, so it never replaces a copy that is already in the
         // session.
         if ( AV41SDTEvResult.Count != 0 )
         {
            AV11webSession.Set("SDTEvResultAnt", AV41SDTEvResult.ToXml(false, true, "SDTEvResult", ""));
         }
         // Clearing is what makes the Count == 0 test in S112 pass on the next load.
         AV41SDTEvResult.Clear();
         gx_BV140 = true;
      }

      /// <summary>
      /// Receives the call parameters; the objects are created and initialized before the event id
      /// is stored.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // The first parameter is the event id, converted to a 32-bit integer, and is written as
         // an attribute and as a hidden signed token.
         AV6EvId = Convert.ToInt32(getParm(obj,0));
         AssignAttri("", false, "AV6EvId", StringUtil.LTrimStr( (decimal)(AV6EvId), 8, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6EvId), "ZZZZZZZ9"), context));
      }

      /// <summary>
      /// Renders the page inside a wrapping call and returns an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is swapped for a local one during rendering and restored
         // afterwards, so messages from this page do not mix with the caller's.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // Runs the page stages in order, then cleanup.
         PA1F2( ) ;
         WS1F2( ) ;
         WE1F2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the theme style sheet and the form's script sources.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // For SPA requests output is enabled while the sources are registered, then disabled
         // again if it was off at the start.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is 1-based, so the loop runs from 1 to Count.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202422316393949", true, true);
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

      /// <summary>
      /// Adds the message script and the page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("selevaluados.js", "?202422316393949", false, true);
      }

      /// <summary>
      /// Builds each row control's name from the control prefix plus the 4-digit row suffix, for
      /// example "CTLSELECC_0003"; the handlers call it after restoring the row index.
      /// </summary>
      protected void SubsflControlProps_1402( )
      {
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_140_idx;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_140_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_140_idx;
         edtavCtlevocarid1_Internalname = "CTLEVOCARID1_"+sGXsfl_140_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_140_idx;
      }

      /// <summary>
      /// The same naming as SubsflControlProps_1402, but with the suffix taken from
      /// sGXsfl_140_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1402( )
      {
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_140_fel_idx;
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM_"+sGXsfl_140_fel_idx;
         edtavCtlevofunid_Internalname = "CTLEVOFUNID_"+sGXsfl_140_fel_idx;
         edtavCtlevocarid1_Internalname = "CTLEVOCARID1_"+sGXsfl_140_fel_idx;
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1_"+sGXsfl_140_fel_idx;
      }

   }

}
