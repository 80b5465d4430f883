/*
 * Replaces the short identifiers held in a query info object with the full values stored in the
 * web session. A non-empty SQL sentence field is used as a key suffix and swapped for the stored
 * sentence. A non-empty connection info name is swapped for a connection info object parsed from
 * stored JSON. The object is changed in place and handed back through the ref parameter.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace QueryViewer.Services
{
	public class gxpl_dereferencequeryinfo : GXProcedure
	{
		public gxpl_dereferencequeryinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_dereferencequeryinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref Sdtgxpl_QueryInfo aP0_QueryInfo )
		{
			this.AV8QueryInfo = aP0_QueryInfo;
			initialize();
			executePrivate();
			aP0_QueryInfo=this.AV8QueryInfo;
		}

		/// <summary>
		/// Runs execute on the instance's own aP0_QueryInfo field and returns the resolved query
		/// info.
		/// </summary>
		public Sdtgxpl_QueryInfo executeUdp( )
		{
			execute(ref aP0_QueryInfo);
			return AV8QueryInfo ;
		}

		public void executeSubmit( ref Sdtgxpl_QueryInfo aP0_QueryInfo )
		{
			gxpl_dereferencequeryinfo objgxpl_dereferencequeryinfo;
			objgxpl_dereferencequeryinfo = new gxpl_dereferencequeryinfo();
			objgxpl_dereferencequeryinfo.AV8QueryInfo = aP0_QueryInfo;
			objgxpl_dereferencequeryinfo.context.SetSubmitInitialConfig(context);
			objgxpl_dereferencequeryinfo.initialize();
			// The work runs on a pool thread, and the ref value is set from this instance's field
			// without waiting for the queued work.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_dereferencequeryinfo);
			aP0_QueryInfo=this.AV8QueryInfo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_dereferencequeryinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

	private void executePrivate( )
	{
		this.AV12SQLSentenceId = AV8QueryInfo.gxTpr_Sqlsentence;
		// An empty SQL sentence is left as it is. Otherwise the session key is the fixed prefix
		// plus the id, so an id of 7 reads gxqrySQLSentence_7.
		if ( StringUtil.StrCmp(AV12SQLSentenceId, "") != 0 )
		{
			AV8QueryInfo.gxTpr_Sqlsentence = (string)(AV9WebSession.Get("gxqrySQLSentence_"+AV12SQLSentenceId));
		}
		this.AV13ConnectionInfoId = AV8QueryInfo.gxTpr_Connectioninfo.gxTpr_Name;
		if ( StringUtil.StrCmp(AV13ConnectionInfoId, "") != 0 )
		{
			AV10ConnectionInfoJSON = (string)(AV9WebSession.Get("gxqryConnectionInfo_"+AV13ConnectionInfoId));
			// The whole connection info object is replaced, not merged, so any other fields the
			// query info held in it are lost.
			AV11ConnectionInfo.FromJSonString(AV10ConnectionInfoJSON, null);
			AV8QueryInfo.gxTpr_Connectioninfo = AV11ConnectionInfo;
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
			AV12SQLSentenceId = "";
			AV9WebSession = context.GetSession();
			AV13ConnectionInfoId = "";
			AV10ConnectionInfoJSON = "";
			AV11ConnectionInfo = new Sdtgxpl_ConnectionInfo(context);
			context.Gx_err = 0;
		}

		private string AV10ConnectionInfoJSON ;
		private string AV12SQLSentenceId ;
		private string AV13ConnectionInfoId ;
		private IGxSession AV9WebSession ;
		private Sdtgxpl_QueryInfo aP0_QueryInfo ;
		private Sdtgxpl_ConnectionInfo AV11ConnectionInfo ;
		private Sdtgxpl_QueryInfo AV8QueryInfo ;
	}

}
