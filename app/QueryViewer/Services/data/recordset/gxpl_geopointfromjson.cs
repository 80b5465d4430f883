/*
 * Parses a JSON text into a collection of Geospatial values and returns each value as trimmed
 * text, along with a flag saying whether the text parsed. execute gives both outputs, executeUdp
 * returns the flag and gives the list as an out parameter, and executeSubmit runs the work on a
 * thread pool thread. Each entry point first stores the input in fields and then calls initialize,
 * which creates fresh collections, before executePrivate reads them.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;

#pragma warning disable 162,219,168,219

namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// gxpl_geopointfromjson
	/// </summary>
	public class gxpl_geopointfromjson : GXProcedure
	{
		public gxpl_geopointfromjson( )
		{
			// Builds a context of its own and marks the instance as main, so cleanup closes that
			// context's connections when the work ends.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Uses the caller's context with IsMain false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gxpl_geopointfromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ColStr ,
                             out GxSimpleCollection<string> aP1_Col ,
                             out bool aP2_ValidJSON )
		{
			this.AV10ColStr = aP0_ColStr;
			this.AV8Col = new GxSimpleCollection<string>() ;
			this.AV12ValidJSON = false ;
			initialize();
			executePrivate();
			aP1_Col=this.AV8Col;
			aP2_ValidJSON=this.AV12ValidJSON;
		}

		public bool executeUdp( string aP0_ColStr ,
                                out GxSimpleCollection<string> aP1_Col )
		{
			// The private field aP2_ValidJSON only receives the out value; the flag returned is
			// AV12ValidJSON, which holds the same result.
			execute(aP0_ColStr, out aP1_Col, out aP2_ValidJSON);
			return AV12ValidJSON ;
		}

		public void executeSubmit( string aP0_ColStr ,
                                   out GxSimpleCollection<string> aP1_Col ,
                                   out bool aP2_ValidJSON )
		{
			gxpl_geopointfromjson objgxpl_geopointfromjson;
			objgxpl_geopointfromjson = new gxpl_geopointfromjson();
			objgxpl_geopointfromjson.AV10ColStr = aP0_ColStr;
			objgxpl_geopointfromjson.AV8Col = new GxSimpleCollection<string>() ;
			objgxpl_geopointfromjson.AV12ValidJSON = false ;
			objgxpl_geopointfromjson.context.SetSubmitInitialConfig(context);
			objgxpl_geopointfromjson.initialize();
			// The worker runs on a separate instance; the out values below are read from this
			// instance's fields as soon as the work is queued, without waiting for the worker.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgxpl_geopointfromjson));
			aP1_Col=this.AV8Col;
			aP2_ValidJSON=this.AV12ValidJSON;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_geopointfromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so it still surfaces on the worker
				// thread.
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8Col.Clear();
			// The parse result becomes the ValidJSON flag; when it is false the loop is skipped
			// and Col stays empty.
			AV12ValidJSON = AV9ColGeoPoint.FromJSonString(AV10ColStr, null);
			if ( AV12ValidJSON )
			{
				/* Optimized group. */
				AV15GXV1 = 1;
				// The collection is indexed from 1 to Count, so two parsed points are read at
				// indexes 1 and 2.
				while ( AV15GXV1 <= AV9ColGeoPoint.Count )
				{
					AV11GeoPoint = AV9ColGeoPoint.GetGeospatial(AV15GXV1);
					// Index 0 appends the text, so Col keeps the order of the points in the JSON.
					AV8Col.Add(StringUtil.Trim(AV11GeoPoint.ToString()), 0);
					AV15GXV1 = (int)(AV15GXV1+1);
				}
			}
			// cleanup closes connections only for a main instance and then calls ExitApp.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8Col = new GxSimpleCollection<string>();
			AV9ColGeoPoint = new GxSimpleCollection<Geospatial>();
			AV11GeoPoint = new Geospatial();
			context.Gx_err = 0;
		}

		private int AV15GXV1 ;
		private string AV10ColStr ;
		private bool AV12ValidJSON ;
		private Geospatial AV11GeoPoint ;
		private GxSimpleCollection<Geospatial> AV9ColGeoPoint ;
		private GxSimpleCollection<string> aP1_Col ;
		private bool aP2_ValidJSON ;
		private GxSimpleCollection<string> AV8Col ;
	}

}
