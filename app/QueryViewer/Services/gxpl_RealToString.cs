/*
 * Formats a decimal as text without trailing zeros in its fractional part, and writes zero as "0".
 * executePrivate formats the value with 15 decimal places, strips zeros from the right, then drops
 * a dot left at the end. The result comes back through an out parameter, or as executeUdp's return
 * value.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_realtostring : GXProcedure
   {
      public gxpl_realtostring( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_realtostring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal aP0_ValueIn ,
                           out string aP1_ValueOut )
      {
         this.AV8ValueIn = aP0_ValueIn;
         this.AV9ValueOut = "" ;
         initialize();
         executePrivate();
         aP1_ValueOut=this.AV9ValueOut;
      }

      public string executeUdp( decimal aP0_ValueIn )
      {
         execute(aP0_ValueIn, out aP1_ValueOut);
         return AV9ValueOut ;
      }

      public void executeSubmit( decimal aP0_ValueIn ,
                                 out string aP1_ValueOut )
      {
         gxpl_realtostring objgxpl_realtostring;
         objgxpl_realtostring = new gxpl_realtostring();
         objgxpl_realtostring.AV8ValueIn = aP0_ValueIn;
         objgxpl_realtostring.AV9ValueOut = "" ;
         objgxpl_realtostring.context.SetSubmitInitialConfig(context);
         objgxpl_realtostring.initialize();
         Submit( executePrivateCatch,objgxpl_realtostring);
         aP1_ValueOut=this.AV9ValueOut;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_realtostring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Zero returns "0" directly, without going through the formatting steps.
         if ( AV8ValueIn == Convert.ToDecimal(0) )
         {
            AV9ValueOut = "0";
         }
         else
         {
            // Str with length 30 and 15 decimals pads on the left, and Trim removes those leading
            // blanks. For example, 12.5 becomes "12.500000000000000".
            AV9ValueOut = StringUtil.Trim( StringUtil.Str( AV8ValueIn, 30, 15));
            // Stripping runs only when a dot is present, so zeros in a string without one are left
            // alone.
            if ( StringUtil.StringSearch( AV9ValueOut, ".", 1) > 0 )
            {
               // Turning zeros into blanks lets RTrim drop only the trailing ones, and turning
               // blanks back into zeros keeps inner zeros. For example, 100 formats as
               // "100.000000000000000", becomes "1  ." after RTrim, and then becomes "100.".
               AV9ValueOut = StringUtil.StringReplace( AV9ValueOut, "0", " ");
               AV9ValueOut = StringUtil.RTrim( AV9ValueOut);
               AV9ValueOut = StringUtil.StringReplace( AV9ValueOut, " ", "0");
               // A dot at the end means the whole fraction was zeros. Removing it turns "100."
               // into "100", while "12.5" keeps its dot.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV9ValueOut, StringUtil.Len( AV9ValueOut), 1), ".") == 0 )
               {
                  AV9ValueOut = StringUtil.Substring( AV9ValueOut, 1, StringUtil.Len( AV9ValueOut) - 1);
               }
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

      public override void initialize( )
      {
         // ValueOut starts empty, and every branch of executePrivate then assigns it.
         AV9ValueOut = "";
         context.Gx_err = 0;
      }

      private decimal AV8ValueIn ;
      private string AV9ValueOut ;
      private string aP1_ValueOut ;
   }

}
