using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
#if BEFORECONNECTNET_DATOS_CONEXION
	// The variant of beforeconnectnet that keeps the connection data in SDT_Datos_Conexion; the one built is 006/019's (sdtGlobal).
	public class beforeconnectnet : GXProcedure
	{
		public beforeconnectnet( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public beforeconnectnet( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs before a data store connects and fills in its user, password and connection data;
		/// the store passed by ref is changed in place and handed back.
		/// </summary>
		public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			this.AV11DBConnection = aP0_DBConnection;
			initialize();
			executePrivate();
			aP0_DBConnection=this.AV11DBConnection;
		}

		public GeneXus.Data.ADO.GxDataStore executeUdp( GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			this.execute(ref aP0_DBConnection);
			return AV11DBConnection ;
		}

		public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
		{
			beforeconnectnet objbeforeconnectnet;
			objbeforeconnectnet = new beforeconnectnet();
			objbeforeconnectnet.AV11DBConnection = aP0_DBConnection;
			objbeforeconnectnet.context.SetSubmitInitialConfig(context);
			objbeforeconnectnet.initialize();
			// The copy runs on a thread-pool thread; the ref argument is set from this instance,
			// not from the queued copy, so it does not reflect the background work.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objbeforeconnectnet);
			aP0_DBConnection=this.AV11DBConnection;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((beforeconnectnet)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new get_sdt_datos_conexion(context ).execute( out  AV16SDT_Datos_Conexion) ;
			// Settings fallback order: a blank database name is taken from the global settings; a
			// blank server makes the user, password and server come from gente.ini.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Base))) )
			{
				new get_sdtglobal(context ).execute( out  AV15sdtGlobal) ;
				AV16SDT_Datos_Conexion.gxTpr_Base = AV15sdtGlobal.gxTpr_Base;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Servidor))) )
			{
				new leegenteini(context ).execute( "servidor", out  AV14valor, out  AV13retN) ;
				if ( AV13retN == 0 )
				{
					// The ini may write host and port as "host:port"; SQL Server expects
					// "host,port", so the colon is replaced.
					AV16SDT_Datos_Conexion.gxTpr_Servidor = StringUtil.StringReplace( AV14valor, ":", ",");
					new leegenteini(context ).execute( "usuario", out  AV14valor, out  AV13retN) ;
					GXt_char1 = AV14valor;
					new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
					AV14valor = GXt_char1;
					// After decrypting, the value is taken from the 3rd character on, up to 100
					// characters; for "xyuser" the result is "user".
					AV14valor = StringUtil.Substring( AV14valor, 3, 100);
					AV16SDT_Datos_Conexion.gxTpr_Usuariobd = AV14valor;
					new leegenteini(context ).execute( "contraseña", out  AV14valor, out  AV13retN) ;
					// The password key is tried with "ñ" first and then spelled "contrasenia", so
					// either ini spelling works.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14valor)) )
					{
						new leegenteini(context ).execute( "contrasenia", out  AV14valor, out  AV13retN) ;
					}
					GXt_char1 = AV14valor;
					new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
					AV14valor = GXt_char1;
					AV14valor = StringUtil.Substring( AV14valor, 3, 100);
					AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = AV14valor;
					// User and password are encrypted again before being stored, so the stored
					// settings always hold them encrypted, the same form the stored-settings path
					// reads.
					GXt_char1 = "";
					new pencryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
					AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
					GXt_char1 = "";
					new pencryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
					AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
					new set_sdt_datos_conexion(context ).execute(  AV16SDT_Datos_Conexion) ;
				}
				else
				{
					// The error goes to the message list only; processing continues and the
					// connection is still built from whatever settings were loaded.
					Gx_msg = "Error: No existe el archivo gente.ini o no se puede acceder.";
					GX_msglist.addItem(Gx_msg);
				}
			}
			// Both credential sources end up here in encrypted form, so they are decrypted once
			// for use on the connection.
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
			AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
			AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
			// The database name depends on which data store is connecting: DEFAULT uses the
			// configured base, the other two use fixed names; any other id leaves the name empty.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "DEFAULT") == 0 )
			{
				AV9base = AV16SDT_Datos_Conexion.gxTpr_Base;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "MASTER") == 0 )
				{
					AV9base = "master";
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "TELLAVIO_MASTER") == 0 )
					{
						AV9base = "TELLAVIO_MASTER";
					}
				}
			}
			AV11DBConnection.Connection.UserId = AV16SDT_Datos_Conexion.gxTpr_Usuariobd;
			AV11DBConnection.Connection.UserPassword = AV16SDT_Datos_Conexion.gxTpr_Contraseniabd;
			// Server gets the same colon-to-comma change, since a value read from stored settings
			// skips the ini branch.
			AV11DBConnection.Connection.Data = "Database=" + AV9base + ";Server=" + StringUtil.StringReplace( AV16SDT_Datos_Conexion.gxTpr_Servidor, ":", ",") + ";";
			AV11DBConnection.Connection.ShowPrompt = 2;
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
			AV16SDT_Datos_Conexion = new GeneXus.Programs.SdtSDT_Datos_Conexion(context);
			AV15sdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context);
			AV14valor = "";
			Gx_msg = "";
			GXt_char1 = "";
			AV9base = "";
			context.Gx_err = 0;
		}

		private short AV13retN ;
		private String AV14valor ;
		private String Gx_msg ;
		private String GXt_char1 ;
		private String AV9base ;
		private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
		private GeneXus.Data.ADO.GxDataStore AV11DBConnection ;
		private SdtsdtGlobal AV15sdtGlobal ;
		private SdtSDT_Datos_Conexion AV16SDT_Datos_Conexion ;
	}
#endif

	public class supervisafuncionario : GXProcedure
	{
		public supervisafuncionario( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public supervisafuncionario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
							 short aP1_FunAId ,
							 out String aP2_Supervisa )
		{
			this.AV11FunId = aP0_FunId;
			this.AV12FunAId = aP1_FunAId;
			this.AV8Supervisa = "" ;
			initialize();
			executePrivate();
			aP2_Supervisa=this.AV8Supervisa;
		}

		public String executeUdp( int aP0_FunId ,
								  short aP1_FunAId )
		{
			execute(aP0_FunId, aP1_FunAId, out aP2_Supervisa);
			return AV8Supervisa ;
		}

		public void executeSubmit( int aP0_FunId ,
								   short aP1_FunAId ,
								   out String aP2_Supervisa )
		{
			supervisafuncionario objsupervisafuncionario;
			objsupervisafuncionario = new supervisafuncionario();
			objsupervisafuncionario.AV11FunId = aP0_FunId;
			objsupervisafuncionario.AV12FunAId = aP1_FunAId;
			objsupervisafuncionario.AV8Supervisa = "" ;
			objsupervisafuncionario.context.SetSubmitInitialConfig(context);
			objsupervisafuncionario.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objsupervisafuncionario);
			aP2_Supervisa=this.AV8Supervisa;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((supervisafuncionario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Returns "S" when the signed-in employee, read from the global settings, is a supervisor
		/// whose supervised value matches the target employee's attribute of the same id, and "N"
		/// otherwise, including when no rows match.
		/// </summary>
		void executePrivate( )
		{
			AV8Supervisa = "N";
			new get_sdtglobal(context ).execute( out  AV9SdtGlobal) ;
			/* Using cursor P002S2 */
			pr_default.execute(0, new Object[] {AV9SdtGlobal.gxTpr_Funid, AV12FunAId});
			// Status 101 signals the end of the cursor's rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1291SupFunAId = P002S2_A1291SupFunAId[0];
				A1290SupFunId = P002S2_A1290SupFunId[0];
				A1292SupA = P002S2_A1292SupA[0];
				// Each supervisor row supplies a value that S111 compares against the target
				// employee's attribute.
				AV13GhId = A1292SupA;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// The first match is enough, so the scan stops as soon as one supervisor row
				// matches.
				if ( StringUtil.StrCmp(AV8Supervisa, "S") == 0 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		protected void S111( )
		{
			// Looks for the target employee's attribute row with level 0 and the given attribute
			// id whose value equals AV13GhId; any hit sets the result to "S".
			returnInSub = false;
			/* Using cursor P002S3 */
			pr_default.execute(1, new Object[] {AV11FunId, AV12FunAId, AV13GhId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1208FunAValor = P002S3_A1208FunAValor[0];
				A1205FunAId = P002S3_A1205FunAId[0];
				A82FunAL = P002S3_A82FunAL[0];
				A81FunId = P002S3_A81FunId[0];
				AV8Supervisa = "S";
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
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
			AV8Supervisa = "";
			AV9SdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context);
			scmdbuf = "";
			P002S2_A1291SupFunAId = new short[1] ;
			P002S2_A1290SupFunId = new int[1] ;
			P002S2_A1292SupA = new String[] {""} ;
			A1292SupA = "";
			AV13GhId = "";
			P002S3_A1208FunAValor = new String[] {""} ;
			P002S3_A1205FunAId = new short[1] ;
			P002S3_A82FunAL = new short[1] ;
			P002S3_A81FunId = new int[1] ;
			A1208FunAValor = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.supervisafuncionario__default(),
				new Object[][] {
					new Object[] {
					P002S2_A1291SupFunAId, P002S2_A1290SupFunId, P002S2_A1292SupA
					}
					, new Object[] {
					P002S3_A1208FunAValor, P002S3_A1205FunAId, P002S3_A82FunAL, P002S3_A81FunId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12FunAId ;
		private short A1291SupFunAId ;
		private short A1205FunAId ;
		private short A82FunAL ;
		private int AV11FunId ;
		private int A1290SupFunId ;
		private int A81FunId ;
		private String AV8Supervisa ;
		private String scmdbuf ;
		private String A1292SupA ;
		private String AV13GhId ;
		private String A1208FunAValor ;
		private bool returnInSub ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P002S2_A1291SupFunAId ;
		private int[] P002S2_A1290SupFunId ;
		private String[] P002S2_A1292SupA ;
		private String[] P002S3_A1208FunAValor ;
		private short[] P002S3_A1205FunAId ;
		private short[] P002S3_A82FunAL ;
		private int[] P002S3_A81FunId ;
		private String aP2_Supervisa ;
		private SdtsdtGlobal AV9SdtGlobal ;
	}

	public class supervisafuncionario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP002S2;
				 prmP002S2 = new Object[] {
				new ParDef("@AV9SdtGlobal__Funid",GXType.Int32,9,0) ,
				new ParDef("@AV12FunAId",GXType.Int16,4,0)
				} ;
				 Object[] prmP002S3;
				 prmP002S3 = new Object[] {
				new ParDef("@AV11FunId",GXType.Int32,9,0) ,
				new ParDef("@AV12FunAId",GXType.Int16,4,0) ,
				new ParDef("@AV13GhId",GXType.NChar,200,0)
				} ;
				 // NOLOCK reads can see uncommitted rows; the supervision check reads without
				 // taking shared locks.
				 def = new CursorDef[] {
					 new CursorDef("P002S2", "SELECT [SupFunAId], [SupFunId], [SupA] FROM [Supervi1] WITH (NOLOCK) WHERE [SupFunId] = @AV9SdtGlobal__Funid and [SupFunAId] = @AV12FunAId ORDER BY [SupFunId], [SupFunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002S2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002S3", "SELECT [FunAValor], [FunAId], [FunAL], [FunId] FROM [FunAtrVa] WITH (NOLOCK) WHERE ([FunId] = @AV11FunId and [FunAL] = 0 and [FunAId] = @AV12FunAId) AND ([FunAValor] = @AV13GhId) ORDER BY [FunId], [FunAL], [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002S3,1, GxCacheFrequency.OFF ,false,true )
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
							((short[]) buf[0])[0] = rslt.getShort(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getString(3, 200);
							return;
						case 1 :
							((String[]) buf[0])[0] = rslt.getString(1, 200);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((short[]) buf[2])[0] = rslt.getShort(3);
							((int[]) buf[3])[0] = rslt.getInt(4);
							return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	public class pelimarunfun : GXProcedure
	{
		public pelimarunfun( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pelimarunfun( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( ref DateTime aP0_FecDesde ,
							 ref DateTime aP1_FecHasta ,
							 ref short aP2_MarNroJornada ,
							 ref int aP3_FunId )
		{
			this.AV9FecDesde = aP0_FecDesde;
			this.AV10FecHasta = aP1_FecHasta;
			this.AV11MarNroJornada = aP2_MarNroJornada;
			this.AV8FunId = aP3_FunId;
			initialize();
			executePrivate();
			aP0_FecDesde=this.AV9FecDesde;
			aP1_FecHasta=this.AV10FecHasta;
			aP2_MarNroJornada=this.AV11MarNroJornada;
			aP3_FunId=this.AV8FunId;
		}

		public int executeUdp( ref DateTime aP0_FecDesde ,
							   ref DateTime aP1_FecHasta ,
							   ref short aP2_MarNroJornada )
		{
			execute(ref aP0_FecDesde, ref aP1_FecHasta, ref aP2_MarNroJornada, ref aP3_FunId);
			return AV8FunId ;
		}

		public void executeSubmit( ref DateTime aP0_FecDesde ,
								   ref DateTime aP1_FecHasta ,
								   ref short aP2_MarNroJornada ,
								   ref int aP3_FunId )
		{
			pelimarunfun objpelimarunfun;
			objpelimarunfun = new pelimarunfun();
			objpelimarunfun.AV9FecDesde = aP0_FecDesde;
			objpelimarunfun.AV10FecHasta = aP1_FecHasta;
			objpelimarunfun.AV11MarNroJornada = aP2_MarNroJornada;
			objpelimarunfun.AV8FunId = aP3_FunId;
			objpelimarunfun.context.SetSubmitInitialConfig(context);
			objpelimarunfun.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpelimarunfun);
			aP0_FecDesde=this.AV9FecDesde;
			aP1_FecHasta=this.AV10FecHasta;
			aP2_MarNroJornada=this.AV11MarNroJornada;
			aP3_FunId=this.AV8FunId;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pelimarunfun)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "MARCAS";
			GXt_char2 = "FCIERRE";
			GXt_int3 = 0;
			// Reads the closing date from the parameter table under the keys "MARCAS" and
			// "FCIERRE" into AV12FechaCierre; it stays at DateTime.MinValue from initialize only
			// if the call leaves it unchanged.
			new pparlf(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV12FechaCierre) ;
			// The values are passed in the same order as the conditional_P00302 parameters, and
			// the int array holds one type code for each of the seven values.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV8FunId ,
												 AV11MarNroJornada ,
												 A81FunId ,
												 A1107MarNroJorn ,
												 AV9FecDesde ,
												 A780MarFecha ,
												 AV10FecHasta } ,
												 new int[]{
												 3, 2, 3, 2, 8, 8, 8
												 }
			});
			/* Using cursor P00302 */
			pr_default.execute(0, new Object[] {AV9FecDesde, AV10FecHasta, AV8FunId, AV11MarNroJornada});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A780MarFecha = P00302_A780MarFecha[0];
				A1107MarNroJorn = P00302_A1107MarNroJorn[0];
				A81FunId = P00302_A81FunId[0];
				// Only punches dated strictly after the closing date are deleted; times are reset
				// first, so a punch on the closing day itself is kept whatever its hour.
				if ( DateTimeUtil.ResetTime ( A780MarFecha ) > DateTimeUtil.ResetTime ( AV12FechaCierre ) )
				{
					/* Using cursor P00303 */
					pr_default.execute(1, new Object[] {A780MarFecha, A81FunId, A1107MarNroJorn});
					pr_default.close(1);
					// Marks the Marcas table as changed so cached query results over it are not
					// reused.
					dsDefault.SmartCacheProvider.SetUpdated("Marcas") ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the deletions; this runs on every path out of executePrivate, since cleanup
			// is the only exit.
			context.CommitDataStores( "pelimarunfun",pr_default);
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
			GXt_char1 = "";
			GXt_char2 = "";
			AV12FechaCierre = DateTime.MinValue;
			scmdbuf = "";
			A780MarFecha = DateTime.MinValue;
			P00302_A780MarFecha = new DateTime[] {DateTime.MinValue} ;
			P00302_A1107MarNroJorn = new short[1] ;
			P00302_A81FunId = new int[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelimarunfun__default(),
				new Object[][] {
					new Object[] {
					P00302_A780MarFecha, P00302_A1107MarNroJorn, P00302_A81FunId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11MarNroJornada ;
		private short GXt_int3 ;
		private short A1107MarNroJorn ;
		private int AV8FunId ;
		private int A81FunId ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String scmdbuf ;
		private DateTime AV9FecDesde ;
		private DateTime AV10FecHasta ;
		private DateTime AV12FechaCierre ;
		private DateTime A780MarFecha ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
		private GeneXus.Data.IGxDataStore dsMaster ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private DateTime aP0_FecDesde ;
		private DateTime aP1_FecHasta ;
		private short aP2_MarNroJornada ;
		private int aP3_FunId ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00302_A780MarFecha ;
		private short[] P00302_A1107MarNroJorn ;
		private int[] P00302_A81FunId ;
	}

	public class pelimarunfun__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P00302( IGxContext context ,
											   int AV8FunId ,
											   short AV11MarNroJornada ,
											   int A81FunId ,
											   short A1107MarNroJorn ,
											   DateTime AV9FecDesde ,
											   DateTime A780MarFecha ,
											   DateTime AV10FecHasta )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int4 = new short[4];
			Object[] GXv_Object5 = new Object[2];
			// UPDLOCK keeps the selected punches locked against concurrent writers until the
			// commit in cleanup.
			scmdbuf = "SELECT [MarFecha], [MarNroJorn], [FunId] FROM [Marcas] WITH (UPDLOCK)";
			AddWhere(sWhereString, "([MarFecha] >= @AV9FecDesde)");
			AddWhere(sWhereString, "([MarFecha] <= @AV10FecHasta)");
			if ( ! (0==AV8FunId) )
			{
				// An id of 0 means no employee filter, so every employee's punches in the date
				// range are selected; slot 2 of the flag array is set to 1 instead so the
				// @AV8FunId parameter is skipped.
				AddWhere(sWhereString, "([FunId] = @AV8FunId)");
			}
			else
			{
				// Parameter slots match prmP00302: 0 from date, 1 to date, 2 employee, 3 workday;
				// a 1 marks a slot left out of the statement.
				GXv_int4[2] = 1;
			}
			// A workday number of 0 likewise drops the workday filter and flags parameter slot 3
			// as skipped, so callers pass 0 for "all workdays".
			if ( ! (0==AV11MarNroJornada) )
			{
				AddWhere(sWhereString, "([MarNroJorn] = @AV11MarNroJornada)");
			}
			else
			{
				GXv_int4[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [MarFecha], [FunId], [MarNroJorn]";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
							return conditional_P00302(context, (int)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00302;
				 prmP00302 = new Object[] {
				new ParDef("@AV9FecDesde",GXType.Date,8,0) ,
				new ParDef("@AV10FecHasta",GXType.Date,8,0) ,
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV11MarNroJornada",GXType.Int16,1,0)
				} ;
				 Object[] prmP00303;
				 prmP00303 = new Object[] {
				new ParDef("@MarFecha",GXType.Date,8,0) ,
				new ParDef("@FunId",GXType.Int32,9,0) ,
				new ParDef("@MarNroJorn",GXType.Int16,1,0)
				} ;
				 def = new CursorDef[] {
					 new CursorDef("P00302", "scmdbuf",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00302,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00303", "DELETE FROM [Marcas]  WHERE [MarFecha] = @MarFecha AND [FunId] = @FunId AND [MarNroJorn] = @MarNroJorn", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00303)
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
							((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
