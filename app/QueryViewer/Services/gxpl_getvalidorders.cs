/*
 * Derives index sort orders from a list of axes and the matching field definitions. Each axis is
 * matched to its field, and an order is produced only for a visible field on an included axis: the
 * Columns axis always counts, and the Rows axis counts only when the caller asks for it. The first
 * such order is returned on its own. Every later order goes into the remaining list, with
 * Ascending and Descending flipped when the first order is Descending, so the input axis order
 * decides which field leads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace QueryViewer.Services {
   public class gxpl_getvalidorders : GXProcedure
   {
      public gxpl_getvalidorders( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getvalidorders( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfo ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           bool aP2_RowsIncluded ,
                           out Sdtgxpl_IndexOrder aP3_FirstOrder ,
                           out GXBaseCollection<Sdtgxpl_IndexOrder> aP4_RemainingOrders )
      {
         this.AV8AxesInfo = aP0_AxesInfo;
         this.AV11Fields = aP1_Fields;
         this.AV17RowsIncluded = aP2_RowsIncluded;
         // Outputs start as a new empty order and an empty list, so when no axis qualifies the
         // caller gets both empty.
         this.AV12FirstOrder = new Sdtgxpl_IndexOrder(context) ;
         this.AV16RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices") ;
         initialize();
         executePrivate();
         aP3_FirstOrder=this.AV12FirstOrder;
         aP4_RemainingOrders=this.AV16RemainingOrders;
      }

      /// <summary>
      /// Returns the remaining orders and passes the first order out.
      /// </summary>
      public GXBaseCollection<Sdtgxpl_IndexOrder> executeUdp( GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfo ,
                                                              GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                                              bool aP2_RowsIncluded ,
                                                              out Sdtgxpl_IndexOrder aP3_FirstOrder )
      {
         execute(aP0_AxesInfo, aP1_Fields, aP2_RowsIncluded, out aP3_FirstOrder, out aP4_RemainingOrders);
         return AV16RemainingOrders ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfo ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 bool aP2_RowsIncluded ,
                                 out Sdtgxpl_IndexOrder aP3_FirstOrder ,
                                 out GXBaseCollection<Sdtgxpl_IndexOrder> aP4_RemainingOrders )
      {
         gxpl_getvalidorders objgxpl_getvalidorders;
         objgxpl_getvalidorders = new gxpl_getvalidorders();
         objgxpl_getvalidorders.AV8AxesInfo = aP0_AxesInfo;
         objgxpl_getvalidorders.AV11Fields = aP1_Fields;
         objgxpl_getvalidorders.AV17RowsIncluded = aP2_RowsIncluded;
         objgxpl_getvalidorders.AV12FirstOrder = new Sdtgxpl_IndexOrder(context) ;
         objgxpl_getvalidorders.AV16RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices") ;
         objgxpl_getvalidorders.context.SetSubmitInitialConfig(context);
         objgxpl_getvalidorders.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getvalidorders);
         // The out values are read from this instance right after queuing, not from the queued
         // instance that does the work.
         aP3_FirstOrder=this.AV12FirstOrder;
         aP4_RemainingOrders=this.AV16RemainingOrders;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getvalidorders)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The found flag and the list are reset here, so each run starts with no first order and
         // no remaining orders.
         AV13FirstOrderFound = false;
         AV16RemainingOrders.Clear();
         // Collection items are 1-based, so the loop runs from 1 to Count. An empty axis list
         // skips the loop.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV8AxesInfo.Count )
         {
            AV9AxisInfo = ((Sdtgxpl_AxisInfo)AV8AxesInfo.Item(AV24GXV1));
            GXt_Sdtgxpl_Field1 = AV20Field;
            // Looks up the field definition named by the axis's data field. Visibility and axis
            // come from that field, while the new order's data field and sort type come from the
            // axis info.
            new gxpl_getfield(context ).execute( AV11Fields,  AV9AxisInfo.gxTpr_Datafield, out  GXt_Sdtgxpl_Field1) ;
            AV20Field = GXt_Sdtgxpl_Field1;
            // Only "Yes" and "Always" count as visible; any other value skips this axis.
            if ( (StringUtil.StrCmp(AV20Field.gxTpr_Visible, "Yes")==0) || (StringUtil.StrCmp(AV20Field.gxTpr_Visible, "Always")==0) )
            {
               AV21Axis = AV20Field.gxTpr_Axis;
               // The Rows axis follows the caller's flag, the Columns axis always counts, and any
               // other axis value never produces an order.
               if ( StringUtil.StrCmp(AV21Axis, "Rows") == 0 )
               {
                  AV15OrderIncluded = AV17RowsIncluded;
               }
               else if ( StringUtil.StrCmp(AV21Axis, "Columns") == 0 )
               {
                  AV15OrderIncluded = true;
               }
               else
               {
                  AV15OrderIncluded = false;
               }
               if ( AV15OrderIncluded )
               {
                  // A new order object each time keeps the first order and the listed orders from
                  // sharing one instance. Reusing AV14Order would let later edits change the first
                  // order.
                  AV14Order = new Sdtgxpl_IndexOrder(context);
                  AV14Order.gxTpr_Datafield = AV9AxisInfo.gxTpr_Datafield;
                  AV14Order.gxTpr_Type = AV9AxisInfo.gxTpr_Order;
                  if ( ! AV13FirstOrderFound )
                  {
                     AV12FirstOrder = AV14Order;
                     AV13FirstOrderFound = true;
                  }
                  else
                  {
                     // Example: axes A (Rows, Descending), B (Columns, Ascending) and C (Columns,
                     // Descending) with rows included give first A Descending and remaining B
                     // Descending, C Ascending. With rows excluded, the first order is B Ascending
                     // and C stays Descending.
                     if ( StringUtil.StrCmp(AV12FirstOrder.gxTpr_Type, "Descending") == 0 )
                     {
                        // Any type other than exactly "Ascending" becomes "Ascending", so an empty
                        // or unknown type is also turned into Ascending.
                        AV14Order.gxTpr_Type = (StringUtil.StrCmp(AV14Order.gxTpr_Type, "Ascending")==0 ? "Descending" : "Ascending");
                     }
                     AV16RemainingOrders.Add((Sdtgxpl_IndexOrder)(AV14Order), 0);
                  }
               }
            }
            AV24GXV1 = (int)(AV24GXV1+1);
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
         AV12FirstOrder = new Sdtgxpl_IndexOrder(context);
         AV16RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices");
         AV9AxisInfo = new Sdtgxpl_AxisInfo(context);
         AV20Field = new Sdtgxpl_Field(context);
         GXt_Sdtgxpl_Field1 = new Sdtgxpl_Field(context);
         AV21Axis = "";
         AV14Order = new Sdtgxpl_IndexOrder(context);
         context.Gx_err = 0;
      }

      private int AV24GXV1 ;
      private string AV21Axis ;
      private bool AV17RowsIncluded ;
      private bool AV13FirstOrderFound ;
      private bool AV15OrderIncluded ;
      private Sdtgxpl_IndexOrder aP3_FirstOrder ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> aP4_RemainingOrders ;
      private GXBaseCollection<Sdtgxpl_AxisInfo> AV8AxesInfo ;
      private GXBaseCollection<Sdtgxpl_Field> AV11Fields ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV16RemainingOrders ;
      private Sdtgxpl_AxisInfo AV9AxisInfo ;
      private Sdtgxpl_Field AV20Field ;
      private Sdtgxpl_Field GXt_Sdtgxpl_Field1 ;
      private Sdtgxpl_IndexOrder AV12FirstOrder ;
      private Sdtgxpl_IndexOrder AV14Order ;
   }

}
