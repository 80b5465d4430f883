// Project procedure existecronograma (absent from every part): tells whether a schedule slot is stored, written from its callers (023, 024, 025).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Existe is "S" when Cronogra holds shift NroJornada of Fecha for employee FunId (his own
	/// schedule row), or, with FunId 0, for shift group GHId; "N" otherwise. The mark screens ask it
	/// to open the schedule editor in UPD or INS mode.
	/// </summary>
	public class existecronograma : GXProcedure
	{
		public existecronograma( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public existecronograma( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( DateTime aP0_Fecha ,
		                     int aP1_FunId ,
		                     short aP2_NroJornada ,
		                     string aP3_GHId ,
		                     out string aP4_Existe )
		{
			this.AV8Fecha = aP0_Fecha;
			this.AV9FunId = aP1_FunId;
			this.AV10NroJornada = aP2_NroJornada;
			this.AV11GHId = aP3_GHId;
			this.AV12Existe = "" ;
			initialize();
			executePrivate();
			aP4_Existe=this.AV12Existe;
		}

		public string executeUdp( DateTime aP0_Fecha ,
		                          int aP1_FunId ,
		                          short aP2_NroJornada ,
		                          string aP3_GHId )
		{
			execute(aP0_Fecha, aP1_FunId, aP2_NroJornada, aP3_GHId, out aP4_Existe);
			return AV12Existe ;
		}

		void executePrivate( )
		{
			AV12Existe = "N";
			if ( AV9FunId != 0 )
			{
				/* Using cursor P00EC2 */
				pr_default.execute(0, new Object[] {AV9FunId, AV8Fecha, AV10NroJornada});
				while ( (pr_default.getStatus(0) != 101) )
				{
					AV12Existe = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P00EC3 */
				pr_default.execute(1, new Object[] {AV11GHId, AV8Fecha, AV10NroJornada});
				while ( (pr_default.getStatus(1) != 101) )
				{
					AV12Existe = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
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
			scmdbuf = "";
			P00EC2_A379CroFunId = new int[1] ;
			P00EC2_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
			P00EC2_A1104CroNroJorn = new short[1] ;
			P00EC2_A383CroGHId = new string[] {""} ;
			Object[] P00EC2_buf = new Object[] {
			P00EC2_A379CroFunId, P00EC2_A378CroFecha, P00EC2_A1104CroNroJorn, P00EC2_A383CroGHId
			};
			pr_default = new DataStoreProvider(context, new existecronograma__default(),
				new Object[][] {
					P00EC2_buf
					, P00EC2_buf
				}
			);
			context.Gx_err = 0;
		}

		private short AV10NroJornada ;
		private int AV9FunId ;
		private string AV11GHId ;
		private string AV12Existe ;
		private string scmdbuf ;
		private DateTime AV8Fecha ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00EC2_A379CroFunId ;
		private DateTime[] P00EC2_A378CroFecha ;
		private short[] P00EC2_A1104CroNroJorn ;
		private string[] P00EC2_A383CroGHId ;
		private string aP4_Existe ;
	}

	public class existecronograma__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00EC2;
				prmP00EC2 = new Object[] {
				new ParDef("@AV9FunId",GXType.Int32,9,0) ,
				new ParDef("@AV8Fecha",GXType.Date,8,0) ,
				new ParDef("@AV10NroJornada",GXType.Int16,4,0)
				};
				Object[] prmP00EC3;
				prmP00EC3 = new Object[] {
				new ParDef("@AV11GHId",GXType.Char,10,0) ,
				new ParDef("@AV8Fecha",GXType.Date,8,0) ,
				new ParDef("@AV10NroJornada",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00EC2", "SELECT TOP 1 [CroFunId], [CroFecha], [CroNroJorn], [CroGHId] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFunId] = @AV9FunId and [CroFecha] = @AV8Fecha and [CroNroJorn] = @AV10NroJornada ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00EC3", "SELECT TOP 1 [CroFunId], [CroFecha], [CroNroJorn], [CroGHId] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFunId] = 0 and [CroGHId] = @AV11GHId and [CroFecha] = @AV8Fecha and [CroNroJorn] = @AV10NroJornada ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC3,1, GxCacheFrequency.OFF ,false,true )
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
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					return;
			}
		}

	}

}
