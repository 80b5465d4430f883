/*
 * Formats the date part of a DateTime as a dash-separated, zero-padded year-month-day string and
 * ignores any time of day. executePrivate does the single formatting step. execute, executeUdp and
 * executeSubmit only move the input in and the string out.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
namespace QueryViewer.Services {
   public class gxpl_datetojsonstring : GXProcedure
   {
      public gxpl_datetojsonstring( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_datetojsonstring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_Date ,
                           out string aP1_JSONDate )
      {
         this.AV8Date = aP0_Date;
         this.AV9JSONDate = "" ;
         initialize();
         executePrivate();
         aP1_JSONDate=this.AV9JSONDate;
      }

      /// <summary>
      /// Returns the formatted string directly; the aP1_JSONDate field only receives the out copy.
      /// </summary>
      public string executeUdp( DateTime aP0_Date )
      {
         execute(aP0_Date, out aP1_JSONDate);
         return AV9JSONDate ;
      }

      public void executeSubmit( DateTime aP0_Date ,
                                 out string aP1_JSONDate )
      {
         gxpl_datetojsonstring objgxpl_datetojsonstring;
         objgxpl_datetojsonstring = new gxpl_datetojsonstring();
         objgxpl_datetojsonstring.AV8Date = aP0_Date;
         objgxpl_datetojsonstring.AV9JSONDate = "" ;
         objgxpl_datetojsonstring.context.SetSubmitInitialConfig(context);
         objgxpl_datetojsonstring.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_datetojsonstring);
         aP1_JSONDate=this.AV9JSONDate;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_datetojsonstring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Each part goes through Str with width 10 and no decimals, Trim strips the leading spaces,
      /// and PadL adds zeros on the left. The year is padded to 4 characters and the month and day
      /// to 2, so month 3 becomes "03" and a year of 987 becomes "0987".
      /// </summary>
      void executePrivate( )
      {
         AV9JSONDate = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8Date)), 10, 0)), 4, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8Date)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8Date)), 10, 0)), 2, "0");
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
         // Resets the result before each run so it starts empty.
         AV9JSONDate = "";
         context.Gx_err = 0;
      }

      private string AV9JSONDate ;
      private DateTime AV8Date ;
      private string aP1_JSONDate ;
   }

}
