/*
 * Finds the security settings of the owner object for an application namespace in a
 * schema-validated XML file in a private folder. The namespace is resolved, and the owner object's
 * name is derived from it. The file name is prefixed with the namespace when that is non-empty.
 * The reader scans Object elements until one's name matches the owner case-insensitively. It then
 * copies that element's name, security level and permission prefix into the result. Found is false
 * if the file fails to open or no element matches.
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
   public class gxpl_getsecurityinfo : GeneXus.Procedure.GXProcedure
   {
      public gxpl_getsecurityinfo( )
      {
					context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            IsMain = true;
      context.SetDefaultTheme("GeneXusX") ;
      }

      public gxpl_getsecurityinfo(IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_parm_AppNamespace ,
                           string aP1_PrivateFolder ,
                           out Sdtgxpl_SecurityInfo aP2_SecurityInfo ,
                           out bool aP3_Found )
      {
         this.AV13parm_AppNamespace = aP0_parm_AppNamespace;
         this.AV18PrivateFolder = aP1_PrivateFolder;
         this.AV14SecurityInfo = new Sdtgxpl_SecurityInfo(context) ;
         AV11Found = false ;
         initialize();
         executePrivate();
         aP2_SecurityInfo=this.AV14SecurityInfo;
         aP3_Found=this.AV11Found;
      }

      /// <summary>
      /// Same as execute, but returns Found and passes the security info back through the out
      /// parameter.
      /// </summary>
      public bool executeUdp( string aP0_parm_AppNamespace ,
                              string aP1_PrivateFolder ,
                              out Sdtgxpl_SecurityInfo aP2_SecurityInfo )
      {
         execute(aP0_parm_AppNamespace, aP1_PrivateFolder, out aP2_SecurityInfo, out aP3_Found);
         return AV11Found ;
      }

      /// <summary>
      /// Queues the lookup on a new instance on the thread pool and returns at once.
      /// </summary>
      public void executeSubmit( string aP0_parm_AppNamespace ,
                                 string aP1_PrivateFolder ,
                                 out Sdtgxpl_SecurityInfo aP2_SecurityInfo ,
                                 out bool aP3_Found )
      {
         gxpl_getsecurityinfo objgxpl_getsecurityinfo;
         objgxpl_getsecurityinfo = new gxpl_getsecurityinfo();
         objgxpl_getsecurityinfo.AV13parm_AppNamespace = aP0_parm_AppNamespace;
         objgxpl_getsecurityinfo.AV18PrivateFolder = aP1_PrivateFolder;
         objgxpl_getsecurityinfo.AV14SecurityInfo = new Sdtgxpl_SecurityInfo(context) ;
         objgxpl_getsecurityinfo.AV11Found = false ;
         objgxpl_getsecurityinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getsecurityinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getsecurityinfo);
         aP2_SecurityInfo=this.AV14SecurityInfo;
         aP3_Found=this.AV11Found;
      }

      /// <summary>
      /// Thread-pool entry point that logs any exception and then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((gxpl_getsecurityinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV8AppNamespace;
         new QueryViewer.Services.metadata.gxpl_getnamespace(context ).execute(  AV13parm_AppNamespace, out  GXt_char1) ;
         AV8AppNamespace = GXt_char1;
         // The owner object is derived from the resolved namespace, not from the raw parameter, so
         // namespace resolution must come first.
         GXt_char1 = AV17OwnerObject;
         new QueryViewer.Services.gxpl_getownerobject(context ).execute(  AV8AppNamespace, out  GXt_char1) ;
         AV17OwnerObject = GXt_char1;
         // Example: folder "Private/" and namespace "App" give
         // "Private/App.QueryViewerSecurity.xml". The schema path never carries the namespace.
         AV15XMLName = AV18PrivateFolder + (StringUtil.StrCmp(AV8AppNamespace, "")!=0 ? AV8AppNamespace+"." : "") + "QueryViewerSecurity.xml";
         AV19File.Source = AV18PrivateFolder+"QueryViewerSecurity.xsd";
         AV21XSDAbsoluteName = AV19File.GetAbsoluteName();
         AV16XMLReader.ValidationType = 3;
         AV16XMLReader.AddSchema(AV21XSDAbsoluteName, "qv");
         AV16XMLReader.Open(AV15XMLName);
         // If Open reports an error, nothing is read and Found stays false.
         if ( AV16XMLReader.ErrCode == 0 )
         {
            AV10Fin = false;
            AV11Found = false;
            // The scan ends at the first matching Object element or when ReadType returns 0 at end
            // of file.
            while ( ! AV10Fin && ! AV11Found )
            {
               AV12nReturn = AV16XMLReader.ReadType(1, "Object");
               if ( AV12nReturn == 0 )
               {
                  AV10Fin = true;
               }
               else
               {
                  // Both names are upper-cased before comparison, so the match ignores case.
                  AV11Found = StringUtil.StrCmp(StringUtil.Upper( AV17OwnerObject), StringUtil.Upper( AV16XMLReader.GetAttributeByName( "name"))) == 0;
                  if ( AV11Found )
                  {
                     // The stored object name is the attribute as written in the file, which may
                     // differ in case from the owner name.
                     AV14SecurityInfo.gxTpr_Objectname = AV16XMLReader.GetAttributeByName( "name");
                     AV14SecurityInfo.gxTpr_Securitylevel = AV16XMLReader.GetAttributeByName( "securityLevel");
                     AV14SecurityInfo.gxTpr_Permissionprefix = AV16XMLReader.GetAttributeByName( "permissionPrefix");
                     AV10Fin = true;
                  }
               }
            }
         }
         else
         {
            AV11Found = false;
         }
         // The reader is closed whether or not the file opened and whether or not a match was
         // found.
         AV16XMLReader.Close();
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
      /// File and reader helpers resolve paths against the context's physical path. Gx_err is reset
      /// before the run.
      /// </summary>
      public override void initialize( )
      {
         AV14SecurityInfo = new Sdtgxpl_SecurityInfo(context);
         AV8AppNamespace = "";
         AV17OwnerObject = "";
         GXt_char1 = "";
         AV15XMLName = "";
         AV19File = new GxFile(context.GetPhysicalPath( ));
         AV21XSDAbsoluteName = "";
         AV16XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath( ));
         context.Gx_err = 0;
      }

      private int AV12nReturn ;
      private string AV13parm_AppNamespace ;
      private string AV18PrivateFolder ;
      private string AV8AppNamespace ;
      private string AV17OwnerObject ;
      private string GXt_char1 ;
      private string AV15XMLName ;
      private string AV21XSDAbsoluteName ;
      private bool AV11Found ;
      private bool AV10Fin ;
      private GeneXus.XML.GXXMLReader AV16XMLReader ;
      private GxFile AV19File ;
      private Sdtgxpl_SecurityInfo AV14SecurityInfo ;
      private Sdtgxpl_SecurityInfo aP2_SecurityInfo ;
      private bool aP3_Found ;
   }

}
