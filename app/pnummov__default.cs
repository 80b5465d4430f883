/*
 * Defines the SQL for seven cursors over the Parametr and Movimien tables and reads their result
 * rows back into caller buffers. getCursors builds the shared CursorDef array on first use,
 * wrapping cursors 0 and 4 as row-returning ForEachCursor objects and the rest as UpdateCursor
 * objects. Cursor 0 reads the 'VARIOS'/'UltMov'/0 row of Parametr under an update lock, and
 * cursors 1 to 3 update, insert or update Parametr rows. Cursors 4 to 6 read all Movimien rows
 * ordered by MovId, delete one row, or insert one row. getResults copies the columns of cursors 0
 * and 4 into buffer slots, and setParameters hands parameter binding to the base class.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   public class pnummov__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index of each wrapper is the cursor number that callers pass to execute and
      /// getResults, so the order must follow def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[7];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new UpdateCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         return cursors ;
      }

      /// <summary>
      /// Static and built only while null, so after the first call every instance shares one set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Empty because the filter values are literals in the SQL text.
            Object[] prmP003O2;
            prmP003O2 = new Object[] {
            } ;
            // Bindings follow the order of the placeholders in the UPDATE: the new value first,
            // then the three key columns. Sizes match the columns, for example ParValorNu as
            // decimal 18,5.
            Object[] prmP003O3;
            prmP003O3 = new Object[] {
            new ParDef("@ParValorNu",GXType.Decimal,18,5) ,
            new ParDef("@ParTabla",GXType.NChar,10,0) ,
            new ParDef("@ParParamet",GXType.NChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0)
            } ;
            // Order matches the INSERT's VALUES list; the other three Parametr columns get fixed
            // literals in the SQL.
            Object[] prmP003O4;
            prmP003O4 = new Object[] {
            new ParDef("@ParTabla",GXType.NChar,10,0) ,
            new ParDef("@ParParamet",GXType.NChar,10,0) ,
            new ParDef("@ParIndice",GXType.Int16,3,0) ,
            new ParDef("@ParValorNu",GXType.Decimal,18,5)
            } ;
            // Only the new value is bound, because the key is fixed in the SQL.
            Object[] prmP003O5;
            prmP003O5 = new Object[] {
            new ParDef("@ParValorNu",GXType.Decimal,18,5)
            } ;
            Object[] prmP003O6;
            prmP003O6 = new Object[] {
            } ;
            // Key of the Movimien row to delete.
            Object[] prmP003O7;
            prmP003O7 = new Object[] {
            new ParDef("@MovId",GXType.Int32,7,0)
            } ;
            // One binding per column of the Movimien insert, 27 in all and in the same order. All
            // are nullable except MovId, MovFchHast and MovUnit2, which matches getResults reading
            // no null flag for those three columns.
            Object[] prmP003O8;
            prmP003O8 = new Object[] {
            new ParDef("@MovId",GXType.Int32,7,0) ,
            new ParDef("@MovTLId",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@MovTipo",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@ConId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MovFunId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@MovCant",GXType.Decimal,8,2){Nullable=true} ,
            new ParDef("@MovUnit",GXType.Decimal,14,4){Nullable=true} ,
            new ParDef("@MovImp",GXType.Decimal,12,2){Nullable=true} ,
            new ParDef("@MovCCId",GXType.NChar,12,0){Nullable=true} ,
            new ParDef("@MovCarId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MovRepetic",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@MovFch",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MovFunAL",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MovLiquida",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@MovFechaRe",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@MovDescRef",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@MovDetalle",GXType.NChar,24,0){Nullable=true} ,
            new ParDef("@MovFchMov",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@FPId",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@FPRef",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@MovLinId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@MPId",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@MovFunId2",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@MovRefAuxi",GXType.NChar,15,0){Nullable=true} ,
            new ParDef("@MovFchHast",GXType.Date,8,0) ,
            new ParDef("@MovUnit2",GXType.Decimal,12,2) ,
            new ParDef("@MovWSRef",GXType.NVarChar,40,0){Nullable=true}
            } ;
            // GX_MASKLOOPLOCK is set on every cursor except the two inserts, and both selects have
            // caching OFF. On SQL Server, UPDLOCK keeps update locks on the rows read until the
            // transaction ends, so a second reader asking for the same lock waits.
            def= new CursorDef[] {
                new CursorDef("P003O2", "SELECT [ParIndice], [ParParamet], [ParTabla], [ParValorNu] FROM [Parametr] WITH (UPDLOCK) WHERE [ParTabla] = 'VARIOS' and [ParParamet] = 'UltMov' and [ParIndice] = 0 ORDER BY [ParTabla], [ParParamet], [ParIndice] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003O2, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P003O3", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = @ParTabla AND [ParParamet] = @ParParamet AND [ParIndice] = @ParIndice", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003O3)
               ,new CursorDef("P003O4", "INSERT INTO [Parametr]([ParTabla], [ParParamet], [ParIndice], [ParValorNu], [ParValorCa], [ParValorFe], [ParBinario]) VALUES(@ParTabla, @ParParamet, @ParIndice, @ParValorNu, '', convert( DATETIME, '17530101', 112 ), CONVERT(varbinary(1), ''))", GxErrorMask.GX_NOMASK,prmP003O4)
               ,new CursorDef("P003O5", "UPDATE [Parametr] SET [ParValorNu]=@ParValorNu  WHERE [ParTabla] = 'VARIOS' and [ParParamet] = 'UltMov' and [ParIndice] = 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003O5)
               ,new CursorDef("P003O6", "SELECT [MovId], [MovWSRef], [MovUnit2], [MovFchHast], [MovRefAuxi], [MovFunId2], [MPId], [MovLinId], [FPRef], [FPId], [MovFchMov], [MovDetalle], [MovDescRef], [MovFechaRe], [MovLiquida], [MovFunAL], [MovFch], [MovRepetic], [MovCarId], [MovCCId], [MovImp], [MovUnit], [MovCant], [MovFunId], [ConId], [MovTipo], [MovTLId] FROM [Movimien] WITH (UPDLOCK) ORDER BY [MovId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003O6, 1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P003O7", "DELETE FROM [Movimien]  WHERE [MovId] = @MovId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003O7)
               ,new CursorDef("P003O8", "INSERT INTO [Movimien]([MovId], [MovTLId], [MovTipo], [ConId], [MovFunId], [MovCant], [MovUnit], [MovImp], [MovCCId], [MovCarId], [MovRepetic], [MovFch], [MovFunAL], [MovLiquida], [MovFechaRe], [MovDescRef], [MovDetalle], [MovFchMov], [FPId], [FPRef], [MovLinId], [MPId], [MovFunId2], [MovRefAuxi], [MovFchHast], [MovUnit2], [MovWSRef]) VALUES(@MovId, @MovTLId, @MovTipo, @ConId, @MovFunId, @MovCant, @MovUnit, @MovImp, @MovCCId, @MovCarId, @MovRepetic, @MovFch, @MovFunAL, @MovLiquida, @MovFechaRe, @MovDescRef, @MovDetalle, @MovFchMov, @FPId, @FPRef, @MovLinId, @MPId, @MovFunId2, @MovRefAuxi, @MovFchHast, @MovUnit2, @MovWSRef)", GxErrorMask.GX_NOMASK,prmP003O8)
            };
         }
      }

      /// <summary>
      /// Fills the one-element arrays in buf for the current row of a row-returning cursor; cursors
      /// without a case return without touching buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns arrive in SELECT order (ParIndice, ParParamet, ParTabla, ParValorNu),
               // with both text columns read at width 10.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  return;
               // Maps 27 columns into 51 slots. MovId, MovUnit2 and MovFchHast take one slot each,
               // and every other column takes a value slot followed by its wasNull flag. Example:
               // column 5, MovRefAuxi, fills buf[5] with up to 15 characters and buf[6] with its
               // null flag. String widths match the ParDef sizes, such as 24 for MovDetalle.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 15);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((int[]) buf[7])[0] = rslt.getInt(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 8);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 24);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 30);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((short[]) buf[27])[0] = rslt.getShort(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[29])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((short[]) buf[31])[0] = rslt.getShort(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((short[]) buf[33])[0] = rslt.getShort(19);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((string[]) buf[35])[0] = rslt.getString(20, 12);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[37])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[39])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((decimal[]) buf[41])[0] = rslt.getDecimal(23);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((int[]) buf[43])[0] = rslt.getInt(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((short[]) buf[45])[0] = rslt.getShort(25);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getString(26, 1);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((string[]) buf[49])[0] = rslt.getString(27, 1);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  return;
         }
      }

      /// <summary>
      /// Explicit interface implementation that forwards to the base class unchanged.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }
}
