/*
 * Finds where a value sits, or would be inserted, in a list of strings kept in ascending order
 * under gxpl_compare for the given type. An empty list gives position 1. Otherwise the value is
 * first checked against the first and last items, and only when it lies strictly between them does
 * a binary search run over the 1-based positions. The result is the matching position with
 * AlreadyExists set, or the position the value should take to keep the order, where a value beyond
 * the last item gets Count+1.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services
{
   public class gxpl_searchvalueposition : GXProcedure
   {
      public gxpl_searchvalueposition( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_searchvalueposition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GxSimpleCollection<string> aP0_Values ,
                           string aP1_Value ,
                           string aP2_GXType ,
                           out int aP3_Position ,
                           out bool aP4_AlreadyExists )
      {
         this.AV20Values = aP0_Values;
         this.AV17Value = aP1_Value;
         this.AV10GXType = aP2_GXType;
         this.AV18Position = 0 ;
         this.AV8AlreadyExists = false ;
         initialize();
         executePrivate();
         aP3_Position=this.AV18Position;
         aP4_AlreadyExists=this.AV8AlreadyExists;
      }

      /// <summary>
      /// Gives the existence flag as the return value and the position through out.
      /// </summary>
      public bool executeUdp( GxSimpleCollection<string> aP0_Values ,
                              string aP1_Value ,
                              string aP2_GXType ,
                              out int aP3_Position )
      {
         execute(aP0_Values, aP1_Value, aP2_GXType, out aP3_Position, out aP4_AlreadyExists);
         return AV8AlreadyExists ;
      }

      /// <summary>
      /// Queues the search in a fresh instance; both out values come from this instance's own
      /// fields, not from the queued run.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<string> aP0_Values ,
                                 string aP1_Value ,
                                 string aP2_GXType ,
                                 out int aP3_Position ,
                                 out bool aP4_AlreadyExists )
      {
         gxpl_searchvalueposition objgxpl_searchvalueposition;
         objgxpl_searchvalueposition = new gxpl_searchvalueposition();
         objgxpl_searchvalueposition.AV20Values = aP0_Values;
         objgxpl_searchvalueposition.AV17Value = aP1_Value;
         objgxpl_searchvalueposition.AV10GXType = aP2_GXType;
         objgxpl_searchvalueposition.AV18Position = 0 ;
         objgxpl_searchvalueposition.AV8AlreadyExists = false ;
         objgxpl_searchvalueposition.context.SetSubmitInitialConfig(context);
         objgxpl_searchvalueposition.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_searchvalueposition);
         aP3_Position=this.AV18Position;
         aP4_AlreadyExists=this.AV8AlreadyExists;
      }

      protected void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_searchvalueposition)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // An empty list means the value becomes the first item.
         if ( AV20Values.Count == 0 )
         {
            AV18Position = 1;
            AV8AlreadyExists = false;
         }
         else
         {
            // -1 marks "not found yet" for the check that follows the search loop.
            AV18Position = -1;
            AV8AlreadyExists = false;
            AV11High = AV20Values.Count;
            AV13Low = 1;
            GXt_int1 = AV14LowComparison;
            new QueryViewer.Services.gxpl_compare(context ).execute( AV17Value,  AV20Values.GetString(AV13Low), AV10GXType, out  GXt_int1) ;
            AV14LowComparison = GXt_int1;
            // A value at or before the first item goes at position 1, and it counts as present
            // only when equal.
            if ( AV14LowComparison <= 0 )
            {
               AV18Position = AV13Low;
               AV8AlreadyExists = (bool)(AV14LowComparison==0);
            }
            else
            {
               GXt_int1 = AV12HighComparison;
               new QueryViewer.Services.gxpl_compare(context ).execute( AV17Value,  AV20Values.GetString(AV11High), AV10GXType, out  GXt_int1) ;
               AV12HighComparison = GXt_int1;
               // A value at or after the last item: equal gives position Count, greater gives
               // Count+1 to append. Example: with 4 items and a value above the last, the position
               // is 5.
               if ( AV12HighComparison >= 0 )
               {
                  AV18Position = (int)(((AV12HighComparison==0) ? AV11High : AV11High+1));
                  AV8AlreadyExists = (bool)(AV12HighComparison==0);
               }
               else
               {
                  // From here the value lies strictly between Values[Low] and Values[High], and
                  // each step keeps that true. Middle is strictly between bounds that are at least
                  // 2 apart, so the range shrinks until the bounds are adjacent or a match
                  // collapses them.
                  while ( AV11High-AV13Low >= 2 )
                  {
                     // Floor of the midpoint: (1+4)/2 = 2.5 gives 2, and (3+5)/2 gives 4.
                     AV15Middle = (int)(NumberUtil.Int( (long)(Math.Round(((decimal)(AV11High+AV13Low))/ (decimal)(2), 6, MidpointRounding.ToEven))));
                     GXt_int1 = AV16MiddleComparison;
                     new QueryViewer.Services.gxpl_compare(context ).execute( AV17Value,  AV20Values.GetString(AV15Middle), AV10GXType, out  GXt_int1) ;
                     AV16MiddleComparison = GXt_int1;
                     // Only the results -1, 0 and 1 move a bound. A match sets both bounds to
                     // Middle, which ends the loop.
                     if ( AV16MiddleComparison == -1 )
                     {
                        AV11High = AV15Middle;
                     }
                     else if ( AV16MiddleComparison == 0 )
                     {
                        AV18Position = AV15Middle;
                        AV13Low = AV15Middle;
                        AV11High = AV15Middle;
                        AV8AlreadyExists = true;
                     }
                     else if ( AV16MiddleComparison == 1 )
                     {
                        AV13Low = AV15Middle;
                     }
                  }
                  // If nothing matched, the bounds are adjacent and the value falls between them,
                  // so it belongs at High. These equality checks use plain string comparison
                  // rather than gxpl_compare.
                  if ( AV18Position == -1 )
                  {
                     if ( StringUtil.StrCmp(AV17Value, AV20Values.GetString(AV13Low)) == 0 )
                     {
                        AV18Position = AV13Low;
                        AV8AlreadyExists = true;
                     }
                     else if ( StringUtil.StrCmp(AV17Value, AV20Values.GetString(AV11High)) == 0 )
                     {
                        AV18Position = AV11High;
                        AV8AlreadyExists = true;
                     }
                     else
                     {
                        // Example, with gxpl_compare ordering letters alphabetically: values a, c,
                        // e, g and value f. The end checks give 1 and -1. Middle 2 (c) moves Low
                        // to 2, and middle 3 (e) moves Low to 3. Bounds 3 and 4 are now adjacent
                        // and f matches neither, so the position is 4 and AlreadyExists is false.
                        AV18Position = AV11High;
                        AV8AlreadyExists = false;
                     }
                  }
               }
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
         // Only the error code is reset; the inputs and outputs were set before this call.
         context.Gx_err = 0;
      }

      private int AV18Position ;
      private int AV11High ;
      private int AV13Low ;
      private int AV14LowComparison ;
      private int AV12HighComparison ;
      private int AV15Middle ;
      private int AV16MiddleComparison ;
      private int GXt_int1 ;
      private string AV17Value ;
      private string AV10GXType ;
      private bool AV8AlreadyExists ;
      private int aP3_Position ;
      private bool aP4_AlreadyExists ;
      private GxSimpleCollection<string> AV20Values ;
   }

}
