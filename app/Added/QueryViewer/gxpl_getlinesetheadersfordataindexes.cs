// Project procedure gxpl_getlinesetheadersfordataindexes (absent from every part), written from its
// caller gxpl_addlinesetcolumnheaderfordataindexes and its sibling gxpl_getlinesetheader (002).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.data.lineset
{
   /// <summary>
   /// Builds the column headers of one recordset row for the pivot table's line set: one header per
   /// data field when the data labels are shown in columns, a single header without data field
   /// when they are shown in rows. A subtotal header covers the first ColumnIndexesTope column axes
   /// and is built only for the grand total (tope 0) or when the column field at that level has
   /// subtotals.
   /// </summary>
   public class gxpl_getlinesetheadersfordataindexes : GXProcedure
   {
      public gxpl_getlinesetheadersfordataindexes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getlinesetheadersfordataindexes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           bool aP3_IsSubtotal ,
                           GxSimpleCollection<int> aP4_ColumnIndexes ,
                           int aP5_ColumnIndexesTope ,
                           GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
                           Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol ,
                           out GXBaseCollection<Sdtgxpl_Header> aP9_ColumnHeaders )
      {
         this.AV8Recordset = aP0_Recordset;
         this.AV9RowNumber = aP1_RowNumber;
         this.AV10Fields = aP2_Fields;
         this.AV11IsSubtotal = aP3_IsSubtotal;
         this.AV12ColumnIndexes = aP4_ColumnIndexes;
         this.AV13ColumnIndexesTope = aP5_ColumnIndexesTope;
         this.AV14ColumnIndexesWithSubtotals = aP6_ColumnIndexesWithSubtotals;
         this.AV15DataFieldsInfo = aP7_DataFieldsInfo;
         this.AV16ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
         initialize();
         executePrivate();
         aP9_ColumnHeaders=this.AV17ColumnHeaders;
      }

      void executePrivate( )
      {
         if ( ! AV11IsSubtotal || ( AV13ColumnIndexesTope == 0 ) || ( AV14ColumnIndexesWithSubtotals.IndexOf(AV12ColumnIndexes.GetNumeric(AV13ColumnIndexesTope)) > 0 ) )
         {
            if ( StringUtil.StrCmp(AV15DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") != 0 )
            {
               AV20i = 1;
               while ( AV20i <= AV15DataFieldsInfo.gxTpr_Info.Count )
               {
                  AV19InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV15DataFieldsInfo.gxTpr_Info.Item(AV20i));
                  new QueryViewer.Services.data.lineset.gxpl_getlinesetheader(context ).execute(  AV8Recordset,  AV9RowNumber,  AV10Fields,  AV11IsSubtotal,  AV12ColumnIndexes,  AV13ColumnIndexesTope,  AV19InfoItem.gxTpr_Fieldnameindex,  AV16ExpandCollapseInfoCol, out  AV18Header) ;
                  AV17ColumnHeaders.Add(AV18Header, 0);
                  AV20i = (int)(AV20i+1);
               }
            }
            else
            {
               new QueryViewer.Services.data.lineset.gxpl_getlinesetheader(context ).execute(  AV8Recordset,  AV9RowNumber,  AV10Fields,  AV11IsSubtotal,  AV12ColumnIndexes,  AV13ColumnIndexesTope,  0,  AV16ExpandCollapseInfoCol, out  AV18Header) ;
               AV17ColumnHeaders.Add(AV18Header, 0);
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV17ColumnHeaders = new GXBaseCollection<Sdtgxpl_Header>( context, "gxpl_Header", "QueryViewerServices");
         AV18Header = new Sdtgxpl_Header(context);
         AV19InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9RowNumber ;
      private int AV13ColumnIndexesTope ;
      private int AV20i ;
      private bool AV11IsSubtotal ;
      private GxSimpleCollection<int> AV12ColumnIndexes ;
      private GxSimpleCollection<int> AV14ColumnIndexesWithSubtotals ;
      private GXBaseCollection<Sdtgxpl_Field> AV10Fields ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV16ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_Header> AV17ColumnHeaders ;
      private Sdtgxpl_Recordset AV8Recordset ;
      private Sdtgxpl_DataFieldsInfo AV15DataFieldsInfo ;
      private Sdtgxpl_DataFieldsInfo_InfoItem AV19InfoItem ;
      private Sdtgxpl_Header AV18Header ;
   }

}
