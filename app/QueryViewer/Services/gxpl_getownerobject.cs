/*
 * Derives the name of the object behind the current HTTP request from the request's referrer.
 * executePrivate lowercases the referrer, drops any query string and keeps the text after the last
 * slash. It then optionally strips an application namespace prefix and, for the CSharp and NETCore
 * generators, an ".aspx" suffix. Both subroutines read the working string AV11OwnerObject and the
 * search text AV14ToSearch, so AV14ToSearch must be set before each one runs.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
namespace QueryViewer.Services
{
   public class gxpl_getownerobject : GXProcedure
   {
      public gxpl_getownerobject( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getownerobject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_AppNamespace ,
                           out string aP1_OwnerObject )
      {
         this.AV8AppNamespace = aP0_AppNamespace;
         this.AV11OwnerObject = "" ;
         initialize();
         executePrivate();
         aP1_OwnerObject=this.AV11OwnerObject;
      }

      public string executeUdp( string aP0_AppNamespace )
      {
         execute(aP0_AppNamespace, out aP1_OwnerObject);
         return AV11OwnerObject ;
      }

      public void executeSubmit( string aP0_AppNamespace ,
                                 out string aP1_OwnerObject )
      {
         gxpl_getownerobject objgxpl_getownerobject;
         objgxpl_getownerobject = new gxpl_getownerobject();
         objgxpl_getownerobject.AV8AppNamespace = aP0_AppNamespace;
         objgxpl_getownerobject.AV11OwnerObject = "" ;
         objgxpl_getownerobject.context.SetSubmitInitialConfig(context);
         objgxpl_getownerobject.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getownerobject);
         aP1_OwnerObject=this.AV11OwnerObject;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getownerobject)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Lowercasing makes the later prefix and suffix checks case-insensitive, because the
         // namespace is lowercased too and ".aspx" is already lower case.
         AV11OwnerObject = StringUtil.Lower( AV10HttpRequest.Referrer);
         // StringSearch gives the 1-based position of "?", or 0 when it is absent. A position of
         // 12 keeps the first 11 characters.
         AV12Pos = StringUtil.StringSearch( AV11OwnerObject, "?", 1);
         if ( AV12Pos > 0 )
         {
            AV11OwnerObject = StringUtil.Substring( AV11OwnerObject, 1, AV12Pos-1);
         }
         // Keeps everything after the last "/", where a length of -1 means up to the end. A
         // referrer ending in "/app/myapp.panel.aspx?x=1" becomes "myapp.panel.aspx". With no
         // slash the search yields 0, so the start is 1 and the whole string is kept.
         AV11OwnerObject = StringUtil.Substring( AV11OwnerObject, (int)(StringUtil.StringSearchRev( AV11OwnerObject, "/", -1))+1, -1);
         // An empty namespace skips prefix removal.
         if ( StringUtil.StrCmp(AV8AppNamespace, "") != 0 )
         {
            // The dot belongs to the prefix: namespace "MyApp" gives "myapp.", which turns
            // "myapp.panel.aspx" into "panel.aspx".
            AV14ToSearch = StringUtil.Lower( AV8AppNamespace)+".";
            /* Execute user subroutine: 'REMOVE.TOSEARCH.FROM.FILENAME' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         GXt_char1 = AV9Generator;
         new gxpl_getgenerator(context ).execute( out  GXt_char1) ;
         AV9Generator = GXt_char1;
         // Any other generator name leaves the suffix in place. For these two, "panel.aspx"
         // becomes "panel".
         if ( ( StringUtil.StrCmp(AV9Generator, "CSharp") == 0 ) || ( StringUtil.StrCmp(AV9Generator, "NETCore") == 0 ) )
         {
            AV14ToSearch = ".aspx";
            /* Execute user subroutine: 'REMOVE.TOSEARCH.FROM.FILENAME' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'REMOVE.TOSEARCH.FROM.FILENAME' Routine */
         returnInSub = false;
         if ( StringUtil.StartsWith(AV11OwnerObject, AV14ToSearch) )
         {
            // Starts just past the prefix and takes the remaining length. For example, 16
            // characters minus a 6-character prefix leaves 10 characters taken from position 7.
            AV11OwnerObject = StringUtil.Substring( AV11OwnerObject, StringUtil.Len(AV14ToSearch)+1, StringUtil.Len(AV11OwnerObject)-StringUtil.Len(AV14ToSearch));
         }
      }

      protected void S121( )
      {
         /* 'REMOVE.TOSEARCH.FROM.FILENAME' Routine */
         returnInSub = false;
         if ( StringUtil.EndsWith(AV11OwnerObject, AV14ToSearch) )
         {
            // Keeps the first Len minus suffix-length characters: 10 minus 5 leaves "panel". A
            // name that does not end with the suffix is left unchanged.
            AV11OwnerObject = StringUtil.Substring( AV11OwnerObject, 1, StringUtil.Len(AV11OwnerObject)-StringUtil.Len(AV14ToSearch));
         }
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
         AV11OwnerObject = "";
         // Built from the procedure's context; executePrivate reads its Referrer.
         AV10HttpRequest = new GxHttpRequest( context) ;
         AV14ToSearch = "";
         AV9Generator = "";
         GXt_char1 = "";
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private int AV12Pos ;
      private bool returnInSub ;
      private string AV8AppNamespace ;
      private string AV11OwnerObject ;
      private string AV14ToSearch ;
      private string AV9Generator ;
      private string GXt_char1 ;
      private string aP1_OwnerObject ;
      private GxHttpRequest AV10HttpRequest ;
   }

}
