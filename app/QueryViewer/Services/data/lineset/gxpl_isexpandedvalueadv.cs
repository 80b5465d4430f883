/*
 * Tells whether a value of a data field counts as expanded, given a collection of expand/collapse
 * settings. executePrivate first looks up the field's entry with gxpl_getexpandcollapseinfo. If an
 * entry exists, gxpl_isexpandedvalue decides for that value; a field with no entry counts as
 * expanded. The execute, executeUdp and executeSubmit entry points only load the inputs and hand
 * back the flag, and cleanup closes connections only for an instance that made its own context.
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
	public class gxpl_isexpandedvalueadv : GXProcedure
	{
		public gxpl_isexpandedvalueadv( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_isexpandedvalueadv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The flag starts false, but executePrivate assigns it on both of its branches, so the
		/// returned value always comes from that run.
		/// </summary>
		public void execute( string aP0_DataField ,
							 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
							 Sdtgxpl_Value aP2_Value ,
							 out bool aP3_IsExpandedValue )
		{
			this.AV8DataField = aP0_DataField;
			this.AV10ExpandCollapseInfoCol = aP1_ExpandCollapseInfoCol;
			this.AV13Value = aP2_Value;
			this.AV12IsExpandedValue = false ;
			initialize();
			executePrivate();
			aP3_IsExpandedValue=this.AV12IsExpandedValue;
		}

		/// <summary>
		/// Wrapper for use in expressions: the out target is a spare field, and the flag is
		/// returned.
		/// </summary>
		public bool executeUdp( string aP0_DataField ,
								GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
								Sdtgxpl_Value aP2_Value )
		{
			execute(aP0_DataField, aP1_ExpandCollapseInfoCol, aP2_Value, out aP3_IsExpandedValue);
			return AV12IsExpandedValue ;
		}

		/// <summary>
		/// Queues a new instance on the thread pool and returns at once; the out parameter is read
		/// from this instance's field, so it does not carry the queued run's answer.
		/// </summary>
		public void executeSubmit( string aP0_DataField ,
								   GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
								   Sdtgxpl_Value aP2_Value ,
								   out bool aP3_IsExpandedValue )
		{
			gxpl_isexpandedvalueadv objgxpl_isexpandedvalueadv;
			objgxpl_isexpandedvalueadv = new gxpl_isexpandedvalueadv();
			objgxpl_isexpandedvalueadv.AV8DataField = aP0_DataField;
			objgxpl_isexpandedvalueadv.AV10ExpandCollapseInfoCol = aP1_ExpandCollapseInfoCol;
			objgxpl_isexpandedvalueadv.AV13Value = aP2_Value;
			objgxpl_isexpandedvalueadv.AV12IsExpandedValue = false ;
			objgxpl_isexpandedvalueadv.context.SetSubmitInitialConfig(context);
			objgxpl_isexpandedvalueadv.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objgxpl_isexpandedvalueadv));
			aP3_IsExpandedValue=this.AV12IsExpandedValue;
		}

		/// <summary>
		/// Logs any exception from the queued run to the event log and rethrows it on the pool
		/// thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_isexpandedvalueadv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The lookup is keyed by the data field name, and the returned entry is passed on only
			// when Found is true.
			new QueryViewer.Services.data.lineset.gxpl_getexpandcollapseinfo(context ).execute(  AV8DataField,  AV10ExpandCollapseInfoCol, out  AV11Found, out  AV9ExpandCollapseInfo) ;
			if ( AV11Found )
			{
				GXt_boolean1 = AV12IsExpandedValue;
				new QueryViewer.Services.data.lineset.gxpl_isexpandedvalue(context).execute(  AV13Value,  AV9ExpandCollapseInfo, out  GXt_boolean1) ;
				AV12IsExpandedValue = GXt_boolean1;
			}
			else
			{
				// A field with no recorded expand/collapse entry is treated as expanded, whatever
				// the value.
				AV12IsExpandedValue = true;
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
		/// AV9ExpandCollapseInfo starts as an empty object on each run, before the lookup assigns
		/// it.
		/// </summary>
		public override void initialize( )
		{
			AV9ExpandCollapseInfo = new Sdtgxpl_ExpandCollapseInfo(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
		private bool AV12IsExpandedValue ;
		private bool AV11Found ;
		private bool GXt_boolean1 ;
		private string AV8DataField ;
		private bool aP3_IsExpandedValue ;
		private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV10ExpandCollapseInfoCol ;
		private Sdtgxpl_ExpandCollapseInfo AV9ExpandCollapseInfo ;
		private Sdtgxpl_Value AV13Value ;
	}

}
