/*
 * Looks up one Parametr row by its three key columns, ParTabla, ParParamet and ParIndice, and
 * returns its ParValorNu converted to int. execute copies the keys into the A-fields. initialize
 * builds a DataStoreProvider over pparln90__default with buffers for the four selected columns.
 * executePrivate runs cursor 0 and casts the first row's decimal. When no row matches,
 * AV8ParValNum4 keeps the value the caller passed in. All four parameters are ref; executePrivate
 * never writes the key fields, so the keys come back unchanged.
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
   public class pparln90 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores before fetching the three named stores;
      /// IsMain makes cleanup close the connections.
      /// </summary>
      public pparln90( )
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
      /// Shares the caller's context, so its connections stay open after cleanup.
      /// </summary>
      public pparln90( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP3_ParValNum4 is both the fallback and the result: it is copied in before the query and
      /// copied back out whether or not a row was found.
      /// </summary>
      public void execute( ref string aP0_ParTabla ,
                           ref string aP1_ParParamet ,
                           ref short aP2_ParIndice ,
                           ref int aP3_ParValNum4 )
      {
         this.A309ParTabla = aP0_ParTabla;
         this.A310ParParamet = aP1_ParParamet;
         this.A311ParIndice = aP2_ParIndice;
         this.AV8ParValNum4 = aP3_ParValNum4;
         initialize();
         executePrivate();
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValNum4=this.AV8ParValNum4;
      }

      /// <summary>
      /// Passes the aP3_ParValNum4 field by ref. When no row matches it returns that field's
      /// current value: 0 on a fresh instance, otherwise the previous result.
      /// </summary>
      public int executeUdp( ref string aP0_ParTabla ,
                             ref string aP1_ParParamet ,
                             ref short aP2_ParIndice )
      {
         execute(ref aP0_ParTabla, ref aP1_ParParamet, ref aP2_ParIndice, ref aP3_ParValNum4);
         return AV8ParValNum4 ;
      }

      /// <summary>
      /// The lookup runs on a queued instance; the ref arguments are overwritten with this
      /// instance's fields, not with the background result.
      /// </summary>
      public void executeSubmit( ref string aP0_ParTabla ,
                                 ref string aP1_ParParamet ,
                                 ref short aP2_ParIndice ,
                                 ref int aP3_ParValNum4 )
      {
         pparln90 objpparln90;
         objpparln90 = new pparln90();
         objpparln90.A309ParTabla = aP0_ParTabla;
         objpparln90.A310ParParamet = aP1_ParParamet;
         objpparln90.A311ParIndice = aP2_ParIndice;
         objpparln90.AV8ParValNum4 = aP3_ParValNum4;
         objpparln90.context.SetSubmitInitialConfig(context);
         objpparln90.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpparln90);
         aP0_ParTabla=this.A309ParTabla;
         aP1_ParParamet=this.A310ParParamet;
         aP2_ParIndice=this.A311ParIndice;
         aP3_ParValNum4=this.AV8ParValNum4;
      }

      /// <summary>
      /// Logs any exception from the background run under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pparln90)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P000O2 */
         pr_default.execute(0, new Object[] {A309ParTabla, A310ParParamet, A311ParIndice});
         // Status 101 means no row; the break limits the loop to the first row, which is the
         // unique key match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A15ParValorNu = P000O2_A15ParValorNu[0];
            // The decimal-to-int cast truncates toward zero, so 12.9 becomes 12 and -3.7 becomes
            // -3; a value outside the int range throws OverflowException.
            AV8ParValNum4 = (int)(A15ParValorNu);
            if (true) break; /*execute block only once*/
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends through ExitApp.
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
      /// Each buffer holds one element, and their order in the array below must match the buf
      /// indices used by pparln90__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000O2_A309ParTabla = new String[] {""} ;
         P000O2_A310ParParamet = new String[] {""} ;
         P000O2_A311ParIndice = new short[1] ;
         P000O2_A15ParValorNu = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new pparln90__default(),
            new Object[][]{
                new Object[] {
                P000O2_A309ParTabla, P000O2_A310ParParamet, P000O2_A311ParIndice, P000O2_A15ParValorNu
                }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short A311ParIndice ;
      private int AV8ParValNum4 ;
      private decimal A15ParValorNu ;
      private String A309ParTabla ;
      private String A310ParParamet ;
      private String scmdbuf ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private String aP0_ParTabla ;
      private String aP1_ParParamet ;
      private short aP2_ParIndice ;
      private int aP3_ParValNum4 ;
      private IDataStoreProvider pr_default ;
      private String[] P000O2_A309ParTabla ;
      private String[] P000O2_A310ParParamet ;
      private short[] P000O2_A311ParIndice ;
      private decimal[] P000O2_A15ParValorNu ;
   }

   /// <summary>
   /// Supplies the single read-only Parametr cursor for pparln90 on the default data store.
   /// </summary>
   public class pparln90__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built once and reused by every instance.
    /// </summary>
    private static CursorDef[] def;
    private  void cursorDefinitions( )
    {
     if ( def == null )
     {
    // The keys are bound as NChar 10, NChar 10 and Int16 in the same order executePrivate passes
    // them.
    def= new CursorDef[] {
        new CursorDef("P000O2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorNu] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@ParTabla", GXType.NChar, 10, 0) ,new ParDef("@ParParamet", GXType.NChar, 10, 0) ,new ParDef("@ParIndice", GXType.Int16, 3, 0)} ,1, GxCacheFrequency.OFF ,false, true )
    };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
   switch ( cursor )
   {
      // Fills buf in select order: both 10-character key strings, then ParIndice, then ParValorNu
      // as decimal.
      case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 10);
                ((String[]) buf[1])[0] = rslt.getString(2, 10);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                return;
   }
  }

}
}
