/*
 * Decides whether an employee's TotpFunc record still counts as valid for two-step login and
 * returns a single flag. execute copies the id into fields, initialize builds the data-store
 * provider and its result buffers, and executePrivate then does the work. It reads the FENNOVAN
 * AUT2PASOSCADU parameter through pparln40, looks at the first TotpFunc row for that id and
 * compares its TotpFchVen with the server date. The cursor text and the column reading live in
 * is2favalid__default, which fills the P00A12 buffers that the loop reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class is2favalid : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public is2favalid( )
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
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public is2favalid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Returns true when employee aP0_FunId has a two-step login record that still counts as
      /// valid under the FENNOVAN AUT2PASOSCADU parameter.
      /// </summary>
      public void execute( int aP0_FunId ,
                           out bool aP1_IsValid )
      {
         this.AV8FunId = aP0_FunId;
         this.AV9IsValid = false ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers that the cursor loop reads.
         initialize();
         executePrivate();
         aP1_IsValid=this.AV9IsValid;
      }

      /// <summary>
      /// Returns the flag directly, while the out value lands in the aP1_IsValid field.
      /// </summary>
      public bool executeUdp( int aP0_FunId )
      {
         execute(aP0_FunId, out aP1_IsValid);
         return AV9IsValid ;
      }

      /// <summary>
      /// Hands the id to a fresh instance, whose context takes the caller's submit configuration,
      /// and runs its executePrivate on a thread-pool worker.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 out bool aP1_IsValid )
      {
         is2favalid objis2favalid;
         objis2favalid = new is2favalid();
         objis2favalid.AV8FunId = aP0_FunId;
         objis2favalid.AV9IsValid = false ;
         objis2favalid.context.SetSubmitInitialConfig(context);
         objis2favalid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objis2favalid);
         aP1_IsValid=this.AV9IsValid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((is2favalid)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the worker's exception to the event log under "Design" and then rethrows it.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The server date, not the client date, is the reference for the expiry check below.
         AV10Fecha = DateTimeUtil.ServerDate( context, pr_default);
         AV9IsValid = false;
         GXt_char1 = "FENNOVAN";
         GXt_char2 = "AUT2PASOSCADU";
         GXt_int3 = 0;
         // pparln40 fills AV11Aut2PasosCaducidad from the FENNOVAN and AUT2PASOSCADU pair, and
         // only the values 0 and 99 get special handling below.
         new GeneXus.Programs.pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV11Aut2PasosCaducidad) ;
         AV14GXLvl9 = 0;
         /* Using cursor P00A12 */
         pr_default.execute(0, new Object[] {AV8FunId});
         // Status 101 marks the end of the cursor. The unconditional break at the end of the body
         // means only the first matching row is examined, even if the employee has several.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1464TotpFunId = P00A12_A1464TotpFunId[0];
            A1467TotpFchVen = P00A12_A1467TotpFchVen[0];
            A1463TotpId = P00A12_A1463TotpId[0];
            AV14GXLvl9 = 1;
            // Trace for 99: the flag is set true here, and the else branch below can only set it
            // true again, so a row with any expiry date passes.
            if ( AV11Aut2PasosCaducidad == 99 )
            {
               AV9IsValid = true;
            }
            // A value of 0 rejects every row. Any other value, for example 30, makes the result
            // depend only on whether TotpFchVen is on or after the server date.
            if ( 0 == AV11Aut2PasosCaducidad )
            {
               AV9IsValid = false;
            }
            else
            {
               if ( A1467TotpFchVen >= AV10Fecha )
               {
                  AV9IsValid = true;
               }
            }
            if (true) break;
         }
         pr_default.close(0);
         // If there is no row for the employee, the level marker stays 0 and the result is false.
         if ( AV14GXLvl9 == 0 )
         {
            AV9IsValid = false;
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
         AV10Fecha = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         GXt_char2 = "";
         scmdbuf = "";
         P00A12_A1464TotpFunId = new int[1] ;
         P00A12_A1467TotpFchVen = new DateTime[] {DateTime.MinValue} ;
         P00A12_A1463TotpId = new int[1] ;
         A1467TotpFchVen = (DateTime)(DateTime.MinValue);
         // The single inner array is the buffer set for cursor 0. getResults writes element 0 of
         // each buffer, and the loop above reads those same elements.
         pr_default = new DataStoreProvider(context, new is2favalid__default(),
            new Object[][] {
                new Object[] {
               P00A12_A1464TotpFunId, P00A12_A1467TotpFchVen, P00A12_A1463TotpId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short GXt_int3 ;
      private short AV11Aut2PasosCaducidad ;
      /// <summary>
      /// Set to 1 once the cursor yields a row, so a missing row can be told apart from a rejected
      /// one.
      /// </summary>
      private short AV14GXLvl9 ;
      private int AV8FunId ;
      private int A1464TotpFunId ;
      private int A1463TotpId ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private DateTime A1467TotpFchVen ;
      private DateTime AV10Fecha ;
      private bool AV9IsValid ;
      private bool aP1_IsValid ;
      private int[] P00A12_A1464TotpFunId ;
      private DateTime[] P00A12_A1467TotpFchVen ;
      private int[] P00A12_A1463TotpId ;
   }

   public class is2favalid__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and built on first use, so one set of cursor definitions is shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cmd ;
         cmd = new Cursor[1] ;
         cmd[0] = new ForEachCursor(def[0])
         ;
         return cmd ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00A12;
            prmP00A12 = new Object[] {
            new ParDef("@AV8FunId",GXType.Int32,9,0)
            };
            // WITH (NOLOCK) reads without shared locks, so rows from uncommitted transactions can
            // be seen. ORDER BY uses the filtered column, so among several rows for one employee
            // the database decides which is read first.
            def= new CursorDef[] {
                new CursorDef("P00A12", "SELECT [TotpFunId], [TotpFchVen], [TotpId] FROM [TotpFunc] WITH (NOLOCK) WHERE [TotpFunId] = @AV8FunId ORDER BY [TotpFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A12,1, GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 go into buf[0] to buf[2], the same order as the buffers listed in
               // initialize.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
         }
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
      {
         setParameters(cursor, stmt, parms);
      }
   }

}
