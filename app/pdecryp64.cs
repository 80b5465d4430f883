/*
 * Decrypts one string with Decrypt64, using a key literal fixed in this class. pencryp64 encrypts
 * with the same literal, so the output of pencryp64 passed through here gives back the original
 * text. execute stores the input, clears the output, runs executePrivate and returns the plain
 * text through the out parameter. executeUdp wraps that as a function call. Values encrypted by
 * pdecryp64entraid's different key are outside this pair.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pdecryp64 : GXProcedure
   {
      public pdecryp64( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pdecryp64( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_textoEnc ,
                           out string aP1_Texto )
      {
         this.AV9textoEnc = aP0_textoEnc;
         this.AV8Texto = "" ;
         initialize();
         executePrivate();
         aP1_Texto=this.AV8Texto;
      }

      public string executeUdp( string aP0_textoEnc )
      {
         execute(aP0_textoEnc, out aP1_Texto);
         return AV8Texto ;
      }

      public void executeSubmit( string aP0_textoEnc ,
                                 out string aP1_Texto )
      {
         pdecryp64 objpdecryp64;
         objpdecryp64 = new pdecryp64();
         objpdecryp64.AV9textoEnc = aP0_textoEnc;
         objpdecryp64.AV8Texto = "" ;
         objpdecryp64.context.SetSubmitInitialConfig(context);
         objpdecryp64.initialize();
         // The queued copy decrypts on a pool thread. The out value taken here is this instance's
         // field, not the copy's result.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objpdecryp64));
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdecryp64)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged under the "Design" source before being rethrown on the pool
            // thread.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Because the key is a constant shared with pencryp64, changing it in one class without
         // the other breaks the round trip.
         AV8Texto = Decrypt64( AV9textoEnc, "<ENCRYPTION_KEY>") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a context this instance created is closed. A caller's context stays open.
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
         AV8Texto = "" ;
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
