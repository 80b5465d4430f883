/*
 * Computes a maximum amount for a FunId from up to four slot numbers in an advance item.
 * executePrivate first reads FunFicto from Funciona through S111, and that value decides whether
 * the CargosFu query built in adelmax__default also excludes rows whose FunPTCobra is 'SR'. For
 * each CargosFu row, the twelve FunImp values go into an array, the selected nonzero slots are
 * multiplied together, and the product is passed through predond with CfRedN. The results come
 * back through out parameters: retorno becomes 1 when the item selects no slot or no selected slot
 * held a nonzero amount. initialize must run before executePrivate, because it creates the row
 * buffers and the data provider that the cursors fill.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class adelmax : GeneXus.Procedure.GXProcedure {
		private short AV15retorno ;
		private short A82FunAL ;
		private short GXt_int2 ;
		private int AV10FunId ;
		private int A81FunId ;
		private decimal AV8CfRedN ;
		private decimal AV12ImpMaximo ;
		private decimal A133FunImp1 ;
		private decimal A134FunImp2 ;
		private decimal A135FunImp3 ;
		private decimal A136FunImp4 ;
		private decimal A137FunImp5 ;
		private decimal A138FunImp6 ;
		private decimal A139FunImp7 ;
		private decimal A140FunImp8 ;
		private decimal A141FunImp9 ;
		private decimal A142FunImp10 ;
		private decimal A143FunImp11 ;
		private decimal A144FunImp12 ;
		/// <summary>
		/// Holds the current row's FunImp1..FunImp12 in order, so slot number n of the advance item
		/// is read at index n-1; initialize allocates it with twelve entries.
		/// </summary>
		private decimal[] AV11FunImp ;
		private decimal GXt_decimal1 ;
		private string scmdbuf ;
		private string AV9FunFicto ;
		private string A167FunPTCobra ;
		private string A527FunFicto ;
		private DateTime A147FunFecReco ;
		private DateTime Gx_date ;
		private DateTime A151FunFecBaja ;
		private bool returnInSub ;
		/// <summary>
		/// Stays true once any selected slot of any processed row was nonzero; it is not reset
		/// between rows, so a hit on an earlier row still counts after a later row contributes
		/// nothing.
		/// </summary>
		private bool AV14HayImporteCargado ;
		private bool n147FunFecReco ;
		private bool n167FunPTCobra ;
		private bool n133FunImp1 ;
		private bool n134FunImp2 ;
		private bool n135FunImp3 ;
		private bool n136FunImp4 ;
		private bool n137FunImp5 ;
		private bool n138FunImp6 ;
		private bool n139FunImp7 ;
		private bool n140FunImp8 ;
		private bool n141FunImp9 ;
		private bool n142FunImp10 ;
		private bool n143FunImp11 ;
		private bool n144FunImp12 ;
		private bool n151FunFecBaja ;
		private bool n527FunFicto ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that getResults overwrites for every fetched row, and the loop
		/// copies them into the A-prefixed fields; each n-prefixed flag holds the wasNull result
		/// for the column read just before it.
		/// </summary>
		private int[] P003L2_A81FunId ;
		private DateTime[] P003L2_A147FunFecReco ;
		private bool[] P003L2_n147FunFecReco ;
		private string[] P003L2_A167FunPTCobra ;
		private bool[] P003L2_n167FunPTCobra ;
		private decimal[] P003L2_A133FunImp1 ;
		private bool[] P003L2_n133FunImp1 ;
		private decimal[] P003L2_A134FunImp2 ;
		private bool[] P003L2_n134FunImp2 ;
		private decimal[] P003L2_A135FunImp3 ;
		private bool[] P003L2_n135FunImp3 ;
		private decimal[] P003L2_A136FunImp4 ;
		private bool[] P003L2_n136FunImp4 ;
		private decimal[] P003L2_A137FunImp5 ;
		private bool[] P003L2_n137FunImp5 ;
		private decimal[] P003L2_A138FunImp6 ;
		private bool[] P003L2_n138FunImp6 ;
		private decimal[] P003L2_A139FunImp7 ;
		private bool[] P003L2_n139FunImp7 ;
		private decimal[] P003L2_A140FunImp8 ;
		private bool[] P003L2_n140FunImp8 ;
		private decimal[] P003L2_A141FunImp9 ;
		private bool[] P003L2_n141FunImp9 ;
		private decimal[] P003L2_A142FunImp10 ;
		private bool[] P003L2_n142FunImp10 ;
		private decimal[] P003L2_A143FunImp11 ;
		private bool[] P003L2_n143FunImp11 ;
		private decimal[] P003L2_A144FunImp12 ;
		private bool[] P003L2_n144FunImp12 ;
		private short[] P003L2_A82FunAL ;
		private DateTime[] P003L2_A151FunFecBaja ;
		private bool[] P003L2_n151FunFecBaja ;
		private int[] P003L3_A81FunId ;
		private string[] P003L3_A527FunFicto ;
		private bool[] P003L3_n527FunFicto ;
		private decimal aP3_ImpMaximo ;
		/// <summary>
		/// Target for the retorno output when executeUdp calls execute; executeUdp itself returns
		/// AV15retorno.
		/// </summary>
		private short aP4_retorno ;
		private SdtSDTAdelantos_SDTAdelantosItem AV13SdtAdelantosItem ;

      /// <summary>
      /// Standalone construction creates its own context and marks the instance as main, so cleanup
      /// also closes that context's connections.
      /// </summary>
      public adelmax()
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public adelmax( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields and zeroes both outputs, then runs initialize and
		/// executePrivate in that order. If the early-exit path or the empty-cursor path is taken,
		/// ImpMaximo comes back as 0.
		/// </summary>
		public void execute( int aP0_FunId ,
                           SdtSDTAdelantos_SDTAdelantosItem aP1_SdtAdelantosItem ,
                           decimal aP2_CfRedN ,
                           out decimal aP3_ImpMaximo ,
                           out short aP4_retorno )
      {
         this.AV10FunId = aP0_FunId;
         this.AV13SdtAdelantosItem = aP1_SdtAdelantosItem;
         this.AV8CfRedN = aP2_CfRedN;
         this.AV12ImpMaximo = 0 ;
         this.AV15retorno = 0 ;
         initialize();
         executePrivate();
         aP3_ImpMaximo=this.AV12ImpMaximo;
         aP4_retorno=this.AV15retorno;
      }

      /// <summary>
      /// Same run as execute, with retorno returned as the function result instead of through an
      /// out parameter.
      /// </summary>
      public short executeUdp( int aP0_FunId ,
                               SdtSDTAdelantos_SDTAdelantosItem aP1_SdtAdelantosItem ,
                               decimal aP2_CfRedN ,
                               out decimal aP3_ImpMaximo )
      {
         execute(aP0_FunId, aP1_SdtAdelantosItem, aP2_CfRedN, out aP3_ImpMaximo, out aP4_retorno);
         return AV15retorno ;
      }

      /// <summary>
      /// Builds a separate instance with its own context configured from the caller's context and
      /// initializes it. That instance's executePrivate is queued on the thread pool, so this
      /// method returns before the computation runs, and its out values are read from this
      /// instance's fields.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 SdtSDTAdelantos_SDTAdelantosItem aP1_SdtAdelantosItem ,
                                 decimal aP2_CfRedN ,
                                 out decimal aP3_ImpMaximo ,
                                 out short aP4_retorno )
      {
         adelmax objadelmax;
         objadelmax = new adelmax();
         objadelmax.AV10FunId = aP0_FunId;
         objadelmax.AV13SdtAdelantosItem = aP1_SdtAdelantosItem;
         objadelmax.AV8CfRedN = aP2_CfRedN;
         objadelmax.AV12ImpMaximo = 0 ;
         objadelmax.AV15retorno = 0 ;
         objadelmax.context.SetSubmitInitialConfig(context);
         objadelmax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objadelmax);
         aP3_ImpMaximo=this.AV12ImpMaximo;
         aP4_retorno=this.AV15retorno;
      }

      /// <summary>
      /// Background entry point: any exception is written to the event log under "Design" and then
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((adelmax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

		private void executePrivate( )
		{
         AV15retorno = 0 ;
         // With all four slot numbers zero there is nothing to multiply, so retorno is set to 1
         // and the database is never queried.
         if ( ( AV13SdtAdelantosItem.gxTpr_Importe1 == 0 ) && ( AV13SdtAdelantosItem.gxTpr_Importe2 == 0 ) && ( AV13SdtAdelantosItem.gxTpr_Importe3 == 0 ) && ( AV13SdtAdelantosItem.gxTpr_Importe4 == 0 ) )
         {
            AV15retorno = 1 ;
            cleanup();
            if (true) return;
         }
         // S111 must run before dynParam, because AV9FunFicto chooses the WHERE clause of cursor
         // 0.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV14HayImporteCargado = false ;
         // These values reach conditional_P003L2 by position as dynConstraints[0] through [5], so
         // their order must match that method's parameter list.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9FunFicto ,
                                              A167FunPTCobra ,
                                              A147FunFecReco ,
                                              Gx_date ,
                                              AV10FunId ,
                                              A81FunId },
                                              new int[] {
                                              10, 8, 10, 8, 3, 3
                                              }
         });
         /* Using cursor P003L2 */
         pr_default.execute(0, new Object[] {AV10FunId, Gx_date});
         // Processes CargosFu rows in the ORDER BY sequence from conditional_P003L2 until the
         // provider reports no more rows or the FunFecBaja check below breaks out.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = P003L2_A81FunId[0] ;
            A147FunFecReco = P003L2_A147FunFecReco[0] ;
            n147FunFecReco = P003L2_n147FunFecReco[0] ;
            A167FunPTCobra = P003L2_A167FunPTCobra[0] ;
            n167FunPTCobra = P003L2_n167FunPTCobra[0] ;
            A133FunImp1 = P003L2_A133FunImp1[0] ;
            n133FunImp1 = P003L2_n133FunImp1[0] ;
            A134FunImp2 = P003L2_A134FunImp2[0] ;
            n134FunImp2 = P003L2_n134FunImp2[0] ;
            A135FunImp3 = P003L2_A135FunImp3[0] ;
            n135FunImp3 = P003L2_n135FunImp3[0] ;
            A136FunImp4 = P003L2_A136FunImp4[0] ;
            n136FunImp4 = P003L2_n136FunImp4[0] ;
            A137FunImp5 = P003L2_A137FunImp5[0] ;
            n137FunImp5 = P003L2_n137FunImp5[0] ;
            A138FunImp6 = P003L2_A138FunImp6[0] ;
            n138FunImp6 = P003L2_n138FunImp6[0] ;
            A139FunImp7 = P003L2_A139FunImp7[0] ;
            n139FunImp7 = P003L2_n139FunImp7[0] ;
            A140FunImp8 = P003L2_A140FunImp8[0] ;
            n140FunImp8 = P003L2_n140FunImp8[0] ;
            A141FunImp9 = P003L2_A141FunImp9[0] ;
            n141FunImp9 = P003L2_n141FunImp9[0] ;
            A142FunImp10 = P003L2_A142FunImp10[0] ;
            n142FunImp10 = P003L2_n142FunImp10[0] ;
            A143FunImp11 = P003L2_A143FunImp11[0] ;
            n143FunImp11 = P003L2_n143FunImp11[0] ;
            A144FunImp12 = P003L2_A144FunImp12[0] ;
            n144FunImp12 = P003L2_n144FunImp12[0] ;
            A82FunAL = P003L2_A82FunAL[0] ;
            A151FunFecBaja = P003L2_A151FunFecBaja[0] ;
            n151FunFecBaja = P003L2_n151FunFecBaja[0] ;
            // Starts each row's product at 1, the multiplicative identity. Because it is reset on
            // every row, the final output reflects only the last row processed.
            AV12ImpMaximo = 1 ;
            AV11FunImp[0] = A133FunImp1 ;
            AV11FunImp[1] = A134FunImp2 ;
            AV11FunImp[2] = A135FunImp3 ;
            AV11FunImp[3] = A136FunImp4 ;
            AV11FunImp[4] = A137FunImp5 ;
            AV11FunImp[5] = A138FunImp6 ;
            AV11FunImp[6] = A139FunImp7 ;
            AV11FunImp[7] = A140FunImp8 ;
            AV11FunImp[8] = A141FunImp9 ;
            AV11FunImp[9] = A142FunImp10 ;
            AV11FunImp[10] = A143FunImp11 ;
            AV11FunImp[11] = A144FunImp12 ;
            // Example: Importe1=2 and Importe2=5 with FunImp2=3 and FunImp5=4 gives 1*3*4=12. If
            // FunImp5 were 0, that slot would be skipped and the product would be 3. Slot numbers
            // must lie between 1 and 12 to index the array; zero or negative values are skipped.
            if ( ( AV13SdtAdelantosItem.gxTpr_Importe1 > 0 ) && ( AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe1-1] != Convert.ToDecimal(0) ) )
            {
               AV14HayImporteCargado = true ;
               AV12ImpMaximo *= AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe1-1] ;
            }
            if ( ( AV13SdtAdelantosItem.gxTpr_Importe2 > 0 ) && ( AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe2-1] != Convert.ToDecimal(0) ) )
            {
               AV14HayImporteCargado = true ;
               AV12ImpMaximo *= AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe2-1] ;
            }
            if ( ( AV13SdtAdelantosItem.gxTpr_Importe3 > 0 ) && ( AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe3-1] != Convert.ToDecimal(0) ) )
            {
               AV14HayImporteCargado = true ;
               AV12ImpMaximo *= AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe3-1] ;
            }
            if ( ( AV13SdtAdelantosItem.gxTpr_Importe4 > 0 ) && ( AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe4-1] != Convert.ToDecimal(0) ) )
            {
               AV14HayImporteCargado = true ;
               AV12ImpMaximo *= AV11FunImp[AV13SdtAdelantosItem.gxTpr_Importe4-1] ;
            }
            // GXt_decimal1 is seeded with the product and is the value read back afterwards;
            // whatever predond leaves in AV12ImpMaximo through its own ref is overwritten on the
            // next line.
            GXt_decimal1 = AV12ImpMaximo;
            GXt_int2 = 0;
            new predond(context ).execute( ref  AV12ImpMaximo, ref  AV8CfRedN, ref  GXt_int2, ref  GXt_decimal1) ;
            AV12ImpMaximo = GXt_decimal1;
            // Ends the scan at the first row whose FunFecBaja equals DateTime.MinValue, so that
            // row's predond result is the one returned.
            if ( DateTime.MinValue == A151FunFecBaja )
            {
               break;
            }
            pr_default.readNext(0);
         }
         // Runs whether the loop ended by exhausting the rows or by the break above.
         pr_default.close(0);
         // Also reached when the cursor returned no rows; in that case ImpMaximo keeps the 0 set
         // by execute and retorno becomes 1.
         if ( ! AV14HayImporteCargado )
         {
            AV15retorno = 1 ;
         }
         cleanup();
      }

      /// <summary>
      /// Loads FunFicto for AV10FunId from Funciona. Only the first row matters because the loop
      /// breaks after one pass. If no row exists, AV9FunFicto keeps the "" from initialize, so the
      /// 'SR' filter is applied.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P003L3 */
         pr_default.execute(1, new Object[] {AV10FunId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81FunId = P003L3_A81FunId[0] ;
            A527FunFicto = P003L3_A527FunFicto[0] ;
            n527FunFicto = P003L3_n527FunFicto[0] ;
            AV9FunFicto = A527FunFicto;
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Both exit paths of executePrivate pass through here. Connections are closed only for the
      /// standalone instance, and ExitApp is called in every case.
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

      /// <summary>
      /// Resets working fields and allocates the one-row buffers before the provider is created,
      /// because the provider is handed these exact array objects to fill.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         AV9FunFicto = "" ;
         A167FunPTCobra = "" ;
         A147FunFecReco = DateTime.MinValue ;
         Gx_date = DateTime.MinValue;
         P003L2_A81FunId = new int[1] ;
         P003L2_A147FunFecReco = new DateTime[] {DateTime.MinValue} ;
         P003L2_n147FunFecReco = new bool[] {false} ;
         P003L2_A167FunPTCobra = new string[] {""} ;
         P003L2_n167FunPTCobra = new bool[] {false} ;
         P003L2_A133FunImp1 = new decimal[1] ;
         P003L2_n133FunImp1 = new bool[] {false} ;
         P003L2_A134FunImp2 = new decimal[1] ;
         P003L2_n134FunImp2 = new bool[] {false} ;
         P003L2_A135FunImp3 = new decimal[1] ;
         P003L2_n135FunImp3 = new bool[] {false} ;
         P003L2_A136FunImp4 = new decimal[1] ;
         P003L2_n136FunImp4 = new bool[] {false} ;
         P003L2_A137FunImp5 = new decimal[1] ;
         P003L2_n137FunImp5 = new bool[] {false} ;
         P003L2_A138FunImp6 = new decimal[1] ;
         P003L2_n138FunImp6 = new bool[] {false} ;
         P003L2_A139FunImp7 = new decimal[1] ;
         P003L2_n139FunImp7 = new bool[] {false} ;
         P003L2_A140FunImp8 = new decimal[1] ;
         P003L2_n140FunImp8 = new bool[] {false} ;
         P003L2_A141FunImp9 = new decimal[1] ;
         P003L2_n141FunImp9 = new bool[] {false} ;
         P003L2_A142FunImp10 = new decimal[1] ;
         P003L2_n142FunImp10 = new bool[] {false} ;
         P003L2_A143FunImp11 = new decimal[1] ;
         P003L2_n143FunImp11 = new bool[] {false} ;
         P003L2_A144FunImp12 = new decimal[1] ;
         P003L2_n144FunImp12 = new bool[] {false} ;
         P003L2_A82FunAL = new short[1] ;
         P003L2_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         P003L2_n151FunFecBaja = new bool[] {false} ;
         A151FunFecBaja = DateTime.MinValue ;
         AV11FunImp = new decimal[12] ;
         P003L3_A81FunId = new int[1] ;
         P003L3_A527FunFicto = new string[] {""} ;
         P003L3_n527FunFicto = new bool[] {false} ;
         A527FunFicto = "" ;
         // The buffer order in each inner array must match the buf indices written by
         // adelmax__default.getResults: the first array is for cursor 0 and the second for cursor
         // 1.
         pr_default = new DataStoreProvider(context, new adelmax__default(),
            new Object[][] {
                new Object[] {
               P003L2_A81FunId, P003L2_A147FunFecReco, P003L2_n147FunFecReco, P003L2_A167FunPTCobra, P003L2_n167FunPTCobra, P003L2_A133FunImp1, P003L2_n133FunImp1, P003L2_A134FunImp2, P003L2_n134FunImp2, P003L2_A135FunImp3,
               P003L2_n135FunImp3, P003L2_A136FunImp4, P003L2_n136FunImp4, P003L2_A137FunImp5, P003L2_n137FunImp5, P003L2_A138FunImp6, P003L2_n138FunImp6, P003L2_A139FunImp7, P003L2_n139FunImp7, P003L2_A140FunImp8,
               P003L2_n140FunImp8, P003L2_A141FunImp9, P003L2_n141FunImp9, P003L2_A142FunImp10, P003L2_n142FunImp10, P003L2_A143FunImp11, P003L2_n143FunImp11, P003L2_A144FunImp12, P003L2_n144FunImp12, P003L2_A82FunAL,
               P003L2_A151FunFecBaja, P003L2_n151FunFecBaja
               }
               , new Object[] {
               P003L3_A81FunId, P003L3_A527FunFicto, P003L3_n527FunFicto
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Today's date from the context becomes the upper bound for FunFecReco in cursor 0.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }
	}

	/// <summary>
	/// Supplies the SQL for both cursors and maps result columns into the buffers that adelmax
	/// registered.
	/// </summary>
	public class adelmax__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      /// <summary>
      /// Shared by all instances and built lazily by cursorDefinitions the first time getCursors
      /// runs.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Builds the cursor 0 SELECT at run time. FunId and today's date are always bound as
		/// parameters, and the FunPTCobra filter depends on AV9FunFicto.
		/// </summary>
		protected object[] conditional_P003L2(GeneXus.Application.IGxContext context ,
                                                     string AV9FunFicto ,
                                                     string A167FunPTCobra ,
                                                     DateTime A147FunFecReco ,
                                                     DateTime Gx_date ,
                                                     int AV10FunId ,
                                                     int A81FunId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 ;
         GXv_int3 = new short [2] ;
         Object[] GXv_Object4 ;
         GXv_Object4 = new Object [2] ;
         scmdbuf = "SELECT [FunId], [FunFecReco], [FunPTCobra], [FunImp1], [FunImp2], [FunImp3], [FunImp4], [FunImp5], [FunImp6], [FunImp7], [FunImp8], [FunImp9], [FunImp10], [FunImp11], [FunImp12], [FunAL], [FunFecBaja] FROM [CargosFu] WITH (NOLOCK)" ;
         AddWhere(sWhereString, "([FunId] = @AV10FunId)");
         AddWhere(sWhereString, "([FunFecReco] <= @Gx_date)");
         // Example: with AV9FunFicto equal to "S" the extra condition is omitted and rows of any
         // FunPTCobra are read; with "" or any other value, rows with FunPTCobra 'SR' are
         // excluded.
         if ( StringUtil.StrCmp(AV9FunFicto, "S") != 0 )
         {
            AddWhere(sWhereString, "([FunPTCobra] <> 'SR')");
         }
         scmdbuf = scmdbuf + sWhereString;
         // This ordering decides which row the break in executePrivate stops on and which row is
         // processed last when no break happens.
         scmdbuf = scmdbuf + " ORDER BY [FunId], [FunFecBaja], [FunFecReco], [FunAL]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Only cursor 0 has dynamic SQL. Its constraints are cast back by position from the array
      /// adelmax passed to dynParam, and other cursors fall through to the base class.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P003L2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array position of each cursor is the number adelmax uses in execute, readNext,
      /// getStatus and close: 0 for CargosFu and 1 for Funciona.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Cursor 0 is declared with the placeholder text "scmdbuf" and is marked dynamic, so its SQL
      /// comes from getDynamicStatement. Cursor 1 carries fixed SQL. Parameter names match the @
      /// markers in the SQL.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003L2;
            prmP003L2 = new Object[] {
            new ParDef("@AV10FunId",GXType.Int32,9,0) ,
            new ParDef("@Gx_date",GXType.Date,8,0)
            } ;
            Object[] prmP003L3;
            prmP003L3 = new Object[] {
            new ParDef("@AV10FunId",GXType.Int32,9,0)
            } ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P003L2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003L2, 100,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P003L3", "SELECT [FunId], [FunFicto] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV10FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003L3, 1,GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Reads result columns by 1-based ordinal into buffer slots. For cursor 0, column k's value
      /// goes to one buf index and its null flag to the next one, following the SELECT list order.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((decimal[]) buf[11])[0] = rslt.getDecimal(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((decimal[]) buf[13])[0] = rslt.getDecimal(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((decimal[]) buf[15])[0] = rslt.getDecimal(9);
               ((bool[]) buf[16])[0] = rslt.wasNull(9);
               ((decimal[]) buf[17])[0] = rslt.getDecimal(10);
               ((bool[]) buf[18])[0] = rslt.wasNull(10);
               ((decimal[]) buf[19])[0] = rslt.getDecimal(11);
               ((bool[]) buf[20])[0] = rslt.wasNull(11);
               ((decimal[]) buf[21])[0] = rslt.getDecimal(12);
               ((bool[]) buf[22])[0] = rslt.wasNull(12);
               ((decimal[]) buf[23])[0] = rslt.getDecimal(13);
               ((bool[]) buf[24])[0] = rslt.wasNull(13);
               ((decimal[]) buf[25])[0] = rslt.getDecimal(14);
               ((bool[]) buf[26])[0] = rslt.wasNull(14);
               ((decimal[]) buf[27])[0] = rslt.getDecimal(15);
               ((bool[]) buf[28])[0] = rslt.wasNull(15);
               ((short[]) buf[29])[0] = rslt.getShort(16);
               ((DateTime[]) buf[30])[0] = rslt.getGXDate(17);
               ((bool[]) buf[31])[0] = rslt.wasNull(17);
               return;
               // Funciona row: FunId and FunFicto with its null flag, matching the SELECT list of
               // cursor 1.
               case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
      }
   }

	}

}
