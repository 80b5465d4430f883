/*
 * Fills the computed special fields of a row at most once. If the row is not yet marked as filled,
 * gxpl_fillgroupingfields runs when grouping info is present. gxpl_fillquantityfield then runs
 * when the special-fields info asks for a quantity field. After that the row is marked as filled.
 * The row is updated in place and returned by reference, and executeSubmit runs the same steps on
 * a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_fillspecialfields : GXProcedure
   {
      public gxpl_fillspecialfields( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_fillspecialfields( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref Sdtgxpl_Row aP0_Row ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           GxSimpleCollection<string> aP2_RecordsetFieldNames ,
                           Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo )
      {
         this.AV12Row = aP0_Row;
         this.AV11Fields = aP1_Fields;
         this.AV14RecordsetFieldNames = aP2_RecordsetFieldNames;
         this.AV13SpecialFieldsInfo = aP3_SpecialFieldsInfo;
         initialize();
         executePrivate();
         aP0_Row=this.AV12Row;
      }

      public void executeSubmit( ref Sdtgxpl_Row aP0_Row ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 GxSimpleCollection<string> aP2_RecordsetFieldNames ,
                                 Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo )
      {
         gxpl_fillspecialfields objgxpl_fillspecialfields;
         objgxpl_fillspecialfields = new gxpl_fillspecialfields();
         objgxpl_fillspecialfields.AV12Row = aP0_Row;
         objgxpl_fillspecialfields.AV11Fields = aP1_Fields;
         objgxpl_fillspecialfields.AV14RecordsetFieldNames = aP2_RecordsetFieldNames;
         objgxpl_fillspecialfields.AV13SpecialFieldsInfo = aP3_SpecialFieldsInfo;
         objgxpl_fillspecialfields.context.SetSubmitInitialConfig(context);
         objgxpl_fillspecialfields.initialize();
         // Queues a separate instance on the thread pool, and returns without waiting for the row
         // to be filled.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_fillspecialfields);
         aP0_Row=this.AV12Row;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_fillspecialfields)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the exception in the event log, then rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The flag makes repeat calls on the same row do nothing, so special fields are filled
         // only once per row.
         if ( ! AV12Row.gxTpr_Specialfieldsfilled )
         {
            // When the grouping-info collection is empty, the grouping step is skipped entirely.
            if ( AV13SpecialFieldsInfo.gxTpr_Groupingfieldsinfo.Count > 0 )
            {
               // Gets the field list and recordset field names along with the row, which is passed
               // by reference and may be replaced.
               new QueryViewer.Services.gxpl_fillgroupingfields(context ).execute(  AV13SpecialFieldsInfo.gxTpr_Groupingfieldsinfo,  AV11Fields,  AV14RecordsetFieldNames, ref  AV12Row) ;
            }
            if ( AV13SpecialFieldsInfo.gxTpr_Quantityfieldneeded )
            {
               // Runs after the grouping step and receives only the row.
               new QueryViewer.Services.gxpl_fillquantityfield(context ).execute(ref  AV12Row) ;
            }
            // Set even when neither step ran, so a row that needs no special fields is still
            // marked as done.
            AV12Row.gxTpr_Specialfieldsfilled = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private Sdtgxpl_Row aP0_Row ;
      private GxSimpleCollection<string> AV14RecordsetFieldNames ;
      private GXBaseCollection<Sdtgxpl_Field> AV11Fields ;
      private Sdtgxpl_Row AV12Row ;
      private Sdtgxpl_SpecialFieldsInfo AV13SpecialFieldsInfo ;
   }

}
