/*
 * Checks that a string holds only digits and minus signs and returns it trimmed. The text is
 * trimmed, each character is tested against the ten digits and "-", and the first other character
 * marks it invalid. Only a valid input is copied to the output; otherwise the output stays empty.
 * executeUdp returns the validity flag and passes the text through its out argument.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using GeneXus.Reorg;
using System.Threading;
using System.Data.Common;
using GeneXus.Programs;
namespace QueryViewer.Services {
   public class gxpl_parseinteger : GXProcedure
   {

      public gxpl_parseinteger( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_parseinteger( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_IntegerIn ,
                           out string aP1_IntegerOut ,
                           out bool aP2_IsValid )
      {
         this.AV9IntegerIn = aP0_IntegerIn;
         // The output is empty unless the check succeeds.
         this.AV10IntegerOut = "" ;
         this.AV8IsValid = false ;
         initialize();
         executePrivate();
         aP1_IntegerOut=this.AV10IntegerOut;
         aP2_IsValid=this.AV8IsValid;
      }

      public bool executeUdp( string aP0_IntegerIn ,
                              out string aP1_IntegerOut )
      {
         execute(aP0_IntegerIn, out aP1_IntegerOut, out aP2_IsValid);
         return AV8IsValid ;
      }

      public void executeSubmit( string aP0_IntegerIn ,
                                 out string aP1_IntegerOut ,
                                 out bool aP2_IsValid )
      {
         gxpl_parseinteger objgxpl_parseinteger;
         objgxpl_parseinteger = new gxpl_parseinteger();
         objgxpl_parseinteger.AV9IntegerIn = aP0_IntegerIn;
         objgxpl_parseinteger.AV10IntegerOut = "" ;
         objgxpl_parseinteger.AV8IsValid = false ;
         objgxpl_parseinteger.context.SetSubmitInitialConfig(context);
         objgxpl_parseinteger.initialize();
         // Returns without waiting; the out arguments get this instance's values at that moment.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_parseinteger);
         aP1_IntegerOut=this.AV10IntegerOut;
         aP2_IsValid=this.AV8IsValid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_parseinteger)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The input starts as valid, so an input with no characters after trimming passes: "   "
         // gives IsValid true and IntegerOut "".
         AV8IsValid = true;
         // Blanks around the number are dropped before the check, so " 42 " is valid and returns
         // "42", while an inner blank still fails.
         AV14IntegerInTrimmed = StringUtil.Trim( AV9IntegerIn);
         AV12i = 1 ;
         while ( AV12i <= StringUtil.Len( AV14IntegerInTrimmed) )
         {
            // Takes one character at 1-based position AV12i.
            AV11Char = StringUtil.Substring( AV14IntegerInTrimmed, AV12i, 1);
            // The minus sign passes at any position and any number of times, so "1-2" is accepted;
            // "1.5" fails at "." and "12a" fails at "a". No length or range check is made.
            if ( ( StringUtil.StrCmp(AV11Char, "0") != 0 ) && ( StringUtil.StrCmp(AV11Char, "1") != 0 ) && ( StringUtil.StrCmp(AV11Char, "2") != 0 ) && ( StringUtil.StrCmp(AV11Char, "3") != 0 ) && ( StringUtil.StrCmp(AV11Char, "4") != 0 ) && ( StringUtil.StrCmp(AV11Char, "5") != 0 ) && ( StringUtil.StrCmp(AV11Char, "6") != 0 ) && ( StringUtil.StrCmp(AV11Char, "7") != 0 ) && ( StringUtil.StrCmp(AV11Char, "8") != 0 ) && ( StringUtil.StrCmp(AV11Char, "9") != 0 ) && ( StringUtil.StrCmp(AV11Char, "-") != 0 ) )
            {
               AV8IsValid = false;
               if (true) break;
            }
            AV12i = (int)(AV12i+1);
         }
         if ( AV8IsValid )
         {
            // The trimmed text is returned, not the original input.
            AV10IntegerOut = AV14IntegerInTrimmed;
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
         // Clears the working strings so nothing from an earlier run on this instance remains.
         AV10IntegerOut = "";
         AV14IntegerInTrimmed = "";
         AV11Char = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV12i ;
      private string AV9IntegerIn ;
      private string AV10IntegerOut ;
      private string AV14IntegerInTrimmed ;
      private string AV11Char ;
      private bool AV8IsValid ;
      private string aP1_IntegerOut ;
      private bool aP2_IsValid ;
   }

}
