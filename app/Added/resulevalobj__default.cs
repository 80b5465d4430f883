using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper of the page resulevalobj (038), which no part holds: H00442 the objectives
   /// of one evaluee's evaluation (EvObjRes) with the name of each one's compliance scale
   /// (EsCumObj), H00443 the levels of a compliance scale (EsCumOb1).
   /// </summary>
   public class resulevalobj__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH00442;
            prmH00442 = new Object[] {
            new ParDef("@AV12EvId",GXType.Int32,8,0) ,
            new ParDef("@AV23EvOFunId",GXType.Int32,9,0) ,
            new ParDef("@AV21EvOCarId",GXType.Int16,4,0) ,
            new ParDef("@AV26EvRFunId",GXType.Int32,9,0)
            };
            Object[] prmH00443;
            prmH00443 = new Object[] {
            new ParDef("@AV54EsCoId",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00442", "SELECT T1.[EvRFunId], T1.[EvOCarId], T1.[EvOFunId], T1.[EvId], T1.[EvObId], T1.[EvObDesc], T1.[EsCOId], T2.[EsCONom], T1.[EvObPond], T1.[EvObCump], T1.[EvObRes], T1.[EvObObs], T1.[EvObNom] FROM ([EvObjRes] T1 WITH (NOLOCK) INNER JOIN [EsCumObj] T2 WITH (NOLOCK) ON T2.[EsCOId] = T1.[EsCOId]) WHERE T1.[EvId] = @AV12EvId and T1.[EvOFunId] = @AV23EvOFunId and T1.[EvOCarId] = @AV21EvOCarId and T1.[EvRFunId] = @AV26EvRFunId ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId], T1.[EvObId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00442,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00443", "SELECT [EsCOId], [EsCoVAcl], [EsCoVPorD], [EsCoVPorH], [EsCoVId] FROM [EsCumOb1] WITH (NOLOCK) WHERE [EsCOId] = @AV54EsCoId ORDER BY [EsCOId], [EsCoVId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00443,100, GxCacheFrequency.OFF ,true,false )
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
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 40);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((short[]) buf[10])[0] = rslt.getShort(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((short[]) buf[12])[0] = rslt.getShort(11);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((string[]) buf[14])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[15])[0] = rslt.wasNull(12);
                  ((string[]) buf[16])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[17])[0] = rslt.wasNull(13);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  return;
         }
      }

   }

}
