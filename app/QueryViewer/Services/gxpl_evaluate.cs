/*
 * Evaluates an expression string against named variables and returns the result as a decimal.
 * initialize creates an ExpressionEvaluator. Each variable's value is converted to text by
 * gxpl_realtostring and registered under the variable's name, and then the expression is evaluated
 * once. execute returns the value through an out parameter, and executeUdp returns it directly.
 * executeSubmit runs the evaluation on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_evaluate : GXProcedure
   {
      public gxpl_evaluate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_evaluate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ExpressionStr ,
                           GXBaseCollection<Sdtgxpl_Variable> aP1_Variables ,
                           out decimal aP2_ReturnValue )
      {
         this.AV9ExpressionStr = aP0_ExpressionStr;
         this.AV12Variables = aP1_Variables;
         // The result is 0 until the evaluation assigns it.
         this.AV10ReturnValue = 0 ;
         initialize();
         executePrivate();
         aP2_ReturnValue=this.AV10ReturnValue;
      }

      public decimal executeUdp( string aP0_ExpressionStr ,
                                 GXBaseCollection<Sdtgxpl_Variable> aP1_Variables )
      {
         execute(aP0_ExpressionStr, aP1_Variables, out aP2_ReturnValue);
         return AV10ReturnValue ;
      }

      public void executeSubmit( string aP0_ExpressionStr ,
                                 GXBaseCollection<Sdtgxpl_Variable> aP1_Variables ,
                                 out decimal aP2_ReturnValue )
      {
         gxpl_evaluate objgxpl_evaluate;
         objgxpl_evaluate = new gxpl_evaluate();
         objgxpl_evaluate.AV9ExpressionStr = aP0_ExpressionStr;
         objgxpl_evaluate.AV12Variables = aP1_Variables;
         objgxpl_evaluate.AV10ReturnValue = 0 ;
         objgxpl_evaluate.context.SetSubmitInitialConfig(context);
         objgxpl_evaluate.initialize();
         // Queues a separate instance on the thread pool with the caller's culture, and returns
         // without waiting.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_evaluate);
         aP2_ReturnValue=this.AV10ReturnValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_evaluate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log, then rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV8Expression.Expression = AV9ExpressionStr;
         // Clearing first keeps variables from an earlier run out of this evaluation.
         AV8Expression.Variables.Clear();
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV12Variables.Count )
         {
            AV11Variable = ((Sdtgxpl_Variable)AV12Variables.Item(AV15GXV1));
            // The evaluator takes variable values as strings, so each decimal is formatted through
            // gxpl_realtostring before it is set.
            AV8Expression.Variables.Set(AV11Variable.gxTpr_Name, new QueryViewer.Services.gxpl_realtostring(context).executeUdp( AV11Variable.gxTpr_Value));
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // Evaluates the expression text assigned above with every variable registered in the
         // loop.
         AV10ReturnValue = AV8Expression.Evaluate();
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
         // Creates a fresh evaluator for each run; executePrivate needs it to exist before it sets
         // the expression.
         AV8Expression = new GeneXus.Utils.ExpressionEvaluator(context);
         AV11Variable = new Sdtgxpl_Variable(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV15GXV1 ;
      private decimal AV10ReturnValue ;
      private string AV9ExpressionStr ;
      private decimal aP2_ReturnValue ;
      private GXBaseCollection<Sdtgxpl_Variable> AV12Variables ;
      private GeneXus.Utils.ExpressionEvaluator AV8Expression ;
      private Sdtgxpl_Variable AV11Variable ;
   }

}
