/*
 * Defines the four statements used against table U. Cursor 0 reads the row whose UClave equals a
 * given key, and cursor 1 reads rows with greater keys in key order. Cursor 2 updates UData for a
 * key, and cursor 3 inserts a new key and data pair. getCursors wraps the two reads as
 * ForEachCursor and the two writes as UpdateCursor. getResults copies the two columns that are
 * read into the caller's buffers.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Data;
namespace GeneXus.Programs {
/// <summary>
/// Data-store helper for the key/value table [U] in the TELLAVIO_MASTER database; each cursor index
/// passed to getResults and setParameters matches its position in def.
/// </summary>
public class prglgap__tellavio_master : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Static and built on first use, so all instances share one set of definitions.
   /// </summary>
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cmd ;
      cmd = new Cursor[4] ;
      cmd[0] = new ForEachCursor(def[0])
      ;
      cmd[1] = new ForEachCursor(def[1])
      ;
      cmd[2] = new UpdateCursor(def[2])
      ;
      cmd[3] = new UpdateCursor(def[3])
      ;
      return cmd ;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP004H2;
         prmP004H2 = new Object[] {
         new ParDef("@AV13UClave",GXType.NChar,50,0)
         };
         Object[] prmP004H3;
         prmP004H3 = new Object[] {
         new ParDef("@AV13UClave",GXType.NChar,50,0)
         };
         Object[] prmP004H4;
         // Parameters follow the order of their placeholders in the SQL, so UData comes before the
         // key here but after it in the insert.
         prmP004H4 = new Object[] {
         new ParDef("@UData",GXType.NChar,500,0) ,
         new ParDef("@AV13UClave",GXType.NChar,50,0)
         };
         Object[] prmP004H5;
         prmP004H5 = new Object[] {
         new ParDef("@UClave",GXType.NChar,50,0) ,
         new ParDef("@UData",GXType.NChar,500,0)
         };
         // Both reads use WITH (NOLOCK), so they can see rows from uncommitted transactions.
         def= new CursorDef[] {
             new CursorDef("P004H2", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] = @AV13UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004H2,1, GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P004H3", "SELECT [UClave], [UData] FROM [TELLAVIO_MASTER]..[U] WITH (NOLOCK) WHERE [UClave] > @AV13UClave ORDER BY [UClave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004H3,100, GxCacheFrequency.OFF,true,false )
            ,new CursorDef("P004H4", "UPDATE [TELLAVIO_MASTER]..[U] SET [UData]=@UData  WHERE [UClave] = @AV13UClave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004H4)
            ,new CursorDef("P004H5", "INSERT INTO [TELLAVIO_MASTER]..[U]([UClave], [UData]) VALUES(@UClave, @UData)", GxErrorMask.GX_NOMASK,prmP004H5)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // The key is read up to 50 characters and the data up to 500, matching the NChar sizes
            // of the parameters. Cursors 2 and 3 return no rows and have no case here.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               ((string[]) buf[1])[0] = rslt.getString(2, 500);
               break;
            case 1 :
               ((String[]) buf[0])[0] = rslt.getString(1, 50);
               ((string[]) buf[1])[0] = rslt.getString(2, 500);
               break;
      }
   }

   public override string getDataStoreName( )
   {
      return "TELLAVIO_MASTER";
   }

   void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
   {
      setParameters(cursor, stmt, parms);
   }

}

}
