/*
 * Decides at login whether the user identified by FunId must change the password, and if so stores
 * the session data needed for that change. executePrivate reads the password date through cursor 0
 * of pcontrolacambiocontrasenialogin__default. It gets a caducity in days from pparln40 and a flag
 * from pgetfuncamcon. It sets ret to 1 either when the flag is "S", or when the flag is "N" and
 * the caducity window has passed. Each entry point runs initialize before executePrivate, because
 * initialize creates the buffers and the data store provider that the cursor reads into.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
    public class pcontrolacambiocontrasenialogin : GXProcedure
    {
        private short AV19UsaLDAP;
        private short AV10Conexion;
        private short AV17ret;
        private short GXt_int3;
        private short AV11ContraCaducidad;
        private int AV13FunId;
        private int A81FunId;
        private string AV21UsuNombre;
        private string AV20UsuContra;
        private string AV9base;
        private string AV15MensajeError;
        private string scmdbuf;
        private string GXt_char1;
        private string AV24CambiaContra;
        private string GXt_char2;
        private DateTime AV8PwdFecha;
        private DateTime A1238FunPwdFech;
        private DateTime AV12FechaLimite;
        private bool n1238FunPwdFech;
        private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER;
        private GeneXus.Data.IGxDataStore dsMaster;
        private GeneXus.Data.IGxDataStore dsDefault;
        private GeneXus.Data.NTier.IDataStoreProvider pr_default;
        /// <summary>
        /// Single-element result buffers bound to cursor 0 in initialize; getResults writes the
        /// current row into element 0 and the loop in executePrivate copies it from there.
        /// </summary>
        private int[] P00AB2_A81FunId;
        private DateTime[] P00AB2_A1238FunPwdFech;
        private bool[] P00AB2_n1238FunPwdFech;
        private short aP6_ret;
        private string aP7_MensajeError;
        private SdtsdtGlobal AV18SdtGlobal;
        /// <summary>
        /// Standalone constructor: creates its own context and loads the data stores. IsMain = true
        /// makes cleanup close the connections when the run ends.
        /// </summary>
        public pcontrolacambiocontrasenialogin( )
        {
            this.context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            this.dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
            this.dsMaster = this.context.GetDataStore("Master");
            this.dsDefault = this.context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("FennovanCarmine");
         }

        /// <summary>
        /// Shares the caller's context and leaves IsMain false, so cleanup does not close
        /// connections the caller still uses.
        /// </summary>
        public pcontrolacambiocontrasenialogin( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            this.dsMaster = context.GetDataStore("Master");
            this.dsDefault = context.GetDataStore("Default");
         }

        /// <summary>
        /// Copies the inputs into fields and resets ret to 0 and the message to empty. It then runs
        /// the procedure synchronously and hands ret and the message back through the out
        /// parameters.
        /// </summary>
        public void execute( int aP0_FunId ,
                             string aP1_UsuNombre ,
                             string aP2_UsuContra ,
                             string aP3_base ,
                             short aP4_UsaLDAP ,
                             short aP5_Conexion ,
                             out short aP6_ret ,
                             out string aP7_MensajeError )
        {
            this.AV13FunId = aP0_FunId;
            this.AV21UsuNombre = aP1_UsuNombre;
            this.AV20UsuContra = aP2_UsuContra;
            this.AV9base = aP3_base;
            this.AV19UsaLDAP = aP4_UsaLDAP;
            this.AV10Conexion = aP5_Conexion;
            this.AV17ret = 0 ;
            this.AV15MensajeError = "" ;
            initialize();
            executePrivate();
            aP6_ret=this.AV17ret;
            aP7_MensajeError=this.AV15MensajeError;
        }

        /// <summary>
        /// Same run as execute, but the error message is the return value and ret stays an out
        /// parameter.
        /// </summary>
        public string executeUdp( int aP0_FunId ,
                                  string aP1_UsuNombre ,
                                  string aP2_UsuContra ,
                                  string aP3_base ,
                                  short aP4_UsaLDAP ,
                                  short aP5_Conexion ,
                                  out short aP6_ret )
        {
            execute(aP0_FunId, aP1_UsuNombre, aP2_UsuContra, aP3_base, aP4_UsaLDAP, aP5_Conexion, out aP6_ret, out aP7_MensajeError);
            return AV15MensajeError ;
        }

        /// <summary>
        /// Fills a new standalone instance and copies the caller context's submit configuration
        /// into it. It then queues that instance's run on a thread pool worker with the current
        /// culture and returns without waiting.
        /// </summary>
        public void executeSubmit( int aP0_FunId ,
                                   string aP1_UsuNombre ,
                                   string aP2_UsuContra ,
                                   string aP3_base ,
                                   short aP4_UsaLDAP ,
                                   short aP5_Conexion ,
                                   out short aP6_ret ,
                                   out string aP7_MensajeError )
        {
            pcontrolacambiocontrasenialogin objpcontrolacambiocontrasenialogin;
            objpcontrolacambiocontrasenialogin = new pcontrolacambiocontrasenialogin();
            objpcontrolacambiocontrasenialogin.AV13FunId = aP0_FunId;
            objpcontrolacambiocontrasenialogin.AV21UsuNombre = aP1_UsuNombre;
            objpcontrolacambiocontrasenialogin.AV20UsuContra = aP2_UsuContra;
            objpcontrolacambiocontrasenialogin.AV9base = aP3_base;
            objpcontrolacambiocontrasenialogin.AV19UsaLDAP = aP4_UsaLDAP;
            objpcontrolacambiocontrasenialogin.AV10Conexion = aP5_Conexion;
            objpcontrolacambiocontrasenialogin.AV17ret = 0 ;
            objpcontrolacambiocontrasenialogin.AV15MensajeError = "" ;
            objpcontrolacambiocontrasenialogin.context.SetSubmitInitialConfig(context);
            objpcontrolacambiocontrasenialogin.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcontrolacambiocontrasenialogin);
            aP6_ret=this.AV17ret;
            aP7_MensajeError=this.AV15MensajeError;
        }

        /// <summary>
        /// Runs on the worker thread. Any exception is written to the event log under "Design" and
        /// rethrown.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pcontrolacambiocontrasenialogin)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        private void executePrivate( )
        {
            // Loads the current global SDT first, so fields not set below keep their values when
            // set_sdtglobal stores it again.
            new get_sdtglobal(context ).execute( out  AV18SdtGlobal) ;
            AV15MensajeError = "";
            AV17ret = 0;
            // A FunId of 0 ends the run at once with ret 0 and an empty message.
            if ( (0==AV13FunId) )
            {
               cleanup();
               return  ;
            }
            /* Using cursor P00AB2 */
            pr_default.execute(0, new Object[] {AV13FunId});
            // The unconditional break keeps only the first matching row. If no row matches,
            // AV8PwdFecha stays DateTime.MinValue from initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81FunId = P00AB2_A81FunId[0];
               A1238FunPwdFech = P00AB2_A1238FunPwdFech[0];
               n1238FunPwdFech = P00AB2_n1238FunPwdFech[0];
               AV8PwdFecha = DateTimeUtil.ResetTime( A1238FunPwdFech ) ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            GXt_char1 = "FENNOVAN";
            GXt_char2 = "CONTRACADU";
            GXt_int3 = 0;
            // The caducity in days comes back in the last ref argument. Values 0 and 999 and up
            // fall outside the range checked below.
            new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV11ContraCaducidad) ;
            GXt_char2 = AV24CambiaContra;
            // Returns the per-user flag that is compared with "N" and "S" below.
            new pgetfuncamcon(context ).execute( AV13FunId, out  GXt_char2) ;
            AV24CambiaContra = GXt_char2;
            // The expiry check runs only for a caducity from 1 to 998 with flag "N". Flag "N"
            // outside that range, or any flag other than "S", leaves ret at 0.
            if ( (AV11ContraCaducidad>0) && (AV11ContraCaducidad<999) && ( StringUtil.StrCmp(AV24CambiaContra, "N") == 0 ) )
            {
               // TAdd works in seconds, so 86400 times the caducity adds that many days: a
               // password dated day D with caducity 30 gives a limit of D+30, time part dropped.
               AV12FechaLimite = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( AV8PwdFecha, 86400*(AV11ContraCaducidad)) ) ;
               // The limit must be strictly before the server's date: with a limit of D+30 the
               // change is required on D+31 but not on D+30. The MinValue test keeps an empty
               // limit from counting as expired.
               if ( (DateTimeUtil.ResetTime( AV12FechaLimite )< DateTimeUtil.ResetTime( DateTimeUtil.ServerDate( context, pr_default) )) && ! (DateTime.MinValue==AV12FechaLimite) )
               {
                  AV18SdtGlobal.gxTpr_Alive = true;
                  AV18SdtGlobal.gxTpr_Usuario = StringUtil.Trim( AV21UsuNombre);
                  AV18SdtGlobal.gxTpr_Funid = AV13FunId;
                  AV18SdtGlobal.gxTpr_Base = AV9base;
                  AV18SdtGlobal.gxTpr_Conexion = AV10Conexion;
                  AV18SdtGlobal.gxTpr_Logged = true;
                  new set_sdtglobal(context ).execute( ref  AV18SdtGlobal) ;
                  // Stores the entered password and the LDAP setting through their own procedures,
                  // after the global SDT is saved; ret 1 tells the caller this data was stored.
                  new set_contrasenia_datos_conexion(context ).execute(  AV20UsuContra) ;
                  new set_usa_ldap_datos_conexion(context ).execute(  AV19UsaLDAP) ;
                  AV17ret = 1;
               }
            }
            else if ( StringUtil.StrCmp(AV24CambiaContra, "S") == 0 )
            {
               AV18SdtGlobal.gxTpr_Alive = true;
               AV18SdtGlobal.gxTpr_Usuario = StringUtil.Trim( AV21UsuNombre);
               AV18SdtGlobal.gxTpr_Funid = AV13FunId;
               AV18SdtGlobal.gxTpr_Base = AV9base;
               AV18SdtGlobal.gxTpr_Conexion = AV10Conexion;
               AV18SdtGlobal.gxTpr_Logged = true;
               new set_sdtglobal(context ).execute( ref  AV18SdtGlobal) ;
               new set_contrasenia_datos_conexion(context ).execute(  AV20UsuContra) ;
               new set_usa_ldap_datos_conexion(context ).execute(  AV19UsaLDAP) ;
               AV17ret = 1;
            }
            cleanup();
         }

      /// <summary>
      /// Closes connections only for a standalone run; ExitApp makes this the last step of every
      /// path through executePrivate.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the SDT, the result buffers and pr_default, binding the three arrays to cursor 0
      /// in the order getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         AV15MensajeError = "";
         AV18SdtGlobal = new SdtsdtGlobal(context);
         scmdbuf = "";
         P00AB2_A81FunId = new int[1] ;
         P00AB2_A1238FunPwdFech = new DateTime[] {DateTime.MinValue} ;
         P00AB2_n1238FunPwdFech = new bool[] {false} ;
         A1238FunPwdFech = DateTime.MinValue;
         AV8PwdFecha = DateTime.MinValue;
         GXt_char1 = "";
         AV24CambiaContra = "";
         GXt_char2 = "";
         AV12FechaLimite = DateTime.MinValue;
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcontrolacambiocontrasenialogin__default(),
            new Object[][ ] {
                new Object[] {
               P00AB2_A81FunId, P00AB2_A1238FunPwdFech, P00AB2_n1238FunPwdFech
               }
            }
         );
         this.context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Holds the single cursor definition and maps its result columns into the procedure's buffers.
   /// </summary>
   public class pcontrolacambiocontrasenialogin__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built on first use and then shared through the static field by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AB2;
            prmP00AB2 = new Object[] {
            new ParDef("@AV13FunId",GXType.Int32,9,0)
            };
            // Reads FunId and FunPwdFech from Funciona with NOLOCK for the one FunId passed as
            // @AV13FunId.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00AB2", "SELECT [FunId], [FunPwdFech] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV13FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AB2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the FunId buffer and column 2 to the date buffer. Whether column
               // 2 was null goes to the flag buffer.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
