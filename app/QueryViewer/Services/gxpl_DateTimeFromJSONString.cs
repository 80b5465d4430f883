/*
 * Turns a date-time string laid out as yyyy-MM-ddTHH:mm:ss into a DateTime. Each part is cut out
 * at a fixed position, converted to a number and passed to the context's YMDHMSToT. The separators
 * are never checked, so the result depends only on the characters at those positions. execute
 * gives the value through an out parameter, executeUdp returns it, and executeSubmit queues the
 * conversion on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_datetimefromjsonstring : GXProcedure
   {
      public gxpl_datetimefromjsonstring( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// This instance shares the caller's context, so IsMain is false and cleanup leaves its
      /// connections open.
      /// </summary>
      public gxpl_datetimefromjsonstring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_JSONDateTime ,
                           out DateTime aP1_DateTime )
      {
         this.AV9JSONDateTime = aP0_JSONDateTime;
         // The output starts at DateTime.MinValue before the conversion runs, and initialize sets
         // it to the same value again.
         this.AV8DateTime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_DateTime=this.AV8DateTime;
      }

      public DateTime executeUdp( string aP0_JSONDateTime )
      {
         execute(aP0_JSONDateTime, out aP1_DateTime);
         return AV8DateTime ;
      }

      public void executeSubmit( string aP0_JSONDateTime ,
                                 out DateTime aP1_DateTime )
      {
         gxpl_datetimefromjsonstring objgxpl_datetimefromjsonstring;
         objgxpl_datetimefromjsonstring = new gxpl_datetimefromjsonstring();
         objgxpl_datetimefromjsonstring.AV9JSONDateTime = aP0_JSONDateTime;
         objgxpl_datetimefromjsonstring.AV8DateTime = DateTime.MinValue ;
         objgxpl_datetimefromjsonstring.context.SetSubmitInitialConfig(context);
         objgxpl_datetimefromjsonstring.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_datetimefromjsonstring);
         aP1_DateTime=this.AV8DateTime;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_datetimefromjsonstring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is logged to the event log and then rethrown.
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Positions are 1-based. The year is 4 characters from position 1, and month, day, hour
         // and minute are 2 characters each from 6, 9, 12 and 15. The seconds start at 18 with
         // length -1. Positions 5, 8, 11, 14 and 17 are skipped. Each part goes through
         // NumberUtil.Val and is narrowed to short.
         AV8DateTime = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( AV9JSONDateTime, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV9JSONDateTime, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV9JSONDateTime, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV9JSONDateTime, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV9JSONDateTime, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( AV9JSONDateTime, 18, -1), "."))) ;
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
         AV8DateTime = (DateTime)(DateTime.MinValue);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9JSONDateTime ;
      private DateTime AV8DateTime ;
      private DateTime aP1_DateTime ;
   }

}
