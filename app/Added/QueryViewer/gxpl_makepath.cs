// Project procedure gxpl_makepath (absent from every part), written from its caller gxpl_getexecutiondirectories (002).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services
{
   /// <summary>
   /// The path of a folder of the web application, ending with the separator, as the callers append file names
   /// to it: WebAppPath (the web root's physical path when empty) and then Folder. For example "" and "private"
   /// give "<web root>/private/".
   /// </summary>
   public class gxpl_makepath : GXProcedure
   {
      public gxpl_makepath( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_makepath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WebAppPath ,
                           string aP1_Folder ,
                           out string aP2_Path )
      {
         this.AV8WebAppPath = aP0_WebAppPath;
         this.AV9Folder = aP1_Folder;
         initialize();
         executePrivate();
         aP2_Path=this.AV10Path;
      }

      void executePrivate( )
      {
         AV10Path = ((StringUtil.StrCmp(AV8WebAppPath, "")==0) ? context.GetPhysicalPath( ) : AV8WebAppPath);
         if ( ! StringUtil.EndsWith( AV10Path, AV11File.Separator) )
         {
            AV10Path = AV10Path + AV11File.Separator;
         }
         if ( StringUtil.StrCmp(AV9Folder, "") != 0 )
         {
            AV10Path = AV10Path + AV9Folder + AV11File.Separator;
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
         AV10Path = "";
         AV11File = new GxFile(context.GetPhysicalPath());
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8WebAppPath ;
      private string AV9Folder ;
      private string AV10Path ;
      private GxFile AV11File ;
   }

}
