/*
 * Generates a random eight-character password for the employee given by FunId, e-mails it and
 * stores it only when the send reports no error. executePrivate first generates the password in
 * S111. It then reads the sender, account, password, host, port and security settings from the
 * AGSMTP parameter group through pparlc and pparln40. The body comes either from an HTML template
 * named by pparlb, with placeholders filled by psusticlaves from the employee row loaded in S131,
 * or from a fixed Spanish text. retN starts at 1 and is set to 0 only after grabapwd runs, and
 * every exit path goes through cleanup.
 */
using System;
using System.Data;
using System.Security.Cryptography;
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
   public class enviaclavenueva : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public enviaclavenueva( )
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
      /// Nested call: shares the caller's context, so IsMain false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public enviaclavenueva( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: retN comes back 0 when the password was mailed and stored, and 1
      /// when FunId is 0, the host is blank or the send failed.
      /// </summary>
      public void execute( int aP0_FunId ,
                           string aP1_FunEmail ,
                           out short aP2_retN )
      {
         this.AV44FunId = aP0_FunId;
         this.AV22FunEmail = aP1_FunEmail;
         this.AV24retN = 0 ;
         // initialize must run before executePrivate because it creates the sdtGlobal object, the
         // file handle, the 500-slot placeholder arrays and the cursor provider that
         // executePrivate uses.
         initialize();
         executePrivate();
         aP2_retN=this.AV24retN;
      }

      public short executeUdp( int aP0_FunId ,
                               string aP1_FunEmail )
      {
         // The aP2_retN field only serves as the out target; the result is read back from
         // AV24retN.
         execute(aP0_FunId, aP1_FunEmail, out aP2_retN);
         return AV24retN ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread through a fresh instance whose context takes this
      /// one's submit configuration, and returns without waiting.
      /// </summary>
      public void executeSubmit( int aP0_FunId ,
                                 string aP1_FunEmail ,
                                 out short aP2_retN )
      {
         enviaclavenueva objenviaclavenueva;
         objenviaclavenueva = new enviaclavenueva();
         objenviaclavenueva.AV44FunId = aP0_FunId;
         objenviaclavenueva.AV22FunEmail = aP1_FunEmail;
         objenviaclavenueva.AV24retN = 0 ;
         objenviaclavenueva.context.SetSubmitInitialConfig(context);
         objenviaclavenueva.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objenviaclavenueva);
         // aP2_retN receives this instance's AV24retN, which the queued copy never writes, so it
         // does not carry the queued run's result.
         aP2_retN=this.AV24retN;
      }

      /// <summary>
      /// Logs any exception from the queued run under Design and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((enviaclavenueva)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV23sdtGlobal) ;
         // Any early return below leaves retN at 1.
         AV24retN = 1;
         AV21cuerpo = "";
         AV35cuerpoHTML = "";
         AV36ArchBinario = "";
         // FunId 0 stops the procedure before anything is generated, sent or stored.
         if ( (0==AV44FunId) )
         {
            cleanup();
            return  ;
         }
         // The password is generated before the body is built so that both body branches can
         // include it.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         GXt_char1 = "AGSMTP";
         GXt_char2 = "NomRemite";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV48NombreRemitente) ;
         GXt_char4 = "AGSMTP";
         GXt_char5 = "direccion";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV16direccion) ;
         GXt_char7 = "AGSMTP";
         GXt_char8 = "usuario";
         GXt_int9 = 0;
         new pparlc(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV19usuario) ;
         GXt_char10 = "AGSMTP";
         GXt_char11 = "pwdEnc";
         GXt_int12 = 0;
         new pparlc(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV18pwd) ;
         GXt_char13 = "AGSMTP";
         GXt_char14 = "pwdEnc";
         GXt_int15 = 1;
         new pparlc(context ).execute( ref  GXt_char13, ref  GXt_char14, ref  GXt_int15, ref  AV34pwd1) ;
         // The encoded password is kept in two parameter rows, pwdEnc index 0 and index 1, which
         // are joined here; pdecryp64 then gets the joined text, and its out value replaces
         // AV18pwd.
         AV18pwd += AV34pwd1;
         GXt_char14 = AV18pwd;
         new pdecryp64(context ).execute(  AV18pwd, out  GXt_char14) ;
         AV18pwd = GXt_char14;
         GXt_char13 = "AGSMTP";
         GXt_char11 = "host";
         GXt_int15 = 0;
         new pparlc(context ).execute( ref  GXt_char13, ref  GXt_char11, ref  GXt_int15, ref  AV17host) ;
         GXt_char10 = "AGSMTP";
         GXt_char8 = "autentica";
         GXt_int12 = 0;
         // Numeric settings come through pparln40, keyed by the same table, parameter and index
         // arguments.
         new pparln40(context ).execute( ref  GXt_char10, ref  GXt_char8, ref  GXt_int12, ref  AV13autentica) ;
         GXt_char7 = "AGSMTP";
         GXt_char5 = "PUERTOSMTP";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char5, ref  GXt_int9, ref  AV25PuertoSMTP) ;
         GXt_char4 = "AGSMTP";
         GXt_char2 = "SEGURIDAD";
         GXt_int6 = 0;
         new pparln40(context ).execute( ref  GXt_char4, ref  GXt_char2, ref  GXt_int6, ref  AV26SSL_TLS) ;
         GXt_char1 = "FENNOVAN";
         GXt_char16 = "CONTRACADU";
         GXt_int3 = 0;
         // CONTRACADU comes from the FENNOVAN group, not AGSMTP, and decides below whether
         // plgcontrasenia runs.
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char16, ref  GXt_int3, ref  AV30ContraCaducidad) ;
         // AV36ArchBinario becomes the source of a GxFile below, and an empty value selects the
         // plain-text body instead.
         new pparlb(context ).execute(  "PlanEnvCon",  "PlantiHTM", out  AV36ArchBinario, out  AV37ExtBin, out  AV38ret) ;
         if ( StringUtil.StrCmp(AV36ArchBinario, "") != 0 )
         {
            AV33File.Source = AV36ArchBinario;
            // S121 must run before the loop so that the placeholder arrays hold the company,
            // password, name and document number.
            AV39Lineas = AV33File.ReadAllLines("");
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV51GXV1 = 1;
            // The collection is read with 1-based positions, 1 through Count.
            while ( AV51GXV1 <= AV39Lineas.Count )
            {
               AV40Linea = AV39Lineas.GetString(AV51GXV1);
               // Empty lines are skipped, so they do not appear in the HTML body; each other line
               // has its placeholders replaced and gets a newline appended.
               if ( StringUtil.StrCmp(AV40Linea, "") != 0 )
               {
                  new psusticlaves(context ).execute( ref  AV40Linea, ref  AV41Pal, ref  AV42Val, ref  AV43Id) ;
                  AV35cuerpoHTML = AV35cuerpoHTML + AV40Linea + StringUtil.NewLine( );
               }
               AV51GXV1 = (int)(AV51GXV1+1);
            }
         }
         else
         {
            // In this branch AV21cuerpo is filled and AV35cuerpoHTML stays empty; the template
            // branch does the reverse.
            AV21cuerpo = "Estimado/a " + AV23sdtGlobal.gxTpr_Funnomape + "," + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Usted ha solicitado el envío por e-mail de una nueva contraseña para acceder a Gente Autogestión en la empresa " + AV23sdtGlobal.gxTpr_Base + "." + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Su nueva contraseña es:  " + AV9FunPwdAG + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Si usted no solicitó el envío de una nueva contraseña, por favor ignore este mensaje y continúe con la misma contraseña que estaba usando." + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Atentamente," + StringUtil.NewLine( ) + AV23sdtGlobal.gxTpr_Empresa;
         }
         // A port of 0 is replaced by 25.
         if ( (0==AV25PuertoSMTP) )
         {
            AV25PuertoSMTP = 25;
         }
         // Without a host the procedure stops with a status message, retN still 1 and nothing
         // stored.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17host)) )
         {
            context.StatusMessage( "Falta configurar el correo electrónico en Configuración|Remitente");
            cleanup();
            return  ;
         }
         AV14asunto = "Nueva clave para Gente Autogestion";
         AV16direccion = StringUtil.Trim( AV16direccion);
         AV19usuario = StringUtil.Trim( AV19usuario);
         AV17host = StringUtil.Trim( AV17host);
         // enviarcorreo receives both bodies and reports failure through a nonzero AV15error.
         new enviarcorreo(context ).execute(  AV48NombreRemitente,  AV22FunEmail,  AV16direccion,  AV19usuario,  AV18pwd,  AV17host,  AV13autentica,  AV14asunto,  AV21cuerpo,  AV35cuerpoHTML,  AV25PuertoSMTP,  AV26SSL_TLS, out  AV15error) ;
         // Only a send with AV15error 0 calls grabapwd, so a failed send stores nothing.
         if ( (0==AV15error) )
         {
            // The password date is a fixed date with its time cleared, and the same value goes to
            // grabapwd and plgcontrasenia.
            AV29PwdFecha = DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1961, 9, 12));
            new grabapwd(context ).execute(  AV44FunId,  AV9FunPwdAG,  AV29PwdFecha,  2) ;
            // plgcontrasenia runs only when CONTRACADU is between 1 and 998; values of 0 or less
            // and of 999 or more skip it.
            if ( ( AV30ContraCaducidad > 0 ) && ( AV30ContraCaducidad < 999 ) )
            {
               new plgcontrasenia(context ).execute(  AV44FunId,  "G",  1, out  AV28Mensajeerror, ref  AV9FunPwdAG, ref  AV31FunPwdAGAux, ref  AV29PwdFecha) ;
            }
            AV24retN = 0;
            // Marks the employee with S through psetforzarcambiocontra; its AV47IsOk result does
            // not affect retN.
            new psetforzarcambiocontra(context ).execute(  AV44FunId,  "S", out  AV47IsOk) ;
         }
         else
         {
            context.StatusMessage( "Error al enviar la nueva contraseña");
            AV24retN = 1;
         }
         cleanup();
      }

      /// <summary>
      /// Builds AV9FunPwdAG from 8 characters of the 36-character set of digits and letters. Each
      /// pick is independent, so characters can repeat. For example, position 11 picks Q, the first
      /// letter after the ten digits.
      /// </summary>
      void S111( )
      {
         /* 'GENERA_PWD' Routine */
         returnInSub = false;
         AV10string = "1234567890QWERTYUIOPASDFGHJKLZXCVBNM";
         AV9FunPwdAG = "";
         AV12i = 1;
         while ( AV12i <= 8 )
         {
            // SecureRandomIndex returns 0 to 35, and adding 1 gives the positions 1 to 36 used
            // with StringUtil.Substring.
            AV11num = (short)(SecureRandomIndex( 36)+1);
            AV9FunPwdAG += StringUtil.Substring( AV10string, AV11num, 1);
            AV12i = (short)(AV12i+1);
         }
      }

      /// <summary>
      /// Reads 4 bytes from a cryptographic generator as an unsigned 32-bit value and reduces it
      /// modulo range. For example, a value of 73 with range 36 yields 1, which S111 turns into
      /// position 2, the character 2. range must be positive, because 0 makes the modulo throw
      /// DivideByZeroException.
      /// </summary>
      private static int SecureRandomIndex( int range )
      {
         byte[] bytes = new byte[4];
         using ( RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider() )
         {
            rng.GetBytes(bytes);
         }
         return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)range);
      }

      /// <summary>
      /// Fills the first four slots of the word, value and marker arrays passed to psusticlaves:
      /// EMP with the company base, PWD with the new password, NOMFUN with the trimmed name and
      /// CEDFUN with the document number, each marked I. The other 496 slots keep the empty strings
      /// from initialize. S131 runs first so that the name and document are loaded.
      /// </summary>
      void S121( )
      {
         /* 'COLOCAPALABRAS' Routine */
         returnInSub = false;
         S131 ();
         if (returnInSub) return;
         AV41Pal[0] = "EMP";
         AV42Val[0] = AV23sdtGlobal.gxTpr_Base;
         AV43Id[0] = "I";
         AV41Pal[1] = "PWD";
         AV42Val[1] = AV9FunPwdAG;
         AV43Id[1] = "I";
         AV41Pal[2] = "NOMFUN";
         AV42Val[2] = StringUtil.Trim( AV46FunNomApe);
         AV43Id[2] = "I";
         AV41Pal[3] = "CEDFUN";
         AV42Val[3] = AV45FunDocumNro;
         AV43Id[3] = "I";
      }

      /// <summary>
      /// Loads the name and document number for AV44FunId through cursor P001W2. If the first
      /// status is already 101 (no row), both stay empty.
      /// </summary>
      void S131( )
      {
         /* 'DATOS_FUNCIONARIOS' Routine */
         returnInSub = false;
         AV45FunDocumNro = "";
         AV46FunNomApe = "";
         /* Using cursor P001W2 */
         pr_default.execute(0, new Object[] {AV44FunId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81FunId = P001W2_A81FunId[0];
            A119FunNomApe = P001W2_A119FunNomApe[0];
            A120FunDocumNr = P001W2_A120FunDocumNr[0];
            n120FunDocumNr = P001W2_n120FunDocumNr[0];
            AV46FunNomApe = A119FunNomApe;
            AV45FunDocumNro = StringUtil.Trim( A120FunDocumNr);
            // The loop exits after the first row.
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Shared exit path: closes connections only when this instance owns its context (IsMain),
      /// then calls ExitApp.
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
         AV23sdtGlobal = new SdtsdtGlobal(context);
         AV21cuerpo = "";
         AV35cuerpoHTML = "";
         AV36ArchBinario = "";
         AV48NombreRemitente = "";
         AV16direccion = "";
         AV19usuario = "";
         AV18pwd = "";
         AV34pwd1 = "";
         GXt_char14 = "";
         GXt_char13 = "";
         GXt_char11 = "";
         AV17host = "";
         GXt_char10 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char16 = "";
         AV37ExtBin = "";
         AV33File = new GxFile(context.GetPhysicalPath());
         AV39Lineas = new GxSimpleCollection<string>();
         AV40Linea = "";
         // Each placeholder array has 500 slots, all set to empty; S121 fills only slots 0 to 3.
         AV41Pal = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV41Pal[GX_I-1] = "";
         }
         AV42Val = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV42Val[GX_I-1] = "";
         }
         AV43Id = new string[500] ;
         for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
         {
            AV43Id[GX_I-1] = "";
         }
         AV9FunPwdAG = "";
         AV14asunto = "";
         AV29PwdFecha = DateTime.MinValue;
         AV28Mensajeerror = "";
         AV31FunPwdAGAux = "";
         AV10string = "";
         AV46FunNomApe = "";
         AV45FunDocumNro = "";
         scmdbuf = "";
         // These are one-element buffers that receive each fetched row, and pr_default binds them
         // to cursor 0 in this order.
         P001W2_A81FunId = new int[1] ;
         P001W2_A119FunNomApe = new string[] {""} ;
         P001W2_A120FunDocumNr = new string[] {""} ;
         P001W2_n120FunDocumNr = new bool[] {false} ;
         A119FunNomApe = "";
         A120FunDocumNr = "";
         pr_default = new DataStoreProvider(context, new enviaclavenueva__default(),
            new Object[][] {
                new Object[] {
               P001W2_A81FunId, P001W2_A119FunNomApe, P001W2_A120FunDocumNr, P001W2_n120FunDocumNr
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV24retN ;
      private short GXt_int15 ;
      private short GXt_int12 ;
      private short AV13autentica ;
      private short GXt_int9 ;
      private short AV25PuertoSMTP ;
      private short GXt_int6 ;
      private short AV26SSL_TLS ;
      private short GXt_int3 ;
      private short AV30ContraCaducidad ;
      private short AV38ret ;
      private short AV12i ;
      private short AV11num ;
      private int AV44FunId ;
      private int AV51GXV1 ;
      private int A81FunId ;
      private int GX_I ;
      private long AV15error ;
      private string AV21cuerpo ;
      private string AV35cuerpoHTML ;
      private string AV36ArchBinario ;
      private string AV48NombreRemitente ;
      private string AV16direccion ;
      private string AV19usuario ;
      private string AV18pwd ;
      private string AV34pwd1 ;
      private string GXt_char14 ;
      private string GXt_char13 ;
      private string GXt_char11 ;
      private string AV17host ;
      private string GXt_char10 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char16 ;
      private string AV37ExtBin ;
      private string AV40Linea ;
      private string[] AV41Pal ;
      private string[] AV42Val ;
      private string[] AV43Id ;
      private string AV14asunto ;
      private string AV28Mensajeerror ;
      private string AV10string ;
      private string AV46FunNomApe ;
      private string AV45FunDocumNro ;
      private string scmdbuf ;
      private string A119FunNomApe ;
      private string A120FunDocumNr ;
      private DateTime AV29PwdFecha ;
      private bool returnInSub ;
      private bool AV47IsOk ;
      private bool n120FunDocumNr ;
      private string AV22FunEmail ;
      private string AV9FunPwdAG ;
      private string AV31FunPwdAGAux ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P001W2_A81FunId ;
      private string[] P001W2_A119FunNomApe ;
      private string[] P001W2_A120FunDocumNr ;
      private bool[] P001W2_n120FunDocumNr ;
      private short aP2_retN ;
      private GxSimpleCollection<string> AV39Lineas ;
      private GxFile AV33File ;
      private SdtsdtGlobal AV23sdtGlobal ;
   }

   /// <summary>
   /// Defines the single employee cursor and copies its columns into the bound buffers.
   /// </summary>
   public class enviaclavenueva__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP001W2;
            prmP001W2 = new Object[] {
            new ParDef("@AV44FunId",GXType.Int32,9,0)
            };
            // Reads the employee row by FunId with NOLOCK, so uncommitted data can be returned.
            def = new CursorDef[] {
                new CursorDef("P001W2", "SELECT [FunId], [FunNomApe], [FunDocumNr] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV44FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001W2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills the buffers in the order bound in initialize: the id, the name up to 35
               // characters, the document up to 15 characters, and a flag set when the document is
               // NULL.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
