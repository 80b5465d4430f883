using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the page resulevalext_old (036), which no part holds: H00192 the grades
   /// of a global scale, H00193 whether one of them allows a nomination (Save), H00194 the
   /// competencies of a position in force from a date, H00195/H00196 a competency's grades or
   /// conducts with their scale's grade, H00197/H00198 the concepts of a concept scale.
   /// </summary>
   public class resulevalext_old__default : DataStoreHelperBase, IDataStoreHelper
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
         ,new ForEachCursor(def[6])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00192;
            prmH00192 = new Object[] {
            new ParDef("@AV74EEGId",GXType.Int16,4,0)
            };
            Object[] prmH00193;
            prmH00193 = new Object[] {
            new ParDef("@AV74EEGId",GXType.Int16,4,0) ,
            new ParDef("@AV77EEGId1",GXType.Int16,2,0)
            };
            Object[] prmH00194;
            prmH00194 = new Object[] {
            new ParDef("@AV20EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV5CoCaFecVig",GXType.Date,8,0)
            };
            Object[] prmH00195;
            prmH00195 = new Object[] {
            new ParDef("@AV6CoCId",GXType.Int32,8,0)
            };
            Object[] prmH00196;
            prmH00196 = new Object[] {
            new ParDef("@AV6CoCId",GXType.Int32,8,0)
            };
            Object[] prmH00197;
            prmH00197 = new Object[] {
            new ParDef("@AV58ConEId",GXType.Int16,4,0)
            };
            Object[] prmH00198;
            prmH00198 = new Object[] {
            new ParDef("@AV47SDTResEval__Coneid",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00192", "SELECT [EEGId], [EEGDesc], [EEGId1] FROM [TELLAVIO_ESCALACALIFGLOBAL] WITH (NOLOCK) WHERE [EEGId] = @AV74EEGId ORDER BY [EEGId], [EEGId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00192,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00193", "SELECT TOP 1 [EEGId], [EEGId1], [EEGPostula] FROM [TELLAVIO_ESCALACALIFGLOBAL] WITH (NOLOCK) WHERE [EEGId] = @AV74EEGId and [EEGId1] = @AV77EEGId1 ORDER BY [EEGId], [EEGId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00193,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00194", "SELECT T1.[CarId], T1.[CoCaFecVig], T1.[CoCId], T2.[CoCNom], T2.[CoCDes], T2.[CoCCompTip], T2.[ConEId], T1.[CoCaOrden] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE (T1.[CarId] = @AV20EvOCarId) AND (T1.[CoCaFecVig] = @AV5CoCaFecVig) ORDER BY T1.[CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00194,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00195", "SELECT T2.[CoEId], T3.[CoENA], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE T1.[CoCId] = @AV6CoCId ORDER BY T1.[CoCId], T1.[CoEId1] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00195,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00196", "SELECT T2.[CoEId], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE T1.[CoCId] = @AV6CoCId ORDER BY T1.[CoCId], T1.[CoEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00196,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00197", "SELECT [ConEId1], [ConEId], [ConEPuntaj], [ConEAclara], [ConEGrado] FROM [TELLAVIO_CONEVAL] WITH (NOLOCK) WHERE [ConEId] = @AV58ConEId ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00197,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00198", "SELECT [ConEId], [ConEGrado], [ConEId1] FROM [TELLAVIO_CONEVAL] WITH (NOLOCK) WHERE [ConEId] = @AV47SDTResEval__Coneid ORDER BY [ConEId], [ConEId1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00198,100, GxCacheFrequency.OFF ,false,false )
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
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  return;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 10);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
