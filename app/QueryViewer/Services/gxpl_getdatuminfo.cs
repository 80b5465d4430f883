/*
 * Finds the entry in a collection of Sdtgxpl_DatumInfo items whose data field matches a given
 * name, returning that entry and a found flag. executePrivate walks the collection from index 1
 * and stops at the first match. executeUdp returns only the flag while still handing back the
 * entry through its out parameter, and executeSubmit queues the search on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services
{
	public class gxpl_getdatuminfo : GXProcedure
	{
		public gxpl_getdatuminfo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getdatuminfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfo ,
							 string aP1_DataField ,
							 out Sdtgxpl_DatumInfo aP2_DatumInfo ,
							 out bool aP3_Found )
		{
			this.AV13DataInfo = aP0_DataInfo;
			this.AV10DataField = aP1_DataField;
			this.AV12DatumInfo = new Sdtgxpl_DatumInfo(context) ;
			this.AV11Found = false ;
			initialize();
			executePrivate();
			aP2_DatumInfo=this.AV12DatumInfo;
			aP3_Found=this.AV11Found;
		}

		public bool executeUdp( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfo ,
								string aP1_DataField ,
								out Sdtgxpl_DatumInfo aP2_DatumInfo )
		{
			execute(aP0_DataInfo, aP1_DataField, out aP2_DatumInfo, out aP3_Found);
			return AV11Found ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfo ,
								   string aP1_DataField ,
								   out Sdtgxpl_DatumInfo aP2_DatumInfo ,
								   out bool aP3_Found )
		{
			gxpl_getdatuminfo objgxpl_getdatuminfo;
			objgxpl_getdatuminfo = new gxpl_getdatuminfo();
			objgxpl_getdatuminfo.AV13DataInfo = aP0_DataInfo;
			objgxpl_getdatuminfo.AV10DataField = aP1_DataField;
			objgxpl_getdatuminfo.AV12DatumInfo = new Sdtgxpl_DatumInfo(context) ;
			objgxpl_getdatuminfo.AV11Found = false ;
			objgxpl_getdatuminfo.context.SetSubmitInitialConfig(context);
			objgxpl_getdatuminfo.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objgxpl_getdatuminfo));
			aP2_DatumInfo=this.AV12DatumInfo;
			aP3_Found=this.AV11Found;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getdatuminfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV11Found = false;
			AV16GXV1 = 1;
			// A match is a StrCmp result of 0. With duplicate data fields, the first occurrence
			// wins because the loop breaks on it.
			while ( AV16GXV1 <= AV13DataInfo.Count )
			{
				// The output entry is overwritten on each pass. When nothing matches, it holds the
				// last item examined, and for an empty collection it stays the new instance from
				// initialize, so callers should check the found flag before using it.
				AV12DatumInfo = ((Sdtgxpl_DatumInfo)AV13DataInfo.Item(AV16GXV1));
				if ( StringUtil.StrCmp(AV12DatumInfo.gxTpr_Datafield, AV10DataField) == 0 )
				{
					AV11Found = true;
					// Leaving the loop here keeps AV16GXV1 and AV12DatumInfo on the matching
					// entry.
					if (true) break;
				}
				AV16GXV1 = (int)(AV16GXV1+1);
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
			base.ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// This replaces the entry that execute created, so an empty input collection yields a
			// blank entry rather than a stale one from a previous run.
			AV12DatumInfo = new Sdtgxpl_DatumInfo(context);
			context.Gx_err = 0;
		}

		private int AV16GXV1 ;
		private string AV10DataField ;
		private bool AV11Found ;
		private Sdtgxpl_DatumInfo aP2_DatumInfo ;
		private bool aP3_Found ;
		private GXBaseCollection<Sdtgxpl_DatumInfo> AV13DataInfo ;
		private Sdtgxpl_DatumInfo AV12DatumInfo ;
	}

}
