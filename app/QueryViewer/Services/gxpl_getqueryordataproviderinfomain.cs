/*
 * Resolves what a posted request refers to and returns either a query description or a data
 * provider description, together with an object type and an error id and text. The public entry
 * points copy their arguments into private fields and reset the outputs through initialize. They
 * then run executePrivate, which either echoes a query that was posted inline or hands the posted
 * values to the metadata procedure of the same name for lookup. Results travel back only through
 * those fields, so initialize must run before executePrivate. cleanup closes the connections only
 * when this instance created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace QueryViewer.Services{
   public class gxpl_getqueryordataproviderinfomain : GXProcedure{
      /// <summary>
      /// Standalone construction: builds a private context, loads the data stores into it and marks
      /// the instance as main, which later makes cleanup close that context's connections.
      /// </summary>
      public gxpl_getqueryordataproviderinfomain( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested construction: shares the caller's context and clears IsMain so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gxpl_getqueryordataproviderinfomain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point: outputs are seeded with empty strings, zero and fresh objects
      /// before the work runs, so a caller on the query shortcut path still receives a non-null,
      /// empty data provider info.
      /// </summary>
      public void execute( string aP0_PostInfo_ApplicationNamespace ,
                           string aP1_PostInfo_ObjectName ,
                           string aP2_PostInfo_Alt_ObjectType ,
                           int aP3_PostInfo_Alt_ObjectId ,
                           Sdtgxpl_QueryInfo aP4_PostInfo_QueryInfo ,
                           string aP5_PostInfo_OutputType ,
                           string aP6_StaticFolder ,
                           string aP7_PrivateFolder ,
                           out string aP8_ObjectType ,
                           out Sdtgxpl_QueryInfo aP9_QueryInfo ,
                           out Sdtgxpl_DataproviderInfo aP10_DataproviderInfo ,
                           out int aP11_ErrId ,
                           out string aP12_ErrDsc )
      {
         this.AV16PostInfo_ApplicationNamespace = aP0_PostInfo_ApplicationNamespace;
         this.AV17PostInfo_ObjectName = aP1_PostInfo_ObjectName;
         this.AV15PostInfo_Alt_ObjectType = aP2_PostInfo_Alt_ObjectType;
         this.AV14PostInfo_Alt_ObjectId = aP3_PostInfo_Alt_ObjectId;
         this.AV18PostInfo_QueryInfo = aP4_PostInfo_QueryInfo;
         this.AV22PostInfo_OutputType = aP5_PostInfo_OutputType;
         this.AV21StaticFolder = aP6_StaticFolder;
         this.AV20PrivateFolder = aP7_PrivateFolder;
         this.AV13ObjectType = "" ;
         this.AV19QueryInfo = new Sdtgxpl_QueryInfo(context) ;
         this.AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         this.AV11ErrId = 0 ;
         this.AV10ErrDsc = "" ;
         // initialize resets the same outputs and also sets the context error code to 0 before the
         // work runs.
         initialize();
         executePrivate();
         aP8_ObjectType=this.AV13ObjectType;
         aP9_QueryInfo=this.AV19QueryInfo;
         aP10_DataproviderInfo=this.AV9DataproviderInfo;
         aP11_ErrId=this.AV11ErrId;
         aP12_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Returns the error description as the result instead of as an out parameter; the
      /// description still passes through the private aP12_ErrDsc field, and the returned value is
      /// read from AV10ErrDsc, which execute set.
      /// </summary>
      public string executeUdp( string aP0_PostInfo_ApplicationNamespace ,
                                string aP1_PostInfo_ObjectName ,
                                string aP2_PostInfo_Alt_ObjectType ,
                                int aP3_PostInfo_Alt_ObjectId ,
                                Sdtgxpl_QueryInfo aP4_PostInfo_QueryInfo ,
                                string aP5_PostInfo_OutputType ,
                                string aP6_StaticFolder ,
                                string aP7_PrivateFolder ,
                                out string aP8_ObjectType ,
                                out Sdtgxpl_QueryInfo aP9_QueryInfo ,
                                out Sdtgxpl_DataproviderInfo aP10_DataproviderInfo ,
                                out int aP11_ErrId )
      {
         execute(aP0_PostInfo_ApplicationNamespace, aP1_PostInfo_ObjectName, aP2_PostInfo_Alt_ObjectType, aP3_PostInfo_Alt_ObjectId, aP4_PostInfo_QueryInfo, aP5_PostInfo_OutputType, aP6_StaticFolder, aP7_PrivateFolder, out aP8_ObjectType, out aP9_QueryInfo, out aP10_DataproviderInfo, out aP11_ErrId, out aP12_ErrDsc);
         return AV10ErrDsc ;
      }

      /// <summary>
      /// Asynchronous entry point: a second instance with its own context receives the inputs and
      /// is queued on the thread pool, and this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_PostInfo_ApplicationNamespace ,
                                 string aP1_PostInfo_ObjectName ,
                                 string aP2_PostInfo_Alt_ObjectType ,
                                 int aP3_PostInfo_Alt_ObjectId ,
                                 Sdtgxpl_QueryInfo aP4_PostInfo_QueryInfo ,
                                 string aP5_PostInfo_OutputType ,
                                 string aP6_StaticFolder ,
                                 string aP7_PrivateFolder ,
                                 out string aP8_ObjectType ,
                                 out Sdtgxpl_QueryInfo aP9_QueryInfo ,
                                 out Sdtgxpl_DataproviderInfo aP10_DataproviderInfo ,
                                 out int aP11_ErrId ,
                                 out string aP12_ErrDsc )
      {
         gxpl_getqueryordataproviderinfomain objgxpl_getqueryordataproviderinfomain;
         objgxpl_getqueryordataproviderinfomain = new gxpl_getqueryordataproviderinfomain();
         objgxpl_getqueryordataproviderinfomain.AV16PostInfo_ApplicationNamespace = aP0_PostInfo_ApplicationNamespace;
         objgxpl_getqueryordataproviderinfomain.AV17PostInfo_ObjectName = aP1_PostInfo_ObjectName;
         objgxpl_getqueryordataproviderinfomain.AV15PostInfo_Alt_ObjectType = aP2_PostInfo_Alt_ObjectType;
         objgxpl_getqueryordataproviderinfomain.AV14PostInfo_Alt_ObjectId = aP3_PostInfo_Alt_ObjectId;
         objgxpl_getqueryordataproviderinfomain.AV18PostInfo_QueryInfo = aP4_PostInfo_QueryInfo;
         objgxpl_getqueryordataproviderinfomain.AV22PostInfo_OutputType = aP5_PostInfo_OutputType;
         objgxpl_getqueryordataproviderinfomain.AV21StaticFolder = aP6_StaticFolder;
         objgxpl_getqueryordataproviderinfomain.AV20PrivateFolder = aP7_PrivateFolder;
         objgxpl_getqueryordataproviderinfomain.AV13ObjectType = "" ;
         objgxpl_getqueryordataproviderinfomain.AV19QueryInfo = new Sdtgxpl_QueryInfo(context) ;
         objgxpl_getqueryordataproviderinfomain.AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
         objgxpl_getqueryordataproviderinfomain.AV11ErrId = 0 ;
         objgxpl_getqueryordataproviderinfomain.AV10ErrDsc = "" ;
         // Carries the caller's context configuration over to the new instance's context before it
         // runs on another thread.
         objgxpl_getqueryordataproviderinfomain.context.SetSubmitInitialConfig(context);
         objgxpl_getqueryordataproviderinfomain.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getqueryordataproviderinfomain);
         // These out values come from this instance's fields, not from the queued instance, and
         // hold whatever this instance last stored.
         aP8_ObjectType=this.AV13ObjectType;
         aP9_QueryInfo=this.AV19QueryInfo;
         aP10_DataproviderInfo=this.AV9DataproviderInfo;
         aP11_ErrId=this.AV11ErrId;
         aP12_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance's work and, on failure, writes the
      /// exception to the event log under a fixed label before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getqueryordataproviderinfomain)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Shortcut: with no object name but a named query in the posted query info, the posted
         // query is returned unchanged as a "Query" with error 0 and no lookup is made; an empty
         // object name with an unnamed query still goes to the lookup.
         if ( (StringUtil.StrCmp(AV17PostInfo_ObjectName, "")==0) && (StringUtil.StrCmp(AV18PostInfo_QueryInfo.gxTpr_Name, "")!=0) )
         {
            AV19QueryInfo = AV18PostInfo_QueryInfo;
            AV13ObjectType = "Query";
            AV11ErrId = 0;
            AV10ErrDsc = "";
         }
         else
         {
            // The error id goes through the temporary GXt_int1 because the callee writes it as an
            // out argument; the callee takes the folders before the object name, an order that
            // differs from this procedure's parameters.
            GXt_int1 = AV11ErrId;
            new QueryViewer.Services.metadata.gxpl_getqueryordataproviderinfo(context ).execute(  AV16PostInfo_ApplicationNamespace,  AV21StaticFolder,  AV20PrivateFolder,  AV17PostInfo_ObjectName,  AV15PostInfo_Alt_ObjectType,  AV14PostInfo_Alt_ObjectId,  AV22PostInfo_OutputType, out  AV13ObjectType, out  AV19QueryInfo, out  AV9DataproviderInfo, out  AV10ErrDsc, out  GXt_int1) ;
            AV11ErrId = GXt_int1;
         }
         cleanup();
      }

      /// <summary>
      /// Runs CloseOpenCursors, which is empty here, then closes connections only for a standalone
      /// instance, then exits.
      /// </summary>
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
      /// Resets the outputs and the context error code; the posted inputs stay as execute set them.
      /// </summary>
      public override void initialize( )
      {
         AV13ObjectType = "";
         AV19QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         AV10ErrDsc = "";
         context.Gx_err = 0;
      }

      private int AV14PostInfo_Alt_ObjectId ;
      private int AV11ErrId ;
      private string AV16PostInfo_ApplicationNamespace ;
      private string AV17PostInfo_ObjectName ;
      private string AV15PostInfo_Alt_ObjectType ;
      private string AV22PostInfo_OutputType ;
      private string AV21StaticFolder ;
      private string AV20PrivateFolder ;
      private string AV13ObjectType ;
      private string AV10ErrDsc ;
      /// <summary>
      /// Backing fields for out arguments; executeUdp passes aP12_ErrDsc as its error-description
      /// out argument.
      /// </summary>
      private string aP8_ObjectType ;
      private Sdtgxpl_QueryInfo aP9_QueryInfo ;
      private Sdtgxpl_DataproviderInfo aP10_DataproviderInfo ;
      private int aP11_ErrId ;
      private string aP12_ErrDsc ;
      private int GXt_int1 ;
      private Sdtgxpl_DataproviderInfo AV9DataproviderInfo ;
      private Sdtgxpl_QueryInfo AV18PostInfo_QueryInfo ;
      private Sdtgxpl_QueryInfo AV19QueryInfo ;
   }

}
