/*
 * Turns a collection of text geographic values into one JSON string. Each entry is trimmed, parsed
 * into a Geospatial value and appended to a working collection, and that collection is serialized
 * once after the loop. execute and executeUdp run the work synchronously on this instance.
 * executeSubmit runs it on a thread-pool worker using a fresh instance. Every path calls
 * initialize before executePrivate, because initialize creates the collection the loop adds to.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_geopointtojson : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public gxpl_geopointtojson( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use shares the caller's context, so IsMain is false and cleanup leaves those
      /// connections open.
      /// </summary>
      public gxpl_geopointtojson( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Utils.GxSimpleCollection<string> aP0_ColStr ,
                           out string aP1_JSON )
      {
         this.AV9ColStr = aP0_ColStr;
         this.AV11JSON = "" ;
         initialize();
         executePrivate();
         aP1_JSON=this.AV11JSON;
      }

      public string executeUdp( GeneXus.Utils.GxSimpleCollection<string> aP0_ColStr )
      {
         execute(aP0_ColStr, out aP1_JSON);
         return AV11JSON ;
      }

      public void executeSubmit( GeneXus.Utils.GxSimpleCollection<string> aP0_ColStr ,
                                 out string aP1_JSON )
      {
         gxpl_geopointtojson objgxpl_geopointtojson;
         objgxpl_geopointtojson = new gxpl_geopointtojson();
         objgxpl_geopointtojson.AV9ColStr = aP0_ColStr;
         objgxpl_geopointtojson.AV11JSON = "" ;
         objgxpl_geopointtojson.context.SetSubmitInitialConfig(context);
         objgxpl_geopointtojson.initialize();
         // The copy runs executePrivate on a pool thread with the caller's culture, and this call
         // returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_geopointtojson);
         aP1_JSON=this.AV11JSON;
      }

      /// <summary>
      /// Logs any failure to the event log and then rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_geopointtojson)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV16GXV1 = 1;
         // Collection positions are 1-based, so the counter runs from 1 to Count. With an empty
         // input the loop is skipped and an empty collection is serialized.
         while ( AV16GXV1 <= AV9ColStr.Count )
         {
            AV13Value = AV9ColStr.GetString(AV16GXV1);
            AV12TrimmedValue = StringUtil.Trim( AV13Value);
            // Trimming first keeps surrounding spaces out of the text that the Geospatial
            // constructor parses.
            AV10GeoPoint = new GeneXus.Utils.Geospatial(AV12TrimmedValue);
            AV8ColGeoPoint.Add(AV10GeoPoint, 0);
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         AV11JSON = AV8ColGeoPoint.ToJSonString(false);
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
         AV11JSON = "";
         AV13Value = "";
         AV12TrimmedValue = "";
         AV10GeoPoint = new GeneXus.Utils.Geospatial();
         AV8ColGeoPoint = new GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.Geospatial>();
         context.Gx_err = 0;
      }

      private int AV16GXV1 ;
      private string AV11JSON ;
      private string AV13Value ;
      private string AV12TrimmedValue ;
      private GeneXus.Utils.Geospatial AV10GeoPoint ;
      private GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.Geospatial> AV8ColGeoPoint ;
      private string aP1_JSON ;
      private GeneXus.Utils.GxSimpleCollection<string> AV9ColStr ;
   }

}
