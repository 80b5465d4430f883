/*
 * Turns a date string written in the configured field order (DMY, MDY or YMD) into a "YYYY-MM-DD"
 * string and reports whether the input was acceptable. execute copies the input into fields,
 * initialize resets the working state and builds the config object, executePrivate does the
 * parsing, and the out parameters are then read back from fields. Empty input, or input that the
 * locale parser turns into the minimum date, gives an empty output that still counts as valid.
 * Two-digit years are widened to four digits using a year limit taken from configuration.
 */
using  GeneXus.Application;
using System;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
namespace QueryViewer.Services
{
	public class gxpl_parsedate : GXProcedure
	{
		public gxpl_parsedate( )
		{
			// Builds its own context and loads data stores; IsMain makes cleanup close this
			// context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_parsedate( IGxContext context )
		{
			// Shares the caller's context, so cleanup leaves its connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DateIn ,
							 out string aP1_DateOut ,
							 out bool aP2_IsValid )
		{
			this.AV10DateIn = aP0_DateIn;
			this.AV11DateOut = "" ;
			this.AV16IsValid = false ;
			// initialize must run before executePrivate because it creates AV8Config, which
			// supplies the year limit.
			initialize();
			executePrivate();
			aP1_DateOut=this.AV11DateOut;
			aP2_IsValid=this.AV16IsValid;
		}

		public bool executeUdp( string aP0_DateIn ,
								out string aP1_DateOut )
		{
			// Passes the aP2_IsValid field as the out target; the validity is returned.
			execute(aP0_DateIn, out aP1_DateOut, out aP2_IsValid);
			return AV16IsValid ;
		}

		public void executeSubmit( string aP0_DateIn ,
								   out string aP1_DateOut ,
								   out bool aP2_IsValid )
		{
			gxpl_parsedate objgxpl_parsedate;
			objgxpl_parsedate = new gxpl_parsedate();
			objgxpl_parsedate.AV10DateIn = aP0_DateIn;
			objgxpl_parsedate.AV11DateOut = "" ;
			objgxpl_parsedate.AV16IsValid = false ;
			objgxpl_parsedate.context.SetSubmitInitialConfig(context);
			objgxpl_parsedate.initialize();
			// The new instance runs executePrivate on a pool thread with the caller's culture.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_parsedate);
			aP1_DateOut=this.AV11DateOut;
			aP2_IsValid=this.AV16IsValid;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((gxpl_parsedate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown.
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV16IsValid = true;
			/* Trim the string */
			AV17DateInTrimmed = StringUtil.Trim( AV10DateIn);
			// Parses with the language's date_fmt only to spot an empty date, which gives
			// DateTime.MinValue.
			AV19TestEmptyDate = context.localUtil.CToD( AV17DateInTrimmed, DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
			if ( ( StringUtil.StrCmp(AV17DateInTrimmed, "") == 0 ) || ( DateTime.MinValue == AV19TestEmptyDate ) )
			{
				AV11DateOut = "";
			}
			else if ( StringUtil.Len( AV17DateInTrimmed) != 8 && StringUtil.Len( AV17DateInTrimmed) != 10 )
			{
				// Only lengths 8 and 10 pass; separators are never checked, only character
				// positions.
				AV16IsValid = false;
			}
			else
			{
				GXt_char1 = AV9DateFmt;
				new gxpl_getdateformat(context ).execute( out  GXt_char1) ;
				AV9DateFmt = GXt_char1;
				AV14Year_Limit = AV8Config.getyearlimit();
				// If the format matches none of the three orders, all parts stay empty, fall below
				// "01" and the date is invalid.
				if ( StringUtil.StrCmp(AV9DateFmt, "DMY") == 0 )
				{
					// Positions are 1-based: "25/12/2023" gives day "25", month "12", year "2023".
					AV12DayPart = StringUtil.Substring( AV17DateInTrimmed, 1, 2);
					AV13MonthPart = StringUtil.Substring( AV17DateInTrimmed, 4, 2);
					AV15YearPart = StringUtil.Substring( AV17DateInTrimmed, 7, StringUtil.Len( AV17DateInTrimmed) == 10 ? 4 : 2);
				}
				else if ( StringUtil.StrCmp(AV9DateFmt, "MDY") == 0 )
				{
					AV13MonthPart = StringUtil.Substring( AV17DateInTrimmed, 1, 2);
					AV12DayPart = StringUtil.Substring( AV17DateInTrimmed, 4, 2);
					AV15YearPart = StringUtil.Substring( AV17DateInTrimmed, 7, StringUtil.Len( AV17DateInTrimmed) == 10 ? 4 : 2);
				}
				else if ( StringUtil.StrCmp(AV9DateFmt, "YMD") == 0 )
				{
					// "2023-12-25" gives year 1-4, month 6-7, day 9-10; "23-12-25" gives year 1-2,
					// month 4-5, day 7-8.
					AV15YearPart = StringUtil.Substring( AV17DateInTrimmed, 1, StringUtil.Len( AV17DateInTrimmed) == 10 ? 4 : 2);
					AV13MonthPart = StringUtil.Substring( AV17DateInTrimmed, StringUtil.Len( AV17DateInTrimmed) == 10 ? 6 : 4, 2);
					AV12DayPart = StringUtil.Substring( AV17DateInTrimmed, StringUtil.Len( AV17DateInTrimmed) == 10 ? 9 : 7, 2);
				}
				if ( StringUtil.Len( AV15YearPart) == 2 )
				{
					// With a limit of 40, "23" becomes "2023" and "85" becomes "1985".
					if ( NumberUtil.Val( AV15YearPart, ".") < Convert.ToDecimal( AV14Year_Limit) )
					{
						AV15YearPart = "20" + AV15YearPart;
					}
					else
					{
						AV15YearPart = "19" + AV15YearPart;
					}
				}
				// Plain string comparison works on these fixed-width parts; only ranges are
				// checked, so "31" in any month passes.
				if ( ( StringUtil.StrCmp(AV12DayPart, "01") < 0 ) || ( StringUtil.StrCmp(AV12DayPart, "31") > 0 ) || ( StringUtil.StrCmp(AV13MonthPart, "01") < 0 ) || ( StringUtil.StrCmp(AV13MonthPart, "12") > 0 ) || ( StringUtil.StrCmp(AV15YearPart, "0001") < 0 ) || ( StringUtil.StrCmp(AV15YearPart, "9999") > 0 ) )
				{
					AV16IsValid = false;
				}
				else
				{
					AV11DateOut = AV15YearPart + "-" + AV13MonthPart + "-" + AV12DayPart;
				}
			}
			// Runs on both outcomes, so connections are closed when this instance is main.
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

		public override void initialize( )
		{
			AV11DateOut = "" ;
			AV17DateInTrimmed = "" ;
			AV19TestEmptyDate = DateTime.MinValue;
			AV9DateFmt = "" ;
			GXt_char1 = "" ;
			AV8Config = new Sdtgxpl_Config(context);
			AV12DayPart = "" ;
			AV13MonthPart = "" ;
			AV15YearPart = "" ;
			context.Gx_err = 0;
		}

		protected void CloseOpenCursors()
		{
		}

		private int AV14Year_Limit ;
		private string AV10DateIn ;
		private string AV11DateOut ;
		private string AV17DateInTrimmed ;
		private string AV9DateFmt ;
		private string GXt_char1 ;
		private string AV12DayPart ;
		private string AV13MonthPart ;
		private string AV15YearPart ;
		private DateTime AV19TestEmptyDate ;
		private bool AV16IsValid ;
		private Sdtgxpl_Config AV8Config ;
		private String aP1_DateOut ;
		private bool aP2_IsValid ;
	}

}
