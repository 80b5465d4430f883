/*
 * Sorts, in place, the row-number lists held in an index by the next sort orders after the index's
 * own key. The first remaining order is used as the second sort key, and the remaining orders
 * after it are passed along as tie-breakers. The null-value row list and each not-null index
 * entry's row list are sorted in turn by the per-entry sort procedure. Each sorted list replaces
 * the old one in the index, and the updated index and recordset are returned through ref
 * arguments.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Diagnostics;
using GeneXus.Printer;
using GeneXus.XML;
using GeneXus.Encryption;
using QueryViewer.Services;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_sortallindexentryrownumbers : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public gxpl_sortallindexentryrownumbers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Uses the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_sortallindexentryrownumbers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Index and recordset are ref because the sort writes new row lists into the index and may
      /// change the recordset. The updated references are copied back after executePrivate.
      /// </summary>
      public void execute( ref Sdtgxpl_Index aP0_Index ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                           ref Sdtgxpl_Recordset aP2_RecordSet ,
                           GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                           Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         this.AV12Index = aP0_Index;
         this.AV9RemainingOrders = aP1_RemainingOrders;
         this.AV14RecordSet = aP2_RecordSet;
         this.AV13Fields = aP3_Fields;
         this.AV15SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         initialize();
         executePrivate();
         aP0_Index=this.AV12Index;
         aP2_RecordSet=this.AV14RecordSet;
      }

      public void executeSubmit( ref Sdtgxpl_Index aP0_Index ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                 ref Sdtgxpl_Recordset aP2_RecordSet ,
                                 GXBaseCollection<Sdtgxpl_Field> aP3_Fields ,
                                 Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         gxpl_sortallindexentryrownumbers objgxpl_sortallindexentryrownumbers;
         objgxpl_sortallindexentryrownumbers = new gxpl_sortallindexentryrownumbers();
         objgxpl_sortallindexentryrownumbers.AV12Index = aP0_Index;
         objgxpl_sortallindexentryrownumbers.AV9RemainingOrders = aP1_RemainingOrders;
         objgxpl_sortallindexentryrownumbers.AV14RecordSet = aP2_RecordSet;
         objgxpl_sortallindexentryrownumbers.AV13Fields = aP3_Fields;
         objgxpl_sortallindexentryrownumbers.AV15SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         objgxpl_sortallindexentryrownumbers.context.SetSubmitInitialConfig(context);
         objgxpl_sortallindexentryrownumbers.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_sortallindexentryrownumbers);
         aP0_Index=this.AV12Index;
         aP2_RecordSet=this.AV14RecordSet;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_sortallindexentryrownumbers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // RemainingOrders must hold at least one order, because the 1-based Item(1) is read
         // without a count check.
         AV8SecondOrder = ((Sdtgxpl_IndexOrder)AV9RemainingOrders.Item(1));
         // A JSON round-trip makes a separate copy. Removing its first item below then leaves the
         // caller's collection untouched. For example, orders [B, C, D] give second order B and
         // rest [C, D].
         AV10RestRemainingOrders.FromJSonString(AV9RemainingOrders.ToJSonString(false), null);
         AV10RestRemainingOrders.RemoveItem(1);
         // Index 0 stands for the null-value rows, and 1 through Count stand for the 1-based
         // not-null entries. Three entries therefore mean four sort passes.
         AV11IndexEntryIndex = 0;
         while ( AV11IndexEntryIndex <= AV12Index.gxTpr_Notnullvalues.Count )
         {
            if ( AV11IndexEntryIndex == 0 )
            {
               // A fresh collection is created for each pass, so every list ends up with its own
               // sorted result object.
               GXt_objcol_int1 = new GxSimpleCollection<int>();
               new gxpl_sortindexentryrownumbers(context ).execute(  AV12Index.gxTpr_Nullvaluerownumbers,  AV8SecondOrder,  AV10RestRemainingOrders, ref  AV14RecordSet,  AV13Fields,  AV15SpecialFieldsInfo, out  GXt_objcol_int1) ;
               AV12Index.gxTpr_Nullvaluerownumbers = GXt_objcol_int1;
            }
            else
            {
               GXt_objcol_int1 = new GxSimpleCollection<int>();
               // The sorted list is written back to the same entry it was read from, replacing
               // that entry's row numbers.
               new gxpl_sortindexentryrownumbers(context ).execute(  ((Sdtgxpl_Index_IndexEntry)AV12Index.gxTpr_Notnullvalues.Item(AV11IndexEntryIndex)).gxTpr_Rownumbers,  AV8SecondOrder,  AV10RestRemainingOrders, ref  AV14RecordSet,  AV13Fields,  AV15SpecialFieldsInfo, out  GXt_objcol_int1) ;
               ((Sdtgxpl_Index_IndexEntry)AV12Index.gxTpr_Notnullvalues.Item(AV11IndexEntryIndex)).gxTpr_Rownumbers = GXt_objcol_int1;
            }
            AV11IndexEntryIndex = (int)(AV11IndexEntryIndex+1) ;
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

      /// <summary>
      /// Sets up the second order, the rest-of-orders copy and the scratch row-number list used by
      /// each sort pass.
      /// </summary>
      public override void initialize( )
      {
         AV8SecondOrder = new Sdtgxpl_IndexOrder(context);
         AV10RestRemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder",  "");
         GXt_objcol_int1 = new GxSimpleCollection<int>();
         context.Gx_err = 0;
      }

      private int AV11IndexEntryIndex ;
      private GxSimpleCollection<int> GXt_objcol_int1 ;
      private Sdtgxpl_Index aP0_Index ;
      private Sdtgxpl_Recordset aP2_RecordSet ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV9RemainingOrders ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV10RestRemainingOrders ;
      private GXBaseCollection<Sdtgxpl_Field> AV13Fields ;
      private Sdtgxpl_IndexOrder AV8SecondOrder ;
      private Sdtgxpl_Index AV12Index ;
      private Sdtgxpl_Recordset AV14RecordSet ;
      private Sdtgxpl_SpecialFieldsInfo AV15SpecialFieldsInfo ;
   }

}
