/*
 * Looks up one value in the Parametr table by table name, parameter name and index, and returns it
 * through the fourth ref argument. execute copies the keys into fields, runs cursor P000L2 and
 * writes any ParValorCa it finds back to the caller. When no row matches, the incoming fourth
 * argument comes back unchanged, so callers pass their default there. The three key arguments are
 * written back with the values they came in with.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GxEncryptionLib;
using GeneXus.WebControls;
using GxEmail;
using System.Threading;
namespace GeneXus.Programs
{
   public class pparlc : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public pparlc( )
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
      /// Nested call: reuses the caller's context and leaves its connections open.
      /// </summary>
      public pparlc( IGxContext context )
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
                           ref string aP3_ParValorCa )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         // The fourth argument is stored before the query, so it stays as the result when nothing
         // is found.
         this.AV8ParValorCa = aP3_ParValorCa;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      public string executeUdp( ref string aP0_ParTabla ,
                                ref string aP1_ParParamet ,
                                ref short aP2_ParIndice )
      {
         // The field aP3_ParValorCa is passed as the incoming default and is never assigned in
         // this class, so when no row matches the result is null.
         execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValorCa);
         return AV8ParValorCa ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread through a new instance and returns without
      /// waiting. The ref arguments get this instance's fields, which the queued copy does not
      /// change, so the found value is not returned here.
      /// </summary>
      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref string aP3_ParValorCa )
      {
         pparlc objpparlc;
         objpparlc = new pparlc();
         objpparlc.A309ParTabla = aP0_ParTabla;
         objpparlc.A310ParParamet = aP1_ParParamet;
         objpparlc.A311ParIndice = aP2_ParIndice;
         objpparlc.AV8ParValorCa = aP3_ParValorCa;
         objpparlc.context.SetSubmitInitialConfig(context);
         objpparlc.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpparlc);
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValorCa=this.AV8ParValorCa;
      }

      /// <summary>
      /// Logs any exception from the queued run under Design and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparlc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P000L2 */
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300ParValorCa = P000L2_A300ParValorCa[0];
            AV8ParValorCa = A300ParValorCa;
            // Takes the first matching row and leaves the loop; status 101 means there are no more
            // rows.
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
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

      public override void initialize( )
      {
         scmdbuf = "";
         // These are one-element buffers that getResults fills for each fetched row, bound to
         // cursor 0 in this order.
         P000L2_A309ParTabla = new string[] {""} ;
         P000L2_A310ParParamet = new string[] {""} ;
         P000L2_A311ParIndice = new short[1] ;
         P000L2_A300ParValorCa = new string[] {""} ;
         A300ParValorCa = "";
         pr_default = new DataStoreProvider(context, new pparlc__default(),
            new Object[][] {
                new Object[] {
               P000L2_A309ParTabla, P000L2_A310ParParamet, P000L2_A311ParIndice, P000L2_A300ParValorCa
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private string A309ParTabla ;
      private string A310ParParamet ;
      private string AV8ParValorCa ;
      private string scmdbuf ;
      private string A300ParValorCa ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private string aP0_ParTabla ;
      private string aP1_ParParamet ;
      private short aP2_ParIndice ;
      private string aP3_ParValorCa ;
      private IDataStoreProvider pr_default ;
      private string[] P000L2_A309ParTabla ;
      private string[] P000L2_A310ParParamet ;
      private short[] P000L2_A311ParIndice ;
      private string[] P000L2_A300ParValorCa ;
   }

   public class pparlc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so it is built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000L2;
            // The table and parameter names are VarChar of up to 10 characters, and the index is a
            // 16-bit integer matching the short argument.
            prmP000L2 = new Object[] {
            new ParDef("@ParTabla",GXType.VarChar,10,0) ,
            new ParDef("@ParParamet",GXType.VarChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0)
            };
            def = new CursorDef[] {
                new CursorDef("P000L2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorCa] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000L2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The columns map to the buffers in bound order, and the value is read up to 100
               // characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  return;
         }
      }

   }

}
