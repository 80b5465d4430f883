// Data-store helper of the page tcronogramas (042), absent from every part: its cursors T000X2..T000X22 in
// the order and with the buffers that tcronogramas.initialize gives pr_default, over [Cronogra] and the
// tables of its foreign keys ([HorMarca], [TiposObs], [Funciona], [GruposHo], [CentroCo]).
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class tcronogramas__default : DataStoreHelperBase, IDataStoreHelper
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
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT000X2;
            prmT000X2 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.Char,10,0)
            };
            Object[] prmT000X4;
            prmT000X4 = new Object[] {
            new ParDef("@HMId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT000X5;
            prmT000X5 = new Object[] {
            new ParDef("@TipoObsCod",GXType.NChar,3,0){Nullable=true}
            };
            Object[] prmT000X6;
            prmT000X6 = new Object[] {
            new ParDef("@CroFunId",GXType.Int32,9,0)
            };
            Object[] prmT000X7;
            prmT000X7 = new Object[] {
            new ParDef("@CroGHId",GXType.Char,10,0)
            };
            Object[] prmT000X8;
            prmT000X8 = new Object[] {
            new ParDef("@CroCCId",GXType.Char,12,0){Nullable=true}
            };
            Object[] prmT000X16;
            prmT000X16 = new Object[] {
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroHsExtra",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHIng1",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHSal1",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHIng2",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHSal2",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroObserva",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@CroPLiCorr",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@HMId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TipoObsCod",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroGHId",GXType.Char,10,0) ,
            new ParDef("@CroCCId",GXType.Char,12,0){Nullable=true}
            };
            Object[] prmT000X17;
            prmT000X17 = new Object[] {
            new ParDef("@CroHsExtra",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHIng1",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHSal1",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHIng2",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroHSal2",GXType.Decimal,5,2){Nullable=true} ,
            new ParDef("@CroObserva",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@CroPLiCorr",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@HMId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TipoObsCod",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CroCCId",GXType.Char,12,0){Nullable=true} ,
            new ParDef("@CroFecha",GXType.Date,8,0) ,
            new ParDef("@CroFunId",GXType.Int32,9,0) ,
            new ParDef("@CroNroJorn",GXType.Int16,1,0) ,
            new ParDef("@CroGHId",GXType.Char,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("T000X2", "SELECT [CroFecha], [CroNroJorn], [CroHsExtra], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroObserva], [CroPLiCorr], [HMId], [TipoObsCod], [CroFunId] AS CroFunId, [CroGHId] AS CroGHId, [CroCCId] AS CroCCId FROM [Cronogra] WITH (UPDLOCK) WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X3", "SELECT [CroFecha], [CroNroJorn], [CroHsExtra], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroObserva], [CroPLiCorr], [HMId], [TipoObsCod], [CroFunId] AS CroFunId, [CroGHId] AS CroGHId, [CroCCId] AS CroCCId FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X4", "SELECT [HMDesc] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @HMId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X5", "SELECT [TipoObsDet], [TipoObsIna] FROM [TiposObs] WITH (NOLOCK) WHERE [TipoObsCod] = @TipoObsCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X6", "SELECT [FunApe1] AS CroFunApe1, [FunNom1] AS CroFunNom1 FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @CroFunId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X7", "SELECT [GHDesc] AS CroGHDesc FROM [GruposHo] WITH (NOLOCK) WHERE [GHId] = @CroGHId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X8", "SELECT [CCDesc] AS CroCCDesc FROM [CentroCo] WITH (NOLOCK) WHERE [CCId] = @CroCCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X9", "SELECT TM1.[CroFecha], TM1.[CroNroJorn], T2.[FunApe1] AS CroFunApe1, T2.[FunNom1] AS CroFunNom1, T3.[GHDesc] AS CroGHDesc, T4.[HMDesc], TM1.[CroHsExtra], TM1.[CroHIng1], TM1.[CroHSal1], TM1.[CroHIng2], TM1.[CroHSal2], T5.[CCDesc] AS CroCCDesc, TM1.[CroObserva], T6.[TipoObsDet], T6.[TipoObsIna], TM1.[CroPLiCorr], TM1.[HMId], TM1.[TipoObsCod], TM1.[CroFunId] AS CroFunId, TM1.[CroGHId] AS CroGHId, TM1.[CroCCId] AS CroCCId FROM ((((([Cronogra] TM1 WITH (NOLOCK) LEFT JOIN [Funciona] T2 WITH (NOLOCK) ON T2.[FunId] = TM1.[CroFunId]) LEFT JOIN [GruposHo] T3 WITH (NOLOCK) ON T3.[GHId] = TM1.[CroGHId]) LEFT JOIN [HorMarca] T4 WITH (NOLOCK) ON T4.[HMId] = TM1.[HMId]) LEFT JOIN [CentroCo] T5 WITH (NOLOCK) ON T5.[CCId] = TM1.[CroCCId]) LEFT JOIN [TiposObs] T6 WITH (NOLOCK) ON T6.[TipoObsCod] = TM1.[TipoObsCod]) WHERE TM1.[CroFecha] = @CroFecha and TM1.[CroFunId] = @CroFunId and TM1.[CroNroJorn] = @CroNroJorn and TM1.[CroGHId] = @CroGHId ORDER BY TM1.[CroFecha], TM1.[CroFunId], TM1.[CroNroJorn], TM1.[CroGHId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X10", "SELECT [HMDesc] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @HMId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X11", "SELECT [TipoObsDet], [TipoObsIna] FROM [TiposObs] WITH (NOLOCK) WHERE [TipoObsCod] = @TipoObsCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X12", "SELECT [CCDesc] AS CroCCDesc FROM [CentroCo] WITH (NOLOCK) WHERE [CCId] = @CroCCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X13", "SELECT [CroFecha], [CroFunId] AS CroFunId, [CroNroJorn], [CroGHId] AS CroGHId FROM [Cronogra] WITH (NOLOCK) WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X14", "SELECT TOP 1 [CroFecha], [CroFunId] AS CroFunId, [CroNroJorn], [CroGHId] AS CroGHId FROM [Cronogra] WITH (NOLOCK) WHERE ( [CroFecha] > @CroFecha or [CroFecha] = @CroFecha and [CroFunId] > @CroFunId or [CroFunId] = @CroFunId and [CroFecha] = @CroFecha and [CroNroJorn] > @CroNroJorn or [CroNroJorn] = @CroNroJorn and [CroFunId] = @CroFunId and [CroFecha] = @CroFecha and [CroGHId] > @CroGHId) ORDER BY [CroFecha], [CroFunId], [CroNroJorn], [CroGHId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000X15", "SELECT TOP 1 [CroFecha], [CroFunId] AS CroFunId, [CroNroJorn], [CroGHId] AS CroGHId FROM [Cronogra] WITH (NOLOCK) WHERE ( [CroFecha] < @CroFecha or [CroFecha] = @CroFecha and [CroFunId] < @CroFunId or [CroFunId] = @CroFunId and [CroFecha] = @CroFecha and [CroNroJorn] < @CroNroJorn or [CroNroJorn] = @CroNroJorn and [CroFunId] = @CroFunId and [CroFecha] = @CroFecha and [CroGHId] < @CroGHId) ORDER BY [CroFecha] DESC, [CroFunId] DESC, [CroNroJorn] DESC, [CroGHId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000X16", "INSERT INTO [Cronogra]([CroFecha], [CroNroJorn], [CroHsExtra], [CroHIng1], [CroHSal1], [CroHIng2], [CroHSal2], [CroObserva], [CroPLiCorr], [HMId], [TipoObsCod], [CroFunId], [CroGHId], [CroCCId]) VALUES(@CroFecha, @CroNroJorn, @CroHsExtra, @CroHIng1, @CroHSal1, @CroHIng2, @CroHSal2, @CroObserva, @CroPLiCorr, @HMId, @TipoObsCod, @CroFunId, @CroGHId, @CroCCId)", GxErrorMask.GX_NOMASK,prmT000X16)
               ,new CursorDef("T000X17", "UPDATE [Cronogra] SET [CroHsExtra]=@CroHsExtra, [CroHIng1]=@CroHIng1, [CroHSal1]=@CroHSal1, [CroHIng2]=@CroHIng2, [CroHSal2]=@CroHSal2, [CroObserva]=@CroObserva, [CroPLiCorr]=@CroPLiCorr, [HMId]=@HMId, [TipoObsCod]=@TipoObsCod, [CroCCId]=@CroCCId  WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId", GxErrorMask.GX_NOMASK,prmT000X17)
               ,new CursorDef("T000X18", "DELETE FROM [Cronogra]  WHERE [CroFecha] = @CroFecha AND [CroFunId] = @CroFunId AND [CroNroJorn] = @CroNroJorn AND [CroGHId] = @CroGHId", GxErrorMask.GX_NOMASK,prmT000X2)
               ,new CursorDef("T000X19", "SELECT [HMDesc] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @HMId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X20", "SELECT [TipoObsDet], [TipoObsIna] FROM [TiposObs] WITH (NOLOCK) WHERE [TipoObsCod] = @TipoObsCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X21", "SELECT [CCDesc] AS CroCCDesc FROM [CentroCo] WITH (NOLOCK) WHERE [CCId] = @CroCCId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000X22", "SELECT [CroFecha], [CroFunId] AS CroFunId, [CroNroJorn], [CroGHId] AS CroGHId FROM [Cronogra] WITH (NOLOCK) ORDER BY [CroFecha], [CroFunId], [CroNroJorn], [CroGHId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,null,100, GxCacheFrequency.OFF ,true,false )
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
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 3);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((int[]) buf[20])[0] = rslt.getInt(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 10);
                  ((string[]) buf[22])[0] = rslt.getString(14, 12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  return;
               case 2 :
               case 8 :
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  return;
               case 3 :
               case 9 :
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((bool[]) buf[2])[0] = rslt.getBool(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  return;
               case 6 :
               case 10 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 7 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 20);
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((string[]) buf[18])[0] = rslt.getString(12, 20);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((string[]) buf[20])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((string[]) buf[22])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[23])[0] = rslt.wasNull(14);
                  ((bool[]) buf[24])[0] = rslt.getBool(15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(15);
                  ((long[]) buf[26])[0] = rslt.getLong(16);
                  ((bool[]) buf[27])[0] = rslt.wasNull(16);
                  ((short[]) buf[28])[0] = rslt.getShort(17);
                  ((bool[]) buf[29])[0] = rslt.wasNull(17);
                  ((string[]) buf[30])[0] = rslt.getString(18, 3);
                  ((bool[]) buf[31])[0] = rslt.wasNull(18);
                  ((int[]) buf[32])[0] = rslt.getInt(19);
                  ((string[]) buf[33])[0] = rslt.getString(20, 10);
                  ((string[]) buf[34])[0] = rslt.getString(21, 12);
                  ((bool[]) buf[35])[0] = rslt.wasNull(21);
                  return;
               case 11 :
               case 12 :
               case 13 :
               case 20 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  return;
         }
      }

   }

}
