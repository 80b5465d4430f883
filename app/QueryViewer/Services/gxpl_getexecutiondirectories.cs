/*
 * Works out the static and private folders for the running application. It asks gxpl_getgenerator
 * which generator is in use and picks the relative private folder from that. It then joins the web
 * application path with each relative part through gxpl_makepath. Only the Java generator gets a
 * private folder nested under WEB-INF. In both branches the web application path and the static
 * part are empty.
 */
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Sessions;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_getexecutiondirectories : GXProcedure
   {
      private string AV10StaticFolder ;
      private string AV8PrivateFolder ;
      private string AV13Generator ;
      private string AV12PrivateFolderAux ;
      private string AV11WebAppPath ;
      private string AV9StaticFolderAux ;
      private string GXt_char1 ;
      private string aP0_StaticFolder ;
      private string aP1_PrivateFolder ;

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public gxpl_getexecutiondirectories( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getexecutiondirectories( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs start empty and are filled by executePrivate.
      /// </summary>
      public void execute( out string aP0_StaticFolder ,
                           out string aP1_PrivateFolder )
      {
         this.AV10StaticFolder = "" ;
         this.AV8PrivateFolder = "" ;
         initialize();
         executePrivate();
         aP0_StaticFolder=this.AV10StaticFolder;
         aP1_PrivateFolder=this.AV8PrivateFolder;
      }

      /// <summary>
      /// Function-style wrapper: returns the private folder, while the static folder comes back
      /// through the out parameter.
      /// </summary>
      public string executeUdp( out string aP0_StaticFolder )
      {
         execute(out aP0_StaticFolder, out aP1_PrivateFolder);
         return AV8PrivateFolder ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( out string aP0_StaticFolder ,
                                 out string aP1_PrivateFolder )
      {
         gxpl_getexecutiondirectories objgxpl_getexecutiondirectories;
         objgxpl_getexecutiondirectories = new gxpl_getexecutiondirectories();
         objgxpl_getexecutiondirectories.AV10StaticFolder = "" ;
         objgxpl_getexecutiondirectories.AV8PrivateFolder = "" ;
         objgxpl_getexecutiondirectories.context.SetSubmitInitialConfig(context);
         objgxpl_getexecutiondirectories.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_getexecutiondirectories);
         aP0_StaticFolder=this.AV10StaticFolder;
         aP1_PrivateFolder=this.AV8PrivateFolder;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getexecutiondirectories)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Receives the generator name through a temporary, because the call takes an out
         // argument.
         GXt_char1 = AV13Generator;
         new gxpl_getgenerator(context ).execute( out  GXt_char1) ;
         AV13Generator = GXt_char1;
         // The comparison is exact, so only the string "Java" selects the WEB-INF path.
         if ( StringUtil.StrCmp(AV13Generator, "Java") == 0 )
         {
            // The separator comes from AV14File, which initialize creates. initialize must
            // therefore run before this line.
            AV12PrivateFolderAux = "WEB-INF" + AV14File.Separator + "private";
         }
         else
         {
            AV11WebAppPath = "";
            AV9StaticFolderAux = "";
            AV12PrivateFolderAux = "private";
         }
         // The static folder is built from two parts that are both empty, so its result depends
         // only on how gxpl_makepath joins empty parts.
         GXt_char1 = AV10StaticFolder;
         new gxpl_makepath(context ).execute(  AV11WebAppPath,  AV9StaticFolderAux, out  GXt_char1) ;
         AV10StaticFolder = GXt_char1;
         GXt_char1 = AV8PrivateFolder;
         // The private folder joins the same web application path with the private part chosen
         // above.
         new gxpl_makepath(context ).execute(  AV11WebAppPath,  AV12PrivateFolderAux, out  GXt_char1) ;
         AV8PrivateFolder = GXt_char1;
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
      /// Resets the strings and creates a file object on the context's physical path, whose
      /// Separator is used by executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV10StaticFolder = "";
         AV8PrivateFolder = "";
         AV13Generator = "";
         AV12PrivateFolderAux = "";
         AV14File = new GxFile(context.GetPhysicalPath()) ;
         AV11WebAppPath = "";
         AV9StaticFolderAux = "";
         GXt_char1 = "";
         context.Gx_err = (short)(0) ;
      }

      private GxFile AV14File ;
   }

}
