/*
 * Works out how many records a recordset holds once a list of filters is applied, and whether that
 * count could be worked out at all. With no filters, the answer is the recordset's row count. With
 * exactly one filter whose data field has an index, gxpl_existsindex finds that index and
 * gxpl_gettotrecordsfromindex reads the count from it. In any other case the total stays 0 and the
 * flag stays false. The execute method copies its arguments into fields, calls initialize, runs
 * executePrivate and then copies the fields back out, and that order must be kept.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace QueryViewer.Services.data.recordset
{
   public class gxpl_calculatetotrecords : GXProcedure
   {
      /// <summary>
      /// This constructor makes its own context and marks the instance as main, so cleanup closes
      /// that context's connections; the other constructor borrows the caller's context and leaves
      /// its connections open.
      /// </summary>
      public gxpl_calculatetotrecords( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_calculatetotrecords( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
                           out int aP2_TotRecords ,
                           out bool aP3_TotRecordsCalculated )
      {
         this.AV10Recordset = aP0_Recordset;
         this.AV8Filters = aP1_Filters;
         this.AV11TotRecords = 0 ;
         this.AV12TotRecordsCalculated = false ;
         initialize();
         executePrivate();
         aP2_TotRecords=this.AV11TotRecords;
         aP3_TotRecordsCalculated=this.AV12TotRecordsCalculated;
      }

      public bool executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                              GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
                              out int aP2_TotRecords )
      {
         // The flag also goes into a private field that serves only as an out slot; the returned
         // value is read from AV12TotRecordsCalculated, which execute has just set.
         execute(aP0_Recordset, aP1_Filters, out aP2_TotRecords, out aP3_TotRecordsCalculated);
         return AV12TotRecordsCalculated ;
      }

      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
                                 out int aP2_TotRecords ,
                                 out bool aP3_TotRecordsCalculated )
      {
         gxpl_calculatetotrecords objgxpl_calculatetotrecords;
         objgxpl_calculatetotrecords = new gxpl_calculatetotrecords();
         objgxpl_calculatetotrecords.AV10Recordset = aP0_Recordset;
         objgxpl_calculatetotrecords.AV8Filters = aP1_Filters;
         objgxpl_calculatetotrecords.AV11TotRecords = 0 ;
         objgxpl_calculatetotrecords.AV12TotRecordsCalculated = false ;
         objgxpl_calculatetotrecords.context.SetSubmitInitialConfig(context);
         objgxpl_calculatetotrecords.initialize();
         // The queued instance runs on a thread pool thread with the caller's culture, while the
         // out values are read straight away from this instance, not from the queued one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_calculatetotrecords);
         aP2_TotRecords=this.AV11TotRecords;
         aP3_TotRecordsCalculated=this.AV12TotRecordsCalculated;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_calculatetotrecords)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* With no filter we have total records */
         if ( AV8Filters.Count == 0 )
         {
            // With no filters every row counts: a recordset with 120 rows yields 120, and the flag
            // is true.
            AV11TotRecords = AV10Recordset.gxTpr_Rows.Count;
            AV12TotRecordsCalculated = true;
         }
         else
         {
            // Only the first filter's data field is checked for an index, since Item is 1-based.
            // The check runs even when there are several filters, but its answer is then not used.
            GXt_boolean1 = AV15ExistsIndex;
            new gxpl_existsindex(context ).execute(  AV10Recordset, ((Sdtgxpl_Filter)AV8Filters.Item(1)).gxTpr_Datafield,  AV13RemainingOrdersDummy, out  AV9IndexOverFilter, out  AV14DummyCompatibleIndex, out  GXt_boolean1) ;
            AV15ExistsIndex = GXt_boolean1;
            // An index can give the count only for a single filter. Two filters, or one filter
            // with no index, reach the else branch, which reports the total as not calculated and
            // leaves it at 0.
            if ( ( AV8Filters.Count == 1 ) && AV15ExistsIndex )
            {
               GXt_int2 = AV11TotRecords;
               new gxpl_gettotrecordsfromindex(context ).execute(  AV9IndexOverFilter, ((Sdtgxpl_Filter)AV8Filters.Item(1)), out  GXt_int2) ;
               AV11TotRecords = GXt_int2;
               AV12TotRecordsCalculated = true;
            }
            else
            {
               AV12TotRecordsCalculated = false;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // These are fresh out targets for gxpl_existsindex on each run; only AV9IndexOverFilter
         // is read afterwards.
         AV13RemainingOrdersDummy = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
         AV9IndexOverFilter = new Sdtgxpl_Index(context);
         AV14DummyCompatibleIndex = new Sdtgxpl_Index(context);
         context.Gx_err = 0;
      }

      private int AV11TotRecords ;
      private int GXt_int2 ;
      private bool AV12TotRecordsCalculated ;
      private bool AV15ExistsIndex ;
      private bool GXt_boolean1 ;
      private int aP2_TotRecords ;
      private bool aP3_TotRecordsCalculated ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV13RemainingOrdersDummy ;
      private GXBaseCollection<Sdtgxpl_Filter> AV8Filters ;
      private Sdtgxpl_Index AV9IndexOverFilter ;
      private Sdtgxpl_Index AV14DummyCompatibleIndex ;
      private Sdtgxpl_Recordset AV10Recordset ;
   }

}
