/*
 * Chooses the display picture for a pivot-table field. The field's own picture is returned
 * unchanged except for fields of type "I" or "R" that are flagged as percentages. Those get a
 * trailing "%" when the picture does not already end in one. A blank picture is replaced by a
 * fixed default mask that already ends in "%". The result comes back through the out parameter of
 * execute, or as the return value of executeUdp.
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
namespace QueryViewer.Services
{
   public class gxpl_pivottablefieldpicture : GXProcedure
   {
      public gxpl_pivottablefieldpicture( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup does not close its connections.
      /// </summary>
      public gxpl_pivottablefieldpicture( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Field aP0_Field ,
                           out string aP1_Picture )
      {
         this.AV8Field = aP0_Field;
         this.AV9Picture = "" ;
         initialize();
         executePrivate();
         aP1_Picture=this.AV9Picture;
      }

      public string executeUdp( Sdtgxpl_Field aP0_Field )
      {
         // Gives the picture as a return value instead of through an out parameter.
         execute(aP0_Field, out aP1_Picture);
         return AV9Picture ;
      }

      /// <summary>
      /// Works on a thread-pool thread; the out picture is read from this instance's field, not
      /// from the queued run.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                                 out string aP1_Picture )
      {
         gxpl_pivottablefieldpicture objgxpl_pivottablefieldpicture;
         objgxpl_pivottablefieldpicture = new gxpl_pivottablefieldpicture();
         objgxpl_pivottablefieldpicture.AV8Field = aP0_Field;
         objgxpl_pivottablefieldpicture.AV9Picture = "" ;
         objgxpl_pivottablefieldpicture.context.SetSubmitInitialConfig(context);
         objgxpl_pivottablefieldpicture.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_pivottablefieldpicture);
         aP1_Picture=this.AV9Picture;
      }

      protected void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_pivottablefieldpicture)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         if ( ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "I") == 0 ) || ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "R") == 0 ) )
         {
            if ( AV8Field.gxTpr_Ispercentage )
            {
               // Substring at position Len with length 1 reads the last character. "ZZ9.99%"
               // therefore keeps its picture, while "ZZ9.99" goes on to get the sign.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV8Field.gxTpr_Picture, StringUtil.Len( AV8Field.gxTpr_Picture), 1), "%") != 0 )
               {
                  // A picture of only spaces counts as blank after Trim, so it gets the default
                  // mask rather than spaces followed by "%".
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV8Field.gxTpr_Picture), "") == 0 )
                  {
                     AV9Picture = "ZZZZZZ9.99%";
                  }
                  else
                  {
                     // Example: "ZZZ9.9" becomes "ZZZ9.9%".
                     AV9Picture = AV8Field.gxTpr_Picture+"%";
                  }
               }
               else
               {
                  AV9Picture = AV8Field.gxTpr_Picture;
               }
            }
            else
            {
               AV9Picture = AV8Field.gxTpr_Picture;
            }
         }
         else
         {
            // Other types keep their picture even when flagged as percentages.
            AV9Picture = AV8Field.gxTpr_Picture;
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
         AV9Picture = "";
         context.Gx_err = 0;
      }

      private string AV9Picture ;
      private string aP1_Picture ;
      private Sdtgxpl_Field AV8Field ;
   }

}
