/*
               File: ContactoSupervisor
        Description: Obtiene supervisor
       Generated on: 31/07/2025 13:57:46.82
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Two data-store helpers and a procedure that decides whether an employee falls under a
/// supervision rule. The procedure uses cursor 0 of contactofunessupervisado__default to read the
/// employee's value for one attribute from FunAtrVa. If that value is not blank, it uses cursor 1,
/// whose SQL is built at run time, to look in Supervi1 for a row with the same attribute and value,
/// optionally limited to one supervisor. The answer is "S" when such a row exists and "N"
/// otherwise. contactosupervisor__default separately defines three cursors over Mensaje and
/// TipoMsj: a filtered message list, its row count, and the message types still in force.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class contactosupervisor__default : DataStoreHelperBase, IDataStoreHelper
	{
	/// <summary>
	/// Returns one ForEachCursor per definition in the order of def, so cursor numbers 0 to 2 in
	/// getResults and getDynamicStatement refer to H003U2, H003U3 and H003U4.
	/// </summary>
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
		};
	}

	/// <summary>
	/// Static, so it is shared by every instance and filled once by cursorDefinitions.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Builds the parameter lists and definitions only on the first call; later calls reuse
		// them.
		if ( def == null )
		 {
			 Object[] prmH003U2;
			 // The parameter order matches the slots flagged by conditional_H003U2: index 0 is the
			 // date limit, 1 the message pattern and 2 the message type code.
			 prmH003U2 = new Object[] {
			 new ParDef("@AV14MenFecHH",GXType.DateTime,8,5) ,
			 new ParDef("@lV16MensajeB",GXType.NVarChar,50,0) ,
			 new ParDef("@AV20TMCodF",GXType.NVarChar,7,0)
			};
			 Object[] prmH003U3;
			 prmH003U3 = new Object[] {
			 new ParDef("@AV14MenFecHH",GXType.DateTime,8,5) ,
			 new ParDef("@lV16MensajeB",GXType.NVarChar,50,0) ,
			 new ParDef("@AV20TMCodF",GXType.NVarChar,7,0)
			};
			 // H003U4 binds nothing, because its only filter compares the expiry date with the
			 // current day.
			 Object[] prmH003U4;
			 prmH003U4 = new Object[] {
			};
			 // H003U2 and H003U3 take their SQL from getDynamicStatement. H003U4 has fixed SQL
			 // that keeps message types expiring today or later, or equal to the literal date,
			 // ordered by code.
			 def= new CursorDef[] {
				 new CursorDef("H003U2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003U2, 7,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H003U3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003U3, 1,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H003U4", "SELECT [TMFecCaduc], [TMDesc], [TMCod] FROM [TipoMsj] WITH (NOLOCK) WHERE [TMFecCaduc] >= DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) or ([TMFecCaduc] = convert( DATETIME, '17530101', 112 )) ORDER BY [TMCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003U4, 100,GxCacheFrequency.OFF ,true,false )
			};
		 }
	 }

	/// <summary>
	/// Copies the current row into the caller's one-element arrays. The order of buf must follow
	/// each SELECT's column order, and each nullable column is followed by its wasNull flag.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
				((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1) ;
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 400) ;
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((DateTime[]) buf[4])[0] = rslt.getGXDate(3) ;
				((bool[]) buf[5])[0] = rslt.wasNull(3);
				((String[]) buf[6])[0] = rslt.getString(4, 7) ;
				((String[]) buf[7])[0] = rslt.getString(5, 400) ;
				((bool[]) buf[8])[0] = rslt.wasNull(5);
				((int[]) buf[9])[0] = rslt.getInt(6) ;
				((bool[]) buf[10])[0] = rslt.wasNull(6);
				((long[]) buf[11])[0] = rslt.getLong(7) ;
				((String[]) buf[12])[0] = rslt.getString(8, 50) ;
				((String[]) buf[13])[0] = rslt.getString(9, 35) ;
				((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10) ;
				break;
				// H003U3 returns a single COUNT(*) value.
				case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1) ;
				break;
				// H003U4 fills the expiry date with its null flag, then the description and the
				// code.
				case 2 :
				((DateTime[]) buf[0])[0] = rslt.getGXDate(1) ;
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 50) ;
				((String[]) buf[3])[0] = rslt.getString(3, 7) ;
				break;
		}
	}

	/// <summary>
	/// Builds the SQL for H003U2 and returns it together with a three-slot array in which each slot
	/// is set to 1 when its parameter's condition was left out. Only AV13MenFecH, AV17MensajeF and
	/// AV20TMCodF decide which conditions are added; the other arguments are not read.
	/// </summary>
	protected Object[] conditional_H003U2( IGxContext context ,
	                                       DateTime AV13MenFecH ,
	                                       String AV17MensajeF ,
	                                       String AV20TMCodF ,
	                                       DateTime A1281MenFecH ,
	                                       DateTime AV14MenFecHH ,
	                                       String A1282MenPregunt ,
	                                       String AV16MensajeB ,
	                                       String A1277TMCod ,
	                                       DateTime A1280TMFecCaduc )
	{
		StringBuilder sWhereString = new StringBuilder();
		String scmdbuf;
		short[] GXv_int20 = new short[3];
		Object[] GXv_Object21 = new Object[2];
		scmdbuf = "SELECT T1.[MenFecHLei], T1.[MenRespues], T2.[TMFecCaduc], T1.[TMCod], T1.[MenPregunt], T1.[FunId], T1.[MenId], T2.[TMDesc], T3.[FunApeNom], T1.[MenFecH] FROM (([Mensaje] T1 WITH (NOLOCK) INNER JOIN [TipoMsj] T2 WITH (NOLOCK) ON T2.[TMCod] = T1.[TMCod]) LEFT JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[FunId])";
		// Always applied: only messages whose type expires today or later, or has the literal
		// date, are kept. The DATEADD/DATEDIFF pair strips the time from GETDATE().
		AddWhere(sWhereString, "(T2.[TMFecCaduc] >= DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) or (T2.[TMFecCaduc] = convert( DATETIME, '17530101', 112 )))");
		// The date condition depends on AV13MenFecH being set, but the value it binds is
		// @AV14MenFecHH.
		if ( ! (DateTime.MinValue==AV13MenFecH) )
		{
			AddWhere(sWhereString, "(T1.[MenFecH] <= @AV14MenFecHH)");
		}
		else
		{
			GXv_int20[0] = 1;
		}
		// RTrim makes a text of only blanks count as empty, so no LIKE condition is added for it.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17MensajeF)) )
		{
			AddWhere(sWhereString, "(T1.[MenPregunt] like @lV16MensajeB)");
		}
		else
		{
			GXv_int20[1] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20TMCodF)) )
		{
			AddWhere(sWhereString, "(T1.[TMCod] = @AV20TMCodF)");
		}
		else
		{
			GXv_int20[2] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		// Newest messages come first, and FAST 7 asks SQL Server to optimise for returning the
		// first seven rows quickly.
		scmdbuf = scmdbuf + " ORDER BY T1.[MenFecH] DESC";
		scmdbuf = scmdbuf + " OPTION (FAST 7)";
		GXv_Object21[0] = scmdbuf;
		GXv_Object21[1] = GXv_int20;
		return GXv_Object21 ;
	}

	/// <summary>
	/// Uses the same conditions and flag slots as conditional_H003U2 but counts rows instead of
	/// listing them and adds no ORDER BY, so the count agrees with the list for the same filter
	/// values.
	/// </summary>
	protected Object[] conditional_H003U3( IGxContext context ,
	                                       DateTime AV13MenFecH ,
	                                       String AV17MensajeF ,
	                                       String AV20TMCodF ,
	                                       DateTime A1281MenFecH ,
	                                       DateTime AV14MenFecHH ,
	                                       String A1282MenPregunt ,
	                                       String AV16MensajeB ,
	                                       String A1277TMCod ,
	                                       DateTime A1280TMFecCaduc )
	{
		StringBuilder sWhereString = new StringBuilder();
		String scmdbuf;
		short[] GXv_int22 = new short[3];
		Object[] GXv_Object23 = new Object[2];
		scmdbuf = "SELECT COUNT(*) FROM (([Mensaje] T1 WITH (NOLOCK) INNER JOIN [TipoMsj] T2 WITH (NOLOCK) ON T2.[TMCod] = T1.[TMCod]) LEFT JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[FunId])";
		AddWhere(sWhereString, "(T2.[TMFecCaduc] >= DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) or (T2.[TMFecCaduc] = convert( DATETIME, '17530101', 112 )))");
		if ( ! (DateTime.MinValue==AV13MenFecH) )
		{
			AddWhere(sWhereString, "(T1.[MenFecH] <= @AV14MenFecHH)");
		}
		else
		{
			GXv_int22[0] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17MensajeF)) )
		{
			AddWhere(sWhereString, "(T1.[MenPregunt] like @lV16MensajeB)");
		}
		else
		{
			GXv_int22[1] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20TMCodF)) )
		{
			AddWhere(sWhereString, "(T1.[TMCod] = @AV20TMCodF)");
		}
		else
		{
			GXv_int22[2] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		GXv_Object23[0] = scmdbuf;
		GXv_Object23[1] = GXv_int22;
		return GXv_Object23 ;
	}

	/// <summary>
	/// Routes the dynamic cursors to their builders. dynConstraints must hold nine values in the
	/// builders' argument order, and a value of another type makes the cast throw. Cursor 2 has
	/// fixed SQL and falls through to the base class.
	/// </summary>
	public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
	{
		switch ( cursor )
		{
			case 0 :
				return conditional_H003U2(context, (DateTime)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (DateTime)dynConstraints[8] );
			case 1 :
				return conditional_H003U3(context, (DateTime)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (DateTime)dynConstraints[8] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

}

/// <summary>
/// Entry points: execute runs on the caller's thread, executeUdp returns the answer as a value, and
/// executeSubmit queues the work on the thread pool.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class contactofunessupervisado : GXProcedure
{
	/// <summary>
	/// Standalone use: creates its own context, loads the data stores and sets IsMain, so cleanup
	/// closes the connections.
	/// </summary>
	public contactofunessupervisado( )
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
	/// Runs inside a caller's context; IsMain false leaves closing the connections to that caller.
	/// </summary>
	public contactofunessupervisado( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
		dsMaster = context.GetDataStore("Master");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Inputs are stored before initialize, which resets only result and buffer fields, so they
	/// survive; the answer is copied out after executePrivate.
	/// </summary>
	public void execute( int aP0_FunId ,
                        int aP1_FunIdSupervisor ,
                        short aP2_FunAId ,
                        out String aP3_es )
	{
		this.AV10FunId = aP0_FunId;
		this.AV8FunIdSupervisor = aP1_FunIdSupervisor;
		this.AV11FunAId = aP2_FunAId;
		this.AV9es = "" ;
		initialize();
		executePrivate();
		aP3_es=this.AV9es;
	}

	/// <summary>
	/// Uses the aP3_es field only as the out target; the value returned is the same AV9es.
	/// </summary>
	public String executeUdp( int aP0_FunId ,
                             int aP1_FunIdSupervisor ,
                             short aP2_FunAId )
	{
		execute(aP0_FunId, aP1_FunIdSupervisor, aP2_FunAId, out aP3_es);
		return AV9es ;
	}

	/// <summary>
	/// Runs the check on a fresh instance on a thread-pool thread and returns at once, so aP3_es
	/// receives this instance's AV9es, not the answer the worker computes.
	/// </summary>
	public void executeSubmit( int aP0_FunId ,
                              int aP1_FunIdSupervisor ,
                              short aP2_FunAId ,
                              out String aP3_es )
	{
		contactofunessupervisado objcontactofunessupervisado;
		objcontactofunessupervisado = new contactofunessupervisado();
		objcontactofunessupervisado.AV10FunId = aP0_FunId;
		objcontactofunessupervisado.AV8FunIdSupervisor = aP1_FunIdSupervisor;
		objcontactofunessupervisado.AV11FunAId = aP2_FunAId;
		objcontactofunessupervisado.AV9es = "" ;
		objcontactofunessupervisado.context.SetSubmitInitialConfig(context);
		objcontactofunessupervisado.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcontactofunessupervisado);
		aP3_es=this.AV9es;
	}

	/// <summary>
	/// Logs any exception from the queued run to the event log under "Design" and then rethrows it.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((contactofunessupervisado)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			throw;
		}
	}

	/// <summary>
	/// Sets the answer to "N" first, then reads the employee's FunAtrVa value with FunAL 0 for
	/// attribute AV11FunAId. Example: employee 10, attribute 3, supervisor 0 and value "Ventas"
	/// give "S" if any Supervi1 row has SupFunAId 3 and SupA "Ventas".
	/// </summary>
	void executePrivate( )
	{
		AV9es = "N";
		AV12FunAValor = "";
		/* Using cursor P00722 */
		pr_default.execute(0, new Object[] {AV10FunId, AV11FunAId});
		// The loop stops at status 101 and breaks after its first row, so it works as a single-row
		// lookup; with no row, AV12FunAValor stays empty.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A1205FunAId = P00722_A1205FunAId[0];
			A82FunAL = P00722_A82FunAL[0];
			A81FunId = P00722_A81FunId[0];
			A1208FunAValor = P00722_A1208FunAValor[0];
			AV12FunAValor = A1208FunAValor;
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			if (true) break;
		}
		pr_default.close(0);
		// A blank value skips the Supervi1 lookup and leaves the answer "N".
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12FunAValor)) )
		{
			/* Using cursor P00723 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV8FunIdSupervisor ,
			                                     A1290SupFunId ,
			                                     A1291SupFunAId ,
			                                     AV11FunAId ,
			                                     A1292SupA ,
			                                     AV12FunAValor } ,
			                                     new int[]{
			                                     3, 3, 2, 2
			                                     }
			});
			// dynParam hands conditional_P00723 the values it uses to build the SQL; the values
			// given to execute follow the order of prmP00723.
			pr_default.execute(1, new Object[] {AV11FunAId, AV12FunAValor, AV8FunIdSupervisor});
			// Any matching supervision row sets the answer to "S"; only the first row is read.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1292SupA = P00723_A1292SupA[0];
				A1291SupFunAId = P00723_A1291SupFunAId[0];
				A1290SupFunId = P00723_A1290SupFunId[0];
				AV9es = "S";
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
		}
		// cleanup closes the cursors and, for a standalone instance, the connections.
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

	/// <summary>
	/// Allocates the one-element buffers and binds them to the data-store provider. Each cursor's
	/// arrays are listed in the order getResults writes buf, so reordering either list breaks the
	/// other.
	/// </summary>
	public override void initialize( )
	{
		AV9es = "";
		AV12FunAValor = "";
		scmdbuf = "";
		P00722_A1205FunAId = new short[1] ;
		P00722_A82FunAL = new short[1] ;
		P00722_A81FunId = new int[1] ;
		P00722_A1208FunAValor = new String[] {""} ;
		A1208FunAValor = "";
		A1292SupA = "";
		P00723_A1292SupA = new String[] {""} ;
		P00723_A1291SupFunAId = new short[1] ;
		P00723_A1290SupFunId = new int[1] ;
		this.pr_default =  new DataStoreProvider(context, new contactofunessupervisado__default(),
			new Object[][] {
				new Object[] {
				P00722_A1205FunAId, P00722_A82FunAL, P00722_A81FunId, P00722_A1208FunAValor
				}
				, new Object[] {
				P00723_A1292SupA, P00723_A1291SupFunAId, P00723_A1290SupFunId
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	private short AV11FunAId ;
	private short A1205FunAId ;
	private short A82FunAL ;
	private short A1291SupFunAId ;
	private int AV10FunId ;
	private int AV8FunIdSupervisor ;
	private int A81FunId ;
	private int A1290SupFunId ;
	/// <summary>
	/// Answer field: "S" or "N" after a run, empty before one.
	/// </summary>
	private String AV9es ;
	/// <summary>
	/// Attribute value read from FunAtrVa; empty when no row was found.
	/// </summary>
	private String AV12FunAValor ;
	private String scmdbuf ;
	private String A1208FunAValor ;
	private String A1292SupA ;
	private IGxDataStore dsTELLAVIO_MASTER ;
	private IGxDataStore dsMaster ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private short[] P00722_A1205FunAId ;
	private short[] P00722_A82FunAL ;
	private int[] P00722_A81FunId ;
	private String[] P00722_A1208FunAValor ;
	private String[] P00723_A1292SupA ;
	private short[] P00723_A1291SupFunAId ;
	private int[] P00723_A1290SupFunId ;
	private String aP3_es ;
}

/// <summary>
/// Cursor definitions and row mapping for the procedure: cursor 0 is fixed SQL on FunAtrVa, and
/// cursor 1 on Supervi1 is built by conditional_P00723.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public class contactofunessupervisado__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		};
	}

	/// <summary>
	/// Static, so it is built once and shared by all instances.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP00722;
			 prmP00722 = new Object[] {
			 new ParDef("@AV10FunId",GXType.Int32,9,0) ,
			 new ParDef("@AV11FunAId",GXType.Int16,4,0)
			};
			 Object[] prmP00723;
			 prmP00723 = new Object[] {
			 new ParDef("@AV11FunAId",GXType.Int16,4,0) ,
			 new ParDef("@AV12FunAValor",GXType.NVarChar,200,0) ,
			 new ParDef("@AV8FunIdSupervisor",GXType.Int32,9,0)
			};
			 // P00722 filters and orders on FunId, FunAL and FunAId. P00723 takes its SQL from
			 // getDynamicStatement.
			 def= new CursorDef[] {
				 new CursorDef("P00722", "SELECT [FunAId], [FunAL], [FunId], [FunAValor] FROM [FunAtrVa] WITH (NOLOCK) WHERE [FunId] = @AV10FunId and [FunAL] = 0 and [FunAId] = @AV11FunAId ORDER BY [FunId], [FunAL], [FunAId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00722, 1,GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P00723", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00723, 1,GxCacheFrequency.OFF ,false,true )
			};
		 }
	 }

	/// <summary>
	/// Cursor 0 fills attribute id, FunAL, employee id and value; cursor 1 fills value, attribute
	/// id and supervisor id, each in SELECT column order.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1) ;
				((short[]) buf[1])[0] = rslt.getShort(2) ;
				((int[]) buf[2])[0] = rslt.getInt(3) ;
				((String[]) buf[3])[0] = rslt.getString(4, 200) ;
				break;
				case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 200) ;
				((short[]) buf[1])[0] = rslt.getShort(2) ;
				((int[]) buf[2])[0] = rslt.getInt(3) ;
				break;
		}
	}

	protected Object[] conditional_P00723( IGxContext context ,
	                                       int AV8FunIdSupervisor ,
	                                       int A1290SupFunId ,
	                                       short A1291SupFunAId ,
	                                       short AV11FunAId ,
	                                       String A1292SupA ,
	                                       String AV12FunAValor )
	{
		StringBuilder sWhereString = new StringBuilder();
		String scmdbuf;
		short[] GXv_int24 = new short[3];
		Object[] GXv_Object25 = new Object[2];
		scmdbuf = "SELECT TOP 1 [SupA], [SupFunAId], [SupFunId] FROM [Supervi1] WITH (NOLOCK)";
		AddWhere(sWhereString, "([SupFunAId] = @AV11FunAId)");
		AddWhere(sWhereString, "([SupA] = @AV12FunAValor)");
		if ( ! (0==AV8FunIdSupervisor) )
		{
			AddWhere(sWhereString, "([SupFunId] = @AV8FunIdSupervisor)");
		}
		else
		{
			GXv_int24[2] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		scmdbuf = scmdbuf + " ORDER BY [SupFunId], [SupFunAId], [SupA]";
		GXv_Object25[0] = scmdbuf;
		GXv_Object25[1] = GXv_int24;
		return GXv_Object25 ;
	}

	/// <summary>
	/// Only cursor 1 is dynamic. dynConstraints must follow the dynParam order in executePrivate:
	/// supervisor id, SupFunId, SupFunAId, attribute id, SupA, value.
	/// </summary>
	public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
	{
		switch ( cursor )
		{
			case 1 :
				return conditional_P00723(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

}

}
