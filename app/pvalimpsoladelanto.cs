/*
 * Checks a requested advance amount against limits kept in the web session and reports the outcome
 * through a flag ("N" when valid, "S" when not) and a message. The session supplies a JSON
 * advances structure holding the minimum amount, the maximum amount, a flag that can waive the
 * maximum, and a factor passed to predond. The checks run in a fixed order, and each later check
 * runs only while the flag is still "N", so the message always comes from the first failing check.
 * Callers must run initialize before executePrivate, because it creates the session handle and the
 * structure that executePrivate reads.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using System;
using System.Threading;

namespace GeneXus.Programs
{
   public class pvalimpsoladelanto : GXProcedure
   {
      public pvalimpsoladelanto( )
      {
         // This instance owns its own context, so IsMain makes cleanup close that context's
         // connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pvalimpsoladelanto( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( decimal aP0_ImpSolicitado ,
                           out string aP1_mal ,
                           out string aP2_mensaje )
      {
         this.AV10ImpSolicitado = aP0_ImpSolicitado;
         this.AV11mal = "" ;
         this.AV12mensaje = "" ;
         initialize();
         executePrivate();
         aP1_mal=this.AV11mal;
         aP2_mensaje=this.AV12mensaje;
      }

      public string executeUdp( decimal aP0_ImpSolicitado ,
                                out string aP1_mal )
      {
         // The message comes back as the return value, so the message out parameter is written
         // into an unused field.
         execute(aP0_ImpSolicitado, out aP1_mal, out aP2_mensaje);
         return AV12mensaje ;
      }

      public void executeSubmit( decimal aP0_ImpSolicitado ,
                                 out string aP1_mal ,
                                 out string aP2_mensaje )
      {
         pvalimpsoladelanto objpvalimpsoladelanto;
         // The work runs on a separate instance on the thread pool, and this call does not wait
         // for it to finish.
         objpvalimpsoladelanto = new pvalimpsoladelanto();
         objpvalimpsoladelanto.AV10ImpSolicitado = aP0_ImpSolicitado;
         objpvalimpsoladelanto.AV11mal = "" ;
         objpvalimpsoladelanto.AV12mensaje = "" ;
         objpvalimpsoladelanto.context.SetSubmitInitialConfig(context);
         objpvalimpsoladelanto.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalimpsoladelanto);
         aP1_mal=this.AV11mal;
         aP2_mensaje=this.AV12mensaje;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pvalimpsoladelanto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Rethrowing after logging keeps the failure from being swallowed on the worker
            // thread.
            throw;
         }
      }

      void executePrivate( )
      {
         // Starting from "N" lets each later check run only while no earlier check has failed.
         AV11mal = "N" ;
         AV15SdtAdelantos.FromJSonString( AV16WebSession.Get("SDTAdelantos_Json"), null);
         AV9ImpMaximo = NumberUtil.Val( AV16WebSession.Get("ImpMaximo_Adel"), ".");
         // The session value is parsed as a decimal and then cast to short, so any fraction is
         // dropped.
         AV14retornoImpMax = (short)(NumberUtil.Val( AV16WebSession.Get("retorno_Adel"), "."));
         AV8CfRedN = NumberUtil.Val( AV16WebSession.Get("CfRedN_Adel"), ".");
         if ( Convert.ToDecimal(0) == AV10ImpSolicitado )
         {
            AV12mensaje = "Ingrese el importe solicitado";
            AV11mal = "S" ;
         }
         if ( StringUtil.StrCmp(AV11mal, "N") == 0 )
         {
            // For example, with a minimum of 500 a request of 300 fails here with the message
            // showing 500.00.
            if ( ( AV10ImpSolicitado < AV15SdtAdelantos.gxTpr_Importeminimo ) && ( AV10ImpSolicitado != Convert.ToDecimal(0) ) )
            {
               AV13numAux = AV15SdtAdelantos.gxTpr_Importeminimo;
               AV12mensaje = "El importe solicitado no puede ser menor a: " + context.localUtil.Format( AV13numAux, "ZZZ,ZZZ,ZZZ,ZZ9.99");
               AV11mal = "S" ;
            }
         }
         if ( StringUtil.StrCmp(AV11mal, "N") == 0 )
         {
            // A return flag of 1 turns the maximum check off, so larger amounts pass it.
            if ( ( AV10ImpSolicitado > AV9ImpMaximo ) && ( AV14retornoImpMax != 1 ) )
            {
               AV12mensaje = "El importe solicitado no puede ser mayor al importe máximo";
               AV11mal = "S" ;
            }
         }
         if ( StringUtil.StrCmp(AV11mal, "N") == 0 )
         {
            GXt_decimal1 = AV17ImpAux;
            GXt_int2 = 0;
            // Values go by ref through temporaries; the request fails whenever predond's output
            // differs from the requested amount.
            new predond(context ).execute( ref  AV10ImpSolicitado, ref  AV8CfRedN, ref  GXt_int2, ref  GXt_decimal1) ;
            AV17ImpAux = GXt_decimal1;
            if ( AV10ImpSolicitado != AV17ImpAux )
            {
               AV12mensaje = "El importe solicitado debe ser múltiplo de " + StringUtil.Trim( context.localUtil.Format( AV8CfRedN, "ZZZZ9.99"));
               AV11mal = "S" ;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // A shared context stays open because the caller that passed it in still owns its
         // connections.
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
         AV11mal = "";
         AV12mensaje = "";
         AV15SdtAdelantos = new SdtSDTAdelantos(context);
         AV16WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private short AV14retornoImpMax ;
      private short GXt_int2 ;
      private decimal AV10ImpSolicitado ;
      private decimal AV9ImpMaximo ;
      private decimal AV8CfRedN ;
      private decimal AV13numAux ;
      private decimal AV17ImpAux ;
      private decimal GXt_decimal1 ;
      private string AV11mal ;
      private string AV12mensaje ;
      private IGxSession AV16WebSession ;
      private string aP1_mal ;
      private string aP2_mensaje ;
      private SdtSDTAdelantos AV15SdtAdelantos ;
   }

}
