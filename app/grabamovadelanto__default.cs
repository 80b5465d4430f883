/*
 * Defines the SQL Server statements used to adjust advance movements in the Movimien table. The
 * statements are a locked select of rows by ConId, MovTLId and MovFunId, plus a delete, an amount
 * update and an insert, each keyed by MovId. getCursors builds four cursors from one static
 * definition array, which is created on first use, and getResults copies the select's columns into
 * caller-supplied buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class grabamovadelanto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and null until the first getCursors call fills it.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor positions must match the order of def: index 0 is the select, and indexes 1 to 3
         // are the delete, update and insert.
         Cursor[] cursors = new Cursor[4];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built once, and later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP003N2;
            prmP003N2 = new Object[] {
            new ParDef("@AV11ConId",GXType.Int16,4,0) ,
            new ParDef("@AV12MovTlId",GXType.NVarChar,1,0) ,
            new ParDef("@AV8FunId",GXType.Int32,9,0)
            };
            Object[] prmP003N3;
            prmP003N3 = new Object[] {
            new ParDef("@MovId",GXType.Int32,7,0)
            };
            Object[] prmP003N4;
            prmP003N4 = new Object[] {
            new ParDef("@MovImp",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@MovId",GXType.Int32,7,0)
            };
            Object[] prmP003N5;
            prmP003N5 = new Object[] {
            new ParDef("@MovId",GXType.Int32,7,0) ,
            new ParDef("@MovTLId",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@MovTipo",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@ConId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MovFunId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@MovImp",GXType.Decimal,12,2){Nullable=true}
            };
            // UPDLOCK holds update locks on the matched rows so the later delete or update by
            // MovId works on rows not changed in between. The insert fills every column it does
            // not take as a parameter with zero, an empty string or the fixed date literal.
            def = new CursorDef[] {
                new CursorDef("P003N2", "SELECT [ConId], [MovTLId], [MovFunId], [MovImp], [MovId] FROM [Movimien] WITH (UPDLOCK) WHERE ([ConId] = @AV11ConId) AND ([MovTLId] = RTRIM(LTRIM(@AV12MovTlId))) AND ([MovFunId] = @AV8FunId) ORDER BY [ConId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003N2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P003N3", "DELETE FROM [Movimien]  WHERE [MovId] = @MovId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003N3)
               ,new CursorDef("P003N4", "UPDATE [Movimien] SET [MovImp]=@MovImp  WHERE [MovId] = @MovId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003N4)
               ,new CursorDef("P003N5", "INSERT INTO [Movimien]([MovId], [MovTLId], [MovTipo], [ConId], [MovFunId], [MovImp], [MovCant], [MovUnit], [MovCCId], [MovCarId], [MovRepetic], [MovFch], [MovFunAL], [MovLiquida], [MovFechaRe], [MovDescRef], [MovDetalle], [MovFchMov], [FPId], [FPRef], [MovLinId], [MPId], [MovFunId2], [MovRefAuxi], [MovFchHast], [MovUnit2], [MovWSRef]) VALUES(@MovId, @MovTLId, @MovTipo, @ConId, @MovFunId, @MovImp, convert(int, 0), convert(int, 0), '', convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), '', convert( DATETIME, '17530101', 112 ), '', '', convert( DATETIME, '17530101', 112 ), '', '', convert(int, 0), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP003N5)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 returns rows, so other indexes leave buf untouched.
         switch ( cursor )
         {
               // Each column goes into one slot, followed by its null flag. The exception is
               // MovId, the fifth column, which gets no flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  break;
         }
      }

   }

}
