/*
 * Supplies a recordset for a query or a data provider, either by parsing an XML file from a static
 * folder or through an in-memory cache addressed by the keys in the cache info. On the cache path
 * it drops the entry under the old key and then looks up the actual key. A hit is kept only when
 * its special fields info serializes to the same JSON as the caller's. On a miss the recordset is
 * built from sample data, the query or the data provider, and stored under the actual key. It then
 * stamps the last access time, can write the recordset to disk, and queues a background cache
 * cleanup when the cache asks for one.
 */
using System;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using QueryViewer.Services.Data;
using GeneXus.XML;
using GeneXus.XML.Encoding;
using System.Xml.Schema;
using GeneXus.Metadata;

namespace QueryViewer.Services.data.recordset
{
	public class gxpl_getrecordset : GXProcedure
   {
      public gxpl_getrecordset( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getrecordset( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies every argument into fields and starts with an empty recordset. The ref parameters
      /// return fields and special fields info, which the building procedures or a pivoted cache
      /// hit may replace.
      /// </summary>
      public void execute( string aP0_StaticFolder ,
                           Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
                           ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
                           string aP3_ObjectType ,
                           Sdtgxpl_QueryInfo aP4_QueryInfo ,
                           Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
                           GXBaseCollection<Sdtgxpl_Parameter> aP6_RuntimeParameters ,
                           GXBaseCollection<Sdtgxpl_AppSetting> aP7_AppSettings ,
                           bool aP8_ReturnSampleData ,
                           bool aP9_ReadFromDisk ,
                           bool aP10_SaveToDisk ,
                           ref GXBaseCollection<Sdtgxpl_Field> aP11_Fields ,
                           out Sdtgxpl_Recordset aP12_Recordset )
      {
         this.AV32StaticFolder = aP0_StaticFolder;
         this.AV15RecordsetCacheInfo = aP1_RecordsetCacheInfo;
         this.AV27SpecialFieldsInfo = aP2_SpecialFieldsInfo;
         this.AV12ObjectType = aP3_ObjectType;
         this.AV13QueryInfo = aP4_QueryInfo;
         this.AV10DataproviderInfo = aP5_DataproviderInfo;
         this.AV16RuntimeParameters = aP6_RuntimeParameters;
         this.AV8AppSettings = aP7_AppSettings;
         this.AV31ReturnSampleData = aP8_ReturnSampleData;
         this.AV33ReadFromDisk = aP9_ReadFromDisk;
         this.AV34SaveToDisk = aP10_SaveToDisk;
         this.AV28Fields = aP11_Fields;
         this.AV14Recordset = new Sdtgxpl_Recordset(context) ;
         initialize();
         executePrivate();
         aP2_SpecialFieldsInfo=this.AV27SpecialFieldsInfo;
         aP11_Fields=this.AV28Fields;
         aP12_Recordset=this.AV14Recordset;
      }

      public Sdtgxpl_Recordset executeUdp( string aP0_StaticFolder ,
                                           Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
                                           ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
                                           string aP3_ObjectType ,
                                           Sdtgxpl_QueryInfo aP4_QueryInfo ,
                                           Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
                                           GXBaseCollection<Sdtgxpl_Parameter> aP6_RuntimeParameters ,
                                           GXBaseCollection<Sdtgxpl_AppSetting> aP7_AppSettings ,
                                           bool aP8_ReturnSampleData ,
                                           bool aP9_ReadFromDisk ,
                                           bool aP10_SaveToDisk ,
                                           ref GXBaseCollection<Sdtgxpl_Field> aP11_Fields )
      {
         execute(aP0_StaticFolder, aP1_RecordsetCacheInfo, ref aP2_SpecialFieldsInfo, aP3_ObjectType, aP4_QueryInfo, aP5_DataproviderInfo, aP6_RuntimeParameters, aP7_AppSettings, aP8_ReturnSampleData, aP9_ReadFromDisk, aP10_SaveToDisk, ref aP11_Fields, out aP12_Recordset);
         return AV14Recordset ;
      }

      /// <summary>
      /// Runs the same work on a thread pool worker using a fresh instance. The ref and out values
      /// it copies back come from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_StaticFolder ,
                                 Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
                                 ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
                                 string aP3_ObjectType ,
                                 Sdtgxpl_QueryInfo aP4_QueryInfo ,
                                 Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
                                 GXBaseCollection<Sdtgxpl_Parameter> aP6_RuntimeParameters ,
                                 GXBaseCollection<Sdtgxpl_AppSetting> aP7_AppSettings ,
                                 bool aP8_ReturnSampleData ,
                                 bool aP9_ReadFromDisk ,
                                 bool aP10_SaveToDisk ,
                                 ref GXBaseCollection<Sdtgxpl_Field> aP11_Fields ,
                                 out Sdtgxpl_Recordset aP12_Recordset )
      {
         gxpl_getrecordset objgxpl_getrecordset;
         objgxpl_getrecordset = new gxpl_getrecordset();
         objgxpl_getrecordset.AV32StaticFolder = aP0_StaticFolder;
         objgxpl_getrecordset.AV15RecordsetCacheInfo = aP1_RecordsetCacheInfo;
         objgxpl_getrecordset.AV27SpecialFieldsInfo = aP2_SpecialFieldsInfo;
         objgxpl_getrecordset.AV12ObjectType = aP3_ObjectType;
         objgxpl_getrecordset.AV13QueryInfo = aP4_QueryInfo;
         objgxpl_getrecordset.AV10DataproviderInfo = aP5_DataproviderInfo;
         objgxpl_getrecordset.AV16RuntimeParameters = aP6_RuntimeParameters;
         objgxpl_getrecordset.AV8AppSettings = aP7_AppSettings;
         objgxpl_getrecordset.AV31ReturnSampleData = aP8_ReturnSampleData;
         objgxpl_getrecordset.AV33ReadFromDisk = aP9_ReadFromDisk;
         objgxpl_getrecordset.AV34SaveToDisk = aP10_SaveToDisk;
         objgxpl_getrecordset.AV28Fields = aP11_Fields;
         objgxpl_getrecordset.AV14Recordset = new Sdtgxpl_Recordset(context) ;
         objgxpl_getrecordset.context.SetSubmitInitialConfig(context);
         objgxpl_getrecordset.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_getrecordset);
         aP2_SpecialFieldsInfo=this.AV27SpecialFieldsInfo;
         aP11_Fields=this.AV28Fields;
         aP12_Recordset=this.AV14Recordset;
      }

      /// <summary>
      /// Runs on the worker thread, writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getrecordset)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The disk branch touches neither the cache nor the last access stamp, and it skips
         // saving and cleanup; fields and special fields info go back to the caller unchanged.
         if ( AV33ReadFromDisk )
         {
            // No separator is inserted, so StaticFolder must already end with one for the file to
            // be found inside that folder.
            AV25XMLReader.Open( AV32StaticFolder+"Recordset.xml");
            // ReadType moves the reader to the gxpl_Recordset element, ReadRawXML takes its
            // markup, and FromXml fills the recordset from that text.
            AV25XMLReader.ReadType( 1, "gxpl_Recordset");
            AV26XML = AV25XMLReader.ReadRawXML();
            AV25XMLReader.Close();
            AV14Recordset.FromXml(AV26XML, null, "", "");
         }
         else
         {
            // Any entry stored under the previous key is evicted before the current key is looked
            // up.
            new gxpl_staticrecordsetcacheremovebykey(context ).execute(  AV15RecordsetCacheInfo,  AV15RecordsetCacheInfo.gxTpr_Oldkey) ;
            // GXt_boolean1 serves as the out target for the lookup, and its result is copied into
            // AV36Found.
            GXt_boolean1 = AV36Found;
            new gxpl_staticrecordsetcachegetrecordset(context ).execute(  AV15RecordsetCacheInfo,  AV15RecordsetCacheInfo.gxTpr_Actualkey, out  AV14Recordset, out  GXt_boolean1) ;
            AV36Found = GXt_boolean1;
            if ( AV36Found )
            {
               // A cached recordset is reused only if its special fields info gives the same JSON
               // string as the caller's. Otherwise the entry is evicted and the call is treated as
               // a miss, so a new recordset is built and cached below.
               if ( StringUtil.StrCmp(AV14Recordset.gxTpr_Specialfieldsinfo.ToJSonString(false, true), AV27SpecialFieldsInfo.ToJSonString(false, true)) != 0 )
               {
                  new gxpl_staticrecordsetcacheremovebykey(context ).execute(  AV15RecordsetCacheInfo,  AV15RecordsetCacheInfo.gxTpr_Actualkey) ;
                  AV36Found = false;
               }
               else if ( AV14Recordset.gxTpr_Pivoted )
               {
                  // On a pivoted hit the caller's field list is replaced with the fields after
                  // pivoting, so the returned fields match the cached layout.
                  AV28Fields = AV14Recordset.gxTpr_Fieldsafterpivoting;
               }
            }
            if ( ! AV36Found )
            {
               // Sample data takes priority over ObjectType. Only the value "Query" selects the
               // query path, and every other value goes to the data provider.
               if ( AV31ReturnSampleData )
               {
                  new gxpl_getsamplerecordset(context ).execute( ref  AV27SpecialFieldsInfo, ref  AV28Fields, out  AV14Recordset) ;
               }
               else if ( StringUtil.StrCmp(AV12ObjectType, "Query") == 0 )
               {
                  new gxpl_getrecordsetquery(context ).execute(  AV13QueryInfo,  AV16RuntimeParameters,  AV8AppSettings, ref  AV27SpecialFieldsInfo, ref  AV28Fields, out  AV14Recordset) ;
               }
               else
               {
                  new gxpl_getrecordsetdataprovider(context ).execute(  AV10DataproviderInfo,  AV16RuntimeParameters, ref  AV27SpecialFieldsInfo, ref  AV28Fields, out  AV14Recordset) ;
               }
               // The new recordset is stored under the actual key, so the next call with the same
               // key and matching special fields finds it.
               new gxpl_staticrecordsetcacheadd(context ).execute(  AV15RecordsetCacheInfo,  AV15RecordsetCacheInfo.gxTpr_Actualkey,  AV14Recordset) ;
            }
            // Stamped on cache hits and on new builds alike.
            AV14Recordset.gxTpr_Lastaccessed = DateTimeUtil.Now( context);
            if ( AV34SaveToDisk )
            {
               // The name comes from the query info when ObjectType is "Query", otherwise from the
               // data provider info. For example, StaticFolder "static/" and name "Sales" give
               // "static/Sales_Recordset.xml".
               AV22ObjectName = StringUtil.StrCmp(AV12ObjectType, "Query") == 0 ? AV13QueryInfo.gxTpr_Name : AV10DataproviderInfo.gxTpr_Name;
               AV23XMLFileName = AV32StaticFolder+AV22ObjectName+"_Recordset.xml";
               AV24XMLWriter.Open( AV23XMLFileName);
               // The whole recordset is serialized to XML and written as raw text.
               AV24XMLWriter.WriteRawText( AV14Recordset.ToXml(false, true, "", ""));
               AV24XMLWriter.Close();
            }
            GXt_boolean1 = AV35CleanUpNeeded;
            // The cache info decides whether cleanup is due, and the answer returns through the
            // same scratch boolean.
            new gxpl_staticrecordsetcachecleanupneeded(context ).execute(  AV15RecordsetCacheInfo, out  GXt_boolean1) ;
            AV35CleanUpNeeded = GXt_boolean1;
            if ( AV35CleanUpNeeded )
            {
               AV38MinutesToKeep = AV15RecordsetCacheInfo.gxTpr_Minutestokeep;
               AV37MaximumSize = AV15RecordsetCacheInfo.gxTpr_Maximumsize;
               // Submitted with executeSubmit, so this call does not wait for the cleanup to
               // finish.
               new gxpl_staticrecordsetcachecleanup(context ).executeSubmit( AV38MinutesToKeep, AV37MaximumSize) ;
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
      /// Rebuilds the working state. The reader and writer are rooted at the context's physical
      /// path, and the recordset created in execute is replaced with a new empty one.
      /// </summary>
      public override void initialize( )
      {
         AV14Recordset = new Sdtgxpl_Recordset(context);
         AV25XMLReader = new GXXMLReader(context.GetPhysicalPath());
         AV26XML = "";
         AV22ObjectName = "";
         AV23XMLFileName = "";
         AV24XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private int AV38MinutesToKeep ;
      private int AV37MaximumSize ;
      private string AV32StaticFolder ;
      private string AV12ObjectType ;
      private string AV26XML ;
      private string AV22ObjectName ;
      private string AV23XMLFileName ;
      private bool AV31ReturnSampleData ;
      private bool AV33ReadFromDisk ;
      private bool AV34SaveToDisk ;
      private bool AV36Found ;
      private bool AV35CleanUpNeeded ;
      /// <summary>
      /// Scratch target reused for both boolean out parameters.
      /// </summary>
      private bool GXt_boolean1 ;
      private Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ;
      private GXBaseCollection<Sdtgxpl_Field> aP11_Fields ;
      private Sdtgxpl_Recordset aP12_Recordset ;
      private GXXMLReader AV25XMLReader ;
      private GXXMLWriter AV24XMLWriter ;
      private GXBaseCollection<Sdtgxpl_AppSetting> AV8AppSettings ;
      private GXBaseCollection<Sdtgxpl_Field> AV28Fields ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV16RuntimeParameters ;
      private Sdtgxpl_DataproviderInfo AV10DataproviderInfo ;
      private Sdtgxpl_QueryInfo AV13QueryInfo ;
      private Sdtgxpl_Recordset AV14Recordset ;
      private Sdtgxpl_SpecialFieldsInfo AV27SpecialFieldsInfo ;
      private Sdtgxpl_RecordsetCacheInfo AV15RecordsetCacheInfo ;
   }

}
