/*
 * Pads a collection of gxpl_Value items up to a requested length by appending items flagged as
 * null. execute keeps the caller's collection and target count in fields, initialize resets
 * per-run state, and executePrivate appends to that same collection before cleanup releases
 * resources; the ref parameter then receives the field back. executeSubmit instead fills a
 * separate instance and queues it on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_fillwithnulls : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain makes cleanup
      /// close the connections this instance owns.
      /// </summary>
      public gxpl_fillwithnulls( )
      {
         context = (IGxContext)new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public gxpl_fillwithnulls( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GXBaseCollection<Sdtgxpl_Value> aP0_Columns ,
                           int aP1_TotItems )
      {
         this.AV8Columns = aP0_Columns;
         this.AV9TotItems = aP1_TotItems;
         initialize();
         executePrivate();
         aP0_Columns=this.AV8Columns;
      }

      public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Value> aP0_Columns ,
                                 int aP1_TotItems )
      {
         gxpl_fillwithnulls objgxpl_fillwithnulls;
         objgxpl_fillwithnulls = new gxpl_fillwithnulls();
         objgxpl_fillwithnulls.AV8Columns = aP0_Columns;
         objgxpl_fillwithnulls.AV9TotItems = aP1_TotItems;
         objgxpl_fillwithnulls.context.SetSubmitInitialConfig(context);
         objgxpl_fillwithnulls.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_fillwithnulls);
         aP0_Columns=this.AV8Columns;
      }

      /// <summary>
      /// Runs a queued instance on a pool thread; any exception is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_fillwithnulls)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // When the collection already holds TotItems or more entries the difference is zero or
         // negative and the loop adds nothing; e.g. 3 entries and TotItems 5 give 2 null values
         // appended.
         AV10TotItemsToAdd = (int)(AV9TotItems-AV8Columns.Count);
         AV12i = 1;
         while ( AV12i <= AV10TotItemsToAdd )
         {
            // A new object is needed on each pass; reusing one would add the same instance several
            // times.
            AV11Value = new Sdtgxpl_Value(context);
            AV11Value.gxTpr_Isnull = true;
            AV8Columns.Add(AV11Value, 0);
            AV12i = (int)(AV12i+1);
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
         // Every run ends here, because executePrivate calls cleanup as its last step.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11Value = new Sdtgxpl_Value(context);
         context.Gx_err = 0;
      }

      private int AV9TotItems ;
      private int AV10TotItemsToAdd ;
      private int AV12i ;
      private GXBaseCollection<Sdtgxpl_Value> aP0_Columns ;
      private GXBaseCollection<Sdtgxpl_Value> AV8Columns ;
      private Sdtgxpl_Value AV11Value ;
   }

}
