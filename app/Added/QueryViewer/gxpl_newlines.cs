// Project procedure gxpl_newlines (absent from every part), written from its caller
// gxpl_getlinesetpagedata and the lineset procedures beside it that nothing else calls
// (gxpl_getlinesetheader, gxpl_equivalentheaders, gxpl_getgroupoflines, gxpl_addlines,
// gxpl_addgroupoflines) (002).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.data.lineset
{
   /// <summary>
   /// Opens the line (one line per data field when the data labels are shown in rows) of a
   /// recordset row in the pivot table's line set, with an empty subtotal per column header, and
   /// makes it visible. The values of the rows that follow go to the last lines
   /// (gxpl_addvaluestocurrentline). A subtotal line covers the first RowIndexesTope row axes; it is
   /// built only for the grand total (tope 0) or when the row field at that level has subtotals,
   /// and it gets the sum of the detail lines before it whose headers it covers.
   /// </summary>
   public class gxpl_newlines : GXProcedure
   {
      public gxpl_newlines( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_newlines( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           bool aP3_IsSubtotal ,
                           GxSimpleCollection<int> aP4_RowIndexes ,
                           int aP5_RowIndexesTope ,
                           GxSimpleCollection<int> aP6_RowIndexesWithSubtotals ,
                           Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol )
      {
         this.AV8Recordset = aP0_Recordset;
         this.AV9RowNumber = aP1_RowNumber;
         this.AV10Fields = aP2_Fields;
         this.AV11IsSubtotal = aP3_IsSubtotal;
         this.AV12RowIndexes = aP4_RowIndexes;
         this.AV13RowIndexesTope = aP5_RowIndexesTope;
         this.AV14RowIndexesWithSubtotals = aP6_RowIndexesWithSubtotals;
         this.AV15DataFieldsInfo = aP7_DataFieldsInfo;
         this.AV16ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
         initialize();
         executePrivate();
         aP0_Recordset=this.AV8Recordset;
      }

      void executePrivate( )
      {
         if ( ! AV11IsSubtotal || ( AV13RowIndexesTope == 0 ) || ( AV14RowIndexesWithSubtotals.IndexOf(AV12RowIndexes.GetNumeric(AV13RowIndexesTope)) > 0 ) )
         {
            AV17Lineset = AV8Recordset.gxTpr_Currentlineset;
            AV18TotLinesPerGroup = (StringUtil.StrCmp(AV15DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")==0 ? AV15DataFieldsInfo.gxTpr_Info.Count : 1);
            AV19TotColumnsPerGroup = (StringUtil.StrCmp(AV15DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")!=0 ? AV15DataFieldsInfo.gxTpr_Info.Count : 1);
            new QueryViewer.Services.gxpl_intdiv(context ).execute( (decimal)(AV17Lineset.gxTpr_Columnheaders.Count), (decimal)(AV19TotColumnsPerGroup), out  AV20TotGroups) ;
            AV21FirstNewLineNumber = (int)(AV17Lineset.gxTpr_Lines.Count+1);
            AV22i = 1;
            while ( AV22i <= AV18TotLinesPerGroup )
            {
               AV23DataFieldNameIndex = (StringUtil.StrCmp(AV15DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows")==0 ? ((Sdtgxpl_DataFieldsInfo_InfoItem)AV15DataFieldsInfo.gxTpr_Info.Item(AV22i)).gxTpr_Fieldnameindex : 0);
               AV24Line_ = new Sdtgxpl_Line(context);
               AV24Line_.gxTpr_Header = new QueryViewer.Services.data.lineset.gxpl_getlinesetheader(context).executeUdp(  AV8Recordset,  AV9RowNumber,  AV10Fields,  AV11IsSubtotal,  AV12RowIndexes,  AV13RowIndexesTope,  AV23DataFieldNameIndex,  AV16ExpandCollapseInfoCol);
               AV25j = 1;
               while ( AV25j <= AV17Lineset.gxTpr_Columnheaders.Count )
               {
                  AV24Line_.gxTpr_Columns.Add(new Sdtgxpl_Subtotal(context), 0);
                  AV25j = (int)(AV25j+1);
               }
               AV17Lineset.gxTpr_Lines.Add(AV24Line_, 0);
               AV17Lineset.gxTpr_Visiblelinenumbers.Add(AV17Lineset.gxTpr_Lines.Count, 0);
               AV22i = (int)(AV22i+1);
            }
            if ( AV11IsSubtotal )
            {
               /* Execute user subroutine: 'ADDPREVIOUSLINES' */
               S111 ();
            }
         }
         cleanup();
      }

      /// <summary>
      /// Walks back over the groups of lines before the new subtotal lines while their headers are
      /// covered by the subtotal's (the same values on its axes), adding the detail lines into it;
      /// subtotal lines of deeper levels are passed over, their rows being counted already.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDPREVIOUSLINES' Routine */
         AV26SubtotalLine = ((Sdtgxpl_Line)AV17Lineset.gxTpr_Lines.Item(AV21FirstNewLineNumber));
         AV27LineNumber = (int)(AV21FirstNewLineNumber-AV18TotLinesPerGroup);
         while ( AV27LineNumber >= 1 )
         {
            AV24Line_ = ((Sdtgxpl_Line)AV17Lineset.gxTpr_Lines.Item(AV27LineNumber));
            if ( AV24Line_.gxTpr_Header.gxTpr_Axes.Count < AV26SubtotalLine.gxTpr_Header.gxTpr_Axes.Count || ! new QueryViewer.Services.data.lineset.gxpl_equivalentheaders(context).executeUdp(  AV26SubtotalLine.gxTpr_Header,  AV24Line_.gxTpr_Header) )
            {
               if (true) break;
            }
            if ( ! AV24Line_.gxTpr_Header.gxTpr_Issubtotal )
            {
               if ( StringUtil.StrCmp(AV15DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") == 0 )
               {
                  new QueryViewer.Services.data.lineset.gxpl_getgroupoflines(context ).execute(  AV8Recordset,  AV27LineNumber,  AV18TotLinesPerGroup, out  AV28LinesGroup) ;
                  new QueryViewer.Services.data.lineset.gxpl_getgroupoflines(context ).execute(  AV8Recordset,  AV21FirstNewLineNumber,  AV18TotLinesPerGroup, out  AV29SubtotalLinesGroup) ;
                  new QueryViewer.Services.data.lineset.gxpl_addgroupoflines(context ).execute(  AV28LinesGroup,  AV29SubtotalLinesGroup,  AV15DataFieldsInfo,  AV20TotGroups) ;
               }
               else
               {
                  new QueryViewer.Services.data.lineset.gxpl_addlines(context ).execute(  AV24Line_, ref  AV26SubtotalLine,  AV15DataFieldsInfo,  AV20TotGroups,  AV19TotColumnsPerGroup,  AV15DataFieldsInfo.gxTpr_Showdatalabelsin,  1) ;
               }
            }
            AV27LineNumber = (int)(AV27LineNumber-AV18TotLinesPerGroup);
         }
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
         AV17Lineset = new Sdtgxpl_Lineset(context);
         AV24Line_ = new Sdtgxpl_Line(context);
         AV26SubtotalLine = new Sdtgxpl_Line(context);
         AV28LinesGroup = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices");
         AV29SubtotalLinesGroup = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9RowNumber ;
      private int AV13RowIndexesTope ;
      private int AV18TotLinesPerGroup ;
      private int AV19TotColumnsPerGroup ;
      private int AV20TotGroups ;
      private int AV21FirstNewLineNumber ;
      private int AV22i ;
      private int AV23DataFieldNameIndex ;
      private int AV25j ;
      private int AV27LineNumber ;
      private bool AV11IsSubtotal ;
      private GxSimpleCollection<int> AV12RowIndexes ;
      private GxSimpleCollection<int> AV14RowIndexesWithSubtotals ;
      private GXBaseCollection<Sdtgxpl_Field> AV10Fields ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV16ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_Line> AV28LinesGroup ;
      private GXBaseCollection<Sdtgxpl_Line> AV29SubtotalLinesGroup ;
      private Sdtgxpl_Recordset AV8Recordset ;
      private Sdtgxpl_DataFieldsInfo AV15DataFieldsInfo ;
      private Sdtgxpl_Lineset AV17Lineset ;
      private Sdtgxpl_Line AV24Line_ ;
      private Sdtgxpl_Line AV26SubtotalLine ;
   }

}
