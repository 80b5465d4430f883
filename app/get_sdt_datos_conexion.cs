/*
 * Returns the connection data structure kept in the web session. The value comes from the session
 * entry "datos_conexion", which is loaded into an SdtSDT_Datos_Conexion as XML. No database is
 * queried. initialize takes the session from the context, executePrivate deserializes into the
 * structure, and execute hands that structure back. executeSubmit runs the same read on a separate
 * instance in the thread pool.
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
   public class get_sdt_datos_conexion : GXProcedure
   {
      public get_sdt_datos_conexion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public get_sdt_datos_conexion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the object created here with a new one, so the object returned is the
      /// one executePrivate filled.
      /// </summary>
      public void execute( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         this.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context) ;
         initialize();
         executePrivate();
         aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
      }

      public SdtSDT_Datos_Conexion executeUdp( )
      {
         execute(out aP0_SDT_Datos_Conexion);
         return AV8SDT_Datos_Conexion ;
      }

      /// <summary>
      /// The session read happens on the queued instance; the out value is taken from this
      /// instance's field instead.
      /// </summary>
      public void executeSubmit( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         get_sdt_datos_conexion objget_sdt_datos_conexion;
         objget_sdt_datos_conexion = new get_sdt_datos_conexion();
         objget_sdt_datos_conexion.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context) ;
         objget_sdt_datos_conexion.context.SetSubmitInitialConfig(context);
         objget_sdt_datos_conexion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objget_sdt_datos_conexion);
         aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under "Design" and rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((get_sdt_datos_conexion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Loads the XML stored under "datos_conexion" into the structure, then releases resources
         // through cleanup.
         AV8SDT_Datos_Conexion.FromXml(AV9Session.Get("datos_conexion"), null, "", "");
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
      /// Takes the session from the current context; under executeSubmit this is the context
      /// configured by SetSubmitInitialConfig.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
         AV9Session = context.GetSession();
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private IGxSession AV9Session ;
      private SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion ;
      private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
   }

}
