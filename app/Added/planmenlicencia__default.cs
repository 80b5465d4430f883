// Data-store helper of the page planmenlicencia (030), absent from every part: its six cursors, written
// from their parameters and buffers in the page and the tables the other parts' SQL names.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class planmenlicencia__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The leaves of one employment that touch the month: wholly inside it, begun before it, ending
      /// after it, or spanning it. Without "include not accepted", a leave whose type needs acceptance
      /// must have been accepted.
      /// </summary>
      protected Object[] conditional_H00407( IGxContext context ,
                                             bool AV31IncluirNoAceptadasF ,
                                             DateTime AV24fecInicioMes ,
                                             DateTime AV23fecFinMes ,
                                             string A1313TLicReqAce ,
                                             string A1306PLiAceptad ,
                                             DateTime A1302PLiFecInic ,
                                             DateTime A1303PLiFecFin ,
                                             int A1301PLiDias ,
                                             DateTime A1304PLiFecRein ,
                                             int AV11FunId ,
                                             short AV7FunAL ,
                                             int A81FunId ,
                                             short A82FunAL )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[12];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[TLicId], T1.[PLiAceptad], T2.[TLicReqAce], T1.[PLiFecRein], T1.[PLiFecFin], T1.[PLiFecInic], T1.[PLiDias], T1.[FunAL], T1.[FunId], T1.[PLiCorrel], T1.[PLiFecModi], T2.[TLicAbrevi] FROM ([PlanLice] T1 WITH (NOLOCK) LEFT JOIN [TiposLic] T2 WITH (NOLOCK) ON T2.[TLicId] = T1.[TLicId])";
         AddWhere(sWhereString, "(T1.[FunId] = @AV11FunId and T1.[FunAL] = @AV7FunAL)");
         AddWhere(sWhereString, "((T1.[PLiFecInic] >= @AV24fecInicioMes and T1.[PLiFecFin] >= @AV24fecInicioMes1 and T1.[PLiFecInic] <= @AV23fecFinMes and T1.[PLiFecFin] <= @AV23fecFinMes1) or (T1.[PLiFecInic] < @AV24fecInicioMes2 and T1.[PLiFecFin] >= @AV24fecInicioMes3) or (T1.[PLiFecFin] > @AV23fecFinMes2 and T1.[PLiFecInic] <= @AV23fecFinMes3) or (T1.[PLiFecInic] <= @AV24fecInicioMes4 and T1.[PLiFecFin] >= @AV23fecFinMes4))");
         if ( ! AV31IncluirNoAceptadasF )
         {
            AddWhere(sWhereString, "(T2.[TLicReqAce] <> 'S' or T1.[PLiAceptad] = 'S')");
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY T1.[FunId], T1.[FunAL], T1.[PLiCorrel]";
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
               case 5 :
                     return conditional_H00407(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (int)dynConstraints[7] , (DateTime)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (int)dynConstraints[11] , (short)dynConstraints[12] );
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
            Object[] prmH00402 ;
            prmH00402 = new Object[] {
            new ParDef("@AV70SdtGlobal__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV6FunAId",GXType.Int16,4,0)
            } ;
            Object[] prmH00403 ;
            prmH00403 = new Object[] {
            } ;
            Object[] prmH00404 ;
            prmH00404 = new Object[] {
            } ;
            Object[] prmH00405 ;
            prmH00405 = new Object[] {
            new ParDef("@AV70SdtGlobal__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV23fecFinMes",GXType.Date,8,0) ,
            new ParDef("@AV24fecInicioMes",GXType.Date,8,0)
            } ;
            Object[] prmH00406 ;
            prmH00406 = new Object[] {
            new ParDef("@AV5CalFerId",GXType.NVarChar,1,0) ,
            new ParDef("@AV24fecInicioMes",GXType.Date,8,0) ,
            new ParDef("@AV23fecFinMes",GXType.Date,8,0)
            } ;
            Object[] prmH00407 ;
            prmH00407 = new Object[] {
            new ParDef("@AV11FunId",GXType.Int32,9,0) ,
            new ParDef("@AV7FunAL",GXType.Int16,4,0) ,
            new ParDef("@AV24fecInicioMes",GXType.Date,8,0) ,
            new ParDef("@AV24fecInicioMes1",GXType.Date,8,0) ,
            new ParDef("@AV23fecFinMes",GXType.Date,8,0) ,
            new ParDef("@AV23fecFinMes1",GXType.Date,8,0) ,
            new ParDef("@AV24fecInicioMes2",GXType.Date,8,0) ,
            new ParDef("@AV24fecInicioMes3",GXType.Date,8,0) ,
            new ParDef("@AV23fecFinMes2",GXType.Date,8,0) ,
            new ParDef("@AV23fecFinMes3",GXType.Date,8,0) ,
            new ParDef("@AV24fecInicioMes4",GXType.Date,8,0) ,
            new ParDef("@AV23fecFinMes4",GXType.Date,8,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("H00402", "SELECT [SupFunAId], [SupFunId], [SupA] FROM [Supervi1] WITH (NOLOCK) WHERE [SupFunId] = @AV70SdtGlobal__Funid and [SupFunAId] = @AV6FunAId ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00402,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00403", "SELECT TOP 1 [CfId], [CfFchCierr] FROM [Configur] WITH (NOLOCK) ORDER BY [CfId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00403,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00404", "SELECT [FunADescri], [FunAId] FROM [FunAtrib] WITH (NOLOCK) WHERE [FunADescri] = 'Grupo de licencia' ORDER BY [FunAId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00404,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00405", "SELECT T1.[FunFecBaja], T1.[FunFecIngr], T2.[FunActEgr], T1.[FunId], T1.[FunAL], T1.[CalFerId], T2.[FunApeNom], T1.[FunFecReco] FROM ([CargosFu] T1 WITH (NOLOCK) INNER JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = T1.[FunId]) WHERE (T1.[FunId] <> @AV70SdtGlobal__Funid) AND (T1.[FunFecIngr] <= @AV23fecFinMes) AND (T2.[FunActEgr] = 'A' or T1.[FunFecBaja] >= @AV24fecInicioMes) ORDER BY T1.[FunId], T1.[FunAL] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00405,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00406", "SELECT [CalFerId], [CalFerFch] FROM [CalFer1] WITH (NOLOCK) WHERE [CalFerId] = @AV5CalFerId and [CalFerFch] >= @AV24fecInicioMes and [CalFerFch] <= @AV23fecFinMes ORDER BY [CalFerId], [CalFerFch] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00406,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00407", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00407,100, GxCacheFrequency.OFF ,false,false )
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
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 3 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 35);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((int[]) buf[12])[0] = rslt.getInt(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((short[]) buf[14])[0] = rslt.getShort(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((int[]) buf[16])[0] = rslt.getInt(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((long[]) buf[18])[0] = rslt.getLong(10);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 3);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  return;
         }
      }

   }

}
