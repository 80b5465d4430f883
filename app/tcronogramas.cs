/*
 * Holds the page state of a web page class derived from GXDataArea. Because the class implements
 * IRequiresSessionState, ASP.NET gives each request to it read and write access to the session.
 * INITENV stops at once when GxWebError is nonzero. The rest of the file is private instance
 * fields, which fall into families by prefix and suffix. These are scalar values repeated under
 * the wcpO, Z, A, AV and n prefixes; control settings ending in _Enabled, _Visible, _Backcolor,
 * _Internalname or _Jsonclick; data store and provider fields; and typed arrays grouped under
 * T000X numbers, whose element types match the scalars they are named after.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Data.SqlTypes;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Web ;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Http.Client ;
namespace GeneXus.Programs
{
   public partial class tcronogramas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         // Any nonzero GxWebError, positive or negative, takes this return, since the test is
         // inequality with zero rather than a sign check.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Each wcpO-prefixed field has the same type as the field named by the rest of its name, so
      /// a value passes between the two without conversion. For example, wcpOAV16CroNroJornada and
      /// AV16CroNroJornada are both short, wcpOAV9CroFunId and AV9CroFunId are both int, and the
      /// wcpOAV51 to wcpOAV55 decimals match AV51pCroHIng1 through AV55pCroHsExtras.
      /// </summary>
      private short wcpOAV16CroNroJornada ;
      private short wcpOAV58pHMId ;
      private short wcpOAV48JornadaMultiple ;
      /// <summary>
      /// Every Z-prefixed field has an A-prefixed twin with the same number and type. For example,
      /// Z1104CroNroJorn and A1104CroNroJorn are short, Z379CroFunId and A379CroFunId are int, and
      /// Z1500CroPLiCorr and A1500CroPLiCorr are long. ZV26CroDiaSemanaCorta pairs the same way
      /// with AV26CroDiaSemanaCorta, so each pair can be compared or assigned directly.
      /// </summary>
      private short Z1104CroNroJorn ;
      private short Z385HMId ;
      private short GxWebError ;
      /// <summary>
      /// All HMId-stemmed scalars are short: AV18HMId, AV47HMIdC, AV46HMIdAnt, AV71HMIdOUT,
      /// A385HMId, Z385HMId, AV58pHMId and wcpOAV58pHMId, as are the T000X arrays named A385HMId. A
      /// value moves among them without a cast, and none of them can hold a value outside -32768 to
      /// 32767.
      /// </summary>
      private short AV18HMId ;
      private short AV47HMIdC ;
      private short A1104CroNroJorn ;
      private short A385HMId ;
      private short AV16CroNroJornada ;
      private short AV58pHMId ;
      private short AV48JornadaMultiple ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short AV46HMIdAnt ;
      private short A394CroAnio ;
      private short A393CroMes ;
      private short AV71HMIdOUT ;
      private short AV59retN ;
      private short AV60retN2 ;
      private short RcdFound93 ;
      private short AV57PermitirHorariosPartidos ;
      private short AV56PermitirCentroDeCosto ;
      private short GXt_int3 ;
      private short gxcookieaux ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short nIsDirty_93 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Nine controls carry a short _Backstyle field: edtavHmid, edtavHmdesc, the five edtavCroh
      /// entries without a c suffix, edtavCroccid and edtavCroccdesc. Exactly these nine also have
      /// an int _Backcolor field.
      /// </summary>
      private short edtavCroccdesc_Backstyle ;
      private short edtavCroccid_Backstyle ;
      private short edtavCrohsextras_Backstyle ;
      private short edtavCrohsal2_Backstyle ;
      private short edtavCrohing2_Backstyle ;
      private short edtavCrohsal1_Backstyle ;
      private short edtavCrohing1_Backstyle ;
      private short edtavHmdesc_Backstyle ;
      private short edtavHmid_Backstyle ;
      private short Z394CroAnio ;
      private short Z393CroMes ;
      /// <summary>
      /// CroFunId is int in every form: wcpOAV9CroFunId, Z379CroFunId, A379CroFunId, AV9CroFunId
      /// and the int[] arrays named A379CroFunId in groups T000X9, T000X3, T000X2, T000X13,
      /// T000X14, T000X15 and T000X22.
      /// </summary>
      private int wcpOAV9CroFunId ;
      private int Z379CroFunId ;
      private int A379CroFunId ;
      private int AV9CroFunId ;
      private int trnEnded ;
      /// <summary>
      /// From here to bttButton1_Visible, control state is held as int, one field per control and
      /// property. The same control prefix also names a string _Internalname field and often a
      /// _Jsonclick field further down, as edtCroFecha_Enabled does with edtCroFecha_Internalname
      /// and edtCroFecha_Jsonclick.
      /// </summary>
      private int edtCroFecha_Enabled ;
      private int edtavCrodiasemanacorta_Enabled ;
      private int edtavGhid_Enabled ;
      private int edtavGhdesc_Enabled ;
      private int lblTbjornada_Visible ;
      private int edtCroNroJorn_Enabled ;
      private int edtCroNroJorn_Visible ;
      private int lblTbfunc_Visible ;
      private int edtavCrofunid_Enabled ;
      private int edtavCrofunid_Visible ;
      private int edtavCrofunapenom_Visible ;
      private int edtavCrofunapenom_Enabled ;
      private int edtavHmid_Enabled ;
      private int edtavHmid_Backcolor ;
      private int imgprompt_Hmid_Visible ;
      private int edtavHmdesc_Backcolor ;
      private int edtavHmdesc_Enabled ;
      private int lblTbhdiashab_Visible ;
      private int edtavHmidc_Enabled ;
      private int edtavHmidc_Visible ;
      private int edtavHmdescc_Visible ;
      private int edtavHmdescc_Enabled ;
      private int lblTbent2_Visible ;
      private int lblTbsal2_Visible ;
      private int edtavCrohing1_Enabled ;
      private int edtavCrohing1_Backcolor ;
      private int edtavCrohsal1_Enabled ;
      private int edtavCrohsal1_Backcolor ;
      private int edtavCrohing2_Enabled ;
      private int edtavCrohing2_Backcolor ;
      private int edtavCrohing2_Visible ;
      private int edtavCrohsal2_Enabled ;
      private int edtavCrohsal2_Backcolor ;
      private int edtavCrohsal2_Visible ;
      private int edtavCrohsextras_Enabled ;
      private int edtavCrohsextras_Backcolor ;
      private int edtavCrohing1c_Enabled ;
      private int edtavCrohing1c_Visible ;
      private int edtavCrohsal1c_Enabled ;
      private int edtavCrohsal1c_Visible ;
      private int edtavCrohing2c_Enabled ;
      private int edtavCrohing2c_Visible ;
      private int edtavCrohsal2c_Enabled ;
      private int edtavCrohsal2c_Visible ;
      private int edtavCrohsextrasc_Enabled ;
      private int edtavCrohsextrasc_Visible ;
      private int lblTb_observaciones_Visible ;
      private int lblTbccostos_Visible ;
      private int edtavTipoobscod_Visible ;
      private int edtavTipoobscod_Enabled ;
      private int imgImgseltipoobs_Visible ;
      private int edtavCroobservaciones_Visible ;
      private int edtavCroobservaciones_Enabled ;
      private int edtavCroccid_Backcolor ;
      private int edtavCroccid_Visible ;
      private int edtavCroccid_Enabled ;
      private int imgprompt_Croccid_Visible ;
      private int edtavCroccdesc_Backcolor ;
      private int edtavCroccdesc_Visible ;
      private int edtavCroccdesc_Enabled ;
      private int edtavCroccidc_Enabled ;
      private int bttBtnrestc_Visible ;
      private int bttButton3_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttButton2_Visible ;
      private int bttButton1_Visible ;
      private int idxLst ;
      /// <summary>
      /// These two are the only long scalars. The long[] arrays T000X9_A1500CroPLiCorr,
      /// T000X3_A1500CroPLiCorr and T000X2_A1500CroPLiCorr carry the same number and type.
      /// </summary>
      private long Z1500CroPLiCorr ;
      private long A1500CroPLiCorr ;
      /// <summary>
      /// These decimals come in sets sharing five name stems: CroHIng1, CroHSal1, CroHIng2,
      /// CroHSal2 and CroHsExtras. The sets are plain AV11 to AV15, p-named AV51 to AV55 with their
      /// wcpO fields, C-suffixed AV29 to AV37 and OUT-suffixed AV66 to AV70, beside A388 to A391
      /// and A387CroHsExtra. A decimal keeps base-10 values exact, so a value such as 8.30 is
      /// stored without binary rounding.
      /// </summary>
      private decimal wcpOAV51pCroHIng1 ;
      private decimal wcpOAV53pCroHSal1 ;
      private decimal wcpOAV52pCroHIng2 ;
      private decimal wcpOAV54pCroHSal2 ;
      private decimal wcpOAV55pCroHsExtras ;
      private decimal Z387CroHsExtra ;
      private decimal Z388CroHIng1 ;
      private decimal Z389CroHSal1 ;
      private decimal Z390CroHIng2 ;
      private decimal Z391CroHSal2 ;
      private decimal AV11CroHIng1 ;
      private decimal AV13CroHSal1 ;
      private decimal AV12CroHIng2 ;
      private decimal AV14CroHSal2 ;
      private decimal AV15CroHsExtras ;
      private decimal A388CroHIng1 ;
      private decimal A389CroHSal1 ;
      private decimal A390CroHIng2 ;
      private decimal A391CroHSal2 ;
      private decimal AV51pCroHIng1 ;
      private decimal AV53pCroHSal1 ;
      private decimal AV52pCroHIng2 ;
      private decimal AV54pCroHSal2 ;
      private decimal AV55pCroHsExtras ;
      private decimal AV29CroHIng1C ;
      private decimal AV33CroHSal1C ;
      private decimal AV31CroHIng2C ;
      private decimal AV35CroHSal2C ;
      private decimal AV37CroHsExtrasC ;
      private decimal A387CroHsExtra ;
      /// <summary>
      /// Besides these five decimals, the OUT suffix marks AV71HMIdOUT as short and AV65CroCCIdOUT,
      /// AV73CroObservacionesOUT and AV77TipoObsCodOUT as strings. Each has the same type as the AV
      /// field with that stem and no suffix: AV18HMId, AV24CroCCId, AV72CroObservaciones and
      /// AV76TipoObsCod.
      /// </summary>
      private decimal AV66CroHIng1OUT ;
      private decimal AV68CroHSal1OUT ;
      private decimal AV67CroHIng2OUT ;
      private decimal AV69CroHSal2OUT ;
      private decimal AV70CroHsExtrasOUT ;
      private string sPrefix ;
      /// <summary>
      /// The string wcpO fields follow the rule of the numeric ones: wcpOGx_mode matches Gx_mode,
      /// and wcpOAV10CroGHId, wcpOAV17GHId, wcpOAV50pCroCCId and wcpOAV63modo match their AV
      /// namesakes.
      /// </summary>
      private string wcpOGx_mode ;
      private string wcpOAV10CroGHId ;
      private string wcpOAV17GHId ;
      private string wcpOAV50pCroCCId ;
      private string wcpOAV63modo ;
      private string Z383CroGHId ;
      private string Z1371CroObserva ;
      private string Z1504TipoObsCod ;
      private string Z1105CroCCId ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV72CroObservaciones ;
      private string AV76TipoObsCod ;
      private string AV24CroCCId ;
      private string A383CroGHId ;
      private string A1504TipoObsCod ;
      private string A1105CroCCId ;
      private string GXKey ;
      private string GXDecQS ;
      private string Gx_mode ;
      private string AV10CroGHId ;
      private string AV17GHId ;
      private string AV50pCroCCId ;
      private string AV63modo ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// Every _Jsonclick field has a matching _Internalname field for the same control prefix. The
      /// div entries have only an _Internalname, and the two imgprompt entries pair their
      /// _Internalname with a _Link field instead of a _Jsonclick.
      /// </summary>
      private string edtavHmid_Internalname ;
      private string divMaintable_Internalname ;
      private string divTable1_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtCroFecha_Internalname ;
      private string edtCroFecha_Jsonclick ;
      private string edtavCrodiasemanacorta_Internalname ;
      /// <summary>
      /// AV strings placed among the control fields sit beside the control whose prefix matches
      /// their stem in lower case. Examples are AV26CroDiaSemanaCorta next to
      /// edtavCrodiasemanacorta, AV43GHDesc next to edtavGhdesc and AV25CroCCIdC next to
      /// edtavCroccidc.
      /// </summary>
      private string AV26CroDiaSemanaCorta ;
      private string edtavCrodiasemanacorta_Jsonclick ;
      private string divTable5_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavGhid_Internalname ;
      private string edtavGhid_Jsonclick ;
      private string edtavGhdesc_Internalname ;
      private string AV43GHDesc ;
      private string edtavGhdesc_Jsonclick ;
      private string lblTbjornada_Internalname ;
      private string lblTbjornada_Jsonclick ;
      private string edtCroNroJorn_Internalname ;
      private string edtCroNroJorn_Jsonclick ;
      private string lblTbfunc_Internalname ;
      private string lblTbfunc_Jsonclick ;
      private string edtavCrofunid_Internalname ;
      private string edtavCrofunid_Jsonclick ;
      private string edtavCrofunapenom_Internalname ;
      private string AV27CroFunApeNom ;
      private string edtavCrofunapenom_Jsonclick ;
      private string divTable3_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTbtipocrono_Internalname ;
      /// <summary>
      /// Only two labels carry a _Caption field, this one and lblTbhdiashab_Caption.
      /// </summary>
      private string lblTbtipocrono_Caption ;
      private string lblTbtipocrono_Jsonclick ;
      private string TempTags ;
      private string edtavHmid_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgprompt_Hmid_Internalname ;
      private string imgprompt_Hmid_Link ;
      private string edtavHmdesc_Internalname ;
      private string AV44HMDesc ;
      private string edtavHmdesc_Jsonclick ;
      private string lblTbhdiashab_Internalname ;
      private string lblTbhdiashab_Caption ;
      private string lblTbhdiashab_Jsonclick ;
      private string edtavHmidc_Internalname ;
      private string edtavHmidc_Jsonclick ;
      private string edtavHmdescc_Internalname ;
      private string AV45HMDescC ;
      private string edtavHmdescc_Jsonclick ;
      private string divTable6_Internalname ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTbent2_Internalname ;
      private string lblTbent2_Jsonclick ;
      private string lblTbsal2_Internalname ;
      private string lblTbsal2_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string edtavCrohing1_Internalname ;
      private string edtavCrohing1_Jsonclick ;
      private string edtavCrohsal1_Internalname ;
      private string edtavCrohsal1_Jsonclick ;
      private string edtavCrohing2_Internalname ;
      private string edtavCrohing2_Jsonclick ;
      private string edtavCrohsal2_Internalname ;
      private string edtavCrohsal2_Jsonclick ;
      private string edtavCrohsextras_Internalname ;
      private string edtavCrohsextras_Jsonclick ;
      private string edtavCrohing1c_Internalname ;
      private string edtavCrohing1c_Jsonclick ;
      private string edtavCrohsal1c_Internalname ;
      private string edtavCrohsal1c_Jsonclick ;
      private string edtavCrohing2c_Internalname ;
      private string edtavCrohing2c_Jsonclick ;
      private string edtavCrohsal2c_Internalname ;
      private string edtavCrohsal2c_Jsonclick ;
      private string edtavCrohsextrasc_Internalname ;
      private string edtavCrohsextrasc_Jsonclick ;
      private string divTable4_Internalname ;
      private string lblTb_observaciones_Internalname ;
      private string lblTb_observaciones_Jsonclick ;
      private string lblTbccostos_Internalname ;
      private string lblTbccostos_Jsonclick ;
      private string edtavTipoobscod_Internalname ;
      private string edtavTipoobscod_Jsonclick ;
      private string imgImgseltipoobs_Internalname ;
      private string imgImgseltipoobs_Jsonclick ;
      private string edtavCroobservaciones_Internalname ;
      private string edtavCroobservaciones_Jsonclick ;
      private string edtavCroccid_Internalname ;
      private string edtavCroccid_Jsonclick ;
      private string imgprompt_Croccid_Internalname ;
      private string imgprompt_Croccid_Link ;
      private string edtavCroccdesc_Internalname ;
      private string AV23CroCCDesc ;
      private string edtavCroccdesc_Jsonclick ;
      private string edtavCroccidc_Internalname ;
      private string AV25CroCCIdC ;
      private string edtavCroccidc_Jsonclick ;
      private string bttBtnrestc_Internalname ;
      private string bttBtnrestc_Jsonclick ;
      private string divTable2_Internalname ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string A1371CroObserva ;
      private string A392CroDiaSema ;
      private string A381CroFunNom1 ;
      private string A380CroFunApe1 ;
      private string A382CroFunApeN ;
      private string AV65CroCCIdOUT ;
      private string AV73CroObservacionesOUT ;
      private string AV77TipoObsCodOUT ;
      private string Gx_msg ;
      private string A386HMDesc ;
      private string A384CroGHDesc ;
      private string A1106CroCCDesc ;
      private string hsh ;
      /// <summary>
      /// sMode93 shares the number 93 with RcdFound93 and nIsDirty_93, both short; no other field
      /// uses that number.
      /// </summary>
      private string sMode93 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV39Encontro ;
      private string AV75ACroObservaciones ;
      private string AV80ATipoObsCod ;
      private string AV7AudDescripcion ;
      private string AV21AudDescripcion1 ;
      private string GXEncryptionTmp ;
      private string Z386HMDesc ;
      private string Z1106CroCCDesc ;
      private string Z380CroFunApe1 ;
      private string Z381CroFunNom1 ;
      private string Z384CroGHDesc ;
      /// <summary>
      /// The GXt_ fields are numbered 1 to 5 across different types, with no number used twice:
      /// GXt_char1, GXt_char2, GXt_int3, the collection
      /// GXt_objcol_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item4 and GXt_char5.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXt_char5 ;
      private string Z392CroDiaSema ;
      private string ZV26CroDiaSemanaCorta ;
      /// <summary>
      /// These four DateTime fields, wcpOAV8CroFecha, Z378CroFecha, A378CroFecha and AV8CroFecha,
      /// match the DateTime[] arrays named A378CroFecha. As structs, none of them can hold null.
      /// </summary>
      private DateTime wcpOAV8CroFecha ;
      private DateTime Z378CroFecha ;
      private DateTime A378CroFecha ;
      private DateTime AV8CroFecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Each n-prefixed bool names an A field with the same number, for instance n385HMId with
      /// A385HMId or n1504TipoObsCod with A1504TipoObsCod. The result arrays repeat this pairing,
      /// with each bool array declared right after its value array.
      /// </summary>
      private bool n385HMId ;
      private bool n388CroHIng1 ;
      private bool n389CroHSal1 ;
      private bool n390CroHIng2 ;
      private bool n391CroHSal2 ;
      private bool n1504TipoObsCod ;
      private bool n1105CroCCId ;
      private bool wbErr ;
      private bool n387CroHsExtra ;
      private bool n1371CroObserva ;
      private bool n1500CroPLiCorr ;
      private bool AV49ocultaSegundaJornada ;
      private bool n381CroFunNom1 ;
      private bool n380CroFunApe1 ;
      private bool n1505TipoObsDet ;
      /// <summary>
      /// A1506TipoObsIna is the one A field in this block of bools. n1506TipoObsIna follows it and
      /// Z1506TipoObsIna appears below, all three bool.
      /// </summary>
      private bool A1506TipoObsIna ;
      private bool n1506TipoObsIna ;
      private bool n1106CroCCDesc ;
      private bool returnInSub ;
      private bool AV22cambioAlgo ;
      private bool AV78SoloActivos ;
      private bool Z1506TipoObsIna ;
      private bool Gx_longc ;
      /// <summary>
      /// A1505TipoObsDet and Z1505TipoObsDet are strings declared apart from the other A and Z
      /// strings; n1505TipoObsDet in the bool block above belongs to them.
      /// </summary>
      private string A1505TipoObsDet ;
      private string Z1505TipoObsDet ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// There are three data stores. Three providers are declared to go with them: pr_default,
      /// pr_tellavio_master and pr_master.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// aP13_modo is a string sharing the modo stem with AV63modo and wcpOAV63modo.
      /// </summary>
      private string aP13_modo ;
      /// <summary>
      /// pr_default is declared ahead of the T000X result arrays, while pr_tellavio_master and
      /// pr_master follow them.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result arrays are named T000X, a group number, an underscore and the scalar they mirror,
      /// and each takes that scalar's type as its element type. For example, T000X7_A384CroGHDesc
      /// is string[] like A384CroGHDesc and T000X9_A1104CroNroJorn is short[] like A1104CroNroJorn.
      /// </summary>
      private string[] T000X7_A384CroGHDesc ;
      private string[] T000X6_A380CroFunApe1 ;
      private bool[] T000X6_n380CroFunApe1 ;
      private string[] T000X6_A381CroFunNom1 ;
      private bool[] T000X6_n381CroFunNom1 ;
      /// <summary>
      /// Group T000X9 has 36 arrays, the most of any group. It holds every member of T000X3, plus
      /// A380CroFunApe1, A381CroFunNom1, A384CroGHDesc, A386HMDesc, A1106CroCCDesc, A1505TipoObsDet
      /// and A1506TipoObsIna with their bool arrays where an n field exists.
      /// </summary>
      private DateTime[] T000X9_A378CroFecha ;
      private short[] T000X9_A1104CroNroJorn ;
      private string[] T000X9_A380CroFunApe1 ;
      private bool[] T000X9_n380CroFunApe1 ;
      private string[] T000X9_A381CroFunNom1 ;
      private bool[] T000X9_n381CroFunNom1 ;
      private string[] T000X9_A384CroGHDesc ;
      private string[] T000X9_A386HMDesc ;
      private decimal[] T000X9_A387CroHsExtra ;
      private bool[] T000X9_n387CroHsExtra ;
      private decimal[] T000X9_A388CroHIng1 ;
      private bool[] T000X9_n388CroHIng1 ;
      private decimal[] T000X9_A389CroHSal1 ;
      private bool[] T000X9_n389CroHSal1 ;
      private decimal[] T000X9_A390CroHIng2 ;
      private bool[] T000X9_n390CroHIng2 ;
      private decimal[] T000X9_A391CroHSal2 ;
      private bool[] T000X9_n391CroHSal2 ;
      private string[] T000X9_A1106CroCCDesc ;
      private bool[] T000X9_n1106CroCCDesc ;
      private string[] T000X9_A1371CroObserva ;
      private bool[] T000X9_n1371CroObserva ;
      private string[] T000X9_A1505TipoObsDet ;
      private bool[] T000X9_n1505TipoObsDet ;
      private bool[] T000X9_A1506TipoObsIna ;
      private bool[] T000X9_n1506TipoObsIna ;
      private long[] T000X9_A1500CroPLiCorr ;
      private bool[] T000X9_n1500CroPLiCorr ;
      private short[] T000X9_A385HMId ;
      private bool[] T000X9_n385HMId ;
      private string[] T000X9_A1504TipoObsCod ;
      private bool[] T000X9_n1504TipoObsCod ;
      private int[] T000X9_A379CroFunId ;
      private string[] T000X9_A383CroGHId ;
      private string[] T000X9_A1105CroCCId ;
      private bool[] T000X9_n1105CroCCId ;
      /// <summary>
      /// T000X4, T000X10 and T000X19 each hold only A386HMDesc. Likewise T000X5, T000X11 and
      /// T000X20 share one member list, and T000X8, T000X12 and T000X21 share another.
      /// </summary>
      private string[] T000X4_A386HMDesc ;
      private string[] T000X5_A1505TipoObsDet ;
      private bool[] T000X5_n1505TipoObsDet ;
      private bool[] T000X5_A1506TipoObsIna ;
      private bool[] T000X5_n1506TipoObsIna ;
      private string[] T000X8_A1106CroCCDesc ;
      private bool[] T000X8_n1106CroCCDesc ;
      private string[] T000X10_A386HMDesc ;
      private string[] T000X11_A1505TipoObsDet ;
      private bool[] T000X11_n1505TipoObsDet ;
      private bool[] T000X11_A1506TipoObsIna ;
      private bool[] T000X11_n1506TipoObsIna ;
      private string[] T000X12_A1106CroCCDesc ;
      private bool[] T000X12_n1106CroCCDesc ;
      /// <summary>
      /// T000X13, T000X14, T000X15 and T000X22 each hold the same four arrays, A378CroFecha,
      /// A379CroFunId, A1104CroNroJorn and A383CroGHId, and these four also appear in T000X9,
      /// T000X3 and T000X2.
      /// </summary>
      private DateTime[] T000X13_A378CroFecha ;
      private int[] T000X13_A379CroFunId ;
      private short[] T000X13_A1104CroNroJorn ;
      private string[] T000X13_A383CroGHId ;
      /// <summary>
      /// T000X3 and T000X2 declare the same 24 arrays in the same order, so any array added to one
      /// has no counterpart in the other unless it is added there too.
      /// </summary>
      private DateTime[] T000X3_A378CroFecha ;
      private short[] T000X3_A1104CroNroJorn ;
      private decimal[] T000X3_A387CroHsExtra ;
      private bool[] T000X3_n387CroHsExtra ;
      private decimal[] T000X3_A388CroHIng1 ;
      private bool[] T000X3_n388CroHIng1 ;
      private decimal[] T000X3_A389CroHSal1 ;
      private bool[] T000X3_n389CroHSal1 ;
      private decimal[] T000X3_A390CroHIng2 ;
      private bool[] T000X3_n390CroHIng2 ;
      private decimal[] T000X3_A391CroHSal2 ;
      private bool[] T000X3_n391CroHSal2 ;
      private string[] T000X3_A1371CroObserva ;
      private bool[] T000X3_n1371CroObserva ;
      private long[] T000X3_A1500CroPLiCorr ;
      private bool[] T000X3_n1500CroPLiCorr ;
      private short[] T000X3_A385HMId ;
      private bool[] T000X3_n385HMId ;
      private string[] T000X3_A1504TipoObsCod ;
      private bool[] T000X3_n1504TipoObsCod ;
      private int[] T000X3_A379CroFunId ;
      private string[] T000X3_A383CroGHId ;
      private string[] T000X3_A1105CroCCId ;
      private bool[] T000X3_n1105CroCCId ;
      private DateTime[] T000X14_A378CroFecha ;
      private int[] T000X14_A379CroFunId ;
      private short[] T000X14_A1104CroNroJorn ;
      private string[] T000X14_A383CroGHId ;
      private DateTime[] T000X15_A378CroFecha ;
      private int[] T000X15_A379CroFunId ;
      private short[] T000X15_A1104CroNroJorn ;
      private string[] T000X15_A383CroGHId ;
      private DateTime[] T000X2_A378CroFecha ;
      private short[] T000X2_A1104CroNroJorn ;
      private decimal[] T000X2_A387CroHsExtra ;
      private bool[] T000X2_n387CroHsExtra ;
      private decimal[] T000X2_A388CroHIng1 ;
      private bool[] T000X2_n388CroHIng1 ;
      private decimal[] T000X2_A389CroHSal1 ;
      private bool[] T000X2_n389CroHSal1 ;
      private decimal[] T000X2_A390CroHIng2 ;
      private bool[] T000X2_n390CroHIng2 ;
      private decimal[] T000X2_A391CroHSal2 ;
      private bool[] T000X2_n391CroHSal2 ;
      private string[] T000X2_A1371CroObserva ;
      private bool[] T000X2_n1371CroObserva ;
      private long[] T000X2_A1500CroPLiCorr ;
      private bool[] T000X2_n1500CroPLiCorr ;
      private short[] T000X2_A385HMId ;
      private bool[] T000X2_n385HMId ;
      private string[] T000X2_A1504TipoObsCod ;
      private bool[] T000X2_n1504TipoObsCod ;
      private int[] T000X2_A379CroFunId ;
      private string[] T000X2_A383CroGHId ;
      private string[] T000X2_A1105CroCCId ;
      private bool[] T000X2_n1105CroCCId ;
      private string[] T000X19_A386HMDesc ;
      private string[] T000X20_A1505TipoObsDet ;
      private bool[] T000X20_n1505TipoObsDet ;
      private bool[] T000X20_A1506TipoObsIna ;
      private bool[] T000X20_n1506TipoObsIna ;
      private string[] T000X21_A1106CroCCDesc ;
      private bool[] T000X21_n1106CroCCDesc ;
      private DateTime[] T000X22_A378CroFecha ;
      private int[] T000X22_A379CroFunId ;
      private short[] T000X22_A1104CroNroJorn ;
      private string[] T000X22_A383CroGHId ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      /// <summary>
      /// Both collections share the element type SdtSDT_TiposObservacion_SDT_TiposObservacion_Item,
      /// so one can be assigned to the other without conversion.
      /// </summary>
      private GXBaseCollection<SdtSDT_TiposObservacion_SDT_TiposObservacion_Item> AV79SDT_TiposObservacion ;
      private GXBaseCollection<SdtSDT_TiposObservacion_SDT_TiposObservacion_Item> GXt_objcol_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item4 ;
      private GXWebForm Form ;
      private SdtSDTCronograma AV19SDTCronograma ;
      private SdtSDTMensajes AV20SdtMensajes ;
      private SdtsdtGlobal AV74SdtGlobal ;
   }

}
