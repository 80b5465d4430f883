/*
 * Fetches the attribute values that a query viewer post asks for and returns them as JSON, along
 * with an error code and message. It first resolves the target object through
 * gxpl_getqueryordataproviderinfomain, which returns the object type and the query or data
 * provider info. Only when that reports ErrId 0 does it call gxpl_getattributevalues_main with
 * those results and the post's field, paging, filter and settings values. Non-empty error text
 * from the second step turns ErrId into -1. Inputs are copied into fields, initialize resets
 * working state, and executePrivate ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;

namespace QueryViewer.Services
{
   public class gxpl_getattributevalues_logic : GXProcedure
   {
      /// <summary>
      /// Standalone instance with its own context and data stores; cleanup closes its connections.
      /// </summary>
      public gxpl_getattributevalues_logic( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested instance that shares the caller's context, so its connections stay open after
      /// cleanup.
      /// </summary>
      public gxpl_getattributevalues_logic( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// ErrId comes back as 0, as the first step's own code when resolution fails, or as -1 when
      /// fetching values reports an error; JSON stays empty unless the second step runs.
      /// </summary>
      public void execute( Sdtgxpl_AttributeValuesPostInfo aP0_PostInfo ,
                           string aP1_StaticFolder ,
                           string aP2_PrivateFolder ,
                           bool aP3_ReadFromDisk ,
                           bool aP4_SaveToDisk ,
                           out string aP5_JSON ,
                           out int aP6_ErrId ,
                           out string aP7_ErrDsc )
      {
         this.AV15PostInfo = aP0_PostInfo;
         this.AV17StaticFolder = aP1_StaticFolder;
         this.AV18PrivateFolder = aP2_PrivateFolder;
         this.AV19ReadFromDisk = aP3_ReadFromDisk;
         this.AV20SaveToDisk = aP4_SaveToDisk;
         this.AV13JSON = "" ;
         this.AV11ErrId = 0 ;
         this.AV10ErrDsc = "" ;
         initialize();
         executePrivate();
         aP5_JSON=this.AV13JSON;
         aP6_ErrId=this.AV11ErrId;
         aP7_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Returns the error description instead of passing it out; JSON and ErrId still come back as
      /// out values.
      /// </summary>
      public string executeUdp( Sdtgxpl_AttributeValuesPostInfo aP0_PostInfo ,
                                string aP1_StaticFolder ,
                                string aP2_PrivateFolder ,
                                bool aP3_ReadFromDisk ,
                                bool aP4_SaveToDisk ,
                                out string aP5_JSON ,
                                out int aP6_ErrId )
      {
         execute(aP0_PostInfo, aP1_StaticFolder, aP2_PrivateFolder, aP3_ReadFromDisk, aP4_SaveToDisk, out aP5_JSON, out aP6_ErrId, out aP7_ErrDsc);
         return AV10ErrDsc ;
      }

      /// <summary>
      /// Queues a separate instance with the same inputs on the thread pool and returns without
      /// waiting for it to run.
      /// </summary>
      public void executeSubmit( Sdtgxpl_AttributeValuesPostInfo aP0_PostInfo ,
                                 string aP1_StaticFolder ,
                                 string aP2_PrivateFolder ,
                                 bool aP3_ReadFromDisk ,
                                 bool aP4_SaveToDisk ,
                                 out string aP5_JSON ,
                                 out int aP6_ErrId ,
                                 out string aP7_ErrDsc )
      {
         gxpl_getattributevalues_logic objgxpl_getattributevalues_logic;
         objgxpl_getattributevalues_logic = new gxpl_getattributevalues_logic();
         objgxpl_getattributevalues_logic.AV15PostInfo = aP0_PostInfo;
         objgxpl_getattributevalues_logic.AV17StaticFolder = aP1_StaticFolder;
         objgxpl_getattributevalues_logic.AV18PrivateFolder = aP2_PrivateFolder;
         objgxpl_getattributevalues_logic.AV19ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getattributevalues_logic.AV20SaveToDisk = aP4_SaveToDisk;
         objgxpl_getattributevalues_logic.AV13JSON = "" ;
         objgxpl_getattributevalues_logic.AV11ErrId = 0 ;
         objgxpl_getattributevalues_logic.AV10ErrDsc = "" ;
         objgxpl_getattributevalues_logic.context.SetSubmitInitialConfig(context);
         objgxpl_getattributevalues_logic.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_getattributevalues_logic);
         aP5_JSON=this.AV13JSON;
         aP6_ErrId=this.AV11ErrId;
         aP7_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Logs a failure of the queued run to the event log and rethrows it unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getattributevalues_logic)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e) ;
            throw;
         }
      }

      void executePrivate( )
      {
         // Only this resolution step uses the private folder; the static folder goes to both
         // steps, and ReadFromDisk and SaveToDisk go only to the second.
         new gxpl_getqueryordataproviderinfomain(context ).execute(  AV15PostInfo.gxTpr_Applicationnamespace,  AV15PostInfo.gxTpr_Objectname,  AV15PostInfo.gxTpr_Alt_objecttype,  AV15PostInfo.gxTpr_Alt_objectid,  AV15PostInfo.gxTpr_Queryinfo,  AV15PostInfo.gxTpr_Outputtype,  AV17StaticFolder,  AV18PrivateFolder, out  AV14ObjectType, out  AV16QueryInfo, out  AV9DataproviderInfo, out  AV11ErrId, out  AV10ErrDsc) ;
         // A nonzero ErrId skips fetching entirely, leaving JSON empty and keeping the first
         // step's ErrId and ErrDsc as they were.
         if ( AV11ErrId == 0 )
         {
            // This call overwrites ErrDsc but not ErrId, which still holds the 0 from the first
            // step.
            new gxpl_getattributevalues_main(context ).execute(  AV17StaticFolder,  AV15PostInfo.gxTpr_Recordsetcacheinfo,  AV14ObjectType,  AV16QueryInfo,  AV9DataproviderInfo,  AV15PostInfo.gxTpr_Translationtype,  AV15PostInfo.gxTpr_Runtimefields,  AV15PostInfo.gxTpr_Runtimeparameters,  AV15PostInfo.gxTpr_Outputtype,  AV15PostInfo.gxTpr_Allowelementsorderchange,  AV15PostInfo.gxTpr_Appsettings,  AV15PostInfo.gxTpr_Returnsampledata,  AV15PostInfo.gxTpr_Datafield,  AV15PostInfo.gxTpr_Pagenumber,  AV15PostInfo.gxTpr_Pagesize,  AV15PostInfo.gxTpr_Filter,  AV19ReadFromDisk,  AV20SaveToDisk, out  AV13JSON, out  AV10ErrDsc) ;
            // The second step reports failure only as text, so any non-empty description marks the
            // run as failed with ErrId -1, whatever JSON it returned.
            if ( StringUtil.StrCmp(AV10ErrDsc, "") != 0 )
            {
               AV11ErrId = -1;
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

      public override void initialize( )
      {
         AV13JSON = "";
         AV10ErrDsc = "";
         AV14ObjectType = "";
         // Query and data provider info objects are recreated on each run before the first step
         // fills them.
         AV16QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         context.Gx_err = 0;
      }

      private int AV11ErrId ;
      private string AV17StaticFolder ;
      private string AV18PrivateFolder ;
      private string AV13JSON ;
      private string AV10ErrDsc ;
      private string AV14ObjectType ;
      private bool AV19ReadFromDisk ;
      private bool AV20SaveToDisk ;
      private string aP5_JSON ;
      private int aP6_ErrId ;
      private string aP7_ErrDsc ;
      private Sdtgxpl_DataproviderInfo AV9DataproviderInfo ;
      private Sdtgxpl_AttributeValuesPostInfo AV15PostInfo ;
      private Sdtgxpl_QueryInfo AV16QueryInfo ;
   }

}
