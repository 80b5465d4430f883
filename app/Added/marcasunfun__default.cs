// Data-store helper of the page marcasunfun (024), absent from every part: its six cursors, written
// from their parameters and buffers in the page and the tables the other parts' SQL names.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class marcasunfun__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH004J2 ;
            prmH004J2 = new Object[] {
            new ParDef("@AV33SdtGlobal__Funid",GXType.Int32,9,0)
            } ;
            Object[] prmH004J3 ;
            prmH004J3 = new Object[] {
            new ParDef("@AV88MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV62FunId",GXType.Int32,9,0) ,
            new ParDef("@AV99MarNroJornada",GXType.Int16,1,0)
            } ;
            Object[] prmH004J4 ;
            prmH004J4 = new Object[] {
            new ParDef("@AV62FunId",GXType.Int32,9,0)
            } ;
            Object[] prmH004J5 ;
            prmH004J5 = new Object[] {
            new ParDef("@AV62FunId",GXType.Int32,9,0)
            } ;
            Object[] prmH004J6 ;
            prmH004J6 = new Object[] {
            new ParDef("@AV17HMId",GXType.Int16,4,0)
            } ;
            Object[] prmH004J7 ;
            prmH004J7 = new Object[] {
            new ParDef("@AV62FunId",GXType.Int32,9,0) ,
            new ParDef("@AV64GHId",GXType.NChar,200,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("H004J2", "SELECT [FunId], [FunSModMar] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV33SdtGlobal__Funid ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004J3", "SELECT [MarNroJorn], [FunId], [MarFecha], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MMarcas], [MarHIng1Im], [MarHIng2Im], [MarHSal1Im], [MarHSal2Im], [MarObs2], [MarOmision], [MarDFH] FROM [Marcas] WITH (NOLOCK) WHERE [MarFecha] = @AV88MarFecha and [FunId] = @AV62FunId and [MarNroJorn] = @AV99MarNroJornada ORDER BY [FunId], [MarFecha], [MarNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004J4", "SELECT [FunId], [FunActEgr] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV62FunId ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004J5", "SELECT T1.[FunId], T1.[FunApeNom], T1.[GHId], T2.[GHDesc] FROM ([Funciona] T1 WITH (NOLOCK) LEFT JOIN [GruposHo] T2 WITH (NOLOCK) ON T2.[GHId] = T1.[GHId]) WHERE T1.[FunId] = @AV62FunId ORDER BY T1.[FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004J6", "SELECT [HMId], [HMFormula], [HMConHNor], [HMReqSupN], [HMConHExtr], [HMReqSupHE], [HMConHNoc], [HMReqSupNo], [HMConHENoc], [HMReqSupHN], [HMConJorna], [HMReqSupJo], [HMConDiaFa], [HMReqSupDF], [HMConHsFal], [HMReqSupHF], [HMConCLT], [HMReqSupCL], [HMConMLT], [HMReqSupHL], [HMConDPT], [HMReqSupDP], [HMConHDE], [HMReqSupHD], [HMConOmisi], [HMReqSupCO], [HMConDFH], [HMReqSupCM] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV17HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H004J7", "SELECT [SupFunAId], [SupA], [SupFunId] FROM [Supervi1] WITH (NOLOCK) WHERE ([SupFunId] = @AV62FunId) AND ([SupA] = @AV64GHId) ORDER BY [SupFunId], [SupFunAId], [SupA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004J7,100, GxCacheFrequency.OFF ,false,false )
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
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((bool[]) buf[14])[0] = rslt.wasNull(14);
                  ((short[]) buf[15])[0] = rslt.getShort(15);
                  ((bool[]) buf[16])[0] = rslt.wasNull(15);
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
                  ((bool[]) buf[4])[0] = rslt.getBool(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((bool[]) buf[8])[0] = rslt.getBool(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((bool[]) buf[12])[0] = rslt.getBool(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((bool[]) buf[16])[0] = rslt.getBool(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((bool[]) buf[20])[0] = rslt.getBool(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((bool[]) buf[24])[0] = rslt.getBool(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((short[]) buf[26])[0] = rslt.getShort(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((bool[]) buf[28])[0] = rslt.getBool(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((short[]) buf[30])[0] = rslt.getShort(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((bool[]) buf[32])[0] = rslt.getBool(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((short[]) buf[34])[0] = rslt.getShort(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((bool[]) buf[36])[0] = rslt.getBool(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((short[]) buf[38])[0] = rslt.getShort(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((bool[]) buf[40])[0] = rslt.getBool(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((short[]) buf[42])[0] = rslt.getShort(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((bool[]) buf[44])[0] = rslt.getBool(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((short[]) buf[46])[0] = rslt.getShort(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((bool[]) buf[48])[0] = rslt.getBool(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((short[]) buf[50])[0] = rslt.getShort(27);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((bool[]) buf[52])[0] = rslt.getBool(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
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
