/*
 * Builds index sort orders from a list of fields. A field yields an order only if it is a visible
 * axis field that has an order, or any visible axis field when ascending is forced. The first such
 * order becomes FirstOrder, and later ones go into RemainingOrders in field sequence. When
 * FirstOrder is Descending, the direction of each later order is inverted. Inputs are copied into
 * fields, initialize resets working objects, and executePrivate ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Linq;

namespace QueryViewer.Services
{
   public class gxpl_getindexordersfromfields : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context and data stores; cleanup closes its connections.
      /// </summary>
      public gxpl_getindexordersfromfields( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested instance that shares the caller's context, so its connections stay open after
      /// cleanup.
      /// </summary>
      public gxpl_getindexordersfromfields( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// If no field qualifies, FirstOrder comes back as the fresh, unset order made by initialize,
      /// and RemainingOrders comes back empty.
      /// </summary>
      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           bool aP1_SortAscendingForced ,
                           out Sdtgxpl_IndexOrder aP2_FirstOrder ,
                           out GXBaseCollection<Sdtgxpl_IndexOrder> aP3_RemainingOrders )
      {
         this.AV11Fields = aP0_Fields;
         this.AV16SortAscendingForced = aP1_SortAscendingForced;
         this.AV12FirstOrder = new Sdtgxpl_IndexOrder(context) ;
         this.AV15RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices") ;
         initialize();
         executePrivate();
         aP2_FirstOrder=this.AV12FirstOrder;
         aP3_RemainingOrders=this.AV15RemainingOrders;
      }

      /// <summary>
      /// Returns RemainingOrders and passes FirstOrder out.
      /// </summary>
      public GXBaseCollection<Sdtgxpl_IndexOrder> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                                              bool aP1_SortAscendingForced ,
                                                              out Sdtgxpl_IndexOrder aP2_FirstOrder )
      {
         execute(aP0_Fields, aP1_SortAscendingForced, out aP2_FirstOrder, out aP3_RemainingOrders);
         return AV15RemainingOrders ;
      }

      /// <summary>
      /// Queues a separate instance with the same inputs on the thread pool and returns without
      /// waiting for it to run.
      /// </summary>
      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 bool aP1_SortAscendingForced ,
                                 out Sdtgxpl_IndexOrder aP2_FirstOrder ,
                                 out GXBaseCollection<Sdtgxpl_IndexOrder> aP3_RemainingOrders )
      {
         gxpl_getindexordersfromfields objgxpl_getindexordersfromfields;
         objgxpl_getindexordersfromfields = new gxpl_getindexordersfromfields();
         objgxpl_getindexordersfromfields.AV11Fields = aP0_Fields;
         objgxpl_getindexordersfromfields.AV16SortAscendingForced = aP1_SortAscendingForced;
         objgxpl_getindexordersfromfields.AV12FirstOrder = new Sdtgxpl_IndexOrder(context) ;
         objgxpl_getindexordersfromfields.AV15RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices") ;
         objgxpl_getindexordersfromfields.context.SetSubmitInitialConfig(context);
         objgxpl_getindexordersfromfields.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_getindexordersfromfields);
         aP2_FirstOrder=this.AV12FirstOrder;
         aP3_RemainingOrders=this.AV15RemainingOrders;
      }

      /// <summary>
      /// Logs a failure of the queued run to the event log and rethrows it unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getindexordersfromfields)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e) ;
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset on each run so that a reused instance treats its first qualifying field as the
         // first order again.
         AV13FirstOrderFound = false;
         AV15RemainingOrders.Clear();
         AV19GXV1 = 1;
         // Fields are visited from position 1 to Count in list order, and that order decides which
         // qualifying field supplies FirstOrder.
         while ( AV19GXV1 <= AV11Fields.Count )
         {
            AV10Field = ((Sdtgxpl_Field)AV11Fields.Item(AV19GXV1));
            // A field qualifies only when Visible is "Yes" or "Always" and Type is "Axis", and its
            // order type must not be "None" unless ascending is forced; hidden or non-axis fields
            // never produce an order, even when forced.
            if ( ( ( StringUtil.StrCmp(AV10Field.gxTpr_Visible, "Yes") == 0 ) || ( StringUtil.StrCmp(AV10Field.gxTpr_Visible, "Always") == 0 ) ) && ( StringUtil.StrCmp(AV10Field.gxTpr_Type, "Axis") == 0 ) && ( ( StringUtil.StrCmp(AV10Field.gxTpr_Order.gxTpr_Type, "None") != 0 ) || AV16SortAscendingForced ) )
            {
               AV14Order = new Sdtgxpl_IndexOrder(context);
               AV14Order.gxTpr_Datafield = AV10Field.gxTpr_Datafield;
               // Only "Descending" maps to Descending; "Ascending", "None" (reachable only when
               // forced) and any other value all become Ascending.
               AV14Order.gxTpr_Type = ((StringUtil.StrCmp(AV10Field.gxTpr_Order.gxTpr_Type, "Descending")==0) ? "Descending" : "Ascending");
               if ( ! AV13FirstOrderFound )
               {
                  AV12FirstOrder = AV14Order;
                  AV13FirstOrderFound = true;
               }
               else
               {
                  // For example, fields A Descending, B Ascending and C Descending give FirstOrder
                  // A Descending with remaining orders B Descending and C Ascending; with A
                  // Ascending, every direction stays as given.
                  if ( StringUtil.StrCmp(AV12FirstOrder.gxTpr_Type, "Descending") == 0 )
                  {
                     AV14Order.gxTpr_Type = ((StringUtil.StrCmp(AV14Order.gxTpr_Type, "Ascending")==0) ? "Descending" : "Ascending");
                  }
                  AV15RemainingOrders.Add(AV14Order, 0);
               }
            }
            AV19GXV1 = (int)(AV19GXV1+1);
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The working order and field objects are recreated so each run starts from unset values.
         AV12FirstOrder = new Sdtgxpl_IndexOrder(context);
         AV15RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices");
         AV10Field = new Sdtgxpl_Field(context);
         AV14Order = new Sdtgxpl_IndexOrder(context);
         context.Gx_err = 0;
      }

      private int AV19GXV1 ;
      private bool AV16SortAscendingForced ;
      private bool AV13FirstOrderFound ;
      private Sdtgxpl_IndexOrder aP2_FirstOrder ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> aP3_RemainingOrders ;
      private GXBaseCollection<Sdtgxpl_Field> AV11Fields ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV15RemainingOrders ;
      private Sdtgxpl_Field AV10Field ;
      private Sdtgxpl_IndexOrder AV12FirstOrder ;
      private Sdtgxpl_IndexOrder AV14Order ;
   }

}
