// Data-store helper of the web component evresultobjwc (014), absent from every part: its cursors
// H00432 (the evaluees of the grid) and H00433 (their count, for the pager), with the buffers
// evresultobjwc.initialize gives pr_default, over [Evaluado] with the names of [Funciona] and the
// positions of [Cargos].
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class evresultobjwc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The evaluees of the evaluation; in the evaluators' application ("A") only the signed-in
      /// evaluator's; the position, evaluee and evaluator filters apply when set; the order (1 evaluator,
      /// 2 evaluee, 3/4 score up/down, 5 position).
      /// </summary>
      protected Object[] conditional_H00432( IGxContext context ,
                                             short AV46EvOCarIdFiltro ,
                                             int AV48EvOFunIdFiltro ,
                                             int AV52EvRFunIdFiltro ,
                                             string AV19SdtGlobal__Aplicacion ,
                                             short A1160EvOCarId ,
                                             int A1156EvOFunId ,
                                             int A1157EvRFunId ,
                                             int AV51EvRFunId ,
                                             short AV60Orden ,
                                             int AV41EvId ,
                                             int A1148EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[EvCalifAEv], T1.[EvId], T3.[FunActEgr] AS EvOFunActE, T1.[EvOCarId], T1.[EvRFunId], T2.[CarDesc1] AS EvOCarDesc, T1.[EvOFunId], T3.[FunApe2] AS EvOFunApe2, T3.[FunApe1] AS EvOFunApe1, T3.[FunNom2] AS EvOFunNom2, T3.[FunNom1] AS EvOFunNom1, T4.[FunApe2] AS EvRFunApe2, T4.[FunApe1] AS EvRFunApe1, T4.[FunNom2] AS EvRFunNom2, T4.[FunNom1] AS EvRFunNom1" + From_H00432( );
         Where_H00432( sWhereString, GXv_int1, AV46EvOCarIdFiltro, AV48EvOFunIdFiltro, AV52EvRFunIdFiltro, AV19SdtGlobal__Aplicacion);
         scmdbuf = scmdbuf + sWhereString;
         if ( AV60Orden == 1 )
         {
            scmdbuf = scmdbuf + " ORDER BY T4.[FunApe1], T4.[FunApe2], T4.[FunNom1], T4.[FunNom2], T3.[FunApe1], T3.[FunApe2], T3.[FunNom1], T3.[FunNom2]";
         }
         else if ( AV60Orden == 2 )
         {
            scmdbuf = scmdbuf + " ORDER BY T3.[FunApe1], T3.[FunApe2], T3.[FunNom1], T3.[FunNom2], T1.[EvOFunId]";
         }
         else if ( AV60Orden == 3 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv], T1.[EvOFunId]";
         }
         else if ( AV60Orden == 4 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv] DESC, T1.[EvOFunId]";
         }
         else if ( AV60Orden == 5 )
         {
            scmdbuf = scmdbuf + " ORDER BY T2.[CarDesc1], T1.[EvOFunId]";
         }
         else
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvId], T1.[EvOFunId], T1.[EvOCarId], T1.[EvRFunId]";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The count of the same rows.
      /// </summary>
      protected Object[] conditional_H00433( IGxContext context ,
                                             short AV46EvOCarIdFiltro ,
                                             int AV48EvOFunIdFiltro ,
                                             int AV52EvRFunIdFiltro ,
                                             string AV19SdtGlobal__Aplicacion ,
                                             short A1160EvOCarId ,
                                             int A1156EvOFunId ,
                                             int A1157EvRFunId ,
                                             int AV51EvRFunId ,
                                             short AV60Orden ,
                                             int AV41EvId ,
                                             int A1148EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*)" + From_H00432( );
         Where_H00432( sWhereString, GXv_int3, AV46EvOCarIdFiltro, AV48EvOFunIdFiltro, AV52EvRFunIdFiltro, AV19SdtGlobal__Aplicacion);
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      protected string From_H00432( )
      {
         return " FROM ((([Evaluado] T1 WITH (NOLOCK) INNER JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) INNER JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[EvOFunId]) INNER JOIN [Funciona] T4 WITH (NOLOCK) ON T4.[FunId] = T1.[EvRFunId])";
      }

      /// <summary>
      /// Parameters: EvId, the position, evaluee and evaluator filters and the signed-in evaluator, each
      /// of the last four skipped (1) when its condition is not set.
      /// </summary>
      protected void Where_H00432( System.Text.StringBuilder sWhereString ,
                                   short[] GXv_int ,
                                   short AV46EvOCarIdFiltro ,
                                   int AV48EvOFunIdFiltro ,
                                   int AV52EvRFunIdFiltro ,
                                   string AV19SdtGlobal__Aplicacion )
      {
         AddWhere(sWhereString, "(T1.[EvId] = @AV41EvId)");
         if ( ! (0==AV46EvOCarIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOCarId] = @AV46EvOCarIdFiltro)");
         }
         else
         {
            GXv_int[1] = 1;
         }
         if ( ! (0==AV48EvOFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOFunId] = @AV48EvOFunIdFiltro)");
         }
         else
         {
            GXv_int[2] = 1;
         }
         if ( ! (0==AV52EvRFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV52EvRFunIdFiltro)");
         }
         else
         {
            GXv_int[3] = 1;
         }
         if ( StringUtil.StrCmp(AV19SdtGlobal__Aplicacion, "A") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvRFunId] = @AV51EvRFunId)");
         }
         else
         {
            GXv_int[4] = 1;
         }
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00432(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] );
               case 1 :
                     return conditional_H00433(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (short)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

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
            Object[] prmH00432 ;
            prmH00432 = new Object[] {
            new ParDef("@AV41EvId",GXType.Int32,8,0) ,
            new ParDef("@AV46EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV48EvOFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV52EvRFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV51EvRFunId",GXType.Int32,9,0)
            } ;
            Object[] prmH00433 ;
            prmH00433 = new Object[] {
            new ParDef("@AV41EvId",GXType.Int32,8,0) ,
            new ParDef("@AV46EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV48EvOFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV52EvRFunIdFiltro",GXType.Int32,9,0) ,
            new ParDef("@AV51EvRFunId",GXType.Int32,9,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("H00432", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00432,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00433", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00433,1, GxCacheFrequency.OFF ,true,false )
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
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((int[]) buf[8])[0] = rslt.getInt(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((string[]) buf[11])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getString(10, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((string[]) buf[15])[0] = rslt.getString(11, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((string[]) buf[17])[0] = rslt.getString(12, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((string[]) buf[19])[0] = rslt.getString(13, 20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  ((string[]) buf[21])[0] = rslt.getString(14, 20);
                  ((bool[]) buf[22])[0] = rslt.wasNull(14);
                  ((string[]) buf[23])[0] = rslt.getString(15, 20);
                  ((bool[]) buf[24])[0] = rslt.wasNull(15);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
