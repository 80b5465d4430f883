/*
 * Turns an integer latitude and longitude into the text form of a GeneXus.Utils.Geospatial point.
 * execute stores both inputs, initialize resets the output and the point, and executePrivate
 * builds the point and takes its ToString. executeUdp returns that string, and executeSubmit runs
 * the same work on a thread pool thread with its own context.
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
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_newgeopointtostring : GXProcedure
	{
		/// <summary>
		/// This constructor owns a fresh context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public gxpl_newgeopointtostring( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_newgeopointtostring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both coordinates are whole numbers, so only points on whole degrees can be produced; for
		/// example, 10 and 20 give a point with latitude 10 and longitude 20.
		/// </summary>
		public void execute( int aP0_Latitude ,
							 int aP1_Longitude ,
							 out string aP2_GeoPointStr )
		{
			this.AV9Latitude = aP0_Latitude;
			this.AV10Longitude = aP1_Longitude;
			this.AV11GeoPointStr = "" ;
			initialize();
			executePrivate();
			aP2_GeoPointStr=this.AV11GeoPointStr;
		}

		public string executeUdp( int aP0_Latitude ,
								  int aP1_Longitude )
		{
			execute(aP0_Latitude, aP1_Longitude, out aP2_GeoPointStr);
			return AV11GeoPointStr ;
		}

		public void executeSubmit( int aP0_Latitude ,
								   int aP1_Longitude ,
								   out string aP2_GeoPointStr )
		{
			gxpl_newgeopointtostring objgxpl_newgeopointtostring;
			objgxpl_newgeopointtostring = new gxpl_newgeopointtostring();
			objgxpl_newgeopointtostring.AV9Latitude = aP0_Latitude;
			objgxpl_newgeopointtostring.AV10Longitude = aP1_Longitude;
			objgxpl_newgeopointtostring.AV11GeoPointStr = "" ;
			objgxpl_newgeopointtostring.context.SetSubmitInitialConfig(context);
			objgxpl_newgeopointtostring.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objgxpl_newgeopointtostring));
			aP2_GeoPointStr=this.AV11GeoPointStr;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_newgeopointtostring)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The integers are widened to decimal for the Geospatial constructor, which takes
			// latitude first and longitude second; swapping the arguments would swap the axes of
			// the point.
			AV8GeoPoint = new GeneXus.Utils.Geospatial(Convert.ToDecimal(AV9Latitude), Convert.ToDecimal(AV10Longitude)) ;
			AV11GeoPointStr = AV8GeoPoint.ToString();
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
			AV11GeoPointStr = "";
			AV8GeoPoint = new GeneXus.Utils.Geospatial();
			context.Gx_err = 0;
		}

		private int AV9Latitude ;
		private int AV10Longitude ;
		private string AV11GeoPointStr ;
		private GeneXus.Utils.Geospatial AV8GeoPoint ;
		private string aP2_GeoPointStr ;
	}

}
