/*
 * Reads every row of the R table in the TELLAVIO_MASTER store and decodes each key through
 * pmanrclave. Rows for the requested year and month are decoded further through pmaneardata, and
 * their base names are collected. Rows for other months are deleted when their month started three
 * or more months before the server date. The scan stops early when a collected base name matches
 * the requested one. It also reports the highest sequence number among rows it did not delete.
 * cleanup commits the deletes on both the early and the normal exit.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that scans the TELLAVIO_MASTER registry keys, decodes each one and collects the
   /// companies registered for the requested year and month. Keys of other months that are at least
   /// three months old are deleted during the same scan.
   /// </summary>
   public class prgbuscaempresa : GXProcedure
   {

      /// <summary>
      /// Standalone constructor: owns a new context, so cleanup also closes its connections, and it
      /// looks up the three data stores by name.
      /// </summary>
      public prgbuscaempresa( )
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
      /// Nested constructor: shares the caller's context and connections, and looks up the same
      /// data stores from it.
      /// </summary>
      public prgbuscaempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the outputs and fills the 500-slot name list with empty strings before running,
      /// then hands the resulting fields back through the out parameters.
      /// </summary>
      public void execute( short aP0_anio ,
                           short aP1_mes ,
                           string aP2_base ,
                           out short aP3_retorno ,
                           out int aP4_cantEmpresas ,
                           out int aP5_correlativoMayor ,
                           out string[] aP6_txtEmpresas )
      {
         this.AV10anio = aP0_anio;
         this.AV20mes = aP1_mes;
         this.AV8base = aP2_base;
         this.AV22retorno = 0 ;
         this.AV13cantEmpresas = 0 ;
         this.AV16correlativoMayor = 0 ;
         this.AV25txtEmpresas = new string[500] ;
         this.GX_I = 1 ;
         while ( ( GX_I <= 500 ) )
         {
            AV25txtEmpresas[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         initialize();
         executePrivate();
         aP3_retorno=AV22retorno;
         aP4_cantEmpresas=AV13cantEmpresas;
         aP5_correlativoMayor=AV16correlativoMayor;
         aP6_txtEmpresas=AV25txtEmpresas;
      }

      /// <summary>
      /// Runs execute and returns the collected base names.
      /// </summary>
      public string[] executeUdp( short aP0_anio ,
                           short aP1_mes ,
                           string aP2_base ,
                           out short aP3_retorno ,
                           out int aP4_cantEmpresas ,
                           out int aP5_correlativoMayor )
      {
         execute(aP0_anio, aP1_mes, aP2_base, out aP3_retorno, out aP4_cantEmpresas, out aP5_correlativoMayor, out aP6_txtEmpresas);
         return AV25txtEmpresas ;
      }

      /// <summary>
      /// Queues the scan on a new instance on a thread pool thread without waiting for it. The out
      /// values are read from this instance and not from the queued one.
      /// </summary>
      public void executeSubmit( short aP0_anio ,
                                 short aP1_mes ,
                                 string aP2_base ,
                                 out short aP3_retorno ,
                                 out int aP4_cantEmpresas ,
                                 out int aP5_correlativoMayor ,
                                 out string[] aP6_txtEmpresas )
      {
         prgbuscaempresa objprgbuscaempresa;
         objprgbuscaempresa = new prgbuscaempresa();
         objprgbuscaempresa.AV10anio = aP0_anio;
         objprgbuscaempresa.AV20mes = aP1_mes;
         objprgbuscaempresa.AV8base = aP2_base;
         objprgbuscaempresa.AV22retorno = 0 ;
         objprgbuscaempresa.AV13cantEmpresas = 0 ;
         objprgbuscaempresa.AV16correlativoMayor = 0 ;
         objprgbuscaempresa.AV25txtEmpresas = new string[500] ;
         GX_I = 1 ;
         while ( ( GX_I <= 500 ) )
         {
            objprgbuscaempresa.AV25txtEmpresas[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         objprgbuscaempresa.context.SetSubmitInitialConfig(context);
         objprgbuscaempresa.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objprgbuscaempresa);
         aP3_retorno=this.AV22retorno;
         aP4_cantEmpresas=this.AV13cantEmpresas;
         aP5_correlativoMayor=this.AV16correlativoMayor;
         aP6_txtEmpresas=this.AV25txtEmpresas;
      }

      /// <summary>
      /// Thread pool entry point: logs any exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prgbuscaempresa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV16correlativoMayor = 0 ;
         // The return code starts at 1 and becomes 0 only when the requested base name is found,
         // so 1 means not found.
         AV22retorno = 1 ;
         AV13cantEmpresas = 0 ;
         GX_I = 1 ;
         while ( ( GX_I <= 500 ) )
         {
            AV25txtEmpresas[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV26indice = 0 ;
         /* Using cursor P005X2 */
         pr_tellavio_master.execute(0);
         // Walks the rows of cursor P005X2 in RClave order. Each pass decodes one row and then
         // advances with readNext at the end of the loop.
         while ( (pr_tellavio_master.getStatus(0) != 101) )
         {
            A1229RClave = P005X2_A1229RClave[0] ;
            A1230RData = P005X2_A1230RData[0] ;
            // Decodes the stored key into type, year, month and sequence. Those values are held in
            // the Aux fields for the rest of this row.
            new pmanrclave(context ).execute( "D",  ref  AV24tipoAux,  ref  AV11anioAux,  ref  AV21mesAux,  ref  AV15correlativoAux,  ref  A1229RClave) ;
            if ( ( AV10anio == AV11anioAux ) && ( AV20mes == AV21mesAux ) )
            {
               // Only rows for the requested month have their data decoded, which yields the base
               // name in AV12baseAux.
               new pmaneardata(context ).execute( "D",  ref  AV23version,  ref  AV12baseAux,  ref  AV18fechaPrimerInicioMes,  ref  A1230RData) ;
               AV26indice = (short)(AV26indice+1);
               AV25txtEmpresas[AV26indice-1] = AV12baseAux;
               // Names are compared after trimming and upper-casing, so "abc " matches "ABC". On a
               // match the name is already in the list, but the company count and the highest
               // sequence are not updated for this row.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8base)), StringUtil.Trim( StringUtil.Upper( AV12baseAux))) == 0 )
               {
                  AV22retorno = 0 ;
                  pr_tellavio_master.close(0);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  cleanup();
                  return;
               }
               // Counts rows of the requested month whose base did not match. With two such rows
               // before the match, the count returned is 2.
               AV13cantEmpresas = (int)(AV13cantEmpresas+1);
            }
            else
            {
               // The row's month is taken as its first day and compared with the server date moved
               // back three months. For example, if the server date is day 15 of month 5, the
               // limit is day 15 of month 2, so a row for month 2 is deleted and a row for month 3
               // is kept.
               AV19fechaReg = context.localUtil.YMDToD( (int)(AV11anioAux), (int)(AV21mesAux), 1);
               AV17fechaAux = DateTimeUtil.ServerDate( context, pr_default);
               AV17fechaAux = DateTimeUtil.AddMth( AV17fechaAux, -3);
               // Before deleting, the sequence is set to 0, so a deleted row never raises the
               // highest-sequence result.
               if ( DateTimeUtil.ResetTime( AV19fechaReg ) <= DateTimeUtil.ResetTime( AV17fechaAux ) )
               {
                  /* Optimized DELETE. */
                  AV15correlativoAux = 0;
                  /* Using cursor P005X3 */
                  pr_tellavio_master.execute(1, new Object[] {A1229RClave});
                  pr_tellavio_master.close(1);
                  // Marks table R as changed in the data store's smart cache after the delete.
                  dsTELLAVIO_MASTER.SmartCacheProvider.SetUpdated("R");
                  /* End optimized DELETE. */
               }
            }
            // Runs for every row that was not deleted, including rows of other months, so the
            // result is the highest sequence across all remaining keys seen before any early exit.
            if ( AV15correlativoAux > AV16correlativoMayor )
            {
               AV16correlativoMayor = AV15correlativoAux;
            }
            pr_tellavio_master.readNext(0);
         }
         pr_tellavio_master.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits through pr_default, so the deletes made during the scan are saved on both the
         // early-return path and the normal path.
         context.CommitDataStores( "prgbuscaempresa",pr_default);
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

      public override void initialize( )
      {
         scmdbuf = "";
         P005X2_A1229RClave = new string[] {""} ;
         P005X2_A1230RData = new string[] {""} ;
         A1229RClave = "";
         A1230RData = "";
         AV24tipoAux = "";
         AV12baseAux = "";
         AV18fechaPrimerInicioMes = DateTime.MinValue;
         AV19fechaReg = DateTime.MinValue;
         AV17fechaAux = DateTime.MinValue;
         // The two entries match the cursor indexes in the helper. Entry 0 receives P005X2's
         // columns into the one-element arrays that the loop reads at index 0. Entry 1, the
         // delete, needs no result buffers.
         pr_tellavio_master = new DataStoreProvider(context, new prgbuscaempresa__tellavio_master(),
            new Object[][] {
                new Object[] {
               P005X2_A1229RClave, P005X2_A1230RData
               }
               , new Object[] {
               }
            }
         );
         // This store has no cursors. It is used here only for the server date and for the commit.
         pr_default = new DataStoreProvider(context, new prgbuscaempresa__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10anio ;
      private short AV20mes ;
      private short AV22retorno ;
      private short AV26indice ;
      private short AV11anioAux ;
      private short AV21mesAux ;
      private short AV23version ;
      private int AV13cantEmpresas ;
      private int AV16correlativoMayor ;
      private int GX_I ;
      private int AV15correlativoAux ;
      private string AV8base ;
      private string[] AV25txtEmpresas ;
      private string scmdbuf ;
      private string A1229RClave ;
      private string A1230RData ;
      private string AV24tipoAux ;
      private string AV12baseAux ;
      private DateTime AV18fechaPrimerInicioMes ;
      private DateTime AV19fechaReg ;
      private DateTime AV17fechaAux ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_tellavio_master ;
      private string[] P005X2_A1229RClave ;
      private string[] P005X2_A1230RData ;
      private IDataStoreProvider pr_default ;
      private short aP3_retorno ;
      private int aP4_cantEmpresas ;
      private int aP5_correlativoMayor ;
      private string[] aP6_txtEmpresas ;
   }

   public class prgbuscaempresa__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the read-only row loop and index 1 is the delete. These are the numbers passed
      /// to execute, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions()
    {
       // def is static, so the cursor definitions are built once and then shared by every
       // instance.
       if ( def == null )
       {
          Object[] prmP005X2;
          prmP005X2 = new Object[] {
          };
          Object[] prmP005X3;
          prmP005X3 = new Object[] {
          new ParDef("@RClave",GXType.NVarChar,50,0)
          };
          def= new CursorDef[] {
              new CursorDef("P005X2", "SELECT [RClave], [RData] FROM [TELLAVIO_MASTER]..[R] WITH (UPDLOCK) WHERE [RClave] <> 'AkDInEPMCHAolskmfosd==' ORDER BY [RClave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005X2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P005X3", "DELETE FROM [TELLAVIO_MASTER]..[R]  WHERE [RClave] = @RClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005X3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills buf[0] and buf[1] in the order they were registered in initialize: the key
             // (up to 50 characters) and the data (up to 500 characters).
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((string[]) buf[1])[0] = rslt.getString(2, 500);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       return "TELLAVIO_MASTER";
    }

 }

 /// <summary>
 /// Empty helper for the Default store. It defines no cursors and returns no results.
 /// </summary>
 public class prgbuscaempresa__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[0] ;
    }

    private static CursorDef[] def;
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
