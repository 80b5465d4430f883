// Data-store helper of the web component evresultwc_u (015), absent from every part: its cursors
// H001D2 (the evaluees of the grid), H001D3 (their count, for the pager) and H001D4 (the positions of
// the evaluation, for the position filter), with the buffers evresultwc_u.initialize gives pr_default,
// over [Evaluado] with the names of [Funciona] and the positions of [Cargos].
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class evresultwc_u__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The evaluees of the evaluation that the signed-in employee evaluates or co-evaluates (in this row
      /// or in another row of the same evaluee), or that is his own once published; the position, evaluee
      /// and observation filters apply when set; the order of the order combo (1 evaluator, 2 evaluee,
      /// 3/4 score up/down, 5 position).
      /// </summary>
      protected Object[] conditional_H001D2( IGxContext context ,
                                             short AV49EvOCarIdFiltro ,
                                             int AV51EvOFunIdFiltro ,
                                             string AV75ObsEvaluado ,
                                             short A1160EvOCarId ,
                                             int A1156EvOFunId ,
                                             string A1163EvOObs ,
                                             short AV56Orden ,
                                             int A1157EvRFunId ,
                                             int AV62SdtGlobal__Funid ,
                                             int A1434EVCFunId ,
                                             bool A1441EvFunPubli ,
                                             int AV21EvId ,
                                             int A1148EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[EvCalifAEv], T1.[EvCalifREv], T1.[EvFunPubli], T1.[EvOObs], T1.[EvId], T1.[EvOCarId], T1.[EvPostulad], T1.[EVCFunId], T1.[EvRFunId], T2.[CarDesc1] AS EvOCarDesc, T1.[EvOFunId], T3.[FunApe2] AS EvOFunApe2, T3.[FunApe1] AS EvOFunApe1, T3.[FunNom2] AS EvOFunNom2, T3.[FunNom1] AS EvOFunNom1, T4.[FunApe2] AS EvRFunApe2, T4.[FunApe1] AS EvRFunApe1, T4.[FunNom2] AS EvRFunNom2, T4.[FunNom1] AS EvRFunNom1, T5.[FunApe2] AS EVCFunApe2, T5.[FunApe1] AS EVCFunApe1, T5.[FunNom2] AS EVCFunNom2, T5.[FunNom1] AS EVCFunNom1" + From_H001D2( );
         Where_H001D2( sWhereString, GXv_int1, AV49EvOCarIdFiltro, AV51EvOFunIdFiltro, AV75ObsEvaluado);
         scmdbuf = scmdbuf + sWhereString;
         if ( AV56Orden == 1 )
         {
            scmdbuf = scmdbuf + " ORDER BY T4.[FunApe1], T4.[FunApe2], T4.[FunNom1], T4.[FunNom2], T1.[EvOFunId]";
         }
         else if ( AV56Orden == 2 )
         {
            scmdbuf = scmdbuf + " ORDER BY T3.[FunApe1], T3.[FunApe2], T3.[FunNom1], T3.[FunNom2], T1.[EvOFunId]";
         }
         else if ( AV56Orden == 3 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv], T1.[EvOFunId]";
         }
         else if ( AV56Orden == 4 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[EvCalifAEv] DESC, T1.[EvOFunId]";
         }
         else if ( AV56Orden == 5 )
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
      protected Object[] conditional_H001D3( IGxContext context ,
                                             short AV49EvOCarIdFiltro ,
                                             int AV51EvOFunIdFiltro ,
                                             string AV75ObsEvaluado ,
                                             short A1160EvOCarId ,
                                             int A1156EvOFunId ,
                                             string A1163EvOObs ,
                                             short AV56Orden ,
                                             int A1157EvRFunId ,
                                             int AV62SdtGlobal__Funid ,
                                             int A1434EVCFunId ,
                                             bool A1441EvFunPubli ,
                                             int AV21EvId ,
                                             int A1148EvId )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[8];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*)" + From_H001D2( );
         Where_H001D2( sWhereString, GXv_int3, AV49EvOCarIdFiltro, AV51EvOFunIdFiltro, AV75ObsEvaluado);
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      protected string From_H001D2( )
      {
         return " FROM (((([Evaluado] T1 WITH (NOLOCK) INNER JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) INNER JOIN [Funciona] T3 WITH (NOLOCK) ON T3.[FunId] = T1.[EvOFunId]) INNER JOIN [Funciona] T4 WITH (NOLOCK) ON T4.[FunId] = T1.[EvRFunId]) LEFT JOIN [Funciona] T5 WITH (NOLOCK) ON T5.[FunId] = T1.[EVCFunId])";
      }

      /// <summary>
      /// Parameters: EvId, the signed-in employee five times, then the position and evaluee filters,
      /// skipped (1) when not set.
      /// </summary>
      protected void Where_H001D2( System.Text.StringBuilder sWhereString ,
                                   short[] GXv_int ,
                                   short AV49EvOCarIdFiltro ,
                                   int AV51EvOFunIdFiltro ,
                                   string AV75ObsEvaluado )
      {
         AddWhere(sWhereString, "(T1.[EvId] = @AV21EvId)");
         AddWhere(sWhereString, "(T1.[EvRFunId] = @AV62SdtGlobal__Funid or T1.[EVCFunId] = @AV62SdtGlobal__Funid1 or (T1.[EvOFunId] = @AV62SdtGlobal__Funid2 and T1.[EvFunPubli] = 1) or EXISTS (SELECT 1 FROM [Evaluado] T6 WITH (NOLOCK) WHERE T6.[EvId] = T1.[EvId] and T6.[EvOFunId] = T1.[EvOFunId] and (T6.[EvRFunId] = @AV62SdtGlobal__Funid3 or T6.[EVCFunId] = @AV62SdtGlobal__Funid4)))");
         if ( ! (0==AV49EvOCarIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOCarId] = @AV49EvOCarIdFiltro)");
         }
         else
         {
            GXv_int[6] = 1;
         }
         if ( ! (0==AV51EvOFunIdFiltro) )
         {
            AddWhere(sWhereString, "(T1.[EvOFunId] = @AV51EvOFunIdFiltro)");
         }
         else
         {
            GXv_int[7] = 1;
         }
         if ( StringUtil.StrCmp(AV75ObsEvaluado, "S") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] <> '')");
         }
         if ( StringUtil.StrCmp(AV75ObsEvaluado, "N") == 0 )
         {
            AddWhere(sWhereString, "(T1.[EvOObs] = '' or T1.[EvOObs] IS NULL)");
         }
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H001D2(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (bool)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] );
               case 1 :
                     return conditional_H001D3(context, (short)dynConstraints[0] , (int)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (bool)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] );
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

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH001D2 ;
            prmH001D2 = new Object[] {
            new ParDef("@AV21EvId",GXType.Int32,8,0) ,
            new ParDef("@AV62SdtGlobal__Funid",GXType.Int32,9,0) ,
            new ParDef("@AV62SdtGlobal__Funid1",GXType.Int32,9,0) ,
            new ParDef("@AV62SdtGlobal__Funid2",GXType.Int32,9,0) ,
            new ParDef("@AV62SdtGlobal__Funid3",GXType.Int32,9,0) ,
            new ParDef("@AV62SdtGlobal__Funid4",GXType.Int32,9,0) ,
            new ParDef("@AV49EvOCarIdFiltro",GXType.Int16,4,0) ,
            new ParDef("@AV51EvOFunIdFiltro",GXType.Int32,9,0)
            } ;
            Object[] prmH001D4 ;
            prmH001D4 = new Object[] {
            new ParDef("@AV21EvId",GXType.Int32,8,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("H001D2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001D3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D2,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001D4", "SELECT T1.[EvOFunId], T1.[EvRFunId], T1.[EvId], T1.[EvOCarId], T2.[CarDesc1] AS EvOCarDesc FROM ([Evaluado] T1 WITH (NOLOCK) INNER JOIN [Cargos] T2 WITH (NOLOCK) ON T2.[CarId] = T1.[EvOCarId]) WHERE T1.[EvId] = @AV21EvId ORDER BY T2.[CarDesc1] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D4,100, GxCacheFrequency.OFF ,false,false )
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
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((int[]) buf[9])[0] = rslt.getInt(9);
                  ((string[]) buf[10])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((int[]) buf[12])[0] = rslt.getInt(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((string[]) buf[15])[0] = rslt.getString(13, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((string[]) buf[17])[0] = rslt.getString(14, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((string[]) buf[19])[0] = rslt.getString(15, 20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((string[]) buf[21])[0] = rslt.getString(16, 20);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  ((string[]) buf[23])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[24])[0] = rslt.wasNull(17);
                  ((string[]) buf[25])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(18);
                  ((string[]) buf[27])[0] = rslt.getString(19, 20);
                  ((bool[]) buf[28])[0] = rslt.wasNull(19);
                  ((string[]) buf[29])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[30])[0] = rslt.wasNull(20);
                  ((string[]) buf[31])[0] = rslt.getString(21, 20);
                  ((bool[]) buf[32])[0] = rslt.wasNull(21);
                  ((string[]) buf[33])[0] = rslt.getString(22, 20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(22);
                  ((string[]) buf[35])[0] = rslt.getString(23, 20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(23);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
