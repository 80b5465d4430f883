/*
 * Returns a literal either passed through the context's message lookup or unchanged, depending on
 * the translation type and a force flag. Only type RunTime, or any type with Force true, goes
 * through context.GetMessage; every other type returns the literal as it came in. execute,
 * executeUdp and executeSubmit all lead into executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_gettranslation : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public gxpl_gettranslation( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, whose message lookup is then the one used below.
      /// </summary>
      public gxpl_gettranslation( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TranslationType ,
                           string aP1_Literal ,
                           bool aP2_Force ,
                           out string aP3_Translated )
      {
         this.AV10TranslationType = aP0_TranslationType;
         this.AV8Literal = aP1_Literal;
         this.AV11Force = aP2_Force;
         this.AV9Translated = "" ;
         initialize();
         executePrivate();
         aP3_Translated=this.AV9Translated;
      }

      /// <summary>
      /// Returns the resulting text as the function value.
      /// </summary>
      public string executeUdp( string aP0_TranslationType ,
                                string aP1_Literal ,
                                bool aP2_Force )
      {
         execute(aP0_TranslationType, aP1_Literal, aP2_Force, out aP3_Translated);
         return AV9Translated ;
      }

      public void executeSubmit( string aP0_TranslationType ,
                                 string aP1_Literal ,
                                 bool aP2_Force ,
                                 out string aP3_Translated )
      {
         gxpl_gettranslation objgxpl_gettranslation;
         objgxpl_gettranslation = new gxpl_gettranslation();
         objgxpl_gettranslation.AV10TranslationType = aP0_TranslationType;
         objgxpl_gettranslation.AV8Literal = aP1_Literal;
         objgxpl_gettranslation.AV11Force = aP2_Force;
         objgxpl_gettranslation.AV9Translated = "" ;
         objgxpl_gettranslation.context.SetSubmitInitialConfig(context);
         objgxpl_gettranslation.initialize();
         // Runs on a thread-pool thread with the caller's culture; this method returns without
         // waiting, so the out value is read before the lookup runs.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_gettranslation);
         aP3_Translated=this.AV9Translated;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_gettranslation)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log and rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Example: type Design with Force false returns Total unchanged; the same literal with
         // Force true, or with type RunTime, returns whatever GetMessage gives for Total.
         if ( (StringUtil.StrCmp(AV10TranslationType, "RunTime")==0) || ( AV11Force ) )
         {
            AV9Translated = context.GetMessage( AV8Literal, "");
         }
         else
         {
            AV9Translated = AV8Literal;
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
         AV9Translated = "" ;
         context.Gx_err = 0;
      }

      private string AV10TranslationType ;
      private string AV8Literal ;
      private string AV9Translated ;
      private bool AV11Force ;
      private string aP3_Translated ;
   }

}
