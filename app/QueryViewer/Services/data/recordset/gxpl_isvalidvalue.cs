/*
 * Decides whether one value passes a filter and returns the answer as a bool. A null value passes
 * only when the filter includes nulls. Other values are looked up in the filter's included list,
 * then its excluded list, and if they are in neither they follow the filter's default action.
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
	public class gxpl_isvalidvalue : GXProcedure
	{
		private string AV11Value ;
		private bool AV9IsNullValue ;
		private bool AV10IsValidValue ;
		private bool aP3_IsValidValue ;
		private Sdtgxpl_Filter AV8Filter ;

		public gxpl_isvalidvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// The shared-context constructor is the one gxpl_isvalidcalculatedrow uses, so a nested
		/// check leaves that caller's connections open.
		/// </summary>
		public gxpl_isvalidvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( bool aP0_IsNullValue ,
							 string aP1_Value ,
							 Sdtgxpl_Filter aP2_Filter ,
							 out bool aP3_IsValidValue )
		{
			this.AV9IsNullValue = aP0_IsNullValue;
			this.AV11Value = aP1_Value;
			this.AV8Filter = aP2_Filter;
			// The result starts false, and every branch of executePrivate sets it.
			this.AV10IsValidValue = false ;
			initialize();
			executePrivate();
			aP3_IsValidValue=this.AV10IsValidValue;
		}

		public bool executeUdp( bool aP0_IsNullValue ,
								string aP1_Value ,
								Sdtgxpl_Filter aP2_Filter )
		{
			execute(aP0_IsNullValue, aP1_Value, aP2_Filter, out aP3_IsValidValue);
			return AV10IsValidValue ;
		}

		public void executeSubmit( bool aP0_IsNullValue ,
								   string aP1_Value ,
								   Sdtgxpl_Filter aP2_Filter ,
								   out bool aP3_IsValidValue )
		{
			gxpl_isvalidvalue objgxpl_isvalidvalue;
			objgxpl_isvalidvalue = new gxpl_isvalidvalue();
			objgxpl_isvalidvalue.AV9IsNullValue = aP0_IsNullValue;
			objgxpl_isvalidvalue.AV11Value = aP1_Value;
			objgxpl_isvalidvalue.AV8Filter = aP2_Filter;
			objgxpl_isvalidvalue.AV10IsValidValue = false ;
			objgxpl_isvalidvalue.context.SetSubmitInitialConfig(context);
			objgxpl_isvalidvalue.initialize();
			// The queued run logs any exception to the event log and rethrows it. The caller does
			// not wait for the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_isvalidvalue);
			aP3_IsValidValue=this.AV10IsValidValue;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_isvalidvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// For a null value the value text and both lists are never read.
			if ( AV9IsNullValue )
			{
				AV10IsValidValue = AV8Filter.gxTpr_Nullincluded;
			}
			else
			{
				// The included list is checked first, so a value listed both as included and
				// excluded counts as valid. Lookups are exact text matches against the list
				// entries, and a positive position means the value was found.
				if ( AV8Filter.gxTpr_Notnullvalues.gxTpr_Included.IndexOf(AV11Value) > 0 )
				{
					AV10IsValidValue = true;
				}
				else if ( AV8Filter.gxTpr_Notnullvalues.gxTpr_Excluded.IndexOf(AV11Value) > 0 )
				{
					AV10IsValidValue = false;
				}
				else
				{
					// Only the default action "Include" admits unlisted values. Any other action
					// text, including an empty one, rejects them.
					AV10IsValidValue = StringUtil.StrCmp(AV8Filter.gxTpr_Notnullvalues.gxTpr_Defaultaction, "Include") == 0;
				}
			}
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

	}

}
