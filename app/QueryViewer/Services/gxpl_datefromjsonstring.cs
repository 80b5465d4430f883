/*
 * Turns a JSON date string laid out as YYYY-MM-DD into a DateTime by reading fixed character
 * positions. The date is assembled through the context's local utilities, and executeUdp offers
 * the same conversion as a function returning the date.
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
	public class gxpl_datefromjsonstring : GeneXus.Procedure.GXProcedure
	{
		public gxpl_datefromjsonstring( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}
		public gxpl_datefromjsonstring(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( string aP0_JSONDate ,
		                     out DateTime aP1_Date )
		{
			this.AV9JSONDate = aP0_JSONDate;
			// The output starts at DateTime.MinValue, and executePrivate overwrites it.
			this.AV8Date = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_Date=this.AV8Date;
		}

		/// <summary>
		/// Function-style entry: it runs execute with a field as the out target and returns the
		/// parsed date.
		/// </summary>
		public DateTime executeUdp( string aP0_JSONDate )
		{
			execute(aP0_JSONDate, out aP1_Date);
			return AV8Date ;
		}

		public void executeSubmit( string aP0_JSONDate ,
		                           out DateTime aP1_Date )
		{
			gxpl_datefromjsonstring objgxpl_datefromjsonstring;
			objgxpl_datefromjsonstring = new gxpl_datefromjsonstring();
			objgxpl_datefromjsonstring.AV9JSONDate = aP0_JSONDate;
			objgxpl_datefromjsonstring.AV8Date = DateTime.MinValue ;
			objgxpl_datefromjsonstring.context.SetSubmitInitialConfig(context);
			objgxpl_datefromjsonstring.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_datefromjsonstring);
			aP1_Date=this.AV8Date;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxpl_datefromjsonstring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Positions are 1-based: characters 1–4 give the year, 6–7 the month and 9–10 the day.
			// Each part is parsed with "." as the decimal separator and cast to int. The
			// characters at positions 5 and 8 are never checked, and anything after position 10,
			// such as a time part, is ignored.
			AV8Date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9JSONDate, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9JSONDate, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9JSONDate, 9, 2), ".")));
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
			// Reset here as well, so a reused instance never carries a date over from an earlier
			// run.
			AV8Date = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private string AV9JSONDate ;
		private DateTime AV8Date ;
		private DateTime aP1_Date ;
	}

}
