/*
 * Moves a date range one period forward when Operacion is 1, or one period back for any other
 * value, writing the new dates through the ref arguments. The period is picked from the range's
 * shape: the first half of a month (1 to 15), the second half (16 to month end), a whole month, a
 * month counted from a day (such as the 10th to the 9th of the next month), or otherwise the
 * range's own length in days. Ranges that end before they start or span more than 31 days come
 * back unchanged.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pdifdias : GXProcedure {
		public pdifdias()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pdifdias( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref DateTime aP0_FecInicio ,
							 ref DateTime aP1_FecFinal ,
							 ref short aP2_Operacion )
		{
			this.AV8FecInicio = aP0_FecInicio;
			this.AV9FecFinal = aP1_FecFinal;
			this.AV11Operacion = aP2_Operacion;
			initialize();
			executePrivate();
			aP0_FecInicio=this.AV8FecInicio;
			aP1_FecFinal=this.AV9FecFinal;
			aP2_Operacion=this.AV11Operacion;
		}

		public short executeUdp( ref DateTime aP0_FecInicio ,
								 ref DateTime aP1_FecFinal )
		{
			execute(ref aP0_FecInicio, ref aP1_FecFinal, ref aP2_Operacion);
			return AV11Operacion ;
		}

		public void executeSubmit( ref DateTime aP0_FecInicio ,
								   ref DateTime aP1_FecFinal ,
								   ref short aP2_Operacion )
		{
			pdifdias objpdifdias;
			objpdifdias = new pdifdias();
			objpdifdias.AV8FecInicio = aP0_FecInicio;
			objpdifdias.AV9FecFinal = aP1_FecFinal;
			objpdifdias.AV11Operacion = aP2_Operacion;
			objpdifdias.context.SetSubmitInitialConfig(context);
			objpdifdias.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdifdias);
			aP0_FecInicio=this.AV8FecInicio;
			aP1_FecFinal=this.AV9FecFinal;
			aP2_Operacion=this.AV11Operacion;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdifdias)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// DDiff is end minus start in days, so 1 Mar to 1 Apr (31) is handled while 1 Mar to 2
			// Apr (32) is rejected; ResetTime drops the time of day so only calendar dates are
			// compared.
			if ( (DateTimeUtil.ResetTime( AV9FecFinal ) < DateTimeUtil.ResetTime( AV8FecInicio )) || ( DateTimeUtil.DDiff( AV9FecFinal, AV8FecInicio) > 31 ) )
			{
				cleanup();
				return  ;
			}
			if ( (DateTimeUtil.Day( AV8FecInicio)==1) && (DateTimeUtil.Day( AV9FecFinal)==15) )
			{
				// Example: 1–15 Mar forward gives 16–31 Mar; backward gives 16–28 Feb in a
				// non-leap year, the new end being the day before the old start.
				if ( AV11Operacion == 1 )
				{
					AV8FecInicio = DateTimeUtil.DAdd( AV9FecFinal, (1));
					AV9FecFinal = DateTimeUtil.DateEndOfMonth( AV8FecInicio);
				}
				else
				{
					AV9FecFinal = DateTimeUtil.DAdd( AV8FecInicio, (-1));
					AV8FecInicio = context.localUtil.YMDToD( DateTimeUtil.Year( AV9FecFinal), DateTimeUtil.Month( AV9FecFinal), 16);
				}
			}
			else if ( (DateTimeUtil.Day( AV8FecInicio)==16) && (DateTimeUtil.ResetTime( AV9FecFinal)==DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( AV9FecFinal))) )
			{
				// Second half ending on its month's last day; example: 16–31 Mar forward gives
				// 1–15 Apr, backward gives 1–15 Mar.
				if ( AV11Operacion == 1 )
				{
					AV8FecInicio = DateTimeUtil.DAdd( AV9FecFinal, (1));
					AV9FecFinal = context.localUtil.YMDToD( DateTimeUtil.Year( AV8FecInicio), DateTimeUtil.Month( AV8FecInicio), 15);
				}
				else
				{
					AV9FecFinal = DateTimeUtil.DAdd( AV8FecInicio, (-1));
					AV8FecInicio = context.localUtil.YMDToD( DateTimeUtil.Year( AV9FecFinal), DateTimeUtil.Month( AV9FecFinal), 1);
				}
			}
			else if ( (DateTimeUtil.Day( AV8FecInicio)==1) && (DateTimeUtil.ResetTime( AV9FecFinal)==DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( AV8FecInicio))) )
			{
				// Whole month, judged against the start's month; example: 1–30 Apr forward gives
				// 1–31 May and backward 1–31 Mar, the end always recomputed as the last day of the
				// new month.
				if ( AV11Operacion == 1 )
				{
					AV8FecInicio = DateTimeUtil.AddMth( AV8FecInicio, 1);
					AV9FecFinal = DateTimeUtil.DateEndOfMonth( AV8FecInicio);
				}
				else
				{
					AV8FecInicio = DateTimeUtil.AddMth( AV8FecInicio, -1);
					AV9FecFinal = DateTimeUtil.DateEndOfMonth( AV8FecInicio);
				}
			}
			else if ( (DateTimeUtil.Day( AV8FecInicio)!=1) && (DateTimeUtil.Day( AV8FecInicio)==DateTimeUtil.Day( AV9FecFinal)+1) )
			{
				// Start day d other than 1 with end day d−1, e.g. 10 Mar–9 Apr, becomes 10 Apr–9
				// May forward and 10 Feb–9 Mar backward. Start days 29 to 31 fail this test, and
				// with no else branch the dates stay unchanged.
				if ( DateTimeUtil.Day( AV8FecInicio) <= 28 )
				{
					if ( AV11Operacion == 1 )
					{
						AV8FecInicio = DateTimeUtil.DAdd( AV9FecFinal, (1));
						AV9FecFinal = DateTimeUtil.DAdd( DateTimeUtil.AddMth( AV8FecInicio, 1), (-1));
					}
					else
					{
						AV9FecFinal = DateTimeUtil.DAdd( AV8FecInicio, (-1));
						AV8FecInicio = DateTimeUtil.DAdd( DateTimeUtil.AddMth( AV9FecFinal, -1), 1);
					}
				}
			}
			else
			{
				// Any other range moves by its inclusive length; example: 5–11 Mar is 7 days, so
				// forward gives 12–18 Mar and backward 26 Feb–4 Mar in a non-leap year.
				AV10CntDias = 0;
				AV10CntDias = DateTimeUtil.DDiff( AV9FecFinal, AV8FecInicio) + 1;
				if ( AV11Operacion == 1 )
				{
					AV8FecInicio = DateTimeUtil.DAdd( AV8FecInicio, (int)(AV10CntDias));
					AV9FecFinal = DateTimeUtil.DAdd( AV9FecFinal, (int)(AV10CntDias));
				}
				else
				{
					AV8FecInicio = DateTimeUtil.DAdd( AV8FecInicio, (int)(-AV10CntDias));
					AV9FecFinal = DateTimeUtil.DAdd( AV9FecFinal, (int)(-AV10CntDias));
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, so a context shared with the caller
		/// stays open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			// Only the error code is reset; execute sets the input fields before calling this, so
			// they are kept.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Value 1 selects the forward shift; any other value, including 0, selects the backward
		/// one.
		/// </summary>
		private short AV11Operacion ;
		private long AV10CntDias ;
		private DateTime AV8FecInicio ;
		private DateTime AV9FecFinal ;
		private DateTime aP0_FecInicio ;
		private DateTime aP1_FecFinal ;
		private short aP2_Operacion ;
	}

}
