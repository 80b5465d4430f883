/*
 * Provides the teardown and field-reset routines of the resulevalcomp_u web page, plus the
 * data-store helper that defines its two read cursors. initialize sets each page variable to an
 * empty or minimum default and allocates one-element buffer arrays. It hands those buffers to a
 * DataStoreProvider built on resulevalcomp_u__default, then disables a fixed set of controls. The
 * helper builds its SQL definitions once into a static array and returns them as for-each cursors.
 * getResults copies each fetched row's columns into the buffers registered for that cursor index,
 * and cleanup flushes output and closes connections only when IsMain is true.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using GeneXus.Programs;
using System.Security.Cryptography;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
   public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Output is flushed before cursors and connections are closed. Connections are closed only
      /// when IsMain is true and are left open otherwise.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup does nothing for this page.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

		/// <summary>
		/// Strings become empty, dates become DateTime.MinValue, booleans become false, and object
		/// fields get fresh instances, so no field keeps a value until the page logic assigns one.
		/// </summary>
		public override void initialize( )
		{
         wcpOAV43modo = "";
         wcpOAV50llamador = "";
         wcpOAV85Puntaje = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Starts an empty collection of SdtSDTResEvalComp_Competencias items.
         AV46SDTResEval2 = new GXBaseCollection<SdtSDTResEvalComp_Competencias>( context, "Competencias", "FennoVangxxe3");
         AV62EvFecIngDObsEv = (DateTime)(DateTime.MinValue);
         AV63EvFecIngHObsEv = (DateTime)(DateTime.MinValue);
         AV19EvNom = "";
         AV11EvDesc = "";
         AV14EvFecIni = DateTime.MinValue;
         AV13EvFecFin = DateTime.MinValue;
         AV17EvIngIni = DateTime.MinValue;
         AV16EvIngFin = DateTime.MinValue;
         AV22EvOFunApeNom = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         AV61EvPostFund = "";
         AV72EvJuiGlobal = "";
         AV75EvFunPublicar = false;
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         ucGxui_message1 = new GeneXus.WebControls.GXUserControl();
         GridevresultContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV76EvPermEdicion = "";
         AV20EvOCarDesc1 = "";
         AV26EvRFunApeNom = "";
         AV77EvCFunApeNom = "";
         AV12EvFec = DateTime.MinValue;
         AV28EvRObs = "";
         AV35EvPuntFuertes = "";
         AV34EvPuntDebiles = "";
         AV36EvRecomendaciones = "";
         AV24EvOObs = "";
         AV65EvUltFecModEvaluado = DateTime.MinValue;
         hsh = "";
         AV30httpRequest = new GxHttpRequest( context);
         AV67EvAutEDFecIng = DateTime.MinValue;
         AV68EvAutEHFecIng = DateTime.MinValue;
         AV79EvCNFecIni = DateTime.MinValue;
         AV80EvCNFecFin = DateTime.MinValue;
         AV81EvSegFecIni = DateTime.MinValue;
         AV78EvSegFecFin = DateTime.MinValue;
         AV66serverDate = (DateTime)(DateTime.MinValue);
         AV56AudDescripcion = "";
         AV84SdtGlobal = new SdtsdtGlobal(context);
         GridevresultRow = new GXWebRow();
         AV42mal = "";
         AV47SDTResEval2Competencias = new SdtSDTResEvalComp_Competencias(context);
         AV73EvIngComentario = "";
         AV39hayEval = "";
         AV49Titulo = "";
         AV5CoCaFecVig = DateTime.MinValue;
         GXt_date3 = DateTime.MinValue;
         scmdbuf = "";
         // Each H001A2_ array has exactly one element. It acts as a cell that getResults
         // overwrites for every row of cursor 0, so it holds only the latest fetched row.
         H001A2_A95CarId = new short[1] ;
         H001A2_A1189CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         H001A2_A1143CoCId = new int[1] ;
         H001A2_A1144CoCNom = new string[] {""} ;
         H001A2_A1145CoCDes = new string[] {""} ;
         H001A2_A1192CoCaOrden = new short[1] ;
         A1189CoCaFecVig = DateTime.MinValue;
         A1144CoCNom = "";
         A1145CoCDes = "";
         // These are the one-element cells for cursor 1. H001A3_n1373CoEId receives the null flag
         // of the CoEId column rather than a column value.
         H001A3_A1373CoEId = new short[1] ;
         H001A3_n1373CoEId = new bool[] {false} ;
         H001A3_A1138CoENA = new string[] {""} ;
         H001A3_A1143CoCId = new int[1] ;
         H001A3_A1374CoEId1 = new short[1] ;
         H001A3_A1382CoEGrado = new string[] {""} ;
         H001A3_A1147CoCGDes = new string[] {""} ;
         A1138CoENA = "";
         A1382CoEGrado = "";
         A1147CoCGDes = "";
         GXt_char1 = "";
         AV44rutafotos = "";
         // Both the GxDirectory and the GxFile are created from the application's physical path.
         AV8directory = new GxDirectory(context.GetPhysicalPath());
         AV31barra = "";
         AV29file = new GxFile(context.GetPhysicalPath());
         AV37ext = "";
         AV45rutaTomcat = "";
         GXt_char4 = "";
         AV38foto = "";
         sImgUrl = "";
         lblTextblockevnom_Jsonclick = "";
         TempTags = "";
         lblTextblockevnom2_Jsonclick = "";
         lblTextblockevfecini9_Jsonclick = "";
         lblTextblockevfecfin2_Jsonclick = "";
         lblTextblockevfecfin_Jsonclick = "";
         lblTextblockevingini2_Jsonclick = "";
         lblTextblockevfecfin3_Jsonclick = "";
         lblTextblockevfecfin4_Jsonclick = "";
         lblTextblockevfecini3_Jsonclick = "";
         subGridevresult_Header = "";
         GridevresultColumn = new GXWebColumn();
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextblockevfecini_Jsonclick = "";
         lblTextblockevingini_Jsonclick = "";
         lblTextblockevfecini2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         subGridevresult_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         // The order of the outer array sets the cursor numbering: the first inner array receives
         // cursor 0 (H001A2) and the second receives cursor 1 (H001A3). Element order inside each
         // array must match the buf indexes used in getResults, because swapping two entries would
         // make the typed casts there fail.
         pr_default = new DataStoreProvider(context, new resulevalcomp_u__default(),
            new Object[][] {
                new Object[] {
               H001A2_A95CarId, H001A2_A1189CoCaFecVig, H001A2_A1143CoCId, H001A2_A1144CoCNom, H001A2_A1145CoCDes, H001A2_A1192CoCaOrden
               }
               , new Object[] {
               H001A3_A1373CoEId, H001A3_n1373CoEId, H001A3_A1138CoENA, H001A3_A1143CoCId, H001A3_A1374CoEId1, H001A3_A1382CoEGrado, H001A3_A1147CoCGDes
               }
            }
         );
         // Clears the context error code once the data store has been set up.
         context.Gx_err = 0;
         // Sets Enabled to 0 on each listed edit, combo and check box control, including the ten
         // CoEGrado grid columns.
         edtavEvnom_Enabled = 0;
         edtavEvdesc_Enabled = 0;
         edtavEvfecini_Enabled = 0;
         edtavEvfecfin_Enabled = 0;
         edtavEvingini_Enabled = 0;
         edtavEvingfin_Enabled = 0;
         edtavEvofunapenom_Enabled = 0;
         edtavEvocardesc1_Enabled = 0;
         edtavEvrfunapenom_Enabled = 0;
         edtavEvcfunapenom_Enabled = 0;
         cmbavEvpermedicion.Enabled = 0;
         edtavCtlcocnom_Enabled = 0;
         edtavCtlcocid_Enabled = 0;
         edtavCtlcocdes_Enabled = 0;
         edtavCtlcoegrado_c1_Enabled = 0;
         edtavCtlcoegrado_c2_Enabled = 0;
         edtavCtlcoegrado_c3_Enabled = 0;
         edtavCtlcoegrado_c4_Enabled = 0;
         edtavCtlcoegrado_c5_Enabled = 0;
         edtavCtlcoegrado_c6_Enabled = 0;
         edtavCtlcoegrado_c7_Enabled = 0;
         edtavCtlcoegrado_c8_Enabled = 0;
         edtavCtlcoegrado_c9_Enabled = 0;
         edtavCtlcoegrado_c10_Enabled = 0;
         chkavEvfeedback.Enabled = 0;
         edtavEvultfecmodevaluado_Enabled = 0;
      }
   }

   /// <summary>
   /// Supplies the cursor definitions and the row-to-buffer mapping for the provider created in
   /// initialize.
   /// </summary>
   public class resulevalcomp_u__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the definitions exist, then wraps def[0] and def[1] in ForEachCursor objects.
      /// Their positions in the returned array are the cursor numbers that getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// The field is static, so every instance shares it and it is built only once.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // The null check means the definitions are built on the first call only; later calls reuse
       // them.
       if ( def == null )
       {
        Object[] prmH001A2 ;
        // Holds a 16-bit integer for CarId and a date for CoCaFecVig, matching the two @
        // placeholders of H001A2 in order.
        prmH001A2 = new Object[] {
        new ParDef("@AV21EvOCarId",GXType.Int16,4,0) ,
        new ParDef("@AV5CoCaFecVig",GXType.Date,8,0)
        };
        Object[] prmH001A3 ;
        // Holds the single 32-bit CoCId parameter used by H001A3.
        prmH001A3 = new Object[] {
        new ParDef("@AV6CoCId",GXType.Int32,8,0)
        };
        // H001A2 returns CoCargo rows joined to CoDiccio on CoCId for one CarId and CoCaFecVig,
        // ordered by CoCaOrden. H001A3 returns CoDicci1 rows for one CoCId, joined to CoDiccio and
        // left-joined to CoEscal1 on CoEId and CoEId1. It keeps only rows whose CoENA is not 'S'.
        // Both queries read with the SQL Server NOLOCK hint.
        def= new CursorDef[] {
            new CursorDef("H001A2", "SELECT T1.[CarId], T1.[CoCaFecVig], T1.[CoCId], T2.[CoCNom], T2.[CoCDes], T1.[CoCaOrden] FROM ([CoCargo] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) WHERE (T1.[CarId] = @AV21EvOCarId) AND (T1.[CoCaFecVig] = @AV5CoCaFecVig) ORDER BY T1.[CoCaOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001A2,100, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("H001A3", "SELECT T2.[CoEId], T3.[CoENA], T1.[CoCId], T1.[CoEId1], T3.[CoEGrado], T1.[CoCGDes] FROM (([CoDicci1] T1 WITH (NOLOCK) INNER JOIN [CoDiccio] T2 WITH (NOLOCK) ON T2.[CoCId] = T1.[CoCId]) LEFT JOIN [CoEscal1] T3 WITH (NOLOCK) ON T3.[CoEId] = T2.[CoEId] AND T3.[CoEId1] = T1.[CoEId1]) WHERE (T1.[CoCId] = @AV6CoCId) AND (T3.[CoENA] <> 'S') ORDER BY T1.[CoCId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001A3,100, GxCacheFrequency.OFF ,false,false )
        };
       }
     }

     /// <summary>
     /// Result columns are numbered from 1 and buf indexes from 0. Each value is written to element
     /// 0 of the typed array at that index.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // The six columns map straight to buf[0] through buf[5]. CoCNom is read with length
             // 50 and CoCDes with length 2000.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 50);
                ((string[]) buf[4])[0] = rslt.getString(5, 2000);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // buf[1] holds the null flag of column 1, so from then on column n lands in buf[n].
             // For example, column 5, CoEGrado, goes to buf[5] with length 10, and column 6,
             // CoCGDes, goes to buf[6].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 1);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 10);
                ((string[]) buf[6])[0] = rslt.getString(6, 2000);
                return;
       }
     }

  }

}
