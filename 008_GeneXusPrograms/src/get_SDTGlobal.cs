/*
 * Rebuilds a SdtsdtGlobal from the XML stored in the session under the key "global" and returns
 * it. initialize fetches the session from the context and creates a fresh object. executePrivate
 * fills that object with FromXml and calls cleanup, and execute then hands it to the caller. The
 * session has to be obtained in initialize because executePrivate reads AV8Session directly.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class get_sdtglobal : GeneXus.Procedure.GXProcedure
	{
		public get_sdtglobal( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("FennovanCarmine");
		}
		public get_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( out SdtsdtGlobal aP0_SdtGlobal )
		{
			// initialize replaces this object, so the one returned is the instance created there.
			this.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			execute(out aP0_SdtGlobal);
			return AV9SdtGlobal ;
		}

		public void executeSubmit( out SdtsdtGlobal aP0_SdtGlobal )
		{
			get_sdtglobal objget_sdtglobal;
			objget_sdtglobal = new get_sdtglobal();
			// As in execute, initialize replaces this object right after it is set.
			objget_sdtglobal.AV9SdtGlobal = new SdtsdtGlobal(context) ;
			objget_sdtglobal.context.SetSubmitInitialConfig(context);
			objget_sdtglobal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objget_sdtglobal);
			aP0_SdtGlobal=this.AV9SdtGlobal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((get_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			// Only the first argument carries data; the other three are passed as null and empty
			// strings.
			AV9SdtGlobal.FromXml(AV8Session.Get("global"), null, "", "");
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
			AV9SdtGlobal = new SdtsdtGlobal(context);
			AV8Session = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV8Session ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV9SdtGlobal ;
	}

}
