/*
 * Merges one subtotal into a running accumulator according to an aggregation name. A subtotal with
 * no items changes nothing. An accumulator with no items takes over the subtotal's item count and
 * value. Otherwise the item counts are added and the values are combined according to the
 * aggregation. The accumulator is changed in place and handed back by reference.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_addsubtotals : GXProcedure
   {
      public gxpl_addsubtotals( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_addsubtotals( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Aggregation ,
                           Sdtgxpl_Subtotal aP1_Subtotal ,
                           ref Sdtgxpl_Subtotal aP2_SubtotalAccumulator )
      {
         this.AV8Aggregation = aP0_Aggregation;
         this.AV10Subtotal = aP1_Subtotal;
         this.AV9SubtotalAccumulator = aP2_SubtotalAccumulator;
         initialize();
         executePrivate();
         aP2_SubtotalAccumulator=this.AV9SubtotalAccumulator;
      }

      public Sdtgxpl_Subtotal executeUdp( string aP0_Aggregation ,
                                          Sdtgxpl_Subtotal aP1_Subtotal )
      {
         execute(aP0_Aggregation, aP1_Subtotal, ref aP2_SubtotalAccumulator);
         return AV9SubtotalAccumulator ;
      }

      public void executeSubmit( string aP0_Aggregation ,
                                 Sdtgxpl_Subtotal aP1_Subtotal ,
                                 ref Sdtgxpl_Subtotal aP2_SubtotalAccumulator )
      {
         gxpl_addsubtotals objgxpl_addsubtotals;
         objgxpl_addsubtotals = new gxpl_addsubtotals();
         objgxpl_addsubtotals.AV8Aggregation = aP0_Aggregation;
         objgxpl_addsubtotals.AV10Subtotal = aP1_Subtotal;
         objgxpl_addsubtotals.AV9SubtotalAccumulator = aP2_SubtotalAccumulator;
         objgxpl_addsubtotals.context.SetSubmitInitialConfig(context);
         objgxpl_addsubtotals.initialize();
         // Runs the merge on a thread-pool thread in a separate instance, without waiting for it.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_addsubtotals);
         aP2_SubtotalAccumulator=this.AV9SubtotalAccumulator;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_addsubtotals)stateInfo).executePrivate();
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
         // A subtotal with zero or negative Totitems leaves the accumulator untouched.
         if ( AV10Subtotal.gxTpr_Totitems > 0 )
         {
            // An accumulator with no items is overwritten rather than combined.
            if ( AV9SubtotalAccumulator.gxTpr_Totitems > 0 )
            {
               // Item counts always add up: 3 items and 2 items give 5.
               AV9SubtotalAccumulator.gxTpr_Totitems = (int)(AV9SubtotalAccumulator.gxTpr_Totitems+AV10Subtotal.gxTpr_Totitems);
               if ( StringUtil.StrCmp(AV8Aggregation, "Count") == 0 )
               {
                  AV9SubtotalAccumulator.gxTpr_Value = 0;
               }
               else if ( StringUtil.StrCmp(AV8Aggregation, "Max") == 0 )
               {
                  // Max keeps the larger value: an accumulator of 10 and a subtotal of 7 stay at
                  // 10.
                  AV9SubtotalAccumulator.gxTpr_Value = (decimal)((AV9SubtotalAccumulator.gxTpr_Value>AV10Subtotal.gxTpr_Value) ? AV9SubtotalAccumulator.gxTpr_Value : AV10Subtotal.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV8Aggregation, "Min") == 0 )
               {
                  // Min keeps the smaller value: 10 and 7 give 7.
                  AV9SubtotalAccumulator.gxTpr_Value = (decimal)((AV9SubtotalAccumulator.gxTpr_Value<AV10Subtotal.gxTpr_Value) ? AV9SubtotalAccumulator.gxTpr_Value : AV10Subtotal.gxTpr_Value);
               }
               else
               {
                  // Any aggregation name not matched above is treated as additive: 10 and 7 give
                  // 17.
                  AV9SubtotalAccumulator.gxTpr_Value = (decimal)(AV9SubtotalAccumulator.gxTpr_Value+AV10Subtotal.gxTpr_Value);
               }
            }
            else
            {
               // Copies both the count and the value from the first subtotal that has items.
               AV9SubtotalAccumulator.gxTpr_Totitems = (int)(AV10Subtotal.gxTpr_Totitems);
               AV9SubtotalAccumulator.gxTpr_Value = (decimal)(AV10Subtotal.gxTpr_Value);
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Aggregation ;
      private Sdtgxpl_Subtotal aP2_SubtotalAccumulator ;
      private Sdtgxpl_Subtotal AV10Subtotal ;
      private Sdtgxpl_Subtotal AV9SubtotalAccumulator ;
   }

}
