/*
 * Moves through a recordset to the next row that passes the given filters, either in index order
 * or by plain row number. Each pass of the loop takes one step and then asks gxpl_isvalidrow
 * whether the new row passes the filters. The loop repeats until a row passes or EOF is set.
 * Cursor and RowNumber are ref parameters, so the caller keeps the position between calls and
 * passes it back in to continue. executeUdp returns the EOF flag.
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
   public class gxpl_nextvalidrow : GXProcedure
   {
      public gxpl_nextvalidrow( )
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
      public gxpl_nextvalidrow( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_RecordSet ,
                           bool aP1_UseIndex ,
                           Sdtgxpl_Index aP2_Index ,
                           Sdtgxpl_IndexOrder aP3_FirstOrder ,
                           GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                           ref Sdtgxpl_IndexCursor aP5_Cursor ,
                           ref int aP6_RowNumber ,
                           out bool aP7_EOF )
      {
         this.AV14RecordSet = aP0_RecordSet;
         this.AV16UseIndex = aP1_UseIndex;
         this.AV11Index = aP2_Index;
         this.AV20FirstOrder = aP3_FirstOrder;
         this.AV10Filters = aP4_Filters;
         this.AV8Cursor = aP5_Cursor;
         // RowNumber is the last position already visited. In sequential mode the first row
         // examined is RowNumber + 1, so a value of 0 starts at row 1.
         this.AV15RowNumber = aP6_RowNumber;
         this.AV9EOF = false ;
         initialize();
         executePrivate();
         // The cursor and the row number are copied back so the caller's variables hold the new
         // position for the next call.
         aP5_Cursor=this.AV8Cursor;
         aP6_RowNumber=this.AV15RowNumber;
         aP7_EOF=this.AV9EOF;
      }

      public bool executeUdp( Sdtgxpl_Recordset aP0_RecordSet ,
                              bool aP1_UseIndex ,
                              Sdtgxpl_Index aP2_Index ,
                              Sdtgxpl_IndexOrder aP3_FirstOrder ,
                              GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                              ref Sdtgxpl_IndexCursor aP5_Cursor ,
                              ref int aP6_RowNumber )
      {
         execute(aP0_RecordSet, aP1_UseIndex, aP2_Index, aP3_FirstOrder, aP4_Filters, ref aP5_Cursor, ref aP6_RowNumber, out aP7_EOF);
         return AV9EOF ;
      }

      public void executeSubmit( Sdtgxpl_Recordset aP0_RecordSet ,
                                 bool aP1_UseIndex ,
                                 Sdtgxpl_Index aP2_Index ,
                                 Sdtgxpl_IndexOrder aP3_FirstOrder ,
                                 GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                                 ref Sdtgxpl_IndexCursor aP5_Cursor ,
                                 ref int aP6_RowNumber ,
                                 out bool aP7_EOF )
      {
         gxpl_nextvalidrow objgxpl_nextvalidrow;
         objgxpl_nextvalidrow = new gxpl_nextvalidrow();
         objgxpl_nextvalidrow.AV14RecordSet = aP0_RecordSet;
         objgxpl_nextvalidrow.AV16UseIndex = aP1_UseIndex;
         objgxpl_nextvalidrow.AV11Index = aP2_Index;
         objgxpl_nextvalidrow.AV20FirstOrder = aP3_FirstOrder;
         objgxpl_nextvalidrow.AV10Filters = aP4_Filters;
         objgxpl_nextvalidrow.AV8Cursor = aP5_Cursor;
         objgxpl_nextvalidrow.AV15RowNumber = aP6_RowNumber;
         objgxpl_nextvalidrow.AV9EOF = false ;
         objgxpl_nextvalidrow.context.SetSubmitInitialConfig(context);
         objgxpl_nextvalidrow.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_nextvalidrow);
         aP5_Cursor=this.AV8Cursor;
         aP6_RowNumber=this.AV15RowNumber;
         aP7_EOF=this.AV9EOF;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_nextvalidrow)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // EOF is set false in execute and IsValidRow is set false here, so the loop always takes
         // at least one step.
         AV12IsValidRow = false ;
         while ( ! AV12IsValidRow && ! AV9EOF )
         {
            if ( AV16UseIndex )
            {
               // Gets the filter that applies to the first data field of the index key. Both
               // outputs go to gxpl_moveindexcursor together with the first order. That call moves
               // the cursor and reports EOF.
               new gxpl_getfilter(context ).execute(  AV11Index.gxTpr_Key.gxTpr_Firstdatafield,  AV10Filters, out  AV18FilterOverIndex, out  AV17Filter) ;
               new gxpl_moveindexcursor(context ).execute(  AV11Index,  AV20FirstOrder,  AV18FilterOverIndex,  AV17Filter, ref  AV8Cursor, out  AV9EOF) ;
               // In index mode the row number is taken from the cursor's current row value, not
               // counted up.
               AV15RowNumber = AV8Cursor.gxTpr_Currentrowvalue;
            }
            else
            {
               AV15RowNumber = (int)(AV15RowNumber+1);
               // Example: with 3 rows and RowNumber 2, the step gives 3. If row 3 fails the
               // filters, the next step gives 4, which is more than the count. EOF is then set,
               // and RowNumber is left at 4.
               AV9EOF = (bool)(((AV15RowNumber>AV14RecordSet.gxTpr_Rows.Count)));
            }
            // No validity check runs once EOF is set, so the loop ends on EOF alone and IsValidRow
            // stays false.
            if ( ! AV9EOF )
            {
               GXt_boolean1 = AV12IsValidRow;
               new gxpl_isvalidrow(context ).execute(  AV14RecordSet,  AV15RowNumber,  AV10Filters, out  GXt_boolean1) ;
               AV12IsValidRow = GXt_boolean1;
            }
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
         // Only the filter output needs an instance in advance. The other objects are supplied by
         // the caller.
         AV17Filter = new Sdtgxpl_Filter(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV15RowNumber ;
      private bool AV16UseIndex ;
      private bool AV9EOF ;
      private bool AV12IsValidRow ;
      private bool AV18FilterOverIndex ;
      private bool GXt_boolean1 ;
      private Sdtgxpl_IndexCursor aP5_Cursor ;
      private int aP6_RowNumber ;
      private bool aP7_EOF ;
      private GXBaseCollection<Sdtgxpl_Filter> AV10Filters ;
      private Sdtgxpl_IndexCursor AV8Cursor ;
      private Sdtgxpl_Filter AV17Filter ;
      private Sdtgxpl_IndexOrder AV20FirstOrder ;
      private Sdtgxpl_Index AV11Index ;
      private Sdtgxpl_Recordset AV14RecordSet ;
   }

}
