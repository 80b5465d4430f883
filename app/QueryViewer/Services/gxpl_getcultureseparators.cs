/*
 * Returns the decimal and thousands separators for the context's current language. The decimal
 * separator comes from a configuration object for that language, and the thousands separator is
 * derived from it. executeUdp returns the thousands separator and gives the decimal one through
 * its out parameter.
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
namespace QueryViewer.Services
{
   public class gxpl_getcultureseparators : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; cleanup closes its connections.
      /// </summary>
      public gxpl_getcultureseparators( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getcultureseparators( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs start empty and are filled from the fields after executePrivate.
      /// </summary>
      public void execute( out string aP0_DecimalSeparator ,
                           out string aP1_ThousandsSeparator )
      {
         this.AV9DecimalSeparator = "";
         this.AV10ThousandsSeparator = "";
         initialize();
         executePrivate();
         aP0_DecimalSeparator=this.AV9DecimalSeparator;
         aP1_ThousandsSeparator=this.AV10ThousandsSeparator;
      }

      public string executeUdp( out string aP0_DecimalSeparator )
      {
         execute(out aP0_DecimalSeparator, out aP1_ThousandsSeparator);
         return AV10ThousandsSeparator ;
      }

      /// <summary>
      /// Queues the work and returns at once, without waiting for the separators.
      /// </summary>
      public void executeSubmit( out string aP0_DecimalSeparator ,
                                 out string aP1_ThousandsSeparator )
      {
         gxpl_getcultureseparators objgxpl_getcultureseparators;
         objgxpl_getcultureseparators = new gxpl_getcultureseparators();
         objgxpl_getcultureseparators.AV9DecimalSeparator = "";
         objgxpl_getcultureseparators.AV10ThousandsSeparator = "";
         objgxpl_getcultureseparators.context.SetSubmitInitialConfig(context);
         objgxpl_getcultureseparators.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_getcultureseparators);
         aP0_DecimalSeparator=this.AV9DecimalSeparator;
         aP1_ThousandsSeparator=this.AV10ThousandsSeparator;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getcultureseparators)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         AV11Language = context.GetLanguage( );
         AV9DecimalSeparator = AV8Config.getdecimalseparator(AV11Language);
         // A decimal "." gives thousands ","; any other decimal separator, such as ",", gives
         // thousands ".".
         AV10ThousandsSeparator = StringUtil.StrCmp(AV9DecimalSeparator, ".") == 0 ? "," : ".";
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
         AV9DecimalSeparator = "";
         AV10ThousandsSeparator = "";
         AV11Language = "";
         // The configuration object is created here, so initialize must run before executePrivate
         // uses it.
         AV8Config = new Sdtgxpl_Config(context);
         context.Gx_err = 0;
      }

      private string AV9DecimalSeparator ;
      private string AV10ThousandsSeparator ;
      private string aP0_DecimalSeparator ;
      private string aP1_ThousandsSeparator ;
      private string AV11Language ;
      private Sdtgxpl_Config AV8Config ;
   }

}
