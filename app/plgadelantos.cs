using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Picks the advance settings item whose day range contains today's server day. retorno is 0 on
   /// a match and 1 otherwise, and diasDispo lists every configured range as text.
   /// </summary>
   public class obtadelantoitem : GeneXus.Procedure.GXProcedure
   {
      public obtadelantoitem( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
		 context.SetDefaultTheme("FennovanCarmine");
      }

      public obtadelantoitem( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtSDTAdelantos aP0_SdtAdelantos ,
                           out SdtSDTAdelantos_SDTAdelantosItem aP1_SdtAdelantosItemOUT ,
                           out string aP2_diasDispo ,
                           out short aP3_retorno )
      {
         this.AV8SdtAdelantos = aP0_SdtAdelantos;
         this.AV14SdtAdelantosItemOUT = new SdtSDTAdelantos_SDTAdelantosItem(context) ;
         this.AV9diasDispo = "" ;
         this.AV12retorno = 0 ;
         initialize();
         executePrivate();
         aP1_SdtAdelantosItemOUT=this.AV14SdtAdelantosItemOUT;
         aP2_diasDispo=this.AV9diasDispo;
         aP3_retorno=this.AV12retorno;
      }

      public short executeUdp( SdtSDTAdelantos aP0_SdtAdelantos ,
                               out SdtSDTAdelantos_SDTAdelantosItem aP1_SdtAdelantosItemOUT ,
                               out string aP2_diasDispo )
      {
         execute(aP0_SdtAdelantos, out aP1_SdtAdelantosItemOUT, out aP2_diasDispo, out aP3_retorno);
         return AV12retorno ;
      }

      public void executeSubmit( SdtSDTAdelantos aP0_SdtAdelantos ,
                                 out SdtSDTAdelantos_SDTAdelantosItem aP1_SdtAdelantosItemOUT ,
                                 out string aP2_diasDispo ,
                                 out short aP3_retorno )
      {
         obtadelantoitem objobtadelantoitem;
         objobtadelantoitem = new obtadelantoitem();
         objobtadelantoitem.AV8SdtAdelantos = aP0_SdtAdelantos;
         objobtadelantoitem.AV14SdtAdelantosItemOUT = new SdtSDTAdelantos_SDTAdelantosItem(context) ;
         objobtadelantoitem.AV9diasDispo = "" ;
         objobtadelantoitem.AV12retorno = 0 ;
         objobtadelantoitem.context.SetSubmitInitialConfig(context);
         objobtadelantoitem.initialize();
         // The queued run works on a separate instance, so the out values copied back below are
         // this instance's fields, not the background result.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objobtadelantoitem);
         aP1_SdtAdelantosItemOUT=this.AV14SdtAdelantosItemOUT;
         aP2_diasDispo=this.AV9diasDispo;
         aP3_retorno=this.AV12retorno;
      }

      /// <summary>
      /// Exceptions on the worker thread are logged and then rethrown; nothing returns them to the
      /// caller of executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obtadelantoitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Resetting here makes the result depend only on this run's input, even when the instance
         // is reused.
         AV12retorno = 0;
         AV11flag = false;
         AV9diasDispo = "";
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV8SdtAdelantos.gxTpr_Adelantos.Count )
         {
            AV13SdtAdelantosItem = ((SdtSDTAdelantos_SDTAdelantosItem)AV8SdtAdelantos.gxTpr_Adelantos.Item(AV17GXV1));
            // The day of the month comes from the server date on each pass, not from the client
            // clock, so every range is tested against the same server-side day.
            AV10diaServer = (short)(DateTimeUtil.Day( DateTimeUtil.ServerDate( context, pr_default)));
            // The first range opens the message with " del día"; later ranges are joined with " y
            // del". Example: ranges 1–5 and 20–25 give " del día  1 al  5 y  del 20 al 25", each
            // day padded to two characters.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9diasDispo)) )
            {
               AV9diasDispo = AV9diasDispo+" del día "+StringUtil.Str( (decimal)(AV13SdtAdelantosItem.gxTpr_Diadesde), 2, 0)+" al "+StringUtil.Str( (decimal)(AV13SdtAdelantosItem.gxTpr_Diahasta), 2, 0);
            }
            else
            {
               AV9diasDispo = AV9diasDispo+" y  del "+StringUtil.Str( (decimal)(AV13SdtAdelantosItem.gxTpr_Diadesde), 2, 0)+" al "+StringUtil.Str( (decimal)(AV13SdtAdelantosItem.gxTpr_Diahasta), 2, 0);
            }
            // A range counts as wrapping past month end when Diadesde exceeds Diahasta. Example:
            // 25 to 5 matches days 25–31 and 1–5; 10 to 20 matches only days 10 through 20
            // inclusive.
            if ( ( ( AV13SdtAdelantosItem.gxTpr_Diadesde <= AV13SdtAdelantosItem.gxTpr_Diahasta ) && ( AV13SdtAdelantosItem.gxTpr_Diadesde <= AV10diaServer ) && ( AV13SdtAdelantosItem.gxTpr_Diahasta >= AV10diaServer ) ) || ( ( AV13SdtAdelantosItem.gxTpr_Diadesde > AV13SdtAdelantosItem.gxTpr_Diahasta ) && ( ( AV13SdtAdelantosItem.gxTpr_Diadesde <= AV10diaServer ) || ( AV13SdtAdelantosItem.gxTpr_Diahasta >= AV10diaServer ) ) ) )
            {
               // Every matching range overwrites the output, so when ranges overlap the last
               // matching item in the collection wins. The clone keeps the returned item
               // independent of the input collection.
               AV14SdtAdelantosItemOUT = (SdtSDTAdelantos_SDTAdelantosItem)(AV13SdtAdelantosItem.Clone());
               AV11flag = true;
            }
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         // No range matched, or the collection was empty: retorno becomes 1 and a message is
         // queued, and the output item stays the empty item created before the loop.
         if ( ! AV11flag )
         {
            AV12retorno = 1;
            GX_msglist.addItem("La solicitud de adelanto no está habilitada hoy.");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV14SdtAdelantosItemOUT = new SdtSDTAdelantos_SDTAdelantosItem(context);
         AV9diasDispo = "";
         AV13SdtAdelantosItem = new SdtSDTAdelantos_SDTAdelantosItem(context);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.obtadelantoitem__default(),
            new Object[][] {
            }
         );
         this.context.Gx_err = 0;
      }

      private short AV12retorno ;
      private short AV10diaServer ;
      private int AV17GXV1 ;
      private string AV9diasDispo ;
      private bool AV11flag ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtSDTAdelantos_SDTAdelantosItem aP1_SdtAdelantosItemOUT ;
      private string aP2_diasDispo ;
      private short aP3_retorno ;
      private SdtSDTAdelantos AV8SdtAdelantos ;
      private SdtSDTAdelantos_SDTAdelantosItem AV14SdtAdelantosItemOUT ;
      private SdtSDTAdelantos_SDTAdelantosItem AV13SdtAdelantosItem ;
   }

   public class obtadelantoitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public obtadelantoitem__default( ) : base()
      {
      }
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => setParameters(cursor, stmt, parms);

   }

   /// <summary>
   /// Loads (Funcion "L") or saves (any other value) the advance settings: the minimum amount plus
   /// up to two day ranges stored under the "ADELANTOS" parameter group.
   /// </summary>
   public class plgadelantos : GeneXus.Procedure.GXProcedure
   {
      public plgadelantos( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
		 context.SetDefaultTheme("FennovanCarmine");
      }

      public plgadelantos( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Funcion ,
                           ref SdtSDTAdelantos aP1_SDTAdelantos )
      {
         this.AV11Funcion = aP0_Funcion;
         this.AV8SDTAdelantos = aP1_SDTAdelantos;
         initialize();
         executePrivate();
         aP1_SDTAdelantos=this.AV8SDTAdelantos;
      }

      public SdtSDTAdelantos executeUdp( string aP0_Funcion )
      {
         execute(aP0_Funcion, ref aP1_SDTAdelantos);
         return AV8SDTAdelantos ;
      }

      public void executeSubmit( string aP0_Funcion ,
                                 ref SdtSDTAdelantos aP1_SDTAdelantos )
      {
         plgadelantos objplgadelantos;
         objplgadelantos = new plgadelantos();
         objplgadelantos.AV11Funcion = aP0_Funcion;
         objplgadelantos.AV8SDTAdelantos = aP1_SDTAdelantos;
         objplgadelantos.context.SetSubmitInitialConfig(context);
         objplgadelantos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplgadelantos);
         aP1_SDTAdelantos=this.AV8SDTAdelantos;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plgadelantos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Only an exact "L" loads. Any other value, including an empty one, takes the save
         // branch.
         if ( StringUtil.StrCmp(AV11Funcion, "L") == 0 )
         {
            // The collection is cleared before loading so a reused object never keeps stale items.
            AV8SDTAdelantos.gxTpr_Adelantos.Clear();
            GXt_char1 = "ADELANTOS";
            GXt_char2 = "ImpMinimo";
            GXt_int3 = 0;
            GXt_decimal4 = AV8SDTAdelantos.gxTpr_Importeminimo;
            new pparlnd(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  GXt_decimal4) ;
            AV8SDTAdelantos.gxTpr_Importeminimo = GXt_decimal4;
            AV10i = 1;
            // Load is fixed to two slots, indexed 1 and 2, matching the index saved for each item
            // below.
            while ( AV10i <= 2 )
            {
               GXt_char2 = "ADELANTOS";
               GXt_char1 = "DiaDesde";
               GXt_int3 = AV9SDTAdelantosItem.gxTpr_Diadesde;
               new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  AV10i, ref  GXt_int3) ;
               AV9SDTAdelantosItem.gxTpr_Diadesde = GXt_int3;
               // A slot whose Diadesde is not positive is treated as unused and its remaining
               // fields are not read, so a range starting on day 0 is never loaded.
               if ( AV9SDTAdelantosItem.gxTpr_Diadesde > 0 )
               {
                  GXt_char2 = "ADELANTOS";
                  GXt_char1 = "DiaHasta";
                  GXt_int3 = AV9SDTAdelantosItem.gxTpr_Diahasta;
                  new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  AV10i, ref  GXt_int3) ;
                  AV9SDTAdelantosItem.gxTpr_Diahasta = GXt_int3;
                  GXt_char5 = "ADELANTOS";
                  GXt_char6 = "Concepto";
                  GXt_int7 = AV9SDTAdelantosItem.gxTpr_Concepto;
                  new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char6, ref  AV10i, ref  GXt_int7) ;
                  AV9SDTAdelantosItem.gxTpr_Concepto = GXt_int7;
                  GXt_char8 = "ADELANTOS";
                  GXt_char9 = "TipoLiq";
                  GXt_char10 = AV9SDTAdelantosItem.gxTpr_Tipoliq;
                  new pparlc(context ).execute( ref  GXt_char8, ref  GXt_char9, ref  AV10i, ref  GXt_char10) ;
                  AV9SDTAdelantosItem.gxTpr_Tipoliq = GXt_char10;
                  GXt_char11 = "ADELANTOS";
                  GXt_char12 = "Importe1";
                  GXt_int13 = AV9SDTAdelantosItem.gxTpr_Importe1;
                  new pparln40(context ).execute( ref  GXt_char11, ref  GXt_char12, ref  AV10i, ref  GXt_int13) ;
                  AV9SDTAdelantosItem.gxTpr_Importe1 = GXt_int13;
                  GXt_char14 = "ADELANTOS";
                  GXt_char15 = "Importe2";
                  GXt_int16 = AV9SDTAdelantosItem.gxTpr_Importe2;
                  new pparln40(context ).execute( ref  GXt_char14, ref  GXt_char15, ref  AV10i, ref  GXt_int16) ;
                  AV9SDTAdelantosItem.gxTpr_Importe2 = GXt_int16;
                  GXt_char17 = "ADELANTOS";
                  GXt_char18 = "Importe3";
                  GXt_int19 = AV9SDTAdelantosItem.gxTpr_Importe3;
                  new pparln40(context ).execute( ref  GXt_char17, ref  GXt_char18, ref  AV10i, ref  GXt_int19) ;
                  AV9SDTAdelantosItem.gxTpr_Importe3 = GXt_int19;
                  GXt_char20 = "ADELANTOS";
                  GXt_char21 = "Importe4";
                  GXt_int22 = AV9SDTAdelantosItem.gxTpr_Importe4;
                  new pparln40(context ).execute( ref  GXt_char20, ref  GXt_char21, ref  AV10i, ref  GXt_int22) ;
                  AV9SDTAdelantosItem.gxTpr_Importe4 = GXt_int22;
                  // A fresh item is created after each Add so the next slot is not written into
                  // the object just added.
                  AV8SDTAdelantos.gxTpr_Adelantos.Add(AV9SDTAdelantosItem, 0);
                  AV9SDTAdelantosItem = new SdtSDTAdelantos_SDTAdelantosItem(context);
               }
               AV10i = (short)(AV10i+1);
            }
         }
         else
         {
            GXt_char21 = "ADELANTOS";
            // Runs before any field is written, with the group name only.
            new ppare2(context ).execute( ref  GXt_char21) ;
            GXt_char20 = "ADELANTOS";
            GXt_char18 = "ImpMinimo";
            GXt_int22 = 0;
            GXt_decimal4 = AV8SDTAdelantos.gxTpr_Importeminimo;
            new ppargnd(context ).execute( ref  GXt_char20, ref  GXt_char18, ref  GXt_int22, ref  GXt_decimal4) ;
            AV8SDTAdelantos.gxTpr_Importeminimo = GXt_decimal4;
            // The slot index starts at 1 and rises with each item, so items are saved in
            // collection order. The loop has no cap, so more than two items are saved beyond the
            // two slots load reads.
            AV10i = 1;
            AV14GXV1 = 1;
            while ( AV14GXV1 <= AV8SDTAdelantos.gxTpr_Adelantos.Count )
            {
               AV9SDTAdelantosItem = ((SdtSDTAdelantos_SDTAdelantosItem)AV8SDTAdelantos.gxTpr_Adelantos.Item(AV14GXV1));
               GXt_char21 = "ADELANTOS";
               GXt_char20 = "DiaDesde";
               GXt_int22 = AV9SDTAdelantosItem.gxTpr_Diadesde;
               new ppargn40(context ).execute( ref  GXt_char21, ref  GXt_char20, ref  AV10i, ref  GXt_int22) ;
               AV9SDTAdelantosItem.gxTpr_Diadesde = GXt_int22;
               GXt_char18 = "ADELANTOS";
               GXt_char17 = "DiaHasta";
               GXt_int19 = AV9SDTAdelantosItem.gxTpr_Diahasta;
               new ppargn40(context ).execute( ref  GXt_char18, ref  GXt_char17, ref  AV10i, ref  GXt_int19) ;
               AV9SDTAdelantosItem.gxTpr_Diahasta = GXt_int19;
               GXt_char15 = "ADELANTOS";
               GXt_char14 = "Concepto";
               GXt_int16 = AV9SDTAdelantosItem.gxTpr_Concepto;
               new ppargn40(context ).execute( ref  GXt_char15, ref  GXt_char14, ref  AV10i, ref  GXt_int16) ;
               AV9SDTAdelantosItem.gxTpr_Concepto = GXt_int16;
               GXt_char12 = "ADELANTOS";
               GXt_char11 = "TipoLiq";
               GXt_char10 = AV9SDTAdelantosItem.gxTpr_Tipoliq;
               new ppargc(context ).execute( ref  GXt_char12, ref  GXt_char11, ref  AV10i, ref  GXt_char10) ;
               AV9SDTAdelantosItem.gxTpr_Tipoliq = GXt_char10;
               GXt_char9 = "ADELANTOS";
               GXt_char8 = "Importe1";
               GXt_int13 = AV9SDTAdelantosItem.gxTpr_Importe1;
               new ppargn40(context ).execute( ref  GXt_char9, ref  GXt_char8, ref  AV10i, ref  GXt_int13) ;
               AV9SDTAdelantosItem.gxTpr_Importe1 = GXt_int13;
               GXt_char6 = "ADELANTOS";
               GXt_char5 = "Importe2";
               GXt_int7 = AV9SDTAdelantosItem.gxTpr_Importe2;
               new ppargn40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  AV10i, ref  GXt_int7) ;
               AV9SDTAdelantosItem.gxTpr_Importe2 = GXt_int7;
               GXt_char2 = "ADELANTOS";
               GXt_char1 = "Importe3";
               GXt_int3 = AV9SDTAdelantosItem.gxTpr_Importe3;
               new ppargn40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  AV10i, ref  GXt_int3) ;
               AV9SDTAdelantosItem.gxTpr_Importe3 = GXt_int3;
               GXt_char23 = "ADELANTOS";
               GXt_char24 = "Importe4";
               GXt_int25 = AV9SDTAdelantosItem.gxTpr_Importe4;
               new ppargn40(context ).execute( ref  GXt_char23, ref  GXt_char24, ref  AV10i, ref  GXt_int25) ;
               AV9SDTAdelantosItem.gxTpr_Importe4 = GXt_int25;
               AV10i = (short)(AV10i+1);
               AV14GXV1 = (int)(AV14GXV1+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV9SDTAdelantosItem = new SdtSDTAdelantos_SDTAdelantosItem(context);
         GXt_char21 = "";
         GXt_char20 = "";
         GXt_char18 = "";
         GXt_char17 = "";
         GXt_char15 = "";
         GXt_char14 = "";
         GXt_char12 = "";
         GXt_char11 = "";
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char23 = "";
         GXt_char24 = "";
         this.context.Gx_err = 0;
      }

      private short AV10i ;
      private short GXt_int22 ;
      private short GXt_int19 ;
      private short GXt_int16 ;
      private short GXt_int13 ;
      private short GXt_int7 ;
      private short GXt_int3 ;
      private short GXt_int25 ;
      private int AV14GXV1 ;
      private decimal GXt_decimal4 ;
      private string AV11Funcion ;
      private string GXt_char21 ;
      private string GXt_char20 ;
      private string GXt_char18 ;
      private string GXt_char17 ;
      private string GXt_char15 ;
      private string GXt_char14 ;
      private string GXt_char12 ;
      private string GXt_char11 ;
      private string GXt_char10 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private SdtSDTAdelantos aP1_SDTAdelantos ;
      private SdtSDTAdelantos AV8SDTAdelantos ;
      private SdtSDTAdelantos_SDTAdelantosItem AV9SDTAdelantosItem ;
   }

#if BEFORECONNECTNET_DATOS_CONEXION
   // The variant of beforeconnectnet that keeps the connection data in SDT_Datos_Conexion; the one built is 006/019's (sdtGlobal).
   /// <summary>
   /// Fills in a data store's user, password, database and server before it connects, taking them
   /// from the stored connection data, the global settings or the gente.ini file.
   /// </summary>
   public class beforeconnectnet : GeneXus.Procedure.GXProcedure
   {
      public beforeconnectnet( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
		 context.SetDefaultTheme("FennovanCarmine");
      }

      public beforeconnectnet( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         this.AV11DBConnection = aP0_DBConnection;
         initialize();
         executePrivate();
         aP0_DBConnection=this.AV11DBConnection;
      }

      public GeneXus.Data.ADO.GxDataStore executeUdp( GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         execute(ref aP0_DBConnection);
         return AV11DBConnection ;
      }

      public void executeSubmit( ref GeneXus.Data.ADO.GxDataStore aP0_DBConnection )
      {
         beforeconnectnet objbeforeconnectnet;
         objbeforeconnectnet = new beforeconnectnet();
         objbeforeconnectnet.AV11DBConnection = aP0_DBConnection;
         objbeforeconnectnet.context.SetSubmitInitialConfig(context);
         objbeforeconnectnet.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objbeforeconnectnet);
         aP0_DBConnection=this.AV11DBConnection;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((beforeconnectnet)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         new get_sdt_datos_conexion(context ).execute( out  AV16SDT_Datos_Conexion) ;
         // An empty database name falls back to the global settings value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Base))) )
         {
            new get_sdtglobal(context ).execute( out  AV15sdtGlobal) ;
            AV16SDT_Datos_Conexion.gxTpr_Base = AV15sdtGlobal.gxTpr_Base;
         }
         // The ini file is read only when no server is stored yet. Its values are then saved
         // encoded, so later runs skip this branch.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16SDT_Datos_Conexion.gxTpr_Servidor))) )
         {
            new leegenteini(context ).execute( "servidor", out  AV14valor, out  AV13retN) ;
            if ( AV13retN == 0 )
            {
               // A colon in the server value becomes a comma, so "host:1433" turns into
               // "host,1433".
               AV16SDT_Datos_Conexion.gxTpr_Servidor = StringUtil.StringReplace( AV14valor, ":", ",");
               new leegenteini(context ).execute( "usuario", out  AV14valor, out  AV13retN) ;
               GXt_char1 = AV14valor;
               new pdecryp64(context ).execute( AV14valor, out  GXt_char1) ;
               AV14valor = GXt_char1;
               // After decoding, the first characters are dropped and at most 100 are kept. The
               // stored values must carry that prefix.
               AV14valor = StringUtil.Substring( AV14valor, 3, 100);
               AV16SDT_Datos_Conexion.gxTpr_Usuariobd = AV14valor;
               new leegenteini(context ).execute( "contraseña", out  AV14valor, out  AV13retN) ;
               // Falls back to a second key spelling for the password when the first key is
               // missing or empty.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14valor)) )
               {
                  new leegenteini(context ).execute( "contrasenia", out  AV14valor, out  AV13retN) ;
               }
               GXt_char1 = AV14valor;
               new pdecryp64(context ).execute( AV14valor, out  GXt_char1) ;
               AV14valor = GXt_char1;
               AV14valor = StringUtil.Substring( AV14valor, 3, 100);
               AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = AV14valor;
               // User and password are re-encoded before saving, because they are always decoded
               // just below, whichever source they came from.
               GXt_char1 = "";
               new pencryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
               AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
               GXt_char1 = "";
               new pencryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
               AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
               new set_sdt_datos_conexion(context ).execute( AV16SDT_Datos_Conexion) ;
            }
            else
            {
               // When the ini file cannot be read the message is queued and the steps below still
               // run with whatever values are stored.
               Gx_msg = "Error: No existe el archivo gente.ini o no se puede acceder.";
               GX_msglist.addItem(Gx_msg);
            }
         }
         GXt_char1 = "";
         new pdecryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Usuariobd, out  GXt_char1) ;
         AV16SDT_Datos_Conexion.gxTpr_Usuariobd = GXt_char1;
         GXt_char1 = "";
         new pdecryp64(context ).execute( AV16SDT_Datos_Conexion.gxTpr_Contraseniabd, out  GXt_char1) ;
         AV16SDT_Datos_Conexion.gxTpr_Contraseniabd = GXt_char1;
         // The database name comes from the data store Id, compared without regard to case. Any
         // other Id leaves it empty.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "DEFAULT") == 0 )
         {
            AV9base = AV16SDT_Datos_Conexion.gxTpr_Base;
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "MASTER") == 0 )
         {
            AV9base = "master";
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV11DBConnection.Id), "TELLAVIO_MASTER") == 0 )
         {
            AV9base = "TELLAVIO_MASTER";
         }
         AV11DBConnection.Connection.UserId = AV16SDT_Datos_Conexion.gxTpr_Usuariobd;
         AV11DBConnection.Connection.UserPassword = AV16SDT_Datos_Conexion.gxTpr_Contraseniabd;
         // The replacement is applied again because a stored server value may still contain a
         // colon.
         AV11DBConnection.Connection.Data = "Database="+AV9base+";Server="+StringUtil.StringReplace( AV16SDT_Datos_Conexion.gxTpr_Servidor, ":", ",")+";";
         AV11DBConnection.Connection.ShowPrompt = 2;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV16SDT_Datos_Conexion = new SdtSDT_Datos_Conexion(context);
         AV15sdtGlobal = new SdtsdtGlobal(context);
         AV14valor = "";
         Gx_msg = "";
         GXt_char1 = "";
         AV9base = "";
         this.context.Gx_err = 0;
      }

      private short AV13retN ;
      private string AV14valor ;
      private string Gx_msg ;
      private string GXt_char1 ;
      private string AV9base ;
      private GeneXus.Data.ADO.GxDataStore aP0_DBConnection ;
      private GeneXus.Data.ADO.GxDataStore AV11DBConnection ;
      private SdtsdtGlobal AV15sdtGlobal ;
      private SdtSDT_Datos_Conexion AV16SDT_Datos_Conexion ;
   }
#endif

}
