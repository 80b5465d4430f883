/*
 * Reads the value kept in the HTTP session under the key "datos_conexion" and deserializes its XML
 * into a new SdtSDT_Datos_Conexion, which it hands back to the caller. execute and executeUdp run
 * the read on the calling thread. executeSubmit runs it on a thread-pool worker with a separate
 * instance. Every path calls initialize before executePrivate, because initialize binds the
 * session that executePrivate reads.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class get_sdt_datos_conexion : GXProcedure
   {
      public get_sdt_datos_conexion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // With no caller's context, this instance owns its own context, so cleanup closes its
         // connections.
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public get_sdt_datos_conexion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         this.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context) ;
         // initialize replaces the object created on the line above. The object returned is the
         // one initialize creates, which executePrivate then fills.
         initialize();
         executePrivate();
         aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
      }

      public SdtSDT_Datos_Conexion executeUdp( )
      {
         execute(out aP0_SDT_Datos_Conexion);
         return AV8SDT_Datos_Conexion ;
      }

      public void executeSubmit( out SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion )
      {
         get_sdt_datos_conexion objget_sdt_datos_conexion;
         objget_sdt_datos_conexion = new get_sdt_datos_conexion();
         objget_sdt_datos_conexion.AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context) ;
         objget_sdt_datos_conexion.context.SetSubmitInitialConfig(context);
         objget_sdt_datos_conexion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objget_sdt_datos_conexion);
         // The out argument receives this instance's object, not the one the queued copy fills on
         // its worker thread.
         aP0_SDT_Datos_Conexion=this.AV8SDT_Datos_Conexion;
      }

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

      void executePrivate( )
      {
         // The session value goes to FromXml exactly as read. Nothing here checks first whether
         // the key exists.
         AV8SDT_Datos_Conexion.FromXml(AV9Session.Get("datos_conexion"), (GXBaseCollection<SdtMessages_Message>)null, "", "");
         this.cleanup();
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         AV8SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context) ;
         AV9Session = context.GetSession();
         context.Gx_err = 0;
      }

      private GeneXus.Http.IGxSession AV9Session ;
      private SdtSDT_Datos_Conexion aP0_SDT_Datos_Conexion ;
      private SdtSDT_Datos_Conexion AV8SDT_Datos_Conexion ;
   }

}
