/*
 * Builds a query viewer field description, Sdtgxpl_Field, from twenty-five arguments. Most
 * arguments are copied straight into properties of a new object, and executePrivate fixes the rest
 * to starting values. Those values are: values shown, all values expanded and unfiltered, no
 * ordering, no percentage, no translation, zero target and maximum, no per-field data field, and
 * not a component. The five analytics arguments go into the field's Analytics sub-object. The
 * result comes back through the out parameter of execute or as the return value of executeUdp.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
namespace QueryViewer.Services {
   public class gxpl_makefield : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public gxpl_makefield( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public gxpl_makefield( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Arguments are stored without checks or conversion, so text such as Visible, Type, Axis,
      /// Aggregation and Subtotals is kept exactly as passed. The field object created here is
      /// replaced by initialize and again by executePrivate, so the object handed back is the one
      /// built last.
      /// </summary>
      public void execute( string aP0_Name ,
                           string aP1_DataField ,
                           string aP2_Caption ,
                           string aP3_GXType ,
                           string aP4_Picture ,
                           string aP5_Visible ,
                           string aP6_Type ,
                           string aP7_Axis ,
                           int aP8_Position ,
                           bool aP9_IsSpecialField ,
                           string aP10_SpecialFieldType ,
                           bool aP11_CanDragToPages ,
                           bool aP12_RaiseItemClick ,
                           string aP13_Aggregation ,
                           string aP14_Style ,
                           string aP15_Subtotals ,
                           string aP16_AverageNumerator ,
                           string aP17_AverageDenominator ,
                           bool aP18_IsClientSideFormula ,
                           string aP19_ClientSideFormula ,
                           string aP20_ShowValuesAs ,
                           string aP21_RollingAverageType ,
                           int aP22_RollingAverageTerms ,
                           string aP23_DifferenceFrom ,
                           string aP24_ShowAsPercentage ,
                           out Sdtgxpl_Field aP25_Field )
      {
         this.AV13Name = aP0_Name;
         this.AV21DataField = aP1_DataField;
         this.AV14Caption = aP2_Caption;
         this.AV8GXType = aP3_GXType;
         this.AV9Picture = aP4_Picture;
         this.AV29Visible = aP5_Visible;
         this.AV32Type = aP6_Type;
         this.AV31Axis = aP7_Axis;
         this.AV30Position = aP8_Position;
         this.AV22IsSpecialField = aP9_IsSpecialField;
         this.AV23SpecialFieldType = aP10_SpecialFieldType;
         this.AV20CanDragToPages = aP11_CanDragToPages;
         this.AV28RaiseItemClick = aP12_RaiseItemClick;
         this.AV17Aggregation = aP13_Aggregation;
         this.AV24Style = aP14_Style;
         this.AV25Subtotals = aP15_Subtotals;
         this.AV19AverageNumerator = aP16_AverageNumerator;
         this.AV18AverageDenominator = aP17_AverageDenominator;
         this.AV26IsClientSideFormula = aP18_IsClientSideFormula;
         this.AV27ClientSideFormula = aP19_ClientSideFormula;
         this.AV33ShowValuesAs = aP20_ShowValuesAs;
         this.AV34RollingAverageType = aP21_RollingAverageType;
         this.AV35RollingAverageTerms = aP22_RollingAverageTerms;
         this.AV36DifferenceFrom = aP23_DifferenceFrom;
         this.AV37ShowAsPercentage = aP24_ShowAsPercentage;
         this.AV11Field = new Sdtgxpl_Field(context) ;
         initialize();
         executePrivate();
         aP25_Field=this.AV11Field;
      }

      /// <summary>
      /// Returns the built field directly; the aP25_Field field only receives the out copy.
      /// </summary>
      public Sdtgxpl_Field executeUdp( string aP0_Name ,
                                       string aP1_DataField ,
                                       string aP2_Caption ,
                                       string aP3_GXType ,
                                       string aP4_Picture ,
                                       string aP5_Visible ,
                                       string aP6_Type ,
                                       string aP7_Axis ,
                                       int aP8_Position ,
                                       bool aP9_IsSpecialField ,
                                       string aP10_SpecialFieldType ,
                                       bool aP11_CanDragToPages ,
                                       bool aP12_RaiseItemClick ,
                                       string aP13_Aggregation ,
                                       string aP14_Style ,
                                       string aP15_Subtotals ,
                                       string aP16_AverageNumerator ,
                                       string aP17_AverageDenominator ,
                                       bool aP18_IsClientSideFormula ,
                                       string aP19_ClientSideFormula ,
                                       string aP20_ShowValuesAs ,
                                       string aP21_RollingAverageType ,
                                       int aP22_RollingAverageTerms ,
                                       string aP23_DifferenceFrom ,
                                       string aP24_ShowAsPercentage )
      {
         execute(aP0_Name, aP1_DataField, aP2_Caption, aP3_GXType, aP4_Picture, aP5_Visible, aP6_Type, aP7_Axis, aP8_Position, aP9_IsSpecialField, aP10_SpecialFieldType, aP11_CanDragToPages, aP12_RaiseItemClick, aP13_Aggregation, aP14_Style, aP15_Subtotals, aP16_AverageNumerator, aP17_AverageDenominator, aP18_IsClientSideFormula, aP19_ClientSideFormula, aP20_ShowValuesAs, aP21_RollingAverageType, aP22_RollingAverageTerms, aP23_DifferenceFrom, aP24_ShowAsPercentage, out aP25_Field);
         return AV11Field ;
      }

      /// <summary>
      /// Copies every argument into a new instance, gives it a context configured from this one,
      /// and initializes it before queueing its executePrivate on a thread-pool thread.
      /// </summary>
      public void executeSubmit( string aP0_Name ,
                                 string aP1_DataField ,
                                 string aP2_Caption ,
                                 string aP3_GXType ,
                                 string aP4_Picture ,
                                 string aP5_Visible ,
                                 string aP6_Type ,
                                 string aP7_Axis ,
                                 int aP8_Position ,
                                 bool aP9_IsSpecialField ,
                                 string aP10_SpecialFieldType ,
                                 bool aP11_CanDragToPages ,
                                 bool aP12_RaiseItemClick ,
                                 string aP13_Aggregation ,
                                 string aP14_Style ,
                                 string aP15_Subtotals ,
                                 string aP16_AverageNumerator ,
                                 string aP17_AverageDenominator ,
                                 bool aP18_IsClientSideFormula ,
                                 string aP19_ClientSideFormula ,
                                 string aP20_ShowValuesAs ,
                                 string aP21_RollingAverageType ,
                                 int aP22_RollingAverageTerms ,
                                 string aP23_DifferenceFrom ,
                                 string aP24_ShowAsPercentage ,
                                 out Sdtgxpl_Field aP25_Field )
      {
         gxpl_makefield objgxpl_makefield;
         objgxpl_makefield = new gxpl_makefield();
         objgxpl_makefield.AV13Name = aP0_Name;
         objgxpl_makefield.AV21DataField = aP1_DataField;
         objgxpl_makefield.AV14Caption = aP2_Caption;
         objgxpl_makefield.AV8GXType = aP3_GXType;
         objgxpl_makefield.AV9Picture = aP4_Picture;
         objgxpl_makefield.AV29Visible = aP5_Visible;
         objgxpl_makefield.AV32Type = aP6_Type;
         objgxpl_makefield.AV31Axis = aP7_Axis;
         objgxpl_makefield.AV30Position = aP8_Position;
         objgxpl_makefield.AV22IsSpecialField = aP9_IsSpecialField;
         objgxpl_makefield.AV23SpecialFieldType = aP10_SpecialFieldType;
         objgxpl_makefield.AV20CanDragToPages = aP11_CanDragToPages;
         objgxpl_makefield.AV28RaiseItemClick = aP12_RaiseItemClick;
         objgxpl_makefield.AV17Aggregation = aP13_Aggregation;
         objgxpl_makefield.AV24Style = aP14_Style;
         objgxpl_makefield.AV25Subtotals = aP15_Subtotals;
         objgxpl_makefield.AV19AverageNumerator = aP16_AverageNumerator;
         objgxpl_makefield.AV18AverageDenominator = aP17_AverageDenominator;
         objgxpl_makefield.AV26IsClientSideFormula = aP18_IsClientSideFormula;
         objgxpl_makefield.AV27ClientSideFormula = aP19_ClientSideFormula;
         objgxpl_makefield.AV33ShowValuesAs = aP20_ShowValuesAs;
         objgxpl_makefield.AV34RollingAverageType = aP21_RollingAverageType;
         objgxpl_makefield.AV35RollingAverageTerms = aP22_RollingAverageTerms;
         objgxpl_makefield.AV36DifferenceFrom = aP23_DifferenceFrom;
         objgxpl_makefield.AV37ShowAsPercentage = aP24_ShowAsPercentage;
         objgxpl_makefield.AV11Field = new Sdtgxpl_Field(context) ;
         objgxpl_makefield.context.SetSubmitInitialConfig(context);
         objgxpl_makefield.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_makefield);
         aP25_Field=this.AV11Field;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception from the queued instance and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_makefield)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// A new field object is created on every run, so the object returned is different from those
      /// returned by earlier calls.
      /// </summary>
      void executePrivate( )
      {
         AV11Field = new Sdtgxpl_Field(context);
         AV11Field.gxTpr_Isspecialfield = AV22IsSpecialField;
         AV11Field.gxTpr_Specialfieldtype = AV23SpecialFieldType;
         // Grouping starts with values shown; its other settings stay as the new object has them.
         AV11Field.gxTpr_Grouping.gxTpr_Hidevalue = false;
         AV11Field.gxTpr_Name = AV13Name;
         AV11Field.gxTpr_Caption = AV14Caption;
         AV11Field.gxTpr_Visible = AV29Visible;
         AV11Field.gxTpr_Type = AV32Type;
         AV11Field.gxTpr_Axis = AV31Axis;
         AV11Field.gxTpr_Position = AV30Position;
         AV11Field.gxTpr_Candragtopages = AV20CanDragToPages;
         AV11Field.gxTpr_Raiseitemclick = AV28RaiseItemClick;
         // DataField is the name gxpl_comparerows looks up in the recordset's field name list to
         // find a column's values; it is stored separately from Name and Caption.
         AV11Field.gxTpr_Datafield = AV21DataField;
         // Nested settings get fixed starting states: every value expanded, every value shown by
         // the filter, and no sort order.
         AV11Field.gxTpr_Expandcollapse.gxTpr_Type = "ExpandAllValues";
         AV11Field.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
         AV11Field.gxTpr_Gxtype = AV8GXType;
         // Fixed plain values: not a percentage, not translatable, and zero for both TargetValue
         // and MaximumValue.
         AV11Field.gxTpr_Ispercentage = false;
         AV11Field.gxTpr_Istranslatable = false;
         AV11Field.gxTpr_Order.gxTpr_Type = "None";
         AV11Field.gxTpr_Picture = AV9Picture;
         AV11Field.gxTpr_Targetvalue = 0;
         AV11Field.gxTpr_Maximumvalue = 0;
         AV11Field.gxTpr_Style = AV24Style;
         AV11Field.gxTpr_Subtotals = AV25Subtotals;
         // The formula text is stored whatever IsClientSideFormula says; nothing here checks that
         // the two agree.
         AV11Field.gxTpr_Isclientsideformula = AV26IsClientSideFormula;
         AV11Field.gxTpr_Clientsideformula = AV27ClientSideFormula;
         // Aggregation and the average numerator and denominator are copied as given, with no
         // check that ties them together.
         AV11Field.gxTpr_Aggregation = AV17Aggregation;
         AV11Field.gxTpr_Averagenumerator = AV19AverageNumerator;
         AV11Field.gxTpr_Averagedenominator = AV18AverageDenominator;
         // ForEachDataField is empty and IsComponent false for every field built here.
         AV11Field.gxTpr_Foreachdatafield = "";
         AV11Field.gxTpr_Iscomponent = false;
         // The Analytics settings come only from the last five arguments, and RollingAverageTerms
         // is the only number among them.
         AV11Field.gxTpr_Analytics.gxTpr_Showvaluesas = AV33ShowValuesAs;
         AV11Field.gxTpr_Analytics.gxTpr_Rollingaveragetype = AV34RollingAverageType;
         AV11Field.gxTpr_Analytics.gxTpr_Rollingaverageterms = AV35RollingAverageTerms;
         AV11Field.gxTpr_Analytics.gxTpr_Differencefrom = AV36DifferenceFrom;
         AV11Field.gxTpr_Analytics.gxTpr_Showaspercentage = AV37ShowAsPercentage;
         // Runs once the field is complete; it closes connections only when this instance created
         // its own context.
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
      /// Clears the context error code and gives AV11Field a fresh object before the run.
      /// </summary>
      public override void initialize( )
      {
         AV11Field = new Sdtgxpl_Field(context);
         context.Gx_err = 0;
      }

      private int AV30Position ;
      private int AV35RollingAverageTerms ;
      private string AV13Name ;
      private string AV21DataField ;
      private string AV14Caption ;
      private string AV8GXType ;
      private string AV9Picture ;
      private string AV29Visible ;
      private string AV32Type ;
      private string AV31Axis ;
      private string AV23SpecialFieldType ;
      private string AV17Aggregation ;
      private string AV24Style ;
      private string AV25Subtotals ;
      private string AV19AverageNumerator ;
      private string AV18AverageDenominator ;
      private string AV27ClientSideFormula ;
      private string AV33ShowValuesAs ;
      private string AV34RollingAverageType ;
      private string AV36DifferenceFrom ;
      private string AV37ShowAsPercentage ;
      private bool AV22IsSpecialField ;
      private bool AV20CanDragToPages ;
      private bool AV28RaiseItemClick ;
      private bool AV26IsClientSideFormula ;
      /// <summary>
      /// Receives the field when executeUdp forwards to execute; executeUdp returns the same object
      /// directly.
      /// </summary>
      private Sdtgxpl_Field aP25_Field ;
      private Sdtgxpl_Field AV11Field ;
   }

}
