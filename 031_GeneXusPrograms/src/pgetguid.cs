/*
 * Returns a new random GUID as text in .NET's default format: 36 characters, with hyphens between
 * the five groups.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pgetguid : GXProcedure {
		public pgetguid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgetguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Takes no input; each call produces a different value.
		/// </summary>
		public void execute( out string aP0_StrGUID )
		{
			this.AV8StrGUID = "" ;
			initialize();
			executePrivate();
			aP0_StrGUID=this.AV8StrGUID;
		}

		public string executeUdp( )
		{
			execute(out aP0_StrGUID);
			return AV8StrGUID ;
		}

		/// <summary>
		/// The out value is this instance's field, copied right after queuing, not the GUID made on
		/// the pool thread.
		/// </summary>
		public void executeSubmit( out string aP0_StrGUID )
		{
			pgetguid objpgetguid;
			objpgetguid = new pgetguid();
			objpgetguid.AV8StrGUID = "" ;
			objpgetguid.context.SetSubmitInitialConfig(context);
			objpgetguid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetguid);
			aP0_StrGUID=this.AV8StrGUID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetguid)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Trim has nothing to remove, because the default format contains no spaces.
			AV8StrGUID = StringUtil.Trim( System.Guid.NewGuid( ).ToString()) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Exit steps are the same as in every other procedure here; no data store is
			// committed.
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8StrGUID = "";
			context.Gx_err = 0;
		}

		private string AV8StrGUID ;
		private string aP0_StrGUID ;
	}

}
