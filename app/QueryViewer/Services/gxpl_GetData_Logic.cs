/*
 * Builds the data XML for a query viewer request in two steps. First,
 * gxpl_getqueryordataproviderinfomain resolves the object described in the post info into an
 * object type and query or data provider details, and reports failure through ErrId and ErrDsc.
 * Only when ErrId is 0 does gxpl_getrecordsetpagedata produce the XML, from the post info, the
 * static folder and the read/save-to-disk flags. A non-empty description from the second step sets
 * ErrId to -1. executeUdp returns ErrDsc.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_getdata_logic : GXProcedure
   {
      public gxpl_getdata_logic( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// This instance shares the caller's context, so IsMain is false and cleanup leaves its
      /// connections open.
      /// </summary>
      public gxpl_getdata_logic( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_DataPostInfo aP0_PostInfo ,
                           string aP1_StaticFolder ,
                           string aP2_PrivateFolder ,
                           bool aP3_ReadFromDisk ,
                           bool aP4_SaveToDisk ,
                           out string aP5_XML ,
                           out int aP6_ErrId ,
                           out string aP7_ErrDsc )
      {
         this.AV15PostInfo = aP0_PostInfo;
         this.AV30StaticFolder = aP1_StaticFolder;
         this.AV31PrivateFolder = aP2_PrivateFolder;
         this.AV32ReadFromDisk = aP3_ReadFromDisk;
         this.AV33SaveToDisk = aP4_SaveToDisk;
         // The outputs start empty or zero, so XML is "" whenever the lookup step fails.
         this.AV19XML = "" ;
         this.AV12ErrId = 0 ;
         this.AV11ErrDsc = "" ;
         initialize();
         executePrivate();
         aP5_XML=this.AV19XML;
         aP6_ErrId=this.AV12ErrId;
         aP7_ErrDsc=this.AV11ErrDsc;
      }

      public string executeUdp( Sdtgxpl_DataPostInfo aP0_PostInfo ,
                                string aP1_StaticFolder ,
                                string aP2_PrivateFolder ,
                                bool aP3_ReadFromDisk ,
                                bool aP4_SaveToDisk ,
                                out string aP5_XML ,
                                out int aP6_ErrId )
      {
         execute(aP0_PostInfo, aP1_StaticFolder, aP2_PrivateFolder, aP3_ReadFromDisk, aP4_SaveToDisk, out aP5_XML, out aP6_ErrId, out aP7_ErrDsc);
         return AV11ErrDsc ;
      }

      public void executeSubmit( Sdtgxpl_DataPostInfo aP0_PostInfo ,
                                 string aP1_StaticFolder ,
                                 string aP2_PrivateFolder ,
                                 bool aP3_ReadFromDisk ,
                                 bool aP4_SaveToDisk ,
                                 out string aP5_XML ,
                                 out int aP6_ErrId ,
                                 out string aP7_ErrDsc )
      {
         gxpl_getdata_logic objgxpl_getdata_logic;
         objgxpl_getdata_logic = new gxpl_getdata_logic();
         objgxpl_getdata_logic.AV15PostInfo = aP0_PostInfo;
         objgxpl_getdata_logic.AV30StaticFolder = aP1_StaticFolder;
         objgxpl_getdata_logic.AV31PrivateFolder = aP2_PrivateFolder;
         objgxpl_getdata_logic.AV32ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getdata_logic.AV33SaveToDisk = aP4_SaveToDisk;
         objgxpl_getdata_logic.AV19XML = "" ;
         objgxpl_getdata_logic.AV12ErrId = 0 ;
         objgxpl_getdata_logic.AV11ErrDsc = "" ;
         objgxpl_getdata_logic.context.SetSubmitInitialConfig(context);
         objgxpl_getdata_logic.initialize();
         // The worker runs both steps on the new instance, which has its own fields and a context
         // set up from this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getdata_logic);
         aP5_XML=this.AV19XML;
         aP6_ErrId=this.AV12ErrId;
         aP7_ErrDsc=this.AV11ErrDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getdata_logic)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new gxpl_getqueryordataproviderinfomain(context ).execute(  AV15PostInfo.gxTpr_Applicationnamespace,  AV15PostInfo.gxTpr_Objectname,  AV15PostInfo.gxTpr_Alt_objecttype,  AV15PostInfo.gxTpr_Alt_objectid,  AV15PostInfo.gxTpr_Queryinfo,  AV15PostInfo.gxTpr_Outputtype,  AV30StaticFolder,  AV31PrivateFolder, out  AV14ObjectType, out  AV17QueryInfo, out  AV10DataproviderInfo, out  AV12ErrId, out  AV11ErrDsc) ;
         // A nonzero ErrId from the lookup skips data retrieval. The result is then the lookup's
         // own ErrId and ErrDsc with an empty XML.
         if ( AV12ErrId == 0 )
         {
            // These fixed values are passed to gxpl_getrecordsetpagedata: page number 1, page size
            // 0, and a request for the total page count.
            AV25PageNumber = 1;
            AV26PageSize = 0;
            AV28ReturnTotPages = true;
            // The first order, remaining orders and filters are the empty dummy instances made in
            // initialize, and nothing in this procedure fills them. This call also overwrites
            // ErrDsc with its own output.
            new gxpl_getrecordsetpagedata(context ).execute(  AV30StaticFolder,  AV15PostInfo.gxTpr_Recordsetcacheinfo,  false,  AV14ObjectType,  AV17QueryInfo,  AV10DataproviderInfo,  AV15PostInfo.gxTpr_Translationtype,  AV15PostInfo.gxTpr_Runtimefields,  AV15PostInfo.gxTpr_Runtimeparameters,  AV15PostInfo.gxTpr_Outputtype,  AV15PostInfo.gxTpr_Allowelementsorderchange,  AV15PostInfo.gxTpr_Appsettings,  AV15PostInfo.gxTpr_Returnsampledata,  AV25PageNumber,  AV26PageSize,  AV28ReturnTotPages,  false,  AV15PostInfo.gxTpr_Sortascendingforced,  AV24FirstOrderDummy,  AV29RemainingOrdersDummy,  AV23FiltersDummy,  AV32ReadFromDisk,  AV33SaveToDisk, out  AV19XML, out  AV11ErrDsc) ;
            // Only the description signals failure here. Any non-empty text sets ErrId to -1, and
            // "" leaves it at 0.
            if ( StringUtil.StrCmp(AV11ErrDsc, "") != 0 )
            {
               AV12ErrId = -1;
            }
         }
         // cleanup runs on both the success and the error path.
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
         AV19XML = "";
         AV11ErrDsc = "";
         AV14ObjectType = "";
         AV17QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV10DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         AV24FirstOrderDummy = new Sdtgxpl_IndexOrder(context);
         // The dummy collections are created empty, with the item type name and the
         // QueryViewerServices namespace.
         AV29RemainingOrdersDummy = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices");
         AV23FiltersDummy = new GXBaseCollection<Sdtgxpl_Filter>( context, "gxpl_Filter", "QueryViewerServices");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV12ErrId ;
      private int AV25PageNumber ;
      private int AV26PageSize ;
      private string AV30StaticFolder ;
      private string AV31PrivateFolder ;
      private string AV19XML ;
      private string AV11ErrDsc ;
      private string AV14ObjectType ;
      private bool AV32ReadFromDisk ;
      private bool AV33SaveToDisk ;
      private bool AV28ReturnTotPages ;
      private string aP5_XML ;
      private int aP6_ErrId ;
      private string aP7_ErrDsc ;
      private GXBaseCollection<Sdtgxpl_Filter> AV23FiltersDummy ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV29RemainingOrdersDummy ;
      private Sdtgxpl_DataproviderInfo AV10DataproviderInfo ;
      private Sdtgxpl_IndexOrder AV24FirstOrderDummy ;
      private Sdtgxpl_DataPostInfo AV15PostInfo ;
      private Sdtgxpl_QueryInfo AV17QueryInfo ;
   }

}
