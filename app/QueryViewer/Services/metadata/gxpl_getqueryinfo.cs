/*
 * Looks up one named query in a per-application XML catalog and returns its full description: SQL
 * text, data store, fields with their layout and analytics settings, parameters and translatable
 * constants. The file name comes from the private folder plus the namespace that gxpl_getnamespace
 * resolves, and the XML is validated against a schema in the same folder. executePrivate scans the
 * Query elements, comparing the query name without regard to case, and hands the matching element
 * to S111. S111 fills the shared AV16QueryInfo by reading forward through the element, with
 * counters fixing each field's position. Every public entry point runs initialize before
 * executePrivate, because initialize builds the reader, file helper and current date that the
 * reading code depends on.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.metadata
{
   public class gxpl_getqueryinfo : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes this context's connections.
      /// </summary>
      public gxpl_getqueryinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain stays false so that cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gxpl_getqueryinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. It copies the inputs into fields, runs initialize and
      /// executePrivate, then copies AV16QueryInfo and AV13Found to the out parameters. aP5_Found
      /// is false whenever the catalog cannot be opened or no Query element has a matching name.
      /// </summary>
      public void execute( string aP0_parm_AppNamespace ,
                           string aP1_PrivateFolder ,
                           string aP2_QueryName ,
                           string aP3_OutputType ,
                           out Sdtgxpl_QueryInfo aP4_QueryInfo ,
                           out bool aP5_Found )
      {
         this.AV43parm_AppNamespace = aP0_parm_AppNamespace;
         this.AV45PrivateFolder = aP1_PrivateFolder;
         this.AV17QueryName = aP2_QueryName;
         this.AV52OutputType = aP3_OutputType;
         // initialize assigns a new Sdtgxpl_QueryInfo to this field again, so the object returned
         // is the one created there and then filled by S111.
         this.AV16QueryInfo = new Sdtgxpl_QueryInfo(context) ;
         this.AV13Found = false ;
         initialize();
         executePrivate();
         aP4_QueryInfo=this.AV16QueryInfo;
         aP5_Found=this.AV13Found;
      }

      /// <summary>
      /// Same as execute, but returns the found flag. The flag's out value goes into the aP5_Found
      /// field and is then read back from AV13Found.
      /// </summary>
      public bool executeUdp( string aP0_parm_AppNamespace ,
                              string aP1_PrivateFolder ,
                              string aP2_QueryName ,
                              string aP3_OutputType ,
                              out Sdtgxpl_QueryInfo aP4_QueryInfo )
      {
         execute(aP0_parm_AppNamespace, aP1_PrivateFolder, aP2_QueryName, aP3_OutputType, out aP4_QueryInfo, out aP5_Found);
         return AV13Found ;
      }

      /// <summary>
      /// Runs the lookup in the background on a new instance that has its own context. The caller's
      /// context settings are copied into that context, and its inputs and initialize are set up
      /// before the work item is queued.
      /// </summary>
      public void executeSubmit( string aP0_parm_AppNamespace ,
                                 string aP1_PrivateFolder ,
                                 string aP2_QueryName ,
                                 string aP3_OutputType ,
                                 out Sdtgxpl_QueryInfo aP4_QueryInfo ,
                                 out bool aP5_Found )
      {
         gxpl_getqueryinfo objgxpl_getqueryinfo;
         objgxpl_getqueryinfo = new gxpl_getqueryinfo();
         objgxpl_getqueryinfo.AV43parm_AppNamespace = aP0_parm_AppNamespace;
         objgxpl_getqueryinfo.AV45PrivateFolder = aP1_PrivateFolder;
         objgxpl_getqueryinfo.AV17QueryName = aP2_QueryName;
         objgxpl_getqueryinfo.AV52OutputType = aP3_OutputType;
         objgxpl_getqueryinfo.AV16QueryInfo = new Sdtgxpl_QueryInfo(context) ;
         objgxpl_getqueryinfo.AV13Found = false ;
         objgxpl_getqueryinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getqueryinfo.initialize();
         // PropagateCulture wraps the callback so that the work item runs with the caller's
         // culture. The new instance is passed as the state object, and executePrivateCatch casts
         // it back.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objgxpl_getqueryinfo));
         aP4_QueryInfo=this.AV16QueryInfo;
         aP5_Found=this.AV13Found;
      }

      /// <summary>
      /// Thread-pool callback. It runs executePrivate on the instance passed as state, and any
      /// exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getqueryinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Builds the catalog and schema paths, opens the validated reader and walks the Query
      /// elements until one matches or none remain. The reader is closed and cleanup runs on both
      /// the found and not-found paths.
      /// </summary>
      void executePrivate( )
      {
         // GXt_char1 receives the namespace that gxpl_getnamespace resolves from the raw namespace
         // parameter. That result, not the parameter, is used to name the file.
         GXt_char1 = AV31AppNamespace;
         new QueryViewer.Services.metadata.gxpl_getnamespace(context ).execute( AV43parm_AppNamespace, out  GXt_char1) ;
         AV31AppNamespace = GXt_char1;
         // Folder and names are joined with no separator, so AV45PrivateFolder must already end
         // with one. For example, namespace "Sales" gives folder + "Sales.QueryViewerQueries.xml",
         // and an empty namespace gives folder + "QueryViewerQueries.xml".
         AV18XMLName = AV45PrivateFolder + ((StringUtil.StrCmp(AV31AppNamespace, "")!=0) ? AV31AppNamespace + "." : "") + "QueryViewerQueries.xml";
         // The schema is expected next to the catalog under a fixed name. GxFile turns it into an
         // absolute path before it is registered with the reader.
         AV47File.Source = AV45PrivateFolder + "QueryViewerQueries.xsd";
         AV48XSDAbsoluteName = AV47File.GetAbsoluteName();
         AV19XMLReader.ValidationType = 3;
         AV19XMLReader.AddSchema(AV48XSDAbsoluteName, "qv");
         AV19XMLReader.Open(AV18XMLName);
         // A nonzero ErrCode after Open means the catalog could not be opened, and the result is
         // simply not found with no exception.
         if ( AV19XMLReader.ErrCode == 0 )
         {
            AV11Fin = false;
            AV13Found = false;
            // The loop stops when the reader runs out of Query elements (AV11Fin) or once a match
            // has been loaded (AV13Found).
            while ( ! ( AV11Fin || AV13Found ) )
            {
               // A return of zero means no further Query element exists, which ends the search
               // with AV13Found still false.
               AV15nReturn = AV19XMLReader.ReadType(1, "Query");
               if ( (0==AV15nReturn) )
               {
                  AV11Fin = true;
               }
               else
               {
                  // Both names are upper-cased before comparing, so "Sales" matches a query stored
                  // as "SALES".
                  if ( ( StringUtil.StrCmp(StringUtil.Upper( AV17QueryName), StringUtil.Upper( AV19XMLReader.GetAttributeByName("name"))) == 0 ) )
                  {
                     AV13Found = true;
                     // S111 must run while the reader is still on the matching Query element,
                     // because it reads that element's attributes first.
                     S111 ();
                     // returnInSub lets S111 ask for an immediate exit. In that case cleanup runs
                     // here and the reader is not closed.
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV11Fin = true;
                  }
               }
            }
         }
         else
         {
            AV13Found = false;
         }
         AV19XMLReader.Close();
         cleanup();
      }

      /// <summary>
      /// Reads the current Query element into AV16QueryInfo, moving the reader forward only. Every
      /// ReadType call jumps to the next element with that name, so the calls must follow the order
      /// of elements in the file. Attributes are read before the reader moves past the element that
      /// owns them.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADXML' Routine */
         returnInSub = false;
         // Builds today's date as zero-padded year-month-day, so month 3 becomes "03" and day 7
         // becomes "07". This string is used for "&today" values and for the Today parameter added
         // at the end.
         AV44TodayStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)), 4, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0");
         // The name is taken from the file, not from the search argument, so the returned name
         // keeps the stored casing.
         AV16QueryInfo.gxTpr_Name = AV19XMLReader.GetAttributeByName("name");
         AV16QueryInfo.gxTpr_Textfornullvalues = AV19XMLReader.GetAttributeByName("textForNullValues");
         AV16QueryInfo.gxTpr_Errdsc = "";
         AV15nReturn = AV19XMLReader.ReadType(32, "");
         // After the extra read, the reader's current value is trimmed and stored as the SQL
         // sentence.
         AV16QueryInfo.gxTpr_Sqlsentence = StringUtil.Trim( AV19XMLReader.Value);
         AV12Fin2 = false;
         // First pass: reads until the Fields start element and picks up the data store on the
         // way. An IsDefault element yields "Default", and a DataStore element yields its value.
         // If neither appears, Datastore keeps its initial value.
         while ( ! ( AV12Fin2 ) )
         {
            AV15nReturn = AV19XMLReader.Read();
            if ( ( StringUtil.StrCmp(AV19XMLReader.Name, "IsDefault") == 0 ) && ( AV19XMLReader.NodeType == 1 ) )
            {
               AV16QueryInfo.gxTpr_Datastore = "Default";
            }
            if ( ( StringUtil.StrCmp(AV19XMLReader.Name, "DataStore") == 0 ) && ( AV19XMLReader.NodeType == 1 ) )
            {
               AV16QueryInfo.gxTpr_Datastore = AV19XMLReader.Value;
            }
            if ( ( StringUtil.StrCmp(AV19XMLReader.Name, "Fields") == 0 ) && ( AV19XMLReader.NodeType == 1 ) )
            {
               AV12Fin2 = true;
            }
         }
         // Asks gxpl_getsortoptions whether positions ignore the field type (AV53IgnoreType) or
         // the axis (AV54IgnoreAxis) for this output type. Both flags are used below to choose
         // which counter becomes a field's position.
         new QueryViewer.Services.gxpl_getsortoptions(context ).execute( AV52OutputType, out  AV53IgnoreType, out  AV54IgnoreAxis) ;
         AV12Fin2 = false;
         // Second pass: handles the Field, Parameter and TranslatableConstant start elements as
         // they appear, and stops at the end tag of Query (node type 2).
         while ( ! ( AV12Fin2 ) )
         {
            AV15nReturn = AV19XMLReader.Read();
            if ( ( StringUtil.StrCmp(AV19XMLReader.Name, "Field") == 0 ) && ( AV19XMLReader.NodeType == 1 ) )
            {
               // A new Sdtgxpl_Field for each Field element. Special field and hide value are
               // cleared explicitly, because the hide value is only read when grouping applies.
               AV8Field = new Sdtgxpl_Field(context);
               AV8Field.gxTpr_Isspecialfield = false;
               AV8Field.gxTpr_Grouping.gxTpr_Hidevalue = false;
               // These attributes belong to the Field element itself, so they must be read before
               // ReadType moves to its Name child.
               AV8Field.gxTpr_Ispercentage = BooleanUtil.Val( AV19XMLReader.GetAttributeByName("ispercentage"));
               AV8Field.gxTpr_Istranslatable = BooleanUtil.Val( AV19XMLReader.GetAttributeByName("translatable"));
               AV8Field.gxTpr_Isclientsideformula = BooleanUtil.Val( AV19XMLReader.GetAttributeByName("IsClientSideFormula"));
               AV8Field.gxTpr_Clientsideformula = StringUtil.Trim( AV19XMLReader.GetAttributeByName("ClientSideFormula"));
               AV8Field.gxTpr_Iscomponent = BooleanUtil.Val( AV19XMLReader.GetAttributeByName("IsComponent"));
               AV8Field.gxTpr_Aggregation = AV19XMLReader.GetAttributeByName("Aggregation");
               // Numerator and Denominator are read only for "Average" aggregation, and other
               // aggregations leave them empty.
               if ( StringUtil.StrCmp(AV8Field.gxTpr_Aggregation, "Average") == 0 )
               {
                  AV8Field.gxTpr_Averagenumerator = StringUtil.Trim( AV19XMLReader.GetAttributeByName("Numerator"));
                  AV8Field.gxTpr_Averagedenominator = StringUtil.Trim( AV19XMLReader.GetAttributeByName("Denominator"));
               }
               AV8Field.gxTpr_Foreachdatafield = StringUtil.Trim( AV19XMLReader.GetAttributeByName("ForEach"));
               AV19XMLReader.ReadType(1, "Name");
               AV8Field.gxTpr_Name = StringUtil.Trim( AV19XMLReader.Value);
               AV19XMLReader.ReadType(1, "Caption");
               AV8Field.gxTpr_Caption = AV19XMLReader.Value;
               AV19XMLReader.ReadType(1, "GXType");
               AV26GXType = AV19XMLReader.Value;
               // Maps the type name to a one-letter code: Boolean B, Date D, DateTime T, Real R,
               // Integer I, GUID G, GeoPoint P. Any other name, including an empty one, becomes C.
               if ( StringUtil.StrCmp(AV26GXType, "Boolean") == 0 )
               {
                  AV8Field.gxTpr_Gxtype = "B";
               }
               else if ( StringUtil.StrCmp(AV26GXType, "Date") == 0 )
               {
                  AV8Field.gxTpr_Gxtype = "D";
               }
               else if ( StringUtil.StrCmp(AV26GXType, "DateTime") == 0 )
               {
                  AV8Field.gxTpr_Gxtype = "T";
               }
               else if ( StringUtil.StrCmp(AV26GXType, "Real") == 0 )
               {
                  AV8Field.gxTpr_Gxtype = "R";
               }
               else if ( StringUtil.StrCmp(AV26GXType, "Integer") == 0 )
               {
                  AV8Field.gxTpr_Gxtype = "I";
               }
               else if ( StringUtil.StrCmp(AV26GXType, "GUID") == 0 )
               {
                  AV8Field.gxTpr_Gxtype = "G";
               }
               else if ( StringUtil.StrCmp(AV26GXType, "GeoPoint") == 0 )
               {
                  AV8Field.gxTpr_Gxtype = "P";
               }
               else
               {
                  AV8Field.gxTpr_Gxtype = "C";
               }
               // Grouping options are read only when gxpl_hasgroupingoptions accepts the field.
               // That call comes after the type code is set, so the check can depend on it.
               if ( new QueryViewer.Services.gxpl_hasgroupingoptions(context).executeUdp( AV8Field) )
               {
                  // Each grouping flag is read in the order year, semester, quarter, month, day of
                  // week. The matching title element is read only when its flag is true, and hide
                  // value is read last.
                  AV19XMLReader.ReadType(1, "GroupByYear");
                  AV8Field.gxTpr_Grouping.gxTpr_Groupbyyear = BooleanUtil.Val( AV19XMLReader.Value);
                  if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbyyear )
                  {
                     AV19XMLReader.ReadType(1, "YearTitle");
                     AV8Field.gxTpr_Grouping.gxTpr_Yeartitle = AV19XMLReader.Value;
                  }
                  AV19XMLReader.ReadType(1, "GroupBySemester");
                  AV8Field.gxTpr_Grouping.gxTpr_Groupbysemester = BooleanUtil.Val( AV19XMLReader.Value);
                  if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbysemester )
                  {
                     AV19XMLReader.ReadType(1, "SemesterTitle");
                     AV8Field.gxTpr_Grouping.gxTpr_Semestertitle = AV19XMLReader.Value;
                  }
                  AV19XMLReader.ReadType(1, "GroupByQuarter");
                  AV8Field.gxTpr_Grouping.gxTpr_Groupbyquarter = BooleanUtil.Val( AV19XMLReader.Value);
                  if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbyquarter )
                  {
                     AV19XMLReader.ReadType(1, "QuarterTitle");
                     AV8Field.gxTpr_Grouping.gxTpr_Quartertitle = AV19XMLReader.Value;
                  }
                  AV19XMLReader.ReadType(1, "GroupByMonth");
                  AV8Field.gxTpr_Grouping.gxTpr_Groupbymonth = BooleanUtil.Val( AV19XMLReader.Value);
                  if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbymonth )
                  {
                     AV19XMLReader.ReadType(1, "MonthTitle");
                     AV8Field.gxTpr_Grouping.gxTpr_Monthtitle = AV19XMLReader.Value;
                  }
                  AV19XMLReader.ReadType(1, "GroupByDayOfWeek");
                  AV8Field.gxTpr_Grouping.gxTpr_Groupbydayofweek = BooleanUtil.Val( AV19XMLReader.Value);
                  if ( AV8Field.gxTpr_Grouping.gxTpr_Groupbydayofweek )
                  {
                     AV19XMLReader.ReadType(1, "DayOfWeekTitle");
                     AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle = AV19XMLReader.Value;
                  }
                  AV19XMLReader.ReadType(1, "HideValue");
                  AV8Field.gxTpr_Grouping.gxTpr_Hidevalue = BooleanUtil.Val( AV19XMLReader.Value);
               }
               AV19XMLReader.ReadType(1, "ColumnName");
               AV8Field.gxTpr_Datafield = StringUtil.Trim( AV19XMLReader.Value);
               // The Format element carries the layout attributes read below. Visible and Type are
               // stored on every field before the visibility check.
               AV19XMLReader.ReadType(1, "Format");
               AV8Field.gxTpr_Visible = AV19XMLReader.GetAttributeByName("Visible");
               AV8Field.gxTpr_Type = AV19XMLReader.GetAttributeByName("Type");
               // A field whose Visible value is "Never" keeps its defaults for position, axis and
               // the settings below, but it is still added to the field list.
               if ( StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Never") != 0 )
               {
                  // Any Type other than "Axis" is handled as a data field in the else branch.
                  if ( StringUtil.StrCmp(AV8Field.gxTpr_Type, "Axis") == 0 )
                  {
                     AV9FieldAxis = AV19XMLReader.GetAttributeByName("Axis");
                     // Three counters move for each axis field: overall, all axes, and the field's
                     // own axis. The position is taken from one of them. For example, with Rows,
                     // Columns, Rows and both flags false, the positions are 1, 1, 2. With
                     // AV54IgnoreAxis the positions are 1, 2, 3. Counters start at zero on a new
                     // instance.
                     if ( StringUtil.StrCmp(AV9FieldAxis, "Columns") == 0 )
                     {
                        AV8Field.gxTpr_Axis = "Columns";
                        AV56LastPosition = (int)(AV56LastPosition+1);
                        AV55LastAxesPosition = (int)(AV55LastAxesPosition+1);
                        AV49LastColumnsPosition = (int)(AV49LastColumnsPosition+1);
                        AV8Field.gxTpr_Position = (AV53IgnoreType ? AV56LastPosition : (AV54IgnoreAxis ? AV55LastAxesPosition : AV49LastColumnsPosition));
                     }
                     else if ( StringUtil.StrCmp(AV9FieldAxis, "Pages") == 0 )
                     {
                        AV8Field.gxTpr_Axis = "Pages";
                        AV56LastPosition = (int)(AV56LastPosition+1);
                        AV55LastAxesPosition = (int)(AV55LastAxesPosition+1);
                        AV50LastPagesPosition = (int)(AV50LastPagesPosition+1);
                        AV8Field.gxTpr_Position = (AV53IgnoreType ? AV56LastPosition : (AV54IgnoreAxis ? AV55LastAxesPosition : AV50LastPagesPosition));
                     }
                     else
                     {
                        AV8Field.gxTpr_Axis = "Rows";
                        AV56LastPosition = (int)(AV56LastPosition+1);
                        AV55LastAxesPosition = (int)(AV55LastAxesPosition+1);
                        AV51LastRowsPosition = (int)(AV51LastRowsPosition+1);
                        AV8Field.gxTpr_Position = (AV53IgnoreType ? AV56LastPosition : (AV54IgnoreAxis ? AV55LastAxesPosition : AV51LastRowsPosition));
                     }
                     AV34FieldSubtotals = AV19XMLReader.GetAttributeByName("Subtotals");
                     // Only "Yes", "Hidden" and "No" are copied, and any other value leaves
                     // Subtotals unset.
                     if ( StringUtil.StrCmp(AV34FieldSubtotals, "Yes") == 0 )
                     {
                        AV8Field.gxTpr_Subtotals = "Yes";
                     }
                     else if ( StringUtil.StrCmp(AV34FieldSubtotals, "Hidden") == 0 )
                     {
                        AV8Field.gxTpr_Subtotals = "Hidden";
                     }
                     else if ( StringUtil.StrCmp(AV34FieldSubtotals, "No") == 0 )
                     {
                        AV8Field.gxTpr_Subtotals = "No";
                     }
                     AV8Field.gxTpr_Candragtopages = BooleanUtil.Val( AV19XMLReader.GetAttributeByName("CanDragToPages"));
                     AV27FieldOrderType = AV19XMLReader.GetAttributeByName("OrderType");
                     // Only the four known order types are copied, and any other value leaves the
                     // order type at its default.
                     if ( StringUtil.StrCmp(AV27FieldOrderType, "None") == 0 )
                     {
                        AV8Field.gxTpr_Order.gxTpr_Type = "None";
                     }
                     else if ( StringUtil.StrCmp(AV27FieldOrderType, "Ascending") == 0 )
                     {
                        AV8Field.gxTpr_Order.gxTpr_Type = "Ascending";
                     }
                     else if ( StringUtil.StrCmp(AV27FieldOrderType, "Descending") == 0 )
                     {
                        AV8Field.gxTpr_Order.gxTpr_Type = "Descending";
                     }
                     else if ( StringUtil.StrCmp(AV27FieldOrderType, "Custom") == 0 )
                     {
                        AV8Field.gxTpr_Order.gxTpr_Type = "Custom";
                     }
                     // For a Custom order, OrderValues holds a JSON array of strings. It is
                     // decoded into AV30Values and copied in order, using 1-based indexes up to
                     // Count.
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Order.gxTpr_Type, "Custom") == 0 )
                     {
                        AV28FieldOrderValues = AV19XMLReader.GetAttributeByName("OrderValues");
                        AV30Values.FromJSonString(AV28FieldOrderValues, null);
                        AV61GXV1 = 1;
                        while ( AV61GXV1 <= AV30Values.Count )
                        {
                           AV29Value = AV30Values.GetString(AV61GXV1);
                           AV8Field.gxTpr_Order.gxTpr_Values.Add(AV29Value, 0);
                           AV61GXV1 = (int)(AV61GXV1+1);
                        }
                     }
                     AV25FieldExpandCollapse = AV19XMLReader.GetAttributeByName("ExpandCollapse");
                     if ( StringUtil.StrCmp(AV25FieldExpandCollapse, "ExpandAllVAlues") == 0 )
                     {
                        AV8Field.gxTpr_Expandcollapse.gxTpr_Type = "ExpandAllValues";
                     }
                     else if ( StringUtil.StrCmp(AV25FieldExpandCollapse, "CollapseAllValues") == 0 )
                     {
                        AV8Field.gxTpr_Expandcollapse.gxTpr_Type = "CollapseAllValues";
                     }
                     else if ( StringUtil.StrCmp(AV25FieldExpandCollapse, "ExpandSomeValues") == 0 )
                     {
                        AV8Field.gxTpr_Expandcollapse.gxTpr_Type = "ExpandSomeValues";
                     }
                     // Expanded values are loaded only for "ExpandSomeValues", the same way as the
                     // custom order values.
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Expandcollapse.gxTpr_Type, "ExpandSomeValues") == 0 )
                     {
                        AV32ExpandedValues = AV19XMLReader.GetAttributeByName("ExpandedValues");
                        AV30Values.FromJSonString(AV32ExpandedValues, null);
                        AV62GXV2 = 1;
                        while ( AV62GXV2 <= AV30Values.Count )
                        {
                           AV29Value = AV30Values.GetString(AV62GXV2);
                           AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Add(AV29Value, 0);
                           AV62GXV2 = (int)(AV62GXV2+1);
                        }
                     }
                     AV33FieldFilterType = AV19XMLReader.GetAttributeByName("FilterType");
                     if ( StringUtil.StrCmp(AV33FieldFilterType, "ShowAllValues") == 0 )
                     {
                        AV8Field.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
                     }
                     else if ( StringUtil.StrCmp(AV33FieldFilterType, "HideAllValues") == 0 )
                     {
                        AV8Field.gxTpr_Filter.gxTpr_Type = "HideAllValues";
                     }
                     else if ( StringUtil.StrCmp(AV33FieldFilterType, "ShowSomeValues") == 0 )
                     {
                        AV8Field.gxTpr_Filter.gxTpr_Type = "ShowSomeValues";
                     }
                     // Shown values are loaded only for "ShowSomeValues", again from a JSON array
                     // in an attribute.
                     if ( StringUtil.StrCmp(AV8Field.gxTpr_Filter.gxTpr_Type, "ShowSomeValues") == 0 )
                     {
                        AV35ShowedValues = AV19XMLReader.GetAttributeByName("ShowedValues");
                        AV30Values.FromJSonString(AV35ShowedValues, null);
                        AV63GXV3 = 1;
                        while ( AV63GXV3 <= AV30Values.Count )
                        {
                           AV29Value = AV30Values.GetString(AV63GXV3);
                           AV8Field.gxTpr_Filter.gxTpr_Values.Add(AV29Value, 0);
                           AV63GXV3 = (int)(AV63GXV3+1);
                        }
                     }
                     // Values styles are stored as JSON in an attribute and loaded straight into
                     // the field's collection.
                     AV36ValuesStylesJSON = AV19XMLReader.GetAttributeByName("ValuesStyles");
                     AV8Field.gxTpr_Valuesstyles.FromJSonString(AV36ValuesStylesJSON, null);
                  }
                  else
                  {
                     // A data field moves the overall counter and its own data counter. Axis
                     // counters do not move, so data positions count from 1 on their own unless
                     // AV53IgnoreType is set. For example, Rows, Datum, Rows gives the Datum field
                     // position 1 without the flag and 2 with it.
                     AV56LastPosition = (int)(AV56LastPosition+1);
                     AV42LastDataPosition = (int)(AV42LastDataPosition+1);
                     AV8Field.gxTpr_Position = (AV53IgnoreType ? AV56LastPosition : AV42LastDataPosition);
                     // Numeric attributes are parsed with "." as the decimal separator, whatever
                     // the current culture.
                     AV8Field.gxTpr_Targetvalue = NumberUtil.Val( AV19XMLReader.GetAttributeByName("TargetValue"), ".");
                     AV8Field.gxTpr_Maximumvalue = NumberUtil.Val( AV19XMLReader.GetAttributeByName("MaximumValue"), ".");
                     AV37ConditionalStylesJSON = AV19XMLReader.GetAttributeByName("ConditionalStyles");
                     AV8Field.gxTpr_Conditionalstyles.FromJSonString(AV37ConditionalStylesJSON, null);
                  }
                  // Picture and Style are still read from the Format element, before ReadType
                  // moves on to Actions.
                  AV8Field.gxTpr_Picture = AV19XMLReader.GetAttributeByName("Picture");
                  AV8Field.gxTpr_Style = AV19XMLReader.GetAttributeByName("Style");
                  AV19XMLReader.ReadType(1, "Actions");
                  AV8Field.gxTpr_Raiseitemclick = BooleanUtil.Val( AV19XMLReader.GetAttributeByName("RaiseItemClick"));
                  // Analytics settings are read only for fields whose Type is exactly "Datum".
                  if ( StringUtil.StrCmp(AV8Field.gxTpr_Type, "Datum") == 0 )
                  {
                     AV19XMLReader.ReadType(1, "Analytics");
                     AV8Field.gxTpr_Analytics.gxTpr_Showvaluesas = AV19XMLReader.GetAttributeByName("ShowValuesAs");
                     AV8Field.gxTpr_Analytics.gxTpr_Rollingaveragetype = AV19XMLReader.GetAttributeByName("RollingAverageType");
                     // The parsed value is cast to int, so a fractional term count such as "3.7"
                     // becomes 3.
                     AV8Field.gxTpr_Analytics.gxTpr_Rollingaverageterms = (int)(NumberUtil.Val( AV19XMLReader.GetAttributeByName("RollingAverageTerms"), "."));
                     AV8Field.gxTpr_Analytics.gxTpr_Differencefrom = AV19XMLReader.GetAttributeByName("DifferenceFrom");
                     AV8Field.gxTpr_Analytics.gxTpr_Showaspercentage = AV19XMLReader.GetAttributeByName("ShowAsPercentage");
                  }
               }
               AV16QueryInfo.gxTpr_Fields.Add(AV8Field, 0);
            }
            // A parameter named "today" in any casing is skipped, since a Today parameter is
            // always added after the loop.
            if ( ( StringUtil.StrCmp(AV19XMLReader.Name, "Parameter") == 0 ) && ( AV19XMLReader.NodeType == 1 ) )
            {
               AV20Parameter = new Sdtgxpl_Parameter(context);
               AV19XMLReader.ReadType(1, "Name");
               if ( StringUtil.StrCmp(StringUtil.Lower( AV19XMLReader.Value), "today") != 0 )
               {
                  AV20Parameter.gxTpr_Name = AV19XMLReader.Value;
                  AV19XMLReader.ReadType(1, "Description");
                  AV20Parameter.gxTpr_Description = AV19XMLReader.Value;
                  AV19XMLReader.ReadType(1, "Type");
                  AV26GXType = AV19XMLReader.Value;
                  // Same type-to-letter mapping as for fields, with C for any name not listed.
                  if ( StringUtil.StrCmp(AV26GXType, "Boolean") == 0 )
                  {
                     AV20Parameter.gxTpr_Type = "B";
                  }
                  else if ( StringUtil.StrCmp(AV26GXType, "Date") == 0 )
                  {
                     AV20Parameter.gxTpr_Type = "D";
                  }
                  else if ( StringUtil.StrCmp(AV26GXType, "DateTime") == 0 )
                  {
                     AV20Parameter.gxTpr_Type = "T";
                  }
                  else if ( StringUtil.StrCmp(AV26GXType, "Real") == 0 )
                  {
                     AV20Parameter.gxTpr_Type = "R";
                  }
                  else if ( StringUtil.StrCmp(AV26GXType, "Integer") == 0 )
                  {
                     AV20Parameter.gxTpr_Type = "I";
                  }
                  else if ( StringUtil.StrCmp(AV26GXType, "GUID") == 0 )
                  {
                     AV20Parameter.gxTpr_Type = "G";
                  }
                  else if ( StringUtil.StrCmp(AV26GXType, "GeoPoint") == 0 )
                  {
                     AV20Parameter.gxTpr_Type = "P";
                  }
                  else
                  {
                     AV20Parameter.gxTpr_Type = "C";
                  }
                  AV19XMLReader.ReadType(1, "IsCollection");
                  AV20Parameter.gxTpr_Iscollection = BooleanUtil.Val( AV19XMLReader.Value);
                  AV19XMLReader.ReadType(1, "Value");
                  // A value of "&today" in any casing is replaced with today's date string, and
                  // any other value is copied unchanged.
                  if ( StringUtil.StrCmp(StringUtil.Lower( AV19XMLReader.Value), "&today") == 0 )
                  {
                     AV20Parameter.gxTpr_Value = AV44TodayStr;
                  }
                  else
                  {
                     AV20Parameter.gxTpr_Value = AV19XMLReader.Value;
                  }
                  AV16QueryInfo.gxTpr_Parameters.Add(AV20Parameter, 0);
               }
            }
            if ( ( StringUtil.StrCmp(AV19XMLReader.Name, "TranslatableConstant") == 0 ) && ( AV19XMLReader.NodeType == 1 ) )
            {
               AV57TranslatableConstant = new Sdtgxpl_TranslatableConstant(context);
               AV19XMLReader.ReadType(1, "Name");
               AV57TranslatableConstant.gxTpr_Name = AV19XMLReader.Value;
               AV19XMLReader.ReadType(1, "Value");
               AV57TranslatableConstant.gxTpr_Value = AV19XMLReader.Value;
               AV16QueryInfo.gxTpr_Translatableconstants.Add(AV57TranslatableConstant, 0);
            }
            if ( ( StringUtil.StrCmp(AV19XMLReader.Name, "Query") == 0 ) && ( AV19XMLReader.NodeType == 2 ) )
            {
               AV12Fin2 = true;
            }
         }
         // Added after every parameter from the file, so Today is always the last parameter and
         // has type D.
         AV20Parameter = new Sdtgxpl_Parameter(context);
         AV20Parameter.gxTpr_Name = "Today";
         AV20Parameter.gxTpr_Type = "D";
         AV20Parameter.gxTpr_Value = AV44TodayStr;
         AV16QueryInfo.gxTpr_Parameters.Add(AV20Parameter, 0);
      }

      /// <summary>
      /// Closes connections only for a standalone instance (IsMain), then ends the procedure
      /// through ExitApp.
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
      /// Resets the working fields and creates the reader and file helper, rooted at the context's
      /// physical path. It also sets Gx_date to the context's current date, which S111 formats as
      /// the Today value. It clears the context's error code.
      /// </summary>
      public override void initialize( )
      {
         AV16QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV31AppNamespace = "";
         GXt_char1 = "";
         AV18XMLName = "";
         AV47File = new GxFile(context.GetPhysicalPath());
         AV48XSDAbsoluteName = "";
         AV19XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV44TodayStr = "";
         Gx_date = DateTime.MinValue;
         AV8Field = new Sdtgxpl_Field(context);
         AV26GXType = "";
         AV9FieldAxis = "";
         AV34FieldSubtotals = "";
         AV27FieldOrderType = "";
         AV28FieldOrderValues = "";
         AV30Values = new GxSimpleCollection<string>();
         AV29Value = "";
         AV25FieldExpandCollapse = "";
         AV32ExpandedValues = "";
         AV33FieldFilterType = "";
         AV35ShowedValues = "";
         AV36ValuesStylesJSON = "";
         AV37ConditionalStylesJSON = "";
         AV20Parameter = new Sdtgxpl_Parameter(context);
         AV57TranslatableConstant = new Sdtgxpl_TranslatableConstant(context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private int AV15nReturn ;
      /// <summary>
      /// Position counters shared by every field of one query: overall, axes only, each axis, and
      /// data only (AV42LastDataPosition).
      /// </summary>
      private int AV56LastPosition ;
      private int AV55LastAxesPosition ;
      private int AV49LastColumnsPosition ;
      private int AV50LastPagesPosition ;
      private int AV51LastRowsPosition ;
      private int AV61GXV1 ;
      private int AV62GXV2 ;
      private int AV63GXV3 ;
      private int AV42LastDataPosition ;
      private string AV43parm_AppNamespace ;
      private string AV45PrivateFolder ;
      private string AV17QueryName ;
      private string AV52OutputType ;
      private string AV31AppNamespace ;
      private string GXt_char1 ;
      private string AV18XMLName ;
      private string AV48XSDAbsoluteName ;
      private string AV44TodayStr ;
      private string AV26GXType ;
      private string AV9FieldAxis ;
      private string AV34FieldSubtotals ;
      private string AV27FieldOrderType ;
      private string AV28FieldOrderValues ;
      private string AV29Value ;
      private string AV25FieldExpandCollapse ;
      private string AV32ExpandedValues ;
      private string AV33FieldFilterType ;
      private string AV35ShowedValues ;
      private string AV36ValuesStylesJSON ;
      private string AV37ConditionalStylesJSON ;
      private DateTime Gx_date ;
      /// <summary>
      /// Set when the matching query has been loaded, and returned as the Found result.
      /// </summary>
      private bool AV13Found ;
      /// <summary>
      /// AV11Fin ends the outer Query search. AV12Fin2 is reused to end each of the two reading
      /// passes in S111.
      /// </summary>
      private bool AV11Fin ;
      private bool returnInSub ;
      private bool AV12Fin2 ;
      private bool AV53IgnoreType ;
      private bool AV54IgnoreAxis ;
      private Sdtgxpl_QueryInfo aP4_QueryInfo ;
      /// <summary>
      /// Receives the out value when executeUdp calls execute. executeUdp returns AV13Found rather
      /// than reading this field.
      /// </summary>
      private bool aP5_Found ;
      /// <summary>
      /// Single reader shared by executePrivate and S111. Its position is the state that passes
      /// between them.
      /// </summary>
      private GeneXus.XML.GXXMLReader AV19XMLReader ;
      /// <summary>
      /// Reused to decode the order, expanded and shown value arrays for each axis field.
      /// </summary>
      private GxSimpleCollection<string> AV30Values ;
      private GxFile AV47File ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_Parameter AV20Parameter ;
      private Sdtgxpl_QueryInfo AV16QueryInfo ;
      private Sdtgxpl_TranslatableConstant AV57TranslatableConstant ;
   }

}
