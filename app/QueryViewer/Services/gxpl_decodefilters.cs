/*
 * Replaces, in place, every value in the included and excluded not-null value lists of each filter
 * in a collection with the result of a Sdtgxpl_URI object's decode method. execute takes the
 * collection by ref and hands back the same object with its items changed. executeSubmit queues
 * the same work on a separate instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searchable;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using QueryViewer.Services;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Threading;
namespace QueryViewer.Services
{
   public class gxpl_decodefilters : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores; cleanup closes the connections.
      /// </summary>
      public gxpl_decodefilters( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_decodefilters( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( ref GXBaseCollection<Sdtgxpl_Filter> aP0_Filters )
      {
         this.AV9Filters = aP0_Filters;
         initialize();
         executePrivate();
         aP0_Filters=this.AV9Filters;
      }

      public GXBaseCollection<Sdtgxpl_Filter> executeUdp( )
      {
         execute(ref aP0_Filters);
         return AV9Filters ;
      }

      public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Filter> aP0_Filters )
      {
         gxpl_decodefilters objgxpl_decodefilters;
         objgxpl_decodefilters = new gxpl_decodefilters();
         objgxpl_decodefilters.AV9Filters = aP0_Filters;
         objgxpl_decodefilters.context.SetSubmitInitialConfig(context);
         objgxpl_decodefilters.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_decodefilters);
         aP0_Filters=this.AV9Filters;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodefilters)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Filters are walked by position starting at 1, as the collection's Item access expects.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV9Filters.Count )
         {
            AV8Filter = ((Sdtgxpl_Filter)AV9Filters.Item(AV16GXV1));
            // The count is taken once before the loop. That holds because each step removes one
            // item and adds one back, so the list length does not change.
            AV11Total = AV8Filter.gxTpr_Notnullvalues.gxTpr_Included.Count;
            AV10i = 1;
            while ( AV10i <= AV11Total )
            {
               AV13Value = AV8Filter.gxTpr_Notnullvalues.gxTpr_Included.GetString(AV10i);
               AV13Value = AV12URI.decode(AV13Value);
               // Removing item i and adding the decoded value at position i keeps the original
               // order. Example: with Included [v1, v2], step 1 yields [decode(v1), v2] and step 2
               // yields [decode(v1), decode(v2)].
               AV8Filter.gxTpr_Notnullvalues.gxTpr_Included.RemoveItem(AV10i);
               AV8Filter.gxTpr_Notnullvalues.gxTpr_Included.Add(AV13Value, AV10i);
               AV10i = (int)(AV10i+1);
            }
            // The same replacement is applied to the excluded values; an empty list skips the
            // loop.
            AV11Total = AV8Filter.gxTpr_Notnullvalues.gxTpr_Excluded.Count;
            AV10i = 1;
            while ( AV10i <= AV11Total )
            {
               AV13Value = AV8Filter.gxTpr_Notnullvalues.gxTpr_Excluded.GetString(AV10i);
               AV13Value = AV12URI.decode(AV13Value);
               AV8Filter.gxTpr_Notnullvalues.gxTpr_Excluded.RemoveItem(AV10i);
               AV8Filter.gxTpr_Notnullvalues.gxTpr_Excluded.Add(AV13Value, AV10i);
               AV10i = (int)(AV10i+1);
            }
            AV16GXV1 = (int)(AV16GXV1+1);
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

      /// <summary>
      /// Runs before each execution; AV12URI is created once here and reused for every value in
      /// every filter.
      /// </summary>
      public override void initialize( )
      {
         AV8Filter = new Sdtgxpl_Filter(context);
         AV13Value = "";
         AV12URI = new Sdtgxpl_URI(context);
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private int AV16GXV1 ;
      private int AV11Total ;
      private int AV10i ;
      private string AV13Value ;
      private Sdtgxpl_URI AV12URI ;
      private GXBaseCollection<Sdtgxpl_Filter> aP0_Filters ;
      private GXBaseCollection<Sdtgxpl_Filter> AV9Filters ;
      private Sdtgxpl_Filter AV8Filter ;
   }

}
