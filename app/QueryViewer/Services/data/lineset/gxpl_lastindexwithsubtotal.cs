/*
 * Finds, for one recordset row, the first position in a list of field indexes whose value is not
 * expanded, scanning from position 1. execute copies the inputs into fields, initialize creates
 * placeholder objects, and executePrivate runs the scan and then cleanup; executeUdp and
 * executeSubmit are other entry points into the same steps. Each tested field is matched to its
 * column through the recordset's list of all field names, and the expanded check is handed to
 * gxpl_isexpandedvalueadv together with the expand/collapse info. If no tested value fails that
 * check, the result falls back to the collection's count minus one.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.lineset
{
   public class gxpl_lastindexwithsubtotal : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public gxpl_lastindexwithsubtotal( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false leaves its connections open at
      /// cleanup.
      /// </summary>
      public gxpl_lastindexwithsubtotal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP2_ExpandCollapseInfoCol ,
                           GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                           GxSimpleCollection<int> aP4_FieldIndexes ,
                           out int aP5_LastIndexWithSubtotal )
      {
         this.AV13Recordset = aP0_Recordset;
         this.AV14RowNumber = aP1_RowNumber;
         this.AV8ExpandCollapseInfoCol = aP2_ExpandCollapseInfoCol;
         this.AV16Fields = aP3_Fields;
         this.AV10FieldIndexes = aP4_FieldIndexes;
         this.AV12LastIndexWithSubtotal = 0 ;
         initialize();
         executePrivate();
         aP5_LastIndexWithSubtotal=this.AV12LastIndexWithSubtotal;
      }

      /// <summary>
      /// Returns the index as the function value instead of through an out parameter.
      /// </summary>
      public int executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                             int aP1_RowNumber ,
                             GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP2_ExpandCollapseInfoCol ,
                             GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                             GxSimpleCollection<int> aP4_FieldIndexes )
      {
         execute(aP0_Recordset, aP1_RowNumber, aP2_ExpandCollapseInfoCol, aP3_Fields, aP4_FieldIndexes, out aP5_LastIndexWithSubtotal);
         return AV12LastIndexWithSubtotal ;
      }

      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 int aP1_RowNumber ,
                                 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP2_ExpandCollapseInfoCol ,
                                 GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                 GxSimpleCollection<int> aP4_FieldIndexes ,
                                 out int aP5_LastIndexWithSubtotal )
      {
         gxpl_lastindexwithsubtotal objgxpl_lastindexwithsubtotal;
         objgxpl_lastindexwithsubtotal = new gxpl_lastindexwithsubtotal();
         objgxpl_lastindexwithsubtotal.AV13Recordset = aP0_Recordset;
         objgxpl_lastindexwithsubtotal.AV14RowNumber = aP1_RowNumber;
         objgxpl_lastindexwithsubtotal.AV8ExpandCollapseInfoCol = aP2_ExpandCollapseInfoCol;
         objgxpl_lastindexwithsubtotal.AV16Fields = aP3_Fields;
         objgxpl_lastindexwithsubtotal.AV10FieldIndexes = aP4_FieldIndexes;
         objgxpl_lastindexwithsubtotal.AV12LastIndexWithSubtotal = 0 ;
         objgxpl_lastindexwithsubtotal.context.SetSubmitInitialConfig(context);
         objgxpl_lastindexwithsubtotal.initialize();
         // The scan runs on a thread-pool thread that keeps the caller's culture; this method
         // returns without waiting for it, so the out value is read before that work finishes.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_lastindexwithsubtotal);
         aP5_LastIndexWithSubtotal=this.AV12LastIndexWithSubtotal;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_lastindexwithsubtotal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the exception in the event log, then rethrows it on the worker thread.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Default result is Count-1: with 4 indexes and every tested value expanded the answer is
         // 3, with 1 index it is 0, and with 0 indexes it is -1 and the loop never runs.
         AV12LastIndexWithSubtotal = AV10FieldIndexes.Count-1;
         AV11i = 1;
         // Positions are 1-based and stop at Count-1, so the last index in the list is never
         // tested.
         while ( AV11i <= AV10FieldIndexes.Count-1 )
         {
            AV9FieldIndex = AV10FieldIndexes.GetNumeric(AV11i);
            AV17Field = ((Sdtgxpl_Field)AV16Fields.Item(AV9FieldIndex));
            // The column position comes from the field's data-field name, and that same position
            // is used both for the name passed below and for the row's column.
            AV19FieldNameIndex = AV13Recordset.gxTpr_Allfieldnames.IndexOf(AV17Field.gxTpr_Datafield);
            AV15Value = ((Sdtgxpl_Value)((Sdtgxpl_Row)AV13Recordset.gxTpr_Rows.Item(AV14RowNumber)).gxTpr_Columns.Item(AV19FieldNameIndex));
            // The first value that is not expanded ends the scan: with 4 indexes and position 2
            // not expanded, the result is 2 and position 3 is never checked.
            if ( ! new gxpl_isexpandedvalueadv(context).executeUdp(  AV13Recordset.gxTpr_Allfieldnames.GetString(AV19FieldNameIndex),  AV8ExpandCollapseInfoCol,  AV15Value) )
            {
               AV12LastIndexWithSubtotal = AV11i;
               if (true) break;
            }
            AV11i = (int)(AV11i+1);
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
         // Placeholders; the loop replaces both with items taken from the inputs.
         AV17Field = new Sdtgxpl_Field(context);
         AV15Value = new Sdtgxpl_Value(context);
         context.Gx_err = 0;
      }

      private int AV14RowNumber ;
      private int AV12LastIndexWithSubtotal ;
      private int AV11i ;
      private int AV9FieldIndex ;
      private int AV19FieldNameIndex ;
      private GxSimpleCollection<int> AV10FieldIndexes ;
      private int aP5_LastIndexWithSubtotal ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV8ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_Field> AV16Fields ;
      private Sdtgxpl_Field AV17Field ;
      private Sdtgxpl_Recordset AV13Recordset ;
      private Sdtgxpl_Value AV15Value ;
   }

}
