using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// Data access helper of planlicencia: the leave types of the type filter (H003W2), the closing
   /// date (H003W3), the employee's leaves of his positions entered by the year (H003W4), the days of
   /// his leaves of the year (H003W5), his leaves of the year under the filters (H003W6), the annual
   /// leave type (H003W7, H003W8), a type's kind and most days (H003W9, H003W10) and his position of
   /// the year (H003W11). Column order follows the buffers that planlicencia.initialize hands to the
   /// provider.
   /// </summary>
   public class planlicencia__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The year's days of the employment's leaves, of one type when the type filter is given.
      /// </summary>
      protected Object[] conditional_H003W5( IGxContext context ,
                                             string AV55TLicIdF ,
                                             string A1300TLicId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT SUM([PLiDias]) FROM [PlanLice] WITH (NOLOCK)";
         AddWhere(sWhereString, "([FunId] = @AV12FunId and [FunAL] = @AV8FunAL)");
         AddWhere(sWhereString, "([PLiAnioGoz] = @AV18anio)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TLicIdF)) )
         {
            AddWhere(sWhereString, "([TLicId] = @AV55TLicIdF)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The employment's leaves counted for the year or starting in it, of the types the employee may
      /// see ("N": none), under the filters given: type, state ("TO" all), acceptance (of the types
      /// that need it) and the period they overlap (from, to, or both).
      /// </summary>
      protected Object[] conditional_H003W6( IGxContext context ,
                                             string AV55TLicIdF ,
                                             string AV48PLiEstadoF ,
                                             string AV46PLiAceptadaF ,
                                             DateTime AV50PLiFecInicioF ,
                                             DateTime AV49PLiFecFinF ,
                                             string A1300TLicId ,
                                             string A1305PLiEstado ,
                                             string A1313TLicReqAce ,
                                             string A1306PLiAceptad ,
                                             DateTime A1302PLiFecInic ,
                                             DateTime A1303PLiFecFin ,
                                             string A1314TLicPermFu ,
                                             short AV18anio ,
                                             short A1348PLiAnioGoz ,
                                             int AV12FunId ,
                                             short AV8FunAL ,
                                             int A81FunId ,
                                             short A82FunAL )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[17];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT T1.[PLiFecFin], T1.[PLiAceptad], T2.[TLicReqAce], T1.[PLiEstado], T1.[TLicId], T1.[PLiAnioGoz], T1.[PLiFecInic], T2.[TLicPermFu], T1.[FunAL], T1.[FunId], T2.[TLicTipo], T1.[PLiCantDia], T2.[TLicCantMa], T1.[PLiCorrel], T2.[TLicDes], T2.[TLicAbrevi], T1.[PLiDias], T1.[PLiFecRein], T1.[PLiObsFun], T1.[PLiObsSupe], T1.[PLiFecModi] FROM ([PlanLice] T1 WITH (NOLOCK) LEFT JOIN [TiposLic] T2 WITH (NOLOCK) ON T2.[TLicId] = T1.[TLicId])";
         AddWhere(sWhereString, "(T1.[FunId] = @AV12FunId and T1.[FunAL] = @AV8FunAL)");
         AddWhere(sWhereString, "(T1.[PLiAnioGoz] = @AV18anio or YEAR(T1.[PLiFecInic]) = @AV18anio1)");
         AddWhere(sWhereString, "(T2.[TLicPermFu] <> 'N')");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TLicIdF)) )
         {
            AddWhere(sWhereString, "(T1.[TLicId] = @AV55TLicIdF)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48PLiEstadoF)) && ( StringUtil.StrCmp(AV48PLiEstadoF, "TO") != 0 ) )
         {
            AddWhere(sWhereString, "(T1.[PLiEstado] = @AV48PLiEstadoF)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46PLiAceptadaF)) )
         {
            AddWhere(sWhereString, "(T2.[TLicReqAce] = 'S' and T1.[PLiAceptad] = @AV46PLiAceptadaF)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         if ( ! (DateTime.MinValue==AV50PLiFecInicioF) && (DateTime.MinValue==AV49PLiFecFinF) )
         {
            AddWhere(sWhereString, "(T1.[PLiFecInic] >= @AV50PLiFecInicioF or T1.[PLiFecFin] >= @AV50PLiFecInicioF1)");
         }
         else
         {
            GXv_int3[7] = 1;
            GXv_int3[8] = 1;
         }
         if ( (DateTime.MinValue==AV50PLiFecInicioF) && ! (DateTime.MinValue==AV49PLiFecFinF) )
         {
            AddWhere(sWhereString, "(T1.[PLiFecInic] <= @AV49PLiFecFinF or T1.[PLiFecFin] <= @AV49PLiFecFinF1)");
         }
         else
         {
            GXv_int3[9] = 1;
            GXv_int3[10] = 1;
         }
         if ( ! (DateTime.MinValue==AV50PLiFecInicioF) && ! (DateTime.MinValue==AV49PLiFecFinF) )
         {
            AddWhere(sWhereString, "((T1.[PLiFecInic] >= @AV50PLiFecInicioF2 or T1.[PLiFecFin] >= @AV50PLiFecInicioF3) and (T1.[PLiFecInic] <= @AV49PLiFecFinF2 or T1.[PLiFecFin] <= @AV49PLiFecFinF3) or T1.[PLiFecInic] <= @AV50PLiFecInicioF4 and T1.[PLiFecFin] >= @AV49PLiFecFinF4)");
         }
         else
         {
            GXv_int3[11] = 1;
            GXv_int3[12] = 1;
            GXv_int3[13] = 1;
            GXv_int3[14] = 1;
            GXv_int3[15] = 1;
            GXv_int3[16] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[FunId], T1.[FunAL], T1.[PLiCorrel]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                     return conditional_H003W5(context, (string)dynConstraints[0] , (string)dynConstraints[1] );
               case 4 :
                     return conditional_H003W6(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (short)dynConstraints[13] , (int)dynConstraints[14] , (short)dynConstraints[15] , (int)dynConstraints[16] , (short)dynConstraints[17] );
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
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH003W2;
            prmH003W2 = new Object[] {
            };
            Object[] prmH003W3;
            prmH003W3 = new Object[] {
            };
            Object[] prmH003W4;
            prmH003W4 = new Object[] {
            new ParDef("@AV13SdtGlobal__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV18anio",GXType.Int16,4,0)
            };
            Object[] prmH003W5;
            prmH003W5 = new Object[] {
            new ParDef("@AV12FunId",GXType.Int32,9,0) ,
            new ParDef("@AV8FunAL",GXType.Int16,4,0) ,
            new ParDef("@AV18anio",GXType.Int16,4,0) ,
            new ParDef("@AV55TLicIdF",GXType.NChar,5,0)
            };
            Object[] prmH003W6;
            prmH003W6 = new Object[] {
            new ParDef("@AV12FunId",GXType.Int32,9,0) ,
            new ParDef("@AV8FunAL",GXType.Int16,4,0) ,
            new ParDef("@AV18anio",GXType.Int16,4,0) ,
            new ParDef("@AV18anio1",GXType.Int16,4,0) ,
            new ParDef("@AV55TLicIdF",GXType.NChar,5,0) ,
            new ParDef("@AV48PLiEstadoF",GXType.NChar,2,0) ,
            new ParDef("@AV46PLiAceptadaF",GXType.NChar,1,0) ,
            new ParDef("@AV50PLiFecInicioF",GXType.Date,8,0) ,
            new ParDef("@AV50PLiFecInicioF1",GXType.Date,8,0) ,
            new ParDef("@AV49PLiFecFinF",GXType.Date,8,0) ,
            new ParDef("@AV49PLiFecFinF1",GXType.Date,8,0) ,
            new ParDef("@AV50PLiFecInicioF2",GXType.Date,8,0) ,
            new ParDef("@AV50PLiFecInicioF3",GXType.Date,8,0) ,
            new ParDef("@AV49PLiFecFinF2",GXType.Date,8,0) ,
            new ParDef("@AV49PLiFecFinF3",GXType.Date,8,0) ,
            new ParDef("@AV50PLiFecInicioF4",GXType.Date,8,0) ,
            new ParDef("@AV49PLiFecFinF4",GXType.Date,8,0)
            };
            Object[] prmH003W7;
            prmH003W7 = new Object[] {
            new ParDef("@AV68TLicIdLicAnual",GXType.NChar,5,0)
            };
            Object[] prmH003W8;
            prmH003W8 = new Object[] {
            };
            Object[] prmH003W9;
            prmH003W9 = new Object[] {
            new ParDef("@AV55TLicIdF",GXType.NChar,5,0)
            };
            Object[] prmH003W10;
            prmH003W10 = new Object[] {
            new ParDef("@AV55TLicIdF",GXType.NChar,5,0)
            };
            Object[] prmH003W11;
            prmH003W11 = new Object[] {
            new ParDef("@AV18anio",GXType.Int16,4,0) ,
            new ParDef("@AV13SdtGlobal__Funid",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("H003W2", "SELECT [TLicId], [TLicDes], [TLicPermFu] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicPermFu] <> 'N' ORDER BY [TLicDes] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W2,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003W3", "SELECT TOP 1 [CfId], [CfFchCierr] FROM [Configur] WITH (NOLOCK) ORDER BY [CfId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003W4", "SELECT T1.[PLiCorrel], T2.[CalFerId], T1.[TLicId], T1.[FunId], T2.[FunFecBaja], T2.[FunFecIngr], T3.[FunActEgr], T3.[FunApeNom], T1.[FunAL], T4.[CalFerDsc], T2.[DiLId], T2.[FunHrsDiar], T2.[FunMenJor], T2.[FunDiasTra], T5.[TLicTipo], T1.[PLiCantDia], T2.[FunFecReco], T3.[FunNom2], T3.[FunNom1], T3.[FunApe2], T3.[FunApe1] FROM (((([PlanLice] T1 WITH (NOLOCK) INNER JOIN [CargosFu] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId] AND T2.[FunAL] = T1.[FunAL]) INNER JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[FunId]) LEFT JOIN [CalFer] T4 WITH (NOLOCK) ON T4.[CalFerId] = T2.[CalFerId]) LEFT JOIN [TiposLic] T5 WITH (NOLOCK) ON T5.[TLicId] = T1.[TLicId]) WHERE (T1.[FunId] = @AV13SdtGlobal__Funid) AND (YEAR(T2.[FunFecIngr]) <= @AV18anio) ORDER BY T1.[FunId], T1.[FunAL], T1.[PLiCorrel] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003W5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003W6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003W7", "SELECT TOP 1 [TLicId], [TLicDes], [TLicPermFu] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicId] = @AV68TLicIdLicAnual ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003W8", "SELECT TOP 1 [TLicTipo], [TLicId], [TLicDes], [TLicPermFu] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicTipo] = 'LA' ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003W9", "SELECT TOP 1 [TLicId], [TLicTipo], [TLicCantMa], [TLicCantDi] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicId] = @AV55TLicIdF ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003W10", "SELECT TOP 1 [TLicId], [TLicTipo] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicId] = @AV55TLicIdF ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W10,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003W11", "SELECT TOP 1 T1.[FunId], T1.[FunFecBaja], T1.[FunFecIngr], T2.[FunActEgr], T1.[FunAL], T1.[FunFecReco] FROM ([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE (YEAR(T1.[FunFecIngr]) <= @AV18anio) AND (T1.[FunId] = @AV13SdtGlobal__Funid) ORDER BY T1.[FunId], T1.[FunFecIngr] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W11,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 5);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 35);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 30);
                  ((short[]) buf[17])[0] = rslt.getShort(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 1);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((short[]) buf[23])[0] = rslt.getShort(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 2);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((string[]) buf[31])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((string[]) buf[33])[0] = rslt.getString(19, 20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((string[]) buf[35])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((string[]) buf[37])[0] = rslt.getString(21, 20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  return;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 4 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((short[]) buf[16])[0] = rslt.getShort(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((int[]) buf[18])[0] = rslt.getInt(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getString(11, 2);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((short[]) buf[22])[0] = rslt.getShort(12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((short[]) buf[24])[0] = rslt.getShort(13);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((long[]) buf[26])[0] = rslt.getLong(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 30);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 3);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((int[]) buf[31])[0] = rslt.getInt(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((DateTime[]) buf[33])[0] = rslt.getGXDate(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[39])[0] = rslt.getGXDateTime(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 5);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
