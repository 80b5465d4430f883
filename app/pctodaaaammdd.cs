/*
 * Converts an eight-character year-month-day string into a date. execute stores the text, and
 * executePrivate cuts it at positions 1-4, 5-6 and 7-8. It reads each part as a number and passes
 * the three numbers to YMDToD, and the result comes back through the out date.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pctodaaaammdd : GXProcedure {
		public pctodaaaammdd( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pctodaaaammdd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_char ,
							 out DateTime aP1_date )
		{
			this.AV9char = aP0_char;
			// MinValue is the empty date that the output keeps until executePrivate assigns it.
			this.AV8date = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_date=this.AV8date;
		}

		/// <summary>
		/// Wraps execute so the converted date can be used as a return value; the field aP1_date
		/// only receives the out argument.
		/// </summary>
		public DateTime executeUdp( string aP0_char )
		{
			execute(aP0_char, out aP1_date);
			return AV8date ;
		}

		public void executeSubmit( string aP0_char ,
								   out DateTime aP1_date )
		{
			pctodaaaammdd objpctodaaaammdd;
			objpctodaaaammdd = new pctodaaaammdd();
			objpctodaaaammdd.AV9char = aP0_char;
			objpctodaaaammdd.AV8date = DateTime.MinValue ;
			objpctodaaaammdd.context.SetSubmitInitialConfig(context);
			objpctodaaaammdd.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpctodaaaammdd);
			aP1_date=this.AV8date;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pctodaaaammdd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Characters 1-4 give the year, 5-6 the month and 7-8 the day. Each part goes through
			// Val with '.' as the decimal point before YMDToD combines them.
			AV8date = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 5, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9char, 7, 2), ".")));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8date = DateTime.MinValue;
			context.Gx_err = 0;
		}

		private string AV9char ;
		private DateTime AV8date ;
		private DateTime aP1_date ;
	}

}
