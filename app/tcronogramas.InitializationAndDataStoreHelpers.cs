/*
 * Puts the tcronogramas form into a known starting state and connects it to its data stores.
 * initialize gives every string field an empty value and every date DateTime.MinValue. It builds
 * each structured variable against the current context, and it allocates the one-element arrays
 * that hold each cursor's fetched columns. Those arrays go to pr_default in positional groups, one
 * group per cursor. TELLAVIO_MASTER and MASTER get helpers that define no cursors and empty buffer
 * sets.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class tcronogramas : GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// After this runs, no reference-typed field assigned here is null: strings are empty, dates
      /// are DateTime.MinValue, and objects are new instances. The order inside matters in one
      /// place. Every T000X buffer array must exist before pr_default is built, because the
      /// Object[][] literal copies the references the fields hold at that moment. An array
      /// allocated afterwards would never be seen by the provider.
      /// </summary>
      public override void initialize( )
      {
         // Field resets follow no required order among themselves. Only the buffer allocations
         // have to come before the provider constructors at the end.
         sPrefix = "";
         wcpOGx_mode = "";
         // DateTime.MinValue is the empty value for every date field in this method, including
         // A378CroFecha and Z378CroFecha further down.
         wcpOAV8CroFecha = DateTime.MinValue;
         wcpOAV10CroGHId = "";
         wcpOAV17GHId = "";
         wcpOAV50pCroCCId = "";
         wcpOAV63modo = "";
         // The Z-prefixed fields get the same starting values as their A-prefixed namesakes below,
         // such as Z383CroGHId and A383CroGHId. Both copies therefore start out equal.
         Z378CroFecha = DateTime.MinValue;
         Z383CroGHId = "";
         Z1371CroObserva = "";
         Z1504TipoObsCod = "";
         Z1105CroCCId = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV72CroObservaciones = "";
         AV76TipoObsCod = "";
         AV24CroCCId = "";
         A378CroFecha = DateTime.MinValue;
         A383CroGHId = "";
         A1504TipoObsCod = "";
         A1105CroCCId = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a fresh GXWebForm on every initialize call, so nothing set on a previous form
         // object carries over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         lblTextblock3_Jsonclick = "";
         AV26CroDiaSemanaCorta = "";
         lblTextblock5_Jsonclick = "";
         AV43GHDesc = "";
         lblTbjornada_Jsonclick = "";
         lblTbfunc_Jsonclick = "";
         AV27CroFunApeNom = "";
         lblTextblock11_Jsonclick = "";
         lblTbtipocrono_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         AV44HMDesc = "";
         lblTbhdiashab_Jsonclick = "";
         AV45HMDescC = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTbent2_Jsonclick = "";
         lblTbsal2_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         lblTb_observaciones_Jsonclick = "";
         lblTbccostos_Jsonclick = "";
         imgImgseltipoobs_Jsonclick = "";
         AV23CroCCDesc = "";
         AV25CroCCIdC = "";
         bttBtnrestc_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton1_Jsonclick = "";
         // These structured variables take context in their constructors, so each one is tied to
         // the same context this form uses.
         AV19SDTCronograma = new SdtSDTCronograma(context);
         AV74SdtGlobal = new SdtsdtGlobal(context);
         A1371CroObserva = "";
         A392CroDiaSema = "";
         A381CroFunNom1 = "";
         A380CroFunApe1 = "";
         A382CroFunApeN = "";
         AV65CroCCIdOUT = "";
         AV73CroObservacionesOUT = "";
         AV77TipoObsCodOUT = "";
         AV20SdtMensajes = new SdtSDTMensajes(context);
         Gx_msg = "";
         A386HMDesc = "";
         A1505TipoObsDet = "";
         A384CroGHDesc = "";
         A1106CroCCDesc = "";
         // forbiddenHiddens starts as an empty GXProperties set, and hsh starts as an empty string
         // next to it.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode93 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         AV39Encontro = "";
         AV75ACroObservaciones = "";
         AV80ATipoObsCod = "";
         AV7AudDescripcion = "";
         // Both collections use the same item type and the same two name arguments. The GXt_objcol
         // one has the identical shape and is kept as a separate instance, not an alias of
         // AV79SDT_TiposObservacion.
         AV79SDT_TiposObservacion = new GXBaseCollection<SdtSDT_TiposObservacion_SDT_TiposObservacion_Item>( context, "SDT_TiposObservacion_Item", "FennoVangx17");
         GXt_objcol_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item4 = new GXBaseCollection<SdtSDT_TiposObservacion_SDT_TiposObservacion_Item>( context, "SDT_TiposObservacion_Item", "FennoVangx17");
         AV21AudDescripcion1 = "";
         GXEncryptionTmp = "";
         Z386HMDesc = "";
         Z1505TipoObsDet = "";
         Z1106CroCCDesc = "";
         Z380CroFunApe1 = "";
         Z381CroFunNom1 = "";
         Z384CroGHDesc = "";
         // Each T000X buffer is a single-element array. Many columns have a bool companion array
         // at the next position in the same group, for example T000X6_A380CroFunApe1 followed by
         // T000X6_n380CroFunApe1. Both start with a default element: an empty string, zero or
         // false.
         T000X7_A384CroGHDesc = new string[] {""} ;
         T000X6_A380CroFunApe1 = new string[] {""} ;
         T000X6_n380CroFunApe1 = new bool[] {false} ;
         T000X6_A381CroFunNom1 = new string[] {""} ;
         T000X6_n381CroFunNom1 = new bool[] {false} ;
         GXt_char2 = "";
         GXt_char1 = "";
         // T000X9 is the widest buffer set, with 36 entries. Next to the row's own columns it also
         // holds CroFunApe1, CroFunNom1, CroGHDesc, HMDesc, CroCCDesc and TipoObsDet, which the
         // T000X2 and T000X3 sets lack.
         T000X9_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X9_A1104CroNroJorn = new short[1] ;
         T000X9_A380CroFunApe1 = new string[] {""} ;
         T000X9_n380CroFunApe1 = new bool[] {false} ;
         T000X9_A381CroFunNom1 = new string[] {""} ;
         T000X9_n381CroFunNom1 = new bool[] {false} ;
         T000X9_A384CroGHDesc = new string[] {""} ;
         T000X9_A386HMDesc = new string[] {""} ;
         T000X9_A387CroHsExtra = new decimal[1] ;
         T000X9_n387CroHsExtra = new bool[] {false} ;
         T000X9_A388CroHIng1 = new decimal[1] ;
         T000X9_n388CroHIng1 = new bool[] {false} ;
         T000X9_A389CroHSal1 = new decimal[1] ;
         T000X9_n389CroHSal1 = new bool[] {false} ;
         T000X9_A390CroHIng2 = new decimal[1] ;
         T000X9_n390CroHIng2 = new bool[] {false} ;
         T000X9_A391CroHSal2 = new decimal[1] ;
         T000X9_n391CroHSal2 = new bool[] {false} ;
         T000X9_A1106CroCCDesc = new string[] {""} ;
         T000X9_n1106CroCCDesc = new bool[] {false} ;
         T000X9_A1371CroObserva = new string[] {""} ;
         T000X9_n1371CroObserva = new bool[] {false} ;
         T000X9_A1505TipoObsDet = new string[] {""} ;
         T000X9_n1505TipoObsDet = new bool[] {false} ;
         T000X9_A1506TipoObsIna = new bool[] {false} ;
         T000X9_n1506TipoObsIna = new bool[] {false} ;
         T000X9_A1500CroPLiCorr = new long[1] ;
         T000X9_n1500CroPLiCorr = new bool[] {false} ;
         T000X9_A385HMId = new short[1] ;
         T000X9_n385HMId = new bool[] {false} ;
         T000X9_A1504TipoObsCod = new string[] {""} ;
         T000X9_n1504TipoObsCod = new bool[] {false} ;
         T000X9_A379CroFunId = new int[1] ;
         T000X9_A383CroGHId = new string[] {""} ;
         T000X9_A1105CroCCId = new string[] {""} ;
         T000X9_n1105CroCCId = new bool[] {false} ;
         // The small lookup shapes repeat three times. HMDesc alone appears in T000X4, T000X10 and
         // T000X19. TipoObsDet with TipoObsIna appears in T000X5, T000X11 and T000X20. CroCCDesc
         // appears in T000X8, T000X12 and T000X21.
         T000X4_A386HMDesc = new string[] {""} ;
         T000X5_A1505TipoObsDet = new string[] {""} ;
         T000X5_n1505TipoObsDet = new bool[] {false} ;
         T000X5_A1506TipoObsIna = new bool[] {false} ;
         T000X5_n1506TipoObsIna = new bool[] {false} ;
         T000X8_A1106CroCCDesc = new string[] {""} ;
         T000X8_n1106CroCCDesc = new bool[] {false} ;
         T000X10_A386HMDesc = new string[] {""} ;
         T000X11_A1505TipoObsDet = new string[] {""} ;
         T000X11_n1505TipoObsDet = new bool[] {false} ;
         T000X11_A1506TipoObsIna = new bool[] {false} ;
         T000X11_n1506TipoObsIna = new bool[] {false} ;
         T000X12_A1106CroCCDesc = new string[] {""} ;
         T000X12_n1106CroCCDesc = new bool[] {false} ;
         // T000X13, T000X14, T000X15 and T000X22 share one four-column shape: CroFecha, CroFunId,
         // CroNroJorn and CroGHId. Their group order differs from the wider sets, where CroFunId
         // and CroGHId come near the end.
         T000X13_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X13_A379CroFunId = new int[1] ;
         T000X13_A1104CroNroJorn = new short[1] ;
         T000X13_A383CroGHId = new string[] {""} ;
         // T000X3 has the same 24-column layout as T000X2. Their groups in pr_default list the
         // columns in the same sequence.
         T000X3_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X3_A1104CroNroJorn = new short[1] ;
         T000X3_A387CroHsExtra = new decimal[1] ;
         T000X3_n387CroHsExtra = new bool[] {false} ;
         T000X3_A388CroHIng1 = new decimal[1] ;
         T000X3_n388CroHIng1 = new bool[] {false} ;
         T000X3_A389CroHSal1 = new decimal[1] ;
         T000X3_n389CroHSal1 = new bool[] {false} ;
         T000X3_A390CroHIng2 = new decimal[1] ;
         T000X3_n390CroHIng2 = new bool[] {false} ;
         T000X3_A391CroHSal2 = new decimal[1] ;
         T000X3_n391CroHSal2 = new bool[] {false} ;
         T000X3_A1371CroObserva = new string[] {""} ;
         T000X3_n1371CroObserva = new bool[] {false} ;
         T000X3_A1500CroPLiCorr = new long[1] ;
         T000X3_n1500CroPLiCorr = new bool[] {false} ;
         T000X3_A385HMId = new short[1] ;
         T000X3_n385HMId = new bool[] {false} ;
         T000X3_A1504TipoObsCod = new string[] {""} ;
         T000X3_n1504TipoObsCod = new bool[] {false} ;
         T000X3_A379CroFunId = new int[1] ;
         T000X3_A383CroGHId = new string[] {""} ;
         T000X3_A1105CroCCId = new string[] {""} ;
         T000X3_n1105CroCCId = new bool[] {false} ;
         T000X14_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X14_A379CroFunId = new int[1] ;
         T000X14_A1104CroNroJorn = new short[1] ;
         T000X14_A383CroGHId = new string[] {""} ;
         T000X15_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X15_A379CroFunId = new int[1] ;
         T000X15_A1104CroNroJorn = new short[1] ;
         T000X15_A383CroGHId = new string[] {""} ;
         T000X2_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X2_A1104CroNroJorn = new short[1] ;
         T000X2_A387CroHsExtra = new decimal[1] ;
         T000X2_n387CroHsExtra = new bool[] {false} ;
         T000X2_A388CroHIng1 = new decimal[1] ;
         T000X2_n388CroHIng1 = new bool[] {false} ;
         T000X2_A389CroHSal1 = new decimal[1] ;
         T000X2_n389CroHSal1 = new bool[] {false} ;
         T000X2_A390CroHIng2 = new decimal[1] ;
         T000X2_n390CroHIng2 = new bool[] {false} ;
         T000X2_A391CroHSal2 = new decimal[1] ;
         T000X2_n391CroHSal2 = new bool[] {false} ;
         T000X2_A1371CroObserva = new string[] {""} ;
         T000X2_n1371CroObserva = new bool[] {false} ;
         T000X2_A1500CroPLiCorr = new long[1] ;
         T000X2_n1500CroPLiCorr = new bool[] {false} ;
         T000X2_A385HMId = new short[1] ;
         T000X2_n385HMId = new bool[] {false} ;
         T000X2_A1504TipoObsCod = new string[] {""} ;
         T000X2_n1504TipoObsCod = new bool[] {false} ;
         T000X2_A379CroFunId = new int[1] ;
         T000X2_A383CroGHId = new string[] {""} ;
         T000X2_A1105CroCCId = new string[] {""} ;
         T000X2_n1105CroCCId = new bool[] {false} ;
         T000X19_A386HMDesc = new string[] {""} ;
         T000X20_A1505TipoObsDet = new string[] {""} ;
         T000X20_n1505TipoObsDet = new bool[] {false} ;
         T000X20_A1506TipoObsIna = new bool[] {false} ;
         T000X20_n1506TipoObsIna = new bool[] {false} ;
         T000X21_A1106CroCCDesc = new string[] {""} ;
         T000X21_n1106CroCCDesc = new bool[] {false} ;
         T000X22_A378CroFecha = new DateTime[] {DateTime.MinValue} ;
         T000X22_A379CroFunId = new int[1] ;
         T000X22_A1104CroNroJorn = new short[1] ;
         T000X22_A383CroGHId = new string[] {""} ;
         // These last strings and the Z description copies are plain resets. No later statement in
         // this method depends on them.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXt_char5 = "";
         Z392CroDiaSema = "";
         ZV26CroDiaSemanaCorta = "";
         // pr_tellavio_master and pr_master receive new Object[0][], which holds zero buffer
         // groups. That matches helpers whose getCursors returns an empty array.
         pr_tellavio_master = new DataStoreProvider(context, new tcronogramas__tellavio_master(), new Object[0][]);
         pr_master = new DataStoreProvider(context, new tcronogramas__master(), new Object[0][]);
         // Groups are matched to cursors by position only, and position n holds the T000X(n+2)
         // buffers. For example, position 0 is T000X2, position 7 is T000X9 and position 20 is
         // T000X22. Positions 14 to 16, which would be T000X16 to T000X18, are empty groups with
         // no result columns, so there are 21 groups in all. Inserting or removing a group shifts
         // every later position onto the wrong buffers.
         pr_default = new DataStoreProvider(context, new tcronogramas__default(),
            new Object[][] {
                new Object[] {
               T000X2_A378CroFecha, T000X2_A1104CroNroJorn, T000X2_A387CroHsExtra, T000X2_n387CroHsExtra, T000X2_A388CroHIng1, T000X2_n388CroHIng1, T000X2_A389CroHSal1, T000X2_n389CroHSal1, T000X2_A390CroHIng2, T000X2_n390CroHIng2,
               T000X2_A391CroHSal2, T000X2_n391CroHSal2, T000X2_A1371CroObserva, T000X2_n1371CroObserva, T000X2_A1500CroPLiCorr, T000X2_n1500CroPLiCorr, T000X2_A385HMId, T000X2_n385HMId, T000X2_A1504TipoObsCod, T000X2_n1504TipoObsCod,
               T000X2_A379CroFunId, T000X2_A383CroGHId, T000X2_A1105CroCCId, T000X2_n1105CroCCId
               }
               , new Object[] {
               T000X3_A378CroFecha, T000X3_A1104CroNroJorn, T000X3_A387CroHsExtra, T000X3_n387CroHsExtra, T000X3_A388CroHIng1, T000X3_n388CroHIng1, T000X3_A389CroHSal1, T000X3_n389CroHSal1, T000X3_A390CroHIng2, T000X3_n390CroHIng2,
               T000X3_A391CroHSal2, T000X3_n391CroHSal2, T000X3_A1371CroObserva, T000X3_n1371CroObserva, T000X3_A1500CroPLiCorr, T000X3_n1500CroPLiCorr, T000X3_A385HMId, T000X3_n385HMId, T000X3_A1504TipoObsCod, T000X3_n1504TipoObsCod,
               T000X3_A379CroFunId, T000X3_A383CroGHId, T000X3_A1105CroCCId, T000X3_n1105CroCCId
               }
               , new Object[] {
               T000X4_A386HMDesc
               }
               , new Object[] {
               T000X5_A1505TipoObsDet, T000X5_n1505TipoObsDet, T000X5_A1506TipoObsIna, T000X5_n1506TipoObsIna
               }
               , new Object[] {
               T000X6_A380CroFunApe1, T000X6_n380CroFunApe1, T000X6_A381CroFunNom1, T000X6_n381CroFunNom1
               }
               , new Object[] {
               T000X7_A384CroGHDesc
               }
               , new Object[] {
               T000X8_A1106CroCCDesc, T000X8_n1106CroCCDesc
               }
               , new Object[] {
               T000X9_A378CroFecha, T000X9_A1104CroNroJorn, T000X9_A380CroFunApe1, T000X9_n380CroFunApe1, T000X9_A381CroFunNom1, T000X9_n381CroFunNom1, T000X9_A384CroGHDesc, T000X9_A386HMDesc, T000X9_A387CroHsExtra, T000X9_n387CroHsExtra,
               T000X9_A388CroHIng1, T000X9_n388CroHIng1, T000X9_A389CroHSal1, T000X9_n389CroHSal1, T000X9_A390CroHIng2, T000X9_n390CroHIng2, T000X9_A391CroHSal2, T000X9_n391CroHSal2, T000X9_A1106CroCCDesc, T000X9_n1106CroCCDesc,
               T000X9_A1371CroObserva, T000X9_n1371CroObserva, T000X9_A1505TipoObsDet, T000X9_n1505TipoObsDet, T000X9_A1506TipoObsIna, T000X9_n1506TipoObsIna, T000X9_A1500CroPLiCorr, T000X9_n1500CroPLiCorr, T000X9_A385HMId, T000X9_n385HMId,
               T000X9_A1504TipoObsCod, T000X9_n1504TipoObsCod, T000X9_A379CroFunId, T000X9_A383CroGHId, T000X9_A1105CroCCId, T000X9_n1105CroCCId
               }
               , new Object[] {
               T000X10_A386HMDesc
               }
               , new Object[] {
               T000X11_A1505TipoObsDet, T000X11_n1505TipoObsDet, T000X11_A1506TipoObsIna, T000X11_n1506TipoObsIna
               }
               , new Object[] {
               T000X12_A1106CroCCDesc, T000X12_n1106CroCCDesc
               }
               , new Object[] {
               T000X13_A378CroFecha, T000X13_A379CroFunId, T000X13_A1104CroNroJorn, T000X13_A383CroGHId
               }
               , new Object[] {
               T000X14_A378CroFecha, T000X14_A379CroFunId, T000X14_A1104CroNroJorn, T000X14_A383CroGHId
               }
               , new Object[] {
               T000X15_A378CroFecha, T000X15_A379CroFunId, T000X15_A1104CroNroJorn, T000X15_A383CroGHId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000X19_A386HMDesc
               }
               , new Object[] {
               T000X20_A1505TipoObsDet, T000X20_n1505TipoObsDet, T000X20_A1506TipoObsIna, T000X20_n1506TipoObsIna
               }
               , new Object[] {
               T000X21_A1106CroCCDesc, T000X21_n1106CroCCDesc
               }
               , new Object[] {
               T000X22_A378CroFecha, T000X22_A379CroFunId, T000X22_A1104CroNroJorn, T000X22_A383CroGHId
               }
            }
         );
      }
   }

   /// <summary>
   /// Helper for the TELLAVIO_MASTER store. It declares no cursors, so requests through
   /// pr_tellavio_master have no statements to run.
   /// </summary>
   public class tcronogramas__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is set, then returns an empty array. This store
      /// exposes no cursor at any index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // cursorDefinitions only assigns the static def. The returned array below is built
         // separately and does not read def.
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// def is static, so every instance of this helper shares it. It is filled once, by the first
      /// cursorDefinitions call that finds it null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes later calls skip the assignment, so the empty CursorDef array is
         // created once per process, not once per call.
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      /// <summary>
      /// The body is empty because no cursor here produces columns, so there is nothing to copy
      /// into buf whatever cursor index is passed.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The store name returned here is the value the data layer uses for this helper. It matches
      /// the TELLAVIO_MASTER label in the summary above.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      /// <summary>
      /// Parameter binding is passed through unchanged to DataStoreHelperBase.setParameters with
      /// the same cursor, statement and parameter array.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // No cursor-specific handling is added before or after the base call.
         base.setParameters(cursor, stmt, parms);
      }
   }

   /// <summary>
   /// Helper for the MASTER store. It has the same empty shape as the TELLAVIO_MASTER helper, and
   /// pr_master gets an empty buffer set to match.
   /// </summary>
   public class tcronogramas__master : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// As in the TELLAVIO_MASTER helper, cursorDefinitions runs before the empty cursor array is
      /// returned.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// This def is a separate static field from the TELLAVIO_MASTER helper's def. The two classes
      /// do not share cursor definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check gives the same fill-once behavior as the other helper's definitions.
         if ( def == null )
         {
            def = new CursorDef[] {
          };
         }
      }

      /// <summary>
      /// getResults leaves buf untouched for any cursor index, consistent with the empty buffer set
      /// pr_master receives.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns "MASTER", the only thing that differs from the TELLAVIO_MASTER helper, whose name
      /// is "TELLAVIO_MASTER".
      /// </summary>
      public override string getDataStoreName( )
      {
         return "MASTER";
      }

      /// <summary>
      /// The signature matches IDataStoreHelper, so pr_master can call it like any other helper's
      /// setParameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Everything is delegated to DataStoreHelperBase, so this helper adds no binding behavior
         // of its own.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
