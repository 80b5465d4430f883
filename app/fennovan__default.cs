/*
 * Defines the three read-only queries behind the login page: cursor 0 reads one employee's status
 * and email by FunId, cursor 1 reads the last personal-data update date from TellavioFunFics, and
 * cursor 2 searches employees. Cursor 2's statement is built on each call from the search mode,
 * while the other two use fixed SQL. getResults copies each row into the buffers that
 * fennovan.initialize registered.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class fennovan__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 2's SQL. Active, eventual and former rows ("A", "G", "E") are always kept;
      /// modes 0 and 2 add the LDAP-user filter, compared with both the raw and the trimmed name.
      /// In modes 1 and 3 there is no name filter and both entries of the returned short array are
      /// set to 1, one for each declared parameter.
      /// </summary>
      protected Object[] conditional_H00044( IGxContext context ,
                                             short AV105AuxOpcion ,
                                             string A1239FunUsuLDAP ,
                                             string AV24UsuNombre ,
                                             string A118FunActEgr ,
                                             string A120FunDocumNr ,
                                             long AV55UsuNombreNum )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [FunDocumNr], [FunUsuLDAP], [FunActEgr], [FunUsaAG], [FunId] FROM [TellavioFuncionarios] WITH (NOLOCK)";
         AddWhere(sWhereString, "([FunActEgr] = 'A' or [FunActEgr] = 'G' or [FunActEgr] = 'E')");
         if ( ( AV105AuxOpcion == 0 ) || ( AV105AuxOpcion == 2 ) )
         {
            AddWhere(sWhereString, "([FunUsuLDAP] = @AV24UsuNombre or [FunUsuLDAP] = RTRIM(LTRIM(@AV24UsuNombre1)))");
         }
         else
         {
            GXv_int1[0] = 1;
            GXv_int1[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ORDER BY sets which match ends up last, which becomes AuxId in S192.
         scmdbuf = scmdbuf + " ORDER BY [FunDocumNr], [FunUsuLDAP]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 2 is dynamic; dynConstraints must arrive in the order S192 passes them to
      /// dynParam.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H00044(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmH00042;
         prmH00042 = new Object[] {
         new ParDef("AV104AuxId",GXType.Int32,9,0)
         };
         Object[] prmH00043;
         prmH00043 = new Object[] {
         new ParDef("AV31SdtGlobal__F",GXType.Int32,9,0)
         };
         Object[] prmH00044;
         prmH00044 = new Object[] {
         new ParDef("AV24UsuNombre",GXType.NChar,10,0) ,
         new ParDef("AV24UsuNombre1",GXType.NChar,10,0)
         };
         // Cursor 2 names "scmdbuf" instead of SQL, since its text comes from getDynamicStatement.
         def= new CursorDef[] {
             new CursorDef("H00042", "SELECT [FunId], [FunActEgr], [FunEmail] FROM [TellavioFuncionarios] WITH (NOLOCK) WHERE [FunId] = @AV104AuxId ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00042,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00043", "SELECT [FunId], [FunFecUltA] FROM [TellavioFunFics] WITH (NOLOCK) WHERE [FunId] = @AV31SdtGlobal__F ORDER BY [FunId] ",true, GxErrorMask.GX_NOMASK, false, this,prmH00043,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00044", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmH00044,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Column order and buffer index must match what fennovan.initialize passes. Cursor 2 reads
    /// 10-character strings, so longer values come back cut to 10.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((short[]) buf[6])[0] = rslt.getShort(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((int[]) buf[8])[0] = rslt.getInt(5);
                return;
       }
       return;
    }

 }

}
