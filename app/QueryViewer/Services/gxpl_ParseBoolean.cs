/*
 * Recognizes the text "true" or "false", ignoring case and surrounding blanks. It returns the word
 * in lowercase, plus a flag telling whether the input was one of those two words. execute resets
 * both outputs and executePrivate does the comparison. executeUdp returns the flag and hands the
 * normalized text back through its out parameter.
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
   public class gxpl_parseboolean : GXProcedure
   {
      public gxpl_parseboolean( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_parseboolean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_BooleanIn ,
                           out string aP1_BooleanOut ,
                           out bool aP2_IsValid )
      {
         this.AV8BooleanIn = aP0_BooleanIn;
         this.AV9BooleanOut = "" ;
         this.AV10IsValid = false ;
         initialize();
         executePrivate();
         aP1_BooleanOut=this.AV9BooleanOut;
         aP2_IsValid=this.AV10IsValid;
      }

      public bool executeUdp( string aP0_BooleanIn ,
                              out string aP1_BooleanOut )
      {
         // executeUdp passes the class's aP2_IsValid field as the out target and returns
         // AV10IsValid, which holds the same value.
         execute(aP0_BooleanIn, out aP1_BooleanOut, out aP2_IsValid);
         return AV10IsValid ;
      }

      public void executeSubmit( string aP0_BooleanIn ,
                                 out string aP1_BooleanOut ,
                                 out bool aP2_IsValid )
      {
         gxpl_parseboolean objgxpl_parseboolean;
         objgxpl_parseboolean = new gxpl_parseboolean();
         objgxpl_parseboolean.AV8BooleanIn = aP0_BooleanIn;
         objgxpl_parseboolean.AV9BooleanOut = "" ;
         objgxpl_parseboolean.AV10IsValid = false ;
         objgxpl_parseboolean.context.SetSubmitInitialConfig(context);
         objgxpl_parseboolean.initialize();
         Submit( executePrivateCatch,objgxpl_parseboolean);
         aP1_BooleanOut=this.AV9BooleanOut;
         aP2_IsValid=this.AV10IsValid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_parseboolean)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Validity starts true, and only the final branch clears it.
         AV10IsValid = true;
         // Example: " TRUE " trims to "TRUE" and lowers to "true", which matches and gives "true"
         // and valid. The same Trim and Lower run again for the "false" test.
         if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV8BooleanIn)), "true") == 0 )
         {
            AV9BooleanOut = "true";
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV8BooleanIn)), "false") == 0 )
         {
            AV9BooleanOut = "false";
         }
         else
         {
            // Any other input, such as "yes", "1" or an empty string, is invalid, and BooleanOut
            // stays "" as initialize set it.
            AV10IsValid = false;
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
         // BooleanOut is cleared so an invalid input returns an empty string.
         AV9BooleanOut = "";
         context.Gx_err = 0;
      }

      private string AV8BooleanIn ;
      private string AV9BooleanOut ;
      private bool AV10IsValid ;
      private string aP1_BooleanOut ;
      private bool aP2_IsValid ;
   }

}
