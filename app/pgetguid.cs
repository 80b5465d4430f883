/*
 * Produces a new random GUID as a string. execute clears the output, executePrivate calls
 * Guid.NewGuid and formats it, and the text comes back through the out parameter or from
 * executeUdp. No data store is touched, although the parameterless constructor still loads them.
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
   public class pgetguid : GXProcedure
   {
      public pgetguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pgetguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out String aP0_StrGUID )
      {
         this.AV8StrGUID = "" ;
         initialize();
         executePrivate();
         aP0_StrGUID=this.AV8StrGUID;
      }

      public String executeUdp( )
      {
         execute(out aP0_StrGUID);
         return AV8StrGUID ;
      }

      /// <summary>
      /// The GUID is generated on the queued instance; the out value comes from this instance's
      /// field, not from that run.
      /// </summary>
      public void executeSubmit( out String aP0_StrGUID )
      {
         pgetguid objpgetguid;
         objpgetguid = new pgetguid();
         objpgetguid.AV8StrGUID = "" ;
         objpgetguid.context.SetSubmitInitialConfig(context);
         objpgetguid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetguid);
         aP0_StrGUID=this.AV8StrGUID;
      }

      /// <summary>
      /// Logs any exception from the background run under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Guid.ToString() with no format gives the 36-character "D" form, 8-4-4-4-12 lowercase
         // hex digits joined by hyphens, so Trim leaves it unchanged.
         AV8StrGUID = StringUtil.Trim( System.Guid.NewGuid().ToString());
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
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
         AV8StrGUID = "";
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private String AV8StrGUID ;
      private String aP0_StrGUID ;
   }

}
