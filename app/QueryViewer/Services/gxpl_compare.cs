/*
 * Compares two values held as text and returns -1, 0 or 1 as the first is smaller than, equal to
 * or larger than the second. A type code chooses the rule. Codes "I" and "R" compare parsed
 * numbers, and "G" compares lowercased text. "P" hands both values to gxpl_comparegeopoint, and
 * any other code compares the text as given.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace QueryViewer.Services
{
	public class gxpl_compare : GXProcedure
	{
		private int AV10Result ;
		private string AV8ValueA ;
		private string AV11ValueB ;
		private string AV9GXType ;
		private int aP3_Result ;

		public gxpl_compare( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_compare( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ValueA ,
							 string aP1_ValueB ,
							 string aP2_GXType ,
							 out int aP3_Result )
		{
			this.AV8ValueA = aP0_ValueA;
			this.AV11ValueB = aP1_ValueB;
			this.AV9GXType = aP2_GXType;
			// The result starts at 0, and every branch below sets it.
			this.AV10Result = 0 ;
			initialize();
			executePrivate();
			aP3_Result=this.AV10Result;
		}

		public int executeUdp( string aP0_ValueA ,
							   string aP1_ValueB ,
							   string aP2_GXType )
		{
			execute(aP0_ValueA, aP1_ValueB, aP2_GXType, out aP3_Result);
			return AV10Result ;
		}

		public void executeSubmit( string aP0_ValueA ,
								   string aP1_ValueB ,
								   string aP2_GXType ,
								   out int aP3_Result )
		{
			gxpl_compare objgxpl_compare;
			objgxpl_compare = new gxpl_compare();
			objgxpl_compare.AV8ValueA = aP0_ValueA;
			objgxpl_compare.AV11ValueB = aP1_ValueB;
			objgxpl_compare.AV9GXType = aP2_GXType;
			objgxpl_compare.AV10Result = 0 ;
			objgxpl_compare.context.SetSubmitInitialConfig(context);
			objgxpl_compare.initialize();
			// The queued run works on a separate instance with its own context, which takes the
			// caller's submit settings.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_compare);
			aP3_Result=this.AV10Result;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_compare)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Numbers are parsed with "." as the decimal point. So "10" against "9" gives 1,
			// though as text "10" sorts below "9".
			if ( StringUtil.StrCmp(AV9GXType, "I") == 0 || StringUtil.StrCmp(AV9GXType, "R") == 0 )
			{
				if ( NumberUtil.Val( AV8ValueA, ".") < NumberUtil.Val( AV11ValueB, ".") )
				{
					AV10Result = -1;
				}
				else if ( NumberUtil.Val( AV8ValueA, ".") == NumberUtil.Val( AV11ValueB, ".") )
				{
					AV10Result = 0;
				}
				else
				{
					AV10Result = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV9GXType, "G") == 0 )
			{
				// Both sides are lowercased first, so "abc" against "ABC" gives 0.
				if ( StringUtil.StrCmp(StringUtil.Lower( AV8ValueA), StringUtil.Lower( AV11ValueB)) < 0 )
				{
					AV10Result = -1;
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( AV8ValueA), StringUtil.Lower( AV11ValueB)) == 0 )
				{
					AV10Result = 0;
				}
				else
				{
					AV10Result = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV9GXType, "P") == 0 )
			{
				// The result comes straight from gxpl_comparegeopoint, which runs on this context.
				new QueryViewer.Services.gxpl_comparegeopoint(context ).execute(  AV8ValueA,  AV11ValueB, out  AV10Result) ;
			}
			else
			{
				// This branch covers every other code, including an empty one. The text is not
				// lowercased here, so case is not folded as it is for "G".
				if ( StringUtil.StrCmp(AV8ValueA, AV11ValueB) < 0 )
				{
					AV10Result = -1;
				}
				else if ( StringUtil.StrCmp(AV8ValueA, AV11ValueB) == 0 )
				{
					AV10Result = 0;
				}
				else
				{
					AV10Result = 1;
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
