/*
 * Prepares and tears down a web component. initialize gives every string, date, grid, form and
 * message-list field a starting value. It creates one-element holder arrays for three queries and
 * hands them to a DataStoreProvider grouped by query. It then clears the error code and sets
 * several edit fields' Enabled flags to zero. cleanup flushes buffered output, calls
 * CloseOpenCursors and closes the context's connections only when the component is the main one.
 * The provider is built from the same array objects the fields refer to, so those arrays must
 * exist before the provider is created.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// evresultwc_u
   /// </summary>
   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup( )
      {
         // Output is flushed before any cursor or connection is closed, so buffered content is
         // written while the context is still fully open.
         base.flushBuffer() ;
         CloseOpenCursors();
         // When IsMain is false the connections stay open and only the flush and the cursor step
         // happen.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so calling it from cleanup releases nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Strings start as empty strings and dates as DateTime.MinValue, so no field is null when
      /// first read, except those this method does not assign.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV25modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV75ObsEvaluado = "";
         AV62SdtGlobal = new SdtsdtGlobal(context);
         AV57respuesta = "";
         AV32EvFecIni = DateTime.MinValue;
         AV77EvAutEDFecIng = DateTime.MinValue;
         AV78EvAutEHFecIng = DateTime.MinValue;
         AV34EvIngIni = DateTime.MinValue;
         AV35EvIngFin = DateTime.MinValue;
         AV85EvCNFecIni = DateTime.MinValue;
         AV86EvCNFecFin = DateTime.MinValue;
         AV87EvSegFecIni = DateTime.MinValue;
         AV88EvSegFecFin = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         A1164EvOFunNom1 = "";
         A1165EvOFunNom2 = "";
         A1166EvOFunApe1 = "";
         A1167EvOFunApe2 = "";
         A1168EvRFunNom1 = "";
         A1169EvRFunNom2 = "";
         A1170EvRFunApe1 = "";
         A1171EvRFunApe2 = "";
         A1435EVCFunNom1 = "";
         A1436EVCFunNom2 = "";
         A1437EVCFunApe1 = "";
         A1438EVCFunApe2 = "";
         GX_FocusControl = "";
         lblTextblock3_Jsonclick = "";
         TempTags = "";
         lblTextblock7_Jsonclick = "";
         lblTextblockpostulados2_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgImgbusevofunid_Jsonclick = "";
         AV50EvOFunApeNomFiltro = "";
         lblTextblock2_Jsonclick = "";
         imgImgagregar_Jsonclick = "";
         imgImgcopiar_Jsonclick = "";
         GridevresultContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridevresult_Linesclass = "";
         GridevresultColumn = new GXWebColumn();
         A1158EvOFunApeN = "";
         A1161EvOCarDesc = "";
         A1159EvRFunApeN = "";
         A1439EVCFunApeN = "";
         AV26Puntaje = "";
         AV8btnVer = "";
         AV27Requerido = "";
         AV43btnEliminar = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV94Btnver_GXI = "";
         AV93Btneliminar_GXI = "";
         GXDecQS = "";
         scmdbuf = "";
         // Each H001D2 holder is a one-element array, one per selected column. Most string columns
         // are followed by an n-prefixed bool array of the same length that travels beside it into
         // the provider.
         H001D2_A1177EvCalifAEv = new decimal[1] ;
         H001D2_A1176EvCalifREv = new short[1] ;
         H001D2_A1441EvFunPubli = new bool[] {false} ;
         // A1163EvOObs gets its own empty default beside its holder array, because the scalar
         // field and the array are separate objects.
         H001D2_A1163EvOObs = new string[] {""} ;
         A1163EvOObs = "";
         H001D2_A1148EvId = new int[1] ;
         H001D2_A1160EvOCarId = new short[1] ;
         H001D2_A1392EvPostulad = new short[1] ;
         H001D2_A1434EVCFunId = new int[1] ;
         H001D2_n1434EVCFunId = new bool[] {false} ;
         H001D2_A1157EvRFunId = new int[1] ;
         H001D2_A1161EvOCarDesc = new string[] {""} ;
         H001D2_n1161EvOCarDesc = new bool[] {false} ;
         H001D2_A1156EvOFunId = new int[1] ;
         H001D2_A1167EvOFunApe2 = new string[] {""} ;
         H001D2_n1167EvOFunApe2 = new bool[] {false} ;
         H001D2_A1166EvOFunApe1 = new string[] {""} ;
         H001D2_n1166EvOFunApe1 = new bool[] {false} ;
         H001D2_A1165EvOFunNom2 = new string[] {""} ;
         H001D2_n1165EvOFunNom2 = new bool[] {false} ;
         H001D2_A1164EvOFunNom1 = new string[] {""} ;
         H001D2_n1164EvOFunNom1 = new bool[] {false} ;
         H001D2_A1171EvRFunApe2 = new string[] {""} ;
         H001D2_n1171EvRFunApe2 = new bool[] {false} ;
         H001D2_A1170EvRFunApe1 = new string[] {""} ;
         H001D2_n1170EvRFunApe1 = new bool[] {false} ;
         H001D2_A1169EvRFunNom2 = new string[] {""} ;
         H001D2_n1169EvRFunNom2 = new bool[] {false} ;
         H001D2_A1168EvRFunNom1 = new string[] {""} ;
         H001D2_n1168EvRFunNom1 = new bool[] {false} ;
         H001D2_A1438EVCFunApe2 = new string[] {""} ;
         H001D2_n1438EVCFunApe2 = new bool[] {false} ;
         H001D2_A1437EVCFunApe1 = new string[] {""} ;
         H001D2_n1437EVCFunApe1 = new bool[] {false} ;
         H001D2_A1436EVCFunNom2 = new string[] {""} ;
         H001D2_n1436EVCFunNom2 = new bool[] {false} ;
         H001D2_A1435EVCFunNom1 = new string[] {""} ;
         H001D2_n1435EVCFunNom1 = new bool[] {false} ;
         // This holder is a single long, kept in its own group for the second query.
         H001D3_AGRIDEVRESULT_nRecordCount = new long[1] ;
         // The session is obtained once here and kept in AV41webSession for later use by the
         // instance.
         AV41webSession = context.GetSession();
         // The H001D4 holders reuse column names already seen in H001D2 but are distinct arrays,
         // so the two queries never write into each other's buffers.
         H001D4_A1156EvOFunId = new int[1] ;
         H001D4_A1157EvRFunId = new int[1] ;
         H001D4_A1148EvId = new int[1] ;
         H001D4_A1160EvOCarId = new short[1] ;
         H001D4_A1161EvOCarDesc = new string[] {""} ;
         H001D4_n1161EvOCarDesc = new bool[] {false} ;
         AV47EvOCarDesc1Aux = "";
         AV30EvNom = "";
         AV31EvDesc = "";
         AV33EvFecFin = DateTime.MinValue;
         AV71EvFecIngDObsEv = DateTime.MinValue;
         AV72EvFecIngHObsEv = DateTime.MinValue;
         GXt_char1 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char12 = "";
         GXt_dtime14 = (DateTime)(DateTime.MinValue);
         GXt_char15 = "";
         GXt_char17 = "";
         AV5CoCaFecVig = DateTime.MinValue;
         GXt_date3 = DateTime.MinValue;
         // A single GXWebRow instance is created here and kept for reuse rather than rebuilt per
         // row.
         GridevresultRow = new GXWebRow();
         Gx_msg = "";
         AV37Llamador = "";
         AV68urlVolver = "";
         AV67url = "";
         // The array has a fixed length of 500, so valid indexes run from 0 to 499 and a higher
         // index throws IndexOutOfRangeException.
         AV59VEvOCarId = new short [500] ;
         // BackMsgLst and LclMsgLst are two separate message lists created empty.
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         sCtrlAV25modo = "";
         sCtrlAV21EvId = "";
         ROClassString = "";
         GXCCtl = "";
         // The outer array holds three groups in query order: 37 H001D2 holders, then the single
         // H001D3 count, then 6 H001D4 holders. Entries are matched by position, so inserting,
         // dropping or reordering one shifts every holder after it in that group.
         pr_default = new DataStoreProvider(context, new evresultwc_u__default(),
            new Object[][] {
                new Object[] {
               H001D2_A1177EvCalifAEv, H001D2_A1176EvCalifREv, H001D2_A1441EvFunPubli, H001D2_A1163EvOObs, H001D2_A1148EvId, H001D2_A1160EvOCarId, H001D2_A1392EvPostulad, H001D2_A1434EVCFunId, H001D2_n1434EVCFunId, H001D2_A1157EvRFunId,
               H001D2_A1161EvOCarDesc, H001D2_n1161EvOCarDesc, H001D2_A1156EvOFunId, H001D2_A1167EvOFunApe2, H001D2_n1167EvOFunApe2, H001D2_A1166EvOFunApe1, H001D2_n1166EvOFunApe1, H001D2_A1165EvOFunNom2, H001D2_n1165EvOFunNom2, H001D2_A1164EvOFunNom1,
               H001D2_n1164EvOFunNom1, H001D2_A1171EvRFunApe2, H001D2_n1171EvRFunApe2, H001D2_A1170EvRFunApe1, H001D2_n1170EvRFunApe1, H001D2_A1169EvRFunNom2, H001D2_n1169EvRFunNom2, H001D2_A1168EvRFunNom1, H001D2_n1168EvRFunNom1, H001D2_A1438EVCFunApe2,
               H001D2_n1438EVCFunApe2, H001D2_A1437EVCFunApe1, H001D2_n1437EVCFunApe1, H001D2_A1436EVCFunNom2, H001D2_n1436EVCFunNom2, H001D2_A1435EVCFunNom1, H001D2_n1435EVCFunNom1
               }
               , new Object[] {
               H001D3_AGRIDEVRESULT_nRecordCount
               }
               , new Object[] {
               H001D4_A1156EvOFunId, H001D4_A1157EvRFunId, H001D4_A1148EvId, H001D4_A1160EvOCarId, H001D4_A1161EvOCarDesc, H001D4_n1161EvOCarDesc
               }
            }
         );
         // The error code is reset to 0 after the provider is constructed, so the component starts
         // with no pending error.
         context.Gx_err = 0;
         // Zero turns off editing for the name filter, score, requirement and the four count
         // fields, which makes them display-only until other code changes these flags.
         edtavEvofunapenomfiltro_Enabled = 0;
         edtavPuntaje_Enabled = 0;
         edtavRequerido_Enabled = 0;
         edtavSinevaluar_Enabled = 0;
         edtavAmedioevaluar_Enabled = 0;
         edtavEvaluados_Enabled = 0;
         edtavTotal_Enabled = 0;
      }

   }

}
