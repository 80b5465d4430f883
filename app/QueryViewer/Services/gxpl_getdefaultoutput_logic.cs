/*
 * Works out the default output for a query object described by a post-info record, reporting
 * failure through an error id and a message text. The object comes either from the post info's
 * embedded object info or, when an object name is given, from a metadata lookup by application
 * namespace, private folder, name and alternate type and id. A missing name or a failed lookup
 * loads the NotAssigned or NotFound message through gxpl_getmessage and sets the error id to -1;
 * otherwise gxpl_getdefaultoutput_main turns the object info into the output string. execute,
 * executeUdp and executeSubmit all lead into executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_getdefaultoutput_logic : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public gxpl_getdefaultoutput_logic( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gxpl_getdefaultoutput_logic( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo ,
                           string aP1_PrivateFolder ,
                           out string aP2_DefaultOutput ,
                           out short aP3_ErrId ,
                           out string aP4_ErrDsc )
      {
         this.AV16PostInfo = aP0_PostInfo;
         this.AV19PrivateFolder = aP1_PrivateFolder;
         this.AV10DefaultOutput = "" ;
         this.AV12ErrId = 0 ;
         this.AV11ErrDsc = "" ;
         initialize();
         executePrivate();
         aP2_DefaultOutput=this.AV10DefaultOutput;
         aP3_ErrId=this.AV12ErrId;
         aP4_ErrDsc=this.AV11ErrDsc;
      }

      /// <summary>
      /// Returns the error text as the function value and hands back the output and error id
      /// through out parameters.
      /// </summary>
      public string executeUdp( Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo ,
                                string aP1_PrivateFolder ,
                                out string aP2_DefaultOutput ,
                                out short aP3_ErrId )
      {
         execute(aP0_PostInfo, aP1_PrivateFolder, out aP2_DefaultOutput, out aP3_ErrId, out aP4_ErrDsc);
         return AV11ErrDsc ;
      }

      public void executeSubmit( Sdtgxpl_DefaultOutputPostInfo aP0_PostInfo ,
                                 string aP1_PrivateFolder ,
                                 out string aP2_DefaultOutput ,
                                 out short aP3_ErrId ,
                                 out string aP4_ErrDsc )
      {
         gxpl_getdefaultoutput_logic objgxpl_getdefaultoutput_logic;
         objgxpl_getdefaultoutput_logic = new gxpl_getdefaultoutput_logic();
         objgxpl_getdefaultoutput_logic.AV16PostInfo = aP0_PostInfo;
         objgxpl_getdefaultoutput_logic.AV19PrivateFolder = aP1_PrivateFolder;
         objgxpl_getdefaultoutput_logic.AV10DefaultOutput = "" ;
         objgxpl_getdefaultoutput_logic.AV12ErrId = 0 ;
         objgxpl_getdefaultoutput_logic.AV11ErrDsc = "" ;
         objgxpl_getdefaultoutput_logic.context.SetSubmitInitialConfig(context);
         objgxpl_getdefaultoutput_logic.initialize();
         // Runs on a thread-pool thread with the caller's culture; this method returns without
         // waiting, so the out values are read right away.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_getdefaultoutput_logic);
         aP2_DefaultOutput=this.AV10DefaultOutput;
         aP3_ErrId=this.AV12ErrId;
         aP4_ErrDsc=this.AV11ErrDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getdefaultoutput_logic)stateInfo).executePrivate();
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
         // Resets the error outputs so a successful run always ends with ErrId 0 and an empty
         // message, whatever the fields held before.
         AV12ErrId = 0 ;
         AV11ErrDsc = "" ;
         // The embedded object info is used only when no object name is sent and the embedded info
         // has a name; a non-empty object name always takes the lookup route, even when embedded
         // info is present.
         if ( ( StringUtil.StrCmp(AV16PostInfo.gxTpr_Objectname, "") == 0 ) && ! ( StringUtil.StrCmp(AV16PostInfo.gxTpr_Objectinfo.gxTpr_Name, "") == 0 ) )
         {
            AV14ObjectInfo = AV16PostInfo.gxTpr_Objectinfo;
            AV9Continue = true;
         }
         else
         {
            AV15ObjectName = AV16PostInfo.gxTpr_Objectname;
            AV17Alt_ObjectType = AV16PostInfo.gxTpr_Alt_objecttype;
            AV18Alt_ObjectId = AV16PostInfo.gxTpr_Alt_objectid;
            // Reached when both the object name and the embedded info's name are empty.
            if ( StringUtil.StrCmp(AV15ObjectName, "") == 0 )
            {
               GXt_char1 = AV11ErrDsc;
               new gxpl_getmessage(context ).execute( "NotAssigned", out  GXt_char1) ;
               AV11ErrDsc = GXt_char1;
               AV9Continue = false;
            }
            else
            {
               GXt_boolean2 = AV13Found;
               // Looks up the object's metadata; when Found comes back false the ObjectInfo it
               // returned is not used.
               new QueryViewer.Services.metadata.gxpl_getobjectinfo(context ).execute( AV16PostInfo.gxTpr_Applicationnamespace, AV19PrivateFolder, AV15ObjectName, AV17Alt_ObjectType, AV18Alt_ObjectId, out  AV14ObjectInfo, out  GXt_boolean2) ;
               AV13Found = GXt_boolean2;
               if ( ! ( AV13Found ) )
               {
                  GXt_char1 = AV11ErrDsc;
                  new gxpl_getmessage(context ).execute( "NotFound", out  GXt_char1) ;
                  AV11ErrDsc = GXt_char1;
                  AV9Continue = false;
               }
               else
               {
                  AV9Continue = true;
               }
            }
         }
         // Only the two successful routes produce output. For example, an object name the lookup
         // cannot find yields ErrId -1, the NotFound text in ErrDsc and an empty DefaultOutput.
         if ( AV9Continue )
         {
            GXt_char1 = AV10DefaultOutput;
            new gxpl_getdefaultoutput_main(context ).execute( AV14ObjectInfo, out  GXt_char1) ;
            AV10DefaultOutput = GXt_char1;
         }
         else
         {
            AV12ErrId = -1;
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
         AV10DefaultOutput = "" ;
         AV11ErrDsc = "" ;
         // Placeholder object info, replaced by the embedded info or by the lookup result before
         // it is used.
         AV14ObjectInfo = new Sdtgxpl_ObjectInfo(context);
         AV15ObjectName = "" ;
         AV17Alt_ObjectType = "" ;
         GXt_char1 = "" ;
         context.Gx_err = 0;
      }

      private short AV12ErrId ;
      private int AV18Alt_ObjectId ;
      private string AV19PrivateFolder ;
      private string AV10DefaultOutput ;
      private string AV11ErrDsc ;
      private string AV15ObjectName ;
      private string AV17Alt_ObjectType ;
      private string GXt_char1 ;
      private bool AV9Continue ;
      private bool AV13Found ;
      private bool GXt_boolean2 ;
      private string aP2_DefaultOutput ;
      private short aP3_ErrId ;
      private string aP4_ErrDsc ;
      private Sdtgxpl_ObjectInfo AV14ObjectInfo ;
      private Sdtgxpl_DefaultOutputPostInfo AV16PostInfo ;
   }

}
