/*
 * Reads or updates one configuration row through the default data store, depending on the function
 * code. execute copies its arguments into the AV fields, calls initialize to build the fetch
 * buffers and the cursor provider, runs executePrivate, and copies the AV fields back into the ref
 * parameters. With code "L", the first row of cursor 0 is copied into the AV fields. With any
 * other code, the first row of cursor 1 is loaded, its columns are replaced by the AV values, and
 * it is written through cursor 2. Both paths end in cleanup, which commits and, when the instance
 * created its own context, closes the connections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The parameters, row values and fetch buffers of a call all live in instance fields. For that
   /// reason executeSubmit builds a separate instance for its background run instead of reusing
   /// this one.
   /// </summary>
   public class prwconfiguracion : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates and owns a new context, loads its data stores and sets
      /// IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public prwconfiguracion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Entry point when called from another program. It shares the caller's context and leaves
      /// IsMain false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public prwconfiguracion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call. aP0_Funcion selects the mode. With "L" the ref arguments come back
      /// holding the stored values. With any other value they are written into the row and come
      /// back as written. Example: calling with "L" on a table with no row returns every ref
      /// argument unchanged, because the fetch loop body never runs.
      /// </summary>
      public void execute( string aP0_Funcion ,
                           ref DateTime aP1_CfFchCierre ,
                           ref decimal aP2_CfRedLinea ,
                           ref decimal aP3_CfRedN ,
                           ref decimal aP4_CfRedE ,
                           ref decimal aP5_CfRedLicencia ,
                           ref short aP6_CfRedRCon ,
                           ref string aP7_CfEmpresa ,
                           ref string aP8_CfRUC ,
                           ref string aP9_CfBps ,
                           ref string aP10_CfDigControl ,
                           ref string aP11_CfCIUU ,
                           ref string aP12_CfCopiasAutomaticas )
      {
         this.AV10Funcion = aP0_Funcion;
         this.AV12CfFchCierre = aP1_CfFchCierre;
         this.AV13CfRedLinea = aP2_CfRedLinea;
         this.AV14CfRedN = aP3_CfRedN;
         this.AV15CfRedE = aP4_CfRedE;
         this.AV16CfRedLicencia = aP5_CfRedLicencia;
         this.AV17CfRedRCon = aP6_CfRedRCon;
         this.AV19CfEmpresa = aP7_CfEmpresa;
         this.AV20CfRUC = aP8_CfRUC;
         this.AV21CfBps = aP9_CfBps;
         this.AV22CfDigControl = aP10_CfDigControl;
         this.AV23CfCIUU = aP11_CfCIUU;
         this.AV24CfCopiasAutomaticas = aP12_CfCopiasAutomaticas;
         // Runs after the inputs are stored and before executePrivate, because it creates
         // pr_default and the buffers that the cursors fill. It resets only the row fields, so the
         // AV values just copied survive it.
         initialize();
         executePrivate();
         // Copies the results back. In read mode they are the stored values. In write mode they
         // are the values sent, with CIUU as left by the call made during the write.
         aP1_CfFchCierre=this.AV12CfFchCierre;
         aP2_CfRedLinea=this.AV13CfRedLinea;
         aP3_CfRedN=this.AV14CfRedN;
         aP4_CfRedE=this.AV15CfRedE;
         aP5_CfRedLicencia=this.AV16CfRedLicencia;
         aP6_CfRedRCon=this.AV17CfRedRCon;
         aP7_CfEmpresa=this.AV19CfEmpresa;
         aP8_CfRUC=this.AV20CfRUC;
         aP9_CfBps=this.AV21CfBps;
         aP10_CfDigControl=this.AV22CfDigControl;
         aP11_CfCIUU=this.AV23CfCIUU;
         aP12_CfCopiasAutomaticas=this.AV24CfCopiasAutomaticas;
      }

      /// <summary>
      /// Variant that returns the copies value instead of taking it as a parameter. The class field
      /// aP12_CfCopiasAutomaticas serves as the thirteenth ref argument. On a fresh instance that
      /// field is null, so a write stores whatever the field holds. After each call, the field
      /// holds that call's result.
      /// </summary>
      public String executeUdp( string aP0_Funcion ,
                                ref DateTime aP1_CfFchCierre ,
                                ref decimal aP2_CfRedLinea ,
                                ref decimal aP3_CfRedN ,
                                ref decimal aP4_CfRedE ,
                                ref decimal aP5_CfRedLicencia ,
                                ref short aP6_CfRedRCon ,
                                ref string aP7_CfEmpresa ,
                                ref string aP8_CfRUC ,
                                ref string aP9_CfBps ,
                                ref string aP10_CfDigControl ,
                                ref string aP11_CfCIUU )
      {
         execute(aP0_Funcion, ref aP1_CfFchCierre, ref aP2_CfRedLinea, ref aP3_CfRedN, ref aP4_CfRedE, ref aP5_CfRedLicencia, ref aP6_CfRedRCon, ref aP7_CfEmpresa, ref aP8_CfRUC, ref aP9_CfBps, ref aP10_CfDigControl, ref aP11_CfCIUU, ref aP12_CfCopiasAutomaticas);
         // After execute, AV24CfCopiasAutomaticas and the field passed by ref hold the same value,
         // so this is the stored value in read mode or the written value in write mode.
         return AV24CfCopiasAutomaticas ;
      }

      /// <summary>
      /// Asynchronous call. It builds a fresh instance with its own context, copies the inputs into
      /// that instance, initializes it, queues its executePrivate on the thread pool, and returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_Funcion ,
                                 ref DateTime aP1_CfFchCierre ,
                                 ref decimal aP2_CfRedLinea ,
                                 ref decimal aP3_CfRedN ,
                                 ref decimal aP4_CfRedE ,
                                 ref decimal aP5_CfRedLicencia ,
                                 ref short aP6_CfRedRCon ,
                                 ref string aP7_CfEmpresa ,
                                 ref string aP8_CfRUC ,
                                 ref string aP9_CfBps ,
                                 ref string aP10_CfDigControl ,
                                 ref string aP11_CfCIUU ,
                                 ref string aP12_CfCopiasAutomaticas )
      {
         prwconfiguracion objprwconfiguracion;
         objprwconfiguracion = new prwconfiguracion();
         objprwconfiguracion.AV10Funcion = aP0_Funcion;
         objprwconfiguracion.AV12CfFchCierre = aP1_CfFchCierre;
         objprwconfiguracion.AV13CfRedLinea = aP2_CfRedLinea;
         objprwconfiguracion.AV14CfRedN = aP3_CfRedN;
         objprwconfiguracion.AV15CfRedE = aP4_CfRedE;
         objprwconfiguracion.AV16CfRedLicencia = aP5_CfRedLicencia;
         objprwconfiguracion.AV17CfRedRCon = aP6_CfRedRCon;
         objprwconfiguracion.AV19CfEmpresa = aP7_CfEmpresa;
         objprwconfiguracion.AV20CfRUC = aP8_CfRUC;
         objprwconfiguracion.AV21CfBps = aP9_CfBps;
         objprwconfiguracion.AV22CfDigControl = aP10_CfDigControl;
         objprwconfiguracion.AV23CfCIUU = aP11_CfCIUU;
         objprwconfiguracion.AV24CfCopiasAutomaticas = aP12_CfCopiasAutomaticas;
         // The new instance's context is configured from this one's before initialize builds a
         // provider on it.
         objprwconfiguracion.context.SetSubmitInitialConfig(context);
         objprwconfiguracion.initialize();
         // The new instance is passed as the callback state. executePrivateCatch casts it back and
         // runs executePrivate on that object, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprwconfiguracion);
         // These assignments read this instance's AV fields, not the queued instance's, which may
         // not have run yet.
         aP1_CfFchCierre=this.AV12CfFchCierre;
         aP2_CfRedLinea=this.AV13CfRedLinea;
         aP3_CfRedN=this.AV14CfRedN;
         aP4_CfRedE=this.AV15CfRedE;
         aP5_CfRedLicencia=this.AV16CfRedLicencia;
         aP6_CfRedRCon=this.AV17CfRedRCon;
         aP7_CfEmpresa=this.AV19CfEmpresa;
         aP8_CfRUC=this.AV20CfRUC;
         aP9_CfBps=this.AV21CfBps;
         aP10_CfDigControl=this.AV22CfDigControl;
         aP11_CfCIUU=this.AV23CfCIUU;
         aP12_CfCopiasAutomaticas=this.AV24CfCopiasAutomaticas;
      }

      /// <summary>
      /// Runs on the pool thread against stateInfo, so the background instance's own fields and
      /// context are used. Any exception is written to the event log under "Design" and rethrown
      /// with a bare throw, which keeps its original stack trace.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prwconfiguracion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Mode switch. Only a value that StrCmp finds equal to "L" selects reading; every other
         // value takes the update path.
         if ( StringUtil.StrCmp(AV10Funcion, "L") == 0 )
         {
            /* Using cursor P003P2 */
            pr_default.execute(0);
            // A status of 101 from getStatus ends the loop. With no row, the body never runs and
            // every AV field keeps its input value.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Takes the fetched row from slot 0 of each buffer. The n flags record which
               // columns were null, but the AV assignments below copy the values without checking
               // them.
               A347CfId = P003P2_A347CfId[0];
               A362CfBPS = P003P2_A362CfBPS[0];
               n362CfBPS = P003P2_n362CfBPS[0];
               A363CfCIUU = P003P2_A363CfCIUU[0];
               n363CfCIUU = P003P2_n363CfCIUU[0];
               A359CfDigContr = P003P2_A359CfDigContr[0];
               n359CfDigContr = P003P2_n359CfDigContr[0];
               A360CfEmpresa = P003P2_A360CfEmpresa[0];
               n360CfEmpresa = P003P2_n360CfEmpresa[0];
               A376CfFchCierr = P003P2_A376CfFchCierr[0];
               n376CfFchCierr = P003P2_n376CfFchCierr[0];
               A354CfRedE = P003P2_A354CfRedE[0];
               n354CfRedE = P003P2_n354CfRedE[0];
               A351CfRedLicen = P003P2_A351CfRedLicen[0];
               n351CfRedLicen = P003P2_n351CfRedLicen[0];
               A352CfRedLinea = P003P2_A352CfRedLinea[0];
               n352CfRedLinea = P003P2_n352CfRedLinea[0];
               A353CfRedN = P003P2_A353CfRedN[0];
               n353CfRedN = P003P2_n353CfRedN[0];
               A355CfRedRCon = P003P2_A355CfRedRCon[0];
               n355CfRedRCon = P003P2_n355CfRedRCon[0];
               A361CfRUC = P003P2_A361CfRUC[0];
               n361CfRUC = P003P2_n361CfRUC[0];
               A357CfCopiasAu = P003P2_A357CfCopiasAu[0];
               n357CfCopiasAu = P003P2_n357CfCopiasAu[0];
               // Moves the row into the AV fields, which execute returns to the caller through the
               // ref parameters.
               AV21CfBps = A362CfBPS;
               AV23CfCIUU = A363CfCIUU;
               AV22CfDigControl = A359CfDigContr;
               AV19CfEmpresa = A360CfEmpresa;
               AV12CfFchCierre = A376CfFchCierr;
               AV15CfRedE = A354CfRedE;
               AV16CfRedLicencia = A351CfRedLicen;
               AV13CfRedLinea = A352CfRedLinea;
               AV14CfRedN = A353CfRedN;
               AV17CfRedRCon = A355CfRedRCon;
               AV20CfRUC = A361CfRUC;
               AV24CfCopiasAutomaticas = A357CfCopiasAu;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Reached after the break or at end of data, so cursor 0 is closed on both routes.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P003P3 */
            pr_default.execute(1);
            // Same end-of-data test on cursor 1. When no row exists, nothing is updated, no row is
            // inserted, and the cache is not marked.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The row is loaded so that its CfId can be sent to cursor 2. Every other column
               // read here is overwritten below before the write.
               A347CfId = P003P3_A347CfId[0];
               A362CfBPS = P003P3_A362CfBPS[0];
               n362CfBPS = P003P3_n362CfBPS[0];
               A363CfCIUU = P003P3_A363CfCIUU[0];
               n363CfCIUU = P003P3_n363CfCIUU[0];
               A359CfDigContr = P003P3_A359CfDigContr[0];
               n359CfDigContr = P003P3_n359CfDigContr[0];
               A360CfEmpresa = P003P3_A360CfEmpresa[0];
               n360CfEmpresa = P003P3_n360CfEmpresa[0];
               A376CfFchCierr = P003P3_A376CfFchCierr[0];
               n376CfFchCierr = P003P3_n376CfFchCierr[0];
               A354CfRedE = P003P3_A354CfRedE[0];
               n354CfRedE = P003P3_n354CfRedE[0];
               A351CfRedLicen = P003P3_A351CfRedLicen[0];
               n351CfRedLicen = P003P3_n351CfRedLicen[0];
               A352CfRedLinea = P003P3_A352CfRedLinea[0];
               n352CfRedLinea = P003P3_n352CfRedLinea[0];
               A353CfRedN = P003P3_A353CfRedN[0];
               n353CfRedN = P003P3_n353CfRedN[0];
               A355CfRedRCon = P003P3_A355CfRedRCon[0];
               n355CfRedRCon = P003P3_n355CfRedRCon[0];
               A361CfRUC = P003P3_A361CfRUC[0];
               n361CfRUC = P003P3_n361CfRUC[0];
               A357CfCopiasAu = P003P3_A357CfCopiasAu[0];
               n357CfCopiasAu = P003P3_n357CfCopiasAu[0];
               // Each column takes its AV value and has its null flag cleared, so the write sends
               // every column as non-null.
               A362CfBPS = AV21CfBps;
               n362CfBPS = false;
               // Reset before every call because it is passed by ref, so the call always starts
               // with an empty second argument.
               GXt_char1 = "";
               // AV23CfCIUU is passed as both the first and the third ref argument. Whatever the
               // call leaves in it is stored in the column and returned to the caller through
               // aP11.
               new psacaca1(context ).execute( ref  AV23CfCIUU, ref  GXt_char1, ref  AV23CfCIUU) ;
               A363CfCIUU = AV23CfCIUU;
               n363CfCIUU = false;
               A359CfDigContr = AV22CfDigControl;
               n359CfDigContr = false;
               A360CfEmpresa = AV19CfEmpresa;
               n360CfEmpresa = false;
               A376CfFchCierr = AV12CfFchCierre;
               n376CfFchCierr = false;
               A354CfRedE = AV15CfRedE;
               n354CfRedE = false;
               A351CfRedLicen = AV16CfRedLicencia;
               n351CfRedLicen = false;
               A352CfRedLinea = AV13CfRedLinea;
               n352CfRedLinea = false;
               A353CfRedN = AV14CfRedN;
               n353CfRedN = false;
               A355CfRedRCon = AV17CfRedRCon;
               n355CfRedRCon = false;
               A361CfRUC = AV20CfRUC;
               n361CfRUC = false;
               A357CfCopiasAu = AV24CfCopiasAutomaticas;
               n357CfCopiasAu = false;
               /* Using cursor P003P4 */
               pr_default.execute(2, new Object[] {n362CfBPS, A362CfBPS, n363CfCIUU, A363CfCIUU, n359CfDigContr, A359CfDigContr, n360CfEmpresa, A360CfEmpresa, n376CfFchCierr, A376CfFchCierr, n354CfRedE, A354CfRedE, n351CfRedLicen, A351CfRedLicen, n352CfRedLinea, A352CfRedLinea, n353CfRedN, A353CfRedN, n355CfRedRCon, A355CfRedRCon, n361CfRUC, A361CfRUC, n357CfCopiasAu, A357CfCopiasAu, A347CfId});
               // The statement above sends each column as a null-flag and value pair, with CfId
               // last. Cursor 2 is closed at once because nothing is read back from it.
               pr_default.close(2);
               // Marks the Configur table as changed in the default data store's smart cache, and
               // only after a row was actually written.
               dsDefault.SmartCacheProvider.SetUpdated("Configur") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Reached after the break or at end of data, so cursor 1 is always closed.
            pr_default.close(1);
         }
         // Runs on both paths, so even a pure read ends with a commit under this program's name.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this program's name, then closes cursors. It closes
      /// connections only for an instance built by the parameterless constructor, then calls
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("prwconfiguracion",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has nothing to do, because executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each fetch buffer gets one slot because the loops read only index 0 and stop after the
      /// first row. The row fields get empty or minimum defaults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P003P2_A347CfId = new short[1] ;
         P003P2_A362CfBPS = new string[] {""} ;
         P003P2_n362CfBPS = new bool[] {false} ;
         P003P2_A363CfCIUU = new string[] {""} ;
         P003P2_n363CfCIUU = new bool[] {false} ;
         P003P2_A359CfDigContr = new string[] {""} ;
         P003P2_n359CfDigContr = new bool[] {false} ;
         P003P2_A360CfEmpresa = new string[] {""} ;
         P003P2_n360CfEmpresa = new bool[] {false} ;
         P003P2_A376CfFchCierr = new DateTime[] {DateTime.MinValue} ;
         P003P2_n376CfFchCierr = new bool[] {false} ;
         P003P2_A354CfRedE = new decimal[1] ;
         P003P2_n354CfRedE = new bool[] {false} ;
         P003P2_A351CfRedLicen = new decimal[1] ;
         P003P2_n351CfRedLicen = new bool[] {false} ;
         P003P2_A352CfRedLinea = new decimal[1] ;
         P003P2_n352CfRedLinea = new bool[] {false} ;
         P003P2_A353CfRedN = new decimal[1] ;
         P003P2_n353CfRedN = new bool[] {false} ;
         P003P2_A355CfRedRCon = new short[1] ;
         P003P2_n355CfRedRCon = new bool[] {false} ;
         P003P2_A361CfRUC = new string[] {""} ;
         P003P2_n361CfRUC = new bool[] {false} ;
         P003P2_A357CfCopiasAu = new string[] {""} ;
         P003P2_n357CfCopiasAu = new bool[] {false} ;
         A362CfBPS = "";
         A363CfCIUU = "";
         A359CfDigContr = "";
         A360CfEmpresa = "";
         A376CfFchCierr = DateTime.MinValue;
         A361CfRUC = "";
         A357CfCopiasAu = "";
         P003P3_A347CfId = new short[1] ;
         P003P3_A362CfBPS = new string[] {""} ;
         P003P3_n362CfBPS = new bool[] {false} ;
         P003P3_A363CfCIUU = new string[] {""} ;
         P003P3_n363CfCIUU = new bool[] {false} ;
         P003P3_A359CfDigContr = new string[] {""} ;
         P003P3_n359CfDigContr = new bool[] {false} ;
         P003P3_A360CfEmpresa = new string[] {""} ;
         P003P3_n360CfEmpresa = new bool[] {false} ;
         P003P3_A376CfFchCierr = new DateTime[] {DateTime.MinValue} ;
         P003P3_n376CfFchCierr = new bool[] {false} ;
         P003P3_A354CfRedE = new decimal[1] ;
         P003P3_n354CfRedE = new bool[] {false} ;
         P003P3_A351CfRedLicen = new decimal[1] ;
         P003P3_n351CfRedLicen = new bool[] {false} ;
         P003P3_A352CfRedLinea = new decimal[1] ;
         P003P3_n352CfRedLinea = new bool[] {false} ;
         P003P3_A353CfRedN = new decimal[1] ;
         P003P3_n353CfRedN = new bool[] {false} ;
         P003P3_A355CfRedRCon = new short[1] ;
         P003P3_n355CfRedRCon = new bool[] {false} ;
         P003P3_A361CfRUC = new string[] {""} ;
         P003P3_n361CfRUC = new bool[] {false} ;
         P003P3_A357CfCopiasAu = new string[] {""} ;
         P003P3_n357CfCopiasAu = new bool[] {false} ;
         GXt_char1 = "";
         // Buffer lists are grouped per cursor in index order: the first for cursor 0, the second
         // for cursor 1, and an empty one for cursor 2, which only receives parameters. Both read
         // lists name the columns in the same order that executePrivate copies them.
         pr_default = new DataStoreProvider(context, new prwconfiguracion__default(),
            new Object[][] {
                new Object[] {
               P003P2_A347CfId, P003P2_A362CfBPS, P003P2_n362CfBPS, P003P2_A363CfCIUU, P003P2_n363CfCIUU, P003P2_A359CfDigContr, P003P2_n359CfDigContr, P003P2_A360CfEmpresa, P003P2_n360CfEmpresa, P003P2_A376CfFchCierr,
               P003P2_n376CfFchCierr, P003P2_A354CfRedE, P003P2_n354CfRedE, P003P2_A351CfRedLicen, P003P2_n351CfRedLicen, P003P2_A352CfRedLinea, P003P2_n352CfRedLinea, P003P2_A353CfRedN, P003P2_n353CfRedN, P003P2_A355CfRedRCon,
               P003P2_n355CfRedRCon, P003P2_A361CfRUC, P003P2_n361CfRUC, P003P2_A357CfCopiasAu, P003P2_n357CfCopiasAu
               }
               , new Object[] {
               P003P3_A347CfId, P003P3_A362CfBPS, P003P3_n362CfBPS, P003P3_A363CfCIUU, P003P3_n363CfCIUU, P003P3_A359CfDigContr, P003P3_n359CfDigContr, P003P3_A360CfEmpresa, P003P3_n360CfEmpresa, P003P3_A376CfFchCierr,
               P003P3_n376CfFchCierr, P003P3_A354CfRedE, P003P3_n354CfRedE, P003P3_A351CfRedLicen, P003P3_n351CfRedLicen, P003P3_A352CfRedLinea, P003P3_n352CfRedLinea, P003P3_A353CfRedN, P003P3_n353CfRedN, P003P3_A355CfRedRCon,
               P003P3_n355CfRedRCon, P003P3_A361CfRUC, P003P3_n361CfRUC, P003P3_A357CfCopiasAu, P003P3_n357CfCopiasAu
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code before any cursor runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold one call's parameters and results. They are set by the execute methods, not
      /// by initialize.
      /// </summary>
      private short AV17CfRedRCon ;
      /// <summary>
      /// A fields hold the current row's column values, and the matching n fields flag which of
      /// them are null.
      /// </summary>
      private short A347CfId ;
      private short A355CfRedRCon ;
      private decimal AV13CfRedLinea ;
      private decimal AV14CfRedN ;
      private decimal AV15CfRedE ;
      private decimal AV16CfRedLicencia ;
      private decimal A354CfRedE ;
      private decimal A351CfRedLicen ;
      private decimal A352CfRedLinea ;
      private decimal A353CfRedN ;
      private string AV10Funcion ;
      private string AV19CfEmpresa ;
      private string AV20CfRUC ;
      private string AV21CfBps ;
      private string AV22CfDigControl ;
      private string AV23CfCIUU ;
      private string AV24CfCopiasAutomaticas ;
      private string scmdbuf ;
      private string A362CfBPS ;
      private string A363CfCIUU ;
      private string A359CfDigContr ;
      private string A360CfEmpresa ;
      private string A361CfRUC ;
      private string A357CfCopiasAu ;
      private string GXt_char1 ;
      private DateTime AV12CfFchCierre ;
      private DateTime A376CfFchCierr ;
      /// <summary>
      /// Null flags. true marks the column as null. The read path records them, and the write path
      /// sets them all to false.
      /// </summary>
      private bool n362CfBPS ;
      private bool n363CfCIUU ;
      private bool n359CfDigContr ;
      private bool n360CfEmpresa ;
      private bool n376CfFchCierr ;
      private bool n354CfRedE ;
      private bool n351CfRedLicen ;
      private bool n352CfRedLinea ;
      private bool n353CfRedN ;
      private bool n355CfRedRCon ;
      private bool n361CfRUC ;
      private bool n357CfCopiasAu ;
      /// <summary>
      /// Created by initialize. Cursors 0, 1 and 2 are addressed by index through it, and it is
      /// committed in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills in read mode, in the column order listed in
      /// initialize.
      /// </summary>
      private short[] P003P2_A347CfId ;
      private string[] P003P2_A362CfBPS ;
      private bool[] P003P2_n362CfBPS ;
      private string[] P003P2_A363CfCIUU ;
      private bool[] P003P2_n363CfCIUU ;
      private string[] P003P2_A359CfDigContr ;
      private bool[] P003P2_n359CfDigContr ;
      private string[] P003P2_A360CfEmpresa ;
      private bool[] P003P2_n360CfEmpresa ;
      private DateTime[] P003P2_A376CfFchCierr ;
      private bool[] P003P2_n376CfFchCierr ;
      private decimal[] P003P2_A354CfRedE ;
      private bool[] P003P2_n354CfRedE ;
      private decimal[] P003P2_A351CfRedLicen ;
      private bool[] P003P2_n351CfRedLicen ;
      private decimal[] P003P2_A352CfRedLinea ;
      private bool[] P003P2_n352CfRedLinea ;
      private decimal[] P003P2_A353CfRedN ;
      private bool[] P003P2_n353CfRedN ;
      private short[] P003P2_A355CfRedRCon ;
      private bool[] P003P2_n355CfRedRCon ;
      private string[] P003P2_A361CfRUC ;
      private bool[] P003P2_n361CfRUC ;
      private string[] P003P2_A357CfCopiasAu ;
      private bool[] P003P2_n357CfCopiasAu ;
      /// <summary>
      /// Buffers with the same layout, filled by cursor 1 in write mode before the update.
      /// </summary>
      private short[] P003P3_A347CfId ;
      private string[] P003P3_A362CfBPS ;
      private bool[] P003P3_n362CfBPS ;
      private string[] P003P3_A363CfCIUU ;
      private bool[] P003P3_n363CfCIUU ;
      private string[] P003P3_A359CfDigContr ;
      private bool[] P003P3_n359CfDigContr ;
      private string[] P003P3_A360CfEmpresa ;
      private bool[] P003P3_n360CfEmpresa ;
      private DateTime[] P003P3_A376CfFchCierr ;
      private bool[] P003P3_n376CfFchCierr ;
      private decimal[] P003P3_A354CfRedE ;
      private bool[] P003P3_n354CfRedE ;
      private decimal[] P003P3_A351CfRedLicen ;
      private bool[] P003P3_n351CfRedLicen ;
      private decimal[] P003P3_A352CfRedLinea ;
      private bool[] P003P3_n352CfRedLinea ;
      private decimal[] P003P3_A353CfRedN ;
      private bool[] P003P3_n353CfRedN ;
      private short[] P003P3_A355CfRedRCon ;
      private bool[] P003P3_n355CfRedRCon ;
      private string[] P003P3_A361CfRUC ;
      private bool[] P003P3_n361CfRUC ;
      private string[] P003P3_A357CfCopiasAu ;
      private bool[] P003P3_n357CfCopiasAu ;
      private DateTime aP1_CfFchCierre ;
      private decimal aP2_CfRedLinea ;
      private decimal aP3_CfRedN ;
      private decimal aP4_CfRedE ;
      private decimal aP5_CfRedLicencia ;
      private short aP6_CfRedRCon ;
      private string aP7_CfEmpresa ;
      private string aP8_CfRUC ;
      private string aP9_CfBps ;
      private string aP10_CfDigControl ;
      private string aP11_CfCIUU ;
      /// <summary>
      /// Used as the thirteenth ref argument in executeUdp, so it carries the last result from one
      /// call to the next on the same instance.
      /// </summary>
      private string aP12_CfCopiasAutomaticas ;
      /// <summary>
      /// All three data stores are looked up in both constructors. dsDefault supplies the smart
      /// cache that is marked after a write.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
   }

}
