/*
 * URI-decodes, in place, every value in the expanded and collapsed lists of each expand/collapse
 * entry in a collection. executePrivate walks the outer collection by 1-based position. For each
 * entry it runs the same loop over its not-null values, first the Expanded list and then the
 * Collapsed list. Items are changed inside the entry objects themselves, and the collection is
 * passed by ref, so the caller sees the decoded values afterwards.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_decodeexpandcollapseinfo : GXProcedure
   {
      public gxpl_decodeexpandcollapseinfo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_decodeexpandcollapseinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP0_ExpandCollapseInfoCol )
      {
         this.AV13ExpandCollapseInfoCol = aP0_ExpandCollapseInfoCol;
         initialize();
         executePrivate();
         aP0_ExpandCollapseInfoCol=this.AV13ExpandCollapseInfoCol;
      }

      public GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> executeUdp( )
      {
         execute(ref aP0_ExpandCollapseInfoCol);
         return AV13ExpandCollapseInfoCol ;
      }

      public void executeSubmit( ref GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP0_ExpandCollapseInfoCol )
      {
         gxpl_decodeexpandcollapseinfo objgxpl_decodeexpandcollapseinfo;
         objgxpl_decodeexpandcollapseinfo = new gxpl_decodeexpandcollapseinfo();
         objgxpl_decodeexpandcollapseinfo.AV13ExpandCollapseInfoCol = aP0_ExpandCollapseInfoCol;
         objgxpl_decodeexpandcollapseinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodeexpandcollapseinfo.initialize();
         // Returns without waiting. The queued instance decodes the same collection objects, so
         // the values change later on another thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_decodeexpandcollapseinfo);
         aP0_ExpandCollapseInfoCol=this.AV13ExpandCollapseInfoCol;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodeexpandcollapseinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV16GXV1 = 1;
         // Positions run from 1 to Count inclusive; an empty collection skips the loop and goes
         // straight to cleanup.
         while ( AV16GXV1 <= AV13ExpandCollapseInfoCol.Count )
         {
            AV12ExpandCollapseInfo = ((Sdtgxpl_ExpandCollapseInfo)AV13ExpandCollapseInfoCol.Item(AV16GXV1));
            // Total is taken once, before the loop. Each pass removes one item and adds one back,
            // so the count never changes and the bound stays valid.
            AV9Total = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.Count;
            AV8i = 1;
            while ( AV8i <= AV9Total )
            {
               // Each value is read, decoded, removed at position i and inserted back at i, which
               // keeps the list order. With items "a%20b" and "c", pass 1 leaves "a b" at position
               // 1 and "c" at position 2.
               AV11Value = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.GetString(AV8i);
               AV11Value = AV10URI.decode(AV11Value);
               AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.RemoveItem(AV8i);
               AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.Add(AV11Value, AV8i);
               AV8i = (int)(AV8i+1);
            }
            // Applies the same replacement to the Collapsed list. Its count is read separately
            // because the two lists can differ in length.
            AV9Total = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.Count;
            AV8i = 1;
            while ( AV8i <= AV9Total )
            {
               AV11Value = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.GetString(AV8i);
               AV11Value = AV10URI.decode(AV11Value);
               AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.RemoveItem(AV8i);
               AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.Add(AV11Value, AV8i);
               AV8i = (int)(AV8i+1);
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

      public override void initialize( )
      {
         // Prepares the working entry, an empty value and the decoder object, which is reused for
         // every item.
         AV12ExpandCollapseInfo = new Sdtgxpl_ExpandCollapseInfo(context);
         AV11Value = "";
         AV10URI = new Sdtgxpl_URI(context);
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private int AV16GXV1 ;
      private int AV9Total ;
      private int AV8i ;
      private string AV11Value ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP0_ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV13ExpandCollapseInfoCol ;
      private Sdtgxpl_URI AV10URI ;
      private Sdtgxpl_ExpandCollapseInfo AV12ExpandCollapseInfo ;
   }

}
