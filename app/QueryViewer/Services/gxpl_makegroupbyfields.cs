/*
 * Expands date fields into derived grouping fields for a query viewer. executePrivate walks the
 * grouping entries, looks up each source field by data field name, and records where it sits in
 * the field list and in the name list. For each enabled option it increments a running offset and
 * calls S111, which builds the new field, lets S121 attach its sort order, and inserts it into
 * both lists. The subroutines communicate only through instance fields such as the current field,
 * the offset and the group-by type, so they must run inside that loop after those fields are set.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace QueryViewer.Services{
   /// <summary>
   /// Procedure that, for each date field listed in the grouping info, inserts one derived grouping
   /// field per enabled option (year, semester, quarter, month, weekday) right before the source
   /// field, in both the field list and the list of all field names.
   /// </summary>
   public class gxpl_makegroupbyfields : GXProcedure{
      /// <summary>
      /// Standalone construction with its own context; cleanup closes that context's connections.
      /// </summary>
      public gxpl_makegroupbyfields( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Runs inside the caller's context, leaving its connections open at cleanup.
      /// </summary>
      public gxpl_makegroupbyfields( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The field collection, special fields info and name list are worked on through instance
      /// fields and then written back to the ref arguments; output type and translation type are
      /// read-only inputs.
      /// </summary>
      public void execute( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           ref Sdtgxpl_SpecialFieldsInfo aP1_SpecialFieldsInfo ,
                           string aP2_OutputType ,
                           ref GxSimpleCollection<string> aP3_AllFieldNames ,
                           string aP4_TranslationType )
      {
         this.AV11Fields = aP0_Fields;
         this.AV16SpecialFieldsInfo = aP1_SpecialFieldsInfo;
         this.AV26OutputType = aP2_OutputType;
         this.AV19AllFieldNames = aP3_AllFieldNames;
         this.AV27TranslationType = aP4_TranslationType;
         initialize();
         executePrivate();
         aP0_Fields=this.AV11Fields;
         aP1_SpecialFieldsInfo=this.AV16SpecialFieldsInfo;
         aP3_AllFieldNames=this.AV19AllFieldNames;
      }

      /// <summary>
      /// Queues a second instance, holding the same input references, on the thread pool; the ref
      /// arguments are then assigned from this instance's fields, not the queued one's, and the
      /// method returns without waiting.
      /// </summary>
      public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 ref Sdtgxpl_SpecialFieldsInfo aP1_SpecialFieldsInfo ,
                                 string aP2_OutputType ,
                                 ref GxSimpleCollection<string> aP3_AllFieldNames ,
                                 string aP4_TranslationType )
      {
         gxpl_makegroupbyfields objgxpl_makegroupbyfields;
         objgxpl_makegroupbyfields = new gxpl_makegroupbyfields();
         objgxpl_makegroupbyfields.AV11Fields = aP0_Fields;
         objgxpl_makegroupbyfields.AV16SpecialFieldsInfo = aP1_SpecialFieldsInfo;
         objgxpl_makegroupbyfields.AV26OutputType = aP2_OutputType;
         objgxpl_makegroupbyfields.AV19AllFieldNames = aP3_AllFieldNames;
         objgxpl_makegroupbyfields.AV27TranslationType = aP4_TranslationType;
         objgxpl_makegroupbyfields.context.SetSubmitInitialConfig(context);
         objgxpl_makegroupbyfields.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_makegroupbyfields);
         aP0_Fields=this.AV11Fields;
         aP1_SpecialFieldsInfo=this.AV16SpecialFieldsInfo;
         aP3_AllFieldNames=this.AV19AllFieldNames;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_makegroupbyfields)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The index runs from 1 through Count inclusive.
         AV30GXV1 = 1;
         while ( AV30GXV1 <= AV16SpecialFieldsInfo.gxTpr_Groupingfieldsinfo.Count )
         {
            AV21GroupingFieldInfo = ((Sdtgxpl_GroupingFieldInfo)AV16SpecialFieldsInfo.gxTpr_Groupingfieldsinfo.Item(AV30GXV1));
            // The offset restarts for each source field, so suffixes and positions count only the
            // options enabled on that field: with Year and Month enabled on data field OrderDate,
            // Year gets OrderDate_1 and Month gets OrderDate_2, while with only Month enabled,
            // Month gets OrderDate_1.
            AV14Offset = 0;
            GXt_Sdtgxpl_Field1 = AV8Field;
            // Finds the source field in the field list by the data field name in the grouping
            // entry; the result goes through a temporary because it is an out argument.
            new gxpl_getfield(context ).execute(  AV11Fields,  AV21GroupingFieldInfo.gxTpr_Datafield, out  GXt_Sdtgxpl_Field1) ;
            AV8Field = GXt_Sdtgxpl_Field1;
            // Both positions are read once, before any insertion, so each derived field computes
            // its slot from these fixed values plus the offset instead of re-reading the source
            // after it moves.
            AV18FieldOriginalPosition = AV8Field.gxTpr_Position;
            AV20FieldNameOriginalPosition = AV19AllFieldNames.IndexOf(AV21GroupingFieldInfo.gxTpr_Datafield);
            // Options are checked in a fixed order, Year, Semester, Quarter, Month, DayOfWeek,
            // which sets both the suffix numbers and the order of the inserted fields.
            if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbyyear )
            {
               AV14Offset = (int)(AV14Offset+1);
               AV12GroupByType = "Year";
               S111 ();
               // If a subroutine set returnInSub, the procedure cleans up and stops without
               // visiting the remaining options or entries.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbysemester )
            {
               AV14Offset = (int)(AV14Offset+1);
               AV12GroupByType = "Semester";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbyquarter )
            {
               AV14Offset = (int)(AV14Offset+1);
               AV12GroupByType = "Quarter";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbymonth )
            {
               AV14Offset = (int)(AV14Offset+1);
               AV12GroupByType = "Month";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbydayofweek )
            {
               AV14Offset = (int)(AV14Offset+1);
               AV12GroupByType = "DayOfWeek";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV30GXV1 = (int)(AV30GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Builds one derived field for the current AV12GroupByType and offset, attaches its order
      /// and adds it to both lists; it reads AV8Field, AV14Offset and the two original positions
      /// set by the loop.
      /// </summary>
      protected void S111( )
      {
         /* 'MAKEGROUPBYFIELD' Routine */
         returnInSub = false;
         // Caption rule for each type: when the field's own title for that type is non-empty, the
         // caption is that title as translated by gxpl_gettranslation; otherwise it is the
         // localized default message for the type. Year fields get type "I" and all others "C".
         if ( StringUtil.StrCmp(AV12GroupByType, "Year") == 0 )
         {
            GXt_char2 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Yeartitle,  false, out  GXt_char2) ;
            GXt_char3 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Yeartitle,  false, out  GXt_char3) ;
            AV23Caption = ((StringUtil.StrCmp(AV8Field.gxTpr_Grouping.gxTpr_Yeartitle, "")!=0) ? GXt_char3 : context.GetMessage( "GXPL_QViewerYear", ""));
            AV25GXType = "I";
         }
         else if ( StringUtil.StrCmp(AV12GroupByType, "Semester") == 0 )
         {
            GXt_char3 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Semestertitle,  false, out  GXt_char3) ;
            GXt_char2 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Semestertitle,  false, out  GXt_char2) ;
            AV23Caption = ((StringUtil.StrCmp(AV8Field.gxTpr_Grouping.gxTpr_Semestertitle, "")!=0) ? GXt_char2 : context.GetMessage( "GXPL_QViewerSemester", ""));
            AV25GXType = "C";
         }
         else if ( StringUtil.StrCmp(AV12GroupByType, "Quarter") == 0 )
         {
            GXt_char3 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Quartertitle,  false, out  GXt_char3) ;
            GXt_char2 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Quartertitle,  false, out  GXt_char2) ;
            AV23Caption = ((StringUtil.StrCmp(AV8Field.gxTpr_Grouping.gxTpr_Quartertitle, "")!=0) ? GXt_char2 : context.GetMessage( "GXPL_QViewerQuarter", ""));
            AV25GXType = "C";
         }
         else if ( StringUtil.StrCmp(AV12GroupByType, "Month") == 0 )
         {
            GXt_char3 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Monthtitle,  false, out  GXt_char3) ;
            GXt_char2 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Monthtitle,  false, out  GXt_char2) ;
            AV23Caption = ((StringUtil.StrCmp(AV8Field.gxTpr_Grouping.gxTpr_Monthtitle, "")!=0) ? GXt_char2 : context.GetMessage( "GXPL_QViewerMonth", ""));
            AV25GXType = "C";
         }
         else if ( StringUtil.StrCmp(AV12GroupByType, "DayOfWeek") == 0 )
         {
            GXt_char3 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle,  false, out  GXt_char3) ;
            GXt_char2 = AV23Caption;
            new gxpl_gettranslation(context ).execute(  AV27TranslationType,  AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle,  false, out  GXt_char2) ;
            AV23Caption = ((StringUtil.StrCmp(AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle, "")!=0) ? GXt_char2 : context.GetMessage( "GXPL_QViewerDayOfWeek", ""));
            AV25GXType = "C";
         }
         // Names are the source names plus "_" and the offset; Str with 8 digits and 0 decimals
         // can leave padding that Trim removes, so offset 2 yields "_2".
         AV24DataField = AV8Field.gxTpr_Datafield + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Offset), 8, 0));
         AV22Name = AV8Field.gxTpr_Name + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Offset), 8, 0));
         GXt_Sdtgxpl_Field1 = AV13NewField;
         // The new field takes visibility, type, axis, page-drag, item-click, style and subtotal
         // values from the source; its position is the original position plus offset minus 1, so
         // with the source at position 3 the first enabled option gets 3 and the second gets 4.
         new gxpl_makefield(context ).execute(  AV22Name,  AV24DataField,  AV23Caption,  AV25GXType,  "",  AV8Field.gxTpr_Visible,  AV8Field.gxTpr_Type,  AV8Field.gxTpr_Axis,  AV18FieldOriginalPosition+AV14Offset-1,  true,  "Grouping",  AV8Field.gxTpr_Candragtopages,  AV8Field.gxTpr_Raiseitemclick,  "Sum",  AV8Field.gxTpr_Style,  AV8Field.gxTpr_Subtotals,  "",  "",  false,  "",  "NoCalculation",  "Simple",  0,  "FirstValue",  "No", out  GXt_Sdtgxpl_Field1) ;
         this.AV13NewField = GXt_Sdtgxpl_Field1;
         // S121 runs on the freshly built field before it is added, so the order settings are
         // already in place when gxpl_addfield receives it.
         S121 ();
         if (returnInSub) return;
         new gxpl_addfield(context ).execute(  ref  AV11Fields,  AV26OutputType,  ref  AV13NewField) ;
         // The data field name is inserted at the source's original name index plus offset minus
         // 1: with the source name at index 5, the first derived name goes to 5 and the second to
         // 6.
         AV19AllFieldNames.Add(AV13NewField.gxTpr_Datafield, AV20FieldNameOriginalPosition+AV14Offset-1);
      }

      /// <summary>
      /// Sets how values of the new field are ordered, based on AV12GroupByType.
      /// </summary>
      protected void S121( )
      {
         /* 'SETORDER' Routine */
         returnInSub = false;
         if ( (( ( StringUtil.StrCmp(AV12GroupByType, "Year") == 0 ) || ( StringUtil.StrCmp(AV12GroupByType, "Semester") == 0 )) || ( StringUtil.StrCmp(AV12GroupByType, "Quarter") == 0 )) )
         {
            AV13NewField.gxTpr_Order.gxTpr_Type = "None";
         }
         else if ( StringUtil.StrCmp(AV12GroupByType, "Month") == 0 )
         {
            // Month uses a custom order listing the twelve localized month names, January through
            // December.
            AV13NewField.gxTpr_Order.gxTpr_Type = "Custom";
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerJanuary", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerFebruary", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerMarch", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerApril", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerMay", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerJune", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerJuly", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerAugust", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerSeptember", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerOctober", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerNovember", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerDecember", ""), 0);
         }
         else if ( StringUtil.StrCmp(AV12GroupByType, "DayOfWeek") == 0 )
         {
            // DayOfWeek uses a custom order of the seven localized day names, Sunday through
            // Saturday.
            AV13NewField.gxTpr_Order.gxTpr_Type = "Custom";
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerSunday", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerMonday", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerTuesday", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerWednesday", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerThursday", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerFriday", ""), 0);
            AV13NewField.gxTpr_Order.gxTpr_Values.Add(context.GetMessage( "GXPL_QViewerSaturday", ""), 0);
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance; CloseOpenCursors has no body here.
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
      /// Gives each working field and temporary a fresh empty value and clears the context error
      /// code; the ref inputs set by execute are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV21GroupingFieldInfo = new Sdtgxpl_GroupingFieldInfo(context);
         AV8Field = new Sdtgxpl_Field(context);
         AV12GroupByType = "";
         AV23Caption = "";
         AV25GXType = "";
         GXt_char3 = "";
         GXt_char2 = "";
         AV24DataField = "";
         AV22Name = "";
         AV13NewField = new Sdtgxpl_Field(context);
         GXt_Sdtgxpl_Field1 = new Sdtgxpl_Field(context);
         context.Gx_err = 0;
      }

      private int AV30GXV1 ;
      /// <summary>
      /// Count of options already handled for the current source field; it is added to the original
      /// positions to place each derived field and is used as its name suffix.
      /// </summary>
      private int AV14Offset ;
      /// <summary>
      /// Position of the source field, captured before any derived field is added.
      /// </summary>
      private int AV18FieldOriginalPosition ;
      /// <summary>
      /// Index of the source data field name in AV19AllFieldNames, captured before insertion.
      /// </summary>
      private int AV20FieldNameOriginalPosition ;
      private string AV26OutputType ;
      private string AV27TranslationType ;
      private string AV12GroupByType ;
      private string AV23Caption ;
      private string AV25GXType ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string AV24DataField ;
      private string AV22Name ;
      /// <summary>
      /// Checked after each subroutine call; S111 and S121 reset it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private GXBaseCollection<Sdtgxpl_Field> aP0_Fields ;
      private Sdtgxpl_SpecialFieldsInfo aP1_SpecialFieldsInfo ;
      private GxSimpleCollection<string> aP3_AllFieldNames ;
      private GxSimpleCollection<string> AV19AllFieldNames ;
      private GXBaseCollection<Sdtgxpl_Field> AV11Fields ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_Field AV13NewField ;
      private Sdtgxpl_Field GXt_Sdtgxpl_Field1 ;
      private Sdtgxpl_GroupingFieldInfo AV21GroupingFieldInfo ;
      private Sdtgxpl_SpecialFieldsInfo AV16SpecialFieldsInfo ;
   }

}
