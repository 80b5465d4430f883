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
   /// <summary>
   /// Reads a date parameter keyed by table, parameter name and index.
   /// </summary>
   public class pparlf : GXProcedure
   {
      public pparlf( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public pparlf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref DateTime aP3_ParValorFe )
      {
         // Key inputs go straight into the fields bound to the query, so the ref arguments return
         // them as passed.
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         // The caller's date is kept when no row matches, so that value is the default.
         this.AV8ParValorFe = aP3_ParValorFe;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorFe=this.AV8ParValorFe;
      }

      public DateTime executeUdp( ref string aP0_ParTabla ,
                                  ref string aP1_ParParamet ,
                                  ref short aP2_ParIndice )
      {
         execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorFe);
         return AV8ParValorFe ;
      }

      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref DateTime aP3_ParValorFe )
      {
         pparlf objpparlf;
         objpparlf = new pparlf();
         objpparlf.A309ParTabla = aP0_ParTabla;
         objpparlf.A310ParParamet = aP1_ParParamet;
         objpparlf.A311ParIndice = aP2_ParIndice;
         objpparlf.AV8ParValorFe = aP3_ParValorFe;
         objpparlf.context.SetSubmitInitialConfig(context);
         objpparlf.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpparlf);
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorFe=this.AV8ParValorFe;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparlf)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P000M2 */
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // Status 101 means no row; at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A14ParValorFe = P000M2_A14ParValorFe[0];
            AV8ParValorFe = A14ParValorFe;
            /* Exiting from a For First loop. */
            if (true) break;
         }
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
         P000M2_A309ParTabla = new string[] {""} ;
         P000M2_A310ParParamet = new string[] {""} ;
         P000M2_A311ParIndice = new short[1] ;
         // Buffers are seeded with neutral values, and the date with DateTime.MinValue, before any
         // read.
         P000M2_A14ParValorFe = new DateTime[] {DateTime.MinValue} ;
         A14ParValorFe = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pparlf__default(),
            new Object[][] {
                new Object[] {
               P000M2_A309ParTabla, P000M2_A310ParParamet, P000M2_A311ParIndice, P000M2_A14ParValorFe
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string scmdbuf ;
      private DateTime AV8ParValorFe ;
      private DateTime A14ParValorFe ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParTabla ;
      private string aP1_ParParamet ;
      private short aP2_ParIndice ;
      private DateTime aP3_ParValorFe ;
      private IDataStoreProvider pr_default ;
      private string[] P000M2_A309ParTabla ;
      private string[] P000M2_A310ParParamet ;
      private short[] P000M2_A311ParIndice ;
      private DateTime[] P000M2_A14ParValorFe ;
   }

#if PPARLF_PARAMETROS
   // 008's pparlf__default.cs, over [Parametr], is the copy built.
   public class pparlf__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Definitions are static and built once for all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000M2;
            prmP000M2 = new Object[] {
            new ParDef("@ParTabla",GXType.LongVarChar,256,0) ,
            new ParDef("@ParParamet",GXType.LongVarChar,4000,0) ,
            new ParDef("@ParIndice",GXType.Int16,4,0)
            };
            // TOP 1 with FAST 1 asks for a single row quickly; the read takes no locks.
            def= new CursorDef[] {
                new CursorDef("P000M2", "SELECT TOP 1 [ParTabla], [ParParamet], [ParIndice], [ParValorFe] FROM [Parametros] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000M2,1,GxCacheFrequency.OFF,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                  return;
         }
      }

   }
#endif

}
