// Data-store helper of the page marcasunfunold (025), absent from every part: its six cursors, written
// from their parameters and buffers in the page and the tables the other parts' SQL names.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class marcasunfunold__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            Object[] prmH000U2 ;
            prmH000U2 = new Object[] {
            new ParDef("@AV106SdtGlobal__Funid",GXType.Int32,9,0)
            } ;
            Object[] prmH000U3 ;
            prmH000U3 = new Object[] {
            new ParDef("@AV74MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV57FunId",GXType.Int32,9,0) ,
            new ParDef("@AV81MarNroJornada",GXType.Int16,1,0)
            } ;
            Object[] prmH000U4 ;
            prmH000U4 = new Object[] {
            new ParDef("@AV57FunId",GXType.Int32,9,0)
            } ;
            Object[] prmH000U5 ;
            prmH000U5 = new Object[] {
            new ParDef("@AV57FunId",GXType.Int32,9,0)
            } ;
            Object[] prmH000U6 ;
            prmH000U6 = new Object[] {
            new ParDef("@AV17HMId",GXType.Int16,4,0)
            } ;
            Object[] prmH000U7 ;
            prmH000U7 = new Object[] {
            new ParDef("@AV57FunId",GXType.Int32,9,0) ,
            new ParDef("@AV59GHId",GXType.NChar,200,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("H000U2", "SELECT [FunId], [FunSModMar] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV106SdtGlobal__Funid ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000U2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000U3", "SELECT [MarNroJorn], [FunId], [MarFecha], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MMarcas] FROM [Marcas] WITH (NOLOCK) WHERE [MarFecha] = @AV74MarFecha and [FunId] = @AV57FunId and [MarNroJorn] = @AV81MarNroJornada ORDER BY [FunId], [MarFecha], [MarNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000U3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000U4", "SELECT [FunId], [FunActEgr] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV57FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000U4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000U5", "SELECT T1.[FunId], T1.[FunApeNom], T1.[GHId], T2.[GHDesc] FROM ([Funciona] T1 WITH (NOLOCK) LEFT JOIN [GruposHo] T2 WITH (NOLOCK) ON T2.[GHId] = T1.[GHId]) WHERE T1.[FunId] = @AV57FunId ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000U5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000U6", "SELECT [HMId], [HMFormula], [HMConHNor], [HMConHExtr], [HMConHNoc], [HMConHENoc], [HMConJorna], [HMConDiaFa], [HMConHsFal], [HMConCLT], [HMConMLT], [HMConDPT], [HMConHDE] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV17HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000U6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H000U7", "SELECT [SupFunAId], [SupA], [SupFunId] FROM [Supervi1] WITH (NOLOCK) WHERE ([SupFunId] = @AV57FunId) AND ([SupA] = @AV59GHId) ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000U7,100, GxCacheFrequency.OFF ,false,false )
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
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

   }

}
