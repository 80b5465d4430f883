/*
 * Reorders bind parameters to follow the order in which their markers occur in an SQL sentence,
 * for generator and DBMS pairs that bind parameters by position. It gets the generator name from
 * gxpl_getgenerator. For Java, MySQL under CSharp, Informix, DB2iSeries, DB2UDB or SAPHana, it
 * scans the sentence for each parameter's "&Name&" marker and records one key/value pair per
 * occurrence: the padded position as key and the padded parameter number as value. If the
 * positions were not found in ascending order, it sorts the pairs with gxpl_bubblesort and then
 * builds the output with one parameter per occurrence. For any other pair, the input collection is
 * returned unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services.data.recordset {
	public class gxpl_processbindparameters : GeneXus.Procedure.GXProcedure {
		string AV10DBMS;
		string AV16SQLSentence;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> AV9BindParameters;
		int AV14ParNumber;
		int AV17StartPosition;
		int AV20LastPosition;
		int AV19i;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> AV21ProcessedBindParameters;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> aP3_ProcessedBindParameters;
		string AV22Generator;
		string GXt_char1;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_KeyValuePair> AV12KeyValuePairList;
		Sdtgxpl_Parameter AV8BindParameter;
		string AV13ParName;
		Sdtgxpl_KeyValuePair AV11KeyValuePair;
		bool AV15Sorted;
		bool AV18Ascending;
		public gxpl_processbindparameters() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}
		public gxpl_processbindparameters(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// The output is the only result. Its contents depend on both the generator and the DBMS
		/// name passed in.
		/// </summary>
		public void execute(string aP0_DBMS, string aP1_SQLSentence, GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> aP2_BindParameters, out GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> aP3_ProcessedBindParameters) {
			this.AV10DBMS = aP0_DBMS;
			this.AV16SQLSentence = aP1_SQLSentence;
			this.AV9BindParameters = aP2_BindParameters;
			this.AV21ProcessedBindParameters = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP3_ProcessedBindParameters=this.AV21ProcessedBindParameters;
		}
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> executeUdp(string aP0_DBMS, string aP1_SQLSentence, GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> aP2_BindParameters) {
			execute(aP0_DBMS, aP1_SQLSentence, aP2_BindParameters, out aP3_ProcessedBindParameters);
			return AV21ProcessedBindParameters;
		}
		public void executeSubmit(string aP0_DBMS, string aP1_SQLSentence, GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> aP2_BindParameters, out GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> aP3_ProcessedBindParameters) {
			gxpl_processbindparameters objgxpl_processbindparameters;
			objgxpl_processbindparameters = new gxpl_processbindparameters();
			objgxpl_processbindparameters.AV10DBMS = aP0_DBMS;
			objgxpl_processbindparameters.AV16SQLSentence = aP1_SQLSentence;
			objgxpl_processbindparameters.AV9BindParameters = aP2_BindParameters;
			objgxpl_processbindparameters.AV21ProcessedBindParameters = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			objgxpl_processbindparameters.context.SetSubmitInitialConfig(context);
			objgxpl_processbindparameters.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_processbindparameters);
			aP3_ProcessedBindParameters=this.AV21ProcessedBindParameters;
		}
		void executePrivateCatch(object stateInfo) {
			try {
				((gxpl_processbindparameters)stateInfo).executePrivate();
			}
			catch(Exception e){
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate() {
			GXt_char1 = AV22Generator;
			new QueryViewer.Services.gxpl_getgenerator(context).execute( out  GXt_char1) ;
			AV22Generator = GXt_char1;
			// Example: DBMS "MySQL" takes the reordering path only when the generator is "CSharp".
			// gxpl_getgenerator reports that only on runtime major version 4; otherwise it reports
			// "NETCore" and the input list is returned as is.
			if ( ( StringUtil.StrCmp(AV22Generator, "Java") == 0 ) || ( ( StringUtil.StrCmp(AV10DBMS, "MySQL") == 0 ) && ( StringUtil.StrCmp(AV22Generator, "CSharp") == 0 ) ) || ( StringUtil.StrCmp(AV10DBMS, "Informix") == 0 ) || ( StringUtil.StrCmp(AV10DBMS, "DB2iSeries") == 0 ) || ( StringUtil.StrCmp(AV10DBMS, "DB2UDB") == 0 ) || ( StringUtil.StrCmp(AV10DBMS, "SAPHana") == 0 ) )
			{
				AV15Sorted = true;
				// The pair list is emptied so that only this sentence's occurrences are collected.
				AV12KeyValuePairList.Clear();
				AV14ParNumber = 1;
				while ( AV14ParNumber <= AV9BindParameters.Count )
				{
					AV8BindParameter = ((Sdtgxpl_Parameter)AV9BindParameters.Item(AV14ParNumber));
					// A parameter named Id is searched for as "&Id&".
					AV13ParName = "&" + AV8BindParameter.gxTpr_Name + "&";
					AV17StartPosition = 1;
					while ( AV17StartPosition > 0 )
					{
						// StringSearch gives a 1-based position; the loop treats 0 as "no further
						// occurrence" and stops.
						AV17StartPosition = (int)(StringUtil.StringSearch( AV16SQLSentence, AV13ParName, AV17StartPosition));
						if ( AV17StartPosition > 0 )
						{
							AV11KeyValuePair = new Sdtgxpl_KeyValuePair(context);
							// Positions are turned into fixed-width, right-aligned text so that
							// comparing keys as characters gives numeric order. Example: position
							// 5 then sorts before 37, whereas the plain text "5" would sort after
							// "37".
							AV11KeyValuePair.gxTpr_Key = StringUtil.PadL( StringUtil.Str( (decimal)(AV17StartPosition), 8, 0), 10, "0");
							AV11KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV14ParNumber), 8, 0), 10, "0");
							AV12KeyValuePairList.Add(AV11KeyValuePair, 0);
							// LastPosition carries over from one parameter to the next. Example:
							// if &B& (parameter 1) is at 40 and &A& (parameter 2) is at 12, then
							// 12 < 40 and the list is marked unsorted.
							if ( AV17StartPosition < AV20LastPosition )
							{
								AV15Sorted = false;
							}
							AV20LastPosition = AV17StartPosition;
							// Searching again from one character past the match finds each
							// repeated marker once, so a parameter used twice yields two entries.
							AV17StartPosition = (int)(AV17StartPosition+1);
						}
					}
					AV14ParNumber = (int)(AV14ParNumber+1);
				}
				// Sorting happens only when needed; the pairs are already in position order when
				// every marker was found after the previous one.
				if ( ! AV15Sorted )
				{
					AV18Ascending = true;
					new QueryViewer.Services.gxpl_bubblesort(context).execute(  AV18Ascending,  "C", ref  AV12KeyValuePairList) ;
				}
				// Parameters whose marker is absent from the sentence are left out; those used
				// several times appear several times, in sentence order.
				AV21ProcessedBindParameters.Clear();
				AV19i = 1;
				while ( AV19i <= AV12KeyValuePairList.Count )
				{
					AV11KeyValuePair = ((Sdtgxpl_KeyValuePair)AV12KeyValuePairList.Item(AV19i));
					// Converts the padded parameter number back to an integer so it can be used as
					// the 1-based index into the input list.
					AV14ParNumber = (int)(Math.Round(NumberUtil.Val( AV11KeyValuePair.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
					AV21ProcessedBindParameters.Add(((Sdtgxpl_Parameter)AV9BindParameters.Item(AV14ParNumber)), 0);
					AV19i = (int)(AV19i+1);
				}
			}
			else
			{
				// On this path the output is the input collection object itself.
				AV21ProcessedBindParameters = AV9BindParameters;
			}
			this.cleanup();
		}

		public override void cleanup() {
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// AV21ProcessedBindParameters and AV12KeyValuePairList are new empty collections on each
		/// run, so nothing from an earlier execution remains.
		/// </summary>
		public override void initialize() {
			AV21ProcessedBindParameters = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV22Generator = "";
			GXt_char1 = "";
			AV12KeyValuePairList = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "QueryViewerServices");
			AV8BindParameter = new Sdtgxpl_Parameter(context);
			AV13ParName = "";
			AV11KeyValuePair = new Sdtgxpl_KeyValuePair(context);
			context.Gx_err = 0;
		}
	}
}
