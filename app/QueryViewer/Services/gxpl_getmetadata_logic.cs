/*
 * Builds the metadata XML for a query or a data provider in two steps. First,
 * gxpl_getqueryordataproviderinfomain resolves the object type and its query or data-provider info
 * from the post info and the two folders. Only when that step returns error id 0 does
 * gxpl_getmetadata_main build the XML, using those results and the many options carried in the
 * post info. The first step reports both an error id and a description, while the second reports
 * only a description. A non-empty description from the second step is therefore turned into error
 * id -1. executeUdp returns the error description and hands back the XML and the error id as out
 * values.
 */
namespace QueryViewer.Services {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using System.Threading;
   public class gxpl_getmetadata_logic : GXProcedure
   {
      public gxpl_getmetadata_logic( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getmetadata_logic( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_MetadataPostInfo aP0_PostInfo ,
                           string aP1_StaticFolder ,
                           string aP2_PrivateFolder ,
                           bool aP3_ReadFromDisk ,
                           bool aP4_SaveToDisk ,
                           out string aP5_XML ,
                           out int aP6_ErrId ,
                           out string aP7_ErrDsc )
      {
         this.AV16PostInfo = aP0_PostInfo;
         this.AV22StaticFolder = aP1_StaticFolder;
         this.AV23PrivateFolder = aP2_PrivateFolder;
         this.AV24ReadFromDisk = aP3_ReadFromDisk;
         this.AV25SaveToDisk = aP4_SaveToDisk;
         this.AV20XML = "" ;
         // initialize resets the XML and the description but not ErrId, so this assignment is what
         // starts ErrId at 0.
         this.AV12ErrId = 0 ;
         this.AV11ErrDsc = "" ;
         initialize();
         executePrivate();
         aP5_XML=this.AV20XML;
         aP6_ErrId=this.AV12ErrId;
         aP7_ErrDsc=this.AV11ErrDsc;
      }

      public string executeUdp( Sdtgxpl_MetadataPostInfo aP0_PostInfo ,
                                string aP1_StaticFolder ,
                                string aP2_PrivateFolder ,
                                bool aP3_ReadFromDisk ,
                                bool aP4_SaveToDisk ,
                                out string aP5_XML ,
                                out int aP6_ErrId )
      {
         // Runs the full procedure and then returns only the error description, with the XML and
         // the error id returned through out parameters.
         execute(aP0_PostInfo, aP1_StaticFolder, aP2_PrivateFolder, aP3_ReadFromDisk, aP4_SaveToDisk, out aP5_XML, out aP6_ErrId, out aP7_ErrDsc);
         return AV11ErrDsc ;
      }

      public void executeSubmit( Sdtgxpl_MetadataPostInfo aP0_PostInfo ,
                                 string aP1_StaticFolder ,
                                 string aP2_PrivateFolder ,
                                 bool aP3_ReadFromDisk ,
                                 bool aP4_SaveToDisk ,
                                 out string aP5_XML ,
                                 out int aP6_ErrId ,
                                 out string aP7_ErrDsc )
      {
         gxpl_getmetadata_logic objgxpl_getmetadata_logic;
         objgxpl_getmetadata_logic = new gxpl_getmetadata_logic();
         objgxpl_getmetadata_logic.AV16PostInfo = aP0_PostInfo;
         objgxpl_getmetadata_logic.AV22StaticFolder = aP1_StaticFolder;
         objgxpl_getmetadata_logic.AV23PrivateFolder = aP2_PrivateFolder;
         objgxpl_getmetadata_logic.AV24ReadFromDisk = aP3_ReadFromDisk;
         objgxpl_getmetadata_logic.AV25SaveToDisk = aP4_SaveToDisk;
         objgxpl_getmetadata_logic.AV20XML = "" ;
         objgxpl_getmetadata_logic.AV12ErrId = 0 ;
         objgxpl_getmetadata_logic.AV11ErrDsc = "" ;
         objgxpl_getmetadata_logic.context.SetSubmitInitialConfig(context);
         objgxpl_getmetadata_logic.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getmetadata_logic);
         aP5_XML=this.AV20XML;
         aP6_ErrId=this.AV12ErrId;
         aP7_ErrDsc=this.AV11ErrDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getmetadata_logic)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new gxpl_getqueryordataproviderinfomain(context ).execute(  AV16PostInfo.gxTpr_Applicationnamespace,  AV16PostInfo.gxTpr_Objectname,  AV16PostInfo.gxTpr_Alt_objecttype,  AV16PostInfo.gxTpr_Alt_objectid,  AV16PostInfo.gxTpr_Queryinfo,  AV16PostInfo.gxTpr_Outputtype,  AV22StaticFolder,  AV23PrivateFolder, out  AV15ObjectType, out  AV18QueryInfo, out  AV10DataproviderInfo, out  AV12ErrId, out  AV11ErrDsc) ;
         if ( AV12ErrId == 0 )
         {
            // The text for null values is taken from the query info only when the object type is
            // exactly "Query"; for any other type an empty string is passed on.
            AV21TextForNullValues = StringUtil.StrCmp(AV15ObjectType, "Query") == 0 ? AV18QueryInfo.gxTpr_Textfornullvalues : "";
            new gxpl_getmetadata_main(context ).execute(  AV22StaticFolder,  AV16PostInfo.gxTpr_Recordsetcacheinfo,  AV15ObjectType,  AV18QueryInfo,  AV10DataproviderInfo,  AV21TextForNullValues,  AV16PostInfo.gxTpr_Translationtype,  AV16PostInfo.gxTpr_Runtimefields,  AV16PostInfo.gxTpr_Runtimeparameters,  AV16PostInfo.gxTpr_Outputtype,  AV16PostInfo.gxTpr_Allowelementsorderchange,  AV16PostInfo.gxTpr_Appsettings,  AV16PostInfo.gxTpr_Returnsampledata,  AV16PostInfo.gxTpr_Rememberlayout,  AV16PostInfo.gxTpr_Showdatalabelsin,  AV24ReadFromDisk,  AV25SaveToDisk, out  AV20XML, out  AV11ErrDsc) ;
            // gxpl_getmetadata_main has no error-id output, so a non-empty description is the only
            // sign that it failed.
            if ( StringUtil.StrCmp(AV11ErrDsc, "") != 0 )
            {
               // For example, if the first step returns 0 and the second returns any description,
               // the caller receives error id -1 together with that description.
               AV12ErrId = -1;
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV20XML = "";
         AV11ErrDsc = "";
         AV15ObjectType = "";
         AV18QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV10DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         AV21TextForNullValues = "";
         context.Gx_err = 0;
      }

      protected int AV12ErrId ;
      protected string AV22StaticFolder ;
      protected string AV23PrivateFolder ;
      protected string AV20XML ;
      protected string AV11ErrDsc ;
      protected string AV15ObjectType ;
      protected string AV21TextForNullValues ;
      protected bool AV24ReadFromDisk ;
      protected bool AV25SaveToDisk ;
      protected string aP5_XML ;
      protected int aP6_ErrId ;
      protected string aP7_ErrDsc ;
      protected Sdtgxpl_DataproviderInfo AV10DataproviderInfo ;
      protected Sdtgxpl_MetadataPostInfo AV16PostInfo ;
      protected Sdtgxpl_QueryInfo AV18QueryInfo ;
   }
}
