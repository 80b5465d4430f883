/*
 * Finds the rows of a recordset that match a given row on every field listed in a dictionary of
 * index positions, and picks one of them as the representative. For each entry, the key names a
 * data field and the numeric value selects an index of the recordset. The row's value in that
 * field is looked up through gxpl_getrownumbers, and the candidate list is intersected with the
 * row numbers that come back. The first surviving candidate becomes EquivalentToIndex and is
 * removed from the list.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getequivalentrows : GXProcedure
   {
      public gxpl_getequivalentrows( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// This instance shares the caller's context, so IsMain is false and cleanup does not close
      /// its connections.
      /// </summary>
      public gxpl_getequivalentrows( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowIndex ,
                           Sdtgxpl_Dictionary aP2_IndexPositions ,
                           out GxSimpleCollection<int> aP3_EquivalentRowIndexes ,
                           out int aP4_EquivalentToIndex )
      {
         this.AV18Recordset = aP0_Recordset;
         this.AV20RowIndex = aP1_RowIndex;
         this.AV17IndexPositions = aP2_IndexPositions;
         // A new output list on every call keeps candidates from an earlier run out of this
         // result.
         this.AV12EquivalentRowIndexes = new GxSimpleCollection<int>() ;
         this.AV13EquivalentToIndex = 0 ;
         initialize();
         executePrivate();
         aP3_EquivalentRowIndexes=this.AV12EquivalentRowIndexes;
         aP4_EquivalentToIndex=this.AV13EquivalentToIndex;
      }

      public int executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                             int aP1_RowIndex ,
                             Sdtgxpl_Dictionary aP2_IndexPositions ,
                             out GxSimpleCollection<int> aP3_EquivalentRowIndexes )
      {
         execute(aP0_Recordset, aP1_RowIndex, aP2_IndexPositions, out aP3_EquivalentRowIndexes, out aP4_EquivalentToIndex);
         return AV13EquivalentToIndex ;
      }

      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 int aP1_RowIndex ,
                                 Sdtgxpl_Dictionary aP2_IndexPositions ,
                                 out GxSimpleCollection<int> aP3_EquivalentRowIndexes ,
                                 out int aP4_EquivalentToIndex )
      {
         gxpl_getequivalentrows objgxpl_getequivalentrows;
         objgxpl_getequivalentrows = new gxpl_getequivalentrows();
         objgxpl_getequivalentrows.AV18Recordset = aP0_Recordset;
         objgxpl_getequivalentrows.AV20RowIndex = aP1_RowIndex;
         objgxpl_getequivalentrows.AV17IndexPositions = aP2_IndexPositions;
         objgxpl_getequivalentrows.AV12EquivalentRowIndexes = new GxSimpleCollection<int>() ;
         objgxpl_getequivalentrows.AV13EquivalentToIndex = 0 ;
         objgxpl_getequivalentrows.context.SetSubmitInitialConfig(context);
         objgxpl_getequivalentrows.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getequivalentrows);
         aP3_EquivalentRowIndexes=this.AV12EquivalentRowIndexes;
         aP4_EquivalentToIndex=this.AV13EquivalentToIndex;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getequivalentrows)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Collections here are 1-based, as the loops from 1 to Count show. RowIndex picks the row
         // whose column values drive the whole search.
         AV19Row = ((Sdtgxpl_Row)AV18Recordset.gxTpr_Rows.Item(AV20RowIndex));
         AV11EntryIndex = 1;
         while ( AV11EntryIndex <= AV17IndexPositions.gxTpr_Entries.Count )
         {
            AV10Entry = ((Sdtgxpl_KeyValuePair)AV17IndexPositions.gxTpr_Entries.Item(AV11EntryIndex));
            AV9DataField = AV10Entry.gxTpr_Key;
            // The entry value is stored as text. NumberUtil.Val turns it into the position of the
            // matching index in the recordset's Indexes.
            AV15Index = ((Sdtgxpl_Index)AV18Recordset.gxTpr_Indexes.Item((int)(NumberUtil.Val( AV10Entry.gxTpr_Value, "."))));
            // The column position is the field name's place in Allfieldnames, so the code relies
            // on each row's Columns following that same order.
            AV8ColumnIndex = AV18Recordset.gxTpr_Allfieldnames.IndexOf(AV9DataField);
            AV22Value = ((Sdtgxpl_Value)AV19Row.gxTpr_Columns.Item(AV8ColumnIndex));
            GXt_objcol_int1 = AV21RowNumbers;
            // The temporary GXt_objcol_int1 receives the out result, which is then stored in
            // AV21RowNumbers.
            new gxpl_getrownumbers(context ).execute(  AV15Index,  AV22Value, out  GXt_objcol_int1) ;
            AV21RowNumbers = GXt_objcol_int1;
            if ( AV11EntryIndex == 1 )
            {
               // The first entry seeds the candidates with a Clone of its row numbers, so later
               // removals act on that clone.
               AV12EquivalentRowIndexes = (GxSimpleCollection<int>)(AV21RowNumbers.Clone());
            }
            else
            {
               AV14i = AV12EquivalentRowIndexes.Count;
               // The walk goes from the end so that a removal does not shift positions not yet
               // visited. A candidate that IndexOf does not find in this field's row numbers
               // (result 0 or less) is dropped. For example, candidates {2,5,7} against row
               // numbers {5,7,9} leave {5,7}.
               while ( AV14i >= 1 )
               {
                  if ( AV21RowNumbers.IndexOf(AV12EquivalentRowIndexes.GetNumeric(AV14i)) <= 0 )
                  {
                     AV12EquivalentRowIndexes.RemoveItem(AV14i);
                  }
                  AV14i = (int)(AV14i+-1);
               }
            }
            if ( AV12EquivalentRowIndexes.Count == 0 )
            {
               // Once no candidate is left, later fields can only intersect an empty list, so the
               // loop stops early.
               if (true) break;
            }
            AV11EntryIndex = (int)(AV11EntryIndex+1);
         }
         // With candidates {5,7}, the outputs are EquivalentToIndex 5 and list {7}. With one
         // candidate, with none, or with an empty dictionary, EquivalentToIndex is 0 and the list
         // is cleared.
         if ( AV12EquivalentRowIndexes.Count > 1 )
         {
            AV13EquivalentToIndex = (int)(AV12EquivalentRowIndexes.GetNumeric(1));
            AV12EquivalentRowIndexes.RemoveItem(1);
         }
         else
         {
            AV13EquivalentToIndex = 0;
            AV12EquivalentRowIndexes.Clear();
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
         // Each working variable gets an empty instance before executePrivate assigns it, so none
         // of them is null when first read.
         AV12EquivalentRowIndexes = new GxSimpleCollection<int>();
         AV19Row = new Sdtgxpl_Row(context);
         AV10Entry = new Sdtgxpl_KeyValuePair(context);
         AV9DataField = "";
         AV15Index = new Sdtgxpl_Index(context);
         AV22Value = new Sdtgxpl_Value(context);
         AV21RowNumbers = new GxSimpleCollection<int>();
         GXt_objcol_int1 = new GxSimpleCollection<int>();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV20RowIndex ;
      private int AV13EquivalentToIndex ;
      private int AV11EntryIndex ;
      private int AV8ColumnIndex ;
      private int AV14i ;
      private string AV9DataField ;
      private GxSimpleCollection<int> AV12EquivalentRowIndexes ;
      private GxSimpleCollection<int> AV21RowNumbers ;
      private GxSimpleCollection<int> GXt_objcol_int1 ;
      private GxSimpleCollection<int> aP3_EquivalentRowIndexes ;
      private int aP4_EquivalentToIndex ;
      private Sdtgxpl_KeyValuePair AV10Entry ;
      private Sdtgxpl_Index AV15Index ;
      private Sdtgxpl_Dictionary AV17IndexPositions ;
      private Sdtgxpl_Recordset AV18Recordset ;
      private Sdtgxpl_Row AV19Row ;
      private Sdtgxpl_Value AV22Value ;
   }

}
