/*
 * Builds a new string collection holding the items of the first collection that also occur in the
 * second. The first collection's order and any repeated items are kept. The first collection is
 * copied before anything is removed, and the second is only searched.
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
	public class gxpl_subtract : GeneXus.Procedure.GXProcedure
	{
		public gxpl_subtract( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}
		public gxpl_subtract(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( GxSimpleCollection<string> aP0_Set1 ,
		                     GxSimpleCollection<string> aP1_Set2 ,
		                     out GxSimpleCollection<string> aP2_Set3 )
		{
			this.AV8Set1 = aP0_Set1;
			this.AV9Set2 = aP1_Set2;
			// A fresh collection for the output, which the JSON copy in executePrivate then fills.
			this.AV10Set3 = new GxSimpleCollection<string>() ;
			initialize();
			executePrivate();
			aP2_Set3=this.AV10Set3;
		}

		public GxSimpleCollection<string> executeUdp( GxSimpleCollection<string> aP0_Set1 ,
		                                              GxSimpleCollection<string> aP1_Set2 )
		{
			execute(aP0_Set1, aP1_Set2, out aP2_Set3);
			return AV10Set3 ;
		}

		public void executeSubmit( GxSimpleCollection<string> aP0_Set1 ,
		                           GxSimpleCollection<string> aP1_Set2 ,
		                           out GxSimpleCollection<string> aP2_Set3 )
		{
			gxpl_subtract objgxpl_subtract;
			objgxpl_subtract = new gxpl_subtract();
			objgxpl_subtract.AV8Set1 = aP0_Set1;
			objgxpl_subtract.AV9Set2 = aP1_Set2;
			objgxpl_subtract.AV10Set3 = new GxSimpleCollection<string>() ;
			objgxpl_subtract.context.SetSubmitInitialConfig(context);
			objgxpl_subtract.initialize();
			// The worker runs on a separate instance, so the collection handed back here is this
			// instance's own, not the worker's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_subtract);
			aP2_Set3=this.AV10Set3;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxpl_subtract)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The first collection is copied through a JSON round trip, so the removals below act
			// on the copy and leave AV8Set1 alone.
			AV10Set3.FromJSonString(AV8Set1.ToJSonString(false), null);
			AV11i = AV10Set3.Count;
			// The walk runs from the last item to the first, so removing an item never shifts one
			// that has not been checked yet.
			while ( AV11i >= 1 )
			{
				// Only an IndexOf result above zero counts as present in AV9Set2. For example,
				// Set1 [a, b, c] with Set2 [c, a] keeps c, removes b and keeps a, giving [a, c].
				if ( ! ( AV9Set2.IndexOf((string)AV10Set3.GetString(AV11i))>0 ) )
				{
					AV10Set3.RemoveItem(AV11i);
				}
				AV11i = (int)(AV11i-1);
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
			AV10Set3 = new GxSimpleCollection<string>() ;
			context.Gx_err = 0;
		}

		private int AV11i ;
		private GxSimpleCollection<string> aP2_Set3 ;
		private GxSimpleCollection<string> AV8Set1 ;
		private GxSimpleCollection<string> AV9Set2 ;
		private GxSimpleCollection<string> AV10Set3 ;
	}

}
