/*
 * Finds the numbered variants of a data field that a formula mentions, such as Sales_1 and
 * Sales_2, and returns them in order as a string collection. execute copies the inputs into
 * fields, runs initialize and then executePrivate, and hands back the collection. executeUdp wraps
 * execute for callers that want a return value. executeSubmit runs the same search on a new
 * instance on a thread-pool thread. The search stops at the first number the formula does not
 * contain.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_getformulaitems : GXProcedure
	{
		private int AV13i ;
		private int AV14Pos ;
		private string AV8DataField ;
		private string AV10Formula ;
		private string AV15ValueForEach ;
		private string AV11FormulaItem ;
		private bool AV9Fin ;
		private GxSimpleCollection<string> aP3_FormulaItems ;
		private GxSimpleCollection<string> AV12FormulaItems ;

		/// <summary>
		/// Used standalone, the procedure builds its own context, so cleanup closes that context's
		/// connections.
		/// </summary>
		public gxpl_getformulaitems( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Used nested, the procedure shares the caller's context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public gxpl_getformulaitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DataField ,
							 string aP1_Formula ,
							 string aP2_ValueForEach ,
							 out GxSimpleCollection<string> aP3_FormulaItems )
		{
			this.AV8DataField = aP0_DataField;
			this.AV10Formula = aP1_Formula;
			this.AV15ValueForEach = aP2_ValueForEach;
			this.AV12FormulaItems = new GxSimpleCollection<string>() ;
			initialize();
			executePrivate();
			aP3_FormulaItems=this.AV12FormulaItems;
		}

		public GxSimpleCollection<string> executeUdp( string aP0_DataField ,
													  string aP1_Formula ,
													  string aP2_ValueForEach )
		{
			execute(aP0_DataField, aP1_Formula, aP2_ValueForEach, out aP3_FormulaItems);
			return AV12FormulaItems ;
		}

		public void executeSubmit( string aP0_DataField ,
								   string aP1_Formula ,
								   string aP2_ValueForEach ,
								   out GxSimpleCollection<string> aP3_FormulaItems )
		{
			gxpl_getformulaitems objgxpl_getformulaitems;
			objgxpl_getformulaitems = new gxpl_getformulaitems();
			objgxpl_getformulaitems.AV8DataField = aP0_DataField;
			objgxpl_getformulaitems.AV10Formula = aP1_Formula;
			objgxpl_getformulaitems.AV15ValueForEach = aP2_ValueForEach;
			objgxpl_getformulaitems.AV12FormulaItems = new GxSimpleCollection<string>() ;
			objgxpl_getformulaitems.context.SetSubmitInitialConfig(context);
			objgxpl_getformulaitems.initialize();
			// executePrivateCatch runs the search on the new instance, and any exception is
			// written to the event log and rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_getformulaitems);
			aP3_FormulaItems=this.AV12FormulaItems;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getformulaitems)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12FormulaItems.Clear();
			AV13i = 1 ;
			AV9Fin = false ;
			// Counting starts at 1 and rises by one for each hit, so a gap ends the list: if the
			// formula holds Sales_1 and Sales_3, only Sales_1 is returned.
			while ( ! AV9Fin )
			{
				if ( StringUtil.StrCmp(AV15ValueForEach, "") == 0 )
				{
					// With no ValueForEach the number is appended: Str with 8 digits and no
					// decimals, then Trim, turns DataField "Sales" and i 12 into "Sales_12".
					AV11FormulaItem = AV8DataField + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13i), 8, 0));
				}
				else
				{
					// Otherwise the number goes just before "_"+ValueForEach, using 1-based
					// positions. For DataField "Sales_Q1" and ValueForEach "Q1", Pos is 6, the
					// left part is "Sales" and the right part from position 6 is "_Q1", giving
					// "Sales_1_Q1".
					AV14Pos = StringUtil.StringSearch( AV8DataField, "_" + AV15ValueForEach, 1);
					AV11FormulaItem = StringUtil.Substring( AV8DataField, 1, AV14Pos-1) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13i), 8, 0)) + StringUtil.Substring( AV8DataField, AV14Pos, StringUtil.Len( AV8DataField)-AV14Pos+1);
				}
				// A candidate counts as found wherever it occurs as a substring of the formula
				// text.
				AV14Pos = StringUtil.StringSearch( AV10Formula, AV11FormulaItem, 1);
				if ( AV14Pos > 0 )
				{
					AV12FormulaItems.Add(AV11FormulaItem, 0);
					AV13i = (int)(AV13i+1);
				}
				else
				{
					AV9Fin = true;
				}
			}
			cleanup();
		}

		/// <summary>
		/// cleanup runs at the end of executePrivate and closes connections only for an instance
		/// that created its own context. It then calls ExitApp.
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

		public override void initialize( )
		{
			// This replaces the collection that execute has just created. executePrivate fills the
			// field afterwards, and that field is what the caller receives.
			AV12FormulaItems = new GxSimpleCollection<string>();
			AV11FormulaItem = "";
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

	}

}
