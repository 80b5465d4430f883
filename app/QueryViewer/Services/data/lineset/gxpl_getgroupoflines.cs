/*
 * Copies a run of consecutive lines out of a recordset's current line set into a new collection.
 * Each entry point (execute, executeUdp, executeSubmit) stores its inputs in fields, calls
 * initialize and then executePrivate, whose loop reads the lines and whose cleanup call ends the
 * run.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace QueryViewer.Services.data.lineset
{
	public class gxpl_getgroupoflines : GXProcedure
	{
		public gxpl_getgroupoflines( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getgroupoflines( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Lines are taken from the 1-based position StartLineNumber onward, TotLines of them; a
		/// TotLines of zero or less leaves the returned collection empty.
		/// </summary>
		public void execute( Sdtgxpl_Recordset aP0_Recordset ,
							 int aP1_StartLineNumber ,
							 int aP2_TotLines ,
							 out GXBaseCollection<Sdtgxpl_Line> aP3_LinesGroup )
		{
			this.AV9Recordset = aP0_Recordset;
			this.AV10StartLineNumber = aP1_StartLineNumber;
			this.AV11TotLines = aP2_TotLines;
			this.AV8LinesGroup = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP3_LinesGroup=this.AV8LinesGroup;
		}

		public GXBaseCollection<Sdtgxpl_Line> executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
														   int aP1_StartLineNumber ,
														   int aP2_TotLines )
		{
			// Passes the instance's own aP3_LinesGroup field as the out target and returns the
			// collection that executePrivate filled.
			execute(aP0_Recordset, aP1_StartLineNumber, aP2_TotLines, out aP3_LinesGroup);
			return AV8LinesGroup ;
		}

		public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
								   int aP1_StartLineNumber ,
								   int aP2_TotLines ,
								   out GXBaseCollection<Sdtgxpl_Line> aP3_LinesGroup )
		{
			gxpl_getgroupoflines objgxpl_getgroupoflines;
			objgxpl_getgroupoflines = new gxpl_getgroupoflines();
			objgxpl_getgroupoflines.AV9Recordset = aP0_Recordset;
			objgxpl_getgroupoflines.AV10StartLineNumber = aP1_StartLineNumber;
			objgxpl_getgroupoflines.AV11TotLines = aP2_TotLines;
			objgxpl_getgroupoflines.AV8LinesGroup = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices") ;
			objgxpl_getgroupoflines.context.SetSubmitInitialConfig(context);
			objgxpl_getgroupoflines.initialize();
			// The new instance runs executePrivate on a thread-pool thread, so this method returns
			// without waiting, and the out value is assigned from this instance's field, not from
			// the queued instance's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getgroupoflines);
			aP3_LinesGroup=this.AV8LinesGroup;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getgroupoflines)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

	private void executePrivate( )
	{
		AV8LinesGroup.Clear();
		AV12i = 1;
		while ( AV12i <= AV11TotLines )
		{
			AV14Line = ((Sdtgxpl_Line)AV9Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV10StartLineNumber+AV12i-1));
			AV8LinesGroup.Add(AV14Line, 0);
			AV12i = (int)(AV12i+1);
		}
		cleanup();
	}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor created its own context,
			// so only that instance closes the context's connections.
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
			AV8LinesGroup = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices");
			AV14Line = new Sdtgxpl_Line(context);
			context.Gx_err = 0;
		}

		private int AV11TotLines ;
		private int AV10StartLineNumber ;
		private int AV12i ;
		private GXBaseCollection<Sdtgxpl_Line> aP3_LinesGroup ;
		private GXBaseCollection<Sdtgxpl_Line> AV8LinesGroup ;
		private Sdtgxpl_Line AV14Line ;
		private Sdtgxpl_Recordset AV9Recordset ;
	}

}
