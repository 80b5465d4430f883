/*
 * Appends one non-null column holding the text "1" to the end of a recordset row, changing the row
 * in place and returning it through the ref parameter. executeSubmit queues the same work on a
 * pool thread, and initialize must run first so that the value object exists.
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
	/// gxpl_fillquantityfield
	/// </summary>
	public class gxpl_fillquantityfield : GXProcedure
	{
		public gxpl_fillquantityfield( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_fillquantityfield( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref Sdtgxpl_Row aP0_Row )
		{
			this.AV8Row = aP0_Row;
			initialize();
			executePrivate();
			aP0_Row=this.AV8Row;
		}

		public Sdtgxpl_Row executeUdp( )
		{
			execute(ref aP0_Row);
			return AV8Row ;
		}

		public void executeSubmit( ref Sdtgxpl_Row aP0_Row )
		{
			gxpl_fillquantityfield objgxpl_fillquantityfield;
			objgxpl_fillquantityfield = new gxpl_fillquantityfield();
			objgxpl_fillquantityfield.AV8Row = aP0_Row;
			objgxpl_fillquantityfield.context.SetSubmitInitialConfig(context);
			objgxpl_fillquantityfield.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgxpl_fillquantityfield));
			// The row handed back here is read right after the work is queued, not after the
			// worker finishes.
			aP0_Row=this.AV8Row;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_fillquantityfield)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9Value.gxTpr_Value = "1";
			AV9Value.gxTpr_Isnull = false;
			// Index 0 appends the value, so a row with four columns gains a fifth column holding
			// "1".
			AV8Row.gxTpr_Columns.Add(AV9Value, 0 );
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
			// A fresh value object is created for each call, so rows never share an appended
			// column.
			AV9Value = new Sdtgxpl_Value(context);
			context.Gx_err = 0;
		}

		private Sdtgxpl_Row aP0_Row ;
		private Sdtgxpl_Row AV8Row ;
		private Sdtgxpl_Value AV9Value ;
	}

}
