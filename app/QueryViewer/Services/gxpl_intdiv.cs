/*
 * Divides the first decimal argument by the second and returns the quotient as an int, dropping
 * any fractional part.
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
	public class gxpl_intdiv : GeneXus.Procedure.GXProcedure
	{
		public gxpl_intdiv( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}
		public gxpl_intdiv(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( decimal aP0_Numerador ,
		                     decimal aP1_Denominador ,
		                     out int aP2_Resultado )
		{
			this.AV8Numerador = aP0_Numerador;
			this.AV9Denominador = aP1_Denominador;
			this.AV10Resultado = 0 ;
			initialize();
			executePrivate();
			aP2_Resultado=this.AV10Resultado;
		}

		/// <summary>
		/// Function-style entry: it runs execute and returns the integer quotient.
		/// </summary>
		public int executeUdp( decimal aP0_Numerador ,
		                       decimal aP1_Denominador )
		{
			execute(aP0_Numerador, aP1_Denominador, out aP2_Resultado);
			return AV10Resultado ;
		}

		public void executeSubmit( decimal aP0_Numerador ,
		                           decimal aP1_Denominador ,
		                           out int aP2_Resultado )
		{
			gxpl_intdiv objgxpl_intdiv;
			objgxpl_intdiv = new gxpl_intdiv();
			objgxpl_intdiv.AV8Numerador = aP0_Numerador;
			objgxpl_intdiv.AV9Denominador = aP1_Denominador;
			objgxpl_intdiv.AV10Resultado = 0 ;
			objgxpl_intdiv.context.SetSubmitInitialConfig(context);
			objgxpl_intdiv.initialize();
			// The division runs on a thread-pool worker. Any exception it raises is logged and
			// rethrown by executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_intdiv);
			aP2_Resultado=this.AV10Resultado;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxpl_intdiv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The decimal quotient is cast to int, which truncates toward zero: 7 and 2 give 3.5
			// and then 3, while -7 and 2 give -3.5 and then -3. A zero AV9Denominador throws
			// DivideByZeroException, and a quotient outside the int range throws
			// OverflowException. Either exception is raised before cleanup runs.
			AV10Resultado = (int)(AV8Numerador/ (decimal)(AV9Denominador));
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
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

		private int AV10Resultado ;
		private decimal AV8Numerador ;
		private decimal AV9Denominador ;
		private int aP2_Resultado ;
	}

}
