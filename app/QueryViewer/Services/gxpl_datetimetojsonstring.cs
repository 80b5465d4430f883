/*
 * Formats a DateTime as text of the form YYYY-MM-DDTHH:MM:SS.mmm, built from its separate
 * components. execute and executeUdp run the formatting synchronously and return the string, while
 * executeSubmit queues the work on a thread-pool thread. No time-zone suffix is added.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using QueryViewer.Services;
namespace QueryViewer.Services {
   public class gxpl_datetimetojsonstring : GXProcedure
   {
      /// <summary>
      /// Standalone use: this sets up a private context and marks the instance as main, so cleanup
      /// closes its connections.
      /// </summary>
      public gxpl_datetimetojsonstring( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// When nested, the caller's context is reused and IsMain is false, so the caller's
      /// connections stay open.
      /// </summary>
      public gxpl_datetimetojsonstring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_DateTime ,
                           out string aP1_JSONDateTime )
      {
         this.AV8DateTime = aP0_DateTime;
         this.AV9JSONDateTime = "" ;
         initialize();
         executePrivate();
         aP1_JSONDateTime=this.AV9JSONDateTime;
      }

      public string executeUdp( DateTime aP0_DateTime )
      {
         execute(aP0_DateTime, out aP1_JSONDateTime);
         return AV9JSONDateTime ;
      }

      public void executeSubmit( DateTime aP0_DateTime ,
                                 out string aP1_JSONDateTime )
      {
         gxpl_datetimetojsonstring objgxpl_datetimetojsonstring;
         objgxpl_datetimetojsonstring = new gxpl_datetimetojsonstring();
         objgxpl_datetimetojsonstring.AV8DateTime = aP0_DateTime;
         objgxpl_datetimetojsonstring.AV9JSONDateTime = "" ;
         objgxpl_datetimetojsonstring.context.SetSubmitInitialConfig(context);
         objgxpl_datetimetojsonstring.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_datetimetojsonstring);
         aP1_JSONDateTime=this.AV9JSONDateTime;
      }

      /// <summary>
      /// Exceptions are logged to the event log and then rethrown on the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_datetimetojsonstring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Each component goes through Str with width 10, then Trim, then PadL with zeros to a
         // fixed width: 4 for the year, 3 for milliseconds and 2 for the rest. Example: month 3
         // becomes "03", millisecond 5 becomes "005" and year 7 becomes "0007". The date and time
         // are joined by a separator fetched through context.GetMessage rather than by a literal.
         AV9JSONDateTime = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8DateTime)), 10, 0)), 4, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8DateTime)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8DateTime)), 10, 0)), 2, "0") + context.GetMessage( "T", "") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8DateTime)), 10, 0)), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8DateTime)), 10, 0)), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8DateTime)), 10, 0)), 2, "0") + "." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.MilliSecond( AV8DateTime)), 10, 0)), 3, "0");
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

      /// <summary>
      /// Resets the result string and the error code before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV9JSONDateTime = "" ;
         context.Gx_err = 0 ;
      }

      private string AV9JSONDateTime ;
      private DateTime AV8DateTime ;
      private string aP1_JSONDateTime ;
   }

}
