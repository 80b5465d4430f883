/*
 * Merges runtime field settings into a design-time field list and returns the merged list.
 * `executePrivate` takes `FieldsIn` in the order `gxpl_sortfields` returns and works on a
 * `Clone()` of each field. It matches each field by name against `RuntimeFields` through
 * `gxpl_getfieldindexbyname` and overwrites properties where the runtime value is non-empty,
 * non-zero or false. It appends every field, changed or not, to `FieldsOut`. When a type or axis
 * changed, or when the caller allows reordering, positions are rewritten and `FieldsOut` is passed
 * through `gxpl_sortfields` again. Callers use `execute`, `executeUdp` or `executeSubmit`, and
 * each of these runs `initialize` before `executePrivate`.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace QueryViewer.Services
{
   public class gxpl_substitutefieldvalues : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets `IsMain`, so `cleanup` closes that
      /// context's connections when the run ends.
      /// </summary>
      public gxpl_substitutefieldvalues( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and `IsMain` stays false so `cleanup` leaves the
      /// caller's connections open.
      /// </summary>
      public gxpl_substitutefieldvalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs in fields, resets working state through `initialize`, runs the merge on
      /// this thread, then hands back `AV10FieldsOut`. `executePrivate` may replace that collection
      /// with the one returned by the final `gxpl_sortfields` call, so the result is read only
      /// after the run.
      /// </summary>
      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_RuntimeFields ,
                           String aP2_ObjectType ,
                           String aP3_OutputType ,
                           bool aP4_AllowElementsOrderChange ,
                           out GXBaseCollection<Sdtgxpl_Field> aP5_FieldsOut )
      {
         this.AV9FieldsIn = aP0_FieldsIn;
         this.AV13RuntimeFields = aP1_RuntimeFields;
         this.AV27ObjectType = aP2_ObjectType;
         this.AV34OutputType = aP3_OutputType;
         this.AV30AllowElementsOrderChange = aP4_AllowElementsOrderChange;
         this.AV10FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices") ;
         initialize();
         executePrivate();
         aP5_FieldsOut=this.AV10FieldsOut;
      }

      /// <summary>
      /// Wrapper for callers that want the merged list as a return value rather than an out
      /// parameter; it fills the private `aP5_FieldsOut` field as the out target.
      /// </summary>
      public GXBaseCollection<Sdtgxpl_Field> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
                                                         GXBaseCollection<Sdtgxpl_Field> aP1_RuntimeFields ,
                                                         String aP2_ObjectType ,
                                                         String aP3_OutputType ,
                                                         bool aP4_AllowElementsOrderChange )
      {
         execute(aP0_FieldsIn, aP1_RuntimeFields, aP2_ObjectType, aP3_OutputType, aP4_AllowElementsOrderChange, out aP5_FieldsOut);
         return AV10FieldsOut ;
      }

      /// <summary>
      /// Copies the inputs into a new instance with its own context, configured from this one by
      /// `SetSubmitInitialConfig`. That instance's merge is queued on a thread-pool thread with the
      /// current culture propagated, and this call returns without waiting for it.
      /// </summary>
      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_RuntimeFields ,
                                 String aP2_ObjectType ,
                                 String aP3_OutputType ,
                                 bool aP4_AllowElementsOrderChange ,
                                 out GXBaseCollection<Sdtgxpl_Field> aP5_FieldsOut )
      {
         gxpl_substitutefieldvalues objgxpl_substitutefieldvalues;
         objgxpl_substitutefieldvalues = new gxpl_substitutefieldvalues();
         objgxpl_substitutefieldvalues.AV9FieldsIn = aP0_FieldsIn;
         objgxpl_substitutefieldvalues.AV13RuntimeFields = aP1_RuntimeFields;
         objgxpl_substitutefieldvalues.AV27ObjectType = aP2_ObjectType;
         objgxpl_substitutefieldvalues.AV34OutputType = aP3_OutputType;
         objgxpl_substitutefieldvalues.AV30AllowElementsOrderChange = aP4_AllowElementsOrderChange;
         objgxpl_substitutefieldvalues.AV10FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices") ;
         objgxpl_substitutefieldvalues.context.SetSubmitInitialConfig(context);
         objgxpl_substitutefieldvalues.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_substitutefieldvalues);
         aP5_FieldsOut=this.AV10FieldsOut;
      }

      /// <summary>
      /// Thread-pool entry point: the state object is the instance that `executeSubmit` prepared.
      /// An exception is written to the event log and then rethrown, so it is not swallowed on the
      /// worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_substitutefieldvalues)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Core merge. Input fields are handled one by one in sorted order, and each produces exactly
      /// one output field, so `FieldsOut` ends with as many items as `FieldsIn`. Runtime fields
      /// that match no input field add nothing.
      /// </summary>
      void executePrivate( )
      {
         // `GXt_objcol_Sdtgxpl_Field1` is a scratch variable that receives the out parameter of
         // `gxpl_sortfields`; its result becomes the working list.
         GXt_objcol_Sdtgxpl_Field1 = AV23FieldsInSorted;
         new gxpl_sortfields(context).execute(  AV9FieldsIn,  AV34OutputType, out  GXt_objcol_Sdtgxpl_Field1) ;
         AV23FieldsInSorted = GXt_objcol_Sdtgxpl_Field1;
         AV33SortFields = false;
         // The offset starts at the number of input fields N, so any repositioned field gets a
         // position above N plus its old value; see the position step below.
         AV32FieldOffset = AV23FieldsInSorted.Count;
         AV11i = 1;
         while ( AV11i <= AV23FieldsInSorted.Count )
         {
            // Changes are made to this clone, and the clone is what goes into `FieldsOut`, so
            // later writes are not applied to the item read from `AV23FieldsInSorted`.
            AV8Field = (Sdtgxpl_Field)(((Sdtgxpl_Field)AV23FieldsInSorted.Item(AV11i)).Clone());
            // Name matching may be partial only when the object type is exactly "DataProvider";
            // for any other type only full name matches count.
            AV29AllowPartialMatch = (bool)(StringUtil.StrCmp(AV27ObjectType, "DataProvider")==0);
            // The returned index is 1-based into `RuntimeFields`, with 0 meaning no match;
            // `AV25ExactMatch` tells whether the name matched fully.
            new gxpl_getfieldindexbyname(context).execute(  AV13RuntimeFields,  AV8Field.gxTpr_Name,  AV29AllowPartialMatch, out  AV28RuntimeFieldIndex, out  AV25ExactMatch) ;
            // A partial match is double-checked: if some input field has exactly the runtime
            // field's name, that runtime field belongs to it and not to the current field.
            // Example: input fields "Amount" and "AmountTotal" with a runtime field "Amount": on
            // "AmountTotal" a partial hit on "Amount" is dropped because "Amount" exists as an
            // input field.
            if ( ! ( ( AV28RuntimeFieldIndex == 0 ) || AV25ExactMatch ) )
            {
               new gxpl_getfieldindexbyname(context).execute(  AV23FieldsInSorted,  ((Sdtgxpl_Field)AV13RuntimeFields.Item(AV28RuntimeFieldIndex)).gxTpr_Name,  false, out  AV26FieldIndexExact, out  AV24DummyBoolean) ;
               if ( AV26FieldIndexExact != 0 )
               {
                  AV28RuntimeFieldIndex = 0;
               }
            }
            // Everything below applies only to a matched field; an unmatched field is appended as
            // the unchanged clone.
            if ( AV28RuntimeFieldIndex != 0 )
            {
               AV12RuntimeField = ((Sdtgxpl_Field)AV13RuntimeFields.Item(AV28RuntimeFieldIndex));
               // For text properties, an empty runtime value means "not set" and leaves the design
               // value in place.
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Caption, "") != 0 )
               {
                  AV8Field.gxTpr_Caption = AV12RuntimeField.gxTpr_Caption;
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Aggregation, "") != 0 )
               {
                  AV8Field.gxTpr_Aggregation = AV12RuntimeField.gxTpr_Aggregation;
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Visible, "") != 0 )
               {
                  AV8Field.gxTpr_Visible = AV12RuntimeField.gxTpr_Visible;
                  // A field made "Never" visible has its layout, ordering, filter, expand/collapse
                  // and style settings wiped. Runtime values copied further down can still set
                  // some of them again.
                  if ( StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Never") == 0 )
                  {
                     AV8Field.gxTpr_Axis = "";
                     AV8Field.gxTpr_Picture = "";
                     AV8Field.gxTpr_Subtotals = "";
                     AV8Field.gxTpr_Candragtopages = false;
                     AV8Field.gxTpr_Targetvalue = 0;
                     AV8Field.gxTpr_Maximumvalue = 0;
                     AV8Field.gxTpr_Order.gxTpr_Type = "";
                     AV8Field.gxTpr_Order.gxTpr_Values.Clear();
                     AV8Field.gxTpr_Filter.gxTpr_Type = "";
                     AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
                     AV8Field.gxTpr_Expandcollapse.gxTpr_Type = "";
                     AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
                     AV8Field.gxTpr_Style = "";
                     AV8Field.gxTpr_Valuesstyles.Clear();
                     AV8Field.gxTpr_Conditionalstyles.Clear();
                  }
                  else
                  {
                     // A field made visible in any other way gets defaults only for settings that
                     // are still empty: axis "Rows", subtotals "Yes", order "None", filter
                     // "ShowAllValues", expand/collapse "ExpandAllValues". The value lists of any
                     // defaulted kind are emptied.
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Axis, "") == 0 )
                     {
                        AV8Field.gxTpr_Axis = "Rows";
                     }
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Subtotals, "") == 0 )
                     {
                        AV8Field.gxTpr_Subtotals = "Yes";
                     }
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Order.gxTpr_Type, "") == 0 )
                     {
                        AV8Field.gxTpr_Order.gxTpr_Type = "None";
                        AV8Field.gxTpr_Order.gxTpr_Values.Clear();
                     }
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Filter.gxTpr_Type, "") == 0 )
                     {
                        AV8Field.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
                        AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
                     }
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Expandcollapse.gxTpr_Type, "") == 0 )
                     {
                        AV8Field.gxTpr_Expandcollapse.gxTpr_Type = "ExpandAllValues";
                        AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
                     }
                  }
               }
               // Marks whether this field's type or axis changed. If so, its position is shifted,
               // and the whole output is sorted again after the loop.
               AV31ChangeFieldPosition = false;
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Type, "") != 0 )
               {
                  if ( StringUtil.StrCmp(AV8Field.gxTpr_Type, AV12RuntimeField.gxTpr_Type) != 0 )
                  {
                     AV8Field.gxTpr_Type = AV12RuntimeField.gxTpr_Type;
                     // A field switched to type "Axis" with no runtime axis gets "Rows" on the
                     // runtime field itself. The axis check that follows then sees a non-empty
                     // axis and applies it to the output field.
                     if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Type, "Axis") == 0 && (StringUtil.StrCmp(AV12RuntimeField.gxTpr_Axis, "")==0) )
                     {
                        AV12RuntimeField.gxTpr_Axis = "Rows";
                     }
                     AV31ChangeFieldPosition = true;
                     AV33SortFields = true;
                  }
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Axis, "") != 0 )
               {
                  if ( StringUtil.StrCmp(AV8Field.gxTpr_Axis, AV12RuntimeField.gxTpr_Axis) != 0 )
                  {
                     AV8Field.gxTpr_Axis = AV12RuntimeField.gxTpr_Axis;
                     AV31ChangeFieldPosition = true;
                     AV33SortFields = true;
                  }
               }
               // Each moved field raises the offset first, so moved fields get increasing shifts
               // in the order they are met. Example with 3 input fields: a first moved field at
               // position 2 becomes 2+4=6, and a second at position 3 becomes 3+5=8.
               if ( AV31ChangeFieldPosition )
               {
                  AV32FieldOffset = (int)(AV32FieldOffset+1);
                  AV8Field.gxTpr_Position = (int)(AV8Field.gxTpr_Position+AV32FieldOffset);
               }
               // An empty runtime type keeps the design type, but the value list is decided by the
               // resulting type.
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Type, "") != 0 )
               {
                  AV8Field.gxTpr_Expandcollapse.gxTpr_Type = AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Type;
               }
               // Values are kept only for "ExpandSomeValues". A non-empty runtime list replaces
               // the design list; an empty one keeps it. Any other type clears the list.
               if ( StringUtil.StrCmp(AV8Field.gxTpr_Expandcollapse.gxTpr_Type, "ExpandSomeValues") == 0 )
               {
                  if ( AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Values.Count > 0 )
                  {
                     AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
                     AV37GXV1 = 1;
                     while ( AV37GXV1 <= AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Values.Count )
                     {
                        AV14Value = AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Values.GetString(AV37GXV1);
                        AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Add(AV14Value, 0);
                        AV37GXV1 = (int)(AV37GXV1+1);
                     }
                  }
               }
               else
               {
                  AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
               }
               // The filter type and its value list follow the same rule as expand/collapse, with
               // "ShowSomeValues" as the only type that keeps values.
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Filter.gxTpr_Type, "") != 0 )
               {
                  AV8Field.gxTpr_Filter.gxTpr_Type = AV12RuntimeField.gxTpr_Filter.gxTpr_Type;
               }
               if ( StringUtil.StrCmp(AV8Field.gxTpr_Filter.gxTpr_Type, "ShowSomeValues") == 0 )
               {
                  if ( AV12RuntimeField.gxTpr_Filter.gxTpr_Values.Count > 0 )
                  {
                     AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
                     AV38GXV2 = 1;
                     while ( AV38GXV2 <= AV12RuntimeField.gxTpr_Filter.gxTpr_Values.Count )
                     {
                        AV14Value = AV12RuntimeField.gxTpr_Filter.gxTpr_Values.GetString(AV38GXV2);
                        AV8Field.gxTpr_Filter.gxTpr_Values.Add(AV14Value, 0);
                        AV38GXV2 = (int)(AV38GXV2+1);
                     }
                  }
               }
               else
               {
                  AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Picture, "") != 0 )
               {
                  AV8Field.gxTpr_Picture = AV12RuntimeField.gxTpr_Picture;
               }
               // For numeric targets and maximums, zero means "not set" and never overrides a
               // design value.
               if ( AV12RuntimeField.gxTpr_Targetvalue != Convert.ToDecimal(0) )
               {
                  AV8Field.gxTpr_Targetvalue = AV12RuntimeField.gxTpr_Targetvalue;
               }
               if ( AV12RuntimeField.gxTpr_Maximumvalue != Convert.ToDecimal(0) )
               {
                  AV8Field.gxTpr_Maximumvalue = AV12RuntimeField.gxTpr_Maximumvalue;
               }
               // Setting subtotals also fills an empty filter type with "ShowAllValues". That can
               // only still be empty here if the filter was blank before, because of the
               // defaulting above.
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Subtotals, "") != 0 )
               {
                  AV8Field.gxTpr_Subtotals = AV12RuntimeField.gxTpr_Subtotals;
                  if ( StringUtil.StrCmp(AV8Field.gxTpr_Filter.gxTpr_Type, "") == 0 )
                  {
                     AV8Field.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
                  }
               }
               // For these two flags only a false runtime value is copied; a true runtime value
               // leaves the design value unchanged.
               if ( ! AV12RuntimeField.gxTpr_Candragtopages )
               {
                  AV8Field.gxTpr_Candragtopages = AV12RuntimeField.gxTpr_Candragtopages;
               }
               if ( ! AV12RuntimeField.gxTpr_Raiseitemclick )
               {
                  AV8Field.gxTpr_Raiseitemclick = AV12RuntimeField.gxTpr_Raiseitemclick;
               }
               // Each analytics setting is overridden on its own, with empty text or zero terms
               // meaning "not set".
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Showvaluesas, "") != 0 )
               {
                  AV8Field.gxTpr_Analytics.gxTpr_Showvaluesas = AV12RuntimeField.gxTpr_Analytics.gxTpr_Showvaluesas;
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaveragetype, "") != 0 )
               {
                  AV8Field.gxTpr_Analytics.gxTpr_Rollingaveragetype = AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaveragetype;
               }
               if ( AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaverageterms != 0 )
               {
                  AV8Field.gxTpr_Analytics.gxTpr_Rollingaverageterms = AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaverageterms;
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Differencefrom, "") != 0 )
               {
                  AV8Field.gxTpr_Analytics.gxTpr_Differencefrom = AV12RuntimeField.gxTpr_Analytics.gxTpr_Differencefrom;
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Showaspercentage, "") != 0 )
               {
                  AV8Field.gxTpr_Analytics.gxTpr_Showaspercentage = AV12RuntimeField.gxTpr_Analytics.gxTpr_Showaspercentage;
               }
               // The order type and its value list follow the same rule as expand/collapse, with
               // "Custom" as the only type that keeps values.
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Order.gxTpr_Type, "") != 0 )
               {
                  AV8Field.gxTpr_Order.gxTpr_Type = AV12RuntimeField.gxTpr_Order.gxTpr_Type;
               }
               if ( StringUtil.StrCmp(AV8Field.gxTpr_Order.gxTpr_Type, "Custom") == 0 )
               {
                  if ( AV12RuntimeField.gxTpr_Order.gxTpr_Values.Count > 0 )
                  {
                     AV8Field.gxTpr_Order.gxTpr_Values.Clear();
                     AV39GXV3 = 1;
                     while ( AV39GXV3 <= AV12RuntimeField.gxTpr_Order.gxTpr_Values.Count )
                     {
                        AV14Value = AV12RuntimeField.gxTpr_Order.gxTpr_Values.GetString(AV39GXV3);
                        AV8Field.gxTpr_Order.gxTpr_Values.Add(AV14Value, 0);
                        AV39GXV3 = (int)(AV39GXV3+1);
                     }
                  }
               }
               else
               {
                  AV8Field.gxTpr_Order.gxTpr_Values.Clear();
               }
               if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Style, "") != 0 )
               {
                  AV8Field.gxTpr_Style = AV12RuntimeField.gxTpr_Style;
               }
               // A non-empty runtime list of value styles replaces the design list as a whole. The
               // items are added exactly as they come from the runtime field. Conditional styles
               // below follow the same rule.
               if ( AV12RuntimeField.gxTpr_Valuesstyles.Count > 0 )
               {
                  AV8Field.gxTpr_Valuesstyles.Clear();
                  AV40GXV4 = 1;
                  while ( AV40GXV4 <= AV12RuntimeField.gxTpr_Valuesstyles.Count )
                  {
                     AV20ValueStyle = ((Sdtgxpl_ValueStyle)AV12RuntimeField.gxTpr_Valuesstyles.Item(AV40GXV4));
                     AV8Field.gxTpr_Valuesstyles.Add(AV20ValueStyle, 0);
                     AV40GXV4 = (int)(AV40GXV4+1);
                  }
               }
               if ( AV12RuntimeField.gxTpr_Conditionalstyles.Count > 0 )
               {
                  AV8Field.gxTpr_Conditionalstyles.Clear();
                  AV41GXV5 = 1;
                  while ( AV41GXV5 <= AV12RuntimeField.gxTpr_Conditionalstyles.Count )
                  {
                     AV21ConditionalStyle = ((Sdtgxpl_ConditionalStyle)AV12RuntimeField.gxTpr_Conditionalstyles.Item(AV41GXV5));
                     AV8Field.gxTpr_Conditionalstyles.Add(AV21ConditionalStyle, 0);
                     AV41GXV5 = (int)(AV41GXV5+1);
                  }
               }
               // Grouping is merged only for fields that `gxpl_hasgroupingoptions` accepts.
               if ( new gxpl_hasgroupingoptions(context).executeUdp(  AV8Field) )
               {
                  // At least one non-empty runtime title is the signal that grouping was set at
                  // runtime. Once it is present, all five group-by flags and the hide-value flag
                  // are copied even when false, while each title is copied only if non-empty.
                  if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Yeartitle, "") != 0 || StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Semestertitle, "") != 0 || StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Quartertitle, "") != 0 || StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Monthtitle, "") != 0 || StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Dayofweektitle, "") != 0 )
                  {
                     AV8Field.gxTpr_Grouping.gxTpr_Groupbyyear = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbyyear;
                     if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Yeartitle, "") != 0 )
                     {
                        AV8Field.gxTpr_Grouping.gxTpr_Yeartitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Yeartitle;
                     }
                     AV8Field.gxTpr_Grouping.gxTpr_Groupbysemester = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbysemester;
                     if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Semestertitle, "") != 0 )
                     {
                        AV8Field.gxTpr_Grouping.gxTpr_Semestertitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Semestertitle;
                     }
                     AV8Field.gxTpr_Grouping.gxTpr_Groupbyquarter = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbyquarter;
                     if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Quartertitle, "") != 0 )
                     {
                        AV8Field.gxTpr_Grouping.gxTpr_Quartertitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Quartertitle;
                     }
                     AV8Field.gxTpr_Grouping.gxTpr_Groupbymonth = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbymonth;
                     if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Monthtitle, "") != 0 )
                     {
                        AV8Field.gxTpr_Grouping.gxTpr_Monthtitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Monthtitle;
                     }
                     AV8Field.gxTpr_Grouping.gxTpr_Groupbydayofweek = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbydayofweek;
                     if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Dayofweektitle, "") != 0 )
                     {
                        AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Dayofweektitle;
                     }
                     AV8Field.gxTpr_Grouping.gxTpr_Hidevalue = AV12RuntimeField.gxTpr_Grouping.gxTpr_Hidevalue;
                  }
               }
            }
            // Every input field, matched or not, is appended here, which keeps the output in the
            // sorted input order until the final sort.
            AV10FieldsOut.Add(AV8Field, 0);
            AV11i = (int)(AV11i+1);
         }
         // The second sort runs if any field moved, or if the caller allows reordering. In the
         // reordering case, positions are first set to follow the runtime list order.
         if ( AV33SortFields || AV30AllowElementsOrderChange )
         {
            if ( AV30AllowElementsOrderChange )
            {
               AV42GXV6 = 1;
               while ( AV42GXV6 <= AV10FieldsOut.Count )
               {
                  AV8Field = ((Sdtgxpl_Field)AV10FieldsOut.Item(AV42GXV6));
                  // Shifting every position by the runtime count R moves all fields above 1..R, so
                  // those slots are free for the runtime order set next.
                  AV8Field.gxTpr_Position = (int)(AV8Field.gxTpr_Position+AV13RuntimeFields.Count);
                  AV42GXV6 = (int)(AV42GXV6+1);
               }
               AV19j = 1;
               // Each runtime field j gives position j to the first output field with the same
               // name, compared case-insensitively. Example with R=2 and outputs A(1), B(2), C(3)
               // against runtime [C, A]: the shift gives 3, 4, 5, and then C=1, A=2, B=4.
               while ( AV19j <= AV13RuntimeFields.Count )
               {
                  AV12RuntimeField = ((Sdtgxpl_Field)AV13RuntimeFields.Item(AV19j));
                  AV43GXV7 = 1;
                  while ( AV43GXV7 <= AV10FieldsOut.Count )
                  {
                     AV8Field = ((Sdtgxpl_Field)AV10FieldsOut.Item(AV43GXV7));
                     if ( StringUtil.StrCmp(StringUtil.Upper( AV12RuntimeField.gxTpr_Name), StringUtil.Upper( AV8Field.gxTpr_Name)) == 0 )
                     {
                        AV8Field.gxTpr_Position = AV19j;
                        break;
                     }
                     AV43GXV7 = (int)(AV43GXV7+1);
                  }
                  AV19j = (int)(AV19j+1);
               }
            }
            // The collection returned by `gxpl_sortfields` replaces `AV10FieldsOut`, so that
            // returned collection is what callers receive.
            GXt_objcol_Sdtgxpl_Field1 = AV10FieldsOut;
            new gxpl_sortfields(context).execute(  AV10FieldsOut,  AV34OutputType, out  GXt_objcol_Sdtgxpl_Field1) ;
            AV10FieldsOut = GXt_objcol_Sdtgxpl_Field1;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (`IsMain`); a shared
      /// context is left open for the caller.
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
      /// Runs before each merge to give every working variable a fresh instance and to reset the
      /// context error code. `execute` and `executeSubmit` replace the output collection they
      /// created with the one created here.
      /// </summary>
      public override void initialize( )
      {
         AV10FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         AV23FieldsInSorted = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         AV8Field = new Sdtgxpl_Field(context);
         AV12RuntimeField = new Sdtgxpl_Field(context);
         AV14Value = "";
         AV20ValueStyle = new Sdtgxpl_ValueStyle(context);
         AV21ConditionalStyle = new Sdtgxpl_ConditionalStyle(context);
         GXt_objcol_Sdtgxpl_Field1 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         context.Gx_err = 0;
      }

      /// <summary>
      /// Counter that starts at the input count and grows by one per repositioned field; it is
      /// added to that field's position.
      /// </summary>
      private int AV32FieldOffset ;
      private int AV11i ;
      /// <summary>
      /// 1-based index into `RuntimeFields` for the current field, or 0 when no runtime field
      /// applies.
      /// </summary>
      private int AV28RuntimeFieldIndex ;
      private int AV26FieldIndexExact ;
      private int AV37GXV1 ;
      private int AV38GXV2 ;
      private int AV39GXV3 ;
      private int AV40GXV4 ;
      private int AV41GXV5 ;
      private int AV42GXV6 ;
      private int AV19j ;
      private int AV43GXV7 ;
      private String AV27ObjectType ;
      private String AV34OutputType ;
      private String AV14Value ;
      private bool AV30AllowElementsOrderChange ;
      /// <summary>
      /// Set when any field's type or axis changed, which forces the final `gxpl_sortfields` pass
      /// even if reordering is not allowed.
      /// </summary>
      private bool AV33SortFields ;
      private bool AV29AllowPartialMatch ;
      private bool AV25ExactMatch ;
      private bool AV24DummyBoolean ;
      private bool AV31ChangeFieldPosition ;
      private GXBaseCollection<Sdtgxpl_Field> aP5_FieldsOut ;
      private GXBaseCollection<Sdtgxpl_Field> AV9FieldsIn ;
      private GXBaseCollection<Sdtgxpl_Field> AV13RuntimeFields ;
      private GXBaseCollection<Sdtgxpl_Field> AV10FieldsOut ;
      private GXBaseCollection<Sdtgxpl_Field> AV23FieldsInSorted ;
      /// <summary>
      /// Scratch holder for the out parameter of `gxpl_sortfields`, used for both the initial and
      /// the final call.
      /// </summary>
      private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field1 ;
      private Sdtgxpl_ConditionalStyle AV21ConditionalStyle ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_Field AV12RuntimeField ;
      private Sdtgxpl_ValueStyle AV20ValueStyle ;
   }

}
