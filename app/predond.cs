/*
 * Rounds an amount to a multiple of a base value and returns the result to two decimals. The
 * rounding code chooses between truncation toward zero, half-away-from-zero rounding, and rounding
 * away from zero on any fraction. executePrivate works on the quotient amount/base: it keeps the
 * whole part, inspects the fraction, moves the whole part one step when the code asks, then
 * multiplies back by the base. A zero base skips all of this and returns the amount unchanged.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class predond : GXProcedure
   {
      public predond( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public predond( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref decimal aP0_importe ,
                           ref decimal aP1_base ,
                           ref short aP2_redondeo ,
                           ref decimal aP3_importeRed )
      {
         this.AV8importe = aP0_importe;
         this.AV10base = aP1_base;
         this.AV11redondeo = aP2_redondeo;
         this.AV9importeRed = aP3_importeRed;
         initialize();
         executePrivate();
         aP0_importe=this.AV8importe;
         aP1_base=this.AV10base;
         aP2_redondeo=this.AV11redondeo;
         aP3_importeRed=this.AV9importeRed;
      }

      public decimal executeUdp( ref decimal aP0_importe ,
                                 ref decimal aP1_base ,
                                 ref short aP2_redondeo )
      {
         execute(ref aP0_importe, ref aP1_base, ref aP2_redondeo, ref aP3_importeRed);
         // Returns the rounded amount. The other three ref arguments come back as passed.
         return AV9importeRed ;
      }

      public void executeSubmit( ref decimal aP0_importe ,
                                 ref decimal aP1_base ,
                                 ref short aP2_redondeo ,
                                 ref decimal aP3_importeRed )
      {
         predond objpredond;
         objpredond = new predond();
         objpredond.AV8importe = aP0_importe;
         objpredond.AV10base = aP1_base;
         objpredond.AV11redondeo = aP2_redondeo;
         objpredond.AV9importeRed = aP3_importeRed;
         objpredond.context.SetSubmitInitialConfig(context);
         objpredond.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpredond);
         aP0_importe=this.AV8importe;
         aP1_base=this.AV10base;
         aP2_redondeo=this.AV11redondeo;
         aP3_importeRed=this.AV9importeRed;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((predond)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( AV10base != Convert.ToDecimal( 0) )
         {
            AV14cociente = AV8importe/ (decimal)(AV10base);
            // The cast to long drops the fraction toward zero, so the fraction keeps the
            // quotient's sign. For example, 127.30 / 5 = 25.46 gives 25 and 0.46, while -25.46
            // gives -25 and -0.46.
            AV12entero = (long)(NumberUtil.Int( (long)(AV14cociente)));
            AV13decimal = AV14cociente-AV12entero;
            // Fractions under 0.0001 in size count as exact multiples.
            if ( Math.Abs( AV13decimal) < Convert.ToDecimal( new decimal(.0001) ) )
            {
               AV13decimal = 0;
            }
            // && binds tighter than ||. Code 5 steps when the fraction is at least one half in
            // size, and code 9 steps for any nonzero fraction. Any other code keeps the truncated
            // value. For example, 25.46 stays 25 under code 5 (125.00) and becomes 26 under code 9
            // (130.00).
            if ( ( AV11redondeo == 5 ) && ( Math.Abs( AV13decimal) >= Convert.ToDecimal( new decimal(.5) ) ) || ( AV11redondeo == 9 ) && ( AV13decimal != Convert.ToDecimal( 0) ) )
            {
               // The step always moves away from zero, so -25.46 becomes -26 under code 9, giving
               // -130.00.
               if ( AV14cociente >= Convert.ToDecimal( 0) )
               {
                  AV12entero = (long)(AV12entero+1);
               }
               else
               {
                  AV12entero = (long)(AV12entero-1);
               }
            }
            // The product is rounded to two decimals only after the multiplication. For example, 5
            // × 26 gives 130.00.
            AV9importeRed = NumberUtil.Round( AV10base*(decimal)(AV12entero), 2) ;
         }
         else
         {
            // With a zero base there is no quotient to take, so the amount comes back as given.
            AV9importeRed = AV8importe;
         }
         this.cleanup();
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV11redondeo ;
      private long AV12entero ;
      private decimal AV8importe ;
      private decimal AV10base ;
      private decimal AV9importeRed ;
      private decimal AV14cociente ;
      private decimal AV13decimal ;
      private decimal aP0_importe ;
      private decimal aP1_base ;
      private short aP2_redondeo ;
      private decimal aP3_importeRed ;
   }

}
