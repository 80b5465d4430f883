/*
 * Checks a comma-separated email list against the email columns stored for one FunId. When every
 * non-blank entry matches, it calls enviaclavenueva; otherwise it logs the reason. A counter
 * passed in and out through AuxInt is reset to zero on success and raised on each failure, and if
 * it ends higher than it came in, pdosleep is called with it. executePrivate reads the row through
 * the cursor declared in enviarcontraseniaporcorreo__default, whose getResults fills the P00AW2
 * arrays that initialize binds to the DataStoreProvider.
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
   public class enviarcontraseniaporcorreo : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that creates its own context, so IsMain is true and cleanup closes
      /// the connections.
      /// </summary>
      public enviarcontraseniaporcorreo( )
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
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves those connections open in cleanup.
      /// </summary>
      public enviarcontraseniaporcorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point; initialize must run before executePrivate because it creates
      /// pr_default and the buffers the cursor writes into. AuxInt is read as the prior failure
      /// count and written back with the new one.
      /// </summary>
      public void execute( int aP0_FunId ,
                           string aP1_FunEmail ,
                           ref short aP2_AuxInt )
      {
         this.AV8FunId = aP0_FunId;
         this.AV10FunEmail = aP1_FunEmail;
         this.AV9AuxInt = aP2_AuxInt;
         initialize();
         executePrivate();
         aP2_AuxInt=this.AV9AuxInt;
      }

      /// <summary>
      /// Function-style wrapper that returns the updated counter instead of using a ref argument.
      /// </summary>
      public short executeUdp( int aP0_FunId ,
                               string aP1_FunEmail )
      {
         execute(aP0_FunId, aP1_FunEmail, ref aP2_AuxInt);
         return AV9AuxInt ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a fresh instance configured from this context;
      /// the call returns without waiting, and the value written back to aP2_AuxInt is this
      /// instance's field, not the worker's result.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 string aP1_FunEmail ,
                                 ref short aP2_AuxInt )
      {
         enviarcontraseniaporcorreo objenviarcontraseniaporcorreo;
         objenviarcontraseniaporcorreo = new enviarcontraseniaporcorreo();
         objenviarcontraseniaporcorreo.AV8FunId = aP0_FunId;
         objenviarcontraseniaporcorreo.AV10FunEmail = aP1_FunEmail;
         objenviarcontraseniaporcorreo.AV9AuxInt = aP2_AuxInt;
         objenviarcontraseniaporcorreo.context.SetSubmitInitialConfig(context);
         objenviarcontraseniaporcorreo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objenviarcontraseniaporcorreo);
         aP2_AuxInt=this.AV9AuxInt;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((enviarcontraseniaporcorreo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog(  "Design", e) ;
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00AW2 */
         AV11IsOk = false;
         AV15EncontroFun = false;
         // Keeps the incoming count so the end of the method can tell whether this call added
         // failures.
         AV18Intentos = AV9AuxInt;
         // Opens cursor 0 with FunId as its only parameter; with no matching row the status is 101
         // at once, the loop body never runs and EncontroFun stays false.
         pr_default.execute(0, new Object[] {AV8FunId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = P00AW2_A81FunId[0] ;
            A1496FunEmailIn = P00AW2_A1496FunEmailIn[0] ;
            n1496FunEmailIn = P00AW2_n1496FunEmailIn[0] ;
            A535FunEmail = P00AW2_A535FunEmail[0] ;
            n535FunEmail = P00AW2_n535FunEmail[0] ;
            AV15EncontroFun = true;
            AV16col_FunEmail = GxRegex.Split( StringUtil.Trim( AV10FunEmail), ",");
            AV22GXV1 = 1;
            while ( AV22GXV1 <= AV16col_FunEmail.Count )
            {
               AV17FunEmailAux = ((string)AV16col_FunEmail.Item(AV22GXV1));
               // Blank entries are skipped without changing IsOk, so a list of only blanks leaves
               // it false, while a trailing comma after a match keeps it true.
               if ( String.IsNullOrEmpty(StringUtil.Trim( AV17FunEmailAux)) )
               {
               }
               else if ( ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV17FunEmailAux)), StringUtil.Upper( StringUtil.Trim( A535FunEmail))) == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV17FunEmailAux)), StringUtil.Upper( StringUtil.Trim( A1496FunEmailIn))) == 0 ) )
               {
                  AV11IsOk = true;
               }
               else
               {
                  // One entry that matches neither column fails the whole list and stops the scan,
                  // so every non-blank entry must match.
                  AV11IsOk = false;
                  if (true) break;
               }
               AV22GXV1 = (int)(AV22GXV1+1);
            }
            // A mismatch on a found row raises the counter here and again in the else branch
            // below, so an input of 2 leaves as 4.
            if ( ! AV11IsOk )
            {
               AV9AuxInt = (short)(AV9AuxInt+1);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether or not a row was read.
         pr_default.close(0);
         // The send happens only for a found row with a fully matching list; enviaclavenueva
         // reports success with retN 0.
         if ( AV15EncontroFun && ( AV11IsOk ) )
         {
            new enviaclavenueva(context ).execute(  AV8FunId,  AV10FunEmail, out  AV13retN) ;
            if ( AV13retN == 0 )
            {
               // A successful send clears the counter, for example 3 in gives 0 out, so pdosleep
               // is not called.
               AV9AuxInt = 0;
            }
            else
            {
               // On a failed send the counter rises by one and a log entry records the remote IP
               // and the FunId, formatted as up to nine digits without decimals and trimmed.
               AV9AuxInt = (short)(AV9AuxInt+1);
               Gx_msg = " IP: " + context.GetRemoteAddress() + " -  Se produjo un error enviando el correo del funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 9, 0));
               new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV24Pgmname, (short)(20));
            }
         }
         else
         {
            // Reached when the row is missing or the list did not match; the first message covers
            // the missing row and is replaced below when the row existed.
            AV9AuxInt = (short)(AV9AuxInt+1);
            Gx_msg = " IP: " + context.GetRemoteAddress() + " - No existe funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 9, 0));
            if ( ! AV15EncontroFun )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV24Pgmname, (short)(15));
            }
            else
            {
               Gx_msg = " IP: " + context.GetRemoteAddress() + " -  La casilla de correo " + StringUtil.Trim( AV10FunEmail) + " no coincide con las registradas en los datos personales en Autogestión (Correo-e o Correo-e institucional) - funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8FunId), 9, 0));
               new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV24Pgmname, (short)(15));
            }
         }
         // Any net increase over the incoming count, for example 2 in and 3 out, passes the key
         // "PWDR" and the new count to pdosleep; a reset to 0 never does.
         if ( AV9AuxInt > AV18Intentos )
         {
            new pdosleep(context ).execute( "PWDR",  AV9AuxInt) ;
         }
         // cleanup runs at the end of every path, including when no row exists.
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for an instance that owns its context, then ends the procedure
      /// through ExitApp.
      /// </summary>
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

      /// <summary>
      /// Creates one-element buffers whose positions match the indexes used by getResults; the
      /// DataStoreProvider is bound to these arrays, so they must exist before pr_default is
      /// created.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00AW2_A81FunId = new int[1] ;
         P00AW2_A1496FunEmailIn = new string[] {""} ;
         P00AW2_n1496FunEmailIn = new bool[] {false} ;
         P00AW2_A535FunEmail = new string[] {""} ;
         P00AW2_n535FunEmail = new bool[] {false} ;
         A1496FunEmailIn = "";
         A535FunEmail = "";
         AV16col_FunEmail = new GxSimpleCollection<string>();
         AV17FunEmailAux = "";
         Gx_msg = "";
         AV24Pgmname = "";
         pr_default = new DataStoreProvider(context, new enviarcontraseniaporcorreo__default(),
            new Object[][] {
                new Object[] {
               P00AW2_A81FunId, P00AW2_A1496FunEmailIn, P00AW2_n1496FunEmailIn, P00AW2_A535FunEmail, P00AW2_n535FunEmail
               }
            }
         );
         // AV24Pgmname is the program name passed to each log write.
         AV24Pgmname = "EnviarContraseniaPorCorreo";
         /* GeneXus formulas. */
         AV24Pgmname = "EnviarContraseniaPorCorreo";
         // Clears the context error code before the procedure runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Failure counter shared with the caller through execute's ref argument.
      /// </summary>
      private short AV9AuxInt ;
      private short AV18Intentos ;
      private short AV13retN ;
      private int AV8FunId ;
      private int A81FunId ;
      private int AV22GXV1 ;
      private String scmdbuf ;
      private String Gx_msg ;
      private String AV24Pgmname ;
      private bool AV11IsOk ;
      private bool AV15EncontroFun ;
      private bool n1496FunEmailIn ;
      private bool n535FunEmail ;
      private String AV10FunEmail ;
      private String A1496FunEmailIn ;
      private String A535FunEmail ;
      private String AV17FunEmailAux ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP2_AuxInt ;
      private IDataStoreProvider pr_default ;
      private int[] P00AW2_A81FunId ;
      private String[] P00AW2_A1496FunEmailIn ;
      private bool[] P00AW2_n1496FunEmailIn ;
      private String[] P00AW2_A535FunEmail ;
      private bool[] P00AW2_n535FunEmail ;
      private GxSimpleCollection<String> AV16col_FunEmail ;
   }

   /// <summary>
   /// Declares the single read-only cursor used by executePrivate and copies its columns into the
   /// procedure's buffers.
   /// </summary>
   public class enviarcontraseniaporcorreo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built on first use and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00AW2;
          prmP00AW2 = new Object[] {
          new ParDef("@AV8FunId",GXType.Int32,9,0)
          };
          // Reads the row whose FunId equals the parameter under NOLOCK, so it does not wait on
          // locks held by other sessions; the column order here must match the indexes in
          // getResults.
          def= new CursorDef[] {
              new CursorDef("P00AW2", "SELECT [FunId], [FunEmailIn], [FunEmail] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AW2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is FunId and columns 2 and 3 are the two email columns, each followed in
             // the buffer by its null flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
