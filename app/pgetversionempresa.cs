/*
 * Returns a decimal setting obtained by calling pparlns with the fixed keys "VARIOS" and "VERGEN"
 * and index 0. The result is whatever pparlns leaves in AV9cfVersion, which it receives by
 * reference. The rest follows the usual procedure pattern: execute, initialize, executePrivate,
 * then cleanup.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pgetversionempresa : GXProcedure
   {
      public pgetversionempresa( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pgetversionempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out decimal aP0_cfVersion )
      {
         this.AV9cfVersion = 0 ;
         initialize();
         executePrivate();
         aP0_cfVersion=this.AV9cfVersion;
      }

      public decimal executeUdp( )
      {
         execute(out aP0_cfVersion);
         return AV9cfVersion ;
      }

      /// <summary>
      /// Runs on a queued instance; the out value is read from this instance's AV9cfVersion rather
      /// than the background result.
      /// </summary>
      public void executeSubmit( out decimal aP0_cfVersion )
      {
         pgetversionempresa objpgetversionempresa;
         objpgetversionempresa = new pgetversionempresa();
         objpgetversionempresa.AV9cfVersion = 0 ;
         objpgetversionempresa.context.SetSubmitInitialConfig(context);
         objpgetversionempresa.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetversionempresa);
         aP0_cfVersion=this.AV9cfVersion;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetversionempresa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Reset to 0 before the call, so the output starts from 0 on every run.
         AV9cfVersion = 0 ;
         // The keys sit in temporaries because pparlns takes ref parameters, and string literals
         // cannot be passed by ref.
         GXt_char1 = "VARIOS";
         GXt_char2 = "VERGEN";
         GXt_int3 = 0;
         new pparlns(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV9cfVersion) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance built its own context.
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

      /// <summary>
      /// Clears the two string temporaries before each run.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short GXt_int3 ;
      private decimal AV9cfVersion ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private decimal aP0_cfVersion ;
   }

}
