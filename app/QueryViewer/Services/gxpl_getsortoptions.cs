/*
 * Maps a viewer output type to two sort flags. IgnoreType is true only for "Table", and IgnoreAxis
 * is true for every output type except "PivotTable". executeUdp returns IgnoreAxis and gives
 * IgnoreType through its out parameter.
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
   public class gxpl_getsortoptions : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; cleanup closes its connections.
      /// </summary>
      public gxpl_getsortoptions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getsortoptions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both flags start false and are set by executePrivate.
      /// </summary>
      public void execute( string aP0_OutputType ,
                           out bool aP1_IgnoreType ,
                           out bool aP2_IgnoreAxis )
      {
         this.AV8OutputType = aP0_OutputType;
         this.AV9IgnoreType = false;
         this.AV10IgnoreAxis = false;
         initialize();
         executePrivate();
         aP1_IgnoreType=this.AV9IgnoreType;
         aP2_IgnoreAxis=this.AV10IgnoreAxis;
      }

      public bool executeUdp( string aP0_OutputType ,
                              out bool aP1_IgnoreType )
      {
         execute(aP0_OutputType, out aP1_IgnoreType, out aP2_IgnoreAxis);
         return AV10IgnoreAxis ;
      }

      /// <summary>
      /// Returns without waiting for the queued computation, so the outputs may not reflect it.
      /// </summary>
      public void executeSubmit( string aP0_OutputType ,
                                 out bool aP1_IgnoreType ,
                                 out bool aP2_IgnoreAxis )
      {
         gxpl_getsortoptions objgxpl_getsortoptions;
         objgxpl_getsortoptions = new gxpl_getsortoptions();
         objgxpl_getsortoptions.AV8OutputType = aP0_OutputType;
         objgxpl_getsortoptions.AV9IgnoreType = false;
         objgxpl_getsortoptions.AV10IgnoreAxis = false;
         objgxpl_getsortoptions.context.SetSubmitInitialConfig(context);
         objgxpl_getsortoptions.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_getsortoptions);
         aP1_IgnoreType=this.AV9IgnoreType;
         aP2_IgnoreAxis=this.AV10IgnoreAxis;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getsortoptions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // "Table" gives IgnoreType and IgnoreAxis both true; "PivotTable" gives both false; any
         // other value gives IgnoreType false and IgnoreAxis true. Matching is by string compare,
         // so another spelling counts as another type.
         AV9IgnoreType = StringUtil.StrCmp(AV8OutputType, "Table") == 0;
         AV10IgnoreAxis = StringUtil.StrCmp(AV8OutputType, "PivotTable") != 0;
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

      private bool AV9IgnoreType ;
      private bool AV10IgnoreAxis ;
      private bool aP1_IgnoreType ;
      private bool aP2_IgnoreAxis ;
      private string AV8OutputType ;
   }

}
