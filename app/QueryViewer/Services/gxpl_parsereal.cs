/*
 * Checks that a text looks like a plain decimal number and passes it through. After trimming,
 * every character must be a digit, a minus sign or a dot, and only one dot position may be found.
 * When the text is valid, the trimmed text is returned unchanged as RealOut; when it is not,
 * RealOut stays empty. executeUdp returns the validity flag and hands back RealOut through its out
 * parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace QueryViewer.Services
{
	public class gxpl_parsereal : GXProcedure
	{
		public gxpl_parsereal( )
		{
			/* Constructor for console application type import */
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_parsereal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_RealIn ,
				    out String aP1_RealOut ,
				    out bool aP2_IsValid )
		{
			this.AV10RealIn = aP0_RealIn;
			this.AV11RealOut = "" ;
			this.AV12IsValid = false ;
			initialize();
			executePrivate();
			aP1_RealOut=this.AV11RealOut;
			aP2_IsValid=this.AV12IsValid;
		}

		public bool executeUdp( String aP0_RealIn ,
								out String aP1_RealOut )
		{
			execute(aP0_RealIn, out aP1_RealOut, out aP2_IsValid);
			return AV12IsValid ;
		}

		public void executeSubmit( String aP0_RealIn ,
				    out String aP1_RealOut ,
				    out bool aP2_IsValid )
		{
			gxpl_parsereal objgxpl_parsereal;
			objgxpl_parsereal = new gxpl_parsereal();
			objgxpl_parsereal.AV10RealIn = aP0_RealIn;
			objgxpl_parsereal.AV11RealOut = "" ;
			objgxpl_parsereal.AV12IsValid = false ;
			objgxpl_parsereal.context.SetSubmitInitialConfig(context);
			objgxpl_parsereal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_parsereal);
			aP1_RealOut=this.AV11RealOut;
			aP2_IsValid=this.AV12IsValid;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_parsereal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The flag starts true and each check can only clear it. A trimmed empty text passes
			// the character loop, because the loop never runs.
			AV12IsValid = true;
			// Leading and trailing blanks are removed first, so " 3.5 " is checked and returned as
			// "3.5".
			AV14RealInTrimmed = StringUtil.Trim( AV10RealIn);
			AV9i = 1;
			while ( AV9i <= StringUtil.Len( AV14RealInTrimmed) )
			{
				AV8Char = StringUtil.Substring( AV14RealInTrimmed, AV9i, 1);
				// This checks each character's kind, not its position. For example, "12a" fails at
				// the third character, while a minus sign is accepted wherever it appears.
				if ( (((((((((((StringUtil.StrCmp(AV8Char, "0")!=0)&&(StringUtil.StrCmp(AV8Char, "1")!=0))&&(StringUtil.StrCmp(AV8Char, "2")!=0))&&(StringUtil.StrCmp(AV8Char, "3")!=0))&&(StringUtil.StrCmp(AV8Char, "4")!=0))&&(StringUtil.StrCmp(AV8Char, "5")!=0))&&(StringUtil.StrCmp(AV8Char, "6")!=0))&&(StringUtil.StrCmp(AV8Char, "7")!=0))&&(StringUtil.StrCmp(AV8Char, "8")!=0))&&(StringUtil.StrCmp(AV8Char, "9")!=0))&&(StringUtil.StrCmp(AV8Char, "-")!=0)) && (StringUtil.StrCmp(AV8Char, ".")!=0) )
				{
					AV12IsValid = false;
					if (true) break;
				}
				AV9i = (int)(AV9i+1);
			}
			if ( AV12IsValid )
			{
				// The first and last dot positions match when the text holds a single dot: "1.5"
				// gives 2 from both ends. "1.2.3" gives 2 and 4, so it is rejected.
				if ( ( StringUtil.StringSearch( AV14RealInTrimmed, ".", 1) == StringUtil.StringSearchRev( AV14RealInTrimmed, ".", -1)) )
				{
					AV11RealOut = AV14RealInTrimmed;
				}
				else
				{
					// A rejected input leaves RealOut as the empty string set by initialize.
					AV12IsValid = false;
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
			AV11RealOut = "";
			AV14RealInTrimmed = "";
			AV8Char = "";
			context.Gx_err = 0;
		}

		private bool AV12IsValid ;
		private int AV9i ;
		private String AV10RealIn ;
		private String AV11RealOut ;
		private String AV14RealInTrimmed ;
		private String AV8Char ;
		private String aP1_RealOut ;
		private bool aP2_IsValid ;
	}

}
