/*
 * Checks whether a database with the given name exists on the server and reports the answer as a
 * short. A database found in sysdatabases gives 0. A missing name, or one of master, tempdb, model
 * or msdb, gives 1. execute stores the name in AV8base, initialize builds a DataStoreProvider over
 * existebd__master, and executePrivate runs that helper's one cursor and sets AV9retN from whether
 * a row came back. existebd__master holds the SQL text and parameter definition, and it maps the
 * returned column into P000A2_A1087Sysdatabas. executeSubmit does the same work on a fresh
 * instance queued to the thread pool.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class existebd : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup closes
      /// the connections when the run ends.
      /// </summary>
      public existebd( )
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
      /// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public existebd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_base ,
                           out short aP1_retN )
      {
         this.AV8base = aP0_base;
         this.AV9retN = 0;
         initialize();
         executePrivate();
         aP1_retN=this.AV9retN;
      }

      public short executeUdp( string aP0_base )
      {
         execute(aP0_base, out aP1_retN);
         return AV9retN ;
      }

      /// <summary>
      /// The queued instance does the query; the out value is read from this instance, so it does
      /// not carry the background result.
      /// </summary>
      public void executeSubmit( string aP0_base ,
                                 out short aP1_retN )
      {
         existebd objexistebd;
         objexistebd = new existebd();
         objexistebd.AV8base = aP0_base;
         objexistebd.AV9retN = 0;
         objexistebd.context.SetSubmitInitialConfig(context);
         objexistebd.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objexistebd);
         aP1_retN=this.AV9retN;
      }

      /// <summary>
      /// Any exception from the background run is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((existebd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Acts as a found flag: it stays 0 unless the cursor yields a row.
         AV12GXLvl9 = 0;
         /* Using cursor P000A2 */
         pr_master.execute(0, new Object[] {AV8base});
         // Status 101 means the cursor has no more rows; the break makes the body run at most
         // once, so only the first match counts.
         while ( (pr_master.getStatus(0) != 101) )
         {
            A1087Sysdatabas = P000A2_A1087Sysdatabas[0];
            AV12GXLvl9 = 1;
            AV9retN = 0;
            if (true) break; /*execute block only once*/
         }
         pr_master.close(0);
         // Example: for an existing user database the row comes back, the flag is 1 and retN stays
         // 0; for "tempdb" the NOT IN filter drops the row, the flag stays 0 and retN becomes 1.
         if ( AV12GXLvl9 == 0 )
         {
            AV9retN = 1;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then ends the
      /// procedure through ExitApp.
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
      /// Creates the one-element buffer that getResults fills, and registers it as cursor 0's
      /// result buffer in the provider.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000A2_A1087Sysdatabas = new String[] {""} ;
         A1087Sysdatabas = "";
         pr_master = new DataStoreProvider(context, new existebd__master(),
            new Object[][]{ 
                new Object[] {
                P000A2_A1087Sysdatabas
                }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short AV9retN ;
      private short AV12GXLvl9 ;
      private String AV8base ;
      private String scmdbuf ;
      private String A1087Sysdatabas ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_master ;
      private String[] P000A2_A1087Sysdatabas ;
      private short aP1_retN ;
   }

   /// <summary>
   /// Supplies the MASTER data store's single read-only cursor used by existebd.
   /// </summary>
   public class existebd__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private  void cursorDefinitions( )
    {
     if ( def == null )
     {
    def= new CursorDef[] {
        new CursorDef("P000A2", "SELECT [name] FROM [sysdatabases] WITH (NOLOCK) WHERE ([name] = @AV8base) AND (Not [name] IN ('master','tempdb','model','msdb')) ORDER BY [name] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8base", GXType.NChar, 50, 0)} ,1, GxCacheFrequency.OFF ,false, true )
    };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
   switch ( cursor )
   {
      // Copies the name column into buf[0][0], reading up to 128 characters; buf[0] is the
      // caller's P000A2_A1087Sysdatabas array.
      case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 128);
                return;
   }
  }

  /// <summary>
  /// Binds this helper to the data store named "MASTER".
  /// </summary>
  public override string getDataStoreName( )
  {
     return "MASTER";
  }

}
}
