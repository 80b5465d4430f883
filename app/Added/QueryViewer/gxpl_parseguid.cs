// Project procedure gxpl_parseguid (absent from every part), written from its caller gxpl_substituteparametervalues and its siblings gxpl_parse* (002).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services
{
   /// <summary>
   /// Checks a GUID parameter value: empty (after trimming) is valid and gives ""; otherwise it must be a GUID,
   /// given back in its canonical lower case form.
   /// </summary>
   public class gxpl_parseguid : GXProcedure
   {
      public gxpl_parseguid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_parseguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GUIDIn ,
                           out string aP1_GUIDOut ,
                           out bool aP2_IsValid )
      {
         this.AV8GUIDIn = aP0_GUIDIn;
         initialize();
         executePrivate();
         aP1_GUIDOut=this.AV9GUIDOut;
         aP2_IsValid=this.AV10IsValid;
      }

      void executePrivate( )
      {
         AV10IsValid = true;
         AV11GUIDInTrimmed = StringUtil.Trim( AV8GUIDIn);
         if ( StringUtil.StrCmp(AV11GUIDInTrimmed, "") != 0 )
         {
            AV10IsValid = Guid.TryParse( AV11GUIDInTrimmed, out AV12GUID);
            if ( AV10IsValid )
            {
               AV9GUIDOut = AV12GUID.ToString();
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
         AV9GUIDOut = "";
         AV11GUIDInTrimmed = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8GUIDIn ;
      private string AV9GUIDOut ;
      private bool AV10IsValid ;
      private string AV11GUIDInTrimmed ;
      private Guid AV12GUID ;
   }

}
