/*
 * Turns a subtotal into the number to show for a given aggregation name. "Average" divides the
 * accumulated value by the item count, "Count" returns the item count, and any other name returns
 * the accumulated value unchanged.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Image;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Data.Common;
using System.Security.Principal;
using System.Threading;
using System;
namespace QueryViewer.Services
{
	public class gxpl_getsubtotalvalue : GeneXus.Procedure.GXProcedure
	{
		public gxpl_getsubtotalvalue( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}
		public gxpl_getsubtotalvalue(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( Sdtgxpl_Subtotal aP0_Subtotal ,
		                     string aP1_Aggregation ,
		                     out decimal aP2_Value )
		{
			this.AV8Subtotal = aP0_Subtotal;
			this.AV9Aggregation = aP1_Aggregation;
			this.AV10Value = 0 ;
			initialize();
			executePrivate();
			aP2_Value=this.AV10Value;
		}

		/// <summary>
		/// Function-style entry: it runs execute and returns the computed value.
		/// </summary>
		public decimal executeUdp( Sdtgxpl_Subtotal aP0_Subtotal ,
		                           string aP1_Aggregation )
		{
			execute(aP0_Subtotal, aP1_Aggregation, out aP2_Value);
			return AV10Value ;
		}

		public void executeSubmit( Sdtgxpl_Subtotal aP0_Subtotal ,
		                           string aP1_Aggregation ,
		                           out decimal aP2_Value )
		{
			gxpl_getsubtotalvalue objgxpl_getsubtotalvalue;
			objgxpl_getsubtotalvalue = new gxpl_getsubtotalvalue();
			objgxpl_getsubtotalvalue.AV8Subtotal = aP0_Subtotal;
			objgxpl_getsubtotalvalue.AV9Aggregation = aP1_Aggregation;
			objgxpl_getsubtotalvalue.AV10Value = 0 ;
			objgxpl_getsubtotalvalue.context.SetSubmitInitialConfig(context);
			objgxpl_getsubtotalvalue.initialize();
			// Runs on a thread-pool worker, so the value this call hands back is the one held by
			// this instance, not the worker's result.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getsubtotalvalue);
			aP2_Value=this.AV10Value;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxpl_getsubtotalvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV9Aggregation, "Average") == 0 )
			{
				// A zero item count gives 0 instead of dividing. For example, Value 30 with
				// Totitems 4 gives 7.5, while Value 30 with Totitems 0 gives 0.
				if ( AV8Subtotal.gxTpr_Totitems != 0 )
				{
					AV10Value = (decimal)(AV8Subtotal.gxTpr_Value/ (decimal)(AV8Subtotal.gxTpr_Totitems));
				}
				else
				{
					AV10Value = 0 ;
				}
			}
			else if ( StringUtil.StrCmp(AV9Aggregation, "Count") == 0 )
			{
				// The item count itself is the result, so Totitems 4 gives 4 whatever Value holds.
				AV10Value = AV8Subtotal.gxTpr_Totitems;
			}
			else
			{
				// Every other name, including an empty one, lands here. For example, "Sum" with
				// Value 30 gives 30.
				AV10Value = AV8Subtotal.gxTpr_Value;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private decimal AV10Value ;
		private string AV9Aggregation ;
		private decimal aP2_Value ;
		private Sdtgxpl_Subtotal AV8Subtotal ;
	}

}
