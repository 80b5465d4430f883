/*
 * Looks up the parameters of the object named in a query-parameters post info. It passes the
 * application namespace, object name, alternate object type and id, query info, the output type
 * "Default" and the two folders to gxpl_getqueryordataproviderinfomain. That call returns an
 * object type, query info, data provider info and an error id and description. When the error id
 * is zero, the parameters come from the query info for a "Query" object and from the data provider
 * info for any other type. On an error, the empty parameter collection is returned along with the
 * error id and description.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebServices;
using System.Threading;
namespace QueryViewer.Services
{
   public class gxpl_getqueryparameters_logic : GXProcedure
   {
      public gxpl_getqueryparameters_logic( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getqueryparameters_logic( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_QueryParametersPostInfo aP0_PostInfo ,
                           string aP1_StaticFolder ,
                           string aP2_PrivateFolder ,
                           out GXBaseCollection<Sdtgxpl_Parameter> aP3_Parameters ,
                           out int aP4_ErrId ,
                           out string aP5_ErrDsc )
      {
         this.AV17PostInfo = aP0_PostInfo;
         this.AV19StaticFolder = aP1_StaticFolder;
         this.AV20PrivateFolder = aP2_PrivateFolder;
         // Parameters start as an empty collection, so an error result still hands the caller a
         // collection with no items.
         this.AV16Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
         this.AV12ErrId = 0 ;
         this.AV11ErrDsc = "" ;
         // initialize runs after the inputs are stored and resets only working and output fields.
         // PostInfo and the two folders keep the values just given.
         initialize();
         executePrivate();
         aP3_Parameters=this.AV16Parameters;
         aP4_ErrId=this.AV12ErrId;
         aP5_ErrDsc=this.AV11ErrDsc;
      }

      /// <summary>
      /// The error description is the return value, while the parameters and the error id come back
      /// through out arguments.
      /// </summary>
      public string executeUdp( Sdtgxpl_QueryParametersPostInfo aP0_PostInfo ,
                                string aP1_StaticFolder ,
                                string aP2_PrivateFolder ,
                                out GXBaseCollection<Sdtgxpl_Parameter> aP3_Parameters ,
                                out int aP4_ErrId )
      {
         this.execute(aP0_PostInfo, aP1_StaticFolder, aP2_PrivateFolder, out aP3_Parameters, out aP4_ErrId, out aP5_ErrDsc);
         return AV11ErrDsc ;
      }

      /// <summary>
      /// Prepares a new instance with the same inputs and queues its executePrivate on the thread
      /// pool with the culture passed along, so this method returns without waiting.
      /// </summary>
      public void executeSubmit( Sdtgxpl_QueryParametersPostInfo aP0_PostInfo ,
                                 string aP1_StaticFolder ,
                                 string aP2_PrivateFolder ,
                                 out GXBaseCollection<Sdtgxpl_Parameter> aP3_Parameters ,
                                 out int aP4_ErrId ,
                                 out string aP5_ErrDsc )
      {
         gxpl_getqueryparameters_logic objgxpl_getqueryparameters_logic;
         objgxpl_getqueryparameters_logic = new gxpl_getqueryparameters_logic();
         objgxpl_getqueryparameters_logic.AV17PostInfo = aP0_PostInfo;
         objgxpl_getqueryparameters_logic.AV19StaticFolder = aP1_StaticFolder;
         objgxpl_getqueryparameters_logic.AV20PrivateFolder = aP2_PrivateFolder;
         objgxpl_getqueryparameters_logic.AV16Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
         objgxpl_getqueryparameters_logic.AV12ErrId = 0 ;
         objgxpl_getqueryparameters_logic.AV11ErrDsc = "" ;
         objgxpl_getqueryparameters_logic.context.SetSubmitInitialConfig(context);
         objgxpl_getqueryparameters_logic.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_getqueryparameters_logic);
         aP3_Parameters=this.AV16Parameters;
         aP4_ErrId=this.AV12ErrId;
         aP5_ErrDsc=this.AV11ErrDsc;
      }

      /// <summary>
      /// Failures on the thread-pool thread are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getqueryparameters_logic)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         AV21OutputType = "Default";
         // All error reporting comes from this lookup: its error id and description become this
         // procedure's outputs unchanged.
         new QueryViewer.Services.gxpl_getqueryordataproviderinfomain(context ).execute( AV17PostInfo.gxTpr_Applicationnamespace, AV17PostInfo.gxTpr_Objectname, AV17PostInfo.gxTpr_Alt_objecttype, AV17PostInfo.gxTpr_Alt_objectid, AV17PostInfo.gxTpr_Queryinfo, AV21OutputType, AV19StaticFolder, AV20PrivateFolder, out  AV15ObjectType, out  AV18QueryInfo, out  AV10DataproviderInfo, out  AV12ErrId, out  AV11ErrDsc) ;
         // A non-zero error id leaves AV16Parameters as the empty collection set up earlier.
         if ( ( AV12ErrId == 0 ) )
         {
            // Only an exact match with "Query" takes the query branch; any other type string,
            // including an empty one, reads the data provider's parameters.
            if ( StringUtil.StrCmp(AV15ObjectType, "Query") == 0 )
            {
               AV16Parameters = AV18QueryInfo.gxTpr_Parameters;
            }
            else
            {
               // A data provider's parameters come from AV10DataproviderInfo, which the lookup
               // fills for non-query objects.
               AV16Parameters = AV10DataproviderInfo.gxTpr_Parameters;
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
      /// Also clears the object type and the query and data provider info, so the lookup starts
      /// from empty objects on every run.
      /// </summary>
      public override void initialize( )
      {
         AV16Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
         AV11ErrDsc = "";
         AV21OutputType = "";
         AV15ObjectType = "";
         AV18QueryInfo = new Sdtgxpl_QueryInfo(context);
         AV10DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
         /*GeneXus formulas*/
         context.Gx_err = 0;
      }

      private int AV12ErrId ;
      private string AV19StaticFolder ;
      private string AV20PrivateFolder ;
      private string AV11ErrDsc ;
      /// <summary>
      /// Output type handed to the lookup, set to "Default" just before the call.
      /// </summary>
      private string AV21OutputType ;
      /// <summary>
      /// Object type reported by the lookup, which decides where the parameters are read from.
      /// </summary>
      private string AV15ObjectType ;
      private GXBaseCollection<Sdtgxpl_Parameter> aP3_Parameters ;
      private int aP4_ErrId ;
      private string aP5_ErrDsc ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV16Parameters ;
      private Sdtgxpl_DataproviderInfo AV10DataproviderInfo ;
      private Sdtgxpl_QueryParametersPostInfo AV17PostInfo ;
      private Sdtgxpl_QueryInfo AV18QueryInfo ;
   }

}
