/*
 * Moves a cursor over an index one row forward or backward, and reports EOF when no further row
 * exists. The index keeps the row numbers for null values, addressed as entry 0, and a 1-based
 * list of non-null entries, each with its own row numbers. The cursor holds the current entry
 * position, a 1-based position within that entry's row numbers, and the row value found there.
 * executePrivate first tries to step within the current entry. Otherwise it moves to neighbouring
 * entries, asking gxpl_checkvalidindexentry whether each one is acceptable under the filter, and
 * finally reads the row value at the new position.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_moveindexcursor : GXProcedure
   {
      public gxpl_moveindexcursor( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_moveindexcursor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( QueryViewer.Services.Sdtgxpl_Index aP0_Index ,
                           QueryViewer.Services.Sdtgxpl_IndexOrder aP1_FirstOrder ,
                           bool aP2_FilterOverIndex ,
                           QueryViewer.Services.Sdtgxpl_Filter aP3_Filter ,
                           ref QueryViewer.Services.Sdtgxpl_IndexCursor aP4_Cursor ,
                           out bool aP5_EOF )
      {
         this.AV11Index = aP0_Index;
         this.AV21FirstOrder = aP1_FirstOrder;
         this.AV18FilterOverIndex = aP2_FilterOverIndex;
         this.AV14Filter = aP3_Filter;
         // executePrivate moves this cursor's positions, and the result goes back to the caller
         // through the ref parameter.
         this.AV9Cursor = aP4_Cursor;
         this.AV10EOF = false ;
         initialize();
         executePrivate();
         aP4_Cursor=this.AV9Cursor;
         aP5_EOF=this.AV10EOF;
      }

      public bool executeUdp( QueryViewer.Services.Sdtgxpl_Index aP0_Index ,
                              QueryViewer.Services.Sdtgxpl_IndexOrder aP1_FirstOrder ,
                              bool aP2_FilterOverIndex ,
                              QueryViewer.Services.Sdtgxpl_Filter aP3_Filter ,
                              ref QueryViewer.Services.Sdtgxpl_IndexCursor aP4_Cursor )
      {
         execute(aP0_Index, aP1_FirstOrder, aP2_FilterOverIndex, aP3_Filter, ref aP4_Cursor, out aP5_EOF);
         // executeUdp returns EOF and leaves the moved cursor in its ref argument.
         return AV10EOF ;
      }

      public void executeSubmit( QueryViewer.Services.Sdtgxpl_Index aP0_Index ,
                                 QueryViewer.Services.Sdtgxpl_IndexOrder aP1_FirstOrder ,
                                 bool aP2_FilterOverIndex ,
                                 QueryViewer.Services.Sdtgxpl_Filter aP3_Filter ,
                                 ref QueryViewer.Services.Sdtgxpl_IndexCursor aP4_Cursor ,
                                 out bool aP5_EOF )
      {
         gxpl_moveindexcursor objgxpl_moveindexcursor;
         objgxpl_moveindexcursor = new gxpl_moveindexcursor();
         objgxpl_moveindexcursor.AV11Index = aP0_Index;
         objgxpl_moveindexcursor.AV21FirstOrder = aP1_FirstOrder;
         objgxpl_moveindexcursor.AV18FilterOverIndex = aP2_FilterOverIndex;
         objgxpl_moveindexcursor.AV14Filter = aP3_Filter;
         objgxpl_moveindexcursor.AV9Cursor = aP4_Cursor;
         objgxpl_moveindexcursor.AV10EOF = false ;
         objgxpl_moveindexcursor.context.SetSubmitInitialConfig(context);
         objgxpl_moveindexcursor.initialize();
         Submit( executePrivateCatch,objgxpl_moveindexcursor);
         aP4_Cursor=this.AV9Cursor;
         aP5_EOF=this.AV10EOF;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_moveindexcursor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV10EOF = false;
         AV19EntryIndexChanged = false;
         // True when the index has at least one null-value row. Only then may a backward move step
         // down to entry 0; otherwise entry 1 is the lowest.
         AV12NullValuesInIndex = (bool)(((AV11Index.gxTpr_Nullvaluerownumbers.Count>0) ? 1 : 0)!=0);
         // Entry position 0 selects the null-value row numbers, and any other position selects
         // that non-null entry's row numbers. The step within an entry is measured against this
         // list.
         if ( AV9Cursor.gxTpr_Indexentryindex == 0 )
         {
            AV8CurrentValueRowNumbers = AV11Index.gxTpr_Nullvaluerownumbers;
         }
         else
         {
            AV8CurrentValueRowNumbers = ((QueryViewer.Services.Sdtgxpl_Index_IndexEntry)AV11Index.gxTpr_Notnullvalues.Item(AV9Cursor.gxTpr_Indexentryindex)).gxTpr_Rownumbers;
         }
         // Only the exact text "Ascending" moves forward; any other order type moves backward.
         if ( StringUtil.StrCmp(AV21FirstOrder.gxTpr_Type, "Ascending") == 0 )
         {
            // Example: in an entry with row numbers [7, 3, 9], row position 2 moves to position 3.
            // From position 3 the step would exceed the count of 3, so the cursor leaves the
            // entry.
            if ( AV9Cursor.gxTpr_Rownumberindex+1 <= AV8CurrentValueRowNumbers.Count )
            {
               AV9Cursor.gxTpr_Rownumberindex = (int)(AV9Cursor.gxTpr_Rownumberindex+1);
            }
            else
            {
               AV15IsValidIndexEntry = false;
               // Entries are skipped until one passes the validity check or the list runs out. The
               // current entry is not re-checked when the step stays inside it.
               while ( ! AV10EOF && ! AV15IsValidIndexEntry )
               {
                  if ( AV9Cursor.gxTpr_Indexentryindex+1 <= AV11Index.gxTpr_Notnullvalues.Count )
                  {
                     AV9Cursor.gxTpr_Indexentryindex = (int)(AV9Cursor.gxTpr_Indexentryindex+1);
                     // A forward move enters a new entry at its first row. Moving forward from
                     // entry 0 goes to entry 1, so null values are visited only when the cursor
                     // starts in entry 0.
                     AV9Cursor.gxTpr_Rownumberindex = 1;
                     AV19EntryIndexChanged = true;
                     GXt_boolean1 = AV15IsValidIndexEntry;
                     new gxpl_checkvalidindexentry(context ).execute(  AV11Index,  AV9Cursor.gxTpr_Indexentryindex,  AV18FilterOverIndex,  AV14Filter, out  GXt_boolean1) ;
                     AV15IsValidIndexEntry = GXt_boolean1;
                  }
                  else
                  {
                     // At EOF the cursor keeps whatever positions the last step gave it, and
                     // Currentrowvalue is not updated.
                     AV10EOF = true;
                  }
               }
            }
         }
         else
         {
            // A backward step within an entry stops at row position 1.
            if ( AV9Cursor.gxTpr_Rownumberindex-1 >= 1 )
            {
               AV9Cursor.gxTpr_Rownumberindex = (int)(AV9Cursor.gxTpr_Rownumberindex-1);
            }
            else
            {
               AV15IsValidIndexEntry = false;
               while ( ! AV10EOF && ! AV15IsValidIndexEntry )
               {
                  // The lower bound is 0 only when null rows exist, so backward moves reach the
                  // null-value list last. Without null rows the move ends at entry 1.
                  if ( AV9Cursor.gxTpr_Indexentryindex-1 >= ( AV12NullValuesInIndex ? 0 : 1) )
                  {
                     AV9Cursor.gxTpr_Indexentryindex = (int)(AV9Cursor.gxTpr_Indexentryindex-1);
                     // A backward move enters an entry at its last row. Stepping back into an
                     // entry whose row numbers are [7, 3, 9] sets the row position to 3; stepping
                     // into entry 0 uses the null-value count instead.
                     AV9Cursor.gxTpr_Rownumberindex = (int)(AV9Cursor.gxTpr_Indexentryindex==0 ? AV11Index.gxTpr_Nullvaluerownumbers.Count : ((QueryViewer.Services.Sdtgxpl_Index_IndexEntry)AV11Index.gxTpr_Notnullvalues.Item(AV9Cursor.gxTpr_Indexentryindex)).gxTpr_Rownumbers.Count);
                     AV19EntryIndexChanged = true;
                     GXt_boolean1 = AV15IsValidIndexEntry;
                     new gxpl_checkvalidindexentry(context ).execute(  AV11Index,  AV9Cursor.gxTpr_Indexentryindex,  AV18FilterOverIndex,  AV14Filter, out  GXt_boolean1) ;
                     AV15IsValidIndexEntry = GXt_boolean1;
                  }
                  else
                  {
                     AV10EOF = true;
                  }
               }
            }
         }
         if ( ! AV10EOF )
         {
            // After an entry change, the row-number list loaded at the start belongs to the old
            // entry and must be reloaded before reading.
            if ( AV19EntryIndexChanged )
            {
               if ( AV9Cursor.gxTpr_Indexentryindex == 0 )
               {
                  AV8CurrentValueRowNumbers = AV11Index.gxTpr_Nullvaluerownumbers;
               }
               else
               {
                  AV8CurrentValueRowNumbers = ((QueryViewer.Services.Sdtgxpl_Index_IndexEntry)AV11Index.gxTpr_Notnullvalues.Item(AV9Cursor.gxTpr_Indexentryindex)).gxTpr_Rownumbers;
               }
            }
            // Continuing the example, row position 3 in [7, 3, 9] gives a row value of 9.
            AV9Cursor.gxTpr_Currentrowvalue = (int)(AV8CurrentValueRowNumbers.GetNumeric(AV9Cursor.gxTpr_Rownumberindex));
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // This starts as an empty list. executePrivate replaces it with one of the index's lists
         // before any use.
         AV8CurrentValueRowNumbers = new GxSimpleCollection<int>();
         context.Gx_err = 0;
      }

      private bool AV18FilterOverIndex ;
      private bool AV10EOF ;
      private bool AV19EntryIndexChanged ;
      private bool AV12NullValuesInIndex ;
      private bool AV15IsValidIndexEntry ;
      /// <summary>
      /// This holds the out argument of gxpl_checkvalidindexentry before the result is copied into
      /// AV15IsValidIndexEntry.
      /// </summary>
      private bool GXt_boolean1 ;
      private GxSimpleCollection<int> AV8CurrentValueRowNumbers ;
      private QueryViewer.Services.Sdtgxpl_IndexCursor aP4_Cursor ;
      private bool aP5_EOF ;
      private QueryViewer.Services.Sdtgxpl_IndexCursor AV9Cursor ;
      private QueryViewer.Services.Sdtgxpl_Filter AV14Filter ;
      private QueryViewer.Services.Sdtgxpl_IndexOrder AV21FirstOrder ;
      private QueryViewer.Services.Sdtgxpl_Index AV11Index ;
   }

}
