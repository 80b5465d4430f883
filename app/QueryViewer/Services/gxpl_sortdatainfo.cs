/*
 * Reorders a collection of datum-info items by their Position values and gives them consecutive
 * new positions in the output. executePrivate pairs each item's padded position (key) with its
 * padded 1-based input index (value), and calls gxpl_bubblesort only when the keys are out of
 * order. It then reads the items back from the input in key order. execute runs on the caller's
 * context; executeSubmit queues a separate instance on the thread pool. initialize must run before
 * executePrivate because it creates the collections and resets LastKey.
 */
namespace QueryViewer.Services {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class gxpl_sortdatainfo : GXProcedure
   {
      public gxpl_sortdatainfo( )
      {
         // The instance gets its own context here and is marked main, so cleanup later closes that
         // context's connections.
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_sortdatainfo( IGxContext context )
      {
         // The caller's context is shared, so IsMain stays false and cleanup leaves its
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfoIn ,
                           out GXBaseCollection<Sdtgxpl_DatumInfo> aP1_DataInfoOut )
      {
         this.AV15DataInfoIn = aP0_DataInfoIn;
         this.AV16DataInfoOut = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices") ;
         initialize();
         executePrivate();
         aP1_DataInfoOut=this.AV16DataInfoOut;
      }

      public GXBaseCollection<Sdtgxpl_DatumInfo> executeUdp( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfoIn )
      {
         // The out argument lands in a field; the returned value is AV16DataInfoOut, which
         // executePrivate fills.
         execute(aP0_DataInfoIn, out aP1_DataInfoOut);
         return AV16DataInfoOut ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfoIn ,
                                 out GXBaseCollection<Sdtgxpl_DatumInfo> aP1_DataInfoOut )
      {
         gxpl_sortdatainfo objgxpl_sortdatainfo;
         objgxpl_sortdatainfo = new gxpl_sortdatainfo();
         objgxpl_sortdatainfo.AV15DataInfoIn = aP0_DataInfoIn;
         objgxpl_sortdatainfo.AV16DataInfoOut = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices") ;
         // The new instance takes its submit settings from this caller's context before being
         // queued.
         objgxpl_sortdatainfo.context.SetSubmitInitialConfig(context);
         objgxpl_sortdatainfo.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_sortdatainfo);
         aP1_DataInfoOut=this.AV16DataInfoOut;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_sortdatainfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown on the worker thread.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Sorted starts true and is cleared when any key is smaller than the key before it.
         AV14Sorted = true;
         ((System.Collections.Generic.List<Sdtgxpl_KeyValuePair>)(AV11KeyValuePairList)).Clear();
         AV17DatumNumber = 1;
         while ( AV17DatumNumber <= AV15DataInfoIn.Count )
         {
            AV18DatumInfo = ((Sdtgxpl_DatumInfo)AV15DataInfoIn.Item(AV17DatumNumber));
            AV10KeyValuePair = new Sdtgxpl_KeyValuePair(context);
            // Both key and value are fixed-width strings, so a string comparison orders them like
            // numbers. An item with Position 3 at input index 2 gets key "…3" and value "…2".
            AV10KeyValuePair.gxTpr_Key = StringUtil.PadL( StringUtil.Str( (decimal)(AV18DatumInfo.gxTpr_Position), 8, 0), 10, "0");
            AV10KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV17DatumNumber), 8, 0), 10, "0");
            AV11KeyValuePairList.Add(AV10KeyValuePair, 0);
            // The first key is compared with the empty LastKey set by initialize, and no string
            // sorts before that, so the first item never clears Sorted.
            if ( StringUtil.StrCmp(AV10KeyValuePair.gxTpr_Key, AV13LastKey) < 0 )
            {
               AV14Sorted = false;
            }
            AV13LastKey = AV10KeyValuePair.gxTpr_Key;
            AV17DatumNumber = (int)(AV17DatumNumber+1);
         }
         // An already ordered input skips the bubble sort entirely.
         if ( ! AV14Sorted )
         {
            AV8Ascending = true;
            new gxpl_bubblesort(context ).execute( AV8Ascending, "C", ref  AV11KeyValuePairList) ;
         }
         ((System.Collections.Generic.List<Sdtgxpl_DatumInfo>)(AV16DataInfoOut)).Clear();
         AV9i = 1;
         while ( AV9i <= AV11KeyValuePairList.Count )
         {
            AV10KeyValuePair = ((Sdtgxpl_KeyValuePair)AV11KeyValuePairList.Item(AV9i));
            // The value string is parsed back to the input index, so the item is taken from the
            // input collection.
            AV18DatumInfo = ((Sdtgxpl_DatumInfo)AV15DataInfoIn.Item((int)(NumberUtil.Val( AV10KeyValuePair.gxTpr_Value, "."))));
            // LastDataPosition is not reset by initialize, so it starts at 0 only on a fresh
            // instance. Each item then gets 1, 2, 3 in sorted order.
            AV12LastDataPosition = (int)(AV12LastDataPosition+1);
            AV18DatumInfo.gxTpr_Position = AV12LastDataPosition;
            AV16DataInfoOut.Add(AV18DatumInfo, 0);
            AV9i = (int)(AV9i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         AV16DataInfoOut = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
         AV11KeyValuePairList = new GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "QueryViewerServices");
         AV18DatumInfo = new Sdtgxpl_DatumInfo(context);
         AV10KeyValuePair = new Sdtgxpl_KeyValuePair(context);
         AV13LastKey = "";
         context.Gx_err = 0;
      }

      private int AV17DatumNumber ;
      private int AV9i ;
      private int AV12LastDataPosition ;
      private string AV13LastKey ;
      private bool AV14Sorted ;
      private bool AV8Ascending ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> aP1_DataInfoOut ;
      private GXBaseCollection<Sdtgxpl_KeyValuePair> AV11KeyValuePairList ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> AV15DataInfoIn ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> AV16DataInfoOut ;
      private Sdtgxpl_KeyValuePair AV10KeyValuePair ;
      private Sdtgxpl_DatumInfo AV18DatumInfo ;
   }

}
