/*
 * Builds one page of table data as XML for a request. It first resolves the requested object into
 * an object type, query info and data provider info. Only if that succeeds does it ask the
 * record-set procedure for the page, using the request's paging, ordering, filters, runtime fields
 * and parameters plus the disk read and save flags. Errors surface as an id and a description: a
 * nonzero id from the first step skips the page fetch, and a description from the second step
 * turns the id into -1. Both callees share this procedure's context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace QueryViewer.Services {
   public class gxpl_getpagedatafortable_logic : GXProcedure
   {
      public gxpl_getpagedatafortable_logic( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getpagedatafortable_logic( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_TablePageDataPostInfo aP0_PostInfo ,
                           string aP1_StaticFolder ,
                           string aP2_PrivateFolder ,
                           bool aP3_ReadFromDisk ,
                           bool aP4_SaveToDisk ,
                           out string aP5_XML ,
                           out int aP6_ErrId ,
                           out string aP7_ErrDsc )
      {
         this.AV14PostInfo = aP0_PostInfo;
         this.AV18StaticFolder = aP1_StaticFolder;
         this.AV19PrivateFolder = aP2_PrivateFolder;
         this.AV20ReadFromDisk = aP3_ReadFromDisk;
         this.AV21SaveToDisk = aP4_SaveToDisk;
         // Outputs start as empty XML, error id 0 and empty description, so a run that sets
         // nothing reports success with no data.
         this.AV16XML = "" ;
         this.AV11ErrId = 0 ;
         this.AV10ErrDsc = "" ;
         initialize();
         executePrivate();
         aP5_XML=this.AV16XML;
         aP6_ErrId=this.AV11ErrId;
         aP7_ErrDsc=this.AV10ErrDsc;
      }

      /// <summary>
      /// Same as execute, but returns the error description instead of passing it out.
      /// </summary>
      public string executeUdp( Sdtgxpl_TablePageDataPostInfo aP0_PostInfo ,
                                string aP1_StaticFolder ,
                                string aP2_PrivateFolder ,
                                bool aP3_ReadFromDisk ,
                                bool aP4_SaveToDisk ,
                                out string aP5_XML ,
                                out int aP6_ErrId )
      {
         execute(aP0_PostInfo, aP1_StaticFolder, aP2_PrivateFolder, aP3_ReadFromDisk, aP4_SaveToDisk, out aP5_XML, out aP6_ErrId, out aP7_ErrDsc);
         return AV10ErrDsc ;
      }

      /// <summary>
      /// The out values come from this instance's fields right after queuing, not from the queued
      /// instance's work.
      /// </summary>
      public void executeSubmit( Sdtgxpl_TablePageDataPostInfo aP0_PostInfo ,
                                 string aP1_StaticFolder ,
                                 string aP2_PrivateFolder ,
                                 bool aP3_ReadFromDisk ,
                                 bool aP4_SaveToDisk ,
                                 out string aP5_XML ,
                                 out int aP6_ErrId ,
                                 out string aP7_ErrDsc )
      {
         gxpl_getpagedatafortable_logic objgxpl_getpagedatafortable_logic;
         objgxpl_getpagedatafortable_logic = new gxpl_getpagedatafortable_logic();
         objgxpl_getpagedatafortable_logic.AV14PostInfo = aP0_PostInfo;
         objgxpl_getpagedatafortable_logic.AV18StaticFolder = aP1_StaticFolder;
         objgxpl_getpagedatafortable_logic.AV19PrivateFolder = aP2_PrivateFolder;
         objgxpl_getpagedatafortable_logic.AV20ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getpagedatafortable_logic.AV21SaveToDisk = aP4_SaveToDisk;
         objgxpl_getpagedatafortable_logic.AV16XML = "" ;
         objgxpl_getpagedatafortable_logic.AV11ErrId = 0 ;
         objgxpl_getpagedatafortable_logic.AV10ErrDsc = "" ;
         objgxpl_getpagedatafortable_logic.context.SetSubmitInitialConfig(context);
         objgxpl_getpagedatafortable_logic.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getpagedatafortable_logic);
         aP5_XML=this.AV16XML;
         aP6_ErrId=this.AV11ErrId;
         aP7_ErrDsc=this.AV10ErrDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getpagedatafortable_logic)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Resolves the object for the "Table" output. It passes the namespace, object name, the
         // Alt_ object type and id, and the post info's query info, and it may set ErrId and
         // ErrDsc.
         new gxpl_getqueryordataproviderinfomain(context ).execute( AV14PostInfo.gxTpr_Applicationnamespace,  AV14PostInfo.gxTpr_Objectname,  AV14PostInfo.gxTpr_Alt_objecttype,  AV14PostInfo.gxTpr_Alt_objectid,  AV14PostInfo.gxTpr_Queryinfo,  "Table",  AV18StaticFolder,  AV19PrivateFolder, out  AV13ObjectType, out  AV15QueryInfo, out  AV9DataproviderInfo, out  AV11ErrId, out  AV10ErrDsc) ;
         // Example: if resolving returns ErrId 3, the page fetch is skipped and the caller gets
         // empty XML with ErrId 3 and the resolver's description.
         if ( ! ( AV11ErrId != 0 ) )
         {
            // Besides the post info's settings, this passes the static folder, the resolved object
            // type, query info and data provider info, two fixed flags, an always-empty
            // remaining-orders collection and the read and save disk flags. It returns the XML and
            // may overwrite ErrDsc.
            new gxpl_getrecordsetpagedata(context ).execute( AV18StaticFolder,  AV14PostInfo.gxTpr_Recordsetcacheinfo,  AV14PostInfo.gxTpr_Layoutchanged,  AV13ObjectType,  AV15QueryInfo,  AV9DataproviderInfo,  AV14PostInfo.gxTpr_Translationtype,  AV14PostInfo.gxTpr_Runtimefields,  AV14PostInfo.gxTpr_Runtimeparameters,  "Table",  AV14PostInfo.gxTpr_Allowelementsorderchange,  AV14PostInfo.gxTpr_Appsettings,  AV14PostInfo.gxTpr_Returnsampledata,  AV14PostInfo.gxTpr_Pagenumber,  AV14PostInfo.gxTpr_Pagesize,  AV14PostInfo.gxTpr_Returntotpages,  true,  false,  AV14PostInfo.gxTpr_Order,  AV17RemainingOrdersDummy,  AV14PostInfo.gxTpr_Filters,  AV20ReadFromDisk,  AV21SaveToDisk, out  AV16XML, out  AV10ErrDsc) ;
            // This call reports errors only as text, so any non-empty description is mapped to
            // ErrId -1, while the XML keeps whatever the call returned.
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

      /// <summary>
      /// Resets the outputs and working objects for each run. AV17RemainingOrdersDummy is created
      /// empty here and is never filled before it is passed on.
      /// </summary>
      public override void initialize( )
      {
         AV16XML = "";
         AV10ErrDsc = "";
         AV13ObjectType = "";
         AV15QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         AV17RemainingOrdersDummy = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices");
         context.Gx_err = 0;
      }

      private string AV16XML ;
      private string AV10ErrDsc ;
      private string AV18StaticFolder ;
      private string AV19PrivateFolder ;
      private string AV13ObjectType ;
      private bool AV20ReadFromDisk ;
      private bool AV21SaveToDisk ;
      private int AV11ErrId ;
      private string aP5_XML ;
      private int aP6_ErrId ;
      private string aP7_ErrDsc ;
      private Sdtgxpl_DataproviderInfo AV9DataproviderInfo ;
      private Sdtgxpl_TablePageDataPostInfo AV14PostInfo ;
      private Sdtgxpl_QueryInfo AV15QueryInfo ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV17RemainingOrdersDummy ;
   }

}
