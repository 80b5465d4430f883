/*
 * Counts how many rows of an index satisfy a filter. The index holds the row numbers of null
 * values and, for each non-null value, an entry with its row numbers. executePrivate asks
 * gxpl_isvalidvalue whether the filter accepts the null case and then each stored value, and sums
 * the row counts of the accepted ones. The count stays zero when the filter targets a different
 * data field than the first data field of the index key. executeUdp wraps execute to return the
 * count, and executeSubmit queues a separate instance on the thread pool.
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
   public class gxpl_gettotrecordsfromindex : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public gxpl_gettotrecordsfromindex( )
      {
         context = (IGxContext)new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gxpl_gettotrecordsfromindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Index aP0_Index ,
                           Sdtgxpl_Filter aP1_Filter ,
                           out int aP2_TotRecords )
      {
         this.AV8Index = aP0_Index;
         this.AV9Filter = aP1_Filter;
         this.AV10TotRecords = 0 ;
         initialize();
         executePrivate();
         aP2_TotRecords=this.AV10TotRecords;
      }

      /// <summary>
      /// The out argument only satisfies execute's signature; the count is read back from the field
      /// that execute filled.
      /// </summary>
      public int executeUdp( Sdtgxpl_Index aP0_Index ,
                             Sdtgxpl_Filter aP1_Filter )
      {
         execute(aP0_Index, aP1_Filter, out aP2_TotRecords);
         return AV10TotRecords ;
      }

      public void executeSubmit( Sdtgxpl_Index aP0_Index ,
                                 Sdtgxpl_Filter aP1_Filter ,
                                 out int aP2_TotRecords )
      {
         gxpl_gettotrecordsfromindex objgxpl_gettotrecordsfromindex;
         objgxpl_gettotrecordsfromindex = new gxpl_gettotrecordsfromindex();
         objgxpl_gettotrecordsfromindex.AV8Index = aP0_Index;
         objgxpl_gettotrecordsfromindex.AV9Filter = aP1_Filter;
         objgxpl_gettotrecordsfromindex.AV10TotRecords = 0 ;
         objgxpl_gettotrecordsfromindex.context.SetSubmitInitialConfig(context);
         objgxpl_gettotrecordsfromindex.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_gettotrecordsfromindex);
         aP2_TotRecords=this.AV10TotRecords;
      }

      /// <summary>
      /// Runs a queued instance on a pool thread; exceptions are logged to the event log and
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_gettotrecordsfromindex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset at the start so each run counts from zero even when the instance is reused.
         AV10TotRecords = 0;
         // Only a filter on the key's first data field can be answered from this index; any other
         // filter leaves the total at 0.
         if ( StringUtil.StrCmp(AV9Filter.gxTpr_Datafield, AV8Index.gxTpr_Key.gxTpr_Firstdatafield) == 0 )
         {
            // Passing true with an empty value asks whether the filter accepts null; if it does,
            // every null row is counted.
            if ( new gxpl_isvalidvalue(context).executeUdp( true,  "",  AV9Filter) )
            {
               AV10TotRecords = (int)(AV10TotRecords+AV8Index.gxTpr_Nullvaluerownumbers.Count);
            }
            AV14GXV1 = 1;
            // Entries are read 1-based up to Count. Example: 2 accepted null rows, plus entries
            // holding 3 and 4 rows of which only the second passes, give 2 + 4 = 6.
            while ( AV14GXV1 <= AV8Index.gxTpr_Notnullvalues.Count )
            {
               AV11IndexEntry = ((Sdtgxpl_Index_IndexEntry)AV8Index.gxTpr_Notnullvalues.Item(AV14GXV1));
               if ( new gxpl_isvalidvalue(context).executeUdp( false,  AV11IndexEntry.gxTpr_Value,  AV9Filter) )
               {
                  AV10TotRecords = (int)(AV10TotRecords+AV11IndexEntry.gxTpr_Rownumbers.Count);
               }
               AV14GXV1 = (int)(AV14GXV1+1);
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
         AV11IndexEntry = new Sdtgxpl_Index_IndexEntry(context);
         context.Gx_err = 0;
      }

      private int AV10TotRecords ;
      private int AV14GXV1 ;
      private int aP2_TotRecords ;
      private Sdtgxpl_Index AV8Index ;
      private Sdtgxpl_Index_IndexEntry AV11IndexEntry ;
      private Sdtgxpl_Filter AV9Filter ;
   }

}
