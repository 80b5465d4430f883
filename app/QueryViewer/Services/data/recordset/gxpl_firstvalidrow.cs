/*
 * Finds the row at a given position, counting only rows that pass a set of filters, in a recordset
 * that is read either through an index or in plain row order. The caller gives the position,
 * filters, index and sort order, and gets back the row number, an end-of-data flag, the last valid
 * position and, through the ref argument, the updated index cursor. With no filters, or with one
 * filter on the index's first key field, the row is found directly, either by positioning the
 * index cursor or by taking the position as the row number. Otherwise the procedure calls itself
 * to find the first candidate row, then steps forward with the next-valid-row procedure, counting
 * valid rows until the requested position is reached.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Diagnostics;
using GeneXus.Printer;
using GeneXus.XML;
using GeneXus.Encryption;
using QueryViewer.Services;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_firstvalidrow : GXProcedure
   {
      /// <summary>
      /// Builds its own context and marks itself as main, so cleanup closes that context's
      /// connections when it finishes.
      /// </summary>
      public gxpl_firstvalidrow( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context without owning it; cleanup then leaves the connections open.
      /// The recursive call in executePrivate uses this constructor.
      /// </summary>
      public gxpl_firstvalidrow( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields and resets the outputs before running. Only the cursor is
      /// both read and written back; row number, EOF and last valid position are always recomputed.
      /// </summary>
      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           bool aP1_UseIndex ,
                           Sdtgxpl_Index aP2_Index ,
                           Sdtgxpl_IndexOrder aP3_FirstOrder ,
                           GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                           ref Sdtgxpl_IndexCursor aP5_Cursor ,
                           int aP6_Position ,
                           out int aP7_RowNumber ,
                           out bool aP8_EOF ,
                           out int aP9_LastValidPosition )
      {
         this.AV19Recordset = aP0_Recordset;
         this.AV21UseIndex = aP1_UseIndex;
         this.AV14Index = aP2_Index;
         this.AV24FirstOrder = aP3_FirstOrder;
         this.AV12Filters = aP4_Filters;
         this.AV8Cursor = aP5_Cursor;
         this.AV18Position = aP6_Position;
         this.AV20RowNumber = 0 ;
         this.AV9EOF = false ;
         this.AV22LastValidPosition = 0 ;
         initialize();
         executePrivate();
         aP5_Cursor=this.AV8Cursor;
         aP7_RowNumber=this.AV20RowNumber;
         aP8_EOF=this.AV9EOF;
         aP9_LastValidPosition=this.AV22LastValidPosition;
      }

      /// <summary>
      /// Returns the last valid position as the function result. The row number and EOF flag are
      /// still returned through out arguments.
      /// </summary>
      public int executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                             bool aP1_UseIndex ,
                             Sdtgxpl_Index aP2_Index ,
                             Sdtgxpl_IndexOrder aP3_FirstOrder ,
                             GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                             ref Sdtgxpl_IndexCursor aP5_Cursor ,
                             int aP6_Position ,
                             out int aP7_RowNumber ,
                             out bool aP8_EOF )
      {
         execute(aP0_Recordset, aP1_UseIndex, aP2_Index, aP3_FirstOrder, aP4_Filters, ref aP5_Cursor, aP6_Position, out aP7_RowNumber, out aP8_EOF, out aP9_LastValidPosition);
         return AV22LastValidPosition ;
      }

      /// <summary>
      /// Runs on a thread-pool worker in a separate instance that has its own context, set up from
      /// this one through SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 bool aP1_UseIndex ,
                                 Sdtgxpl_Index aP2_Index ,
                                 Sdtgxpl_IndexOrder aP3_FirstOrder ,
                                 GXBaseCollection<Sdtgxpl_Filter> aP4_Filters ,
                                 ref Sdtgxpl_IndexCursor aP5_Cursor ,
                                 int aP6_Position ,
                                 out int aP7_RowNumber ,
                                 out bool aP8_EOF ,
                                 out int aP9_LastValidPosition )
      {
         gxpl_firstvalidrow objgxpl_firstvalidrow;
         objgxpl_firstvalidrow = new gxpl_firstvalidrow();
         objgxpl_firstvalidrow.AV19Recordset = aP0_Recordset;
         objgxpl_firstvalidrow.AV21UseIndex = aP1_UseIndex;
         objgxpl_firstvalidrow.AV14Index = aP2_Index;
         objgxpl_firstvalidrow.AV24FirstOrder = aP3_FirstOrder;
         objgxpl_firstvalidrow.AV12Filters = aP4_Filters;
         objgxpl_firstvalidrow.AV8Cursor = aP5_Cursor;
         objgxpl_firstvalidrow.AV18Position = aP6_Position;
         objgxpl_firstvalidrow.AV20RowNumber = 0 ;
         objgxpl_firstvalidrow.AV9EOF = false ;
         objgxpl_firstvalidrow.AV22LastValidPosition = 0 ;
         objgxpl_firstvalidrow.context.SetSubmitInitialConfig(context);
         objgxpl_firstvalidrow.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_firstvalidrow);
         aP5_Cursor=this.AV8Cursor;
         aP7_RowNumber=this.AV20RowNumber;
         aP8_EOF=this.AV9EOF;
         aP9_LastValidPosition=this.AV22LastValidPosition;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_firstvalidrow)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // -1 is left in place whenever the search ends at end of data before a position is
         // confirmed.
         AV22LastValidPosition = -1 ;
         // This is the direct case: there are no filters at all, or the index is in use and its
         // only filter is on the index's first key field. In that case the index cursor alone can
         // place the row. Item is 1-based, so Item(1) is the single filter.
         if ( ( AV12Filters.Count == 0 ) || ( AV21UseIndex && ( AV12Filters.Count == 1 ) && ( StringUtil.StrCmp(((Sdtgxpl_Filter)AV12Filters.Item(1)).gxTpr_Datafield, AV14Index.gxTpr_Key.gxTpr_Firstdatafield) == 0 ) ) )
         {
            if ( AV21UseIndex )
            {
               if ( AV12Filters.Count == 0 )
               {
                  AV11FilterOverIndex = false ;
               }
               else
               {
                  AV11FilterOverIndex = true ;
                  AV10Filter = ((Sdtgxpl_Filter)AV12Filters.Item(1));
               }
               // The cursor procedure sets the cursor, EOF and last valid position together. The
               // row number is then read from the cursor's current row.
               new gxpl_setindexcursor(context ).execute(  AV14Index,  AV18Position,  AV24FirstOrder,  AV11FilterOverIndex,  AV10Filter, out  AV8Cursor, out  AV9EOF, out  AV22LastValidPosition) ;
               AV20RowNumber = AV8Cursor.gxTpr_Currentrowvalue;
            }
            else
            {
               // Without an index, the position is itself the row number. For example, with 10
               // rows, position 3 gives row 3 with last valid position 10, and position 11 gives
               // EOF while last valid position stays -1.
               AV20RowNumber = AV18Position;
               AV9EOF = ( AV18Position > AV19Recordset.gxTpr_Rows.Count );
               if ( ! AV9EOF )
               {
                  AV22LastValidPosition = AV19Recordset.gxTpr_Rows.Count;
               }
            }
         }
         else
         {
            // The collection is cleared so that each run starts with at most the one index filter
            // added below.
            AV16OnlyFilterOverIndex.Clear();
            if ( AV21UseIndex )
            {
               // Picks out the filter, if there is one, that applies to the index's first key
               // field. Only that filter is passed to the recursive call, so the recursion always
               // lands in the direct branch above.
               new gxpl_getfilter(context ).execute(  AV14Index.gxTpr_Key.gxTpr_Firstdatafield,  AV12Filters, out  AV11FilterOverIndex, out  AV10Filter) ;
               if ( AV11FilterOverIndex )
               {
                  AV16OnlyFilterOverIndex.Add(AV10Filter, 0);
               }
            }
            // Positions at the first row that the index filter alone allows, at position 1, and
            // updates the shared cursor in place.
            new gxpl_firstvalidrow(context ).execute(  AV19Recordset,  AV21UseIndex,  AV14Index,  AV24FirstOrder,  AV16OnlyFilterOverIndex, ref  AV8Cursor,  1, out  AV20RowNumber, out  AV9EOF, out  AV22LastValidPosition) ;
            if ( ! AV9EOF )
            {
               new gxpl_isvalidrow(context ).execute(  AV19Recordset,  AV20RowNumber,  AV12Filters, out  AV15IsValidRow) ;
               // The counter starts at 1 if that first row passes every filter, and at 0 if it
               // does not.
               AV13i = (int)(AV15IsValidRow ? 1 : 0) ;
               // Each step that does not hit EOF counts as one more valid row. For example, for
               // position 3 with a valid first row, the counter goes 1, 2, 3 over two steps.
               while ( ( ! AV9EOF ) && ( AV13i < AV18Position ) )
               {
                  new gxpl_nextvalidrow(context ).execute(  AV19Recordset,  AV21UseIndex,  AV14Index,  AV24FirstOrder,  AV12Filters, ref  AV8Cursor, ref  AV20RowNumber, out  AV9EOF) ;
                  if ( ! AV9EOF )
                  {
                     AV13i = (int)(AV13i+1) ;
                  }
               }
               if ( ! AV9EOF )
               {
                  // The counter is stored only when the loop ends before EOF. In that case it
                  // holds the position that was reached, normally the requested one.
                  AV22LastValidPosition = AV13i;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance created with its own context.
      /// </summary>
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

      /// <summary>
      /// Creates the scratch filter and the filter collection that executePrivate reuses.
      /// </summary>
      public override void initialize( )
      {
         AV10Filter = new Sdtgxpl_Filter(context);
         AV16OnlyFilterOverIndex = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "QueryViewerServices");
         context.Gx_err = 0;
      }

      private int AV18Position ;
      private int AV20RowNumber ;
      private int AV22LastValidPosition ;
      private int AV13i ;
      private bool AV21UseIndex ;
      private bool AV9EOF ;
      private bool AV11FilterOverIndex ;
      private bool AV15IsValidRow ;
      private Sdtgxpl_IndexCursor aP5_Cursor ;
      private int aP7_RowNumber ;
      private bool aP8_EOF ;
      private int aP9_LastValidPosition ;
      private GXBaseCollection<Sdtgxpl_Filter> AV12Filters ;
      private GXBaseCollection<Sdtgxpl_Filter> AV16OnlyFilterOverIndex ;
      private Sdtgxpl_IndexCursor AV8Cursor ;
      private Sdtgxpl_Filter AV10Filter ;
      private Sdtgxpl_IndexOrder AV24FirstOrder ;
      private Sdtgxpl_Index AV14Index ;
      private Sdtgxpl_Recordset AV19Recordset ;
   }

}
