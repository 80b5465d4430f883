// Project procedure pleecronograma (absent from every part): reads one shift of a day's schedule (Cronogra) into SDTCronograma, written from its callers.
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
	/// Reads the schedule of shift NroJornada on Fecha. Tipo 0: the employee's own schedule row
	/// (Cronogra with CroFunId = FunId, TipoCronograma "F"), else his shift group's row; Tipo 1 and 2:
	/// the shift group's row (CroFunId = 0, TipoCronograma "G"). The group is GHId, or the employee's
	/// group (Funciona.GHId) when GHId is empty. The row's timetable is loaded with pleehorario; the
	/// row's own times replace the timetable's when any of them is set. Encontro is "S" when a row
	/// was found, "N" otherwise (the SDT is then empty).
	/// </summary>
	public class pleecronograma : GXProcedure
	{
		public pleecronograma( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pleecronograma( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_FunId ,
		                     string aP1_GHId ,
		                     DateTime aP2_Fecha ,
		                     short aP3_Tipo ,
		                     short aP4_NroJornada ,
		                     out SdtSDTCronograma aP5_SDTCronograma ,
		                     out string aP6_Encontro )
		{
			this.AV8FunId = aP0_FunId;
			this.AV9GHId = aP1_GHId;
			this.AV10Fecha = aP2_Fecha;
			this.AV11Tipo = aP3_Tipo;
			this.AV12NroJornada = aP4_NroJornada;
			this.AV13SDTCronograma = new SdtSDTCronograma(context) ;
			this.AV14Encontro = "" ;
			initialize();
			executePrivate();
			aP5_SDTCronograma=this.AV13SDTCronograma;
			aP6_Encontro=this.AV14Encontro;
		}

		public string executeUdp( int aP0_FunId ,
		                          string aP1_GHId ,
		                          DateTime aP2_Fecha ,
		                          short aP3_Tipo ,
		                          short aP4_NroJornada ,
		                          out SdtSDTCronograma aP5_SDTCronograma )
		{
			execute(aP0_FunId, aP1_GHId, aP2_Fecha, aP3_Tipo, aP4_NroJornada, out aP5_SDTCronograma, out aP6_Encontro);
			return AV14Encontro ;
		}

		private void executePrivate( )
		{
			AV14Encontro = "N";
			if ( ( AV8FunId != 0 ) && ( AV11Tipo == 0 ) )
			{
				/* Using cursor P00LC2 */
				pr_default.execute(0, new Object[] {AV8FunId, AV10Fecha, AV12NroJornada});
				while ( (pr_default.getStatus(0) != 101) )
				{
					S111 ();
					AV13SDTCronograma.gxTpr_Tipocronograma = "F";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			if ( StringUtil.StrCmp(AV14Encontro, "S") != 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GHId)) && ( AV8FunId != 0 ) )
				{
					/* Using cursor P00LC3 */
					pr_default.execute(1, new Object[] {AV8FunId});
					while ( (pr_default.getStatus(1) != 101) )
					{
						AV9GHId = P00LC3_A371GHId[0];
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
				}
				/* Using cursor P00LC4 */
				pr_default.execute(2, new Object[] {AV9GHId, AV10Fecha, AV12NroJornada});
				while ( (pr_default.getStatus(2) != 101) )
				{
					S111 ();
					AV13SDTCronograma.gxTpr_Tipocronograma = "G";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CARGASDT' Routine */
			// Both cursors read the same columns into the same buffers.
			AV13SDTCronograma.gxTpr_Hmid = P00LC2_A385HMId[0];
			new pleehorario(context ).execute( ref  AV13SDTCronograma, out  AV15retN) ;
			if ( ( P00LC2_A388CroHIng1[0] != Convert.ToDecimal( 0 ) ) || ( P00LC2_A389CroHSal1[0] != Convert.ToDecimal( 0 ) ) || ( P00LC2_A390CroHIng2[0] != Convert.ToDecimal( 0 ) ) || ( P00LC2_A391CroHSal2[0] != Convert.ToDecimal( 0 ) ) )
			{
				AV13SDTCronograma.gxTpr_Hmhing1 = P00LC2_A388CroHIng1[0];
				AV13SDTCronograma.gxTpr_Hmhsal1 = P00LC2_A389CroHSal1[0];
				AV13SDTCronograma.gxTpr_Hmhing2 = P00LC2_A390CroHIng2[0];
				AV13SDTCronograma.gxTpr_Hmhsal2 = P00LC2_A391CroHSal2[0];
				AV13SDTCronograma.gxTpr_Hmhsextrasaut = P00LC2_A387CroHsExtra[0];
			}
			AV13SDTCronograma.gxTpr_Ghid = P00LC2_A383CroGHId[0];
			AV13SDTCronograma.gxTpr_Croccid = P00LC2_A1105CroCCId[0];
			AV13SDTCronograma.gxTpr_Croobservaciones = P00LC2_A1371CroObserva[0];
			AV13SDTCronograma.gxTpr_Tipoobscod = P00LC2_A1504TipoObsCod[0];
			AV14Encontro = "S";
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
			P00LC2_A379CroFunId = new int[1] ;
			P00LC2_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
			P00LC2_A1104CroNroJorn = new short[1] ;
			P00LC2_A383CroGHId = new string[] {""} ;
			P00LC2_A385HMId = new short[1] ;
			P00LC2_n385HMId = new bool[] {false} ;
			P00LC2_A388CroHIng1 = new decimal[1] ;
			P00LC2_A389CroHSal1 = new decimal[1] ;
			P00LC2_A390CroHIng2 = new decimal[1] ;
			P00LC2_A391CroHSal2 = new decimal[1] ;
			P00LC2_A387CroHsExtra = new decimal[1] ;
			P00LC2_A1105CroCCId = new string[] {""} ;
			P00LC2_A1371CroObserva = new string[] {""} ;
			P00LC2_A1504TipoObsCod = new string[] {""} ;
			P00LC3_A81FunId = new int[1] ;
			P00LC3_A371GHId = new string[] {""} ;
			Object[] P00LC2_buf = new Object[] {
			P00LC2_A379CroFunId, P00LC2_A378CroFecha, P00LC2_A1104CroNroJorn, P00LC2_A383CroGHId, P00LC2_A385HMId, P00LC2_n385HMId, P00LC2_A388CroHIng1, P00LC2_A389CroHSal1, P00LC2_A390CroHIng2, P00LC2_A391CroHSal2,
			P00LC2_A387CroHsExtra, P00LC2_A1105CroCCId, P00LC2_A1371CroObserva, P00LC2_A1504TipoObsCod
			};
			pr_default = new DataStoreProvider(context, new pleecronograma__default(),
				new Object[][] {
					P00LC2_buf
					, new Object[] {
					P00LC3_A81FunId, P00LC3_A371GHId
					}
					, P00LC2_buf
				}
			);
			context.Gx_err = 0;
		}

		private short AV11Tipo ;
		private short AV12NroJornada ;
		private short AV15retN ;
		private int AV8FunId ;
		private string AV9GHId ;
		private string AV14Encontro ;
		private string scmdbuf ;
		private DateTime AV10Fecha ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00LC2_A379CroFunId ;
		private DateTime[] P00LC2_A378CroFecha ;
		private short[] P00LC2_A1104CroNroJorn ;
		private string[] P00LC2_A383CroGHId ;
		private short[] P00LC2_A385HMId ;
		private bool[] P00LC2_n385HMId ;
		private decimal[] P00LC2_A388CroHIng1 ;
		private decimal[] P00LC2_A389CroHSal1 ;
		private decimal[] P00LC2_A390CroHIng2 ;
		private decimal[] P00LC2_A391CroHSal2 ;
		private decimal[] P00LC2_A387CroHsExtra ;
		private string[] P00LC2_A1105CroCCId ;
		private string[] P00LC2_A1371CroObserva ;
		private string[] P00LC2_A1504TipoObsCod ;
		private int[] P00LC3_A81FunId ;
		private string[] P00LC3_A371GHId ;
		private SdtSDTCronograma AV13SDTCronograma ;
		private SdtSDTCronograma aP5_SDTCronograma ;
		private string aP6_Encontro ;
	}

	public class pleecronograma__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00LC2;
				prmP00LC2 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,8,0) ,
				new ParDef("@AV10Fecha",GXType.Date,8,0) ,
				new ParDef("@AV12NroJornada",GXType.Int16,4,0)
				};
				Object[] prmP00LC3;
				prmP00LC3 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,8,0)
				};
				Object[] prmP00LC4;
				prmP00LC4 = new Object[] {
				new ParDef("@AV9GHId",GXType.Char,10,0) ,
				new ParDef("@AV10Fecha",GXType.Date,8,0) ,
				new ParDef("@AV12NroJornada",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00LC2", "SELECT [CroFunId], [CroFecha], [CroNroJorn], [CroGHId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId], [CroObserva], [TipoObsCod] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFunId] = @AV8FunId and [CroFecha] = @AV10Fecha and [CroNroJorn] = @AV12NroJornada ORDER BY [CroFunId], [CroFecha], [CroNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LC2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LC3", "SELECT [FunId], [GHId] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LC3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LC4", "SELECT [CroFunId], [CroFecha], [CroNroJorn], [CroGHId], [HMId], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroHsExtra], [CroCCId], [CroObserva], [TipoObsCod] FROM [Cronogra] WITH (NOLOCK) WHERE [CroFunId] = 0 and [CroGHId] = @AV9GHId and [CroFecha] = @AV10Fecha and [CroNroJorn] = @AV12NroJornada ORDER BY [CroFunId], [CroFecha], [CroNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LC4,1, GxCacheFrequency.OFF ,false,true )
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
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((decimal[]) buf[6])[0] = rslt.getDecimal(6);
					((decimal[]) buf[7])[0] = rslt.getDecimal(7);
					((decimal[]) buf[8])[0] = rslt.getDecimal(8);
					((decimal[]) buf[9])[0] = rslt.getDecimal(9);
					((decimal[]) buf[10])[0] = rslt.getDecimal(10);
					((string[]) buf[11])[0] = rslt.getString(11, 12);
					((string[]) buf[12])[0] = rslt.getVarchar(12);
					((string[]) buf[13])[0] = rslt.getString(13, 3);
					return;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					return;
			}
		}

	}

}
