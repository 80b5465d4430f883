/*
 * Compares two geographic points given as text, ordering by latitude first and longitude second.
 * Both strings are parsed into GeneXus.Utils.Geospatial values, and a null or empty point is
 * treated as latitude 0 and longitude 0. Each coordinate is formatted with eight decimals and
 * handed to gxpl_compare with type R. The longitude is compared only when the latitudes compare
 * equal. execute and executeUdp expose the integer result, and executeSubmit queues the same work
 * on the thread pool.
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
	public class gxpl_comparegeopoint : GXProcedure
	{
		public gxpl_comparegeopoint( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_comparegeopoint( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result is whatever gxpl_compare returns for the deciding coordinate, and it is 0
		/// when both latitude and longitude compare equal.
		/// </summary>
		public void execute( string aP0_ValueA ,
							 string aP1_ValueB ,
							 out int aP2_Result )
		{
			this.AV11ValueA = aP0_ValueA;
			this.AV12ValueB = aP1_ValueB;
			this.AV10Result = 0 ;
			initialize();
			executePrivate();
			aP2_Result=this.AV10Result;
		}

		public int executeUdp( string aP0_ValueA ,
							   string aP1_ValueB )
		{
			execute(aP0_ValueA, aP1_ValueB, out aP2_Result);
			return AV10Result ;
		}

		public void executeSubmit( string aP0_ValueA ,
								   string aP1_ValueB ,
								   out int aP2_Result )
		{
			gxpl_comparegeopoint objgxpl_comparegeopoint;
			objgxpl_comparegeopoint = new gxpl_comparegeopoint();
			objgxpl_comparegeopoint.AV11ValueA = aP0_ValueA;
			objgxpl_comparegeopoint.AV12ValueB = aP1_ValueB;
			objgxpl_comparegeopoint.AV10Result = 0 ;
			objgxpl_comparegeopoint.context.SetSubmitInitialConfig(context);
			objgxpl_comparegeopoint.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objgxpl_comparegeopoint));
			aP2_Result=this.AV10Result;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_comparegeopoint)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV8GeoPointA = new GeneXus.Utils.Geospatial(AV11ValueA) ;
			AV9GeoPointB = new GeneXus.Utils.Geospatial(AV12ValueB) ;
			// An empty point falls back to 0,0, so an empty value and a real point at latitude 0,
			// longitude 0 reach gxpl_compare as identical strings.
			if ( Geospatial.IsNullOrEmpty(AV8GeoPointA) )
			{
				AV13LatitudeA = 0;
				AV15LongitudeA = 0;
			}
			else
			{
				AV13LatitudeA = (decimal)(AV8GeoPointA.Latitude);
				AV15LongitudeA = (decimal)(AV8GeoPointA.Longitude);
			}
			if ( Geospatial.IsNullOrEmpty(AV9GeoPointB) )
			{
				AV14LatitudeB = 0;
				AV16LongitudeB = 0;
			}
			else
			{
				AV14LatitudeB = (decimal)(AV9GeoPointB.Latitude);
				AV16LongitudeB = (decimal)(AV9GeoPointB.Longitude);
			}
			// Str with width 12 and 8 decimals fixes the text form, so only the first eight
			// decimal places take part. For example, two points that both have latitude 10.5 but
			// longitudes 20 and 21 are decided by the second call.
			new gxpl_compare(context ).execute(  StringUtil.Str( AV13LatitudeA, 12, 8),  StringUtil.Str( AV14LatitudeB, 12, 8),  "R", out  AV10Result) ;
			if ( AV10Result == 0 )
			{
				new gxpl_compare(context ).execute(  StringUtil.Str( AV15LongitudeA, 12, 8),  StringUtil.Str( AV16LongitudeB, 12, 8),  "R", out  AV10Result) ;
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
			AV8GeoPointA = new GeneXus.Utils.Geospatial();
			AV9GeoPointB = new GeneXus.Utils.Geospatial();
			context.Gx_err = 0;
		}

		private int AV10Result ;
		private decimal AV13LatitudeA ;
		private decimal AV15LongitudeA ;
		private decimal AV14LatitudeB ;
		private decimal AV16LongitudeB ;
		private string AV11ValueA ;
		private string AV12ValueB ;
		private GeneXus.Utils.Geospatial AV8GeoPointA ;
		private GeneXus.Utils.Geospatial AV9GeoPointB ;
		private int aP2_Result ;
	}

}
