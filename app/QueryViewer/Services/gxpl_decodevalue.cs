/*
 * Decodes one string value through a gxpl_URI object and hands the result back in place of the
 * input. execute stores the argument, initialize creates the URI helper, executePrivate overwrites
 * the stored value with its decoded form, and the ref parameter receives it. executeUdp exposes
 * the same as a function returning the value, and executeSubmit runs a separate instance on the
 * thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
namespace QueryViewer.Services
{
   public class gxpl_decodevalue : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public gxpl_decodevalue( )
      {
         context = (IGxContext)new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public gxpl_decodevalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_Value )
      {
         this.AV9Value = aP0_Value;
         initialize();
         executePrivate();
         aP0_Value=this.AV9Value;
      }

      public string executeUdp( )
      {
         execute(ref aP0_Value);
         return AV9Value ;
      }

      public void executeSubmit( ref string aP0_Value )
      {
         gxpl_decodevalue objgxpl_decodevalue;
         objgxpl_decodevalue = new gxpl_decodevalue();
         objgxpl_decodevalue.AV9Value = aP0_Value;
         objgxpl_decodevalue.context.SetSubmitInitialConfig(context);
         objgxpl_decodevalue.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_decodevalue);
         aP0_Value=this.AV9Value;
      }

      /// <summary>
      /// Runs a queued instance on a pool thread, logging any exception to the event log before
      /// rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodevalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The decoded text replaces the input field, which is the value that both execute and
         // executeUdp return.
         AV9Value = AV8URI.decode( AV9Value);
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
      /// The helper is created on every run because executePrivate calls it and would find it null
      /// otherwise.
      /// </summary>
      public override void initialize( )
      {
         AV8URI = new Sdtgxpl_URI(context);
         context.Gx_err = 0;
      }

      private string AV9Value ;
      private Sdtgxpl_URI AV8URI ;
      private string aP0_Value ;
   }

}
