/*
 * Reads three cookies from the request context and handles each non-empty one. Each of the three
 * is passed to setearcookie with its own name, an empty value and a midnight date 30 days before
 * today. The first two values are also passed to guardarcookie under new names with a midnight
 * date 30 days ahead. Work runs through execute, or through executeSubmit on a fresh instance in
 * the thread pool. initialize must run first so Gx_date holds today.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Cryptography;
using GeneXus.Reorg;
namespace GeneXus.Programs {
public class checkcookies : GXProcedure
{
   /// <summary>
   /// Standalone entry: creates its own context and loads data stores, so cleanup also closes its
   /// connections.
   /// </summary>
   public checkcookies( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("FennovanCarmine");
   }

   /// <summary>
   /// Nested call: shares the caller's context and leaves its connections open.
   /// </summary>
   public checkcookies( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( )
   {
      initialize();
      executePrivate();
   }

   public void executeSubmit( )
   {
      checkcookies objcheckcookies;
      objcheckcookies = new checkcookies();
      // Copies the caller's submit settings into the new instance before it is queued.
      objcheckcookies.context.SetSubmitInitialConfig(context);
      objcheckcookies.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcheckcookies);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((checkcookies)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         // Rethrows after logging, so the failure still propagates on the worker thread.
         throw;
      }
   }

   void executePrivate( )
   {
      AV9UsuNombre = context.GetCookie( "FennoVan-usuario");
      AV13Fecha = Gx_date;
      // Blank or whitespace-only values are skipped, so no cookie call is made for them.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9UsuNombre)) )
      {
         // ResetTime drops the time part, giving midnight 30 days before today.
         GXt_dtime1 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV13Fecha, -30));
         new setearcookie(context ).execute(  "FennoVan-usuario",  "",  "",  GXt_dtime1,  "") ;
         GXt_dtime2 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV13Fecha, 30));
         new guardarcookie(context ).execute(  "SAICOAGCK1",  AV9UsuNombre,  GXt_dtime2,  true) ;
      }
      AV8base = context.GetCookie( "FennoVan-empresa");
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8base)) )
      {
         GXt_dtime2 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV13Fecha, -30));
         new setearcookie(context ).execute(  "FennoVan-empresa",  "",  "",  GXt_dtime2,  "") ;
         GXt_dtime1 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV13Fecha, 30));
         new guardarcookie(context ).execute(  "SAICOAGCK2",  AV8base,  GXt_dtime1,  true) ;
      }
      AV12UsuBD = context.GetCookie( "FennoVan-usuarioBD");
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12UsuBD)) )
      {
         GXt_dtime2 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV13Fecha, -30));
         new setearcookie(context ).execute(  "FennoVan-usuarioBD",  "",  "",  GXt_dtime2,  "") ;
      }
      // Runs after all three cookies are handled.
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
      AV9UsuNombre = "";
      AV13Fecha = (DateTime)(DateTime.MinValue);
      Gx_date = DateTime.MinValue;
      AV8base = "";
      GXt_dtime1 = (DateTime)(DateTime.MinValue);
      AV12UsuBD = "";
      GXt_dtime2 = (DateTime)(DateTime.MinValue);
      // Must be set here because executePrivate copies Gx_date into AV13Fecha.
      Gx_date = DateTimeUtil.Today( context) ;
      Gx_date = DateTimeUtil.Today( context) ;
      context.Gx_err = 0;
   }

   private string AV9UsuNombre ;
   private string AV8base ;
   private string AV12UsuBD ;
   private DateTime GXt_dtime1 ;
   private DateTime GXt_dtime2 ;
   private DateTime AV13Fecha ;
   private DateTime Gx_date ;
}

}
