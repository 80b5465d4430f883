/*
 * Stores a given FunCamCon value on the Funciona row for one FunId and reports through IsOk
 * whether a row was updated. executePrivate locks the row with the select cursor, writes the value
 * with the update cursor, and cleanup commits the change through CommitDataStores. Both cursors
 * are declared in psetforzarcambiocontra__default. A blank value skips the database entirely and
 * IsOk stays false.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class psetforzarcambiocontra : GXProcedure
   {
      /// <summary>
      /// Creates its own context, so IsMain is true and cleanup closes the connections after
      /// committing.
      /// </summary>
      public psetforzarcambiocontra( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Shares the caller's context; cleanup still commits on it but leaves its connections open.
      /// </summary>
      public psetforzarcambiocontra( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// IsOk is output only: it starts false and becomes true only when the FunId row exists and
      /// the update was issued.
      /// </summary>
      public void execute( int aP0_FunId ,
                           string aP1_FunCamCon ,
                           out bool aP2_IsOk )
      {
         this.AV8FunId = aP0_FunId;
         this.AV10FunCamCon = aP1_FunCamCon;
         this.AV9IsOk = false ;
         initialize();
         executePrivate();
         aP2_IsOk=this.AV9IsOk;
      }

      /// <summary>
      /// Returns IsOk instead of using an out argument.
      /// </summary>
      public bool executeUdp( int aP0_FunId ,
                              string aP1_FunCamCon )
      {
         execute(aP0_FunId, aP1_FunCamCon, out aP2_IsOk);
         return AV9IsOk ;
      }

      /// <summary>
      /// Queues the update on a thread-pool thread with a new instance; aP2_IsOk is set from this
      /// instance's field without waiting for the background result.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 string aP1_FunCamCon ,
                                 out bool aP2_IsOk )
      {
         psetforzarcambiocontra objpsetforzarcambiocontra;
         objpsetforzarcambiocontra = new psetforzarcambiocontra();
         objpsetforzarcambiocontra.AV8FunId = aP0_FunId;
         objpsetforzarcambiocontra.AV10FunCamCon = aP1_FunCamCon;
         objpsetforzarcambiocontra.AV9IsOk = false ;
         objpsetforzarcambiocontra.context.SetSubmitInitialConfig(context);
         objpsetforzarcambiocontra.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpsetforzarcambiocontra);
         aP2_IsOk=this.AV9IsOk;
      }

      /// <summary>
      /// Logs and rethrows any exception from the background run.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((psetforzarcambiocontra)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog(  "Design", e) ;
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00B72 */
         AV9IsOk = false;
         // RTrim decides blankness, so an empty value or one made only of spaces writes nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FunCamCon)) )
         {
            // Cursor 0 selects with UPDLOCK, which holds the row until commit so the update below
            // acts on the row just read.
            pr_default.execute(0, new Object[] {AV8FunId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81FunId = P00B72_A81FunId[0] ;
               A1492FunCamCon = P00B72_A1492FunCamCon[0] ;
               n1492FunCamCon = P00B72_n1492FunCamCon[0] ;
               // The value that was read is replaced by the input and marked non-null, so the
               // update writes a value rather than NULL.
               A1492FunCamCon = AV10FunCamCon;
               n1492FunCamCon = false ;
               AV9IsOk = true;
               /* Using cursor P00B73 */
               pr_default.execute(1, new Object[] {n1492FunCamCon, A1492FunCamCon, A81FunId});
               // The update takes the null flag, the new value and FunId as parameters in that
               // order and returns no rows, so it is closed right away.
               pr_default.close(1);
               // Marks the Funciona table as changed in the smart cache of the Default store.
               dsDefault.SmartCacheProvider.SetUpdated("Funciona");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the select cursor; with no matching row the loop never ran and IsOk stays
            // false.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the update before the connections close; this runs on every path, including the
         // blank-value one.
         this.context.CommitDataStores( "psetforzarcambiocontra",pr_default);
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
         scmdbuf = "";
         P00B72_A81FunId = new int[1] ;
         P00B72_A1492FunCamCon = new string[] {""} ;
         P00B72_n1492FunCamCon = new bool[] {false} ;
         A1492FunCamCon = "";
         // The second, empty buffer set belongs to the update cursor, which returns no columns;
         // the order matches getCursors.
         pr_default = new DataStoreProvider(context, new psetforzarcambiocontra__default(),
            new Object[][] {
                new Object[] {
               P00B72_A81FunId, P00B72_A1492FunCamCon, P00B72_n1492FunCamCon
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8FunId ;
      private int A81FunId ;
      private String AV10FunCamCon ;
      private String scmdbuf ;
      private String A1492FunCamCon ;
      private bool AV9IsOk ;
      private bool n1492FunCamCon ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00B72_A81FunId ;
      private String[] P00B72_A1492FunCamCon ;
      private bool[] P00B72_n1492FunCamCon ;
      private bool aP2_IsOk ;
   }

   public class psetforzarcambiocontra__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00B72;
          prmP00B72 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0)
          };
          Object[] prmP00B73;
          prmP00B73 = new Object[] {
          new ParDef("@FunCamCon",GXType.NVarChar,1,0){Nullable=true} ,
          new ParDef("@FunId",GXType.Int32,9,0)
          };
          // The select takes an update lock; the update's FunCamCon parameter is a nullable
          // NVarChar of length 1.
          def= new CursorDef[] {
              new CursorDef("P00B72", "SELECT [FunId], [FunCamCon] FROM [Funciona] WITH (UPDLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B72,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00B73", "UPDATE [Funciona] SET [FunCamCon]=@FunCamCon  WHERE [FunId] = @FunId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B73)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads FunId, then FunCamCon as a string of length 1 with its null flag; the update
             // cursor has no case here because it returns no rows.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
