/*
 * Builds the special-fields summary for a query output: which fields carry a grouping option,
 * whether a quantity field is needed, and whether some data field is needed. The data-field flag
 * is true for every output type except "Table". It is computed first because
 * gxpl_quantityfieldneeded takes it as an input. The grouping info comes from
 * gxpl_getfieldnameindexeswithanygroupingoption, run over both the runtime and the design-time
 * field lists. All three results go into one Sdtgxpl_SpecialFieldsInfo, which execute hands back
 * through its out parameter.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace QueryViewer.Services
{
   public class gxpl_getspecialfieldsinfo : GXProcedure
   {
      /// <summary>
      /// This constructor owns its context, so cleanup closes its connections; the constructor that
      /// takes a context shares the caller's and leaves it open.
      /// </summary>
      public gxpl_getspecialfieldsinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getspecialfieldsinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
                           GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
                           string aP3_OutputType ,
                           out Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         this.AV8Fields = aP0_Fields;
         this.AV11DesigntimeFields = aP1_DesigntimeFields;
         this.AV12DataInfo = aP2_DataInfo;
         this.AV13OutputType = aP3_OutputType;
         // The result object created here is replaced by another fresh one in initialize, so each
         // call returns a new object and never one left over from an earlier call.
         this.AV10SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context) ;
         initialize();
         executePrivate();
         aP4_SpecialFieldsInfo=this.AV10SpecialFieldsInfo;
      }

      public Sdtgxpl_SpecialFieldsInfo executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                                   GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
                                                   GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
                                                   string aP3_OutputType )
      {
         execute(aP0_Fields, aP1_DesigntimeFields, aP2_DataInfo, aP3_OutputType, out aP4_SpecialFieldsInfo);
         return AV10SpecialFieldsInfo ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
                                 GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
                                 string aP3_OutputType ,
                                 out Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         gxpl_getspecialfieldsinfo objgxpl_getspecialfieldsinfo;
         objgxpl_getspecialfieldsinfo = new gxpl_getspecialfieldsinfo();
         objgxpl_getspecialfieldsinfo.AV8Fields = aP0_Fields;
         objgxpl_getspecialfieldsinfo.AV11DesigntimeFields = aP1_DesigntimeFields;
         objgxpl_getspecialfieldsinfo.AV12DataInfo = aP2_DataInfo;
         objgxpl_getspecialfieldsinfo.AV13OutputType = aP3_OutputType;
         objgxpl_getspecialfieldsinfo.AV10SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context) ;
         objgxpl_getspecialfieldsinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getspecialfieldsinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getspecialfieldsinfo);
         aP4_SpecialFieldsInfo=this.AV10SpecialFieldsInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getspecialfieldsinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Output type "Table" gives false; any other value, such as "Chart", gives true.
         AV9SomeDataFieldNeeded = !( StringUtil.StrCmp(AV13OutputType, "Table") == 0 );
         // A new collection is made on each run to serve as the out target, before the callee's
         // result is stored in the summary.
         GXt_objcol_Sdtgxpl_GroupingFieldInfo1 = new GXBaseCollection<Sdtgxpl_GroupingFieldInfo>();
         new gxpl_getfieldnameindexeswithanygroupingoption(context ).execute(  AV8Fields,  AV11DesigntimeFields, out  GXt_objcol_Sdtgxpl_GroupingFieldInfo1) ;
         AV10SpecialFieldsInfo.gxTpr_Groupingfieldsinfo = GXt_objcol_Sdtgxpl_GroupingFieldInfo1;
         GXt_boolean2 = false;
         new gxpl_quantityfieldneeded(context ).execute(  AV9SomeDataFieldNeeded,  AV13OutputType,  AV8Fields,  AV12DataInfo, out  GXt_boolean2) ;
         AV10SpecialFieldsInfo.gxTpr_Quantityfieldneeded = GXt_boolean2;
         // This is the same value that was passed to gxpl_quantityfieldneeded, so the two flags
         // stored in the result agree with each other.
         AV10SpecialFieldsInfo.gxTpr_Somedatafieldneeded = AV9SomeDataFieldNeeded;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context);
         // The grouping-info collection is created again here with its type and namespace names,
         // and is then replaced once more at the start of executePrivate.
         GXt_objcol_Sdtgxpl_GroupingFieldInfo1 = new GXBaseCollection<Sdtgxpl_GroupingFieldInfo>( context, "gxpl_GroupingFieldInfo", "QueryViewerServices");
         context.Gx_err = 0;
      }

      private string AV13OutputType ;
      private bool AV9SomeDataFieldNeeded ;
      private bool GXt_boolean2 ;
      private Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> AV12DataInfo ;
      private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
      private GXBaseCollection<Sdtgxpl_Field> AV11DesigntimeFields ;
      private GXBaseCollection<Sdtgxpl_GroupingFieldInfo> GXt_objcol_Sdtgxpl_GroupingFieldInfo1 ;
      private Sdtgxpl_SpecialFieldsInfo AV10SpecialFieldsInfo ;
   }

}
