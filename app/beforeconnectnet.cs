using System;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
using com.genexus.distributed;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Print;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Rest;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Db;
using GeneXus.Mime.Decode;
using GeneXus.Http.Client;
using Cipher = GeneXus.Encryption.GXCipher;
using Hash = GeneXus.Encryption.GXHash;
using ZipUtil = GeneXus.Utils.GxZipUtil;
namespace GeneXus.Programs {
	/// <summary>
	/// Query helper for a paged, filtered list of Mensaje rows joined to TipoMsj. Cursor 0 returns
	/// the rows, cursor 1 counts them, and cursor 2 lists TipoMsj types. Cursor indexes here must
	/// match the order of def and the cases in getResults.
	/// </summary>
	public class contacto__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursors 0 and 1 get their SQL here for each call. dynConstraints must hold the eleven
		/// values in exactly the order the conditional_ methods declare, because each is cast by
		/// position. Any other cursor falls through to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_H003R2(context, (DateTime)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (DateTime)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] );
				case 1 :
					return conditional_H003R3(context, (DateTime)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (DateTime)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Cursor order 0, 1, 2 follows def. Callers pass these indexes to execute and getResults,
		/// so reordering either list breaks the mapping.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]),
				new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// The array is static, so every instance shares it. It is built on the first getCursors
		/// call and reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH003R4;
				prmH003R4 = new Object[] {
				};
				Object[] prmH003R2;
				// Parameter order matters. Slots 1 to 3 of the flag array returned by
				// conditional_H003R2 refer to the second, third and fourth entries here. The
				// paging pair comes last because it appears only in the outer SELECT.
				prmH003R2 = new Object[] {
				new ParDef("@AV5FunId",GXType.Int32,9,0) ,
				new ParDef("@AV12MenFecHH",GXType.DateTime,8,5) ,
				new ParDef("@lV20MensajeB",GXType.NVarChar,50,0) ,
				new ParDef("@AV21TMCodF",GXType.NVarChar,7,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH003R3;
				prmH003R3 = new Object[] {
				new ParDef("@AV5FunId",GXType.Int32,9,0) ,
				new ParDef("@AV12MenFecHH",GXType.DateTime,8,5) ,
				new ParDef("@lV20MensajeB",GXType.NVarChar,50,0) ,
				new ParDef("@AV21TMCodF",GXType.NVarChar,7,0)
				};
				// H003R2 and H003R3 have no fixed SQL of their own; getDynamicStatement supplies
				// it for cursors 0 and 1. H003R4 uses fixed SQL and takes no parameters.
				def = new CursorDef[] {
					new CursorDef("H003R2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003R2,7, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H003R3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003R3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H003R4", "SELECT [TMFecCaduc], [TMExcSuper], [TMDesc], [TMCod] FROM [TipoMsj] WITH (NOLOCK) WHERE ([TMFecCaduc] >= DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) or ([TMFecCaduc] = convert( DATETIME, '17530101', 112 ))) AND ([TMExcSuper] = 'N') ORDER BY [TMCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003R4,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Builds the SQL for cursor 0 and returns it in slot 0. Slot 1 holds a short[] with one
		/// entry per prmH003R2 parameter. Each optional filter either adds its WHERE clause or sets
		/// its slot to 1. Example: with no date, no text and no type filter, slots 1, 2 and 3 are
		/// 1, and only the expiry and FunId clauses remain.
		/// </summary>
		protected Object[] conditional_H003R2(IGxContext context, DateTime AV17MenFecH, String AV19MensajeF, String AV21TMCodF, DateTime A1281MenFecH, DateTime AV12MenFecHH, String A1282MenPregunt, String AV20MensajeB, String A1277TMCod, DateTime A1280TMFecCaduc, int A81FunId, int AV5FunId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int4 = new short[8];
			Object[] GXv_Object5 = new Object[2];
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " T1.[FunId], T1.[MenFecHLei], T1.[MenRespues], T2.[TMFecCaduc], T1.[TMCod], T1.[MenPregunt], T1.[MenId], T2.[TMDesc], T1.[MenFecH]";
			sFromString = " FROM ([Mensaje] T1 WITH (NOLOCK) INNER JOIN [TipoMsj] T2 WITH (NOLOCK) ON T2.[TMCod] = T1.[TMCod])";
			sOrderString = "";
			// The first two clauses always apply. A type's expiry must be today or later, or equal
			// the fixed date literal. The FunId clause is never optional, so slot 0 stays 0.
			AddWhere(sWhereString, "(T2.[TMFecCaduc] >= DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) or (T2.[TMFecCaduc] = convert( DATETIME, '17530101', 112 )))");
			AddWhere(sWhereString, "(T1.[FunId] = @AV5FunId)");
			// Whether the date clause appears is decided by AV17MenFecH being set. The value
			// compared, however, comes from @AV12MenFecHH.
			if ( ! (DateTime.MinValue==AV17MenFecH) )
			{
				AddWhere(sWhereString, "(T1.[MenFecH] <= @AV12MenFecHH)");
			}
			else
			{
				GXv_int4[1] = 1;
			}
			// A filter text made only of trailing blanks counts as empty after RTrim. The LIKE
			// value bound is @lV20MensajeB, not AV19MensajeF.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19MensajeF)) )
			{
				AddWhere(sWhereString, "(T1.[MenPregunt] like @lV20MensajeB)");
			}
			else
			{
				GXv_int4[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TMCodF)) )
			{
				AddWhere(sWhereString, "(T1.[TMCod] = @AV21TMCodF)");
			}
			else
			{
				GXv_int4[3] = 1;
			}
			// The ordering sits inside ROW_NUMBER rather than on the outer query. Paging therefore
			// counts rows newest MenFecH first.
			sOrderString = sOrderString + " ORDER BY T1.[MenFecH] DESC";
			// Keeps row numbers From through To. Example: From=11, To=20 returns rows 11 to 20. If
			// To is less than From, such as From=11, To=0, the upper bound becomes the largest
			// bigint, so every row from 11 onward is returned.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			scmdbuf += " OPTION (FAST 7)";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// Applies the same filters and flag rules as conditional_H003R2 to a COUNT(*) without
		/// paging. Its four flag slots match the four entries of prmH003R3.
		/// </summary>
		protected Object[] conditional_H003R3(IGxContext context, DateTime AV17MenFecH, String AV19MensajeF, String AV21TMCodF, DateTime A1281MenFecH, DateTime AV12MenFecHH, String A1282MenPregunt, String AV20MensajeB, String A1277TMCod, DateTime A1280TMFecCaduc, int A81FunId, int AV5FunId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int6 = new short[4];
			Object[] GXv_Object7 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM ([Mensaje] T1 WITH (NOLOCK) INNER JOIN [TipoMsj] T2 WITH (NOLOCK) ON T2.[TMCod] = T1.[TMCod])";
			AddWhere(sWhereString, "(T2.[TMFecCaduc] >= DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE())) or (T2.[TMFecCaduc] = convert( DATETIME, '17530101', 112 )))");
			AddWhere(sWhereString, "(T1.[FunId] = @AV5FunId)");
			if ( ! (DateTime.MinValue==AV17MenFecH) )
			{
				AddWhere(sWhereString, "(T1.[MenFecH] <= @AV12MenFecHH)");
			}
			else
			{
				GXv_int6[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19MensajeF)) )
			{
				AddWhere(sWhereString, "(T1.[MenPregunt] like @lV20MensajeB)");
			}
			else
			{
				GXv_int6[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TMCodF)) )
			{
				AddWhere(sWhereString, "(T1.[TMCod] = @AV21TMCodF)");
			}
			else
			{
				GXv_int6[3] = 1;
			}
			// sWhereString is appended directly. AddWhere therefore supplies any WHERE/AND
			// keywords itself, and both builders depend on that.
			scmdbuf = scmdbuf + sWhereString;
			GXv_Object7[0] = scmdbuf;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		/// <summary>
		/// Copies one fetched row into the caller's buffers. Nullable columns take two slots, the
		/// value followed by its wasNull flag. For cursor 0 the column numbers follow the
		/// sSelectString order: FunId, MenFecHLei, MenRespues, TMFecCaduc, TMCod, MenPregunt,
		/// MenId, TMDesc, MenFecH.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((String[]) buf[4])[0] = rslt.getString(3, 400);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((String[]) buf[8])[0] = rslt.getString(5, 7);
					((String[]) buf[9])[0] = rslt.getString(6, 400);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((long[]) buf[11])[0] = rslt.getLong(7);
					((String[]) buf[12])[0] = rslt.getString(8, 50);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
					break;
				// The COUNT(*) result is read as a long.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
				// The columns follow the H003R4 select list: TMFecCaduc, TMExcSuper (1 character),
				// TMDesc, TMCod.
				case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getString(2, 1);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((String[]) buf[4])[0] = rslt.getString(3, 50);
					((String[]) buf[5])[0] = rslt.getString(4, 7);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
	                                        IFieldSetter stmt ,
	                                        Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Procedure that fills a data store's connection settings (user, password, database and
	/// server) from the global settings. When no server is set yet, it first loads those settings
	/// from an ini file through leegenteini.
	/// </summary>
	public class beforeconnectnet : GXProcedure
	{
		/// <summary>
		/// This form uses the caller's context. IsMain false means cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public beforeconnectnet( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// This form creates and owns its context. IsMain true makes cleanup close all of that
		/// context's connections.
		/// </summary>
		public beforeconnectnet( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// The data store is changed in place through its Connection. The ref parameter is
		/// reassigned to the same object reference.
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
			execute(ref aP0_DBConnection);
			return AV11DBConnection ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread and returns at once. aP0_DBConnection is
		/// set from this instance's field, not from the queued worker's.
		/// </summary>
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

		/// <summary>
		/// Exceptions are logged to the event log and then rethrown on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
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
			// The global settings hold user and password in encrypted form. The path below
			// re-encrypts them before saving so that the decryption after this block works in both
			// cases.
			new get_sdtglobal(context ).execute( out  AV15sdtGlobal) ;
			// The ini file is read only when no server is stored, so later calls reuse the saved
			// values.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV15sdtGlobal.gxTpr_Servidor), "") == 0 )
			{
				new leegenteini(context ).execute( "servidor", out  AV14valor, out  AV13retN) ;
				// Zero from leegenteini means the key was read. Only the "servidor" lookup is
				// checked; the later lookups ignore their retN.
				if ( AV13retN == 0 )
				{
					// The server keeps commas where ':' appeared, so "host:1433" is stored as
					// "host,1433".
					AV15sdtGlobal.gxTpr_Servidor = StringUtil.StringReplace( AV14valor, ":", ",");
					new leegenteini(context ).execute( "usuario", out  AV14valor, out  AV13retN) ;
					GXt_char1 = AV14valor;
					new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
					AV14valor = GXt_char1;
					// Keeps the decrypted text from position 3, as StringUtil.Substring counts, up
					// to 100 characters.
					AV14valor = StringUtil.Substring( AV14valor, 3, 100);
					AV15sdtGlobal.gxTpr_Usuariobd = AV14valor;
					new leegenteini(context ).execute( "contraseña", out  AV14valor, out  AV13retN) ;
					// A blank "contraseña" entry falls back to the "contrasenia" key.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14valor)) )
					{
						new leegenteini(context ).execute( "contrasenia", out  AV14valor, out  AV13retN) ;
					}
					GXt_char1 = AV14valor;
					new pdecryp64(context ).execute(  AV14valor, out  GXt_char1) ;
					AV14valor = GXt_char1;
					AV14valor = StringUtil.Substring( AV14valor, 3, 100);
					AV15sdtGlobal.gxTpr_Contraseniabd = AV14valor;
					GXt_char1 = "";
					new pencryp64(context ).execute(  AV15sdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
					AV15sdtGlobal.gxTpr_Usuariobd = GXt_char1;
					GXt_char1 = "";
					new pencryp64(context ).execute(  AV15sdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
					AV15sdtGlobal.gxTpr_Contraseniabd = GXt_char1;
					// The stored global now holds the server together with the encrypted user and
					// password.
					new set_sdtglobal(context ).execute( ref  AV15sdtGlobal) ;
				}
				else
				{
					Gx_msg = "Error: No existe el archivo gente.ini o no se puede acceder.";
					new debug(context ).execute(  Gx_msg) ;
					GX_msglist.addItem(Gx_msg);
				}
			}
			// Decrypts the credentials for use on the connection. If the ini read failed, these
			// are whatever values the global already held.
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV15sdtGlobal.gxTpr_Usuariobd, out  GXt_char1) ;
			AV15sdtGlobal.gxTpr_Usuariobd = GXt_char1;
			GXt_char1 = "";
			new pdecryp64(context ).execute(  AV15sdtGlobal.gxTpr_Contraseniabd, out  GXt_char1) ;
			AV15sdtGlobal.gxTpr_Contraseniabd = GXt_char1;
			// The database is chosen by data store Id, ignoring case. Any other Id leaves AV9base
			// as the empty string set in initialize.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "DEFAULT") == 0 )
			{
				AV9base = AV15sdtGlobal.gxTpr_Base;
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "MASTER") == 0 )
			{
				AV9base = "master";
			}
			else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "TELLAVIO_MASTER") == 0 )
			{
				AV9base = "TELLAVIO_MASTER";
			}
			AV11DBConnection.Connection.UserId = AV15sdtGlobal.gxTpr_Usuariobd;
			AV11DBConnection.Connection.UserPassword = AV15sdtGlobal.gxTpr_Contraseniabd;
			// Example: base "Ventas" and server "srv:1433" give
			// "Database=Ventas;Server=srv,1433;".
			AV11DBConnection.Connection.Data = "Database=" + AV9base + ";Server=" + StringUtil.StringReplace( AV15sdtGlobal.gxTpr_Servidor, ":", ",") + ";";
			AV11DBConnection.Connection.ShowPrompt = 2;
			cleanup();
		}

		/// <summary>
		/// Closing connections only when IsMain avoids closing connections in a context shared with
		/// a caller.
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
		/// Resets all working fields, so an instance can be run again through execute.
		/// </summary>
		public override void initialize( )
		{
			AV15sdtGlobal = new SdtsdtGlobal(context);
			AV14valor = "";
			Gx_msg = "";
			GXt_char1 = "";
			AV9base = "";
			context.Gx_err = 0;
		}

		private short AV13retN ;
		private string AV14valor ;
		private string Gx_msg ;
		private string GXt_char1 ;
		private string AV9base ;
		private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
		private GeneXus.Data.ADO.GxDataStore AV11DBConnection ;
		private SdtsdtGlobal AV15sdtGlobal ;
	}

	/// <summary>
	/// Procedure that returns the FunApeNom of the Funciona row whose FunId is given, or an empty
	/// string when no row matches.
	/// </summary>
	public class pgetfunapenom : GXProcedure
	{
		public pgetfunapenom( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// These data store fields are fetched but not read anywhere here; queries go through
			// pr_default.
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public pgetfunapenom( )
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
		/// FunId is stored before initialize runs; initialize does not reset it.
		/// </summary>
		public void execute( int aP0_FunId ,
                           out string aP1_FunApeNom )
		{
			this.A81FunId = aP0_FunId;
			this.AV8FunApeNom = "" ;
			initialize();
			executePrivate();
			aP1_FunApeNom=this.AV8FunApeNom;
		}

		public string executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_FunApeNom);
			return AV8FunApeNom ;
		}

		/// <summary>
		/// Queues a separate instance. The out value comes from this instance and so is the empty
		/// string the caller started with, not the looked-up name.
		/// </summary>
		public void executeSubmit( int aP0_FunId ,
                                 out string aP1_FunApeNom )
		{
			pgetfunapenom objpgetfunapenom;
			objpgetfunapenom = new pgetfunapenom();
			objpgetfunapenom.A81FunId = aP0_FunId;
			objpgetfunapenom.AV8FunApeNom = "" ;
			objpgetfunapenom.context.SetSubmitInitialConfig(context);
			objpgetfunapenom.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetfunapenom);
			aP1_FunApeNom=this.AV8FunApeNom;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetfunapenom)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8FunApeNom = "";
			/* Using cursor P004A2 */
			pr_default.execute(0, new Object[] {A81FunId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A84FunApeNom = P004A2_A84FunApeNom[0];
				AV8FunApeNom = A84FunApeNom;
				if (true) break;
			}
			// The cursor is closed even when no row was read.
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
			AV8FunApeNom = "" ;
			scmdbuf = "";
			P004A2_A81FunId = new int[1] ;
			P004A2_A84FunApeNom = new string[] {""} ;
			A84FunApeNom = "";
			// The provider binds P004A2's result buffers in column order. getResults writes buf[0]
			// and buf[1] into these one-element arrays, and executePrivate reads from them.
			pr_default = new DataStoreProvider(context, new pgetfunapenom__default(),
				new Object[][] {
					new Object[] {
					P004A2_A81FunId, P004A2_A84FunApeNom
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8FunApeNom ;
		private string scmdbuf ;
		private string A84FunApeNom ;
		private int A81FunId ;
		private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER;
		private GeneXus.Data.IGxDataStore dsMaster;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private int[] P004A2_A81FunId ;
		private string[] P004A2_A84FunApeNom ;
		private string aP1_FunApeNom ;
	}

	/// <summary>
	/// Defines the single Funciona lookup cursor used by pgetfunapenom. Its index 0 matches
	/// pr_default.execute(0, ...).
	/// </summary>
	public class pgetfunapenom__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004A2;
				prmP004A2 = new Object[] {
				new ParDef("@FunId",GXType.Int32,9,0)
				};
				def = new CursorDef[] {
					new CursorDef("P004A2", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A2, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
				// Names are read up to 35 characters. FunApeNom has no null check, so a NULL
				// column arrives as whatever getString returns for it.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
	                                        IFieldSetter stmt ,
	                                        Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
