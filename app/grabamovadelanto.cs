/*
 * Writes a requested amount onto every Movimien row that matches the given ConId, MovTlId and
 * FunId, or inserts one new row of type "V" when none match and the amount is nonzero. execute (or
 * executeSubmit, on a pool thread) stores the four inputs in AV fields, and initialize builds the
 * one-row buffers that cursor 0 fills. executePrivate loops over cursor 0, copying each row into
 * the A fields before the write cursors run on them. AV15GXLvl2 records whether the loop saw any
 * row, pnummov supplies the MovId for an insert, and cleanup commits all writes at the end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   public class grabamovadelanto : GXProcedure
   {
      public grabamovadelanto( )
      {
         // Standalone entry point: it creates its own context and data stores, and IsMain set to
         // true makes cleanup close the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain set to false leaves closing
      /// connections to the caller.
      /// </summary>
      public grabamovadelanto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_FunId ,
                           short aP1_ConId ,
                           string aP2_MovTlId ,
                           decimal aP3_ImpSolicitado )
      {
         this.AV8FunId = aP0_FunId;
         this.AV11ConId = aP1_ConId;
         this.AV12MovTlId = aP2_MovTlId;
         this.AV9ImpSolicitado = aP3_ImpSolicitado;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work on a thread-pool thread against a fresh instance with its own context,
      /// seeded from this one by SetSubmitInitialConfig, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 short aP1_ConId ,
                                 string aP2_MovTlId ,
                                 decimal aP3_ImpSolicitado )
      {
         grabamovadelanto objgrabamovadelanto;
         objgrabamovadelanto = new grabamovadelanto();
         objgrabamovadelanto.AV8FunId = aP0_FunId;
         objgrabamovadelanto.AV11ConId = aP1_ConId;
         objgrabamovadelanto.AV12MovTlId = aP2_MovTlId;
         objgrabamovadelanto.AV9ImpSolicitado = aP3_ImpSolicitado;
         objgrabamovadelanto.context.SetSubmitInitialConfig(context);
         objgrabamovadelanto.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgrabamovadelanto);
      }

      /// <summary>
      /// Pool-thread wrapper that logs any failure of executePrivate to the event log under
      /// "Design" and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((grabamovadelanto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Cleared before the loop and set to 1 by any fetched row, so it stays 0 only when cursor
         // 0 finds no match.
         AV15GXLvl2 = 0;
         /* Using cursor P003N2 */
         pr_default.execute(0, new Object[] {AV11ConId, AV12MovTlId, AV8FunId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copy the current row out of the one-element buffers; each n flag says whether its
            // column was null.
            A28ConId = P003N2_A28ConId[0];
            n28ConId = P003N2_n28ConId[0];
            A811MovTLId = P003N2_A811MovTLId[0];
            n811MovTLId = P003N2_n811MovTLId[0];
            A813MovFunId = P003N2_A813MovFunId[0];
            n813MovFunId = P003N2_n813MovFunId[0];
            A822MovImp = P003N2_A822MovImp[0];
            n822MovImp = P003N2_n822MovImp[0];
            A810MovId = P003N2_A810MovId[0];
            AV15GXLvl2 = 1;
            // A nonzero request replaces the row's amount. With zero, the fetched MovImp is kept
            // and cursor 1 runs first, keyed only by MovId. Example: a request of 150 on a row
            // holding 90 writes 150, while a request of 0 writes back 90.
            if ( AV9ImpSolicitado != Convert.ToDecimal( 0 ) )
            {
               A822MovImp = AV9ImpSolicitado;
               n822MovImp = false;
            }
            else
            {
               /* Using cursor P003N3 */
               pr_default.execute(1, new Object[] {A810MovId});
               pr_default.close(1);
               // Marks Movimien as changed in the smart cache so that cached reads of it are not
               // reused.
               dsDefault.SmartCacheProvider.SetUpdated("Movimien") ;
            }
            /* Using cursor P003N4 */
            pr_default.execute(2, new Object[] {n822MovImp, A822MovImp, A810MovId});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("Movimien") ;
            // Fetch the next matching row; every match gets the same amount.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No row matched. An insert happens only for a nonzero request, so a zero request with no
         // match writes nothing.
         if ( AV15GXLvl2 == 0 )
         {
            if ( AV9ImpSolicitado != Convert.ToDecimal( 0 ) )
            {
               // GXt_int1 goes to pnummov by ref, starting from whatever A810MovId holds, and the
               // value pnummov writes back becomes the new row's MovId.
               GXt_int1 = A810MovId;
               new pnummov(context ).execute( ref  GXt_int1) ;
               A810MovId = GXt_int1;
               A813MovFunId = AV8FunId;
               n813MovFunId = false;
               // MovTLId is trimmed for the insert, while the loop's filter used AV12MovTlId
               // untrimmed.
               A811MovTLId = StringUtil.Trim( AV12MovTlId);
               n811MovTLId = false;
               A28ConId = AV11ConId;
               n28ConId = false;
               A822MovImp = AV9ImpSolicitado;
               n822MovImp = false;
               A812MovTipo = "V";
               n812MovTipo = false;
               /*
                  INSERT RECORD ON TABLE Movimien

               */
               /* Using cursor P003N5 */
               pr_default.execute(3, new Object[] {A810MovId, n811MovTLId, A811MovTLId, n812MovTipo, A812MovTipo, n28ConId, A28ConId, n813MovFunId, A813MovFunId, n822MovImp, A822MovImp});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("Movimien") ;
               // Insert status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
               // resets the error state.
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Reached after the loop and any insert, so the commit in cleanup covers every write
         // above.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the data stores once, after all of the run's cursor work.
         context.CommitDataStores( "grabamovadelanto",pr_default);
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

      /// <summary>
      /// Must run before executePrivate. It creates pr_default and binds the P003N2 arrays as
      /// cursor 0's result slots; cursors 1 to 3 get empty lists because they return no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P003N2_A28ConId = new short[1] ;
         P003N2_n28ConId = new bool[] {false} ;
         P003N2_A811MovTLId = new string[] {""} ;
         P003N2_n811MovTLId = new bool[] {false} ;
         P003N2_A813MovFunId = new int[1] ;
         P003N2_n813MovFunId = new bool[] {false} ;
         P003N2_A822MovImp = new decimal[1] ;
         P003N2_n822MovImp = new bool[] {false} ;
         P003N2_A810MovId = new int[1] ;
         A811MovTLId = "";
         A812MovTipo = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new grabamovadelanto__default(),
            new Object[][] {
                new Object[] {
               P003N2_A28ConId, P003N2_n28ConId, P003N2_A811MovTLId, P003N2_n811MovTLId, P003N2_A813MovFunId, P003N2_n813MovFunId, P003N2_A822MovImp, P003N2_n822MovImp, P003N2_A810MovId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the inputs and A fields hold the current or new Movimien values; each n
      /// flag, when true, marks its A field as null.
      /// </summary>
      private short AV11ConId ;
      private short A28ConId ;
      private short AV15GXLvl2 ;
      private int AV8FunId ;
      private int A813MovFunId ;
      private int A810MovId ;
      private int GX_INS60 ;
      private int GXt_int1 ;
      private decimal AV9ImpSolicitado ;
      private decimal A822MovImp ;
      private string AV12MovTlId ;
      private string scmdbuf ;
      private string A811MovTLId ;
      private string A812MovTipo ;
      private string Gx_emsg ;
      private bool n28ConId ;
      private bool n811MovTLId ;
      private bool n813MovFunId ;
      private bool n822MovImp ;
      private bool n812MovTipo ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 overwrites on every fetch.
      /// </summary>
      private short[] P003N2_A28ConId ;
      private bool[] P003N2_n28ConId ;
      private string[] P003N2_A811MovTLId ;
      private bool[] P003N2_n811MovTLId ;
      private int[] P003N2_A813MovFunId ;
      private bool[] P003N2_n813MovFunId ;
      private decimal[] P003N2_A822MovImp ;
      private bool[] P003N2_n822MovImp ;
      private int[] P003N2_A810MovId ;
   }
}
