/*
 * Looks up dashboard info for an object name and turns the result into an error code and a
 * message. An empty name yields error -1 with the "NotAssigned" message. Otherwise
 * gxpl_getdashboardinfo is called with the namespace, private folder, name and alternate id, and a
 * miss yields error -2 with the "NotFound" message naming the object. On success the code is 0 and
 * the description stays empty, so callers of executeUdp, which returns only the description, can
 * test for empty text.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using GeneXus.Reorg;
using System.Threading;
using System.Data.Common;
using GeneXus.Programs;
namespace QueryViewer.Services.metadata {
   public class gxpl_getdashboardinfomain : GXProcedure
   {

      public gxpl_getdashboardinfomain( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getdashboardinfomain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_AppNamespace ,
                           string aP1_PrivateFolder ,
                           string aP2_ObjectName ,
                           int aP3_Alt_ObjectId ,
                           out Sdtgxpl_DashboardInfo aP4_DashboardInfo ,
                           out int aP5_ErrId ,
                           out string aP6_ErrDsc )
      {
         this.AV9AppNamespace = aP0_AppNamespace;
         this.AV14PrivateFolder = aP1_PrivateFolder;
         this.AV13ObjectName = aP2_ObjectName;
         this.AV8Alt_ObjectId = aP3_Alt_ObjectId;
         // On the empty-name path the caller receives this new, empty info object.
         this.AV15DashboardInfo = new Sdtgxpl_DashboardInfo(context) ;
         this.AV11ErrId = 0 ;
         this.AV10ErrDsc = "" ;
         initialize();
         executePrivate();
         aP4_DashboardInfo=this.AV15DashboardInfo;
         aP5_ErrId=this.AV11ErrId;
         aP6_ErrDsc=this.AV10ErrDsc;
      }

      public string executeUdp( string aP0_AppNamespace ,
                                string aP1_PrivateFolder ,
                                string aP2_ObjectName ,
                                int aP3_Alt_ObjectId ,
                                out Sdtgxpl_DashboardInfo aP4_DashboardInfo ,
                                out int aP5_ErrId )
      {
         // The description is the return value; the error code and info come back through out
         // arguments.
         execute(aP0_AppNamespace, aP1_PrivateFolder, aP2_ObjectName, aP3_Alt_ObjectId, out aP4_DashboardInfo, out aP5_ErrId, out aP6_ErrDsc);
         return AV10ErrDsc ;
      }

      public void executeSubmit( string aP0_AppNamespace ,
                                 string aP1_PrivateFolder ,
                                 string aP2_ObjectName ,
                                 int aP3_Alt_ObjectId ,
                                 out Sdtgxpl_DashboardInfo aP4_DashboardInfo ,
                                 out int aP5_ErrId ,
                                 out string aP6_ErrDsc )
      {
         gxpl_getdashboardinfomain objgxpl_getdashboardinfomain;
         objgxpl_getdashboardinfomain = new gxpl_getdashboardinfomain();
         objgxpl_getdashboardinfomain.AV9AppNamespace = aP0_AppNamespace;
         objgxpl_getdashboardinfomain.AV14PrivateFolder = aP1_PrivateFolder;
         objgxpl_getdashboardinfomain.AV13ObjectName = aP2_ObjectName;
         objgxpl_getdashboardinfomain.AV8Alt_ObjectId = aP3_Alt_ObjectId;
         objgxpl_getdashboardinfomain.AV15DashboardInfo = new Sdtgxpl_DashboardInfo(context) ;
         objgxpl_getdashboardinfomain.AV11ErrId = 0 ;
         objgxpl_getdashboardinfomain.AV10ErrDsc = "" ;
         objgxpl_getdashboardinfomain.context.SetSubmitInitialConfig(context);
         objgxpl_getdashboardinfomain.initialize();
         // Returns without waiting for the lookup; the out arguments get this instance's values at
         // that moment.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getdashboardinfomain);
         aP4_DashboardInfo=this.AV15DashboardInfo;
         aP5_ErrId=this.AV11ErrId;
         aP6_ErrDsc=this.AV10ErrDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getdashboardinfomain)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log and rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Zero means success; each error branch overwrites it.
         AV11ErrId = 0;
         // An empty name skips the lookup altogether.
         if ( StringUtil.StrCmp(AV13ObjectName, "") == 0 )
         {
            AV11ErrId = -1;
            GXt_char1 = AV10ErrDsc;
            // The message goes through a temporary because gxpl_getmessage writes it to an out
            // parameter.
            new gxpl_getmessage(context ).execute(  "NotAssigned", out  GXt_char1) ;
            AV10ErrDsc = GXt_char1;
         }
         else
         {
            GXt_boolean2 = AV12Found;
            // The lookup writes DashboardInfo directly and reports whether it found the object
            // through the temporary flag.
            new gxpl_getdashboardinfo(context ).execute(  AV9AppNamespace,  AV14PrivateFolder,  AV13ObjectName,  AV8Alt_ObjectId, out  AV15DashboardInfo, out  GXt_boolean2) ;
            AV12Found = GXt_boolean2;
            if ( ! ( AV12Found ) )
            {
               AV11ErrId = -2;
               GXt_char1 = AV10ErrDsc;
               new gxpl_getmessage(context ).execute(  "NotFound", out  GXt_char1) ;
               AV10ErrDsc = GXt_char1;
               // Each "%1" in the message is replaced by the object name, so the caller sees which
               // name failed.
               AV10ErrDsc = StringUtil.StringReplace( AV10ErrDsc, "%1", AV13ObjectName);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Connections are closed only when this instance created its own context.
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Fresh info and empty strings for each run, so an error run does not return data left
         // from an earlier one.
         AV15DashboardInfo = new Sdtgxpl_DashboardInfo(context);
         AV10ErrDsc = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8Alt_ObjectId ;
      private int AV11ErrId ;
      private string AV9AppNamespace ;
      private string AV14PrivateFolder ;
      private string AV13ObjectName ;
      private string AV10ErrDsc ;
      private string GXt_char1 ;
      private bool AV12Found ;
      private bool GXt_boolean2 ;
      private Sdtgxpl_DashboardInfo aP4_DashboardInfo ;
      private int aP5_ErrId ;
      private string aP6_ErrDsc ;
      private Sdtgxpl_DashboardInfo AV15DashboardInfo ;
   }

}
