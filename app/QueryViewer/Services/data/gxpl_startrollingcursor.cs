/*
 * Builds the starting rolling cursor for one data field in a calculation pass. executePrivate
 * copies the field's data-field index into the cursor and decides whether the calculation needs
 * one or two laps over the data. It always starts the cursor on lap 1. For rolling averages it
 * also sets how many terms the window spans. All three entry points reach executePrivate, which
 * fills the cursor and then runs cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System;
namespace QueryViewer.Services.data
{
	public class gxpl_startrollingcursor : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and loads the data stores. IsMain then makes
		/// cleanup close that context's connections.
		/// </summary>
		public gxpl_startrollingcursor( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use shares the caller's context, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public gxpl_startrollingcursor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_CalculationsInfo_FieldInfo aP0_FieldInfo ,
							 out Sdtgxpl_RollingCursor aP1_RollingCursor )
		{
			this.AV9FieldInfo = aP0_FieldInfo;
			this.AV8RollingCursor = new Sdtgxpl_RollingCursor(context) ;
			// initialize replaces the cursor with a fresh one and clears the context error code,
			// so the cursor passed out is the one executePrivate fills.
			initialize();
			executePrivate();
			aP1_RollingCursor=this.AV8RollingCursor;
		}

		public Sdtgxpl_RollingCursor executeUdp( Sdtgxpl_CalculationsInfo_FieldInfo aP0_FieldInfo )
		{
			// aP1_RollingCursor only receives the out value, and the same cursor is returned.
			execute(aP0_FieldInfo, out aP1_RollingCursor);
			return AV8RollingCursor ;
		}

		public void executeSubmit( Sdtgxpl_CalculationsInfo_FieldInfo aP0_FieldInfo ,
								   out Sdtgxpl_RollingCursor aP1_RollingCursor )
		{
			gxpl_startrollingcursor objgxpl_startrollingcursor;
			objgxpl_startrollingcursor = new gxpl_startrollingcursor();
			objgxpl_startrollingcursor.AV9FieldInfo = aP0_FieldInfo;
			objgxpl_startrollingcursor.AV8RollingCursor = new Sdtgxpl_RollingCursor(context) ;
			objgxpl_startrollingcursor.context.SetSubmitInitialConfig(context);
			objgxpl_startrollingcursor.initialize();
			// The worker instance runs on the thread pool with the caller's culture. This call
			// does not wait, so the out value comes from this instance, not from the worker.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_startrollingcursor);
			aP1_RollingCursor=this.AV8RollingCursor;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_startrollingcursor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and rethrows it, so it still surfaces on the worker thread.
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8RollingCursor.gxTpr_Datafieldnameindex = AV9FieldInfo.gxTpr_Datafieldnameindex;
			// Read without the negation, this gives two laps for a Central or Weighted rolling
			// average, or for a running total shown as a percentage. Every other case takes one
			// lap.
			if ( ! ( (StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RollingAverage")!=0 || StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Central")!=0 && StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Weighted")!=0) && (StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RunningTotal")!=0 || StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Showaspercentage, "Yes")!=0) ) )
			{
				AV8RollingCursor.gxTpr_Totlaps = 2;
			}
			else
			{
				AV8RollingCursor.gxTpr_Totlaps = 1;
			}
			AV8RollingCursor.gxTpr_Lapnumber = 1;
			// Terms are set only for rolling averages. Other calculations leave whatever value the
			// fresh cursor holds.
			if ( StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RollingAverage")==0 )
			{
				if ( StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Central")==0 )
				{
					// An even Central window is widened by one so it has a middle term: 4 becomes
					// 5, while 3 stays 3.
					if ( AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaverageterms%2==0 )
					{
						AV8RollingCursor.gxTpr_Rollingaverageterms = (int)(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaverageterms+1);
					}
					else
					{
						AV8RollingCursor.gxTpr_Rollingaverageterms = AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaverageterms;
					}
					// Zero or negative counts fall back to 1. For example, -2 is even, becomes -1,
					// then 1.
					if ( AV8RollingCursor.gxTpr_Rollingaverageterms <= 0 )
					{
						AV8RollingCursor.gxTpr_Rollingaverageterms = 1;
					}
				}
				else if ( StringUtil.StrCmp(AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Cumulative")==0 )
				{
					// Cumulative ignores the configured count and stores 0.
					AV8RollingCursor.gxTpr_Rollingaverageterms = 0;
				}
				else
				{
					// Weighted and any other type keep the configured count, raised to at least 1.
					AV8RollingCursor.gxTpr_Rollingaverageterms = AV9FieldInfo.gxTpr_Field.gxTpr_Analytics.gxTpr_Rollingaverageterms;
					if ( AV8RollingCursor.gxTpr_Rollingaverageterms <= 0 )
					{
						AV8RollingCursor.gxTpr_Rollingaverageterms = 1;
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure that created its own context closes its connections.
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
			AV8RollingCursor = new Sdtgxpl_RollingCursor(context);
			context.Gx_err = 0;
		}

		private Sdtgxpl_RollingCursor aP1_RollingCursor ;
		private Sdtgxpl_RollingCursor AV8RollingCursor ;
		private Sdtgxpl_CalculationsInfo_FieldInfo AV9FieldInfo ;
	}

}
