/*
 * Extracts the digits from the first twelve characters of a text and returns them as a long,
 * dropping every other character. The scan builds a string of digits, which NumberUtil.Val then
 * converts.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pcedulanro : GXProcedure
	{
		public pcedulanro( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pcedulanro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_entrada ,
		                     out long aP1_salida )
		{
			this.AV8entrada = aP0_entrada;
			this.AV9salida = 0 ;
			initialize();
			executePrivate();
			aP1_salida=this.AV9salida;
		}

		public long executeUdp( string aP0_entrada )
		{
			execute(aP0_entrada, out aP1_salida);
			return AV9salida ;
		}

		public void executeSubmit( string aP0_entrada ,
		                           out long aP1_salida )
		{
			pcedulanro objpcedulanro;
			objpcedulanro = new pcedulanro();
			objpcedulanro.AV8entrada = aP0_entrada;
			objpcedulanro.AV9salida = 0 ;
			objpcedulanro.context.SetSubmitInitialConfig(context);
			objpcedulanro.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpcedulanro);
			aP1_salida=this.AV9salida;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcedulanro)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e); throw;
			}
		}

		void executePrivate( )
		{
			AV12i = 0 ;
			AV10aux = "" ;
			// The test comes before the increment, so positions 1 through 12 are read.
			while ( ( AV12i <= 11 ) )
			{
				AV12i = (short)(AV12i+1) ;
				AV11c = StringUtil.Substring( AV8entrada, AV12i, 1) ;
				// Only the ten digits pass this test, so separators such as "." or "-" are
				// skipped.
				if ( ( StringUtil.StrCmp(AV11c, "0") == 0 ) || ( StringUtil.StrCmp(AV11c, "1") == 0 ) || ( StringUtil.StrCmp(AV11c, "2") == 0 ) || ( StringUtil.StrCmp(AV11c, "3") == 0 ) || ( StringUtil.StrCmp(AV11c, "4") == 0 ) || ( StringUtil.StrCmp(AV11c, "5") == 0 ) || ( StringUtil.StrCmp(AV11c, "6") == 0 ) || ( StringUtil.StrCmp(AV11c, "7") == 0 ) || ( StringUtil.StrCmp(AV11c, "8") == 0 ) || ( StringUtil.StrCmp(AV11c, "9") == 0 ) )
				{
					AV10aux += AV11c ;
				}
			}
			// For example, "1.234.567-8" collects "12345678" and returns 12345678, and nothing
			// after the twelfth character is counted.
			AV9salida = (long)(NumberUtil.Val( AV10aux, ".")) ;
			this.cleanup();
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
			AV10aux = "" ;
			AV11c = "" ;
			context.Gx_err = 0 ;
		}

		private short AV12i ;
		private long AV9salida ;
		private string AV8entrada ;
		private string AV10aux ;
		private string AV11c ;
		private long aP1_salida ;
	}

}
