/*
 * Maps a namespace name to the one configured for the running generator. The generator name comes
 * from gxpl_getgenerator. When the namespace is "qviewer.services" and the generator is "Java", or
 * the namespace is "QueryViewer.Services" and the generator is "CSharp" or "NETCore", the
 * namespace from a newly created gxpl_Config object is returned. Any other combination returns the
 * input unchanged.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace QueryViewer.Services.metadata
{
   public class gxpl_getnamespace : GXProcedure
   {
      public gxpl_getnamespace( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, leaving its connections open after cleanup.
      /// </summary>
      public gxpl_getnamespace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Namespace ,
                           out string aP1_ResultNamespace )
      {
         this.AV8Namespace = aP0_Namespace;
         this.AV9ResultNamespace = "" ;
         initialize();
         executePrivate();
         aP1_ResultNamespace=this.AV9ResultNamespace;
      }

      /// <summary>
      /// Gives the resolved namespace as a return value.
      /// </summary>
      public string executeUdp( string aP0_Namespace )
      {
         execute(aP0_Namespace, out aP1_ResultNamespace);
         return AV9ResultNamespace ;
      }

      /// <summary>
      /// Resolves the namespace on a thread-pool thread; the out value is read from this instance's
      /// field, not from the queued run.
      /// </summary>
      public void executeSubmit( string aP0_Namespace ,
                                 out string aP1_ResultNamespace )
      {
         gxpl_getnamespace objgxpl_getnamespace;
         objgxpl_getnamespace = new gxpl_getnamespace();
         objgxpl_getnamespace.AV8Namespace = aP0_Namespace;
         objgxpl_getnamespace.AV9ResultNamespace = "" ;
         objgxpl_getnamespace.context.SetSubmitInitialConfig(context);
         objgxpl_getnamespace.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getnamespace);
         aP1_ResultNamespace=this.AV9ResultNamespace;
      }

      protected void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getnamespace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         GXt_char1 = AV11Generator;
         new QueryViewer.Services.gxpl_getgenerator(context ).execute( out  GXt_char1) ;
         AV11Generator = GXt_char1;
         // && binds tighter than ||, so this reads as (first name with "Java") or (second name
         // with "CSharp" or "NETCore"). Example: "QueryViewer.Services" with generator "Java"
         // matches neither side and is returned unchanged.
         if ( ( StringUtil.StrCmp(AV8Namespace, "qviewer.services") == 0 ) && StringUtil.StrCmp(AV11Generator, "Java") == 0 || ( StringUtil.StrCmp(AV8Namespace, "QueryViewer.Services") == 0 ) && ( StringUtil.StrCmp(AV11Generator, "CSharp") == 0 || StringUtil.StrCmp(AV11Generator, "NETCore") == 0 ) )
         {
            AV9ResultNamespace = AV10Config.getnamespace();
         }
         else
         {
            AV9ResultNamespace = AV8Namespace;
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
         AV9ResultNamespace = "";
         AV11Generator = "";
         GXt_char1 = "";
         // A new config object for each run; its getnamespace supplies the replacement namespace.
         AV10Config = new Sdtgxpl_Config(context);
         context.Gx_err = 0;
      }

      private string AV8Namespace ;
      private string AV9ResultNamespace ;
      private string AV11Generator ;
      private string GXt_char1 ;
      private string aP1_ResultNamespace ;
      private Sdtgxpl_Config AV10Config ;
   }

}
