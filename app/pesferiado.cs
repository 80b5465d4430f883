using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;

namespace GeneXus.Programs
{
  /// <summary>
  /// Procedure answering whether a date is listed in a holiday calendar (CalFer1) for the given
  /// calendar id.
  /// </summary>
  public class pesferiado : GXProcedure
  {
    /// <summary>
    /// Standalone use: creates and owns its context, so cleanup closes its connections.
    /// </summary>
    public pesferiado( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("FennovanCarmine");
    }

    /// <summary>
    /// Called from another procedure: shares the caller's context, so cleanup leaves its
    /// connections open.
    /// </summary>
    public pesferiado( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
    }

    public void execute( string aP0_CalFerId ,
                         DateTime aP1_CalFerFch ,
                         out short aP2_EsFeriado )
    {
      this.A100CalFerId = aP0_CalFerId;
      this.A103CalFerFch = aP1_CalFerFch;
      this.AV8EsFeriado = 0 ;
      initialize();
      executePrivate();
      aP2_EsFeriado=this.AV8EsFeriado;
    }

    public short executeUdp( string aP0_CalFerId ,
                             DateTime aP1_CalFerFch )
    {
      execute(aP0_CalFerId, aP1_CalFerFch, out aP2_EsFeriado);
      return AV8EsFeriado ;
    }

    public void executeSubmit( string aP0_CalFerId ,
                               DateTime aP1_CalFerFch ,
                               out short aP2_EsFeriado )
    {
      pesferiado objpesferiado;
      objpesferiado = new pesferiado();
      objpesferiado.A100CalFerId = aP0_CalFerId;
      objpesferiado.A103CalFerFch = aP1_CalFerFch;
      objpesferiado.AV8EsFeriado = 0 ;
      objpesferiado.context.SetSubmitInitialConfig(context);
      objpesferiado.initialize();
      // The work runs on a thread-pool worker, on a separate instance with its own context that
      // copies the submit configuration from this one. The current culture is carried over to that
      // thread.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpesferiado);
      aP2_EsFeriado=this.AV8EsFeriado;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((pesferiado)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Failures on the worker are written to the event log under "Design" and then rethrown.
         GXUtil.SaveToEventLog( "Design", e);
         throw;
      }
    }

    /// <summary>
    /// Sets AV8EsFeriado to 1 when the calendar has a row for exactly this date, and leaves it 0
    /// otherwise.
    /// </summary>
    void executePrivate( )
    {
      /* Check if is a feriado */
      AV8EsFeriado = 0 ;
      /* Using cursor P002Y2 */
      pr_default.execute(0, new Object[] {A100CalFerId, A103CalFerFch});
      // Status 101 marks an exhausted cursor. The break means the body runs at most once, so one
      // matching row is enough.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A104CalFchDesc = P002Y2_A104CalFchDesc[0];
         AV8EsFeriado = 1 ;
         break;
      }
      // Reached after the break too, so the cursor is released whether or not a row matched.
      pr_default.close(0);
      cleanup();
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

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      scmdbuf = "";
      P002Y2_A100CalFerId = new string[] {""} ;
      P002Y2_A103CalFerFch = new DateTime[] {DateTime.MinValue} ;
      P002Y2_A104CalFchDesc = new string[] {""} ;
      A104CalFchDesc = "";
      pr_default = new DataStoreProvider(context, new pesferiado__default(),
         new Object[][] {
             new Object[] {
            P002Y2_A100CalFerId, P002Y2_A103CalFerFch, P002Y2_A104CalFchDesc
            }
         }
      );
      /* Execute Start event if defined. */
      this.context.Gx_err = 0 ;
   }

    private short AV8EsFeriado ;
    private string A100CalFerId ;
    private string scmdbuf ;
    private string A104CalFchDesc ;
    private DateTime A103CalFerFch ;
    private IGxDataStore dsTELLAVIO_MASTER ;
    private IGxDataStore dsMaster ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private string[] P002Y2_A100CalFerId ;
    private DateTime[] P002Y2_A103CalFerFch ;
    private string[] P002Y2_A104CalFchDesc ;
    private short aP2_EsFeriado ;
  }

  public class pesferiado__default : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
     };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // The definitions are static and built on first use, then shared by every instance in the
      // process.
      if ( def == null )
      {
       Object[] prmP002Y2;
       // The calendar id is declared as a one-character NVarChar, matching getString(1, 1) in
       // getResults; the date is compared as a date.
       prmP002Y2 = new Object[] {
       new ParDef("@CalFerId",GXType.NVarChar,1,0) ,
       new ParDef("@CalFerFch",GXType.Date,8,0)
       };
       // NOLOCK lets the lookup read rows other transactions have not committed yet and avoids
       // waiting on their locks.
       def= new CursorDef[] {
           new CursorDef("P002Y2", "SELECT [CalFerId], [CalFerFch], [CalFchDesc] FROM [CalFer1] WITH (NOLOCK) WHERE [CalFerId] = @CalFerId and [CalFerFch] = @CalFerFch ORDER BY [CalFerId], [CalFerFch] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Y2, 1,GxCacheFrequency.OFF ,false,true )
       };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column order here must match the SELECT list and the buffer order given to
             // DataStoreProvider in initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                return;
       }
    }

  }

  /// <summary>
  /// Procedure returning the description of a schedule (HorMarca) by its id.
  /// </summary>
  public class pgetdeshorario : GXProcedure
  {
    public pgetdeshorario( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("FennovanCarmine");
    }

    public pgetdeshorario( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
      dsMaster = context.GetDataStore("Master");
      dsDefault = context.GetDataStore("Default");
    }

    public void execute( ref short aP0_HMId ,
                         ref string aP1_HMDesc )
    {
      this.AV9HMId = aP0_HMId;
      this.AV8HMDesc = aP1_HMDesc;
      initialize();
      executePrivate();
      aP0_HMId=this.AV9HMId;
      aP1_HMDesc=this.AV8HMDesc;
    }

    public string executeUdp( ref short aP0_HMId )
    {
      execute(ref aP0_HMId, ref aP1_HMDesc);
      return AV8HMDesc ;
    }

    public void executeSubmit( ref short aP0_HMId ,
                               ref string aP1_HMDesc )
    {
      pgetdeshorario objpgetdeshorario;
      objpgetdeshorario = new pgetdeshorario();
      objpgetdeshorario.AV9HMId = aP0_HMId;
      objpgetdeshorario.AV8HMDesc = aP1_HMDesc;
      objpgetdeshorario.context.SetSubmitInitialConfig(context);
      objpgetdeshorario.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetdeshorario);
      aP0_HMId=this.AV9HMId;
      aP1_HMDesc=this.AV8HMDesc;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((pgetdeshorario)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw;
      }
    }

    void executePrivate( )
    {
      // The description stays empty when no HorMarca row has this id.
      AV8HMDesc = "" ;
      /* Using cursor P002F2 */
      pr_default.execute(0, new Object[] {AV9HMId});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A385HMId = P002F2_A385HMId[0];
         A386HMDesc = P002F2_A386HMDesc[0];
         AV8HMDesc = A386HMDesc;
         break;
      }
      pr_default.close(0);
      cleanup();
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

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      scmdbuf = "";
      P002F2_A385HMId = new short[1] ;
      P002F2_A386HMDesc = new string[] {""} ;
      A386HMDesc = "";
      pr_default = new DataStoreProvider(context, new pgetdeshorario__default(),
         new Object[][] {
             new Object[] {
            P002F2_A385HMId, P002F2_A386HMDesc
            }
         }
      );
      /* Execute Start event if defined. */
      this.context.Gx_err = 0 ;
   }

    private short AV9HMId ;
    private short A385HMId ;
    private string AV8HMDesc ;
    private string scmdbuf ;
    private string A386HMDesc ;
    private IGxDataStore dsTELLAVIO_MASTER ;
    private IGxDataStore dsMaster ;
    private IGxDataStore dsDefault ;
    private short aP0_HMId ;
    private string aP1_HMDesc ;
    private IDataStoreProvider pr_default ;
    private short[] P002F2_A385HMId ;
    private string[] P002F2_A386HMDesc ;
  }

  public class pgetdeshorario__default : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
     };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP002F2;
       prmP002F2 = new Object[] {
       new ParDef("@AV9HMId",GXType.Int16,4,0)
       };
       def= new CursorDef[] {
           new CursorDef("P002F2", "SELECT [HMId], [HMDesc] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV9HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002F2, 1,GxCacheFrequency.OFF ,false,true )
       };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The description is read up to 20 characters; the id is an Int16, matching the short
             // parameter.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                return;
       }
    }

  }

#if BEFORECONNECTNET_DATOS_CONEXION
  // The variant of beforeconnectnet that keeps the connection data in SDT_Datos_Conexion; the one built is 006/019's (sdtGlobal).
  /// <summary>
  /// Fills a data store's user, password and connection data from the saved connection settings,
  /// reading gente.ini when no server is saved.
  /// </summary>
  public class beforeconnectnet : GXProcedure
  {
    public beforeconnectnet( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("FennovanCarmine");
    }

    public beforeconnectnet( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
    {
      this.AV11DBConnection = aP0_DBConnection;
      initialize();
      executePrivate();
      aP0_DBConnection=this.AV11DBConnection;
    }

    public GeneXus.Data.ADO.GxDataStore executeUdp( GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
    {
      execute(ref aP0_DBConnection);
      return AV11DBConnection ;
    }

    public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
    {
      beforeconnectnet objbeforeconnectnet;
      objbeforeconnectnet = new beforeconnectnet();
      objbeforeconnectnet.AV11DBConnection = aP0_DBConnection;
      objbeforeconnectnet.context.SetSubmitInitialConfig(context);
      objbeforeconnectnet.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objbeforeconnectnet);
      aP0_DBConnection=this.AV11DBConnection;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((beforeconnectnet)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw;
      }
    }

    void executePrivate( )
    {
      new get_sdt_datos_conexion(context ).execute( out  AV16SDT_Datos_Conexion) ;
      // The base name falls back to the global settings only when the saved value is blank after
      // trimming.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Base))) )
      {
         new get_sdtglobal(context ).execute( out  AV15sdtGlobal) ;
         AV16SDT_Datos_Conexion.gxTpr_Base = AV15sdtGlobal.gxTpr_Base;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Servidor))) )
      {
         // gente.ini is only consulted when the saved settings have no server. A non-zero retN
         // here means the file could not be read.
         new leegenteini(context ).execute( "servidor", out  AV14valor, out  AV13retN) ;
         if ( AV13retN == 0 )
         {
            // A colon between host and port becomes a comma, the port separator SQL Server
            // connection strings use. The same replacement is applied again when the connection
            // string is built, so a server saved with a colon still works.
            AV16SDT_Datos_Conexion.gxTpr_Servidor = StringUtil.StringReplace( AV14valor, ":", ",");
            // The result codes of this read and of the password reads are not checked; only the
            // server read decides the branch.
            new leegenteini(context ).execute( "usuario", out  AV14valor, out  AV13retN) ;
            GXt_char1 = AV14valor;
            new pdecryp64(context ).execute( AV14valor, out  GXt_char1) ;
            AV14valor = GXt_char1;
            // Keeps up to 100 characters starting at position 3 of the decoded text; the
            // characters before that position never reach the user name.
            AV14valor = StringUtil.Substring( AV14valor, 3, 100);
            AV16SDT_Datos_Conexion.gxTpr_Usuariobd = AV14valor;
            new leegenteini(context ).execute( "contraseña", out  AV14valor, out  AV13retN) ;
            // Falls back to the key spelled without the tilde when the first key yields an empty
            // value.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14valor)) )
            {
               new leegenteini(context ).execute( "contrasenia", out  AV14valor, out  AV13retN) ;
            }
            GXt_char1 = AV14valor;
            new pdecryp64(context ).execute( AV14valor, out  GXt_char1) ;
            AV14valor = GXt_char1;
            // Same trimming as for the user: up to 100 characters from position 3 of the decoded
            // password.
            AV14valor = StringUtil.Substring( AV14valor, 3, 100);
            AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = AV14valor;
            GXt_char1 = "";
            // The credentials read from gente.ini are encoded again before being saved, so the
            // stored settings always hold the encoded form and the single decode below applies
            // whichever path filled them.
            new pencryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
            AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
            GXt_char1 = "";
            new pencryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
            AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
            new set_sdt_datos_conexion(context ).execute(  AV16SDT_Datos_Conexion) ;
         }
         else
         {
            // Execution continues after this message, so the connection is still configured from
            // whatever the saved settings hold.
            Gx_msg = "Error: No existe el archivo gente.ini o no se puede acceder.";
            GX_msglist.addItem(Gx_msg);
         }
      }
      // Both paths reach here with an encoded user and password; each is decoded exactly once
      // before it goes into the connection.
      GXt_char1 = "";
      new pdecryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
      AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
      GXt_char1 = "";
      new pdecryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
      AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
      // Data store ids are compared case-insensitively. An id matching none of the three names
      // leaves AV9base empty, as set in initialize.
      if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "DEFAULT") == 0 )
      {
         AV9base = AV16SDT_Datos_Conexion.gxTpr_Base;
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "MASTER") == 0 )
      {
         AV9base = "master";
      }
      else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "TELLAVIO_MASTER") == 0 )
      {
         AV9base = "TELLAVIO_MASTER";
      }
      AV11DBConnection.Connection.UserId = AV16SDT_Datos_Conexion.gxTpr_Usuariobd;
      AV11DBConnection.Connection.UserPassword = AV16SDT_Datos_Conexion.gxTpr_Contraseniabd;
      // Example: server "db01:1433" and base "Personal" give
      // "Database=Personal;Server=db01,1433;".
      AV11DBConnection.Connection.Data = "Database=" + AV9base + ";Server=" + StringUtil.StringReplace( AV16SDT_Datos_Conexion.gxTpr_Servidor, ":", ",") + ";";
      AV11DBConnection.Connection.ShowPrompt = 2 ;
      cleanup();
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

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      AV16SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
      AV15sdtGlobal = new SdtsdtGlobal(context);
      AV14valor = "";
      Gx_msg = "";
      GXt_char1 = "";
      AV9base = "";
      /* Execute Start event if defined. */
      this.context.Gx_err = 0 ;
   }

    private short AV13retN ;
    private string AV14valor ;
    private string Gx_msg ;
    private string GXt_char1 ;
    private string AV9base ;
    private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
    private GeneXus.Data.ADO.GxDataStore AV11DBConnection ;
    private SdtsdtGlobal AV15sdtGlobal ;
    private SdtSDT_Datos_Conexion AV16SDT_Datos_Conexion ;
  }
#endif

  /// <summary>
  /// Validates a day's two entry/exit pairs and collects messages in AV15SDTMEnsajes. AV16Ret ends
  /// as 1 if any check failed and 0 otherwise. A zero time means the time was not entered.
  /// </summary>
  public class pctrhoras : GXProcedure
  {
    public pctrhoras( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("FennovanCarmine");
    }

    public pctrhoras( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void execute( ref DateTime aP0_Fecha ,
                         ref decimal aP1_HoraE1 ,
                         ref decimal aP2_HoraS1 ,
                         ref decimal aP3_HoraE2 ,
                         ref decimal aP4_HoraS2 ,
                         ref SdtSDTMensajes aP5_SDTMEnsajes ,
                         ref short aP6_Ret )
    {
      this.AV9Fecha = aP0_Fecha;
      this.AV8HoraE1 = aP1_HoraE1;
      this.AV10HoraS1 = aP2_HoraS1;
      this.AV11HoraE2 = aP3_HoraE2;
      this.AV12HoraS2 = aP4_HoraS2;
      this.AV15SDTMEnsajes = aP5_SDTMEnsajes;
      this.AV16Ret = aP6_Ret;
      initialize();
      executePrivate();
      aP0_Fecha=this.AV9Fecha;
      aP1_HoraE1=this.AV8HoraE1;
      aP2_HoraS1=this.AV10HoraS1;
      aP3_HoraE2=this.AV11HoraE2;
      aP4_HoraS2=this.AV12HoraS2;
      aP5_SDTMEnsajes=this.AV15SDTMEnsajes;
      aP6_Ret=this.AV16Ret;
    }

    public short executeUdp( ref DateTime aP0_Fecha ,
                             ref decimal aP1_HoraE1 ,
                             ref decimal aP2_HoraS1 ,
                             ref decimal aP3_HoraE2 ,
                             ref decimal aP4_HoraS2 ,
                             ref SdtSDTMensajes aP5_SDTMEnsajes )
    {
      execute(ref aP0_Fecha, ref aP1_HoraE1, ref aP2_HoraS1, ref aP3_HoraE2, ref aP4_HoraS2, ref aP5_SDTMEnsajes, ref aP6_Ret);
      return AV16Ret ;
    }

    public void executeSubmit( ref DateTime aP0_Fecha ,
                               ref decimal aP1_HoraE1 ,
                               ref decimal aP2_HoraS1 ,
                               ref decimal aP3_HoraE2 ,
                               ref decimal aP4_HoraS2 ,
                               ref SdtSDTMensajes aP5_SDTMEnsajes ,
                               ref short aP6_Ret )
    {
      pctrhoras objpctrhoras;
      objpctrhoras = new pctrhoras();
      objpctrhoras.AV9Fecha = aP0_Fecha;
      objpctrhoras.AV8HoraE1 = aP1_HoraE1;
      objpctrhoras.AV10HoraS1 = aP2_HoraS1;
      objpctrhoras.AV11HoraE2 = aP3_HoraE2;
      objpctrhoras.AV12HoraS2 = aP4_HoraS2;
      objpctrhoras.AV15SDTMEnsajes = aP5_SDTMEnsajes;
      objpctrhoras.AV16Ret = aP6_Ret;
      objpctrhoras.context.SetSubmitInitialConfig(context);
      objpctrhoras.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpctrhoras);
      aP0_Fecha=this.AV9Fecha;
      aP1_HoraE1=this.AV8HoraE1;
      aP2_HoraS1=this.AV10HoraS1;
      aP3_HoraE2=this.AV11HoraE2;
      aP4_HoraS2=this.AV12HoraS2;
      aP5_SDTMEnsajes=this.AV15SDTMEnsajes;
      aP6_Ret=this.AV16Ret;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((pctrhoras)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw;
      }
    }

    void executePrivate( )
    {
      // Cleared first so the list only carries messages for this call's date.
      AV15SDTMEnsajes.gxTpr_Mensaje.Clear();
      AV16Ret = 0 ;
      // pctrhor1 flags an invalid time with "S". All four times are checked, so several messages
      // can pile up in one call.
      new pctrhor1(context ).execute( ref  AV8HoraE1, ref  AV17Mal) ;
      if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
      {
         Gx_msg = "Hora de entrada 1 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      new pctrhor1(context ).execute( ref  AV10HoraS1, ref  AV17Mal) ;
      if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
      {
         Gx_msg = "Hora de salida 1 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      new pctrhor1(context ).execute( ref  AV11HoraE2, ref  AV17Mal) ;
      if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
      {
         Gx_msg = "Hora de entrada 2 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      new pctrhor1(context ).execute( ref  AV12HoraS2, ref  AV17Mal) ;
      if ( StringUtil.StrCmp(AV17Mal, "S") == 0 )
      {
         Gx_msg = "Hora de salida 2 incorrecta el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      // A pair where both times are zero is accepted as not worked; only a single missing half is
      // an error. Example: E1 0 and S1 12 give "Falta hora de entrada 1"; adding E2 14 with S2 0
      // also gives "Falta hora de salida 2", and Ret is 1.
      if ( ( AV8HoraE1 == Convert.ToDecimal(0) ) && ( AV10HoraS1 != Convert.ToDecimal(0) ) )
      {
         Gx_msg = "Falta hora de entrada 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      if ( ( AV8HoraE1 != Convert.ToDecimal(0) ) && ( AV10HoraS1 == Convert.ToDecimal(0) ) )
      {
         Gx_msg = "Falta hora de salida 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      if ( ( AV11HoraE2 == Convert.ToDecimal(0) ) && ( AV12HoraS2 != Convert.ToDecimal(0) ) )
      {
         Gx_msg = "Falta hora de entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      if ( ( AV11HoraE2 != Convert.ToDecimal(0) ) && ( AV12HoraS2 == Convert.ToDecimal(0) ) )
      {
         Gx_msg = "Falta hora de salida 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
         AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
         AV16Ret = 1 ;
      }
      // Ordering checks run only when every earlier check passed.
      if ( AV16Ret != 1 )
      {
         // After the pair checks passed, the second-pair times are either both zero or both set,
         // so this skips the ordering checks only when the second pair is empty.
         if ( ( Convert.ToDecimal(0) != AV11HoraE2 ) || ( Convert.ToDecimal(0) != AV12HoraS2 ) )
         {
            if ( ( AV11HoraE2 < AV10HoraS1 ) && ( AV12HoraS2 < AV11HoraE2 ) )
            {
               Gx_msg = "La salida 2 debe ser posterior a la entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
               AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
               AV16Ret = 1 ;
            }
            if ( AV10HoraS1 < AV8HoraE1 )
            {
               if ( AV11HoraE2 < AV10HoraS1 )
               {
                  Gx_msg = "La entrada 2 debe ser posterior a la salida 1 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
                  AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
                  AV16Ret = 1 ;
               }
               if ( AV12HoraS2 < AV11HoraE2 )
               {
                  Gx_msg = "La salida 2 debe ser posterior a la entrada 2 el " + context.localUtil.DToC( AV9Fecha, 2, "/");
                  AV15SDTMEnsajes.gxTpr_Mensaje.Add(Gx_msg, 0);
                  AV16Ret = 1 ;
               }
            }
         }
      }
      cleanup();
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

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
      AV17Mal = "";
      Gx_msg = "";
      /* Execute Start event if defined. */
      this.context.Gx_err = 0 ;
   }

    private short AV16Ret ;
    private decimal AV8HoraE1 ;
    private decimal AV10HoraS1 ;
    private decimal AV11HoraE2 ;
    private decimal AV12HoraS2 ;
    private string AV17Mal ;
    private string Gx_msg ;
    private DateTime AV9Fecha ;
    private DateTime aP0_Fecha ;
    private decimal aP1_HoraE1 ;
    private decimal aP2_HoraS1 ;
    private decimal aP3_HoraE2 ;
    private decimal aP4_HoraS2 ;
    private SdtSDTMensajes aP5_SDTMEnsajes ;
    private short aP6_Ret ;
    private SdtSDTMensajes AV15SDTMEnsajes ;
  }

}
