/*
 * Defines the SQL cursors that plgcontrasenia uses on the default data store. Cursor 0 reads
 * FunPwdAG, FunPwdAgAu and FunPwdFech from the Funciona row for a FunId. Cursor 1 counts that
 * FunId's FunSegAg rows, and cursor 2 lists them ordered by PwdFecha. Cursor 3 deletes one
 * FunSegAg row by FunId and PwdAgFun, and cursor 4 inserts one. getCursors returns them in this
 * fixed order, and these positions are the cursor numbers getResults switches on. Cursors 3 and 4
 * are UpdateCursors that return no rows, so getResults has no case for them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class plgcontrasenia__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static and built once on the first getCursors call, then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private  void cursorDefinitions( )
    {
     if ( def == null )
     {
    // P00604 reads WITH (UPDLOCK), unlike the NOLOCK reads, so the FunSegAg rows it returns stay
    // update-locked until the transaction ends, ahead of deletes by P00605. The PwdFecha parameter
    // of P00606 is nullable.
    def= new CursorDef[] {
        new CursorDef("P00602", "SELECT [FunId], [FunPwdAG], [FunPwdAgAu], [FunPwdFech] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ORDER BY [FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8FunId", GXType.Int32, 9, 0)} ,1, GxCacheFrequency.OFF ,false, true )
       ,new CursorDef("P00603", "SELECT COUNT(*) FROM [FunSegAg] WITH (NOLOCK) WHERE [FunId] = @AV8FunId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8FunId", GXType.Int32, 9, 0)} ,1, GxCacheFrequency.OFF ,true, false )
       ,new CursorDef("P00604", "SELECT [FunId], [PwdFecha], [PwdAgFun] FROM [FunSegAg] WITH (UPDLOCK) WHERE [FunId] = @AV8FunId ORDER BY [PwdFecha] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8FunId", GXType.Int32, 9, 0)} ,1, GxCacheFrequency.OFF ,true, false )
       ,new CursorDef("P00605", "DELETE FROM [FunSegAg]  WHERE [FunId] = @FunId AND [PwdAgFun] = @PwdAgFun", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@FunId", GXType.Int32, 9, 0) ,new ParDef("@PwdAgFun", GXType.VarChar, 512, 0)} )
       ,new CursorDef("P00606", "INSERT INTO [FunSegAg]([FunId], [PwdAgFun], [PwdFecha]) VALUES(@FunId, @PwdAgFun, @PwdFecha)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@FunId", GXType.Int32, 9, 0) ,new ParDef("@PwdAgFun", GXType.VarChar, 512, 0) ,new ParDef("@PwdFecha", GXType.DateTime, 8, 5){Nullable=true} }
       )
    };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
   switch ( cursor )
   {
      // Each nullable column is followed by its wasNull flag, so buf[1] to buf[6] alternate value
      // and flag for columns 2 to 4; FunPwdFech is read as a date only.
      case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
      // COUNT(*) returns a single int in buf[0].
      case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
      // PwdFecha is read with its time part through getGXDateTime; PwdAgFun gets no null flag.
      case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3);
                return;
   }
  }
}
}
