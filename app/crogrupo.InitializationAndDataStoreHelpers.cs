/*
 * Tear-down, default field setup and the SQL data-store helper for the crogrupo web page.
 * initialize gives every field an empty or minimum default, disables the form's edit controls, and
 * builds pr_default from one-slot result buffers. crogrupo__default defines two cursors over the
 * Cronogra table for one group and a date range: H000N2 returns the rows joined with HorMarca and
 * CentroCo, and H000N3 counts the same rows. When a cursor fetches, getResults copies each column
 * into the matching buffer slot, and the page reads the row from there.
 */
using GeneXus;
using System.Xml.Serialization;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GeneXus.Programs {
public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Buffered page output is flushed before the cursors are closed; connections are closed only
   /// when the page owns its context.
   /// </summary>
   public override void cleanup( )
   {
      base.flushBuffer();
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      // The date fields start at DateTime.MinValue and the string fields at "", so later code
      // never sees null.
      wcpOAV66pFecDesde = (DateTime)(DateTime.MinValue);
      wcpOAV67pFecHasta = (DateTime)(DateTime.MinValue);
      wcpOAV68pGHID = "";
      wcpOAV62Modo = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      AV45FecDesde = DateTime.MinValue;
      AV46FecHasta = DateTime.MinValue;
      AV49GHId = "";
      AV50GHIdAux = "";
      AV47GHDesc = "";
      AV69Proceso = "";
      AV70respuesta = "";
      AV23CroFechaPant = DateTime.MinValue;
      AV72SDTCronograma = new SdtSDTCronograma(context);
      AV6SdtGlobal = new SdtsdtGlobal(context);
      AV76Sincro = "";
      AV52Hay = "";
      AV86FechaCierre = DateTime.MinValue;
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      GXEncryptionTmp = "";
      forbiddenHiddens = new GXProperties();
      AV20CroCCIdAnt = "";
      AV54HMDescAnt = "";
      AV14Cancela = "";
      A392CroDiaSema = "";
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      ClassString = "";
      StyleString = "";
      GrdcronogramaContainer = new GXWebGrid( context);
      sStyleString = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      AV24CroFechaStr = "";
      AV21CroDiaSemanaCorta = "";
      AV53HMDesc = "";
      AV80CroHIng1Str = "";
      AV81CroHSal1Str = "";
      AV82CroHIng2Str = "";
      AV83CroHSal2Str = "";
      AV84CroHsExtrasStr = "";
      AV19CroCCId = "";
      AV17CroCCDesc = "";
      AV12btnModificar = "";
      AV90Btnmodificar_GXI = "";
      AV9btnCopiar = "";
      AV91Btncopiar_GXI = "";
      AV13btnPegar = "";
      AV92Btnpegar_GXI = "";
      AV10btnCopiarAv = "";
      AV93Btncopiarav_GXI = "";
      AV8BtnAgregarJornada = "";
      AV94Btnagregarjornada_GXI = "";
      AV11btnEliminarJornada = "";
      AV95Btneliminarjornada_GXI = "";
      A378CroFecha = DateTime.MinValue;
      A383CroGHId = "";
      GXDecQS = "";
      scmdbuf = "";
      // Each H000N2 array holds one slot that getResults overwrites on every fetched row. The bool
      // arrays paired with a column receive that column's wasNull flag.
      H000N2_A383CroGHId = new string[] {""} ;
      H000N2_A379CroFunId = new int[1] ;
      H000N2_A385HMId = new short[1] ;
      H000N2_n385HMId = new bool[] {false} ;
      H000N2_A391CroHSal2 = new decimal[1] ;
      H000N2_n391CroHSal2 = new bool[] {false} ;
      H000N2_A390CroHIng2 = new decimal[1] ;
      H000N2_n390CroHIng2 = new bool[] {false} ;
      H000N2_A389CroHSal1 = new decimal[1] ;
      H000N2_n389CroHSal1 = new bool[] {false} ;
      H000N2_A388CroHIng1 = new decimal[1] ;
      H000N2_n388CroHIng1 = new bool[] {false} ;
      H000N2_A1105CroCCId = new string[] {""} ;
      H000N2_n1105CroCCId = new bool[] {false} ;
      H000N2_A1106CroCCDesc = new string[] {""} ;
      H000N2_n1106CroCCDesc = new bool[] {false} ;
      H000N2_A386HMDesc = new string[] {""} ;
      H000N2_A387CroHsExtra = new decimal[1] ;
      H000N2_n387CroHsExtra = new bool[] {false} ;
      H000N2_A1104CroNroJorn = new short[1] ;
      H000N2_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
      A1105CroCCId = "";
      A1106CroCCDesc = "";
      A386HMDesc = "";
      // The count query returns a single value, so one long slot is enough.
      H000N3_AGRDCRONOGRAMA_nRecordCount = new long[1] ;
      hsh = "";
      GXt_char1 = "";
      GXt_char2 = "";
      GXt_char4 = "";
      GXt_char5 = "";
      AV59i_Fecha = DateTime.MinValue;
      AV43Encontro = "";
      GrdcronogramaRow = new GXWebRow();
      AV18CroCCDescAnt = "";
      Gx_msg = "";
      AV77Supervisa = "";
      GXt_char8 = "";
      GXt_char7 = "";
      AV98Urlvolver = "";
      TempTags = "";
      sImgUrl = "";
      imgImgbuscaturno_Jsonclick = "";
      bttBtnhordiashab_Jsonclick = "";
      subGrdcronograma_Linesclass = "";
      GrdcronogramaColumn = new GXWebColumn();
      bttButton1_Jsonclick = "";
      bttButton3_Jsonclick = "";
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      ROClassString = "";
      // The outer array is ordered like the cursors in getCursors (H000N2 first, then H000N3), and
      // each inner array is ordered like the buf indices in getResults. For example,
      // H000N2_n385HMId is position 3 and receives wasNull(3).
      pr_default = new DataStoreProvider(context, new crogrupo__default(),
         new Object[][] {
             new Object[] {
            H000N2_A383CroGHId, H000N2_A379CroFunId, H000N2_A385HMId, H000N2_n385HMId, H000N2_A391CroHSal2, H000N2_n391CroHSal2, H000N2_A390CroHIng2, H000N2_n390CroHIng2, H000N2_A389CroHSal1, H000N2_n389CroHSal1,
            H000N2_A388CroHIng1, H000N2_n388CroHIng1, H000N2_A1105CroCCId, H000N2_n1105CroCCId, H000N2_A1106CroCCDesc, H000N2_n1106CroCCDesc, H000N2_A386HMDesc, H000N2_A387CroHsExtra, H000N2_n387CroHsExtra, H000N2_A1104CroNroJorn,
            H000N2_A378CroFecha
            }
            , new Object[] {
            H000N3_AGRDCRONOGRAMA_nRecordCount
            }
         }
      );
      context.Gx_err = 0;
      // Every edit control is set to 0 (disabled), so the fields listed here start out read-only.
      edtavFecdesde_Enabled = 0;
      edtavFechasta_Enabled = 0;
      edtavGhdesc_Enabled = 0;
      edtavCrofechastr_Enabled = 0;
      edtavCrodiasemanacorta_Enabled = 0;
      edtavHmid_Enabled = 0;
      edtavHmdesc_Enabled = 0;
      edtavCrohing1_Enabled = 0;
      edtavCrohing1str_Enabled = 0;
      edtavCrohsal1_Enabled = 0;
      edtavCrohsal1str_Enabled = 0;
      edtavCrohing2_Enabled = 0;
      edtavCrohing2str_Enabled = 0;
      edtavCrohsal2_Enabled = 0;
      edtavCrohsal2str_Enabled = 0;
      edtavCrohsextras_Enabled = 0;
      edtavCrohsextrasstr_Enabled = 0;
      edtavCroccid_Enabled = 0;
      edtavCroccdesc_Enabled = 0;
   }

}

/// <summary>
/// Supplies the cursor definitions and the row readers that DataStoreProvider uses for the page's
/// two queries.
/// </summary>
public class crogrupo__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      // The definitions are built lazily on the first call, and the returned cursors are ordered
      // by index in def.
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
    };
   }

   /// <summary>
   /// The field is static, so once built, the definitions are shared by every instance of the
   /// helper.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmH000N2 ;
         // Parameters are bound in the order of the @ placeholders in the SQL: start date, group
         // id (Char 10), end date.
         prmH000N2 = new Object[] {
         new ParDef("@AV45FecDesde",GXType.Date,8,0) ,
         new ParDef("@AV49GHId",GXType.Char,10,0) ,
         new ParDef("@AV46FecHasta",GXType.Date,8,0)
         } ;
         Object[] prmH000N3 ;
         prmH000N3 = new Object[] {
         new ParDef("@AV45FecDesde",GXType.Date,8,0) ,
         new ParDef("@AV49GHId",GXType.Char,10,0) ,
         new ParDef("@AV46FecHasta",GXType.Date,8,0)
         } ;
         // H000N2 keeps only rows with CroFunId = 0 and a date in the inclusive range, ordered by
         // date and then journey number. Because the LEFT JOINs keep rows that have no HorMarca or
         // CentroCo match, HMDesc and CroCCDesc can come back null. NOLOCK reads without taking
         // shared locks. H000N3 uses the same FROM and WHERE but has no ORDER BY, so its count
         // matches the rows H000N2 can return.
         def= new CursorDef[] {
             new CursorDef("H000N2", "SELECT T1.[CroGHId], T1.[CroFunId], T1.[HMId], T1.[CroHSal2], T1.[CroHIng2], T1.[CroHSal1], T1.[CroHIng1], T1.[CroCCId] AS CroCCId, T3.[CCDesc] AS CroCCDesc, T2.[HMDesc], T1.[CroHsExtra], T1.[CroNroJorn], T1.[CroFecha] FROM (([Cronogra] T1 WITH (NOLOCK) LEFT JOIN [HorMarca] T2 WITH (NOLOCK) ON T2.[HMId] = T1.[HMId]) LEFT JOIN [CentroCo] T3 WITH (NOLOCK) ON T3.[CCId] = T1.[CroCCId]) WHERE (T1.[CroFecha] >= @AV45FecDesde) AND (T1.[CroGHId] = @AV49GHId) AND (T1.[CroFunId] = 0) AND (T1.[CroFecha] <= @AV46FecHasta) ORDER BY T1.[CroFecha], T1.[CroNroJorn]  OPTION (FAST 16)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000N2,16, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("H000N3", "SELECT COUNT(*) FROM (([Cronogra] T1 WITH (NOLOCK) LEFT JOIN [HorMarca] T2 WITH (NOLOCK) ON T2.[HMId] = T1.[HMId]) LEFT JOIN [CentroCo] T3 WITH (NOLOCK) ON T3.[CCId] = T1.[CroCCId]) WHERE (T1.[CroFecha] >= @AV45FecDesde) AND (T1.[CroGHId] = @AV49GHId) AND (T1.[CroFunId] = 0) AND (T1.[CroFecha] <= @AV46FecHasta) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000N3,1, GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // The buffer index runs ahead of the column number because nullable columns take two slots.
      // Column 4 goes to buf[4] with its flag in buf[5], column 8 goes to buf[12], and column 13
      // (CroFecha) goes to buf[20].
      switch ( cursor )
      {
            // The lengths passed to getString (10, 12, 20, 20) set the fixed width read for
            // CroGHId, CroCCId, CroCCDesc and HMDesc.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((decimal[]) buf[10])[0] = rslt.getDecimal(7);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               ((string[]) buf[12])[0] = rslt.getString(8, 12);
               ((bool[]) buf[13])[0] = rslt.wasNull(8);
               ((string[]) buf[14])[0] = rslt.getString(9, 20);
               ((bool[]) buf[15])[0] = rslt.wasNull(9);
               ((string[]) buf[16])[0] = rslt.getString(10, 20);
               ((decimal[]) buf[17])[0] = rslt.getDecimal(11);
               ((bool[]) buf[18])[0] = rslt.wasNull(11);
               ((short[]) buf[19])[0] = rslt.getShort(12);
               ((DateTime[]) buf[20])[0] = rslt.getGXDate(13);
               return;
            // The COUNT(*) result arrives in column 1 and is stored in the single long slot.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
      }
   }

}

}
