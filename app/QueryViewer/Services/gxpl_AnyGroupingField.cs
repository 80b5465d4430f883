/*
 * Tells whether a field has any date-based grouping turned on. The result is true when at least
 * one of the year, semester, quarter, month or day-of-week grouping flags of the field is set.
 * execute gives the flag through an out parameter, executeUdp returns it, and executeSubmit queues
 * the check on the thread pool. All three paths set the field, initialize and then run
 * executePrivate, which ends with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_anygroupingfield : GXProcedure
   {
      public gxpl_anygroupingfield( )
      {
         // Standalone use creates and owns a context, so cleanup closes that context's
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_anygroupingfield( IGxContext context )
      {
         // This instance shares the caller's context, so IsMain is false and those connections
         // stay open.
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Field aP0_Field ,
                           out bool aP1_AnyGroupingField )
      {
         this.AV9Field = aP0_Field;
         // The result starts false and is overwritten by executePrivate.
         this.AV8AnyGroupingField = false ;
         initialize();
         executePrivate();
         aP1_AnyGroupingField=this.AV8AnyGroupingField;
      }

      public bool executeUdp( Sdtgxpl_Field aP0_Field )
      {
         execute(aP0_Field, out aP1_AnyGroupingField);
         return AV8AnyGroupingField ;
      }

      public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                                 out bool aP1_AnyGroupingField )
      {
         gxpl_anygroupingfield objgxpl_anygroupingfield;
         objgxpl_anygroupingfield = new gxpl_anygroupingfield();
         objgxpl_anygroupingfield.AV9Field = aP0_Field;
         objgxpl_anygroupingfield.AV8AnyGroupingField = false ;
         objgxpl_anygroupingfield.context.SetSubmitInitialConfig(context);
         objgxpl_anygroupingfield.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_anygroupingfield);
         aP1_AnyGroupingField=this.AV8AnyGroupingField;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_anygroupingfield)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is logged to the event log and then rethrown.
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The OR short-circuits at the first true flag. A field grouped only by year gives true
         // without the other flags being read, and five false flags give false.
         AV8AnyGroupingField =  ( AV9Field.gxTpr_Grouping.gxTpr_Groupbyyear || AV9Field.gxTpr_Grouping.gxTpr_Groupbysemester || AV9Field.gxTpr_Grouping.gxTpr_Groupbyquarter || AV9Field.gxTpr_Grouping.gxTpr_Groupbymonth || AV9Field.gxTpr_Grouping.gxTpr_Groupbydayofweek ) ;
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV8AnyGroupingField ;
      private bool aP1_AnyGroupingField ;
      private Sdtgxpl_Field AV9Field ;
   }

}
