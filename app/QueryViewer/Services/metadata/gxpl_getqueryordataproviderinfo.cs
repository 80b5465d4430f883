/*
 * Looks up a named object in the application's metadata and loads either its query info or its
 * data-provider info, depending on its type. executePrivate first resolves the name through
 * gxpl_getobjectinfo. It then calls gxpl_getqueryinfo for type Query and gxpl_getdataproviderinfo
 * for any other type, and turns the outcome into an error id and a message from gxpl_getmessage.
 * The error id is 0 on success, -1 for an empty name, -2 when the object or its details cannot be
 * found, and -3 when details were loaded but report their own error. executeUdp returns that id as
 * its result.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searchable;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using QueryViewer.Services.metadata;
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Threading;
namespace QueryViewer.Services.metadata
{
   public class gxpl_getqueryordataproviderinfo : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores; cleanup closes the connections because IsMain
      /// is true.
      /// </summary>
      public gxpl_getqueryordataproviderinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_getqueryordataproviderinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The name, the alternative type and the alternative id are handed to the object lookup, and
      /// OutputType goes to whichever info loader runs. The outputs are reset before the run, so
      /// the caller gets both an info object for a query and one for a data provider, even though
      /// at most one of them is filled.
      /// </summary>
      public void execute( string aP0_AppNamespace ,
                           string aP1_StaticFolder ,
                           string aP2_PrivateFolder ,
                           string aP3_ObjectName ,
                           string aP4_Alt_ObjectType ,
                           int aP5_Alt_ObjectId ,
                           string aP6_OutputType ,
                           out string aP7_ObjectType ,
                           out Sdtgxpl_QueryInfo aP8_QueryInfo ,
                           out Sdtgxpl_DataproviderInfo aP9_DataproviderInfo ,
                           out string aP10_ErrDsc ,
                           out int aP11_ErrId )
      {
         this.AV15AppNamespace = aP0_AppNamespace;
         this.AV20StaticFolder = aP1_StaticFolder;
         this.AV21PrivateFolder = aP2_PrivateFolder;
         this.AV10ObjectName = aP3_ObjectName;
         this.AV18Alt_ObjectType = aP4_Alt_ObjectType;
         this.AV19Alt_ObjectId = aP5_Alt_ObjectId;
         this.AV22OutputType = aP6_OutputType;
         this.AV13ObjectType = "" ;
         this.AV11QueryInfo = new Sdtgxpl_QueryInfo(context) ;
         this.AV8DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         this.AV16ErrDsc = "" ;
         this.AV17ErrId = 0 ;
         initialize();
         executePrivate();
         aP7_ObjectType=this.AV13ObjectType;
         aP8_QueryInfo=this.AV11QueryInfo;
         aP9_DataproviderInfo=this.AV8DataproviderInfo;
         aP10_ErrDsc=this.AV16ErrDsc;
         aP11_ErrId=this.AV17ErrId;
      }

      public int executeUdp( string aP0_AppNamespace ,
                             string aP1_StaticFolder ,
                             string aP2_PrivateFolder ,
                             string aP3_ObjectName ,
                             string aP4_Alt_ObjectType ,
                             int aP5_Alt_ObjectId ,
                             string aP6_OutputType ,
                             out string aP7_ObjectType ,
                             out Sdtgxpl_QueryInfo aP8_QueryInfo ,
                             out Sdtgxpl_DataproviderInfo aP9_DataproviderInfo ,
                             out string aP10_ErrDsc )
      {
         execute(aP0_AppNamespace, aP1_StaticFolder, aP2_PrivateFolder, aP3_ObjectName, aP4_Alt_ObjectType, aP5_Alt_ObjectId, aP6_OutputType, out aP7_ObjectType, out aP8_QueryInfo, out aP9_DataproviderInfo, out aP10_ErrDsc, out aP11_ErrId);
         return AV17ErrId ;
      }

      /// <summary>
      /// Queues the lookup on a new instance configured from this context and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_AppNamespace ,
                                 string aP1_StaticFolder ,
                                 string aP2_PrivateFolder ,
                                 string aP3_ObjectName ,
                                 string aP4_Alt_ObjectType ,
                                 int aP5_Alt_ObjectId ,
                                 string aP6_OutputType ,
                                 out string aP7_ObjectType ,
                                 out Sdtgxpl_QueryInfo aP8_QueryInfo ,
                                 out Sdtgxpl_DataproviderInfo aP9_DataproviderInfo ,
                                 out string aP10_ErrDsc ,
                                 out int aP11_ErrId )
      {
         gxpl_getqueryordataproviderinfo objgxpl_getqueryordataproviderinfo;
         objgxpl_getqueryordataproviderinfo = new gxpl_getqueryordataproviderinfo();
         objgxpl_getqueryordataproviderinfo.AV15AppNamespace = aP0_AppNamespace;
         objgxpl_getqueryordataproviderinfo.AV20StaticFolder = aP1_StaticFolder;
         objgxpl_getqueryordataproviderinfo.AV21PrivateFolder = aP2_PrivateFolder;
         objgxpl_getqueryordataproviderinfo.AV10ObjectName = aP3_ObjectName;
         objgxpl_getqueryordataproviderinfo.AV18Alt_ObjectType = aP4_Alt_ObjectType;
         objgxpl_getqueryordataproviderinfo.AV19Alt_ObjectId = aP5_Alt_ObjectId;
         objgxpl_getqueryordataproviderinfo.AV22OutputType = aP6_OutputType;
         objgxpl_getqueryordataproviderinfo.AV13ObjectType = "" ;
         objgxpl_getqueryordataproviderinfo.AV11QueryInfo = new Sdtgxpl_QueryInfo(context) ;
         objgxpl_getqueryordataproviderinfo.AV8DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         objgxpl_getqueryordataproviderinfo.AV16ErrDsc = "" ;
         objgxpl_getqueryordataproviderinfo.AV17ErrId = 0 ;
         objgxpl_getqueryordataproviderinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getqueryordataproviderinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getqueryordataproviderinfo);
         aP7_ObjectType=this.AV13ObjectType;
         aP8_QueryInfo=this.AV11QueryInfo;
         aP9_DataproviderInfo=this.AV8DataproviderInfo;
         aP10_ErrDsc=this.AV16ErrDsc;
         aP11_ErrId=this.AV17ErrId;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getqueryordataproviderinfo)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The error id starts at 0 and changes only on one of the three failure paths below.
         AV17ErrId = 0;
         // An empty name is rejected before any lookup, with error -1 and the NotAssigned message.
         if ( StringUtil.StrCmp(AV10ObjectName, "") == 0 )
         {
            AV17ErrId = -1;
            GXt_char1 = AV16ErrDsc;
            new QueryViewer.Services.gxpl_getmessage(context ).execute( "NotAssigned", out  GXt_char1) ;
            AV16ErrDsc = GXt_char1;
         }
         else
         {
            GXt_boolean2 = AV12Found;
            // Resolves the name, together with the alternative type and id, to an object record;
            // the GXt_boolean2 temporary carries the out flag back into AV12Found.
            new gxpl_getobjectinfo(context ).execute( AV15AppNamespace, AV21PrivateFolder, AV10ObjectName, AV18Alt_ObjectType, AV19Alt_ObjectId, out  AV9ObjectInfo, out  GXt_boolean2) ;
            AV12Found = GXt_boolean2;
            if ( AV12Found )
            {
               // The object type is returned even if the detail lookup below fails.
               AV13ObjectType = AV9ObjectInfo.gxTpr_Type;
               // The comparison is exact, so only the text Query selects the query loader and
               // every other type goes to the data-provider loader. Both loaders use the resolved
               // name from the object record, not the name the caller passed.
               if ( StringUtil.StrCmp(AV9ObjectInfo.gxTpr_Type, "Query") == 0 )
               {
                  GXt_boolean2 = AV12Found;
                  new gxpl_getqueryinfo(context ).execute( AV15AppNamespace, AV21PrivateFolder, AV9ObjectInfo.gxTpr_Name, AV22OutputType, out  AV11QueryInfo, out  GXt_boolean2) ;
                  // Found is overwritten by the loader, so an object that exists but whose details
                  // are missing still ends in the not-found branch.
                  AV12Found = GXt_boolean2;
               }
               else
               {
                  GXt_boolean2 = AV12Found;
                  new gxpl_getdataproviderinfo(context ).execute( AV21PrivateFolder, AV9ObjectInfo.gxTpr_Name, AV22OutputType, out  AV8DataproviderInfo, out  GXt_boolean2) ;
                  AV12Found = GXt_boolean2;
               }
            }
            // Error -2: every %1 in the NotFound message is replaced with the sanitized form of
            // the requested name. Example: for ObjectName Orders, a message containing %1 shows
            // the sanitized Orders in its place.
            if ( ! AV12Found )
            {
               AV17ErrId = -2;
               GXt_char1 = AV16ErrDsc;
               new QueryViewer.Services.gxpl_getmessage(context ).execute( "NotFound", out  GXt_char1) ;
               AV16ErrDsc = GXt_char1;
               // GXt_char1 is reused here for the sanitized name, after the message text has
               // already been stored in AV16ErrDsc.
               GXt_char1 = AV16ErrDsc;
               new QueryViewer.Services.data.recordset.gxpl_sanitizename(context ).execute( AV10ObjectName, out  GXt_char1) ;
               AV16ErrDsc = StringUtil.StringReplace( AV16ErrDsc, "%1", GXt_char1);
            }
            else
            {
               // On success the message comes from whichever info was loaded, chosen by the same
               // exact type test as above.
               if ( StringUtil.StrCmp(AV13ObjectType, "Query") == 0 )
               {
                  AV16ErrDsc = AV11QueryInfo.gxTpr_Errdsc;
               }
               else
               {
                  AV16ErrDsc = AV8DataproviderInfo.gxTpr_Errdsc;
               }
               // A non-empty message here means the loader found the object but reported a
               // problem, which gives error -3; an empty message leaves the error id at 0.
               if ( ! ( StringUtil.StrCmp(AV16ErrDsc, "") == 0 ) )
               {
                  AV17ErrId = -3;
               }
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
      /// Runs before each execution and resets the outputs, the object record and the temporary
      /// string, so nothing is carried over from an earlier call.
      /// </summary>
      public override void initialize( )
      {
         AV13ObjectType = "";
         AV11QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV8DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         AV16ErrDsc = "";
         AV9ObjectInfo = new Sdtgxpl_ObjectInfo(context);
         GXt_char1 = "";
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private int AV19Alt_ObjectId ;
      private int AV17ErrId ;
      private string AV15AppNamespace ;
      private string AV20StaticFolder ;
      private string AV21PrivateFolder ;
      private string AV10ObjectName ;
      private string AV18Alt_ObjectType ;
      private string AV22OutputType ;
      private string AV13ObjectType ;
      private string AV16ErrDsc ;
      private string GXt_char1 ;
      private bool AV12Found ;
      private bool GXt_boolean2 ;
      private string aP7_ObjectType ;
      private Sdtgxpl_QueryInfo aP8_QueryInfo ;
      private Sdtgxpl_DataproviderInfo aP9_DataproviderInfo ;
      private string aP10_ErrDsc ;
      private int aP11_ErrId ;
      private Sdtgxpl_DataproviderInfo AV8DataproviderInfo ;
      private Sdtgxpl_ObjectInfo AV9ObjectInfo ;
      private Sdtgxpl_QueryInfo AV11QueryInfo ;
   }

}
