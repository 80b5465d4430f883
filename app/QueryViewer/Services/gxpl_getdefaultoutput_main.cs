/*
 * Chooses the name of the default output for a query object. When the output type is "Chart" it
 * returns the chart type; for any other output type it returns the output type itself. execute
 * clears the result, runs initialize and executePrivate, and then copies the result out.
 * executeUdp returns the same string, and executeSubmit runs the work on a thread pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace QueryViewer.Services
{
   public class gxpl_getdefaultoutput_main : GXProcedure
   {
      /// <summary>
      /// This constructor owns a new context, so cleanup closes its connections; the constructor
      /// that takes a context shares the caller's and leaves it open.
      /// </summary>
      public gxpl_getdefaultoutput_main( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getdefaultoutput_main( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_ObjectInfo aP0_ObjectInfo ,
                           out string aP1_DefaultOutput )
      {
         this.AV8ObjectInfo = aP0_ObjectInfo;
         this.AV9DefaultOutput = "" ;
         initialize();
         executePrivate();
         aP1_DefaultOutput=this.AV9DefaultOutput;
      }

      public string executeUdp( Sdtgxpl_ObjectInfo aP0_ObjectInfo )
      {
         execute(aP0_ObjectInfo, out aP1_DefaultOutput);
         return AV9DefaultOutput ;
      }

      public void executeSubmit( Sdtgxpl_ObjectInfo aP0_ObjectInfo ,
                                 out string aP1_DefaultOutput )
      {
         gxpl_getdefaultoutput_main objgxpl_getdefaultoutput_main;
         objgxpl_getdefaultoutput_main = new gxpl_getdefaultoutput_main();
         objgxpl_getdefaultoutput_main.AV8ObjectInfo = aP0_ObjectInfo;
         objgxpl_getdefaultoutput_main.AV9DefaultOutput = "" ;
         objgxpl_getdefaultoutput_main.context.SetSubmitInitialConfig(context);
         objgxpl_getdefaultoutput_main.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getdefaultoutput_main);
         aP1_DefaultOutput=this.AV9DefaultOutput;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getdefaultoutput_main)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Only "Chart" selects the chart type. For example, output type "Table" returns "Table",
         // while "Chart" with chart type "Pie" returns "Pie".
         if ( StringUtil.StrCmp(AV8ObjectInfo.gxTpr_Outputtype, "Chart") == 0 )
         {
            AV9DefaultOutput = AV8ObjectInfo.gxTpr_Charttype;
         }
         else
         {
            AV9DefaultOutput = AV8ObjectInfo.gxTpr_Outputtype;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The result is cleared here as well as in execute, so it always starts empty before
         // executePrivate fills it.
         AV9DefaultOutput = "";
         context.Gx_err = 0;
      }

      private string AV9DefaultOutput ;
      private string aP1_DefaultOutput ;
      private Sdtgxpl_ObjectInfo AV8ObjectInfo ;
   }

}
