/*
 * Advances a rolling cursor by one element over a lineset, walking a series of subtotal values
 * group by group. On lap 1 it moves through the series in order. Going down rows, it steps through
 * the lineset's lines at a fixed column; otherwise it steps through a given list of column header
 * indexes on a single line. For each element it reads the subtotal for the aggregation, detects
 * group changes from a header axis value and, when more than one lap is planned, records the
 * group's values and indexes. On later laps it replays the recorded indexes of the current group,
 * and all state lives in the cursor passed by ref.
 */
using System;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
	namespace QueryViewer.Services.data.lineset
{
	public class gxpl_nextlinesetrollingterm : GXProcedure
	{
		public gxpl_nextlinesetrollingterm( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_nextlinesetrollingterm( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Only the cursor is handed back; the other arguments are read-only inputs for this step.
		/// </summary>
		public void execute( ref Sdtgxpl_RollingCursor aP0_RollingCursor ,
							 Sdtgxpl_Lineset aP1_LineSet ,
							 string aP2_RunningAxis ,
							 int aP3_TotElementsInAxis ,
							 string aP4_Aggregation ,
							 int aP5_ColumnHeaderIndex_Downwards ,
							 Sdtgxpl_Line aP6_Line_Rightwards ,
							 GxSimpleCollection<int> aP7_ColumnHeaderIndexes_Rightwards )
		{
			this.AV15RollingCursor = aP0_RollingCursor;
			this.AV14LineSet = aP1_LineSet;
			this.AV16RunningAxis = aP2_RunningAxis;
			this.AV17TotElementsInAxis = aP3_TotElementsInAxis;
			this.AV19Aggregation = aP4_Aggregation;
			this.AV9ColumnHeaderIndex_Downwards = aP5_ColumnHeaderIndex_Downwards;
			this.AV13Line_Rightwards = aP6_Line_Rightwards;
			this.AV10ColumnHeaderIndexes_Rightwards = aP7_ColumnHeaderIndexes_Rightwards;
			initialize();
			executePrivate();
			aP0_RollingCursor=this.AV15RollingCursor;
		}

		public void executeSubmit( ref Sdtgxpl_RollingCursor aP0_RollingCursor ,
								   Sdtgxpl_Lineset aP1_LineSet ,
								   string aP2_RunningAxis ,
								   int aP3_TotElementsInAxis ,
								   string aP4_Aggregation ,
								   int aP5_ColumnHeaderIndex_Downwards ,
								   Sdtgxpl_Line aP6_Line_Rightwards ,
								   GxSimpleCollection<int> aP7_ColumnHeaderIndexes_Rightwards )
		{
			gxpl_nextlinesetrollingterm objgxpl_nextlinesetrollingterm;
			objgxpl_nextlinesetrollingterm = new gxpl_nextlinesetrollingterm();
			objgxpl_nextlinesetrollingterm.AV15RollingCursor = aP0_RollingCursor;
			objgxpl_nextlinesetrollingterm.AV14LineSet = aP1_LineSet;
			objgxpl_nextlinesetrollingterm.AV16RunningAxis = aP2_RunningAxis;
			objgxpl_nextlinesetrollingterm.AV17TotElementsInAxis = aP3_TotElementsInAxis;
			objgxpl_nextlinesetrollingterm.AV19Aggregation = aP4_Aggregation;
			objgxpl_nextlinesetrollingterm.AV9ColumnHeaderIndex_Downwards = aP5_ColumnHeaderIndex_Downwards;
			objgxpl_nextlinesetrollingterm.AV13Line_Rightwards = aP6_Line_Rightwards;
			objgxpl_nextlinesetrollingterm.AV10ColumnHeaderIndexes_Rightwards = aP7_ColumnHeaderIndexes_Rightwards;
			objgxpl_nextlinesetrollingterm.context.SetSubmitInitialConfig(context);
			objgxpl_nextlinesetrollingterm.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objgxpl_nextlinesetrollingterm));
			// The queued copy owns the cursor, so the ref argument gets this instance's own field,
			// not the stepped cursor.
			aP0_RollingCursor=this.AV15RollingCursor;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_nextlinesetrollingterm)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Currentindexwithingroup is advanced on every call, on every lap, before any test.
		/// </summary>
		void executePrivate( )
		{
			AV15RollingCursor.gxTpr_Currentindexwithingroup = (int)(AV15RollingCursor.gxTpr_Currentindexwithingroup+1);
			// Lap 1 scans the lineset itself; any other lap number replays the positions stored in
			// Indexes.
			if ( AV15RollingCursor.gxTpr_Lapnumber == 1 )
			{
				AV15RollingCursor.gxTpr_Currentindex = (int)(AV15RollingCursor.gxTpr_Currentindex+1);
				// The axis name is compared exactly, and any value other than "Rows" is treated as
				// running along columns.
				if ( StringUtil.StrCmp(AV16RunningAxis, "Rows") == 0 )
				{
					// Indexes are 1-based, so the series ends once Currentindex passes Count.
					// Example: with 4 lines and Currentindex going from 4 to 5, Endofseries
					// becomes true.
					AV15RollingCursor.gxTpr_Endofseries = (bool)(AV15RollingCursor.gxTpr_Currentindex>AV14LineSet.gxTpr_Lines.Count);
				}
				else
				{
					AV15RollingCursor.gxTpr_Endofseries = (bool)(AV15RollingCursor.gxTpr_Currentindex>AV10ColumnHeaderIndexes_Rightwards.Count);
				}
				if ( ! AV15RollingCursor.gxTpr_Endofseries )
				{
					if ( StringUtil.StrCmp(AV16RunningAxis, "Rows") == 0 )
					{
						// Going down, the line changes with Currentindex while the column stays
						// AV9ColumnHeaderIndex_Downwards, and the header is the line's own header.
						AV12Line_ = ((Sdtgxpl_Line)AV14LineSet.gxTpr_Lines.Item(AV15RollingCursor.gxTpr_Currentindex));
						AV8ColumnHeaderIndex = AV9ColumnHeaderIndex_Downwards;
						AV11Header = AV12Line_.gxTpr_Header;
					}
					else
					{
						AV12Line_ = AV13Line_Rightwards;
						// Going right, Currentindex is a position in the index list, and the value
						// stored there picks both the column header and the subtotal column of the
						// fixed line.
						AV8ColumnHeaderIndex = ((int)((int)(AV10ColumnHeaderIndexes_Rightwards.GetNumeric(AV15RollingCursor.gxTpr_Currentindex))));
						AV11Header = ((Sdtgxpl_Header)AV14LineSet.gxTpr_Columnheaders.Item(AV8ColumnHeaderIndex));
					}
					GXt_decimal1 = 0;
					// The element's subtotal for the requested aggregation becomes the cursor's
					// current value.
					new QueryViewer.Services.gxpl_getsubtotalvalue(context ).execute(  ((Sdtgxpl_Subtotal)AV12Line_.gxTpr_Columns.Item(AV8ColumnHeaderIndex)),  AV19Aggregation, out  GXt_decimal1) ;
					AV15RollingCursor.gxTpr_Currentvalue = GXt_decimal1;
					// The group is identified by the header axis at position TotElementsInAxis-1,
					// and the Count check keeps that position in range. Example: with 3 elements
					// and a header of at least 2 axes, axis 2 supplies the value; with 1 element,
					// or too few axes, a fresh empty value is used.
					if ( ( AV17TotElementsInAxis > 1 ) && ( AV11Header.gxTpr_Axes.Count >= AV17TotElementsInAxis - 1 ) )
					{
						AV18ValueToTest = ((Sdtgxpl_Header_Axis)AV11Header.gxTpr_Axes.Item(AV17TotElementsInAxis-1)).gxTpr_Value;
					}
					else
					{
						AV18ValueToTest = new Sdtgxpl_Value(context);
					}
					// The first element of a group sets the group value, so that element is
					// compared against its own axis value.
					if ( AV15RollingCursor.gxTpr_Currentindexwithingroup == 1 )
					{
						AV15RollingCursor.gxTpr_Groupaxisvalue = AV18ValueToTest;
					}
					if ( new QueryViewer.Services.data.lineset.gxpl_samevalue(context).executeUdp(  AV15RollingCursor.gxTpr_Groupaxisvalue,  AV18ValueToTest) )
					{
						AV15RollingCursor.gxTpr_Endofgroup = false;
						// Values and indexes are recorded only when later laps will replay the
						// group.
						if ( AV15RollingCursor.gxTpr_Totlaps > 1 )
						{
							// Only headers of the cursor's data field, or headers with data field
							// index 0, are recorded; subtotal headers add an index but no series
							// value.
							if ( ( AV15RollingCursor.gxTpr_Datafieldnameindex == AV11Header.gxTpr_Datafieldnameindex ) || ( AV11Header.gxTpr_Datafieldnameindex == 0 ) )
							{
								if ( ! AV11Header.gxTpr_Issubtotal )
								{
									AV15RollingCursor.gxTpr_Seriesvalues.Add(AV15RollingCursor.gxTpr_Currentvalue, 0);
								}
								AV15RollingCursor.gxTpr_Indexes.Add(AV15RollingCursor.gxTpr_Currentindex, 0);
							}
						}
					}
					else
					{
						// A changed axis value ends the current group. The element that caused the
						// change is not recorded; its index, value and add flag are kept as the
						// next group's start, and its axis value becomes the new group value.
						AV15RollingCursor.gxTpr_Endofgroup = true;
						AV15RollingCursor.gxTpr_Moregroups = true;
						AV15RollingCursor.gxTpr_Groupaxisvalue = AV18ValueToTest;
						AV15RollingCursor.gxTpr_Nextgroupaddvalue = (bool)(AV15RollingCursor.gxTpr_Datafieldnameindex==AV11Header.gxTpr_Datafieldnameindex||AV11Header.gxTpr_Datafieldnameindex==0);
						AV15RollingCursor.gxTpr_Nextgroupfirstindex = AV15RollingCursor.gxTpr_Currentindex;
						AV15RollingCursor.gxTpr_Nextgroupfirstseriesvalue = AV15RollingCursor.gxTpr_Currentvalue;
					}
				}
				else
				{
					// At the end of the series, the counters and the calculated value are reset to
					// 0 and no further groups are reported.
					AV15RollingCursor.gxTpr_Moregroups = false;
					AV15RollingCursor.gxTpr_Currentindexwithingroup = 0;
					AV15RollingCursor.gxTpr_Currentindex = 0;
					AV15RollingCursor.gxTpr_Currentcalculatedvalue = 0;
				}
			}
			else
			{
				// On replay, the group ends once the within-group position passes the number of
				// recorded indexes; for example, with 3 recorded indexes, the fourth call ends the
				// group.
				AV15RollingCursor.gxTpr_Endofgroup = (bool)(AV15RollingCursor.gxTpr_Currentindexwithingroup>AV15RollingCursor.gxTpr_Indexes.Count);
				if ( ! AV15RollingCursor.gxTpr_Endofgroup )
				{
					AV15RollingCursor.gxTpr_Currentindex = AV15RollingCursor.gxTpr_Indexes.GetNumeric(AV15RollingCursor.gxTpr_Currentindexwithingroup);
				}
				else
				{
					// When the group ends, the series also ends unless lap 1 saw more groups, and
					// Currentindex jumps to the first index of the next group.
					AV15RollingCursor.gxTpr_Endofseries = (bool)(!AV15RollingCursor.gxTpr_Moregroups);
					AV15RollingCursor.gxTpr_Currentindex = AV15RollingCursor.gxTpr_Nextgroupfirstindex;
				}
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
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

		/// <summary>
		/// Working objects start empty on each run, and AV18ValueToTest is replaced whenever the
		/// axis check cannot be made.
		/// </summary>
		public override void initialize( )
		{
			AV12Line_ = new Sdtgxpl_Line(context);
			AV11Header = new Sdtgxpl_Header(context);
			AV18ValueToTest = new Sdtgxpl_Value(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
		private int AV17TotElementsInAxis ;
		private int AV9ColumnHeaderIndex_Downwards ;
		private int AV8ColumnHeaderIndex ;
		private decimal GXt_decimal1 ;
		private string AV16RunningAxis ;
		private string AV19Aggregation ;
		private GxSimpleCollection<int> AV10ColumnHeaderIndexes_Rightwards ;
		private Sdtgxpl_RollingCursor aP0_RollingCursor ;
		private Sdtgxpl_Header AV11Header ;
		private Sdtgxpl_Value AV18ValueToTest ;
		private Sdtgxpl_Line AV13Line_Rightwards ;
		private Sdtgxpl_Line AV12Line_ ;
		private Sdtgxpl_Lineset AV14LineSet ;
		private Sdtgxpl_RollingCursor AV15RollingCursor ;
	}

}
