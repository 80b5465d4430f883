/*
 * Decides whether the employee with a given FunId passes the access checks, returning retN 0 when
 * allowed and 1 when not and adding each reason to the message list. executePrivate first reads a
 * permissions string through pparlc and a flag through pparln40. It then reads the employee's
 * status and FunUsaAG through cursor P000S2, which validaci__default defines and unpacks. The
 * checks run one after another without stopping at the first failure, so a single call can add
 * several messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class validaci : GXProcedure {
		public validaci( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public validaci( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
							 out short aP1_retN )
		{
			this.AV12FunId = aP0_FunId;
			this.AV9retN = 0 ;
			initialize();
			executePrivate();
			aP1_retN=this.AV9retN;
		}

		public short executeUdp( int aP0_FunId )
		{
			execute(aP0_FunId, out aP1_retN);
			return AV9retN ;
		}

		public void executeSubmit( int aP0_FunId ,
								   out short aP1_retN )
		{
			validaci objvalidaci;
			objvalidaci = new validaci();
			objvalidaci.AV12FunId = aP0_FunId;
			objvalidaci.AV9retN = 0 ;
			objvalidaci.context.SetSubmitInitialConfig(context);
			objvalidaci.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objvalidaci);
			aP1_retN=this.AV9retN;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validaci)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "CONFAG";
			GXt_char2 = "PERMISOS";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV22PermisosAG) ;
			// Positions 12, 22 and 23 of the permissions string each hold a one-character flag for
			// egresado, eventual and beneficiary access; the checks below compare these flags with
			// "N" or "S".
			AV21Accesoegresado = StringUtil.Substring( AV22PermisosAG, 12, 1);
			AV23AccesoEventuales = StringUtil.Substring( AV22PermisosAG, 22, 1);
			AV24AccesoBeneficiarios = StringUtil.Substring( AV22PermisosAG, 23, 1);
			AV18RecElectronico = 0;
			GXt_char2 = "RECIBOELEC";
			GXt_char1 = "RECIBOELEC";
			GXt_int3 = 0;
			// RecElectronico is zeroed and then set by pparln40; a value of 0 makes an egresado
			// with flag "S" still be refused below.
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV18RecElectronico) ;
			AV9retN = 0;
			AV27GXLvl25 = 0;
			/* Using cursor P000S2 */
			pr_default.execute(0, new Object[] {AV12FunId});
			// Only the first row read is used, because the unconditional break leaves the loop
			// after one pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = P000S2_A81FunId[0];
				A118FunActEgr = P000S2_A118FunActEgr[0];
				n118FunActEgr = P000S2_n118FunActEgr[0];
				A1090FunUsaAG = P000S2_A1090FunUsaAG[0];
				n1090FunUsaAG = P000S2_n1090FunUsaAG[0];
				// AV27GXLvl25 marks that a row was found, and it stays 0 for an unknown FunId.
				AV27GXLvl25 = 1;
				AV20FunActEgr = A118FunActEgr;
				// Statuses A, B, E and G also require FunUsaAG to equal 1; any other value adds
				// the message and sets retN to 1.
				if ( ( StringUtil.StrCmp(A118FunActEgr, "A") == 0 ) || ( StringUtil.StrCmp(A118FunActEgr, "B") == 0 ) || ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 ) || ( StringUtil.StrCmp(A118FunActEgr, "G") == 0 ) )
				{
					if ( A1090FunUsaAG != 1 )
					{
						GX_msglist.addItem("No tiene permiso para autogestión");
						AV9retN = 1;
					}
				}
				if (true) break;
			}
			pr_default.close(0);
			// An unknown FunId leaves AV20FunActEgr empty, so none of the status checks below fire
			// and only this message is added.
			if ( AV27GXLvl25 == 0 )
			{
				GX_msglist.addItem("Cédula de identidad incorrecta");
				AV9retN = 1;
			}
			// && binds tighter than ||, so this refuses an E employee when the egresado flag is
			// "N", or when the flag is "S" and RecElectronico is 0. For example, flag "S" with
			// RecElectronico 1 passes, while flag "S" with 0 fails.
			if ( ( StringUtil.StrCmp(AV20FunActEgr, "E") == 0 ) && ( StringUtil.StrCmp(AV21Accesoegresado, "N") == 0 ) || ( StringUtil.StrCmp(AV20FunActEgr, "E") == 0 ) && ( AV18RecElectronico == 0 ) && ( StringUtil.StrCmp(AV21Accesoegresado, "S") == 0 ) )
			{
				GX_msglist.addItem("Acceso no permitido a funcionarios egresados");
				AV9retN = 1;
			}
			if ( ( StringUtil.StrCmp(AV20FunActEgr, "G") == 0 ) && ( StringUtil.StrCmp(AV23AccesoEventuales, "N") == 0 ) )
			{
				GX_msglist.addItem("Acceso no permitido a funcionarios eventuales");
				AV9retN = 1;
			}
			// Status X is checked only here; it skips the FunUsaAG check above but is still
			// refused when the beneficiary flag is "N".
			if ( ( ( StringUtil.StrCmp(AV20FunActEgr, "B") == 0 ) || ( StringUtil.StrCmp(AV20FunActEgr, "X") == 0 ) ) && ( StringUtil.StrCmp(AV24AccesoBeneficiarios, "N") == 0 ) )
			{
				GX_msglist.addItem("Acceso no permitido a funcionarios beneficiarios");
				AV9retN = 1;
			}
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
			AV22PermisosAG = "";
			AV21Accesoegresado = "";
			AV23AccesoEventuales = "";
			AV24AccesoBeneficiarios = "";
			GXt_char2 = "";
			GXt_char1 = "";
			scmdbuf = "";
			P000S2_A81FunId = new int[1] ;
			P000S2_A118FunActEgr = new string[] {""} ;
			P000S2_n118FunActEgr = new bool[] {false} ;
			P000S2_A1090FunUsaAG = new short[1] ;
			P000S2_n1090FunUsaAG = new bool[] {false} ;
			A118FunActEgr = "";
			AV20FunActEgr = "";
			// The arrays are registered as cursor 0's output buffers. getResults in
			// validaci__default writes each row into element 0 of each array, and executePrivate
			// then copies those values into the A fields.
			pr_default = new DataStoreProvider(context, new validaci__default(),
			   new Object[][] {
					new Object[] {
					P000S2_A81FunId, P000S2_A118FunActEgr, P000S2_n118FunActEgr, P000S2_A1090FunUsaAG, P000S2_n1090FunUsaAG
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9retN ;
		private short AV18RecElectronico ;
		private short GXt_int3 ;
		private short AV27GXLvl25 ;
		private short A1090FunUsaAG ;
		private int AV12FunId ;
		private int A81FunId ;
		private string AV22PermisosAG ;
		private string AV21Accesoegresado ;
		private string AV23AccesoEventuales ;
		private string AV24AccesoBeneficiarios ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A118FunActEgr ;
		private string AV20FunActEgr ;
		private bool n118FunActEgr ;
		private bool n1090FunUsaAG ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P000S2_A81FunId ;
		private string[] P000S2_A118FunActEgr ;
		private bool[] P000S2_n118FunActEgr ;
		private short[] P000S2_A1090FunUsaAG ;
		private bool[] P000S2_n1090FunUsaAG ;
		private short aP1_retN ;
	}

	/// <summary>
	/// Holds the SQL for cursor P000S2 and copies each fetched row into the buffers that
	/// validaci.initialize registered.
	/// </summary>
	public class validaci__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static and built only once, so every instance shares the same cursor
			// definitions.
			if ( def == null )
			{
				 Object[] prmP000S2;
				 prmP000S2 = new Object[] {
				 new ParDef("@AV12FunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("P000S2", "SELECT [FunId], [FunActEgr], [FunUsaAG] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV12FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S2, 1,GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer order matches the SELECT: FunId, then FunActEgr with its null flag, then
				// FunUsaAG with its null flag. Each wasNull call follows the read of the column it
				// tests.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

}
