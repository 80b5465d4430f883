/*
 * Computes a derived series for one field and appends it to the rolling cursor's CalculatedValues
 * list, without clearing what the list already holds. The series is either a central or weighted
 * rolling average, or a running total shown as a percentage of the grand total. execute copies the
 * field and cursor into fields, resets the error code, runs executePrivate and hands the cursor
 * back by ref. executeUdp returns the cursor instead, and executeSubmit queues the same work on a
 * thread-pool thread. Nothing is calculated unless the cursor has more than one lap and its
 * current lap number is below the total.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Threading;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using QueryViewer.Services.Common;
namespace QueryViewer.Services.data
{
   /// <summary>
   /// Inputs and every loop variable live in instance fields, so one instance serves one call at a
   /// time.
   /// </summary>
   public class gxpl_calculationsafterfirstlap : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores; IsMain makes cleanup close
      /// that context's connections.
      /// </summary>
      public gxpl_calculationsafterfirstlap( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gxpl_calculationsafterfirstlap( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Field aP0_Field ,
                           ref Sdtgxpl_RollingCursor aP1_RollingCursor )
      {
         this.AV11Field = aP0_Field;
         this.AV15RollingCursor = aP1_RollingCursor;
         initialize();
         executePrivate();
         aP1_RollingCursor=this.AV15RollingCursor;
      }

      public Sdtgxpl_RollingCursor executeUdp( Sdtgxpl_Field aP0_Field ,
                                               Sdtgxpl_RollingCursor aP1_RollingCursor )
      {
         execute(aP0_Field, ref aP1_RollingCursor);
         return AV15RollingCursor ;
      }

      /// <summary>
      /// Runs the work on a new instance in the thread pool and returns without waiting, so the
      /// calculated values may not be filled in yet when this returns.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                                 ref Sdtgxpl_RollingCursor aP1_RollingCursor )
      {
         gxpl_calculationsafterfirstlap objgxpl_calculationsafterfirstlap;
         objgxpl_calculationsafterfirstlap = new gxpl_calculationsafterfirstlap();
         objgxpl_calculationsafterfirstlap.AV11Field = aP0_Field;
         objgxpl_calculationsafterfirstlap.AV15RollingCursor = aP1_RollingCursor;
         objgxpl_calculationsafterfirstlap.context.SetSubmitInitialConfig(context);
         objgxpl_calculationsafterfirstlap.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_calculationsafterfirstlap);
         aP1_RollingCursor=this.AV15RollingCursor;
      }

      /// <summary>
      /// Thread-pool entry for executeSubmit; any exception is written to the event log and then
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_calculationsafterfirstlap)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // With a single lap, or when the lap number reaches the total, the cursor is left
         // unchanged.
         if ( ( AV15RollingCursor.gxTpr_Totlaps > 1 ) && ( AV15RollingCursor.gxTpr_Lapnumber < AV15RollingCursor.gxTpr_Totlaps ) )
         {
            // Options are matched by string compare; an unmatched ShowValuesAs or
            // RollingAverageType value adds nothing.
            if ( StringUtil.StrCmp(AV11Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RollingAverage") == 0 )
            {
               if ( StringUtil.StrCmp(AV11Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Central") == 0 )
               {
                  // Leading edge: averages of the first 1, 3, 5, ... values (odd counts only),
                  // appended in order. With terms 5 and values 2,4,6,8,10,12 this appends 2,
                  // (2+4+6)/3 = 4 and 30/5 = 6.
                  AV16SubTotal = 0;
                  AV12i = 1;
                  while ( AV12i <= AV15RollingCursor.gxTpr_Rollingaverageterms )
                  {
                     // A terms count larger than the series is tolerated: positions past the end
                     // are skipped.
                     if ( AV12i <= AV15RollingCursor.gxTpr_Seriesvalues.Count )
                     {
                        AV9CollectionValue1 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV12i);
                        AV16SubTotal = (decimal)(AV16SubTotal+AV9CollectionValue1);
                        if ( AV12i % 2 != 0 )
                        {
                           AV8CalculatedValue = (decimal)(AV16SubTotal/ (decimal)(AV12i));
                           AV15RollingCursor.gxTpr_Calculatedvalues.Add(AV8CalculatedValue, 0);
                        }
                     }
                     AV12i = (int)(AV12i+1);
                  }
                  // Full windows: each step slides the previous average by (entering −
                  // leaving)/terms, so it relies on CalculatedValue still holding the first
                  // full-window average from the loop above. In the example, position 6 gives 6 +
                  // (12 − 2)/5 = 8.
                  AV12i = (int)(AV15RollingCursor.gxTpr_Rollingaverageterms+1);
                  while ( AV12i <= AV15RollingCursor.gxTpr_Seriesvalues.Count )
                  {
                     AV9CollectionValue1 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV12i);
                     AV10CollectionValue2 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV12i-AV15RollingCursor.gxTpr_Rollingaverageterms);
                     AV8CalculatedValue = (decimal)(AV8CalculatedValue+(AV9CollectionValue1-AV10CollectionValue2)/ (decimal)(AV15RollingCursor.gxTpr_Rollingaverageterms));
                     AV15RollingCursor.gxTpr_Calculatedvalues.Add(AV8CalculatedValue, 0);
                     AV12i = (int)(AV12i+1);
                  }
                  // Trailing edge: averages of the last 1, 3, ... values, walking back from the
                  // end, for counts up to terms − 2; in the example the last value gives 12 and
                  // the last three give 30/3 = 10. Each is added at insertPos, fixed once here,
                  // instead of with 0 as before.
                  AV14insertPos = (int)(AV15RollingCursor.gxTpr_Calculatedvalues.Count+1);
                  AV16SubTotal = 0;
                  AV12i = 1;
                  while ( AV12i <= AV15RollingCursor.gxTpr_Rollingaverageterms-2 )
                  {
                     AV13iEnd = (int)(AV15RollingCursor.gxTpr_Seriesvalues.Count-AV12i+1);
                     // Skips positions outside the series when terms exceeds its length.
                     if ( ( AV13iEnd > 0 ) && ( AV13iEnd <= AV15RollingCursor.gxTpr_Seriesvalues.Count ) )
                     {
                        AV9CollectionValue1 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV13iEnd);
                        AV16SubTotal = (decimal)(AV16SubTotal+AV9CollectionValue1);
                        if ( AV12i % 2 != 0 )
                        {
                           AV8CalculatedValue = (decimal)(AV16SubTotal/ (decimal)(AV12i));
                           AV15RollingCursor.gxTpr_Calculatedvalues.Add(AV8CalculatedValue, AV14insertPos);
                        }
                     }
                     AV12i = (int)(AV12i+1);
                  }
               }
               else if ( StringUtil.StrCmp(AV11Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Weighted") == 0 )
               {
                  // Linearly weighted average: the newest value weighs i and the oldest 1, over
                  // 1+2+...+i = i(i+1)/2. Suma keeps the plain sum of the current window for the
                  // sliding update further down.
                  AV20Suma = 0;
                  AV12i = 1;
                  while ( AV12i <= AV15RollingCursor.gxTpr_Rollingaverageterms )
                  {
                     if ( AV12i <= AV15RollingCursor.gxTpr_Seriesvalues.Count )
                     {
                        AV9CollectionValue1 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV12i);
                        AV20Suma = (decimal)(AV20Suma+AV9CollectionValue1);
                        AV21Numerator = 0;
                        // The weighted numerator is rebuilt from scratch at each leading position;
                        // values 2,4,6 at i = 3 give (1·2 + 2·4 + 3·6)/6 = 28/6.
                        AV22j = AV12i;
                        while ( AV22j >= 1 )
                        {
                           AV9CollectionValue1 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV22j);
                           AV21Numerator = (decimal)(AV21Numerator+(AV22j*AV9CollectionValue1));
                           AV22j = (int)(AV22j+-1);
                        }
                        AV19Denominator = (decimal)((AV12i*(AV12i+1))/ (decimal)(2));
                        AV8CalculatedValue = (decimal)(AV21Numerator/ (decimal)(AV19Denominator));
                        AV15RollingCursor.gxTpr_Calculatedvalues.Add(AV8CalculatedValue, 0);
                     }
                     AV12i = (int)(AV12i+1);
                  }
                  // Full-window denominator, e.g. terms 3 gives 6.
                  AV19Denominator = (decimal)((AV15RollingCursor.gxTpr_Rollingaverageterms*(AV15RollingCursor.gxTpr_Rollingaverageterms+1))/ (decimal)(2));
                  AV12i = (int)(AV15RollingCursor.gxTpr_Rollingaverageterms+1);
                  while ( AV12i <= AV15RollingCursor.gxTpr_Seriesvalues.Count )
                  {
                     AV9CollectionValue1 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV12i);
                     AV10CollectionValue2 = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV12i-AV15RollingCursor.gxTpr_Rollingaverageterms);
                     // Sliding update: new average = old average + (terms × entering value − sum
                     // of the previous window)/denominator. With terms 3 and values 2,4,6,8 this
                     // gives 28/6 + (24 − 12)/6 = 40/6, matching (1·4 + 2·6 + 3·8)/6. Suma must
                     // still hold the previous window here, so it is shifted only after this step.
                     AV8CalculatedValue = (decimal)(AV8CalculatedValue+(AV15RollingCursor.gxTpr_Rollingaverageterms*AV9CollectionValue1-AV20Suma)/ (decimal)(AV19Denominator));
                     AV15RollingCursor.gxTpr_Calculatedvalues.Add(AV8CalculatedValue, 0);
                     AV20Suma = (decimal)(AV20Suma+AV9CollectionValue1-AV10CollectionValue2);
                     AV12i = (int)(AV12i+1);
                  }
               }
            }
            else if ( ( StringUtil.StrCmp(AV11Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RunningTotal") == 0 ) && ( StringUtil.StrCmp(AV11Field.gxTpr_Analytics.gxTpr_Showaspercentage, "Yes") == 0 ) )
            {
               // First pass totals the whole series; the second emits each cumulative sum as a
               // percentage of that total, or 0 when the total is 0. Values 10, 30, 60 give 10, 40
               // and 100.
               AV17Total = 0;
               AV33GXV1 = 1;
               while ( AV33GXV1 <= AV15RollingCursor.gxTpr_Seriesvalues.Count )
               {
                  AV18Value = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV33GXV1);
                  AV17Total = (decimal)(AV17Total+AV18Value);
                  AV33GXV1 = (int)(AV33GXV1+1);
               }
               AV16SubTotal = 0;
               AV34GXV2 = 1;
               while ( AV34GXV2 <= AV15RollingCursor.gxTpr_Seriesvalues.Count )
               {
                  AV18Value = AV15RollingCursor.gxTpr_Seriesvalues.GetNumeric(AV34GXV2);
                  AV16SubTotal = (decimal)(AV16SubTotal+AV18Value);
                  AV15RollingCursor.gxTpr_Calculatedvalues.Add(((AV17Total==0) ? 0 : AV16SubTotal/ (decimal)(AV17Total)*100), 0);
                  AV34GXV2 = (int)(AV34GXV2+1);
               }
            }
         }
         // Reached on every branch, including when nothing was calculated.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls ExitApp.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV12i ;
      private int AV14insertPos ;
      private int AV13iEnd ;
      private int AV22j ;
      private int AV33GXV1 ;
      private int AV34GXV2 ;
      private decimal AV16SubTotal ;
      private decimal AV9CollectionValue1 ;
      private decimal AV8CalculatedValue ;
      private decimal AV10CollectionValue2 ;
      private decimal AV20Suma ;
      private decimal AV21Numerator ;
      private decimal AV19Denominator ;
      private decimal AV17Total ;
      private decimal AV18Value ;
      private Sdtgxpl_RollingCursor aP1_RollingCursor ;
      private Sdtgxpl_RollingCursor AV15RollingCursor ;
      private Sdtgxpl_Field AV11Field ;
   }

}
