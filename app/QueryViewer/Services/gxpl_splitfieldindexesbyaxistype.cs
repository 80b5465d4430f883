/*
 * Splits a query's fields into row and column position lists, each with a variant for fields that
 * request subtotals, and gathers aggregation info for the data fields. executePrivate first passes
 * over the fields that gxpl_includefield accepts and whose visibility is Yes or Always. It routes
 * axis fields into the index lists and builds one info item for every other field. A second pass
 * runs only when averages or client-side formulas were found, and adds info items for the
 * component datum fields they use. Row and column lists hold 1-based positions in Fields; info
 * items hold positions from the recordset's field-name list.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
namespace QueryViewer.Services
{
   public class gxpl_splitfieldindexesbyaxistype : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public gxpl_splitfieldindexesbyaxistype( )
      {
         context = (IGxContext)new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public gxpl_splitfieldindexesbyaxistype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the collections created just above, and executePrivate clears them
      /// again, so every output starts empty on each run.
      /// </summary>
      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           string aP2_ShowDataLabelsIn ,
                           out GxSimpleCollection<int> aP3_RowIndexes ,
                           out GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ,
                           out GxSimpleCollection<int> aP5_ColumnIndexes ,
                           out GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
                           out Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo )
      {
         this.AV21Recordset = aP0_Recordset;
         this.AV13Fields = aP1_Fields;
         this.AV18ShowDataLabelsIn = aP2_ShowDataLabelsIn;
         this.AV17RowIndexes = new GxSimpleCollection<int>() ;
         this.AV19RowIndexesWithSubtotals = new GxSimpleCollection<int>() ;
         this.AV10ColumnIndexes = new GxSimpleCollection<int>() ;
         this.AV20ColumnIndexesWithSubtotals = new GxSimpleCollection<int>() ;
         this.AV11DataFieldsInfo = new Sdtgxpl_DataFieldsInfo(context) ;
         initialize();
         executePrivate();
         aP3_RowIndexes=this.AV17RowIndexes;
         aP4_RowIndexesWithSubtotals=this.AV19RowIndexesWithSubtotals;
         aP5_ColumnIndexes=this.AV10ColumnIndexes;
         aP6_ColumnIndexesWithSubtotals=this.AV20ColumnIndexesWithSubtotals;
         aP7_DataFieldsInfo=this.AV11DataFieldsInfo;
      }

      /// <summary>
      /// Returns the data-fields info directly; the four index lists still come back through out
      /// parameters.
      /// </summary>
      public Sdtgxpl_DataFieldsInfo executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
                                                GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                                string aP2_ShowDataLabelsIn ,
                                                out GxSimpleCollection<int> aP3_RowIndexes ,
                                                out GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ,
                                                out GxSimpleCollection<int> aP5_ColumnIndexes ,
                                                out GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals )
      {
         execute(aP0_Recordset, aP1_Fields, aP2_ShowDataLabelsIn, out aP3_RowIndexes, out aP4_RowIndexesWithSubtotals, out aP5_ColumnIndexes, out aP6_ColumnIndexesWithSubtotals, out aP7_DataFieldsInfo);
         return AV11DataFieldsInfo ;
      }

      /// <summary>
      /// The queued instance gets its own fresh collections and runs later on a pool thread.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 string aP2_ShowDataLabelsIn ,
                                 out GxSimpleCollection<int> aP3_RowIndexes ,
                                 out GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ,
                                 out GxSimpleCollection<int> aP5_ColumnIndexes ,
                                 out GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
                                 out Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo )
      {
         gxpl_splitfieldindexesbyaxistype objgxpl_splitfieldindexesbyaxistype;
         objgxpl_splitfieldindexesbyaxistype = new gxpl_splitfieldindexesbyaxistype();
         objgxpl_splitfieldindexesbyaxistype.AV21Recordset = aP0_Recordset;
         objgxpl_splitfieldindexesbyaxistype.AV13Fields = aP1_Fields;
         objgxpl_splitfieldindexesbyaxistype.AV18ShowDataLabelsIn = aP2_ShowDataLabelsIn;
         objgxpl_splitfieldindexesbyaxistype.AV17RowIndexes = new GxSimpleCollection<int>() ;
         objgxpl_splitfieldindexesbyaxistype.AV19RowIndexesWithSubtotals = new GxSimpleCollection<int>() ;
         objgxpl_splitfieldindexesbyaxistype.AV10ColumnIndexes = new GxSimpleCollection<int>() ;
         objgxpl_splitfieldindexesbyaxistype.AV20ColumnIndexesWithSubtotals = new GxSimpleCollection<int>() ;
         objgxpl_splitfieldindexesbyaxistype.AV11DataFieldsInfo = new Sdtgxpl_DataFieldsInfo(context) ;
         objgxpl_splitfieldindexesbyaxistype.context.SetSubmitInitialConfig(context);
         objgxpl_splitfieldindexesbyaxistype.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_splitfieldindexesbyaxistype);
         aP3_RowIndexes=this.AV17RowIndexes;
         aP4_RowIndexesWithSubtotals=this.AV19RowIndexesWithSubtotals;
         aP5_ColumnIndexes=this.AV10ColumnIndexes;
         aP6_ColumnIndexesWithSubtotals=this.AV20ColumnIndexesWithSubtotals;
         aP7_DataFieldsInfo=this.AV11DataFieldsInfo;
      }

      /// <summary>
      /// Runs a queued instance on a pool thread; exceptions are logged to the event log and
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_splitfieldindexesbyaxistype)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Everything is cleared, including the two working lists, so results from an earlier run
         // on this instance cannot carry over.
         AV17RowIndexes.Clear();
         AV19RowIndexesWithSubtotals.Clear();
         AV10ColumnIndexes.Clear();
         AV20ColumnIndexesWithSubtotals.Clear();
         AV11DataFieldsInfo.gxTpr_Info.Clear();
         AV9ClientSideFormulas.Clear();
         AV22AverageComponentFields.Clear();
         AV14i = 1;
         while ( AV14i <= AV13Fields.Count )
         {
            AV12Field = ((Sdtgxpl_Field)AV13Fields.Item(AV14i));
            // A field must pass gxpl_includefield and also have visibility Yes or Always; fields
            // with any other visibility are left out of every output of this pass.
            if ( new gxpl_includefield(context).executeUdp( AV12Field) && ( StringUtil.StrCmp(AV12Field.gxTpr_Visible, "Yes") == 0 || StringUtil.StrCmp(AV12Field.gxTpr_Visible, "Always") == 0 ) )
            {
               if ( StringUtil.StrCmp(AV12Field.gxTpr_Type, "Axis") == 0 )
               {
                  // Row and column fields record their position in Fields, not in the recordset.
                  // An axis other than Rows or Columns, such as Pages, lands in none of the four
                  // lists.
                  if ( StringUtil.StrCmp(AV12Field.gxTpr_Axis, "Rows") == 0 )
                  {
                     AV17RowIndexes.Add(AV14i, 0);
                     // The subtotal lists are always subsets of the matching row or column lists,
                     // since a field is added to them only after being added there.
                     if ( StringUtil.StrCmp(AV12Field.gxTpr_Subtotals, "Yes") == 0 )
                     {
                        AV19RowIndexesWithSubtotals.Add(AV14i, 0);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV12Field.gxTpr_Axis, "Columns") == 0 )
                  {
                     AV10ColumnIndexes.Add(AV14i, 0);
                     if ( StringUtil.StrCmp(AV12Field.gxTpr_Subtotals, "Yes") == 0 )
                     {
                        AV20ColumnIndexesWithSubtotals.Add(AV14i, 0);
                     }
                  }
               }
               else
               {
                  // Every non-axis field gets an info item; Fieldnameindex is the position of its
                  // data field in the recordset's field names, as IndexOf reports it.
                  AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
                  AV15InfoItem.gxTpr_Fieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV12Field.gxTpr_Datafield);
                  AV15InfoItem.gxTpr_Aggregation = AV12Field.gxTpr_Aggregation;
                  // For averages, the numerator and denominator names and their recordset
                  // positions are stored so the average can be rebuilt from its parts. Both names
                  // are also remembered for the second pass.
                  if ( StringUtil.StrCmp(AV12Field.gxTpr_Aggregation, "Average") == 0 )
                  {
                     AV15InfoItem.gxTpr_Averagenumerator = AV12Field.gxTpr_Averagenumerator;
                     AV15InfoItem.gxTpr_Averagenumeratorfieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV15InfoItem.gxTpr_Averagenumerator);
                     AV15InfoItem.gxTpr_Averagedenominator = AV12Field.gxTpr_Averagedenominator;
                     AV15InfoItem.gxTpr_Averagedenominatorfieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV15InfoItem.gxTpr_Averagedenominator);
                     AV22AverageComponentFields.Add(AV12Field.gxTpr_Averagenumerator, 0);
                     AV22AverageComponentFields.Add(AV12Field.gxTpr_Averagedenominator, 0);
                  }
                  AV15InfoItem.gxTpr_Isclientsideformula = AV12Field.gxTpr_Isclientsideformula;
                  AV15InfoItem.gxTpr_Clientsideformula = AV12Field.gxTpr_Clientsideformula;
                  // Items from this pass are never formula items; that flag is set true only in
                  // the second pass.
                  AV15InfoItem.gxTpr_Isclientsideformulaitem = false;
                  AV11DataFieldsInfo.gxTpr_Info.Add(AV15InfoItem, 0);
                  // The formula text is kept so the second pass can find which component fields it
                  // mentions.
                  if ( AV12Field.gxTpr_Isclientsideformula )
                  {
                     AV9ClientSideFormulas.Add(AV12Field.gxTpr_Clientsideformula, 0);
                  }
               }
            }
            AV14i = (int)(AV14i+1);
         }
         // The second pass is skipped when no average or formula was seen, because then no
         // component item can be needed.
         if ( AV22AverageComponentFields.Count > 0 || AV9ClientSideFormulas.Count > 0 )
         {
            AV14i = 1;
            while ( AV14i <= AV13Fields.Count )
            {
               AV12Field = ((Sdtgxpl_Field)AV13Fields.Item(AV14i));
               // Only datum fields marked as components qualify, and unlike the first pass,
               // visibility and gxpl_includefield are not checked here.
               if ( StringUtil.StrCmp(AV12Field.gxTpr_Type, "Datum") == 0 && AV12Field.gxTpr_Iscomponent )
               {
                  AV16IsClientSideFormulaItem = false;
                  AV26GXV1 = 1;
                  while ( AV26GXV1 <= AV9ClientSideFormulas.Count )
                  {
                     AV8ClientSideFormula = AV9ClientSideFormulas.GetString(AV26GXV1);
                     // Matching is a plain text search for the field name inside each formula, and
                     // it stops at the first formula that contains it. A name that appears inside
                     // a longer name also matches; e.g. a field named "Cost" matches a formula
                     // "Price - Cost" and also one that uses "UnitCost".
                     if ( StringUtil.StringSearch( AV8ClientSideFormula, AV12Field.gxTpr_Datafield, 1) > 0 )
                     {
                        AV16IsClientSideFormulaItem = true;
                        if (true) break;
                     }
                     AV26GXV1 = (int)(AV26GXV1+1);
                  }
                  if ( AV16IsClientSideFormulaItem )
                  {
                     AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
                     AV15InfoItem.gxTpr_Fieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV12Field.gxTpr_Datafield);
                     AV15InfoItem.gxTpr_Aggregation = AV12Field.gxTpr_Aggregation;
                     AV15InfoItem.gxTpr_Isclientsideformula = false;
                     AV15InfoItem.gxTpr_Isclientsideformulaitem = true;
                     AV15InfoItem.gxTpr_Isaveragecomponent = false;
                     // These items are added with position argument 1, where the first pass uses
                     // 0.
                     AV11DataFieldsInfo.gxTpr_Info.Add(AV15InfoItem, 1);
                  }
                  // One field can yield both a formula item and an average-component item. The
                  // average check compares the field name with the numerator and denominator names
                  // gathered earlier and counts only a positive IndexOf result.
                  AV23IsAverageComponentField = (bool)(AV22AverageComponentFields.IndexOf(AV12Field.gxTpr_Datafield)>0);
                  if ( AV23IsAverageComponentField )
                  {
                     // This item carries only the field index, aggregation and flags; unlike
                     // first-pass average items, it has no numerator or denominator positions.
                     AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
                     AV15InfoItem.gxTpr_Fieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV12Field.gxTpr_Datafield);
                     AV15InfoItem.gxTpr_Aggregation = AV12Field.gxTpr_Aggregation;
                     AV15InfoItem.gxTpr_Isclientsideformula = false;
                     AV15InfoItem.gxTpr_Isclientsideformulaitem = false;
                     AV15InfoItem.gxTpr_Isaveragecomponent = true;
                     AV11DataFieldsInfo.gxTpr_Info.Add(AV15InfoItem, 1);
                  }
               }
               AV14i = (int)(AV14i+1);
            }
         }
         // The label placement argument is copied unchanged into the returned info.
         AV11DataFieldsInfo.gxTpr_Showdatalabelsin = AV18ShowDataLabelsIn;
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
      /// Creates the working lists and the reused field and item objects that executePrivate clears
      /// and fills.
      /// </summary>
      public override void initialize( )
      {
         AV17RowIndexes = new GxSimpleCollection<int>();
         AV19RowIndexesWithSubtotals = new GxSimpleCollection<int>();
         AV10ColumnIndexes = new GxSimpleCollection<int>();
         AV20ColumnIndexesWithSubtotals = new GxSimpleCollection<int>();
         AV11DataFieldsInfo = new Sdtgxpl_DataFieldsInfo(context);
         AV9ClientSideFormulas = new GxSimpleCollection<string>();
         AV22AverageComponentFields = new GxSimpleCollection<string>();
         AV12Field = new Sdtgxpl_Field(context);
         AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
         AV8ClientSideFormula = "";
         context.Gx_err = 0;
      }

      private int AV14i ;
      private int AV26GXV1 ;
      private string AV18ShowDataLabelsIn ;
      private string AV8ClientSideFormula ;
      private bool AV16IsClientSideFormulaItem ;
      private bool AV23IsAverageComponentField ;
      private GxSimpleCollection<int> AV17RowIndexes ;
      private GxSimpleCollection<int> AV19RowIndexesWithSubtotals ;
      private GxSimpleCollection<int> AV10ColumnIndexes ;
      private GxSimpleCollection<int> AV20ColumnIndexesWithSubtotals ;
      private GxSimpleCollection<int> aP3_RowIndexes ;
      private GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ;
      private GxSimpleCollection<int> aP5_ColumnIndexes ;
      private GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ;
      private Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ;
      /// <summary>
      /// Formula texts from the first pass, searched by name during the second pass.
      /// </summary>
      private GxSimpleCollection<string> AV9ClientSideFormulas ;
      /// <summary>
      /// Numerator and denominator names from average fields. Duplicates are kept when several
      /// averages share a part, since names are added without a check.
      /// </summary>
      private GxSimpleCollection<string> AV22AverageComponentFields ;
      private GXBaseCollection<Sdtgxpl_Field> AV13Fields ;
      private Sdtgxpl_DataFieldsInfo AV11DataFieldsInfo ;
      private Sdtgxpl_DataFieldsInfo_InfoItem AV15InfoItem ;
      private Sdtgxpl_Field AV12Field ;
      private Sdtgxpl_Recordset AV21Recordset ;
   }

}
