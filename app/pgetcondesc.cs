/*
 * Looks up the description of one Concept row by its numeric id and returns it through the ref
 * argument, or an empty string when no row matches. executePrivate opens cursor 0 of a
 * DataStoreProvider that initialize builds over pgetcondesc__default. That helper holds the SQL
 * text and copies each fetched column into one-element buffer arrays. The provider fills those
 * buffers and the loop copies from them into fields, so initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pgetcondesc : GXProcedure
   {
      public pgetcondesc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pgetcondesc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_ConId ,
                           ref string aP1_ConDesc )
      {
         this.AV8ConId = aP0_ConId;
         this.AV9ConDesc = aP1_ConDesc;
         initialize();
         executePrivate();
         aP1_ConDesc=this.AV9ConDesc;
      }

      public string executeUdp( short aP0_ConId )
      {
         execute(aP0_ConId, ref aP1_ConDesc);
         // Returns the description only; executeUdp has no way to pass in a starting text.
         return AV9ConDesc ;
      }

      public void executeSubmit( short aP0_ConId ,
                                 ref string aP1_ConDesc )
      {
         pgetcondesc objpgetcondesc;
         objpgetcondesc = new pgetcondesc();
         objpgetcondesc.AV8ConId = aP0_ConId;
         objpgetcondesc.AV9ConDesc = aP1_ConDesc;
         objpgetcondesc.context.SetSubmitInitialConfig(context);
         objpgetcondesc.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpgetcondesc);
         aP1_ConDesc=this.AV9ConDesc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgetcondesc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Cleared first, so the caller's incoming text never survives a miss.
         AV9ConDesc = "";
         /* Using cursor P00372 */
         pr_default.execute(0, new Object[] {AV8ConId});
         // Status 101 means the cursor has no row. The loop takes the first row and breaks, so at
         // most one description is read even if several rows shared the id.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28ConId = P00372_A28ConId[0];
            A29ConDesc = P00372_A29ConDesc[0];
            n29ConDesc = P00372_n29ConDesc[0];
            AV9ConDesc = A29ConDesc;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed on both the hit and the miss path, before cleanup.
         pr_default.close(0);
         this.cleanup();
      }

      protected void CloseOpenCursors( )
      {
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

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has exactly one slot, index 0, which getResults overwrites for each fetched
         // row.
         P00372_A28ConId = new short[1] ;
         P00372_A29ConDesc = new string[] {""} ;
         P00372_n29ConDesc = new bool[] {false} ;
         A29ConDesc = "";
         // The inner array lists the buffers for cursor 0 in the order getResults indexes them:
         // id, description, null flag. Reordering either side breaks the casts there.
         pr_default = new DataStoreProvider(context, new pgetcondesc__default(),
            new Object[][] {
                new Object[] {
               P00372_A28ConId, P00372_A29ConDesc, P00372_n29ConDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8ConId ;
      private short A28ConId ;
      private string AV9ConDesc ;
      private string scmdbuf ;
      private string A29ConDesc ;
      private bool n29ConDesc ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP1_ConDesc ;
      private IDataStoreProvider pr_default ;
      private short[] P00372_A28ConId ;
      private string[] P00372_A29ConDesc ;
      private bool[] P00372_n29ConDesc ;
   }

   public class pgetcondesc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00372;
            prmP00372 = new Object[] {
            new ParDef("@AV8ConId",GXType.Int16,4,0)
            };
            // The id is bound as a parameter rather than pasted into the SQL text. NOLOCK reads
            // without shared locks, so uncommitted rows can be returned.
            def= new CursorDef[] {
                new CursorDef("P00372", "SELECT [ConId], [ConDesc] FROM [Concept] WITH (NOLOCK) WHERE [ConId] = @AV8ConId ORDER BY [ConId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00372,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based. The description is read with a length of 24, and
               // its null flag comes from the same column.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 24) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
