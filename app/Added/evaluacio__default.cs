// Data-store helper of the transaction evaluacio (013), absent from every part: its cursors T002V2..T002V16
// in the order and with the buffers that evaluacio.initialize gives pr_default, over [Evaluaci] (EvId an
// identity), the evaluees that refer to an evaluation ([Evaluado]) and the global scales ([EscEvGlo]).
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class evaluacio__default : DataStoreHelperBase, IDataStoreHelper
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
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT002V2;
            prmT002V2 = new Object[] {
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            Object[] prmT002V4;
            prmT002V4 = new Object[] {
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT002V10;
            prmT002V10 = new Object[] {
            new ParDef("@EvNom",GXType.NChar,60,0) ,
            new ParDef("@EvDesc",GXType.NVarChar,500,0) ,
            new ParDef("@EvFecIni",GXType.Date,8,0) ,
            new ParDef("@EvFecFin",GXType.Date,8,0) ,
            new ParDef("@EvIngIni",GXType.Date,8,0) ,
            new ParDef("@EvIngFin",GXType.Date,8,0) ,
            new ParDef("@EvMetodo",GXType.Int16,2,0) ,
            new ParDef("@EvPublicar",GXType.Boolean,4,0) ,
            new ParDef("@EvIncObser",GXType.Int16,1,0) ,
            new ParDef("@EvIncPunto",GXType.Int16,1,0) ,
            new ParDef("@EvIncRecom",GXType.Int16,1,0) ,
            new ParDef("@EvCantMaxP",GXType.Int16,3,0) ,
            new ParDef("@EvObsEvalu",GXType.Int16,1,0) ,
            new ParDef("@EvFecIngDO",GXType.Date,8,0) ,
            new ParDef("@EvFecIngHO",GXType.Date,8,0) ,
            new ParDef("@EvAutEDFec",GXType.Date,8,0) ,
            new ParDef("@EvAutEHFec",GXType.Date,8,0) ,
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmT002V11;
            prmT002V11 = new Object[] {
            new ParDef("@EvNom",GXType.NChar,60,0) ,
            new ParDef("@EvDesc",GXType.NVarChar,500,0) ,
            new ParDef("@EvFecIni",GXType.Date,8,0) ,
            new ParDef("@EvFecFin",GXType.Date,8,0) ,
            new ParDef("@EvIngIni",GXType.Date,8,0) ,
            new ParDef("@EvIngFin",GXType.Date,8,0) ,
            new ParDef("@EvMetodo",GXType.Int16,2,0) ,
            new ParDef("@EvPublicar",GXType.Boolean,4,0) ,
            new ParDef("@EvIncObser",GXType.Int16,1,0) ,
            new ParDef("@EvIncPunto",GXType.Int16,1,0) ,
            new ParDef("@EvIncRecom",GXType.Int16,1,0) ,
            new ParDef("@EvCantMaxP",GXType.Int16,3,0) ,
            new ParDef("@EvObsEvalu",GXType.Int16,1,0) ,
            new ParDef("@EvFecIngDO",GXType.Date,8,0) ,
            new ParDef("@EvFecIngHO",GXType.Date,8,0) ,
            new ParDef("@EvAutEDFec",GXType.Date,8,0) ,
            new ParDef("@EvAutEHFec",GXType.Date,8,0) ,
            new ParDef("@EEGId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EvId",GXType.Int32,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("T002V2", "SELECT [EvId], [EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvMetodo], [EvPublicar], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvCantMaxP], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EEGId] FROM [Evaluaci] WITH (UPDLOCK) WHERE [EvId] = @EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V3", "SELECT [EvId], [EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvMetodo], [EvPublicar], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvCantMaxP], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EEGId] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V4", "SELECT [EEGId] FROM [EscEvGlo] WITH (NOLOCK) WHERE [EEGId] = @EEGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V5", "SELECT TM1.[EvId], TM1.[EvNom], TM1.[EvDesc], TM1.[EvFecIni], TM1.[EvFecFin], TM1.[EvIngIni], TM1.[EvIngFin], TM1.[EvMetodo], TM1.[EvPublicar], TM1.[EvIncObser], TM1.[EvIncPunto], TM1.[EvIncRecom], TM1.[EvCantMaxP], TM1.[EvObsEvalu], TM1.[EvFecIngDO], TM1.[EvFecIngHO], TM1.[EvAutEDFec], TM1.[EvAutEHFec], TM1.[EEGId] FROM [Evaluaci] TM1 WITH (NOLOCK) WHERE TM1.[EvId] = @EvId ORDER BY TM1.[EvId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V6", "SELECT [EEGId] FROM [EscEvGlo] WITH (NOLOCK) WHERE [EEGId] = @EEGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V7", "SELECT [EvId] FROM [Evaluaci] WITH (NOLOCK) WHERE [EvId] = @EvId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V8", "SELECT TOP 1 [EvId] FROM [Evaluaci] WITH (NOLOCK) WHERE ( [EvId] > @EvId) ORDER BY [EvId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T002V9", "SELECT TOP 1 [EvId] FROM [Evaluaci] WITH (NOLOCK) WHERE ( [EvId] < @EvId) ORDER BY [EvId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T002V10", "INSERT INTO [Evaluaci]([EvNom], [EvDesc], [EvFecIni], [EvFecFin], [EvIngIni], [EvIngFin], [EvMetodo], [EvPublicar], [EvIncObser], [EvIncPunto], [EvIncRecom], [EvCantMaxP], [EvObsEvalu], [EvFecIngDO], [EvFecIngHO], [EvAutEDFec], [EvAutEHFec], [EEGId]) VALUES(@EvNom, @EvDesc, @EvFecIni, @EvFecFin, @EvIngIni, @EvIngFin, @EvMetodo, @EvPublicar, @EvIncObser, @EvIncPunto, @EvIncRecom, @EvCantMaxP, @EvObsEvalu, @EvFecIngDO, @EvFecIngHO, @EvAutEDFec, @EvAutEHFec, @EEGId); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmT002V10)
               ,new CursorDef("T002V11", "UPDATE [Evaluaci] SET [EvNom]=@EvNom, [EvDesc]=@EvDesc, [EvFecIni]=@EvFecIni, [EvFecFin]=@EvFecFin, [EvIngIni]=@EvIngIni, [EvIngFin]=@EvIngFin, [EvMetodo]=@EvMetodo, [EvPublicar]=@EvPublicar, [EvIncObser]=@EvIncObser, [EvIncPunto]=@EvIncPunto, [EvIncRecom]=@EvIncRecom, [EvCantMaxP]=@EvCantMaxP, [EvObsEvalu]=@EvObsEvalu, [EvFecIngDO]=@EvFecIngDO, [EvFecIngHO]=@EvFecIngHO, [EvAutEDFec]=@EvAutEDFec, [EvAutEHFec]=@EvAutEHFec, [EEGId]=@EEGId  WHERE [EvId] = @EvId", GxErrorMask.GX_NOMASK,prmT002V11)
               ,new CursorDef("T002V12", "DELETE FROM [Evaluaci]  WHERE [EvId] = @EvId", GxErrorMask.GX_NOMASK,prmT002V2)
               ,new CursorDef("T002V13", "SELECT TOP 1 [EvId], [EvOFunId], [EvOCarId], [EvRFunId] FROM [Evaluado] WITH (NOLOCK) WHERE [EvId] = @EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T002V14", "SELECT [EvId] FROM [Evaluaci] WITH (NOLOCK) ORDER BY [EvId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,null,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V15", "SELECT [EEGId], [EEGNom] FROM [EscEvGlo] WITH (NOLOCK) ORDER BY [EEGNom] ",true, GxErrorMask.GX_NOMASK, false, this,null,0, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T002V16", "SELECT [EEGId] FROM [EscEvGlo] WITH (NOLOCK) WHERE [EEGId] = @EEGId ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V4,1, GxCacheFrequency.OFF ,true,false )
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
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((bool[]) buf[8])[0] = rslt.getBool(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  ((bool[]) buf[19])[0] = rslt.wasNull(19);
                  return;
               case 2 :
               case 4 :
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 5 :
               case 6 :
               case 7 :
               case 8 :
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
         }
      }

   }

}
