/*
 * Checks a textual geo point and returns a normalized string together with a validity flag. Blank
 * input and a parsed point at latitude 0 and longitude 0 both yield the string form of an empty
 * Geospatial. Text that Geospatial reports as null or empty is marked invalid and gives an empty
 * string. execute runs this synchronously, executeUdp returns only the flag, and executeSubmit
 * queues it on the thread pool.
 */
using System;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using QueryViewer.Services;
namespace QueryViewer.Services {
   public class gxpl_parsegeopoint : GXProcedure
   {
      /// <summary>
      /// Runs as main: a fresh context is created and its connections are closed in cleanup.
      /// </summary>
      public gxpl_parsegeopoint( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Runs nested inside a caller whose context is shared, so cleanup leaves its connections
      /// alone.
      /// </summary>
      public gxpl_parsegeopoint( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GeoPointIn ,
                           out string aP1_GeoPointOut ,
                           out bool aP2_IsValid )
      {
         this.AV9GeoPointIn = aP0_GeoPointIn;
         this.AV10GeoPointOut = "" ;
         this.AV11IsValid = false ;
         initialize();
         executePrivate();
         aP1_GeoPointOut=this.AV10GeoPointOut;
         aP2_IsValid=this.AV11IsValid;
      }

      /// <summary>
      /// Returns the validity flag and passes the normalized string through the out parameter.
      /// </summary>
      public bool executeUdp( string aP0_GeoPointIn ,
                              out string aP1_GeoPointOut )
      {
         execute(aP0_GeoPointIn, out aP1_GeoPointOut, out aP2_IsValid);
         return AV11IsValid ;
      }

      public void executeSubmit( string aP0_GeoPointIn ,
                                 out string aP1_GeoPointOut ,
                                 out bool aP2_IsValid )
      {
         gxpl_parsegeopoint objgxpl_parsegeopoint;
         objgxpl_parsegeopoint = new gxpl_parsegeopoint();
         objgxpl_parsegeopoint.AV9GeoPointIn = aP0_GeoPointIn;
         objgxpl_parsegeopoint.AV10GeoPointOut = "" ;
         objgxpl_parsegeopoint.AV11IsValid = false ;
         objgxpl_parsegeopoint.context.SetSubmitInitialConfig(context);
         objgxpl_parsegeopoint.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_parsegeopoint);
         aP1_GeoPointOut=this.AV10GeoPointOut;
         aP2_IsValid=this.AV11IsValid;
      }

      /// <summary>
      /// Event-logs and rethrows any exception raised by the background run.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_parsegeopoint)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The empty-point result depends on AV12EmptyGeoPoint, which is created only in initialize,
      /// so initialize must run before this method.
      /// </summary>
      void executePrivate( )
      {
         AV11IsValid = true;
         // Input made only of spaces counts as blank and is accepted as valid, not rejected.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV9GeoPointIn), "") == 0 )
         {
            AV11IsValid = true;
            AV10GeoPointOut = AV12EmptyGeoPoint.ToString();
         }
         else
         {
            AV8GeoPoint = new GeneXus.Utils.Geospatial(AV9GeoPointIn);
            // Parse failure is detected through IsNullOrEmpty on the constructed object, not
            // through an exception.
            if ( Geospatial.IsNullOrEmpty(AV8GeoPoint) )
            {
               AV11IsValid = false;
               AV10GeoPointOut = "";
            }
            else
            {
               // Both coordinates must be exactly 0 for this case; a point such as (0, 12) keeps
               // its own string form.
               if ( AV8GeoPoint.Latitude == 0 && AV8GeoPoint.Longitude == 0 )
               {
                  AV10GeoPointOut = AV12EmptyGeoPoint.ToString();
               }
               else
               {
                  AV10GeoPointOut = AV8GeoPoint.ToString();
               }
               // Every branch leaves IsValid set except the parse-failure branch, which clears it.
               AV11IsValid = true;
            }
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

      /// <summary>
      /// Creates the empty Geospatial used as the blank result and the point that executePrivate
      /// replaces when parsing.
      /// </summary>
      public override void initialize( )
      {
         AV10GeoPointOut = "" ;
         AV12EmptyGeoPoint = new Geospatial();
         AV8GeoPoint = new Geospatial();
         context.Gx_err = 0 ;
      }

      private GeneXus.Utils.Geospatial AV12EmptyGeoPoint ;
      private string AV9GeoPointIn ;
      private string AV10GeoPointOut ;
      private bool AV11IsValid ;
      private string aP1_GeoPointOut ;
      private bool aP2_IsValid ;
      private Geospatial AV8GeoPoint ;
   }

}
