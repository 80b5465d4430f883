/*
 * Decides whether two headers are equivalent. They must have the same data field name index, and
 * each axis value of the first header must match, as judged by gxpl_samevalue, the axis value at
 * the same position in the second header. execute stores both headers in fields, resets the flag
 * to false, runs executePrivate and copies the flag out. executeUdp returns that flag directly,
 * and executeSubmit runs the same comparison on a pool thread using a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace QueryViewer.Services.data.lineset
{
	public class gxpl_equivalentheaders : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks itself main, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public gxpl_equivalentheaders( )
		{
			/* Constructor for console application type import */
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gxpl_equivalentheaders( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Header aP0_LessAxesHeader ,
				    Sdtgxpl_Header aP1_MoreAxesHeader ,
				    out bool aP2_EquivalentHeaders )
		{
			this.AV9LessAxesHeader = aP0_LessAxesHeader;
			this.AV8MoreAxesHeader = aP1_MoreAxesHeader;
			this.AV10EquivalentHeaders = false ;
			initialize();
			executePrivate();
			aP2_EquivalentHeaders=this.AV10EquivalentHeaders;
		}

		public bool executeUdp( Sdtgxpl_Header aP0_LessAxesHeader ,
								Sdtgxpl_Header aP1_MoreAxesHeader )
		{
			execute(aP0_LessAxesHeader, aP1_MoreAxesHeader, out aP2_EquivalentHeaders);
			return AV10EquivalentHeaders ;
		}

		public void executeSubmit( Sdtgxpl_Header aP0_LessAxesHeader ,
				    Sdtgxpl_Header aP1_MoreAxesHeader ,
				    out bool aP2_EquivalentHeaders )
		{
			gxpl_equivalentheaders objgxpl_equivalentheaders;
			objgxpl_equivalentheaders = new gxpl_equivalentheaders();
			objgxpl_equivalentheaders.AV9LessAxesHeader = aP0_LessAxesHeader;
			objgxpl_equivalentheaders.AV8MoreAxesHeader = aP1_MoreAxesHeader;
			objgxpl_equivalentheaders.AV10EquivalentHeaders = false ;
			objgxpl_equivalentheaders.context.SetSubmitInitialConfig(context);
			objgxpl_equivalentheaders.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_equivalentheaders);
			aP2_EquivalentHeaders=this.AV10EquivalentHeaders;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_equivalentheaders)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Headers with different name indexes are never equivalent, and their axes are not
			// examined.
			if ( AV9LessAxesHeader.gxTpr_Datafieldnameindex == AV8MoreAxesHeader.gxTpr_Datafieldnameindex )
			{
				AV10EquivalentHeaders = true;
				AV11i = 1;
				// The loop is 1-based and bounded only by the less-axes header. Axes beyond that
				// count on the other header are never compared: values A,B against A,B,C give
				// true, and an empty axes list gives true. Item(AV11i) on the other header relies
				// on it having at least as many axes.
				while ( AV11i <= AV9LessAxesHeader.gxTpr_Axes.Count )
				{
					if ( ! new gxpl_samevalue(context).executeUdp( ((Sdtgxpl_Header_Axis)AV9LessAxesHeader.gxTpr_Axes.Item(AV11i)).gxTpr_Value, ((Sdtgxpl_Header_Axis)AV8MoreAxesHeader.gxTpr_Axes.Item(AV11i)).gxTpr_Value) )
					{
						// The first mismatching axis settles the result as false and stops the
						// loop.
						AV10EquivalentHeaders = false;
						if (true) break;
					}
					AV11i = (int)(AV11i+1);
				}
			}
			else
			{
				AV10EquivalentHeaders = false;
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
			context.Gx_err = 0;
		}

		private int AV11i ;
		private bool AV10EquivalentHeaders ;
		private bool aP2_EquivalentHeaders ;
		private Sdtgxpl_Header AV9LessAxesHeader ;
		private Sdtgxpl_Header AV8MoreAxesHeader ;
	}

}
