/*
 * Builds a header for one row of a line-set recordset. For each axis index it finds the field and
 * the column position of that field's data field in the recordset's field names. It copies the
 * row's value at that position into a new header axis. It stops after the first axis whose value
 * gxpl_isexpandedvalueadv reports as not expanded. The execute entry points store their inputs in
 * the AV fields first, then run initialize, then executePrivate, and executePrivate ends with
 * cleanup.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebServices;
using System.Threading;
namespace QueryViewer.Services.data.lineset
{
   public class gxpl_getlinesetheader : GXProcedure
   {
      /// <summary>
      /// Creates a context of its own and loads the data stores, so IsMain is set and cleanup will
      /// close this instance's connections.
      /// </summary>
      public gxpl_getlinesetheader( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gxpl_getlinesetheader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           bool aP3_IsSubtotal ,
                           GxSimpleCollection<int> aP4_AxisIndexes ,
                           int aP5_AxisIndexesTope ,
                           int aP6_DataFieldNameIndex ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP7_ExpandCollapseInfoCol ,
                           out Sdtgxpl_Header aP8_Header )
      {
         this.AV17Recordset = aP0_Recordset;
         this.AV18RowNumber = aP1_RowNumber;
         this.AV20Fields = aP2_Fields;
         this.AV16IsSubtotal = aP3_IsSubtotal;
         this.AV8AxisIndexes = aP4_AxisIndexes;
         this.AV9AxisIndexesTope = aP5_AxisIndexesTope;
         this.AV22DataFieldNameIndex = aP6_DataFieldNameIndex;
         this.AV10ExpandCollapseInfoCol = aP7_ExpandCollapseInfoCol;
         this.AV13Header = new Sdtgxpl_Header(context) ;
         initialize();
         executePrivate();
         aP8_Header=this.AV13Header;
      }

      /// <summary>
      /// Function-style wrapper over execute: it routes the out parameter into the unused
      /// aP8_Header field and returns AV13Header instead.
      /// </summary>
      public Sdtgxpl_Header executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                                        int aP1_RowNumber ,
                                        GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                        bool aP3_IsSubtotal ,
                                        GxSimpleCollection<int> aP4_AxisIndexes ,
                                        int aP5_AxisIndexesTope ,
                                        int aP6_DataFieldNameIndex ,
                                        GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP7_ExpandCollapseInfoCol )
      {
         this.execute(aP0_Recordset, aP1_RowNumber, aP2_Fields, aP3_IsSubtotal, aP4_AxisIndexes, aP5_AxisIndexesTope, aP6_DataFieldNameIndex, aP7_ExpandCollapseInfoCol, out aP8_Header);
         return AV13Header ;
      }

      /// <summary>
      /// Fills a fresh instance with the inputs and queues its executePrivate on the thread pool,
      /// with the culture passed along, so the caller does not wait for the header to be built.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 int aP1_RowNumber ,
                                 GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                 bool aP3_IsSubtotal ,
                                 GxSimpleCollection<int> aP4_AxisIndexes ,
                                 int aP5_AxisIndexesTope ,
                                 int aP6_DataFieldNameIndex ,
                                 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP7_ExpandCollapseInfoCol ,
                                 out Sdtgxpl_Header aP8_Header )
      {
         gxpl_getlinesetheader objgxpl_getlinesetheader;
         objgxpl_getlinesetheader = new gxpl_getlinesetheader();
         objgxpl_getlinesetheader.AV17Recordset = aP0_Recordset;
         objgxpl_getlinesetheader.AV18RowNumber = aP1_RowNumber;
         objgxpl_getlinesetheader.AV20Fields = aP2_Fields;
         objgxpl_getlinesetheader.AV16IsSubtotal = aP3_IsSubtotal;
         objgxpl_getlinesetheader.AV8AxisIndexes = aP4_AxisIndexes;
         objgxpl_getlinesetheader.AV9AxisIndexesTope = aP5_AxisIndexesTope;
         objgxpl_getlinesetheader.AV22DataFieldNameIndex = aP6_DataFieldNameIndex;
         objgxpl_getlinesetheader.AV10ExpandCollapseInfoCol = aP7_ExpandCollapseInfoCol;
         objgxpl_getlinesetheader.AV13Header = new Sdtgxpl_Header(context) ;
         objgxpl_getlinesetheader.context.SetSubmitInitialConfig(context);
         objgxpl_getlinesetheader.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_getlinesetheader);
         aP8_Header=this.AV13Header;
      }

      /// <summary>
      /// Runs on the thread-pool thread: any exception is saved to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getlinesetheader)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         AV13Header = new Sdtgxpl_Header(context) ;
         // The header carries the caller's data-field-name index and subtotal flag unchanged,
         // whatever axes are added below.
         AV13Header.gxTpr_Datafieldnameindex = AV22DataFieldNameIndex;
         AV13Header.gxTpr_Issubtotal = AV16IsSubtotal;
         // A subtotal row uses only the first AV9AxisIndexesTope axes, while any other row uses
         // all of them; with 3 axis indexes and a subtotal tope of 2, the loop visits i = 1 and 2.
         AV19Tope = (AV16IsSubtotal ? AV9AxisIndexesTope : AV8AxisIndexes.Count);
         AV15i = 1;
         while ( AV15i <= AV19Tope )
         {
            AV14HeaderAxis = new Sdtgxpl_Header_Axis(context) ;
            // Axis indexes are positions in AV20Fields, not in the recordset, so each one is
            // mapped to its field first.
            AV21Field = ((Sdtgxpl_Field)AV20Fields.Item(AV8AxisIndexes.GetNumeric(AV15i)));
            // The position of the field's data field within Allfieldnames is also used as the
            // column position in the row below, so Columns must line up with Allfieldnames.
            AV14HeaderAxis.gxTpr_Fieldnameindex = AV17Recordset.gxTpr_Allfieldnames.IndexOf((object)(AV21Field.gxTpr_Datafield)) ;
            // Reads the value from row AV18RowNumber at the column found above.
            AV14HeaderAxis.gxTpr_Value = ((Sdtgxpl_Value)((Sdtgxpl_Row)AV17Recordset.gxTpr_Rows.Item(AV18RowNumber)).gxTpr_Columns.Item(AV14HeaderAxis.gxTpr_Fieldnameindex));
            // The axis is added before the expansion check, so the first collapsed axis still ends
            // the header as its last entry; with axes A, B, C and B collapsed, the header holds A
            // and B.
            AV13Header.gxTpr_Axes.Add(AV14HeaderAxis, 0);
            // The expansion test is keyed by the field name, the expand/collapse collection and
            // this row's value.
            if ( ! new QueryViewer.Services.data.lineset.gxpl_isexpandedvalueadv(context).executeUdp( AV17Recordset.gxTpr_Allfieldnames.GetString(AV14HeaderAxis.gxTpr_Fieldnameindex), AV10ExpandCollapseInfoCol, AV14HeaderAxis.gxTpr_Value) )
            {
               break;
            }
            AV15i = (int)(AV15i+1);
         }
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has no body here, so cleanup closes connections only for an instance that
      /// owns its context, and then exits.
      /// </summary>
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
      /// Resets the error code and the working objects. It runs after execute has stored the
      /// inputs, so those inputs stay as they are.
      /// </summary>
      public override void initialize( )
      {
         AV13Header = new Sdtgxpl_Header(context);
         AV14HeaderAxis = new Sdtgxpl_Header_Axis(context);
         AV21Field = new Sdtgxpl_Field(context);
         /*GeneXus formulas*/
         context.Gx_err = 0;
      }

      private int AV18RowNumber ;
      private int AV9AxisIndexesTope ;
      private int AV22DataFieldNameIndex ;
      /// <summary>
      /// Upper bound of the axis loop, computed in executePrivate from the subtotal flag.
      /// </summary>
      private int AV19Tope ;
      private int AV15i ;
      private bool AV16IsSubtotal ;
      private GxSimpleCollection<int> AV8AxisIndexes ;
      private Sdtgxpl_Header aP8_Header ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV10ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_Field> AV20Fields ;
      private Sdtgxpl_Field AV21Field ;
      private Sdtgxpl_Header AV13Header ;
      private Sdtgxpl_Header_Axis AV14HeaderAxis ;
      private Sdtgxpl_Recordset AV17Recordset ;
   }

}
