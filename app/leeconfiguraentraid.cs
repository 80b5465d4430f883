/*
 * Looks up a key in the file saicoagentraid.ini and returns its value together with a status code.
 * executePrivate opens the file with the context's delimited-file reader and reads it record by
 * record. It splits each line at its first '=' and compares the lowercased left side with the
 * lowercased requested key. The status is 1 when the file does not exist, 2 when every line was
 * read without a match, and otherwise the result of closing the file after a match.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class leeconfiguraentraid : GXProcedure
   {
      public leeconfiguraentraid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public leeconfiguraentraid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_pclave ,
                           out string aP1_pvalor ,
                           out short aP2_retN )
      {
         this.AV15pclave = aP0_pclave;
         this.AV16pvalor = "" ;
         this.AV8retN = 0 ;
         initialize();
         executePrivate();
         aP1_pvalor=this.AV16pvalor;
         aP2_retN=this.AV8retN;
      }

      /// <summary>
      /// Returns the status code, while the value still comes back through aP1_pvalor.
      /// </summary>
      public short executeUdp( string aP0_pclave ,
                               out string aP1_pvalor )
      {
         execute(aP0_pclave, out aP1_pvalor, out aP2_retN);
         return AV8retN ;
      }

      /// <summary>
      /// Hands the key to a fresh instance, whose context takes the caller's submit configuration,
      /// and runs the lookup on a thread-pool worker.
      /// </summary>
      public void executeSubmit( string aP0_pclave ,
                                 out string aP1_pvalor ,
                                 out short aP2_retN )
      {
         leeconfiguraentraid objleeconfiguraentraid;
         objleeconfiguraentraid = new leeconfiguraentraid();
         objleeconfiguraentraid.AV15pclave = aP0_pclave;
         objleeconfiguraentraid.AV16pvalor = "" ;
         objleeconfiguraentraid.AV8retN = 0 ;
         objleeconfiguraentraid.context.SetSubmitInitialConfig(context);
         objleeconfiguraentraid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objleeconfiguraentraid);
         aP1_pvalor=this.AV16pvalor;
         aP2_retN=this.AV8retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((leeconfiguraentraid)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV10ini = "saicoagentraid.ini";
         AV8retN = 0;
         // Case is ignored only on the key side: the requested key and each line's key are
         // lowercased, while the value keeps its case.
         AV17pclaveAux = StringUtil.Lower( AV15pclave);
         AV16pvalor = "";
         if ( context.FileExists( AV10ini) != 0 )
         {
            // Opens with 1024-character records, a comma as field delimiter and a double quote as
            // string delimiter. dfrnext then moves to the first record, and any nonzero status
            // ends the loop.
            AV8retN = context.FileIOInstance.dfropen( AV10ini, 1024, ",", "\"", "");
            AV8retN = context.FileIOInstance.dfrnext();
            while ( ( AV8retN == 0 ) )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV11Linea, 1024) ;
               AV8retN = GXt_int1;
               // StringSearch is 1-based and returns 0 when the line has no '='.
               AV12primIgual = (short)(StringUtil.StringSearch( AV11Linea, "=", 1));
               if ( AV12primIgual == 0 )
               {
                  // A line with no '=' is treated as a key with an empty value.
                  AV9clave = StringUtil.Lower( AV11Linea);
                  AV14valor = "";
               }
               else
               {
                  // Example: for 'Port=8080' the '=' is at position 5, the key is 'port' and the
                  // value starts at position 6, giving '8080'. Spaces around the key are kept, so
                  // 'port =8080' does not match 'port'.
                  AV9clave = StringUtil.Lower( StringUtil.Substring( AV11Linea, 1, AV12primIgual-1));
                  AV14valor = StringUtil.Substring( AV11Linea, AV12primIgual+1, StringUtil.Len( AV11Linea)-1);
               }
               if ( StringUtil.StrCmp(AV9clave, AV17pclaveAux) == 0 )
               {
                  // Only the first matching line counts. The file is closed and the procedure
                  // returns with retN set by dfrclose.
                  AV16pvalor = StringUtil.Trim( AV14valor);
                  AV8retN = context.FileIOInstance.dfrclose();
                  cleanup();
                  if (true) return;
               }
               else
               {
                  AV8retN = context.FileIOInstance.dfrnext();
               }
            }
            AV8retN = context.FileIOInstance.dfrclose();
            // Overwrites the close result, so a key that is not found reports 2.
            AV8retN = 2;
         }
         else
         {
            AV8retN = 1;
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
         AV16pvalor = "";
         AV10ini = "";
         AV17pclaveAux = "";
         AV11Linea = "";
         AV9clave = "";
         AV14valor = "";
         context.Gx_err = 0;
      }

      private short AV8retN ;
      private short GXt_int1 ;
      private short AV12primIgual ;
      private string AV15pclave ;
      private string AV16pvalor ;
      private string AV10ini ;
      private string AV17pclaveAux ;
      private string AV11Linea ;
      private string AV9clave ;
      private string AV14valor ;
      private string aP1_pvalor ;
      private short aP2_retN ;
   }

}
