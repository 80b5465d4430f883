/*
 * Reads or records a user's password data according to the Funcion code. With "L", it copies
 * FunPwdAG, FunPwdAgAu and the date part of FunPwdFech from the user's row into the ref
 * parameters. With "G", when the password is validated and the caducity from pparln40 is between 1
 * and 998, S111 keeps a history limited by the CNTCONTRA value and adds a SHA256 hash of the
 * trimmed password with the server time. Any other code adds "Opcion no implementada" to the
 * message list. cleanup commits the data stores, so S111's changes are saved only at the end of
 * the run.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
    public class plgcontrasenia : GXProcedure
    {
        private short AV11ClaveValida;
        private short AV18ContraCaducidad;
        private short GXt_int3;
        private short AV13CantContrasenias;
        private int AV8FunId;
        private int A81FunId;
        /// <summary>
        /// First holds the value read by cursor 1 plus one for the new entry, then is reused as a
        /// 1-based position while walking cursor 2.
        /// </summary>
        private int AV14Contador;
        private int cV14Contador;
        private int AV15Diferencia;
        private int GX_INS114;
        private string AV17Funcion;
        private string AV12MensajeError;
        private string scmdbuf;
        private string GXt_char2;
        private string GXt_char1;
        private string Gx_emsg;
        private DateTime AV16PwdFecha;
        private DateTime A1232PwdFecha;
        private DateTime A1238FunPwdFech;
        private bool n1089FunPwdAG;
        private bool n1240FunPwdAgAu;
        private bool n1238FunPwdFech;
        private bool returnInSub;
        private bool n1232PwdFecha;
        private string AV9PwdAgFun;
        private string AV19FunPwdAGAux;
        private string A1089FunPwdAG;
        private string A1240FunPwdAgAu;
        private string A1231PwdAgFun;
        /// <summary>
        /// Hashing helper created in initialize and used by S111 to hash the stored password.
        /// </summary>
        private GeneXus.Programs.genexuscryptography.SdtHashing AV20Hashing;
        private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER;
        private GeneXus.Data.IGxDataStore dsMaster;
        private GeneXus.Data.IGxDataStore dsDefault;
        private string aP4_PwdAgFun;
        private string aP5_FunPwdAGAux;
        private DateTime aP6_PwdFecha;
        private GeneXus.Data.NTier.IDataStoreProvider pr_default;
        /// <summary>
        /// Result buffers bound in initialize to cursors 0 to 2; each holds the current row in
        /// element 0.
        /// </summary>
        private int[] P00602_A81FunId;
        private string[] P00602_A1089FunPwdAG;
        private bool[] P00602_n1089FunPwdAG;
        private string[] P00602_A1240FunPwdAgAu;
        private bool[] P00602_n1240FunPwdAgAu;
        private DateTime[] P00602_A1238FunPwdFech;
        private bool[] P00602_n1238FunPwdFech;
        private int[] P00603_AV14Contador;
        private int[] P00604_A81FunId;
        private DateTime[] P00604_A1232PwdFecha;
        private bool[] P00604_n1232PwdFecha;
        private string[] P00604_A1231PwdAgFun;
        private string aP3_MensajeError;
        /// <summary>
        /// Standalone constructor: creates and loads its own context, and IsMain = true makes
        /// cleanup close the connections.
        /// </summary>
        public plgcontrasenia( )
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
        /// Uses the caller's context, and IsMain false keeps cleanup from closing its connections.
        /// </summary>
        public plgcontrasenia( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            this.dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            this.dsMaster = context.GetDataStore("Master");
            this.dsDefault = context.GetDataStore("Default");
         }

        /// <summary>
        /// Copies the inputs and the three ref values into fields. With "L" and a matching row the
        /// ref values are replaced by the stored ones; otherwise they come back as passed in.
        /// </summary>
        public void execute( int aP0_FunId ,
                             string aP1_Funcion ,
                             short aP2_ClaveValida ,
                             out string aP3_MensajeError ,
                             ref string aP4_PwdAgFun ,
                             ref string aP5_FunPwdAGAux ,
                             ref DateTime aP6_PwdFecha )
        {
            this.AV8FunId = aP0_FunId;
            this.AV17Funcion = aP1_Funcion;
            this.AV11ClaveValida = aP2_ClaveValida;
            this.AV12MensajeError = "" ;
            this.AV9PwdAgFun = aP4_PwdAgFun;
            this.AV19FunPwdAGAux = aP5_FunPwdAGAux;
            this.AV16PwdFecha = aP6_PwdFecha;
            initialize();
            executePrivate();
            aP3_MensajeError=this.AV12MensajeError;
            aP4_PwdAgFun=this.AV9PwdAgFun;
            aP5_FunPwdAGAux=this.AV19FunPwdAGAux;
            aP6_PwdFecha=this.AV16PwdFecha;
        }

        /// <summary>
        /// Same run as execute, but the password date is the return value instead of a ref
        /// parameter.
        /// </summary>
        public DateTime executeUdp( int aP0_FunId ,
                                    string aP1_Funcion ,
                                    short aP2_ClaveValida ,
                                    out string aP3_MensajeError ,
                                    ref string aP4_PwdAgFun ,
                                    ref string aP5_FunPwdAGAux )
        {
            execute(aP0_FunId, aP1_Funcion, aP2_ClaveValida, out aP3_MensajeError, ref aP4_PwdAgFun, ref aP5_FunPwdAGAux, ref aP6_PwdFecha);
            return AV16PwdFecha ;
        }

        /// <summary>
        /// Fills a new standalone instance and queues its run on a thread pool worker with the
        /// current culture, returning without waiting for it.
        /// </summary>
        public void executeSubmit( int aP0_FunId ,
                                   string aP1_Funcion ,
                                   short aP2_ClaveValida ,
                                   out string aP3_MensajeError ,
                                   ref string aP4_PwdAgFun ,
                                   ref string aP5_FunPwdAGAux ,
                                   ref DateTime aP6_PwdFecha )
        {
            plgcontrasenia objplgcontrasenia;
            objplgcontrasenia = new plgcontrasenia();
            objplgcontrasenia.AV8FunId = aP0_FunId;
            objplgcontrasenia.AV17Funcion = aP1_Funcion;
            objplgcontrasenia.AV11ClaveValida = aP2_ClaveValida;
            objplgcontrasenia.AV12MensajeError = "" ;
            objplgcontrasenia.AV9PwdAgFun = aP4_PwdAgFun;
            objplgcontrasenia.AV19FunPwdAGAux = aP5_FunPwdAGAux;
            objplgcontrasenia.AV16PwdFecha = aP6_PwdFecha;
            objplgcontrasenia.context.SetSubmitInitialConfig(context);
            objplgcontrasenia.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objplgcontrasenia);
            aP3_MensajeError=this.AV12MensajeError;
            aP4_PwdAgFun=this.AV9PwdAgFun;
            aP5_FunPwdAGAux=this.AV19FunPwdAGAux;
            aP6_PwdFecha=this.AV16PwdFecha;
        }

        /// <summary>
        /// Worker-thread entry: any exception is logged under "Design" and rethrown.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((plgcontrasenia)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        private void executePrivate( )
        {
            GXt_char1 = "FENNOVAN";
            GXt_char2 = "CONTRACADU";
            GXt_int3 = 0;
            // Caducity is read on every call, but only the "G" branch uses it.
            new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV18ContraCaducidad) ;
            AV12MensajeError = "";
            if ( StringUtil.StrCmp(AV17Funcion, "L") == 0 )
            {
               /* Using cursor P00602 */
               pr_default.execute(0, new Object[] {AV8FunId});
               // The unconditional break keeps only the first matching row; with no row the ref
               // values stay as passed in.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A81FunId = P00602_A81FunId[0];
                  A1089FunPwdAG = P00602_A1089FunPwdAG[0];
                  n1089FunPwdAG = P00602_n1089FunPwdAG[0];
                  A1240FunPwdAgAu = P00602_A1240FunPwdAgAu[0];
                  n1240FunPwdAgAu = P00602_n1240FunPwdAgAu[0];
                  A1238FunPwdFech = P00602_A1238FunPwdFech[0];
                  n1238FunPwdFech = P00602_n1238FunPwdFech[0];
                  AV9PwdAgFun = A1089FunPwdAG;
                  AV19FunPwdAGAux = A1240FunPwdAgAu;
                  // Time part dropped so the caller gets the date only.
                  AV16PwdFecha = DateTimeUtil.ResetTime( A1238FunPwdFech ) ;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(0);
            }
            else if ( StringUtil.StrCmp(AV17Funcion, "G") == 0 )
            {
               // History is written only for ClaveValida 1 and a caducity from 1 to 998. Otherwise
               // "G" changes nothing, but cleanup still commits.
               if ( (AV11ClaveValida==1) && (AV18ContraCaducidad>0) && (AV18ContraCaducidad<999) )
               {
                  /* Execute user subroutine: 'GRABHIST' */
                  S111 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               GX_msglist.addItem("Opcion no implementada");
            }
            cleanup();
         }

      /// <summary>
      /// Keeps the password history of AV8FunId within the CNTCONTRA limit, then inserts the new
      /// hashed entry through cursor 4.
      /// </summary>
      protected void S111( )
      {
         /* 'GRABHIST' Routine */
         returnInSub = false;
         GXt_char2 = "FENNOVAN";
         GXt_char1 = "CNTCONTRA";
         GXt_int3 = 0;
         // The limit comes back in AV13CantContrasenias. A value of 0 or less skips the limit
         // handling, but the new entry below is still inserted.
         new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV13CantContrasenias) ;
         if ( AV13CantContrasenias > 0 )
         {
            AV14Contador = 0;
            /* Using cursor P00603 */
            pr_default.execute(1, new Object[] {AV8FunId});
            cV14Contador = P00603_AV14Contador[0];
            pr_default.close(1);
            // The new entry is counted before the limit test: with a limit of 5 and a cursor-1
            // value of 5, AV14Contador is 6, which exceeds 5, so AV15Diferencia is 1.
            AV14Contador = (int)(AV14Contador+cV14Contador);
            AV14Contador = (int)(AV14Contador+1);
            if ( AV14Contador > AV13CantContrasenias )
            {
               AV15Diferencia = (int)(AV14Contador-AV13CantContrasenias);
               // Restarts at 1 so it counts cursor 2's rows by position.
               AV14Contador = 1;
               /* Using cursor P00604 */
               pr_default.execute(2, new Object[] {AV8FunId});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A81FunId = P00604_A81FunId[0];
                  A1232PwdFecha = P00604_A1232PwdFecha[0];
                  n1232PwdFecha = P00604_n1232PwdFecha[0];
                  A1231PwdAgFun = P00604_A1231PwdAgFun[0];
                  // Only the first AV15Diferencia rows, in cursor 2's order, are passed to cursor
                  // 3 with their FunId and hash. Later rows are read and skipped until status 101.
                  if ( AV14Contador <= AV15Diferencia )
                  {
                     /* Using cursor P00605 */
                     pr_default.execute(3, new Object[] {A81FunId, A1231PwdAgFun});
                     pr_default.close(3);
                     // Marks FunSegAg as changed in the smart cache so cached reads of it are not
                     // reused after cursor 3 runs.
                     dsDefault.SmartCacheProvider.SetUpdated("FunSegAg") ;
                     AV14Contador = (int)(AV14Contador+1);
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
         }
         A81FunId = AV8FunId;
         // The trimmed password is stored only as its SHA256 hash.
         A1231PwdAgFun = AV20Hashing.dohash("SHA256", StringUtil.Trim( AV9PwdAgFun)) ;
         // Takes the server's time rather than local time. n1232PwdFecha false makes the insert
         // store the date as a value, not null.
         A1232PwdFecha = DateTimeUtil.ServerNow( context, pr_default);
         n1232PwdFecha = false;
         /* Using cursor P00606 */
         pr_default.execute(4, new Object[] {A81FunId, A1231PwdAgFun, n1232PwdFecha, A1232PwdFecha});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("FunSegAg") ;
         // Insert status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status clears
         // both.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits before closing, so the history changes made by S111 are saved here at the end of
      /// every run.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("plgcontrasenia",pr_default);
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
      /// Must run before executePrivate: creates the buffers, the hashing helper and pr_default.
      /// Buffers are bound to cursors 0 to 2 in the order they are filled; cursors 3 and 4 get
      /// empty lists and read nothing into fields.
      /// </summary>
      public override void initialize( )
      {
         AV12MensajeError = "";
         scmdbuf = "";
         P00602_A81FunId = new int[1] ;
         P00602_A1089FunPwdAG = new string[] {""} ;
         P00602_n1089FunPwdAG = new bool[] {false} ;
         P00602_A1240FunPwdAgAu = new string[] {""} ;
         P00602_n1240FunPwdAgAu = new bool[] {false} ;
         P00602_A1238FunPwdFech = new DateTime[] {DateTime.MinValue} ;
         P00602_n1238FunPwdFech = new bool[] {false} ;
         A1089FunPwdAG = "";
         A1240FunPwdAgAu = "";
         A1238FunPwdFech = DateTime.MinValue;
         GXt_char2 = "";
         GXt_char1 = "";
         P00603_AV14Contador = new int[1] ;
         P00604_A81FunId = new int[1] ;
         P00604_A1232PwdFecha = new DateTime[] {DateTime.MinValue} ;
         P00604_n1232PwdFecha = new bool[] {false} ;
         P00604_A1231PwdAgFun = new string[] {""} ;
         A1232PwdFecha = DateTime.MinValue;
         A1231PwdAgFun = "";
         AV20Hashing = new GeneXus.Programs.genexuscryptography.SdtHashing(context);
         Gx_emsg = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new plgcontrasenia__default(),
            new Object[][ ] {
                new Object[] {
               P00602_A81FunId, P00602_A1089FunPwdAG, P00602_n1089FunPwdAG, P00602_A1240FunPwdAgAu, P00602_n1240FunPwdAgAu, P00602_A1238FunPwdFech, P00602_n1238FunPwdFech
               }
               , new Object[] {
               P00603_AV14Contador
               }
               , new Object[] {
               P00604_A81FunId, P00604_A1232PwdFecha, P00604_n1232PwdFecha, P00604_A1231PwdAgFun
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         this.context.Gx_err = 0;
      }

   }

}
