/*
 * Returns the longest leading part of a name that contains only letters, digits, underscores and
 * dots. Copying stops at the first character outside that set, and nothing after it is kept. For
 * example, "Sales.Total 2024" yields "Sales.Total", and an input that starts with a space yields
 * an empty string.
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
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_sanitizename : GXProcedure
   {
      private int AV10i ;
      private string AV8NameIn ;
      private string AV9NameOut ;
      private string AV11c ;
      private string aP1_NameOut ;

      public gxpl_sanitizename( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_sanitizename( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point: the result starts empty and is returned through the out
      /// parameter.
      /// </summary>
      public void execute( string aP0_NameIn ,
                           out string aP1_NameOut )
      {
         this.AV8NameIn = aP0_NameIn;
         this.AV9NameOut = "" ;
         initialize();
         executePrivate();
         aP1_NameOut=this.AV9NameOut;
      }

      /// <summary>
      /// Function-style wrapper that returns the cleaned name.
      /// </summary>
      public string executeUdp( string aP0_NameIn )
      {
         execute(aP0_NameIn, out aP1_NameOut);
         return AV9NameOut ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_NameIn ,
                                 out string aP1_NameOut )
      {
         gxpl_sanitizename objgxpl_sanitizename;
         objgxpl_sanitizename = new gxpl_sanitizename();
         objgxpl_sanitizename.AV8NameIn = aP0_NameIn;
         objgxpl_sanitizename.AV9NameOut = "" ;
         objgxpl_sanitizename.context.SetSubmitInitialConfig(context);
         objgxpl_sanitizename.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_sanitizename);
         aP1_NameOut=this.AV9NameOut;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_sanitizename)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV9NameOut = "";
         AV10i = 1;
         // Characters are read one at a time using 1-based positions, up to the length of the
         // input.
         while ( AV10i <= StringUtil.Len( AV8NameIn) )
         {
            AV11c = StringUtil.CharAt( AV8NameIn, AV10i);
            // Letter bounds are taken from context.GetMessage lookups, while digit bounds and the
            // two punctuation marks are literals. Each test compares the single character against
            // the range ends.
            if ( ( StringUtil.StrCmp(AV11c, context.GetMessage( "a", "")) >= 0 ) && ( StringUtil.StrCmp(AV11c, context.GetMessage( "z", "")) <= 0 ) || ( StringUtil.StrCmp(AV11c, context.GetMessage( "A", "")) >= 0 ) && ( StringUtil.StrCmp(AV11c, context.GetMessage( "Z", "")) <= 0 ) || ( StringUtil.StrCmp(AV11c, "0") >= 0 ) && ( StringUtil.StrCmp(AV11c, "9") <= 0 ) || ( StringUtil.StrCmp(AV11c, "_") == 0 ) || ( StringUtil.StrCmp(AV11c, ".") == 0 ) )
            {
               AV9NameOut = AV9NameOut + AV11c;
            }
            else
            {
               // Stops at the first disallowed character, so a valid character that comes after it
               // is never kept.
               if (true) break;
            }
            AV10i = (int)(AV10i+1) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a main instance, then exits.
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

      public override void initialize( )
      {
         AV9NameOut = "";
         AV11c = "";
         context.Gx_err = (short)(0) ;
      }
   }

}
