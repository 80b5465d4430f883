/*
 * Looks up one dashboard object in a schema-validated XML file in a private folder and returns its
 * id, name and spec. The caller's namespace is resolved first, and a non-empty namespace is
 * prefixed to the file name. The reader then walks the Object elements. A case-insensitive name
 * match ends the search, while the first id match is kept as a fallback that a later name match
 * overwrites. S111 copies the current element's attributes and the following Spec element's value
 * into the result. Found is false if the file fails to open or nothing matches.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using QueryViewer.Services.metadata;

namespace QueryViewer.Services.metadata
{
   public class gxpl_getdashboardinfo : GeneXus.Procedure.GXProcedure
   {
      public gxpl_getdashboardinfo( )
      {
					context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            IsMain = true;
      context.SetDefaultTheme("GeneXusX") ;
      }

      public gxpl_getdashboardinfo(IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_parm_AppNamespace ,
                           string aP1_PrivateFolder ,
                           string aP2_ObjectName ,
                           int aP3_Alt_ObjectId ,
                           out Sdtgxpl_DashboardInfo aP4_DashboardInfo ,
                           out bool aP5_Found )
      {
         this.AV18parm_AppNamespace = aP0_parm_AppNamespace;
         this.AV19PrivateFolder = aP1_PrivateFolder;
         this.AV17ObjectName = aP2_ObjectName;
         this.AV8Alt_ObjectId = aP3_Alt_ObjectId;
         this.AV16DashboardInfo = new Sdtgxpl_DashboardInfo(context) ;
         AV12Found = false ;
         initialize();
         executePrivate();
         aP4_DashboardInfo=this.AV16DashboardInfo;
         aP5_Found=this.AV12Found;
      }

      /// <summary>
      /// Same as execute, but returns Found and hands the dashboard info back through the out
      /// parameter.
      /// </summary>
      public bool executeUdp( string aP0_parm_AppNamespace ,
                              string aP1_PrivateFolder ,
                              string aP2_ObjectName ,
                              int aP3_Alt_ObjectId ,
                              out Sdtgxpl_DashboardInfo aP4_DashboardInfo )
      {
         execute(aP0_parm_AppNamespace, aP1_PrivateFolder, aP2_ObjectName, aP3_Alt_ObjectId, out aP4_DashboardInfo, out aP5_Found);
         return AV12Found ;
      }

      /// <summary>
      /// Queues the lookup on a new instance on the thread pool and returns at once.
      /// </summary>
      public void executeSubmit( string aP0_parm_AppNamespace ,
                                 string aP1_PrivateFolder ,
                                 string aP2_ObjectName ,
                                 int aP3_Alt_ObjectId ,
                                 out Sdtgxpl_DashboardInfo aP4_DashboardInfo ,
                                 out bool aP5_Found )
      {
         gxpl_getdashboardinfo objgxpl_getdashboardinfo;
         objgxpl_getdashboardinfo = new gxpl_getdashboardinfo();
         objgxpl_getdashboardinfo.AV18parm_AppNamespace = aP0_parm_AppNamespace;
         objgxpl_getdashboardinfo.AV19PrivateFolder = aP1_PrivateFolder;
         objgxpl_getdashboardinfo.AV17ObjectName = aP2_ObjectName;
         objgxpl_getdashboardinfo.AV8Alt_ObjectId = aP3_Alt_ObjectId;
         objgxpl_getdashboardinfo.AV16DashboardInfo = new Sdtgxpl_DashboardInfo(context) ;
         objgxpl_getdashboardinfo.AV12Found = false ;
         objgxpl_getdashboardinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getdashboardinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getdashboardinfo);
         aP4_DashboardInfo=this.AV16DashboardInfo;
         aP5_Found=this.AV12Found;
      }

      /// <summary>
      /// Thread-pool entry point that logs any exception and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((gxpl_getdashboardinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV9AppNamespace;
         new QueryViewer.Services.metadata.gxpl_getnamespace(context ).execute(  AV18parm_AppNamespace, out  GXt_char1) ;
         AV9AppNamespace = GXt_char1;
         // Example: folder "Private/" and namespace "App" give
         // "Private/App.DashboardViewerObjects.xml". An empty namespace gives
         // "Private/DashboardViewerObjects.xml". The schema file is never prefixed.
         AV20XMLName = AV19PrivateFolder + (StringUtil.StrCmp(AV9AppNamespace, "")!=0 ? AV9AppNamespace+"." : "") + "DashboardViewerObjects.xml";
         AV10File.Source = AV19PrivateFolder+"DashboardViewerObjects.xsd";
         AV23XSDAbsoluteName = AV10File.GetAbsoluteName();
         AV21XMLReader.ValidationType = 3;
         // The schema is registered before Open, so the file is validated against it under the
         // "dv" namespace.
         AV21XMLReader.AddSchema(AV23XSDAbsoluteName, "dv");
         AV21XMLReader.Open(AV20XMLName);
         // A non-zero ErrCode from Open skips the search entirely and reports not found.
         if ( AV21XMLReader.ErrCode == 0 )
         {
            AV11Fin = false;
            AV13FoundByName = false;
            AV14FoundById = false;
            // The loop stops at end of file or at a name match. An id match alone does not stop
            // it, because a later name match takes precedence.
            while ( ! AV11Fin && ! AV13FoundByName )
            {
               // ReadType returning 0 means no further Object element exists.
               AV15nReturn = AV21XMLReader.ReadType(1, "Object");
               if ( AV15nReturn == 0 )
               {
                  AV11Fin = true;
               }
               else
               {
                  // Names are compared after upper-casing both sides, so "Sales" matches "SALES".
                  AV13FoundByName = StringUtil.StrCmp(StringUtil.Upper( AV17ObjectName), StringUtil.Upper( AV21XMLReader.GetAttributeByName( "name"))) == 0;
                  if ( AV13FoundByName )
                  {
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV11Fin = true;
                  }
                  else if ( ! AV14FoundById )
                  {
                     // Only the first id match is taken. The id attribute is parsed as a decimal
                     // and compared with the alternate id, and after a match this check is
                     // skipped.
                     AV14FoundById = Convert.ToDecimal(AV8Alt_ObjectId) == NumberUtil.Val( AV21XMLReader.GetAttributeByName( "id"), ".");
                     if ( AV14FoundById )
                     {
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
               }
            }
            // A fallback id match still counts as found when no name matched.
            AV12Found = AV13FoundByName || AV14FoundById;
         }
         else
         {
            AV12Found = false;
         }
         // The reader is closed on both the success path and the open-failure path.
         AV21XMLReader.Close();
         cleanup();
      }

      /// <summary>
      /// Must run while the reader sits on the matched Object element. It reads that element's
      /// attributes, then advances to the next Spec element and takes its value. Because of this,
      /// the search resumes after that Spec.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV16DashboardInfo.gxTpr_Id = (int)(NumberUtil.Val( AV21XMLReader.GetAttributeByName( context.GetMessage( "id", "")), "."));
         AV16DashboardInfo.gxTpr_Name = AV21XMLReader.GetAttributeByName( "name");
         AV15nReturn = AV21XMLReader.ReadType(1, "Spec");
         AV16DashboardInfo.gxTpr_Spec = AV21XMLReader.Value;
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
      /// Reader and file helpers are rooted at the context's physical path, so relative names
      /// resolve against it.
      /// </summary>
      public override void initialize( )
      {
         AV16DashboardInfo = new Sdtgxpl_DashboardInfo(context);
         AV9AppNamespace = "";
         GXt_char1 = "";
         AV20XMLName = "";
         AV10File = new GxFile(context.GetPhysicalPath( ));
         AV23XSDAbsoluteName = "";
         AV21XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath( ));
         context.Gx_err = 0;
      }

      private int AV15nReturn ;
      private int AV8Alt_ObjectId ;
      private string AV18parm_AppNamespace ;
      private string AV19PrivateFolder ;
      private string AV17ObjectName ;
      private string AV9AppNamespace ;
      private string GXt_char1 ;
      private string AV20XMLName ;
      private string AV23XSDAbsoluteName ;
      private bool AV12Found ;
      private bool AV11Fin ;
      private bool AV13FoundByName ;
      private bool AV14FoundById ;
      private bool returnInSub ;
      private GeneXus.XML.GXXMLReader AV21XMLReader ;
      private GxFile AV10File ;
      private Sdtgxpl_DashboardInfo AV16DashboardInfo ;
      private Sdtgxpl_DashboardInfo aP4_DashboardInfo ;
      private bool aP5_Found ;
   }

}
