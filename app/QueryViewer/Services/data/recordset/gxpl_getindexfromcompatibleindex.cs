/*
 * Builds a new index from a compatible one. The compatible index is copied through a JSON round
 * trip into a fresh object, and the copy's key gets the caller's remaining orders.
 * gxpl_sortallindexentryrownumbers then works on that copy and on the recordset, both passed by
 * reference. execute stores its inputs in fields, resets state with initialize, runs
 * executePrivate, and copies the recordset and the new index back to the caller. executeSubmit
 * queues the same work on a thread-pool thread, using a separate instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getindexfromcompatibleindex : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and loads the data stores. IsMain is true here, so
      /// cleanup closes those connections when the run ends.
      /// </summary>
      public gxpl_getindexfromcompatibleindex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public gxpl_getindexfromcompatibleindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Index aP0_CompatibleIndex ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           ref Sdtgxpl_Recordset aP3_RecordSet ,
                           Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ,
                           out Sdtgxpl_Index aP5_Index )
      {
         this.AV8CompatibleIndex = aP0_CompatibleIndex;
         this.AV10RemainingOrders = aP1_RemainingOrders;
         this.AV12Fields = aP2_Fields;
         this.AV13RecordSet = aP3_RecordSet;
         this.AV11SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         this.AV9Index = new Sdtgxpl_Index(context);
         // initialize must run before executePrivate. It gives AV9Index a fresh object again and
         // clears the context error code.
         initialize();
         executePrivate();
         aP3_RecordSet=this.AV13RecordSet;
         aP5_Index=this.AV9Index;
      }

      public Sdtgxpl_Index executeUdp( Sdtgxpl_Index aP0_CompatibleIndex ,
                                       GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                       GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                       ref Sdtgxpl_Recordset aP3_RecordSet ,
                                       Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         // The private aP5_Index field only receives the out value; the result handed back is read
         // from AV9Index.
         execute(aP0_CompatibleIndex, aP1_RemainingOrders, aP2_Fields, ref aP3_RecordSet, aP4_SpecialFieldsInfo, out aP5_Index);
         return AV9Index ;
      }

      public void executeSubmit( Sdtgxpl_Index aP0_CompatibleIndex ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                 GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                 ref Sdtgxpl_Recordset aP3_RecordSet ,
                                 Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ,
                                 out Sdtgxpl_Index aP5_Index )
      {
         gxpl_getindexfromcompatibleindex objgxpl_getindexfromcompatibleindex;
         objgxpl_getindexfromcompatibleindex = new gxpl_getindexfromcompatibleindex();
         objgxpl_getindexfromcompatibleindex.AV8CompatibleIndex = aP0_CompatibleIndex;
         objgxpl_getindexfromcompatibleindex.AV10RemainingOrders = aP1_RemainingOrders;
         objgxpl_getindexfromcompatibleindex.AV12Fields = aP2_Fields;
         objgxpl_getindexfromcompatibleindex.AV13RecordSet = aP3_RecordSet;
         objgxpl_getindexfromcompatibleindex.AV11SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         objgxpl_getindexfromcompatibleindex.AV9Index = new Sdtgxpl_Index(context);
         // The new instance takes its submit settings from this instance's context before it is
         // initialized.
         objgxpl_getindexfromcompatibleindex.context.SetSubmitInitialConfig(context);
         objgxpl_getindexfromcompatibleindex.initialize();
         // Queues the separate instance on the thread pool with the caller's culture, and returns
         // without waiting for it to finish.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_getindexfromcompatibleindex);
         aP3_RecordSet=this.AV13RecordSet;
         aP5_Index=this.AV9Index;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getindexfromcompatibleindex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the exception in the event log under a fixed label, then rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Serialising the compatible index and parsing it back gives AV9Index its own copy. The
         // changes below therefore go to the copy rather than to the caller's index object.
         AV9Index.FromJSonString(AV8CompatibleIndex.ToJSonString(false, true), null);
         // The copied key keeps its other data, but its remaining orders become the caller's
         // collection. The same collection is also passed to the sort below.
         AV9Index.gxTpr_Key.gxTpr_Remainingorders = AV10RemainingOrders;
         // The index and the recordset are passed by reference, so the sort may replace either
         // one. Whatever the recordset ends up as is what execute hands back.
         new QueryViewer.Services.data.recordset.gxpl_sortallindexentryrownumbers(context ).execute( ref  AV9Index,  AV10RemainingOrders, ref  AV13RecordSet,  AV12Fields,  AV11SpecialFieldsInfo) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes connections; ExitApp runs in both
         // cases.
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
         AV9Index = new Sdtgxpl_Index(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private Sdtgxpl_Recordset aP3_RecordSet ;
      private Sdtgxpl_Index aP5_Index ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV10RemainingOrders ;
      private GXBaseCollection<Sdtgxpl_Field> AV12Fields ;
      private Sdtgxpl_Index AV8CompatibleIndex ;
      private Sdtgxpl_Index AV9Index ;
      private Sdtgxpl_Recordset AV13RecordSet ;
      private Sdtgxpl_SpecialFieldsInfo AV11SpecialFieldsInfo ;
   }

}
