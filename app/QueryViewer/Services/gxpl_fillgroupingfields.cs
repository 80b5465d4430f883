/*
 * Adds date-part columns for year, semester, quarter, month and day of week to one recordset row,
 * one set for each entry in GroupingFieldsInfo. For each entry, gxpl_getfield looks up the field
 * definition named by its DataField in Fields. The Grouping flags of that definition choose which
 * parts to add. The source value is read from the row as text, and each part is inserted as a new
 * column ahead of it; semester, quarter, month and weekday values are localized labels from
 * context.GetMessage. The row is changed in place and handed back through the ref parameter.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;

#pragma warning disable 162,219,168,219

namespace QueryViewer.Services
{
	/// <summary>
	/// gxpl_fillgroupingfields
	/// </summary>
	public class gxpl_fillgroupingfields : GXProcedure
	{
		public gxpl_fillgroupingfields( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			// A main instance owns its context, and cleanup closes that context's connections at
			// the end.
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_fillgroupingfields( IGxContext context )
		{
			this.context = context;
			// With a caller's context, IsMain is false and the caller's connections stay open.
			IsMain = false;
		}

		public void execute( GXBaseCollection<Sdtgxpl_GroupingFieldInfo> aP0_GroupingFieldsInfo ,
                             GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                             GxSimpleCollection<string> aP2_RecordsetFieldNames ,
                             ref Sdtgxpl_Row aP3_Row )
		{
			this.AV24GroupingFieldsInfo = aP0_GroupingFieldsInfo;
			this.AV10Fields = aP1_Fields;
			this.AV22RecordsetFieldNames = aP2_RecordsetFieldNames;
			this.AV16Row = aP3_Row;
			initialize();
			executePrivate();
			aP3_Row=this.AV16Row;
		}

		public Sdtgxpl_Row executeUdp( GXBaseCollection<Sdtgxpl_GroupingFieldInfo> aP0_GroupingFieldsInfo ,
                                       GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                       GxSimpleCollection<string> aP2_RecordsetFieldNames )
		{
			execute(aP0_GroupingFieldsInfo, aP1_Fields, aP2_RecordsetFieldNames, ref aP3_Row);
			return AV16Row ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_GroupingFieldInfo> aP0_GroupingFieldsInfo ,
                                   GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                   GxSimpleCollection<string> aP2_RecordsetFieldNames ,
                                   ref Sdtgxpl_Row aP3_Row )
		{
			gxpl_fillgroupingfields objgxpl_fillgroupingfields;
			objgxpl_fillgroupingfields = new gxpl_fillgroupingfields();
			objgxpl_fillgroupingfields.AV24GroupingFieldsInfo = aP0_GroupingFieldsInfo;
			objgxpl_fillgroupingfields.AV10Fields = aP1_Fields;
			objgxpl_fillgroupingfields.AV22RecordsetFieldNames = aP2_RecordsetFieldNames;
			objgxpl_fillgroupingfields.AV16Row = aP3_Row;
			objgxpl_fillgroupingfields.context.SetSubmitInitialConfig(context);
			objgxpl_fillgroupingfields.initialize();
			// The row handed back below is read from this instance right after queuing, while the
			// worker instance edits the row it was given.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgxpl_fillgroupingfields));
			aP3_Row=this.AV16Row;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_fillgroupingfields)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				// The exception is logged and rethrown, so it still propagates on the pool thread.
				throw;
			}
		}

		/// <summary>
		/// Walks every grouping field and inserts one derived column per enabled grouping flag
		/// right before the source date column. Values are read as "yyyy-mm-dd..." text, so year is
		/// characters 1-4, month 6-7 and day 9-10.
		/// </summary>
		void executePrivate( )
		{
			/* Optimized group. */
			AV27GXV1 = 1;
			// GroupingFieldsInfo is walked from 1 to Count, and that order decides how positions
			// are shifted.
			while ( AV27GXV1 <= AV24GroupingFieldsInfo.Count )
			{
				AV23GroupingFieldInfo = ((Sdtgxpl_GroupingFieldInfo)AV24GroupingFieldsInfo.Item(AV27GXV1));
				// Offset counts the columns inserted so far for the current field, so it restarts
				// at zero for each field.
				AV14Offset = 0;
				// OldFieldNameIndex is the field's position before any grouping column was
				// inserted into the row.
				AV15OldColumnIndex = AV23GroupingFieldInfo.gxTpr_Oldfieldnameindex;
				// The columns added for each field handled before this one move this field's
				// column along when their own source column comes before it.
				AV28i = 1;
				while ( AV28i < AV27GXV1 )
				{
					// Only earlier fields with a strictly smaller old index shift this one.
					// Example: field 1 at old index 3 added 2 columns, so field 2 at old index 5
					// is now read at 7, while a field at old index 2 or 3 stays put.
					if ( ((Sdtgxpl_GroupingFieldInfo)AV24GroupingFieldsInfo.Item(AV28i)).gxTpr_Oldfieldnameindex < AV23GroupingFieldInfo.gxTpr_Oldfieldnameindex )
					{
						// GetNumeric(AV28i) returns how many columns field AV28i added.
						// AddedColumns holds one count per earlier field, in the same order.
						AV15OldColumnIndex = (int)(AV15OldColumnIndex+AV29AddedColumns.GetNumeric(AV28i));
					}
					AV28i = (int)(AV28i+1);
				}
				GXt_Sdtgxpl_Field1 = AV9Field;
				// The lookup result comes back through the temporary GXt_Sdtgxpl_Field1 and is
				// then copied into AV9Field.
				new gxpl_getfield(context ).execute(  AV10Fields,  AV23GroupingFieldInfo.gxTpr_Datafield, out  GXt_Sdtgxpl_Field1) ;
				AV9Field = GXt_Sdtgxpl_Field1;
				// Offset is still 0 here, so this reads the source column itself. AV17Value keeps
				// that object while columns are inserted ahead of it, so every part below reads
				// the same source text.
				AV17Value = ((Sdtgxpl_Value)AV16Row.gxTpr_Columns.Item(AV15OldColumnIndex + AV14Offset));
				if ( AV9Field.gxTpr_Grouping.gxTpr_Groupbyyear )
				{
					AV14Offset = (int)(AV14Offset+1);
					AV12NewValue = new Sdtgxpl_Value(context);
					// A null source gives a null part, but the column is still inserted, so the
					// number of added columns depends only on the flags.
					AV12NewValue.gxTpr_Isnull = AV17Value.gxTpr_Isnull;
					if ( ! AV17Value.gxTpr_Isnull )
					{
						// Substring is 1-based, so characters 1 to 4 are the year digits.
						AV12NewValue.gxTpr_Value = StringUtil.Substring( AV17Value.gxTpr_Value, 1, 4);
					}
					// With Offset 1 the new column takes position Old and the source moves to
					// Old+1. The next part, with Offset 2, lands at Old+1, so the parts end up in
					// the order year, semester, quarter, month, weekday and then the source.
					AV16Row.gxTpr_Columns.Add(AV12NewValue, AV15OldColumnIndex+AV14Offset+0-1);
				}
				if ( AV9Field.gxTpr_Grouping.gxTpr_Groupbysemester )
				{
					AV14Offset = (int)(AV14Offset+1);
					AV12NewValue = new Sdtgxpl_Value(context);
					AV12NewValue.gxTpr_Isnull = AV17Value.gxTpr_Isnull;
					if ( ! AV17Value.gxTpr_Isnull )
					{
						// Month "07" gives (7-1)/6 = 1, so the semester is 2. Month "06" gives 5/6
						// = 0.83, which the long cast truncates to 0, so the semester is 1.
						AV13NewValueInt = (int)(NumberUtil.Int((long)((NumberUtil.Val( StringUtil.Substring( AV17Value.gxTpr_Value, 6, 2), ".")-1)/ (decimal)(6)))+1);
						// A month outside 1 to 12 matches neither branch, so no label is set.
						if ( AV13NewValueInt == 1 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewer1stSemester", "");
						}
						else if ( AV13NewValueInt == 2 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewer2ndSemester", "");
						}
					}
					AV16Row.gxTpr_Columns.Add(AV12NewValue, AV15OldColumnIndex+AV14Offset+0-1);
				}
				if ( AV9Field.gxTpr_Grouping.gxTpr_Groupbyquarter )
				{
					AV14Offset = (int)(AV14Offset+1);
					AV12NewValue = new Sdtgxpl_Value(context);
					AV12NewValue.gxTpr_Isnull = AV17Value.gxTpr_Isnull;
					if ( ! AV17Value.gxTpr_Isnull )
					{
						// Month "11" gives (11-1)/3 = 3.33, which truncates to 3, so the quarter
						// is 4. Month "01" gives 0, so the quarter is 1.
						AV13NewValueInt = (int)(NumberUtil.Int((long)((NumberUtil.Val( StringUtil.Substring( AV17Value.gxTpr_Value, 6, 2), ".")-1)/ (decimal)(3)))+1);
						if ( AV13NewValueInt == 1 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewer1stQuarter", "");
						}
						else if ( AV13NewValueInt == 2 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewer2ndQuarter", "");
						}
						else if ( AV13NewValueInt == 3 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewer3rdQuarter", "");
						}
						else if ( AV13NewValueInt == 4 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewer4thQuarter", "");
						}
					}
					AV16Row.gxTpr_Columns.Add(AV12NewValue, AV15OldColumnIndex+AV14Offset+0-1);
				}
				if ( AV9Field.gxTpr_Grouping.gxTpr_Groupbymonth )
				{
					AV14Offset = (int)(AV14Offset+1);
					AV12NewValue = new Sdtgxpl_Value(context);
					AV12NewValue.gxTpr_Isnull = AV17Value.gxTpr_Isnull;
					if ( ! AV17Value.gxTpr_Isnull )
					{
						// Characters 6 and 7 are parsed directly as the month number, so "03"
						// becomes 3 and selects the March label.
						AV13NewValueInt = (int)NumberUtil.Val( StringUtil.Substring( AV17Value.gxTpr_Value, 6, 2), ".");
						if ( AV13NewValueInt == 1 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerJanuary", "");
						}
						else if ( AV13NewValueInt == 2 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerFebruary", "");
						}
						else if ( AV13NewValueInt == 3 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerMarch", "");
						}
						else if ( AV13NewValueInt == 4 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerApril", "");
						}
						else if ( AV13NewValueInt == 5 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerMay", "");
						}
						else if ( AV13NewValueInt == 6 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerJune", "");
						}
						else if ( AV13NewValueInt == 7 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerJuly", "");
						}
						else if ( AV13NewValueInt == 8 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerAugust", "");
						}
						else if ( AV13NewValueInt == 9 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerSeptember", "");
						}
						else if ( AV13NewValueInt == 10 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerOctober", "");
						}
						else if ( AV13NewValueInt == 11 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerNovember", "");
						}
						else if ( AV13NewValueInt == 12 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerDecember", "");
						}
					}
					AV16Row.gxTpr_Columns.Add(AV12NewValue, AV15OldColumnIndex+AV14Offset+0-1);
				}
				if ( AV9Field.gxTpr_Grouping.gxTpr_Groupbydayofweek )
				{
					AV14Offset = (int)(AV14Offset+1);
					AV12NewValue = new Sdtgxpl_Value(context);
					AV12NewValue.gxTpr_Isnull = AV17Value.gxTpr_Isnull;
					if ( ! AV17Value.gxTpr_Isnull )
					{
						// The date is rebuilt from the year, month and day text (characters 1-4,
						// 6-7 and 9-10). The branches below map the Dow result 1 to Sunday through
						// 7 to Saturday.
						AV13NewValueInt = (int)(DateTimeUtil.Dow((DateTime)(context.localUtil.YMDToD( (int)NumberUtil.Val( StringUtil.Substring( AV17Value.gxTpr_Value, 1, 4), "."), (int)NumberUtil.Val( StringUtil.Substring( AV17Value.gxTpr_Value, 6, 2), "."), (int)NumberUtil.Val( StringUtil.Substring( AV17Value.gxTpr_Value, 9, 2), ".")))));
						if ( AV13NewValueInt == 1 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerSunday", "");
						}
						else if ( AV13NewValueInt == 2 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerMonday", "");
						}
						else if ( AV13NewValueInt == 3 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerTuesday", "");
						}
						else if ( AV13NewValueInt == 4 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerWednesday", "");
						}
						else if ( AV13NewValueInt == 5 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerThursday", "");
						}
						else if ( AV13NewValueInt == 6 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerFriday", "");
						}
						else if ( AV13NewValueInt == 7 )
						{
							AV12NewValue.gxTpr_Value = context.GetMessage( "GXPL_QViewerSaturday", "");
						}
					}
					AV16Row.gxTpr_Columns.Add(AV12NewValue, AV15OldColumnIndex+AV14Offset+0-1);
				}
				// Grouping fields are handled in list order. Each one inserts columns, and their
				// number is kept so that any later OldColumnIndex allows for them.
				AV29AddedColumns.Add(AV14Offset, 0);
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			// cleanup runs after every grouping field has been processed, and only a main instance
			// closes its connections.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV23GroupingFieldInfo = new Sdtgxpl_GroupingFieldInfo(context);
			AV9Field = new Sdtgxpl_Field(context);
			GXt_Sdtgxpl_Field1 = new Sdtgxpl_Field(context);
			AV17Value = new Sdtgxpl_Value(context);
			AV12NewValue = new Sdtgxpl_Value(context);
			// A new AddedColumns collection is created on each call, so shift counts from one row
			// never carry into the next.
			AV29AddedColumns = new GxSimpleCollection<int>();
			context.Gx_err = 0;
		}

		private int AV27GXV1 ;
		private int AV14Offset ;
		private int AV15OldColumnIndex ;
		private int AV13NewValueInt ;
		private int AV28i ;
		private Sdtgxpl_Row aP3_Row ;
		private GxSimpleCollection<string> AV22RecordsetFieldNames ;
		private GxSimpleCollection<int> AV29AddedColumns ;
		private GXBaseCollection<Sdtgxpl_Field> AV10Fields ;
		private GXBaseCollection<Sdtgxpl_GroupingFieldInfo> AV24GroupingFieldsInfo ;
		private Sdtgxpl_Field AV9Field ;
		private Sdtgxpl_Field GXt_Sdtgxpl_Field1 ;
		private Sdtgxpl_GroupingFieldInfo AV23GroupingFieldInfo ;
		private Sdtgxpl_Value AV17Value ;
		private Sdtgxpl_Value AV12NewValue ;
		private Sdtgxpl_Row AV16Row ;
	}

}
