// Project data-store helper selevaluados__default (absent from every part): the cursors of the page
// selevaluados (041), written from their buffers, parameters and the filters its dynParam names, on
// the tables Evaluaci, Evaluado, Funciona, CargosFu (an employment), CargosF1 (its cost centres) and
// Cargos.
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// H001F2 the evaluation's start date and method; H001F3 the candidates: each employment
	/// (CargosFu) of an employee (Funciona) not ended before the evaluation starts, with the
	/// position's description, filtered by the name pattern, position, work type, collection place,
	/// shift and premises given (0 or blank: no filter); H001F4 how many of the employment's cost
	/// centres are the one given; H001F5/H001F6 the evaluee rows of the employee in that position,
	/// H001F7 those with the evaluator given.
	/// </summary>
	public class selevaluados__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_H001F3( IGxContext context ,
		                                       String AV46terminando ,
		                                       String AV18comenzando ,
		                                       short AV28FunCarId ,
		                                       short AV48TraId ,
		                                       short AV5CobId ,
		                                       String AV35GHId ,
		                                       short AV38LocId ,
		                                       String A84FunApeNom ,
		                                       short A125FunCarId ,
		                                       short A129TraId ,
		                                       short A524CobId ,
		                                       String A395GHId ,
		                                       short A522LocId ,
		                                       DateTime A151FunFecBaja ,
		                                       DateTime AV21EvFecIni ,
		                                       String A118FunActEgr )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[7];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT T1.[FunActEgr], T2.[FunFecBaja], T2.[LocId], T1.[GHId], T2.[CobId], T2.[TraId], T2.[FunCarId], T1.[FunApeNom], T2.[FunId], T2.[FunAL], T3.[CarDesc1] AS FunCarDesc, T1.[FunNom2], T1.[FunNom1], T1.[FunApe2], T1.[FunApe1] FROM (([CargosFu] T2 WITH (NOLOCK) INNER JOIN [Funciona] T1 WITH (NOLOCK) ON T1.[FunId] = T2.[FunId]) LEFT JOIN [Cargos] T3 WITH (NOLOCK) ON T3.[CarId] = T2.[FunCarId])";
			AddWhere(sWhereString, "(T1.[FunActEgr] = 'A' or T1.[FunActEgr] = 'G' or T1.[FunActEgr] = 'E')");
			AddWhere(sWhereString, "(T2.[FunFecBaja] IS NULL or T2.[FunFecBaja] = convert( DATETIME, '17530101', 112 ) or T2.[FunFecBaja] >= @AV21EvFecIni)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18comenzando)) )
			{
				AddWhere(sWhereString, "(T1.[FunApeNom] like @lV46terminando)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (0==AV28FunCarId) )
			{
				AddWhere(sWhereString, "(T2.[FunCarId] = @AV28FunCarId)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV48TraId) )
			{
				AddWhere(sWhereString, "(T2.[TraId] = @AV48TraId)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (0==AV5CobId) )
			{
				AddWhere(sWhereString, "(T2.[CobId] = @AV5CobId)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35GHId)) )
			{
				AddWhere(sWhereString, "(T1.[GHId] = @AV35GHId)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! (0==AV38LocId) )
			{
				AddWhere(sWhereString, "(T2.[LocId] = @AV38LocId)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[FunApeNom], T2.[FunId], T2.[FunAL]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
					return conditional_H001F3(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (String)dynConstraints[5] , (short)dynConstraints[6] , (String)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (String)dynConstraints[11] , (short)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (String)dynConstraints[15] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH001F2;
				prmH001F2 = new Object[] {
				new ParDef("@AV6EvId",GXType.Int32,8,0)
				};
				Object[] prmH001F3;
				prmH001F3 = new Object[] {
				new ParDef("@AV21EvFecIni",GXType.Date,8,0) ,
				new ParDef("@lV46terminando",GXType.NVarChar,40,0) ,
				new ParDef("@AV28FunCarId",GXType.Int16,4,0) ,
				new ParDef("@AV48TraId",GXType.Int16,3,0) ,
				new ParDef("@AV5CobId",GXType.Int16,3,0) ,
				new ParDef("@AV35GHId",GXType.NChar,10,0) ,
				new ParDef("@AV38LocId",GXType.Int16,3,0)
				};
				Object[] prmH001F4;
				prmH001F4 = new Object[] {
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV7FunAl",GXType.Int16,4,0) ,
				new ParDef("@AV32FunCCId",GXType.NChar,12,0)
				};
				Object[] prmH001F5;
				prmH001F5 = new Object[] {
				new ParDef("@AV6EvId",GXType.Int32,8,0) ,
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV29FunCarId1",GXType.Int16,4,0)
				};
				Object[] prmH001F6;
				prmH001F6 = new Object[] {
				new ParDef("@AV6EvId",GXType.Int32,8,0) ,
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV29FunCarId1",GXType.Int16,4,0)
				};
				Object[] prmH001F7;
				prmH001F7 = new Object[] {
				new ParDef("@AV6EvId",GXType.Int32,8,0) ,
				new ParDef("@AV8FunId",GXType.Int32,9,0) ,
				new ParDef("@AV29FunCarId1",GXType.Int16,4,0) ,
				new ParDef("@AV23EvRFunId",GXType.Int32,9,0)
				};
				def= new CursorDef[] {
					new CursorDef("H001F2", "SELECT TOP 1 [EvId], [EvFecIni], [EvMetodo] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @AV6EvId ORDER BY [EvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001F2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("H001F3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001F3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H001F4", "SELECT COUNT(*) FROM [CargosF1] WITH (NOLOCK) WHERE [FunId] = @AV8FunId and [FunAL] = @AV7FunAl and [FunCCId] = @AV32FunCCId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001F4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H001F5", "SELECT [EvRFunId], [EvOCarId], [EvOFunId], [EvId] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @AV6EvId and [EvOFunId] = @AV8FunId and [EvOCarId] = @AV29FunCarId1 ORDER BY [EvId], [EvOFunId], [EvOCarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001F5,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H001F6", "SELECT [EvRFunId], [EvOCarId], [EvOFunId], [EvId] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @AV6EvId and [EvOFunId] = @AV8FunId and [EvOCarId] = @AV29FunCarId1 ORDER BY [EvId], [EvOFunId], [EvOCarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001F6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H001F7", "SELECT TOP 1 [EvRFunId], [EvOCarId], [EvOFunId], [EvId] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @AV6EvId and [EvOFunId] = @AV8FunId and [EvOCarId] = @AV29FunCarId1 and [EvRFunId] = @AV23EvRFunId ORDER BY [EvId], [EvOFunId], [EvOCarId], [EvRFunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001F7,1, GxCacheFrequency.OFF ,true,true )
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
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((String[]) buf[6])[0] = rslt.getString(4, 10);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((short[]) buf[10])[0] = rslt.getShort(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((short[]) buf[12])[0] = rslt.getShort(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((String[]) buf[14])[0] = rslt.getString(8, 35);
					((int[]) buf[15])[0] = rslt.getInt(9);
					((short[]) buf[16])[0] = rslt.getShort(10);
					((String[]) buf[17])[0] = rslt.getVarchar(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((String[]) buf[19])[0] = rslt.getString(12, 20);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((String[]) buf[21])[0] = rslt.getString(13, 20);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((String[]) buf[23])[0] = rslt.getString(14, 20);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((String[]) buf[25])[0] = rslt.getString(15, 20);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 3 :
				case 4 :
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

	}

}
