/*
 * Moves a date period one step forward when the operation code is 1, and one step back for any
 * other code. Both dates are rewritten in place through the ref arguments. executePrivate sorts
 * the period into one of five shapes: first fortnight, second fortnight, whole month, a span
 * ending the day before its start day in a later month, or any other span, which moves by its own
 * length. A period that ends before it starts, or spans more than 31 days, comes back unchanged.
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
   public class pdifdias : GXProcedure
   {
      public pdifdias( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pdifdias( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref DateTime aP0_FecInicio ,
                           ref DateTime aP1_FecFinal ,
                           ref short aP2_Operacion )
      {
         this.AV8FecInicio = aP0_FecInicio;
         this.AV9FecFinal = aP1_FecFinal;
         this.AV11Operacion = aP2_Operacion;
         initialize();
         executePrivate();
         aP0_FecInicio=this.AV8FecInicio;
         aP1_FecFinal=this.AV9FecFinal;
         aP2_Operacion=this.AV11Operacion;
      }

      public short executeUdp( ref DateTime aP0_FecInicio ,
                               ref DateTime aP1_FecFinal )
      {
         execute(ref aP0_FecInicio, ref aP1_FecFinal, ref aP2_Operacion);
         // Returns the operation code. The shifted dates come back through the two ref arguments.
         return AV11Operacion ;
      }

      public void executeSubmit( ref DateTime aP0_FecInicio ,
                                 ref DateTime aP1_FecFinal ,
                                 ref short aP2_Operacion )
      {
         pdifdias objpdifdias;
         objpdifdias = new pdifdias();
         objpdifdias.AV8FecInicio = aP0_FecInicio;
         objpdifdias.AV9FecFinal = aP1_FecFinal;
         objpdifdias.AV11Operacion = aP2_Operacion;
         objpdifdias.context.SetSubmitInitialConfig(context);
         objpdifdias.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpdifdias);
         aP0_FecInicio=this.AV8FecInicio;
         aP1_FecFinal=this.AV9FecFinal;
         aP2_Operacion=this.AV11Operacion;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdifdias)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Times of day are dropped for the order check. For example, 10 Mar to 5 Mar and 1 Jan to
         // 3 Feb (a difference of 33 days) both return as passed.
         if ( ( DateTimeUtil.ResetTime( AV9FecFinal ) < DateTimeUtil.ResetTime( AV8FecInicio ) ) || ( DateTimeUtil.DDiff(AV9FecFinal, AV8FecInicio) > 31 ) )
         {
            this.cleanup();
            return  ;
         }
         // First fortnight. For example, 1 Mar–15 Mar moves forward to 16 Mar–31 Mar, or back to
         // 16 Feb through the last day of February.
         if ( ( DateTimeUtil.Day( AV8FecInicio ) == 1 ) && ( DateTimeUtil.Day( AV9FecFinal ) == 15 ) )
         {
            if ( AV11Operacion == 1 )
            {
               AV8FecInicio = DateTimeUtil.DAdd( AV9FecFinal, 1);
               AV9FecFinal = DateTimeUtil.DateEndOfMonth(AV8FecInicio);
            }
            else
            {
               AV9FecFinal = DateTimeUtil.DAdd( AV8FecInicio, -1);
               AV8FecInicio = context.localUtil.YMDToD( DateTimeUtil.Year( AV9FecFinal), DateTimeUtil.Month( AV9FecFinal), 16);
            }
         }
         else if ( ( DateTimeUtil.Day( AV8FecInicio ) == 16 ) && ( DateTimeUtil.ResetTime( AV9FecFinal ) == DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth(AV9FecFinal) ) ) )
         {
            // Second fortnight, ending on the last day of its month. For example, 16 Mar–31 Mar
            // moves forward to 1 Apr–15 Apr, or back to 1 Mar–15 Mar.
            if ( AV11Operacion == 1 )
            {
               AV8FecInicio = DateTimeUtil.DAdd( AV9FecFinal, 1);
               AV9FecFinal = context.localUtil.YMDToD( DateTimeUtil.Year( AV8FecInicio), DateTimeUtil.Month( AV8FecInicio), 15);
            }
            else
            {
               AV9FecFinal = DateTimeUtil.DAdd( AV8FecInicio, -1);
               AV8FecInicio = context.localUtil.YMDToD( DateTimeUtil.Year( AV9FecFinal), DateTimeUtil.Month( AV9FecFinal), 1);
            }
         }
         else if ( ( DateTimeUtil.Day( AV8FecInicio ) == 1 ) && ( DateTimeUtil.ResetTime( AV9FecFinal ) == DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth(AV8FecInicio) ) ) )
         {
            // Whole month, from the 1st to the end of the start date's month. AddMth from the 1st
            // lands on the 1st of the next or previous month. For example, 1 Feb–28 Feb becomes 1
            // Mar–31 Mar going forward, or 1 Jan–31 Jan going back.
            if ( AV11Operacion == 1 )
            {
               AV8FecInicio = DateTimeUtil.AddMth( AV8FecInicio, 1);
               AV9FecFinal = DateTimeUtil.DateEndOfMonth(AV8FecInicio);
            }
            else
            {
               AV8FecInicio = DateTimeUtil.AddMth( AV8FecInicio, -1);
               AV9FecFinal = DateTimeUtil.DateEndOfMonth(AV8FecInicio);
            }
         }
         else if ( ( DateTimeUtil.Day( AV8FecInicio ) != 1 ) && ( DateTimeUtil.Day( AV8FecInicio ) == DateTimeUtil.Day( AV9FecFinal ) + 1 ) )
         {
            // Span from day N to day N-1 of a later month, such as 10 Mar–9 Apr. Going forward
            // gives 10 Apr, then AddMth(10 Apr,1)-1 = 9 May. Going back gives 9 Mar, then AddMth(9
            // Mar,-1)+1 = 10 Feb. A start day above 28 takes no step, so the dates stay as passed.
            if ( DateTimeUtil.Day( AV8FecInicio ) <= 28 )
            {
               if ( AV11Operacion == 1 )
               {
                  AV8FecInicio = DateTimeUtil.DAdd( AV9FecFinal, 1);
                  AV9FecFinal = DateTimeUtil.DAdd( DateTimeUtil.AddMth(AV8FecInicio, 1), -1);
               }
               else
               {
                  AV9FecFinal = DateTimeUtil.DAdd( AV8FecInicio, -1);
                  AV8FecInicio = DateTimeUtil.DAdd( DateTimeUtil.AddMth(AV9FecFinal, -1), 1);
               }
            }
         }
         else
         {
            AV10CntDias = 0;
            // The length counts both end days. For example, 5 Mar–11 Mar gives 7, so forward is 12
            // Mar–18 Mar and back is 26 Feb–4 Mar.
            AV10CntDias = DateTimeUtil.DDiff(AV9FecFinal, AV8FecInicio)+1;
            if ( AV11Operacion == 1 )
            {
               AV8FecInicio = DateTimeUtil.DAdd( AV8FecInicio, (int)(AV10CntDias));
               AV9FecFinal = DateTimeUtil.DAdd( AV9FecFinal, (int)(AV10CntDias));
            }
            else
            {
               AV8FecInicio = DateTimeUtil.DAdd( AV8FecInicio, -(int)(AV10CntDias));
               AV9FecFinal = DateTimeUtil.DAdd( AV9FecFinal, -(int)(AV10CntDias));
            }
         }
         // cleanup also runs on the early exit above. So every path closes connections when this
         // instance is main, and then calls ExitApp.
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

      private short AV11Operacion ;
      private long AV10CntDias ;
      private DateTime AV8FecInicio ;
      private DateTime AV9FecFinal ;
      private DateTime aP0_FecInicio ;
      private DateTime aP1_FecFinal ;
      private short aP2_Operacion ;
   }

}
