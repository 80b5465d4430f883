/*
 * Pivots a recordset in place. For each "for each" field that gxpl_getforeachfieldsinfo reports,
 * the distinct values of its source column become new columns, each target column is split into
 * one column per value, and the source column and its field are dropped. execute copies the
 * by-reference arguments into fields, calls initialize, runs executePrivate, and hands the changed
 * objects back. When a split target field has an aggregation, S121 collapses matching rows through
 * a subtotals grid. Column indexes come from Allfieldnames and field indexes from
 * gxpl_getfieldindex, so both lists and each row's Columns must stay aligned as items are inserted
 * and removed.
 */
using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// Procedure object whose fields hold the working state shared by executePrivate, S111 and S121
	/// during one call.
	/// </summary>
	public class gxpl_pivotrecordset : GeneXus.Procedure.GXProcedure
	{
		int AV66GXV1 ;
		int AV46SourceFieldIndex ;
		int AV42SourceColumnIndex ;
		int AV67GXV2 ;
		int AV60ValuePosition ;
		/// <summary>
		/// 1 when any row has a null source value, else 0; null then takes new column 1 and every
		/// distinct value shifts one position right.
		/// </summary>
		int AV37Offset ;
		/// <summary>
		/// Number of columns each target column is split into: the null slot, if any, plus the
		/// count of distinct non-null source values.
		/// </summary>
		int AV14CantNewFields ;
		int AV68GXV3 ;
		int AV27i ;
		int AV52TargetColumnIndex ;
		int AV30j ;
		int AV56TargetFieldIndex ;
		int AV63Position ;
		int GXt_int2 ;
		int AV41RowIndex ;
		int AV19EquivalentToIndex ;
		string AV58TextForNullValues ;
		string AV43SourceDataField ;
		string AV53TargetDataField ;
		string AV34NewValueStr ;
		string AV15Caption ;
		string AV31Name ;
		string AV16DataField ;
		string AV12AverageNumerator ;
		string AV11AverageDenominator ;
		string AV62ClientSideFormula ;
		string GXt_char4 ;
		string AV50SpecialFieldTypeDummy ;
		string AV20EquivalentToIndexStr ;
		/// <summary>
		/// Set by S111 when any split target field has a non-empty aggregation; tells
		/// executePrivate to run S121.
		/// </summary>
		bool AV9AggregateRows ;
		bool returnInSub ;
		bool AV36NullIncludedInSource ;
		bool AV59ValueAlreadyExists ;
		bool AV61IsClientSideFormula ;
		bool AV26Found ;
		bool GXt_boolean9 ;
		GxSimpleCollection<int> AV8AggregableFieldIndexes ;
		GxSimpleCollection<int> AV35NotAggregableFieldIndexes ;
		GxSimpleCollection<int> AV17EquivalentRowIndexes ;
		Sdtgxpl_Recordset aP0_Recordset ;
		GXBaseCollection<Sdtgxpl_Field> aP1_Fields ;
		Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ;
		GxSimpleCollection<string> AV54TargetDataFields ;
		GxSimpleCollection<string> GXt_objcol_char3 ;
		/// <summary>
		/// Distinct non-null source values, each inserted at the position gxpl_searchvalueposition
		/// returned; entry j maps to new column j plus the null offset.
		/// </summary>
		GxSimpleCollection<string> AV47SourceNotNullValues ;
		GXBaseCollection<Sdtgxpl_Field> AV23Fields ;
		GXBaseCollection<Sdtgxpl_ForEachFieldInfo> AV25ForEachFieldsInfo ;
		GXBaseCollection<Sdtgxpl_ForEachFieldInfo> GXt_objcol_Sdtgxpl_ForEachFieldInfo1 ;
		GXBaseCollection<Sdtgxpl_IndexOrder> AV38OrdersDummy ;
		/// <summary>
		/// Maps each non-aggregable field's data field to the recordset's index count recorded
		/// after its index was built; gxpl_getequivalentrows reads it.
		/// </summary>
		Sdtgxpl_Dictionary AV29IndexPositions ;
		/// <summary>
		/// Maps a row number, as trimmed text, to the row number it is equivalent to; rows found
		/// here are merged and removed.
		/// </summary>
		Sdtgxpl_Dictionary AV18EquivalentRows ;
		Sdtgxpl_Dictionary GXt_Sdtgxpl_Dictionary7 ;
		Sdtgxpl_Field AV45SourceField ;
		Sdtgxpl_Field AV55TargetField ;
		Sdtgxpl_Field AV32NewField ;
		Sdtgxpl_Field GXt_Sdtgxpl_Field5 ;
		Sdtgxpl_Field AV22FieldAux ;
		Sdtgxpl_ForEachFieldInfo AV24ForEachFieldInfo ;
		Sdtgxpl_Index AV28Index ;
		Sdtgxpl_Index GXt_Sdtgxpl_Index8 ;
		Sdtgxpl_Value AV48SourceValue ;
		Sdtgxpl_Value AV57TargetValue ;
		Sdtgxpl_Value AV33NewValue ;
		Sdtgxpl_Recordset AV39Recordset ;
		Sdtgxpl_Row AV40Row ;
		Sdtgxpl_SpecialFieldsInfo AV49SpecialFieldsInfo ;
		Sdtgxpl_SubtotalsGrid AV51SubtotalsGrid ;
		Sdtgxpl_SubtotalsGrid GXt_Sdtgxpl_SubtotalsGrid6 ;

		/// <summary>
		/// Standalone constructor: creates its own context, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public gxpl_pivotrecordset( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Constructor for calls from another procedure; it shares the caller's context, and
		/// cleanup leaves that context's connections open.
		/// </summary>
		public gxpl_pivotrecordset( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously. Recordset, Fields and SpecialFieldsInfo are modified and returned
		/// through the ref arguments; TextForNullValues becomes the caption of each null column.
		/// </summary>
		public void execute( ref Sdtgxpl_Recordset aP0_Recordset ,
		                     ref GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
		                     ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
		                     string aP3_TextForNullValues )
		{
			this.AV39Recordset = aP0_Recordset;
			this.AV23Fields = aP1_Fields;
			this.AV49SpecialFieldsInfo = aP2_SpecialFieldsInfo;
			this.AV58TextForNullValues = aP3_TextForNullValues;
			initialize();
			executePrivate();
			aP0_Recordset=this.AV39Recordset;
			aP1_Fields=this.AV23Fields;
			aP2_SpecialFieldsInfo=this.AV49SpecialFieldsInfo;
		}

		/// <summary>
		/// Runs the pivot on a new instance in a thread-pool worker, with the submit configuration
		/// taken from this context. initialize runs on that instance before it is queued, so its
		/// collections exist when executePrivate starts.
		/// </summary>
		public void executeSubmit( ref Sdtgxpl_Recordset aP0_Recordset ,
		                           ref GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
		                           ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
		                           string aP3_TextForNullValues )
		{
			gxpl_pivotrecordset objgxpl_pivotrecordset;
			objgxpl_pivotrecordset = new gxpl_pivotrecordset();
			objgxpl_pivotrecordset.AV39Recordset = aP0_Recordset;
			objgxpl_pivotrecordset.AV23Fields = aP1_Fields;
			objgxpl_pivotrecordset.AV49SpecialFieldsInfo = aP2_SpecialFieldsInfo;
			objgxpl_pivotrecordset.AV58TextForNullValues = aP3_TextForNullValues;
			objgxpl_pivotrecordset.context.SetSubmitInitialConfig(context);
			objgxpl_pivotrecordset.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_pivotrecordset);
			aP0_Recordset=this.AV39Recordset;
			aP1_Fields=this.AV23Fields;
			aP2_SpecialFieldsInfo=this.AV49SpecialFieldsInfo;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception from the worker's executePrivate to the
		/// event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_pivotrecordset)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Lists the fields that drive a pivot, each with a source data field and its target
			// data fields.
			GXt_objcol_Sdtgxpl_ForEachFieldInfo1 = AV25ForEachFieldsInfo;
			new gxpl_getforeachfieldsinfo(context ).execute( AV23Fields, out  GXt_objcol_Sdtgxpl_ForEachFieldInfo1) ;
			AV25ForEachFieldsInfo = GXt_objcol_Sdtgxpl_ForEachFieldInfo1;
			// Items are 1-based. Each pass pivots one source field, and later passes see the
			// fields and columns that earlier passes rewrote.
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV25ForEachFieldsInfo.Count )
			{
				AV24ForEachFieldInfo = ((Sdtgxpl_ForEachFieldInfo)AV25ForEachFieldsInfo.Item(AV66GXV1));
				AV43SourceDataField = AV24ForEachFieldInfo.gxTpr_Sourcedatafield;
				GXt_int2 = AV46SourceFieldIndex;
				new gxpl_getfieldindex(context ).execute( AV23Fields, AV43SourceDataField, out  GXt_int2) ;
				AV46SourceFieldIndex = GXt_int2;
				// Allfieldnames lists columns in row order, so this is the source column's
				// position in each row's Columns.
				AV42SourceColumnIndex = AV39Recordset.gxTpr_Allfieldnames.IndexOf(AV43SourceDataField);
				GXt_objcol_char3 = AV54TargetDataFields;
				// Target data fields are the field info's Targetdatafields that are among all field
				// names, kept in the order of all field names.
				new gxpl_subtract(context ).execute(  AV39Recordset.gxTpr_Allfieldnames,  AV24ForEachFieldInfo.gxTpr_Targetdatafields, out  GXt_objcol_char3) ;
				AV54TargetDataFields = GXt_objcol_char3;
				// Reset for each source field so that only this field's targets decide whether
				// rows are aggregated.
				AV9AggregateRows = false;
				/* Execute user subroutine: 'REMOVE FOREACH FIELD' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV9AggregateRows )
				{
					/* Execute user subroutine: 'AGGREGATE ROWS OF PIVOTED RECORDSET' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV66GXV1 = (int)(AV66GXV1+1);
			}
			// With no rows at all and some data field needed, the quantity field is switched on.
			if ( AV49SpecialFieldsInfo.gxTpr_Somedatafieldneeded && ! AV49SpecialFieldsInfo.gxTpr_Quantityfieldneeded && ( AV39Recordset.gxTpr_Rows.Count == 0 ) )
			{
				AV49SpecialFieldsInfo.gxTpr_Quantityfieldneeded = true;
			}
			// Set only when at least one pivot ran: Realfieldnames is rebuilt from a JSON
			// serialization of the rewritten Allfieldnames, and the rewritten Fields are stored as
			// Fieldsafterpivoting.
			if ( AV25ForEachFieldsInfo.Count > 0 )
			{
				AV39Recordset.gxTpr_Realfieldnames.FromJSonString(AV39Recordset.gxTpr_Allfieldnames.ToJSonString(false), null);
				AV39Recordset.gxTpr_Pivoted = true;
				AV39Recordset.gxTpr_Fieldsafterpivoting = AV23Fields;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'REMOVE FOREACH FIELD' Routine */
			returnInSub = false;
			// A source field that is not found in Fields (index 0 or less) leaves the recordset
			// unchanged for this pass.
			if ( AV46SourceFieldIndex > 0 )
			{
				AV45SourceField = ((Sdtgxpl_Field)AV23Fields.Item(AV46SourceFieldIndex));
				AV36NullIncludedInSource = false;
				AV47SourceNotNullValues.Clear();
				// First pass collects the distinct non-null source values. Example: values A,
				// null, B, A give the list [A, B] and set the null flag.
				AV67GXV2 = 1;
				while ( AV67GXV2 <= AV39Recordset.gxTpr_Rows.Count )
				{
					AV40Row = ((Sdtgxpl_Row)AV39Recordset.gxTpr_Rows.Item(AV67GXV2));
					AV48SourceValue = ((Sdtgxpl_Value)AV40Row.gxTpr_Columns.Item(AV42SourceColumnIndex));
					if ( AV48SourceValue.gxTpr_Isnull )
					{
						AV36NullIncludedInSource = true;
					}
					else
					{
						new gxpl_searchvalueposition(context ).execute(  AV47SourceNotNullValues,  AV48SourceValue.gxTpr_Value,  AV45SourceField.gxTpr_Gxtype, out  AV60ValuePosition, out  AV59ValueAlreadyExists) ;
					}
					// A value is inserted only the first time it is seen, at the position the
					// search returned.
					if ( ! AV48SourceValue.gxTpr_Isnull && ! AV59ValueAlreadyExists )
					{
						AV47SourceNotNullValues.Add(AV48SourceValue.gxTpr_Value, AV60ValuePosition);
					}
					AV67GXV2 = (int)(AV67GXV2+1);
				}
				// Example: the values above give offset 1 and 3 new columns, in the order null, A,
				// B.
				AV37Offset = (AV36NullIncludedInSource ? 1 : 0);
				AV14CantNewFields = AV37Offset+AV47SourceNotNullValues.Count;
				AV68GXV3 = 1;
				// Second pass rewrites each row's columns.
				while ( AV68GXV3 <= AV39Recordset.gxTpr_Rows.Count )
				{
					AV40Row = ((Sdtgxpl_Row)AV39Recordset.gxTpr_Rows.Item(AV68GXV3));
					AV48SourceValue = ((Sdtgxpl_Value)AV40Row.gxTpr_Columns.Item(AV42SourceColumnIndex));
					// Null rows go to column 1. Other rows go to their list position plus the
					// offset, so B lands in column 3 in the example.
					if ( AV48SourceValue.gxTpr_Isnull )
					{
						AV60ValuePosition = 1;
					}
					else
					{
						new gxpl_searchvalueposition(context ).execute(  AV47SourceNotNullValues,  AV48SourceValue.gxTpr_Value,  AV45SourceField.gxTpr_Gxtype, out  AV60ValuePosition, out  AV59ValueAlreadyExists) ;
						AV60ValuePosition += AV37Offset;
					}
					// Targets are handled last to first. Inserting after a later column never
					// moves an earlier one, so indexes read from the still unchanged Allfieldnames
					// stay valid for targets not yet processed.
					AV27i = AV54TargetDataFields.Count;
					while ( AV27i >= 1 )
					{
						AV53TargetDataField = AV54TargetDataFields.GetString(AV27i);
						AV52TargetColumnIndex = AV39Recordset.gxTpr_Allfieldnames.IndexOf(AV53TargetDataField);
						AV57TargetValue = ((Sdtgxpl_Value)AV40Row.gxTpr_Columns.Item(AV52TargetColumnIndex));
						AV30j = 1;
						// Inserts CantNewFields values right after the target column; only the one
						// at the row's position carries the target's value and null flag. Example:
						// with 3 columns and position 2, target T at column 5 becomes null, T,
						// null at columns 5 to 7 once the original is removed.
						while ( AV30j <= AV14CantNewFields )
						{
							AV33NewValue = new Sdtgxpl_Value(context);
							if ( AV30j == AV60ValuePosition )
							{
								AV33NewValue.gxTpr_Isnull = AV57TargetValue.gxTpr_Isnull;
								AV33NewValue.gxTpr_Value = AV57TargetValue.gxTpr_Value;
							}
							else
							{
								AV33NewValue.gxTpr_Isnull = true;
							}
							AV40Row.gxTpr_Columns.Add(AV33NewValue, AV52TargetColumnIndex+AV30j);
							AV30j = (int)(AV30j+1);
						}
						AV40Row.gxTpr_Columns.RemoveItem(AV52TargetColumnIndex);
						AV27i = (int)(AV27i-1);
					}
					// Allfieldnames is not changed during this pass, so this is the source
					// column's original position.
					AV42SourceColumnIndex = AV39Recordset.gxTpr_Allfieldnames.IndexOf(AV43SourceDataField);
					AV40Row.gxTpr_Columns.RemoveItem(AV42SourceColumnIndex);
					AV68GXV3 = (int)(AV68GXV3+1);
				}
				// After all rows, Fields and Allfieldnames are rewritten the same way, again last
				// target first, so they match the new row layout.
				AV27i = AV54TargetDataFields.Count;
				while ( AV27i >= 1 )
				{
					AV53TargetDataField = AV54TargetDataFields.GetString(AV27i);
					AV52TargetColumnIndex = AV39Recordset.gxTpr_Allfieldnames.IndexOf(AV53TargetDataField);
					GXt_int2 = AV56TargetFieldIndex;
					new gxpl_getfieldindex(context ).execute( AV23Fields, AV53TargetDataField, out  GXt_int2) ;
					AV56TargetFieldIndex = GXt_int2;
					AV55TargetField = ((Sdtgxpl_Field)AV23Fields.Item(AV56TargetFieldIndex));
					// An aggregation on any split target means rows that differed only in the
					// source value can now be merged by S121.
					if ( StringUtil.StrCmp(AV55TargetField.gxTpr_Aggregation, "") != 0 )
					{
						AV9AggregateRows = true;
					}
					AV30j = 1;
					while ( AV30j <= AV14CantNewFields )
					{
						// Column 1 is the null slot when nulls occurred, and its caption is the
						// caller's text for nulls.
						if ( (AV30j==1) && AV36NullIncludedInSource )
						{
							AV34NewValueStr = AV58TextForNullValues;
						}
						else
						{
							AV34NewValueStr = StringUtil.Trim( AV47SourceNotNullValues.GetString(AV30j-AV37Offset));
						}
						AV15Caption = AV34NewValueStr;
						// Name uses the value text, but the data field uses the column number (for
						// example Sales_2 for the second new column), so data fields stay distinct
						// whatever the values contain.
						AV31Name = AV55TargetField.gxTpr_Name+"_"+StringUtil.Trim( AV34NewValueStr);
						AV16DataField = AV55TargetField.gxTpr_Datafield+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV30j), 8, 0));
						// New fields take positions after the target's own: the target's position
						// plus j.
						AV63Position = AV55TargetField.gxTpr_Position+AV30j;
						// Average fields get numerator and denominator data fields built from the
						// target data field, a localized separator message and j.
						if ( StringUtil.StrCmp(AV55TargetField.gxTpr_Aggregation, "Average") == 0 )
						{
							AV12AverageNumerator = AV55TargetField.gxTpr_Datafield+context.GetMessage( "_N_", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV30j), 8, 0));
							AV11AverageDenominator = AV55TargetField.gxTpr_Datafield+context.GetMessage( "_D_", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV30j), 8, 0));
						}
						else
						{
							AV12AverageNumerator = "";
							AV11AverageDenominator = "";
						}
						// Client-side formulas are rewritten for this particular value by
						// gxpl_getclientsideformulaforvalue.
						if ( AV55TargetField.gxTpr_Isclientsideformula )
						{
							AV61IsClientSideFormula = true;
							GXt_char4 = AV62ClientSideFormula;
							new gxpl_getclientsideformulaforvalue(context ).execute( AV53TargetDataField,  StringUtil.Trim( AV34NewValueStr),  AV55TargetField.gxTpr_Clientsideformula, out  GXt_char4) ;
							AV62ClientSideFormula = GXt_char4;
						}
						else
						{
							AV61IsClientSideFormula = false;
							AV62ClientSideFormula = "";
						}
						GXt_Sdtgxpl_Field5 = AV32NewField;
						new gxpl_makefield(context ).execute( AV31Name,  AV16DataField,  AV15Caption,  AV55TargetField.gxTpr_Gxtype,  AV55TargetField.gxTpr_Picture,  AV55TargetField.gxTpr_Visible,  AV55TargetField.gxTpr_Type,  AV55TargetField.gxTpr_Axis,  AV63Position,  false,  AV50SpecialFieldTypeDummy,  AV55TargetField.gxTpr_Candragtopages,  AV55TargetField.gxTpr_Raiseitemclick,  AV55TargetField.gxTpr_Aggregation,  "",  "Yes",  AV12AverageNumerator,  AV11AverageDenominator,  AV61IsClientSideFormula,  AV62ClientSideFormula,  AV55TargetField.gxTpr_Analytics.gxTpr_Showvaluesas,  AV55TargetField.gxTpr_Analytics.gxTpr_Rollingaveragetype,  AV55TargetField.gxTpr_Analytics.gxTpr_Rollingaverageterms,  AV55TargetField.gxTpr_Analytics.gxTpr_Differencefrom,  AV55TargetField.gxTpr_Analytics.gxTpr_Showaspercentage, out  GXt_Sdtgxpl_Field5) ;
						AV32NewField = GXt_Sdtgxpl_Field5;
						// Inserted after the original target in both lists. Removing the original
						// below shifts the new entries down by one into the target's old slot.
						AV23Fields.Add(AV32NewField, AV56TargetFieldIndex+AV30j);
						AV39Recordset.gxTpr_Allfieldnames.Add(AV32NewField.gxTpr_Datafield, AV52TargetColumnIndex+AV30j);
						AV30j = (int)(AV30j+1);
					}
					AV23Fields.RemoveItem(AV56TargetFieldIndex);
					AV39Recordset.gxTpr_Allfieldnames.RemoveItem(AV52TargetColumnIndex);
					AV27i = (int)(AV27i-1);
				}
				// The source indexes are looked up again because the inserts and removals above
				// have moved them.
				AV42SourceColumnIndex = AV39Recordset.gxTpr_Allfieldnames.IndexOf(AV43SourceDataField);
				GXt_int2 = AV46SourceFieldIndex;
				new gxpl_getfieldindex(context ).execute( AV23Fields, AV43SourceDataField, out  GXt_int2) ;
				AV46SourceFieldIndex = GXt_int2;
				AV39Recordset.gxTpr_Allfieldnames.RemoveItem(AV42SourceColumnIndex);
				AV23Fields.RemoveItem(AV46SourceFieldIndex);
			}
		}

		/// <summary>
		/// Collapses rows that match on the non-aggregable fields, merges their aggregable values
		/// through a subtotals grid, then rebuilds the recordset from that grid.
		/// </summary>
		protected void S121( )
		{
			/* 'AGGREGATE ROWS OF PIVOTED RECORDSET' Routine */
			returnInSub = false;
			// Field numbers are 1-based positions in Fields, split by whether the field has an
			// aggregation.
			AV8AggregableFieldIndexes.Clear();
			AV35NotAggregableFieldIndexes.Clear();
			AV27i = 1;
			while ( AV27i <= AV23Fields.Count )
			{
				AV22FieldAux = ((Sdtgxpl_Field)AV23Fields.Item(AV27i));
				if ( StringUtil.StrCmp(AV22FieldAux.gxTpr_Aggregation, "") != 0 )
				{
					AV8AggregableFieldIndexes.Add(AV27i, 0);
				}
				else
				{
					AV35NotAggregableFieldIndexes.Add(AV27i, 0);
				}
				AV27i = (int)(AV27i+1);
			}
			GXt_Sdtgxpl_SubtotalsGrid6 = AV51SubtotalsGrid;
			new gxpl_getsubtotalsgrid(context ).execute(  AV39Recordset,  AV23Fields,  AV8AggregableFieldIndexes, out  GXt_Sdtgxpl_SubtotalsGrid6) ;
			AV51SubtotalsGrid = GXt_Sdtgxpl_SubtotalsGrid6;
			// When non-aggregable fields exist, rows are grouped by equivalence on those fields'
			// indexes. Otherwise every row collapses into row 1.
			if ( AV35NotAggregableFieldIndexes.Count > 0 )
			{
				// Indexes are rebuilt from scratch for the non-aggregable fields only.
				AV39Recordset.gxTpr_Indexes.Clear();
				GXt_Sdtgxpl_Dictionary7 = AV29IndexPositions;
				new gxpl_newdictionary(context ).execute( "C", "I", out  GXt_Sdtgxpl_Dictionary7) ;
				AV29IndexPositions = GXt_Sdtgxpl_Dictionary7;
				AV27i = 1;
				while ( AV27i <= AV35NotAggregableFieldIndexes.Count )
				{
					AV22FieldAux = ((Sdtgxpl_Field)AV23Fields.Item(AV35NotAggregableFieldIndexes.GetNumeric(AV27i)));
					GXt_Sdtgxpl_Index8 = AV28Index;
					new gxpl_getfullindex(context ).execute( AV22FieldAux.gxTpr_Datafield,  AV38OrdersDummy,  AV23Fields, ref  AV39Recordset,  AV49SpecialFieldsInfo, out  GXt_Sdtgxpl_Index8) ;
					AV28Index = GXt_Sdtgxpl_Index8;
					// Stores, for each data field, the recordset's index count after
					// gxpl_getfullindex ran, as trimmed text.
					new gxpl_dictionaryadd(context ).execute(ref  AV29IndexPositions,  AV22FieldAux.gxTpr_Datafield,  StringUtil.Trim( StringUtil.Str( (decimal)(AV39Recordset.gxTpr_Indexes.Count), 9, 0)));
					AV27i = (int)(AV27i+1);
				}
				GXt_Sdtgxpl_Dictionary7 = AV18EquivalentRows;
				new gxpl_newdictionary(context ).execute( "I", "I", out  GXt_Sdtgxpl_Dictionary7) ;
				AV18EquivalentRows = GXt_Sdtgxpl_Dictionary7;
				AV41RowIndex = 1;
				while ( AV41RowIndex <= AV39Recordset.gxTpr_Rows.Count )
				{
					// Rows already recorded as equivalent to another row are skipped, so each
					// group is looked up once, from its first row.
					if ( ! new gxpl_dictionarycontains(context).executeUdp( AV18EquivalentRows,  StringUtil.Trim( StringUtil.Str( (decimal)(AV41RowIndex), 8, 0))) )
					{
						AV40Row = ((Sdtgxpl_Row)AV39Recordset.gxTpr_Rows.Item(AV41RowIndex));
						new gxpl_getequivalentrows(context ).execute(  AV39Recordset,  AV41RowIndex,  AV29IndexPositions, out  AV17EquivalentRowIndexes, out  AV19EquivalentToIndex) ;
						// 0 means no equivalent row was found. Otherwise each listed row is mapped
						// to that row number.
						if ( AV19EquivalentToIndex != 0 )
						{
							AV27i = 1;
							while ( AV27i <= AV17EquivalentRowIndexes.Count )
							{
								new gxpl_dictionaryadd(context ).execute(ref  AV18EquivalentRows,  StringUtil.Trim( StringUtil.Str( (decimal)(AV17EquivalentRowIndexes.GetNumeric(AV27i)), 8, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV19EquivalentToIndex), 8, 0)));
								AV27i = (int)(AV27i+1);
							}
						}
					}
					AV41RowIndex = (int)(AV41RowIndex+1);
				}
				// Walks from the last row down to row 2, so removing a row never shifts the
				// numbers of rows not yet visited. Row 1 is never removed.
				AV41RowIndex = AV39Recordset.gxTpr_Rows.Count;
				while ( AV41RowIndex > 1 )
				{
					GXt_boolean9 = AV26Found;
					new gxpl_dictionarygetvalue(context ).execute(  AV18EquivalentRows,  StringUtil.Trim( StringUtil.Str( (decimal)(AV41RowIndex), 8, 0)), out  AV20EquivalentToIndexStr, out  GXt_boolean9) ;
					AV26Found = GXt_boolean9;
					if ( AV26Found )
					{
						// Merges this row into its equivalent row in the subtotals grid before
						// deleting it from the recordset.
						new gxpl_addsubtotalsgridrows(context ).execute(ref  AV51SubtotalsGrid, (int)(NumberUtil.Val( AV20EquivalentToIndexStr, ".")),  AV41RowIndex);
						AV39Recordset.gxTpr_Rows.RemoveItem(AV41RowIndex);
					}
					AV41RowIndex = (int)(AV41RowIndex-1);
				}
			}
			else
			{
				// With no grouping fields, rows 2 to N are merged into row 1 and removed, leaving
				// one row. Example: 4 rows give merges 4→1, 3→1 and 2→1.
				AV41RowIndex = AV39Recordset.gxTpr_Rows.Count;
				while ( AV41RowIndex > 1 )
				{
					new gxpl_addsubtotalsgridrows(context ).execute(ref  AV51SubtotalsGrid, 1,  AV41RowIndex);
					AV39Recordset.gxTpr_Rows.RemoveItem(AV41RowIndex);
					AV41RowIndex = (int)(AV41RowIndex-1);
				}
			}
			// The grid holds the merged values, so the recordset is rewritten from it, and the
			// indexes built above are cleared.
			new gxpl_subtotalsgridtorecordset(context ).execute(  AV51SubtotalsGrid, ref  AV39Recordset) ;
			AV39Recordset.gxTpr_Indexes.Clear();
		}

		/// <summary>
		/// Closes connections only for the standalone instance that created its own context.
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
		/// Allocates every working collection and object. It must run before executePrivate,
		/// because S111 and S121 clear and fill these collections.
		/// </summary>
		public override void initialize( )
		{
			AV25ForEachFieldsInfo = new GXBaseCollection<Sdtgxpl_ForEachFieldInfo>( context, "gxpl_ForEachFieldInfo", "QueryViewerServices");
			GXt_objcol_Sdtgxpl_ForEachFieldInfo1 = new GXBaseCollection<Sdtgxpl_ForEachFieldInfo>( context, "gxpl_ForEachFieldInfo", "QueryViewerServices");
			AV24ForEachFieldInfo = new Sdtgxpl_ForEachFieldInfo(context);
			AV43SourceDataField = "";
			AV54TargetDataFields = new GxSimpleCollection<string>();
			GXt_objcol_char3 = new GxSimpleCollection<string>();
			AV45SourceField = new Sdtgxpl_Field(context);
			AV47SourceNotNullValues = new GxSimpleCollection<string>();
			AV40Row = new Sdtgxpl_Row(context);
			AV48SourceValue = new Sdtgxpl_Value(context);
			AV53TargetDataField = "";
			AV57TargetValue = new Sdtgxpl_Value(context);
			AV33NewValue = new Sdtgxpl_Value(context);
			AV55TargetField = new Sdtgxpl_Field(context);
			AV34NewValueStr = "";
			AV15Caption = "";
			AV31Name = "";
			AV16DataField = "";
			AV12AverageNumerator = "";
			AV11AverageDenominator = "";
			AV62ClientSideFormula = "";
			GXt_char4 = "";
			AV32NewField = new Sdtgxpl_Field(context);
			GXt_Sdtgxpl_Field5 = new Sdtgxpl_Field(context);
			AV50SpecialFieldTypeDummy = "";
			AV8AggregableFieldIndexes = new GxSimpleCollection<int>();
			AV35NotAggregableFieldIndexes = new GxSimpleCollection<int>();
			AV22FieldAux = new Sdtgxpl_Field(context);
			AV51SubtotalsGrid = new Sdtgxpl_SubtotalsGrid(context);
			GXt_Sdtgxpl_SubtotalsGrid6 = new Sdtgxpl_SubtotalsGrid(context);
			AV29IndexPositions = new Sdtgxpl_Dictionary(context);
			AV28Index = new Sdtgxpl_Index(context);
			GXt_Sdtgxpl_Index8 = new Sdtgxpl_Index(context);
			AV38OrdersDummy = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
			AV18EquivalentRows = new Sdtgxpl_Dictionary(context);
			GXt_Sdtgxpl_Dictionary7 = new Sdtgxpl_Dictionary(context);
			AV17EquivalentRowIndexes = new GxSimpleCollection<int>();
			AV20EquivalentToIndexStr = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
