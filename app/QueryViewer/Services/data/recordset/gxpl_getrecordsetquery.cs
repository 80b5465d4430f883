/*
 * Runs the query described by a query-info object against its data store and returns the result as
 * a recordset reshaped for display. executePrivate chains helper procedures on the same context:
 * read the data store's DBMS and date datatype, build the SQL text and bind parameters from the
 * runtime parameters, execute it with the field types, rename the result's fields, then pivot it.
 * The pivot step may also update the caller's field list and special-fields info. A failure while
 * building the SQL is returned in the recordset's Errdsc, and in that case nothing is executed.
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
using QueryViewer.Services.data.recordset;
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Threading;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getrecordsetquery : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and cleanup closes its
      /// connections because IsMain is true.
      /// </summary>
      public gxpl_getrecordsetquery( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_getrecordsetquery( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// QueryInfo, runtime parameters and app settings are only read; special-fields info and the
      /// field list are passed by ref because the pivot step may replace them.
      /// </summary>
      public void execute( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                           GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                           GXBaseCollection<Sdtgxpl_AppSetting> aP2_AppSettings ,
                           ref Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo ,
                           ref GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                           out Sdtgxpl_Recordset aP5_Recordset )
      {
         this.AV13QueryInfo = aP0_QueryInfo;
         this.AV15RuntimeParameters = aP1_RuntimeParameters;
         this.AV26AppSettings = aP2_AppSettings;
         this.AV30SpecialFieldsInfo = aP3_SpecialFieldsInfo;
         this.AV29Fields = aP4_Fields;
         this.AV14Recordset = new Sdtgxpl_Recordset(context) ;
         initialize();
         executePrivate();
         aP3_SpecialFieldsInfo=this.AV30SpecialFieldsInfo;
         aP4_Fields=this.AV29Fields;
         aP5_Recordset=this.AV14Recordset;
      }

      public Sdtgxpl_Recordset executeUdp( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                           GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                                           GXBaseCollection<Sdtgxpl_AppSetting> aP2_AppSettings ,
                                           ref Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo ,
                                           ref GXBaseCollection<Sdtgxpl_Field> aP4_Fields )
      {
         execute(aP0_QueryInfo, aP1_RuntimeParameters, aP2_AppSettings, ref aP3_SpecialFieldsInfo, ref aP4_Fields, out aP5_Recordset);
         return AV14Recordset ;
      }

      /// <summary>
      /// Queues the work on a new instance whose context is configured from this one, and returns
      /// without waiting for the query.
      /// </summary>
      public void executeSubmit( Sdtgxpl_QueryInfo aP0_QueryInfo ,
                                 GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
                                 GXBaseCollection<Sdtgxpl_AppSetting> aP2_AppSettings ,
                                 ref Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo ,
                                 ref GXBaseCollection<Sdtgxpl_Field> aP4_Fields ,
                                 out Sdtgxpl_Recordset aP5_Recordset )
      {
         gxpl_getrecordsetquery objgxpl_getrecordsetquery;
         objgxpl_getrecordsetquery = new gxpl_getrecordsetquery();
         objgxpl_getrecordsetquery.AV13QueryInfo = aP0_QueryInfo;
         objgxpl_getrecordsetquery.AV15RuntimeParameters = aP1_RuntimeParameters;
         objgxpl_getrecordsetquery.AV26AppSettings = aP2_AppSettings;
         objgxpl_getrecordsetquery.AV30SpecialFieldsInfo = aP3_SpecialFieldsInfo;
         objgxpl_getrecordsetquery.AV29Fields = aP4_Fields;
         objgxpl_getrecordsetquery.AV14Recordset = new Sdtgxpl_Recordset(context) ;
         objgxpl_getrecordsetquery.context.SetSubmitInitialConfig(context);
         objgxpl_getrecordsetquery.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getrecordsetquery);
         aP3_SpecialFieldsInfo=this.AV30SpecialFieldsInfo;
         aP4_Fields=this.AV29Fields;
         aP5_Recordset=this.AV14Recordset;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getrecordsetquery)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The DBMS name and date datatype come first because the SQL substitution step takes both
         // as input.
         new QueryViewer.Services.data.recordset.gxpl_getdatastoreproperties(context ).execute( AV13QueryInfo, out  AV28DBMS, out  AV27DB2iSeriesDateDatatype) ;
         new QueryViewer.Services.data.recordset.gxpl_sustituteselectparameters(context ).execute( AV13QueryInfo, AV28DBMS, AV27DB2iSeriesDateDatatype, AV15RuntimeParameters, out  AV17SQLSentence, out  AV24BindParameters, out  AV22ErrDsc) ;
         // Only an empty error description lets the query run; any text from the substitution step
         // becomes the recordset's Errdsc.
         if ( StringUtil.StrCmp(AV22ErrDsc, "") == 0 )
         {
            // Builds one GX type per query field in field order, with items counted from 1, so the
            // types line up with the selected columns. The type list is created in initialize, so
            // it starts empty on each run.
            AV33GXV1 = 1;
            while ( AV33GXV1 <= AV13QueryInfo.gxTpr_Fields.Count )
            {
               AV9Field = ((Sdtgxpl_Field)AV13QueryInfo.gxTpr_Fields.Item(AV33GXV1));
               AV11GXTypes.Add(AV9Field.gxTpr_Gxtype, 0);
               AV33GXV1 = (int)(AV33GXV1+1);
            }
            // The DBAccess call replaces the recordset made in initialize with the one it returns.
            AV14Recordset = AV8DBAccess.executesql( AV13QueryInfo.gxTpr_Datastore, AV28DBMS, AV13QueryInfo.gxTpr_Connectioninfo, AV17SQLSentence, AV11GXTypes, AV24BindParameters, AV26AppSettings) ;
            // Field names come from the query fields before pivoting, so the pivot step works on
            // the query's own names; null values are then shown using the query's
            // Textfornullvalues.
            new QueryViewer.Services.data.recordset.gxpl_updaterecordsetfieldnames(context ).execute( AV13QueryInfo.gxTpr_Fields, ref  AV14Recordset) ;
            new QueryViewer.Services.data.recordset.gxpl_pivotrecordset(context ).execute( ref  AV14Recordset, ref  AV29Fields, ref  AV30SpecialFieldsInfo,  AV13QueryInfo.gxTpr_Textfornullvalues) ;
         }
         else
         {
            // Error path: the empty recordset from initialize carries only the description back to
            // the caller.
            AV14Recordset.gxTpr_Errdsc = AV22ErrDsc;
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate; connections are closed only when this instance owns
      /// its context.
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
      /// Runs before every execution, so each call starts with a new recordset, empty strings, a
      /// new type list and Gx_err set to 0.
      /// </summary>
      public override void initialize( )
      {
         AV14Recordset = new Sdtgxpl_Recordset(context);
         AV28DBMS = "";
         AV27DB2iSeriesDateDatatype = "";
         AV17SQLSentence = "";
         AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>(context, "gxpl_Parameter", "QueryViewerServices");
         AV22ErrDsc = "";
         AV9Field = new Sdtgxpl_Field(context);
         AV11GXTypes = new GxSimpleCollection<string>();
         AV8DBAccess = new Sdtgxpl_DBAccess(context);
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private int AV33GXV1 ;
      private string AV28DBMS ;
      private string AV27DB2iSeriesDateDatatype ;
      private string AV17SQLSentence ;
      private string AV22ErrDsc ;
      private Sdtgxpl_DBAccess AV8DBAccess ;
      private Sdtgxpl_SpecialFieldsInfo aP3_SpecialFieldsInfo ;
      private GXBaseCollection<Sdtgxpl_Field> aP4_Fields ;
      private Sdtgxpl_Recordset aP5_Recordset ;
      private GxSimpleCollection<string> AV11GXTypes ;
      private GXBaseCollection<Sdtgxpl_AppSetting> AV26AppSettings ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV15RuntimeParameters ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV24BindParameters ;
      private GXBaseCollection<Sdtgxpl_Field> AV29Fields ;
      private Sdtgxpl_Recordset AV14Recordset ;
      private Sdtgxpl_SpecialFieldsInfo AV30SpecialFieldsInfo ;
      private Sdtgxpl_Field AV9Field ;
      private Sdtgxpl_QueryInfo AV13QueryInfo ;
   }

}
