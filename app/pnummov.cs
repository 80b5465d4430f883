using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Class pnummov
/// </summary>
public class pnummov : GXProcedure
{
   /// <summary>
   /// This constructor builds its own context and loads the data stores. IsMain makes cleanup close
   /// those connections.
   /// </summary>
   public pnummov( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      // Sets the theme on the context this constructor creates. The other constructor leaves the
      // caller's context as it is.
      context.SetDefaultTheme("FennovanCarmine");
   }

   /// <summary>
   /// This constructor reuses the caller's context and its connections. IsMain stays false, so
   /// cleanup leaves those connections open for the caller.
   /// </summary>
   public pnummov( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// The incoming value is overwritten, because executePrivate starts from zero. The caller gets
   /// back the number that was handed out.
   /// </summary>
   public void execute( ref int aP0_MovId )
   {
      this.AV8MovId = aP0_MovId;
      initialize();
      executePrivate();
      aP0_MovId=this.AV8MovId;
   }

   /// <summary>
   /// Execute con WebExecution
   /// </summary>
   /// <returns></returns>
   public int executeUdp( )
   {
      // This passes the private field aP0_MovId by reference, and the result is read from
      // AV8MovId.
      execute(ref aP0_MovId);
      return AV8MovId ;
   }

   /// <summary>
   /// A new instance that takes its configuration from this context runs the procedure on a
   /// thread-pool thread. The call returns without waiting for it.
   /// </summary>
   public void executeSubmit( ref int aP0_MovId )
   {
      pnummov objpnummov;
      objpnummov = new pnummov();
      objpnummov.AV8MovId = aP0_MovId;
      objpnummov.context.SetSubmitInitialConfig(context);
      objpnummov.initialize();
      // PropagateCulture wraps the callback so the worker thread runs under the caller's culture
      // settings.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnummov);
      aP0_MovId=this.AV8MovId;
   }

   /// <summary>
   /// Any exception from the background run is written to the event log as "Design" and then
   /// rethrown.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pnummov)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }
   private void executePrivate( )
   {
      // Zero marks "no number assigned yet" for the check after the loop. Every path that gets
      // through sets a value of at least 1.
      AV8MovId = 0;
      /* Using cursor P003O2 */
      pr_default.execute(0);
      while ( (pr_default.getStatus(0) != 101) )
      {
         A311ParIndice = P003O2_A311ParIndice[0];
         A310ParParamet = P003O2_A310ParParamet[0];
         A309ParTabla = P003O2_A309ParTabla[0];
         A15ParValorNu = P003O2_A15ParValorNu[0];
         // Adds one to the stored counter and turns the sum into an int by formatting it with no
         // decimals and reading it back. The column is Number(18,2), so this drops the fraction: a
         // stored 41.00 gives "        42" and then 42. A stored -1 gives 0, which sends control
         // into the branch that creates the counter.
         AV8MovId = (int)(NumberUtil.Val( StringUtil.RTrim( StringUtil.Str( A15ParValorNu+1, 10, 0)), "."));
         A15ParValorNu = (decimal)(AV8MovId);
         /* Using cursor P003O3 */
         pr_default.execute(1, new Object[] {A15ParValorNu, A309ParTabla, A310ParParamet, A311ParIndice});
         pr_default.close(1);
         // Marks the Parametr table as changed, so cached query results over it are not reused
         // after this write.
         dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
         /* Exiting from a For First loop. */
         if ( true )
         {
            // Only the first matching row is used. The new value is written back through P003O3
            // before leaving, so the increment and the read happen under the same lock.
            break;
         }
      }
      pr_default.close(0);
      // Zero means no 'VARIOS'/'UltMov' row was read, or its value plus one came to zero. The
      // counter is then inserted with index 0 and value 1, and 1 is handed out.
      if ( AV8MovId == 0 )
      {
         A309ParTabla = "VARIOS";
         A310ParParamet = "UltMov";
         A311ParIndice = 0;
         A15ParValorNu = 1;
         /* Using cursor P003O4 */
         pr_default.execute(2, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice, A15ParValorNu});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
         // A status of 1 from the insert sets Gx_err and the no-update message. AV8MovId is still
         // set to 1 below, whatever the status.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV8MovId = 1;
      }
      // Once the counter reaches 9999990, every movement is renumbered from 1. The counter then
      // continues from just past the last record.
      if ( AV8MovId >= 9999990 )
      {
         // AV9i is the next number S111 assigns. It is set to 1 before the renumbering so the
         // first movement becomes 1.
         AV9i = 1;
         GX_msglist.addItem("OverFlow en movimientos. Se renumerarán los movimientos");
         S111 ();
         // returnInSub is only ever set to false in S111, so this early exit is not taken with the
         // code as shown.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // After S111, AV9i is one more than the number of movements renumbered. With three
         // movements they become 1, 2 and 3, and the counter and the returned number are both 4.
         A15ParValorNu = (decimal)(AV9i);
         /* Using cursor P003O5 */
         pr_default.execute(3, new Object[] {A15ParValorNu});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("Parametr") ;
         AV8MovId = AV9i;
      }
      cleanup();
   }

   /// <summary>
   /// Renumbers the Movimien rows in ascending MovId order. Each row is deleted and then inserted
   /// again with AV9i as its MovId, and every other column is copied unchanged.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      /* Using cursor P003O6 */
      pr_default.execute(4);
      while ( (pr_default.getStatus(4) != 101) )
      {
         A810MovId = P003O6_A810MovId[0];
         A1481MovWSRef = P003O6_A1481MovWSRef[0];
         n1481MovWSRef = P003O6_n1481MovWSRef[0];
         A1457MovUnit2 = P003O6_A1457MovUnit2[0];
         A1130MovFchHast = P003O6_A1130MovFchHast[0];
         A843MovRefAuxi = P003O6_A843MovRefAuxi[0];
         n843MovRefAuxi = P003O6_n843MovRefAuxi[0];
         A836MovFunId2 = P003O6_A836MovFunId2[0];
         n836MovFunId2 = P003O6_n836MovFunId2[0];
         A835MPId = P003O6_A835MPId[0];
         n835MPId = P003O6_n835MPId[0];
         A834MovLinId = P003O6_A834MovLinId[0];
         n834MovLinId = P003O6_n834MovLinId[0];
         A833FPRef = P003O6_A833FPRef[0];
         n833FPRef = P003O6_n833FPRef[0];
         A484FPId = P003O6_A484FPId[0];
         n484FPId = P003O6_n484FPId[0];
         A832MovFchMov = P003O6_A832MovFchMov[0];
         n832MovFchMov = P003O6_n832MovFchMov[0];
         A831MovDetalle = P003O6_A831MovDetalle[0];
         n831MovDetalle = P003O6_n831MovDetalle[0];
         A830MovDescRef = P003O6_A830MovDescRef[0];
         n830MovDescRef = P003O6_n830MovDescRef[0];
         A829MovFechaRe = P003O6_A829MovFechaRe[0];
         n829MovFechaRe = P003O6_n829MovFechaRe[0];
         A828MovLiquida = P003O6_A828MovLiquida[0];
         n828MovLiquida = P003O6_n828MovLiquida[0];
         A827MovFunAL = P003O6_A827MovFunAL[0];
         n827MovFunAL = P003O6_n827MovFunAL[0];
         A826MovFch = P003O6_A826MovFch[0];
         n826MovFch = P003O6_n826MovFch[0];
         A825MovRepetic = P003O6_A825MovRepetic[0];
         n825MovRepetic = P003O6_n825MovRepetic[0];
         A585MovCarId = P003O6_A585MovCarId[0];
         n585MovCarId = P003O6_n585MovCarId[0];
         A584MovCCId = P003O6_A584MovCCId[0];
         n584MovCCId = P003O6_n584MovCCId[0];
         A822MovImp = P003O6_A822MovImp[0];
         n822MovImp = P003O6_n822MovImp[0];
         A821MovUnit = P003O6_A821MovUnit[0];
         n821MovUnit = P003O6_n821MovUnit[0];
         A820MovCant = P003O6_A820MovCant[0];
         n820MovCant = P003O6_n820MovCant[0];
         A813MovFunId = P003O6_A813MovFunId[0];
         n813MovFunId = P003O6_n813MovFunId[0];
         A28ConId = P003O6_A28ConId[0];
         n28ConId = P003O6_n28ConId[0];
         A812MovTipo = P003O6_A812MovTipo[0];
         n812MovTipo = P003O6_n812MovTipo[0];
         A811MovTLId = P003O6_A811MovTLId[0];
         n811MovTLId = P003O6_n811MovTLId[0];
         /* Using cursor P003O7 */
         pr_default.execute(5, new Object[] {A810MovId});
         pr_default.close(5);
         // Marks Movimien as changed after the delete, and again after the insert below, so cached
         // reads of it are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("Movimien") ;
         // The id as read is kept in W810MovId and restored after the insert, so A810MovId holds
         // the cursor's value again before readNext.
         W810MovId = A810MovId;
         A810MovId = AV9i;
         /*
            INSERT RECORD ON TABLE MOVIMIEN

         */
         /* Using cursor P003O8 */
         pr_default.execute(6, new Object[] {A810MovId, n811MovTLId, A811MovTLId, n812MovTipo, A812MovTipo, n28ConId, A28ConId, n813MovFunId, A813MovFunId, n820MovCant, A820MovCant, n821MovUnit, A821MovUnit, n822MovImp, A822MovImp, n584MovCCId, A584MovCCId, n585MovCarId, A585MovCarId, n825MovRepetic, A825MovRepetic, n826MovFch, A826MovFch, n827MovFunAL, A827MovFunAL, n828MovLiquida, A828MovLiquida, n829MovFechaRe, A829MovFechaRe, n830MovDescRef, A830MovDescRef, n831MovDetalle, A831MovDetalle, n832MovFchMov, A832MovFchMov, n484FPId, A484FPId, n833FPRef, A833FPRef, n834MovLinId, A834MovLinId, n835MPId, A835MPId, n836MovFunId2, A836MovFunId2, n843MovRefAuxi, A843MovRefAuxi, A1130MovFchHast, A1457MovUnit2, n1481MovWSRef, A1481MovWSRef});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("Movimien") ;
         // Gx_err and Gx_emsg are overwritten on every row, so after the loop they only reflect
         // the last insert.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A810MovId = W810MovId;
         // This only advances when a row has been handled. With an empty table AV9i stays 1, and
         // the counter is reset to 1.
         AV9i = (int)(AV9i+1);
         pr_default.readNext(4);
      }
      pr_default.close(4);
   }

   /// <summary>
   /// Commits every change made in this run, including the counter update, the counter insert and
   /// the whole renumbering, in one step. The UPDLOCK on the counter row is only released here.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("pnummov",pr_default);
      CloseOpenCursors();
      // Connections are only closed when this instance created its own context. A shared context
      // belongs to the caller.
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
   /// The one-element arrays are the fetch buffers. The provider writes each fetched row into
   /// element 0, and executePrivate and S111 copy them into the A fields.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P003O2_A311ParIndice = new short[1] ;
      P003O2_A310ParParamet = new string[] {""} ;
      P003O2_A309ParTabla = new string[] {""} ;
      P003O2_A15ParValorNu = new decimal[1] ;
      A310ParParamet = "";
      A309ParTabla = "";
      Gx_emsg = "";
      P003O6_A810MovId = new int[1] ;
      P003O6_A1481MovWSRef = new string[] {""} ;
      P003O6_n1481MovWSRef = new bool[] {false} ;
      P003O6_A1457MovUnit2 = new decimal[1] ;
      P003O6_A1130MovFchHast = new DateTime[] {DateTime.MinValue} ;
      P003O6_A843MovRefAuxi = new string[] {""} ;
      P003O6_n843MovRefAuxi = new bool[] {false} ;
      P003O6_A836MovFunId2 = new int[1] ;
      P003O6_n836MovFunId2 = new bool[] {false} ;
      P003O6_A835MPId = new string[] {""} ;
      P003O6_n835MPId = new bool[] {false} ;
      P003O6_A834MovLinId = new short[1] ;
      P003O6_n834MovLinId = new bool[] {false} ;
      P003O6_A833FPRef = new string[] {""} ;
      P003O6_n833FPRef = new bool[] {false} ;
      P003O6_A484FPId = new string[] {""} ;
      P003O6_n484FPId = new bool[] {false} ;
      P003O6_A832MovFchMov = new DateTime[] {DateTime.MinValue} ;
      P003O6_n832MovFchMov = new bool[] {false} ;
      P003O6_A831MovDetalle = new string[] {""} ;
      P003O6_n831MovDetalle = new bool[] {false} ;
      P003O6_A830MovDescRef = new string[] {""} ;
      P003O6_n830MovDescRef = new bool[] {false} ;
      P003O6_A829MovFechaRe = new DateTime[] {DateTime.MinValue} ;
      P003O6_n829MovFechaRe = new bool[] {false} ;
      P003O6_A828MovLiquida = new string[] {""} ;
      P003O6_n828MovLiquida = new bool[] {false} ;
      P003O6_A827MovFunAL = new short[1] ;
      P003O6_n827MovFunAL = new bool[] {false} ;
      P003O6_A826MovFch = new DateTime[] {DateTime.MinValue} ;
      P003O6_n826MovFch = new bool[] {false} ;
      P003O6_A825MovRepetic = new short[1] ;
      P003O6_n825MovRepetic = new bool[] {false} ;
      P003O6_A585MovCarId = new short[1] ;
      P003O6_n585MovCarId = new bool[] {false} ;
      P003O6_A584MovCCId = new string[] {""} ;
      P003O6_n584MovCCId = new bool[] {false} ;
      P003O6_A822MovImp = new decimal[1] ;
      P003O6_n822MovImp = new bool[] {false} ;
      P003O6_A821MovUnit = new decimal[1] ;
      P003O6_n821MovUnit = new bool[] {false} ;
      P003O6_A820MovCant = new decimal[1] ;
      P003O6_n820MovCant = new bool[] {false} ;
      P003O6_A813MovFunId = new int[1] ;
      P003O6_n813MovFunId = new bool[] {false} ;
      P003O6_A28ConId = new short[1] ;
      P003O6_n28ConId = new bool[] {false} ;
      P003O6_A812MovTipo = new string[] {""} ;
      P003O6_n812MovTipo = new bool[] {false} ;
      P003O6_A811MovTLId = new string[] {""} ;
      P003O6_n811MovTLId = new bool[] {false} ;
      A1481MovWSRef = "";
      A1130MovFchHast = DateTime.MinValue;
      A843MovRefAuxi = "";
      A835MPId = "";
      A833FPRef = "";
      A484FPId = "";
      A832MovFchMov = DateTime.MinValue;
      A831MovDetalle = "";
      A830MovDescRef = "";
      A829MovFechaRe = DateTime.MinValue;
      A828MovLiquida = "";
      A826MovFch = DateTime.MinValue;
      A584MovCCId = "";
      A812MovTipo = "";
      A811MovTLId = "";
      // The position of each entry in this array must match the cursor number passed to execute: 0
      // reads the counter, 1 updates it, 2 inserts it, 3 resets it, 4 reads movements, 5 deletes
      // one, and 6 inserts one. Only the two read cursors have buffers.
      pr_default = new DataStoreProvider(context, new pnummov__default(),
         new Object[][] {
             new Object[] {
            P003O2_A311ParIndice, P003O2_A310ParParamet, P003O2_A309ParTabla, P003O2_A15ParValorNu
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P003O6_A810MovId, P003O6_A1481MovWSRef, P003O6_n1481MovWSRef, P003O6_A1457MovUnit2, P003O6_A1130MovFchHast, P003O6_A843MovRefAuxi, P003O6_n843MovRefAuxi, P003O6_A836MovFunId2, P003O6_n836MovFunId2, P003O6_A835MPId,
            P003O6_n835MPId, P003O6_A834MovLinId, P003O6_n834MovLinId, P003O6_A833FPRef, P003O6_n833FPRef, P003O6_A484FPId, P003O6_n484FPId, P003O6_A832MovFchMov, P003O6_n832MovFchMov, P003O6_A831MovDetalle,
            P003O6_n831MovDetalle, P003O6_A830MovDescRef, P003O6_n830MovDescRef, P003O6_A829MovFechaRe, P003O6_n829MovFechaRe, P003O6_A828MovLiquida, P003O6_n828MovLiquida, P003O6_A827MovFunAL, P003O6_n827MovFunAL, P003O6_A826MovFch,
            P003O6_n826MovFch, P003O6_A825MovRepetic, P003O6_n825MovRepetic, P003O6_A585MovCarId, P003O6_n585MovCarId, P003O6_A584MovCCId, P003O6_n584MovCCId, P003O6_A822MovImp, P003O6_n822MovImp, P003O6_A821MovUnit,
            P003O6_n821MovUnit, P003O6_A820MovCant, P003O6_n820MovCant, P003O6_A813MovFunId, P003O6_n813MovFunId, P003O6_A28ConId, P003O6_n28ConId, P003O6_A812MovTipo, P003O6_n812MovTipo, P003O6_A811MovTLId,
            P003O6_n811MovTLId
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Clears any error state before the run, so Gx_err only reflects this procedure's own
      // statements.
      context.Gx_err = 0;
   }

   private short A311ParIndice ;
   private short A834MovLinId ;
   private short A827MovFunAL ;
   private short A825MovRepetic ;
   private short A585MovCarId ;
   private short A28ConId ;
   private int AV8MovId ;
   private int GX_INS64 ;
   private int AV9i ;
   private int A810MovId ;
   private int A836MovFunId2 ;
   private int A813MovFunId ;
   private int GX_INS60 ;
   private int W810MovId ;
   private decimal A15ParValorNu ;
   private decimal A1457MovUnit2 ;
   private decimal A822MovImp ;
   private decimal A821MovUnit ;
   private decimal A820MovCant ;
   private string scmdbuf ;
   private string A310ParParamet ;
   private string A309ParTabla ;
   private string Gx_emsg ;
   private string A843MovRefAuxi ;
   private string A835MPId ;
   private string A833FPRef ;
   private string A484FPId ;
   private string A831MovDetalle ;
   private string A830MovDescRef ;
   private string A828MovLiquida ;
   private string A584MovCCId ;
   private string A812MovTipo ;
   private string A811MovTLId ;
   private DateTime A1130MovFchHast ;
   private DateTime A832MovFchMov ;
   private DateTime A829MovFechaRe ;
   private DateTime A826MovFch ;
   private bool returnInSub ;
   private bool n1481MovWSRef ;
   private bool n843MovRefAuxi ;
   private bool n836MovFunId2 ;
   private bool n835MPId ;
   private bool n834MovLinId ;
   private bool n833FPRef ;
   private bool n484FPId ;
   private bool n832MovFchMov ;
   private bool n831MovDetalle ;
   private bool n830MovDescRef ;
   private bool n829MovFechaRe ;
   private bool n828MovLiquida ;
   private bool n827MovFunAL ;
   private bool n826MovFch ;
   private bool n825MovRepetic ;
   private bool n585MovCarId ;
   private bool n584MovCCId ;
   private bool n822MovImp ;
   private bool n821MovUnit ;
   private bool n820MovCant ;
   private bool n813MovFunId ;
   private bool n28ConId ;
   private bool n812MovTipo ;
   private bool n811MovTLId ;
   private string A1481MovWSRef ;
   private IGxDataStore dsTELLAVIO_MASTER ;
   private IGxDataStore dsMaster ;
   private IGxDataStore dsDefault ;
   private int aP0_MovId ;
   private IDataStoreProvider pr_default ;
   private short[] P003O2_A311ParIndice ;
   private string[] P003O2_A310ParParamet ;
   private string[] P003O2_A309ParTabla ;
   private decimal[] P003O2_A15ParValorNu ;
   private int[] P003O6_A810MovId ;
   private string[] P003O6_A1481MovWSRef ;
   private bool[] P003O6_n1481MovWSRef ;
   private decimal[] P003O6_A1457MovUnit2 ;
   private DateTime[] P003O6_A1130MovFchHast ;
   private string[] P003O6_A843MovRefAuxi ;
   private bool[] P003O6_n843MovRefAuxi ;
   private int[] P003O6_A836MovFunId2 ;
   private bool[] P003O6_n836MovFunId2 ;
   private string[] P003O6_A835MPId ;
   private bool[] P003O6_n835MPId ;
   private short[] P003O6_A834MovLinId ;
   private bool[] P003O6_n834MovLinId ;
   private string[] P003O6_A833FPRef ;
   private bool[] P003O6_n833FPRef ;
   private string[] P003O6_A484FPId ;
   private bool[] P003O6_n484FPId ;
   private DateTime[] P003O6_A832MovFchMov ;
   private bool[] P003O6_n832MovFchMov ;
   private string[] P003O6_A831MovDetalle ;
   private bool[] P003O6_n831MovDetalle ;
   private string[] P003O6_A830MovDescRef ;
   private bool[] P003O6_n830MovDescRef ;
   private DateTime[] P003O6_A829MovFechaRe ;
   private bool[] P003O6_n829MovFechaRe ;
   private string[] P003O6_A828MovLiquida ;
   private bool[] P003O6_n828MovLiquida ;
   private short[] P003O6_A827MovFunAL ;
   private bool[] P003O6_n827MovFunAL ;
   private DateTime[] P003O6_A826MovFch ;
   private bool[] P003O6_n826MovFch ;
   private short[] P003O6_A825MovRepetic ;
   private bool[] P003O6_n825MovRepetic ;
   private short[] P003O6_A585MovCarId ;
   private bool[] P003O6_n585MovCarId ;
   private string[] P003O6_A584MovCCId ;
   private bool[] P003O6_n584MovCCId ;
   private decimal[] P003O6_A822MovImp ;
   private bool[] P003O6_n822MovImp ;
   private decimal[] P003O6_A821MovUnit ;
   private bool[] P003O6_n821MovUnit ;
   private decimal[] P003O6_A820MovCant ;
   private bool[] P003O6_n820MovCant ;
   private int[] P003O6_A813MovFunId ;
   private bool[] P003O6_n813MovFunId ;
   private short[] P003O6_A28ConId ;
   private bool[] P003O6_n28ConId ;
   private string[] P003O6_A812MovTipo ;
   private bool[] P003O6_n812MovTipo ;
   private string[] P003O6_A811MovTLId ;
   private bool[] P003O6_n811MovTLId ;
}

#if PNUMMOV_PARVALORNUM
// A second copy of pnummov__default ([ParValorNum], unfiltered counter); the one built is pnummov__default.cs ([ParValorNu], as the rest of the project).
/// <summary>
/// Holds the SQL and the parameter and result bindings for the cursors used by pnummov. Index k
/// here is cursor k there.
/// </summary>
public class pnummov__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      // The order of this array must stay in step with the def array and with the cursor numbers
      // in pnummov. Reads use ForEachCursor, and updates, inserts and deletes use UpdateCursor.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new ForEachCursor(def[4])
      ,new UpdateCursor(def[5])
      ,new UpdateCursor(def[6])
      };
   }

   /// <summary>
   /// The definitions are static, so they are built once and shared by every instance in the
   /// process.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // The definitions are built on the first call only. Later calls reuse the same array.
      if ( def == null )
      {
         Object[] prmP003O2;
         prmP003O2 = new Object[] {
         };
         Object[] prmP003O3;
         // The parameter order here follows the SQL text of P003O3, value first and then the three
         // key columns, and setParameters case 1 binds them in that order.
         prmP003O3 = new Object[] {
         new ParDef("AV15ParValorNu",GXType.Number,18,2) ,
         new ParDef("AV11ParTabla",GXType.NChar,20,0) ,
         new ParDef("AV12ParParame",GXType.NChar,20,0) ,
         new ParDef("AV13ParIndice",GXType.Int16,4,0)
         };
         Object[] prmP003O4;
         prmP003O4 = new Object[] {
         new ParDef("ParTabla",GXType.NChar,20,0) ,
         new ParDef("ParParamet",GXType.NChar,20,0) ,
         new ParDef("ParIndice",GXType.Int16,4,0) ,
         new ParDef("ParValorNum",GXType.Number,18,2)
         };
         Object[] prmP003O5;
         prmP003O5 = new Object[] {
         new ParDef("AV15ParValorNu",GXType.Number,18,2)
         };
         Object[] prmP003O6;
         prmP003O6 = new Object[] {
         };
         Object[] prmP003O7;
         prmP003O7 = new Object[] {
         new ParDef("MovId",GXType.Int32,8,0)
         };
         Object[] prmP003O8;
         // These 27 parameters line up one to one with the columns of the P003O8 insert. MovId,
         // MovFchHast and MovUnit2 have no Nullable flag, so they are always bound with a value.
         prmP003O8 = new Object[] {
         new ParDef("MovId",GXType.Int32,8,0) ,
         new ParDef("MovTLId",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("MovTipo",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("ConId",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("MovFunId",GXType.Int32,8,0){Nullable=true} ,
         new ParDef("MovCant",GXType.Decimal,13,4){Nullable=true} ,
         new ParDef("MovUnit",GXType.Decimal,13,4){Nullable=true} ,
         new ParDef("MovImp",GXType.Decimal,13,4){Nullable=true} ,
         new ParDef("MovCCId",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("MovCarId",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("MovRepetic",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("MovFch",GXType.Date,8,0){Nullable=true} ,
         new ParDef("MovFunAL",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("MovLiquida",GXType.NChar,20,0){Nullable=true} ,
         new ParDef("MovFechaRe",GXType.Date,8,0){Nullable=true} ,
         new ParDef("MovDescRef",GXType.NChar,40,0){Nullable=true} ,
         new ParDef("MovDetalle",GXType.NChar,40,0){Nullable=true} ,
         new ParDef("MovFchMov",GXType.Date,8,0){Nullable=true} ,
         new ParDef("FPId",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("FPRef",GXType.NChar,15,0){Nullable=true} ,
         new ParDef("MovLinId",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("MPId",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("MovFunId2",GXType.Int32,8,0){Nullable=true} ,
         new ParDef("MovRefAuxi",GXType.NChar,15,0){Nullable=true} ,
         new ParDef("MovFchHast",GXType.Date,8,0) ,
         new ParDef("MovUnit2",GXType.Decimal,13,4) ,
         new ParDef("MovWSRef",GXType.NChar,25,0){Nullable=true}
         };
         def= new CursorDef[] {
             new CursorDef("P003O2", "SELECT [ParIndice], [ParParamet], [ParTabla], [ParValorNum] FROM [Parametr] WITH (UPDLOCK) WHERE [ParTabla] = 'VARIOS' and [ParParamet] = 'UltMov' ORDER BY [ParParamet], [ParTabla], [ParIndice] ",true, GxErrorMask.GX_NOMASK, false, this,prmP003O2,1, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P003O3", "UPDATE [Parametr] SET [ParValorNum]=@AV15ParValorNu  WHERE [ParIndice] = @AV13ParIndice and [ParTabla] = @AV11ParTabla and [ParParamet] = @AV12ParParame", GxErrorMask.GX_NOMASK,prmP003O3)
            ,new CursorDef("P003O4", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorNum]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorNum)", GxErrorMask.GX_NOMASK,prmP003O4)
            ,new CursorDef("P003O5", "UPDATE [Parametr] SET [ParValorNum]=@AV15ParValorNu  WHERE [ParIndice] = 0 and [ParTabla] = 'VARIOS' and [ParParamet] = 'UltMov'", GxErrorMask.GX_NOMASK,prmP003O5)
            ,new CursorDef("P003O6", "SELECT [MovId], [MovWSRef], [MovUnit2], [MovFchHast], [MovRefAuxi], [MovFunId2], [MPId], [MovLinId], [FPRef], [FPId], [MovFchMov], [MovDetalle], [MovDescRef], [MovFechaRe], [MovLiquida], [MovFunAL], [MovFch], [MovRepetic], [MovCarId], [MovCCId], [MovImp], [MovUnit], [MovCant], [MovFunId], [ConId], [MovTipo], [MovTLId] FROM [Movimien] ORDER BY [MovId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP003O6,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P003O7", "DELETE FROM [Movimien]  WHERE [MovId] = @MovId", GxErrorMask.GX_NOMASK,prmP003O7)
            ,new CursorDef("P003O8", "INSERT INTO [Movimien]([MovId], [MovTLId], [MovTipo], [ConId], [MovFunId], [MovCant], [MovUnit], [MovImp], [MovCCId], [MovCarId], [MovRepetic], [MovFch], [MovFunAL], [MovLiquida], [MovFechaRe], [MovDescRef], [MovDetalle], [MovFchMov], [FPId], [FPRef], [MovLinId], [MPId], [MovFunId2], [MovRefAuxi], [MovFchHast], [MovUnit2], [MovWSRef]) VALUES(@MovId, @MovTLId, @MovTipo, @ConId, @MovFunId, @MovCant, @MovUnit, @MovImp, @MovCCId, @MovCarId, @MovRepetic, @MovFch, @MovFunAL, @MovLiquida, @MovFechaRe, @MovDescRef, @MovDetalle, @MovFchMov, @FPId, @FPRef, @MovLinId, @MPId, @MovFunId2, @MovRefAuxi, @MovFchHast, @MovUnit2, @MovWSRef)", GxErrorMask.GX_NOMASK,prmP003O8)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column positions start at 1 and follow the SELECT order of P003O2. The target index
            // follows the buffer order given in initialize, which is the same order here.
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  return;
            // Every nullable column fills a value slot followed by its null flag in the next slot.
            // MovId, MovUnit2 and MovFchHast have no flag slot. The string lengths match the
            // column sizes in the insert's parameter definitions.
            case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 25);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 15);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 15);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 2);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 40);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 40);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDateTime(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((short[]) buf[31])[0] = rslt.getShort(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((short[]) buf[33])[0] = rslt.getShort(19);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((string[]) buf[35])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[37])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[39])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((decimal[]) buf[41])[0] = rslt.getDecimal(23);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((int[]) buf[43])[0] = rslt.getInt(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((short[]) buf[45])[0] = rslt.getShort(25);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getString(26, 1);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((string[]) buf[49])[0] = rslt.getString(27, 1);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // The binding order is value, ParTabla, ParParamet, ParIndice, which matches how the
            // caller builds the argument array for P003O3.
            case 1 :
                  stmt.SetParameter(1, (decimal)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
            // Binds the counter insert with key columns first and then the value, which is the
            // argument order used in executePrivate.
            case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (decimal)parms[3]);
                  return;
            case 3 :
                  stmt.SetParameter(1, (decimal)parms[0]);
                  return;
            case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
            // parms alternates a null flag and a value for each nullable column, so flag 2n-1
            // guards value 2n. MovId is at 0, and MovFchHast and MovUnit2 (47 and 48) have no flag
            // and are always set.
            case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(5, (int)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (decimal)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 7 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(7, (decimal)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 8 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(8, (decimal)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 9 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 10 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(10, (short)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 11 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(11, (short)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 12 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(12, (DateTime)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 13 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(13, (short)parms[24]);
                  }
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 14 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[26]);
                  }
                  if ( (bool)parms[27] )
                  {
                     stmt.setNull( 15 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(15, (DateTime)parms[28]);
                  }
                  if ( (bool)parms[29] )
                  {
                     stmt.setNull( 16 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(16, (string)parms[30]);
                  }
                  if ( (bool)parms[31] )
                  {
                     stmt.setNull( 17 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(17, (string)parms[32]);
                  }
                  if ( (bool)parms[33] )
                  {
                     stmt.setNull( 18 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(18, (DateTime)parms[34]);
                  }
                  if ( (bool)parms[35] )
                  {
                     stmt.setNull( 19 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(19, (string)parms[36]);
                  }
                  if ( (bool)parms[37] )
                  {
                     stmt.setNull( 20 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(20, (string)parms[38]);
                  }
                  if ( (bool)parms[39] )
                  {
                     stmt.setNull( 21 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(21, (short)parms[40]);
                  }
                  if ( (bool)parms[41] )
                  {
                     stmt.setNull( 22 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(22, (string)parms[42]);
                  }
                  if ( (bool)parms[43] )
                  {
                     stmt.setNull( 23 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(23, (int)parms[44]);
                  }
                  if ( (bool)parms[45] )
                  {
                     stmt.setNull( 24 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(24, (string)parms[46]);
                  }
                  // MovFchHast and MovUnit2 are written without a null check, because the read
                  // cursor does not record null flags for them.
                  stmt.SetParameter(25, (DateTime)parms[47]);
                  stmt.SetParameter(26, (decimal)parms[48]);
                  if ( (bool)parms[49] )
                  {
                     stmt.setNull( 27 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(27, (string)parms[50]);
                  }
                  return;
      }
   }

}
#endif
}
