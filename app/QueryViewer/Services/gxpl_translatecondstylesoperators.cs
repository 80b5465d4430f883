/*
 * Translates a two-letter conditional-style operator code into one or two operator names. EQ, LT,
 * GT, LE, GE and NE each give a single name in the first output and leave the second empty. IN
 * gives "greaterequal" and "lessequal", the two tests of a closed range. Any other code leaves
 * both outputs empty.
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
	public class gxpl_translatecondstylesoperators : GXProcedure
	{
		private string AV8InOp ;
		private string AV9OutOp1 ;
		private string AV10OutOp2 ;
		private string aP1_OutOp1 ;
		private string aP2_OutOp2 ;

		public gxpl_translatecondstylesoperators( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_translatecondstylesoperators( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_InOp ,
							 out string aP1_OutOp1 ,
							 out string aP2_OutOp2 )
		{
			this.AV8InOp = aP0_InOp;
			// Both outputs start empty, so an unknown code returns two empty strings.
			this.AV9OutOp1 = "" ;
			this.AV10OutOp2 = "" ;
			initialize();
			executePrivate();
			aP1_OutOp1=this.AV9OutOp1;
			aP2_OutOp2=this.AV10OutOp2;
		}

		public string executeUdp( string aP0_InOp ,
								  out string aP1_OutOp1 )
		{
			// executeUdp returns the second name and passes the first back through its out
			// parameter.
			execute(aP0_InOp, out aP1_OutOp1, out aP2_OutOp2);
			return AV10OutOp2 ;
		}

		public void executeSubmit( string aP0_InOp ,
								   out string aP1_OutOp1 ,
								   out string aP2_OutOp2 )
		{
			gxpl_translatecondstylesoperators objgxpl_translatecondstylesoperators;
			objgxpl_translatecondstylesoperators = new gxpl_translatecondstylesoperators();
			objgxpl_translatecondstylesoperators.AV8InOp = aP0_InOp;
			objgxpl_translatecondstylesoperators.AV9OutOp1 = "" ;
			objgxpl_translatecondstylesoperators.AV10OutOp2 = "" ;
			objgxpl_translatecondstylesoperators.context.SetSubmitInitialConfig(context);
			objgxpl_translatecondstylesoperators.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_translatecondstylesoperators);
			aP1_OutOp1=this.AV9OutOp1;
			aP2_OutOp2=this.AV10OutOp2;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_translatecondstylesoperators)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Codes are checked one after another, and the first exact match sets both outputs.
			if ( StringUtil.StrCmp(AV8InOp, "EQ") == 0 )
			{
				AV9OutOp1 = "equal";
				AV10OutOp2 = "";
			}
			else if ( StringUtil.StrCmp(AV8InOp, "LT") == 0 )
			{
				AV9OutOp1 = "less";
				AV10OutOp2 = "";
			}
			else if ( StringUtil.StrCmp(AV8InOp, "GT") == 0 )
			{
				AV9OutOp1 = "greater";
				AV10OutOp2 = "";
			}
			else if ( StringUtil.StrCmp(AV8InOp, "LE") == 0 )
			{
				AV9OutOp1 = "lessequal";
				AV10OutOp2 = "";
			}
			else if ( StringUtil.StrCmp(AV8InOp, "GE") == 0 )
			{
				AV9OutOp1 = "greaterequal";
				AV10OutOp2 = "";
			}
			else if ( StringUtil.StrCmp(AV8InOp, "NE") == 0 )
			{
				AV9OutOp1 = "notequal";
				AV10OutOp2 = "";
			}
			else if ( StringUtil.StrCmp(AV8InOp, "IN") == 0 )
			{
				AV9OutOp1 = "greaterequal";
				AV10OutOp2 = "lessequal";
			}
			// cleanup closes connections only when this instance built its own context.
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
			// Clearing here as well covers the executeSubmit path, which calls initialize before
			// the queued run.
			AV9OutOp1 = "";
			AV10OutOp2 = "";
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

	}

}
