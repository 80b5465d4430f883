// The data-store helper of page planlicenciasupervisor (029), absent from every part: its cursors' SQL written from
// the buffers planlicenciasupervisor.initialize hands to the provider, the parameters its routines pass and the
// tables the leave-plan procedures read (TiposLic, PlanLice, Supervi1, FunAtrib, Configur, CargosFu, Funciona).
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors: the leave types of the type filter, those not closed to the supervisor (H003X2), the
   /// closing date (H003X3), the supervisor's groups (H003X4), the employments of the year (H003X5,
   /// dynamic), the days of the year's leaves (H003X6, dynamic), the year's leave rows with their
   /// type (H003X7, dynamic), the annual type (H003X8, H003X9), the filtered type (H003X10, H003X12)
   /// and the default grouping attribute (H003X11). Column order follows the buffers of
   /// planlicenciasupervisor.initialize.
   /// </summary>
   public class planlicenciasupervisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The employments of the year: not the supervisor's own, of an active, eventual or former
      /// employee, begun by the year and not ended before it; one employee's when FunIdF is set.
      /// </summary>
      protected Object[] conditional_H003X5( IGxContext context ,
                                             int AV40FunIdF ,
                                             int A81FunId ,
                                             int AV16SdtGlobal__Funid ,
                                             string A118FunActEgr ,
                                             DateTime A145FunFecIngr ,
                                             short AV21anio ,
                                             DateTime A151FunFecBaja )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[CalFerId], T1.[FunFecBaja], T1.[FunFecIngr], T2.[FunActEgr], T1.[FunId], T2.[FunApeNom], T1.[FunAL], T3.[CalFerDsc], T1.[DiLId], T1.[FunFecReco], T1.[FunHrsDiar], T1.[FunMenJor], T1.[FunDiasTra] FROM (([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) LEFT JOIN [CalFer] T3 WITH (NOLOCK) ON T3.[CalFerId] = T1.[CalFerId])";
         AddWhere(sWhereString, "(T1.[FunId] <> @AV16SdtGlobal__Funid)");
         AddWhere(sWhereString, "(T2.[FunActEgr] = 'A' or T2.[FunActEgr] = 'G' or T2.[FunActEgr] = 'E')");
         AddWhere(sWhereString, "(YEAR(T1.[FunFecIngr]) <= @AV21anio)");
         AddWhere(sWhereString, "(T1.[FunFecBaja] IS NULL or T1.[FunFecBaja] = convert( DATETIME, '17530101', 112 ) or YEAR(T1.[FunFecBaja]) >= @AV21anio1)");
         if ( ! (0==AV40FunIdF) )
         {
            AddWhere(sWhereString, "(T1.[FunId] = @AV40FunIdF)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[FunId], T1.[FunAL]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The leaves that begin in the year and are not suspended, of the filtered type when one is set.
      /// </summary>
      protected Object[] conditional_H003X6( IGxContext context ,
                                             string AV62TLicIdF ,
                                             string A1300TLicId ,
                                             DateTime A1302PLiFecInic ,
                                             short AV21anio ,
                                             string A1305PLiEstado )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [PLiCorrel], [PLiEstado], [TLicId], [PLiFecInic], [FunAL], [FunId], [PLiDias] FROM [PlanLice] WITH (NOLOCK)";
         AddWhere(sWhereString, "(YEAR([PLiFecInic]) = @AV21anio)");
         AddWhere(sWhereString, "([PLiEstado] <> 'SU')");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TLicIdF)) )
         {
            AddWhere(sWhereString, "([TLicId] = @AV62TLicIdF)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [FunId], [FunAL], [PLiCorrel]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The year's leaves (counted for it, or begun in it) of the types not closed to the supervisor
      /// (TLicPermSu "N"), narrowed by the type, state ("TO" all), acceptance (of the types that need it) and
      /// dates: with both dates, the leaves that overlap them; with one, those that end after the
      /// first or begin before the last.
      /// </summary>
      protected Object[] conditional_H003X7( IGxContext context ,
                                             string AV62TLicIdF ,
                                             string AV55PLiEstadoF ,
                                             string AV53PLiAceptadaF ,
                                             DateTime AV57PLiFecInicioF ,
                                             DateTime AV56PLiFecFinF ,
                                             string A1300TLicId ,
                                             string A1305PLiEstado ,
                                             string A1313TLicReqAce ,
                                             string A1306PLiAceptad ,
                                             DateTime A1302PLiFecInic ,
                                             DateTime A1303PLiFecFin ,
                                             string A1315TLicPermSu ,
                                             short AV21anio ,
                                             short A1344PLiAnioGoz )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int5 = new short[15];
         Object[] GXv_Object6 = new Object[2];
         scmdbuf = "SELECT T1.[PLiFecFin], T1.[PLiAceptad], T2.[TLicReqAce], T1.[PLiEstado], T1.[TLicId], T1.[PLiAnioGoz], T1.[PLiFecInic], T2.[TLicPermSu], T1.[FunAL], T1.[FunId], T2.[TLicTipo], T1.[PLiCantDia], T2.[TLicCantMa], T1.[PLiCorrel], T2.[TLicDes], T2.[TLicAbrevi], T1.[PLiDias], T1.[PLiFecRein], T1.[PLiObsFun], T1.[PLiObsSupe], T1.[PLiFecModi] FROM ([PlanLice] T1 WITH (NOLOCK) LEFT JOIN [TiposLic] T2 WITH (NOLOCK) ON T2.[TLicId] = T1.[TLicId])";
         AddWhere(sWhereString, "(T1.[PLiAnioGoz] = @AV21anio or YEAR(T1.[PLiFecInic]) = @AV21anio1)");
         AddWhere(sWhereString, "(T2.[TLicPermSu] <> 'N')");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62TLicIdF)) )
         {
            AddWhere(sWhereString, "(T1.[TLicId] = @AV62TLicIdF)");
         }
         else
         {
            GXv_int5[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55PLiEstadoF)) && ( StringUtil.StrCmp(AV55PLiEstadoF, "TO") != 0 ) )
         {
            AddWhere(sWhereString, "(T1.[PLiEstado] = @AV55PLiEstadoF)");
         }
         else
         {
            GXv_int5[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53PLiAceptadaF)) )
         {
            AddWhere(sWhereString, "(T2.[TLicReqAce] = 'S' and T1.[PLiAceptad] = @AV53PLiAceptadaF)");
         }
         else
         {
            GXv_int5[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV57PLiFecInicioF) && (DateTime.MinValue==AV56PLiFecFinF) )
         {
            AddWhere(sWhereString, "(T1.[PLiFecInic] >= @AV57PLiFecInicioF or T1.[PLiFecFin] >= @AV57PLiFecInicioF1)");
         }
         else
         {
            GXv_int5[5] = 1;
            GXv_int5[6] = 1;
         }
         if ( (DateTime.MinValue==AV57PLiFecInicioF) && ! (DateTime.MinValue==AV56PLiFecFinF) )
         {
            AddWhere(sWhereString, "(T1.[PLiFecInic] <= @AV56PLiFecFinF or T1.[PLiFecFin] <= @AV56PLiFecFinF1)");
         }
         else
         {
            GXv_int5[7] = 1;
            GXv_int5[8] = 1;
         }
         if ( ! (DateTime.MinValue==AV57PLiFecInicioF) && ! (DateTime.MinValue==AV56PLiFecFinF) )
         {
            AddWhere(sWhereString, "(((T1.[PLiFecInic] >= @AV57PLiFecInicioF2 or T1.[PLiFecFin] >= @AV57PLiFecInicioF3) and (T1.[PLiFecInic] <= @AV56PLiFecFinF2 or T1.[PLiFecFin] <= @AV56PLiFecFinF3)) or (T1.[PLiFecInic] <= @AV57PLiFecInicioF4 and T1.[PLiFecFin] >= @AV56PLiFecFinF4))");
         }
         else
         {
            GXv_int5[9] = 1;
            GXv_int5[10] = 1;
            GXv_int5[11] = 1;
            GXv_int5[12] = 1;
            GXv_int5[13] = 1;
            GXv_int5[14] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[FunId], T1.[FunAL], T1.[PLiCorrel]";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                     return conditional_H003X5(context, (int)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[5] , (DateTime)dynConstraints[6] );
               case 4 :
                     return conditional_H003X6(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] );
               case 5 :
                     return conditional_H003X7(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (short)dynConstraints[13] );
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
         ,new ForEachCursor(def[10])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH003X2;
            prmH003X2 = new Object[] {
            };
            Object[] prmH003X3;
            prmH003X3 = new Object[] {
            };
            Object[] prmH003X4;
            prmH003X4 = new Object[] {
            new ParDef("@AV16SdtGlobal__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV7FunAId",GXType.Int16,4,0)
            };
            Object[] prmH003X5;
            prmH003X5 = new Object[] {
            new ParDef("@AV16SdtGlobal__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV21anio",GXType.Int16,4,0) ,
            new ParDef("@AV21anio1",GXType.Int16,4,0) ,
            new ParDef("@AV40FunIdF",GXType.Int32,9,0)
            };
            Object[] prmH003X6;
            prmH003X6 = new Object[] {
            new ParDef("@AV21anio",GXType.Int16,4,0) ,
            new ParDef("@AV62TLicIdF",GXType.NChar,5,0)
            };
            Object[] prmH003X7;
            prmH003X7 = new Object[] {
            new ParDef("@AV21anio",GXType.Int16,4,0) ,
            new ParDef("@AV21anio1",GXType.Int16,4,0) ,
            new ParDef("@AV62TLicIdF",GXType.NChar,5,0) ,
            new ParDef("@AV55PLiEstadoF",GXType.NChar,2,0) ,
            new ParDef("@AV53PLiAceptadaF",GXType.NChar,1,0) ,
            new ParDef("@AV57PLiFecInicioF",GXType.Date,8,0) ,
            new ParDef("@AV57PLiFecInicioF1",GXType.Date,8,0) ,
            new ParDef("@AV56PLiFecFinF",GXType.Date,8,0) ,
            new ParDef("@AV56PLiFecFinF1",GXType.Date,8,0) ,
            new ParDef("@AV57PLiFecInicioF2",GXType.Date,8,0) ,
            new ParDef("@AV57PLiFecInicioF3",GXType.Date,8,0) ,
            new ParDef("@AV56PLiFecFinF2",GXType.Date,8,0) ,
            new ParDef("@AV56PLiFecFinF3",GXType.Date,8,0) ,
            new ParDef("@AV57PLiFecInicioF4",GXType.Date,8,0) ,
            new ParDef("@AV56PLiFecFinF4",GXType.Date,8,0)
            };
            Object[] prmH003X8;
            prmH003X8 = new Object[] {
            new ParDef("@AV75TLicIdLicAnual",GXType.NChar,5,0)
            };
            Object[] prmH003X9;
            prmH003X9 = new Object[] {
            };
            Object[] prmH003X10;
            prmH003X10 = new Object[] {
            new ParDef("@AV62TLicIdF",GXType.NChar,5,0)
            };
            Object[] prmH003X11;
            prmH003X11 = new Object[] {
            };
            Object[] prmH003X12;
            prmH003X12 = new Object[] {
            new ParDef("@AV62TLicIdF",GXType.NChar,5,0)
            };
            def= new CursorDef[] {
                new CursorDef("H003X2", "SELECT [TLicId], [TLicDes], [TLicPermSu] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicPermSu] <> 'N' ORDER BY [TLicDes] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003X3", "SELECT TOP 1 [CfId], [CfFchCierr] FROM [Configur] WITH (NOLOCK) ORDER BY [CfId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003X4", "SELECT [SupFunAId], [SupFunId], [SupA] FROM [Supervi1] WITH (NOLOCK) WHERE [SupFunId] = @AV16SdtGlobal__Funid and [SupFunAId] = @AV7FunAId ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003X5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003X6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X6,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003X7", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X7,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H003X8", "SELECT [TLicId], [TLicDes], [TLicPermSu] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicId] = @AV75TLicIdLicAnual ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003X9", "SELECT TOP 1 [TLicTipo], [TLicId], [TLicDes], [TLicPermSu] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicTipo] = 'LA' ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003X10", "SELECT [TLicId], [TLicTipo], [TLicCantMa], [TLicCantDi] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicId] = @AV62TLicIdF ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X10,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H003X11", "SELECT [FunADescri], [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunADescri] = 'Grupo de licencia' ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X11,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H003X12", "SELECT [TLicId], [TLicTipo] FROM [TiposLic] WITH (NOLOCK) WHERE [TLicId] = @AV62TLicIdF ORDER BY [TLicId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X12,1, GxCacheFrequency.OFF ,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 35);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 30);
                  ((short[]) buf[12])[0] = rslt.getShort(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((short[]) buf[20])[0] = rslt.getShort(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 5);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((int[]) buf[11])[0] = rslt.getInt(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  return;
               case 5 :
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
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 5);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((bool[]) buf[5])[0] = rslt.getBool(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

   }

}
