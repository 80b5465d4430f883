/*
 * Decides whether two value records hold the same value, treating two null values as equal
 * whatever text they store. execute copies both records into fields and executePrivate evaluates
 * one boolean expression. The result comes back through an out parameter, or through executeUdp as
 * its return value.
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
namespace QueryViewer.Services.data.lineset
{
   public class gxpl_samevalue : GXProcedure
   {
      public gxpl_samevalue( )
      {
         // The parameterless form owns its context (IsMain true), so cleanup closes its
         // connections. The context-taking form below shares the caller's context and leaves them
         // open.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_samevalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( QueryViewer.Services.Sdtgxpl_Value aP0_Value1 ,
                           QueryViewer.Services.Sdtgxpl_Value aP1_Value2 ,
                           out bool aP2_SameValue )
      {
         this.AV8Value1 = aP0_Value1;
         this.AV9Value2 = aP1_Value2;
         this.AV10SameValue = false ;
         initialize();
         executePrivate();
         aP2_SameValue=this.AV10SameValue;
      }

      public bool executeUdp( QueryViewer.Services.Sdtgxpl_Value aP0_Value1 ,
                              QueryViewer.Services.Sdtgxpl_Value aP1_Value2 )
      {
         // executeUdp passes the class's aP2_SameValue field as the out target and returns
         // AV10SameValue, which holds the same result.
         execute(aP0_Value1, aP1_Value2, out aP2_SameValue);
         return AV10SameValue ;
      }

      public void executeSubmit( QueryViewer.Services.Sdtgxpl_Value aP0_Value1 ,
                                 QueryViewer.Services.Sdtgxpl_Value aP1_Value2 ,
                                 out bool aP2_SameValue )
      {
         gxpl_samevalue objgxpl_samevalue;
         objgxpl_samevalue = new gxpl_samevalue();
         objgxpl_samevalue.AV8Value1 = aP0_Value1;
         objgxpl_samevalue.AV9Value2 = aP1_Value2;
         objgxpl_samevalue.AV10SameValue = false ;
         objgxpl_samevalue.context.SetSubmitInitialConfig(context);
         objgxpl_samevalue.initialize();
         Submit( executePrivateCatch,objgxpl_samevalue);
         aP2_SameValue=this.AV10SameValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_samevalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Because && binds tighter than ||, this reads as (both null) or (same null flag and
         // equal text). If both are null the result is true even when their texts are "5" and "7".
         // If exactly one is null the result is false. If neither is null, the Value strings are
         // compared with StrCmp, so "5" against "5" gives true and "5" against "05" gives false.
         AV10SameValue = ((AV8Value1.gxTpr_Isnull && AV9Value2.gxTpr_Isnull) || (AV8Value1.gxTpr_Isnull == AV9Value2.gxTpr_Isnull) && (StringUtil.StrCmp(AV8Value1.gxTpr_Value, AV9Value2.gxTpr_Value)==0));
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
         // Only the error code is reset, because the comparison keeps no other state between runs.
         context.Gx_err = 0;
      }

      private bool AV10SameValue ;
      private bool aP2_SameValue ;
      private QueryViewer.Services.Sdtgxpl_Value AV8Value1 ;
      private QueryViewer.Services.Sdtgxpl_Value AV9Value2 ;
   }

}
