/*
 * Decrypts one string with Decrypt64, using a key literal fixed in this class. That literal
 * differs from the one shared by pdecryp64 and pencryp64, so only text encrypted under this same
 * key comes back readable here. obtenervaloresazurepkcee calls it for each setting its JSON file
 * holds encrypted. execute stores the input, clears the output, runs executePrivate and copies the
 * result out. executeUdp exposes the same call as a function.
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
   public class pdecryp64entraid : GXProcedure
   {
      public pdecryp64entraid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pdecryp64entraid( IGxContext context )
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
         pdecryp64entraid objpdecryp64entraid;
         objpdecryp64entraid = new pdecryp64entraid();
         objpdecryp64entraid.AV9textoEnc = aP0_textoEnc;
         objpdecryp64entraid.AV8Texto = "" ;
         objpdecryp64entraid.context.SetSubmitInitialConfig(context);
         objpdecryp64entraid.initialize();
         // The copy decrypts on a pool thread. The out parameter gets this instance's field, which
         // execute has not filled.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objpdecryp64entraid));
         aP1_Texto=this.AV8Texto;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdecryp64entraid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is rethrown after being logged, so a decryption error still surfaces
            // on the pool thread.
            throw;
         }
      }

      void executePrivate( )
      {
         // The key is a constant in code, so every caller decrypts with the same key whatever the
         // input.
         AV8Texto = Decrypt64( AV9textoEnc, "<ENTRAID_ENCRYPTION_KEY>") ;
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
         AV8Texto = "" ;
         context.Gx_err = 0;
      }

      private string AV9textoEnc ;
      private string AV8Texto ;
      private string aP1_Texto ;
   }

}
