using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Data access helper of marcasdiasup: the supervisor's permission to modify marks (H00542), the
   /// marks of one employee on one day (H00543) and the concept settings of a timetable (H00544).
   /// Column order follows the buffers that marcasdiasup.initialize hands to the provider.
   /// </summary>
   public class marcasdiasup__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH00542;
            prmH00542 = new Object[] {
            new ParDef("@AV22SdtGlobal__Funid",GXType.Int32,9,0)
            };
            Object[] prmH00543;
            prmH00543 = new Object[] {
            new ParDef("@AV93MarFecha",GXType.Date,8,0) ,
            new ParDef("@AV51FunId",GXType.Int32,9,0)
            };
            Object[] prmH00544;
            prmH00544 = new Object[] {
            new ParDef("@AV85HMId",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00542", "SELECT [FunId], [FunSModMar] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV22SdtGlobal__Funid ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00542,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00543", "SELECT [FunId], [MarFecha], [MarNroJorn], [MarHIng1], [MarHSal1], [MarHIng2], [MarHSal2], [MMarcas], [MarHIng1Im], [MarHIng2Im], [MarHSal1Im], [MarHSal2Im], [MarObs2], [MarOmision], [MarDFH] FROM [Marcas] WITH (NOLOCK) WHERE [MarFecha] = @AV93MarFecha and [FunId] = @AV51FunId ORDER BY [MarFecha], [FunId], [MarNroJorn] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00543,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00544", "SELECT [HMId], [HMFormula], [HMReqSupN], [HMConHNor], [HMReqSupHE], [HMConHExtr], [HMReqSupNo], [HMConHNoc], [HMReqSupHN], [HMConHENoc], [HMReqSupJo], [HMConJorna], [HMReqSupDF], [HMConDiaFa], [HMReqSupHF], [HMConHsFal], [HMReqSupCL], [HMConCLT], [HMReqSupHL], [HMConMLT], [HMReqSupDP], [HMConDPT], [HMReqSupHD], [HMConHDE], [HMReqSupCO], [HMConOmisi], [HMReqSupCM], [HMConDFH] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV85HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00544,1, GxCacheFrequency.OFF ,false,true )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((bool[]) buf[6])[0] = rslt.getBool(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((bool[]) buf[10])[0] = rslt.getBool(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((bool[]) buf[14])[0] = rslt.getBool(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((bool[]) buf[18])[0] = rslt.getBool(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((bool[]) buf[22])[0] = rslt.getBool(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((short[]) buf[24])[0] = rslt.getShort(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((bool[]) buf[26])[0] = rslt.getBool(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((short[]) buf[28])[0] = rslt.getShort(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((bool[]) buf[30])[0] = rslt.getBool(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((bool[]) buf[34])[0] = rslt.getBool(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((short[]) buf[36])[0] = rslt.getShort(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((bool[]) buf[38])[0] = rslt.getBool(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((short[]) buf[40])[0] = rslt.getShort(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((bool[]) buf[42])[0] = rslt.getBool(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((short[]) buf[44])[0] = rslt.getShort(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((bool[]) buf[46])[0] = rslt.getBool(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((short[]) buf[48])[0] = rslt.getShort(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((bool[]) buf[50])[0] = rslt.getBool(27);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((short[]) buf[52])[0] = rslt.getShort(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  return;
         }
      }

   }

}
