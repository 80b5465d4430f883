/*
 * Builds an index for a recordset by delegating to gxpl_getindex, passing a fixed true flag
 * together with the given row numbers, the first data field and the remaining orders. The fields
 * and special-fields info are passed along unchanged, and the recordset goes by reference, so any
 * change gxpl_getindex makes to it reaches the caller. The execute entry points store their
 * arguments in fields, then executePrivate makes the single call and runs cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using QueryViewer.Services;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getpartialindex : GXProcedure
   {
      /// <summary>
      /// Standalone form: creates its own context and sets IsMain, so cleanup closes that context's
      /// connections.
      /// </summary>
      public gxpl_getpartialindex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public gxpl_getpartialindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The index is allocated here, allocated again in initialize, and then replaced by the one
      /// gxpl_getindex returns; both outputs are read from the fields after the run.
      /// </summary>
      public void execute( String aP0_FirstDataField ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                           GxSimpleCollection<int> aP2_RowNumbers ,
                           GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                           ref Sdtgxpl_Recordset aP4_RecordSet ,
                           Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo ,
                           out Sdtgxpl_Index aP6_Index )
      {
         this.AV14FirstDataField = aP0_FirstDataField;
         this.AV16RemainingOrders = aP1_RemainingOrders;
         this.AV12RowNumbers = aP2_RowNumbers;
         this.AV9Fields = aP3_Fields;
         this.AV11RecordSet = aP4_RecordSet;
         this.AV13SpecialFieldsInfo = aP5_SpecialFieldsInfo;
         this.AV10Index = new Sdtgxpl_Index(context) ;
         initialize();
         executePrivate();
         aP4_RecordSet=this.AV11RecordSet;
         aP6_Index=this.AV10Index;
      }

      /// <summary>
      /// Returns the index directly; the out value of the inner call lands in a field, and the
      /// result is read from AV10Index.
      /// </summary>
      public Sdtgxpl_Index executeUdp( String aP0_FirstDataField ,
                                       GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                       GxSimpleCollection<int> aP2_RowNumbers ,
                                       GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                       ref Sdtgxpl_Recordset aP4_RecordSet ,
                                       Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo )
      {
         this.execute(aP0_FirstDataField, aP1_RemainingOrders, aP2_RowNumbers, aP3_Fields, ref aP4_RecordSet, aP5_SpecialFieldsInfo, out aP6_Index);
         return AV10Index ;
      }

      /// <summary>
      /// Runs the work on a thread pool thread with a new instance and its own context, returning
      /// as soon as it is queued, before the index has been built.
      /// </summary>
      public void executeSubmit( String aP0_FirstDataField ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                 GxSimpleCollection<int> aP2_RowNumbers ,
                                 GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                 ref Sdtgxpl_Recordset aP4_RecordSet ,
                                 Sdtgxpl_SpecialFieldsInfo aP5_SpecialFieldsInfo ,
                                 out Sdtgxpl_Index aP6_Index )
      {
         gxpl_getpartialindex objgxpl_getpartialindex;
         objgxpl_getpartialindex = new gxpl_getpartialindex();
         objgxpl_getpartialindex.AV14FirstDataField = aP0_FirstDataField;
         objgxpl_getpartialindex.AV16RemainingOrders = aP1_RemainingOrders;
         objgxpl_getpartialindex.AV12RowNumbers = aP2_RowNumbers;
         objgxpl_getpartialindex.AV9Fields = aP3_Fields;
         objgxpl_getpartialindex.AV11RecordSet = aP4_RecordSet;
         objgxpl_getpartialindex.AV13SpecialFieldsInfo = aP5_SpecialFieldsInfo;
         objgxpl_getpartialindex.AV10Index = new Sdtgxpl_Index(context) ;
         objgxpl_getpartialindex.context.SetSubmitInitialConfig(context);
         objgxpl_getpartialindex.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getpartialindex);
         aP4_RecordSet=this.AV11RecordSet;
         aP6_Index=this.AV10Index;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getpartialindex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // GXt_Sdtgxpl_Index1 only receives the out argument; the result is copied into AV10Index
         // before cleanup.
         GXt_Sdtgxpl_Index1 = AV10Index;
         new QueryViewer.Services.data.recordset.gxpl_getindex(context ).execute( true,  AV14FirstDataField,  AV16RemainingOrders,  AV12RowNumbers,  AV9Fields, ref  AV11RecordSet,  AV13SpecialFieldsInfo, out  GXt_Sdtgxpl_Index1) ;
         AV10Index = GXt_Sdtgxpl_Index1;
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context.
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
      /// Clears the context error code so that a run starts with no error recorded.
      /// </summary>
      public override void initialize( )
      {
         AV10Index = new Sdtgxpl_Index(context);
         GXt_Sdtgxpl_Index1 = new Sdtgxpl_Index(context);
         context.Gx_err = 0;
      }

      private String AV14FirstDataField ;
      private GxSimpleCollection<int> AV12RowNumbers ;
      private Sdtgxpl_Recordset aP4_RecordSet ;
      private Sdtgxpl_Index aP6_Index ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV16RemainingOrders ;
      private Sdtgxpl_Index AV10Index ;
      private Sdtgxpl_Index GXt_Sdtgxpl_Index1 ;
      private Sdtgxpl_Recordset AV11RecordSet ;
      private Sdtgxpl_SpecialFieldsInfo AV13SpecialFieldsInfo ;
   }

}
