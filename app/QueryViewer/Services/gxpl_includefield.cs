/*
 * Decides whether a field is included, based on its special-field type and its grouping settings.
 * Quantity special fields and fields without grouping options are included; among fields with
 * grouping options, Grouping special fields are included and any other field is included unless
 * gxpl_anygroupingfield reports grouping and the field's grouping HideValue is set. The checks are
 * handed to gxpl_hasgroupingoptions and gxpl_anygroupingfield, and executePrivate ends with
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_includefield : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public gxpl_includefield( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, which is also passed to the helper procedures.
      /// </summary>
      public gxpl_includefield( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Field aP0_Field ,
                           out bool aP1_IncludeField )
      {
         this.AV8Field = aP0_Field;
         this.AV10IncludeField = false ;
         initialize();
         executePrivate();
         aP1_IncludeField=this.AV10IncludeField;
      }

      /// <summary>
      /// Returns the decision as the function value.
      /// </summary>
      public bool executeUdp( Sdtgxpl_Field aP0_Field )
      {
         execute(aP0_Field, out aP1_IncludeField);
         return AV10IncludeField ;
      }

      public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                                 out bool aP1_IncludeField )
      {
         gxpl_includefield objgxpl_includefield;
         objgxpl_includefield = new gxpl_includefield();
         objgxpl_includefield.AV8Field = aP0_Field;
         objgxpl_includefield.AV10IncludeField = false ;
         objgxpl_includefield.context.SetSubmitInitialConfig(context);
         objgxpl_includefield.initialize();
         // Runs on a thread-pool thread with the caller's culture; this method does not wait, so
         // the out value is read before the decision is made.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_includefield);
         aP1_IncludeField=this.AV10IncludeField;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_includefield)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The Quantity check comes first, so a Quantity field is included without calling either
         // grouping helper.
         if ( AV8Field.gxTpr_Isspecialfield && ( StringUtil.StrCmp(AV8Field.gxTpr_Specialfieldtype, "Quantity") == 0 ) )
         {
            AV10IncludeField = true;
         }
         else
         {
            if ( new gxpl_hasgroupingoptions(context).executeUdp( AV8Field) )
            {
               if ( AV8Field.gxTpr_Isspecialfield && ( StringUtil.StrCmp(AV8Field.gxTpr_Specialfieldtype, "Grouping") == 0 ) )
               {
                  AV10IncludeField = true;
               }
               else
               {
                  // The only route to false runs through here: grouping options present, not a
                  // Grouping special field, gxpl_anygroupingfield true and HideValue true.
                  if ( ! new gxpl_anygroupingfield(context).executeUdp( AV8Field) )
                  {
                     AV10IncludeField = true;
                  }
                  else
                  {
                     // HideValue true gives false, and HideValue false gives true.
                     AV10IncludeField = ! AV8Field.gxTpr_Grouping.gxTpr_Hidevalue;
                  }
               }
            }
            else
            {
               AV10IncludeField = true;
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
         context.Gx_err = 0;
      }

      private bool AV10IncludeField ;
      private bool aP1_IncludeField ;
      private Sdtgxpl_Field AV8Field ;
   }

}
