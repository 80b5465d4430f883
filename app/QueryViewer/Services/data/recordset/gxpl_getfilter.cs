/*
 * Finds, in a list of filters, the first one whose data field name equals a given name, and
 * returns a found flag together with that filter. The search is a linear scan over the 1-based
 * collection that stops at the first match. execute stores the inputs, runs initialize and then
 * executePrivate, and copies the flag and the filter to its out parameters. executeUdp returns the
 * filter directly, and executeSubmit queues a separate instance on the thread pool.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_getfilter : GXProcedure
	{
      private int AV15GXV1 ;
      private string AV12DataField ;
      private bool AV10Found ;
      private bool aP2_Found ;
      private Sdtgxpl_Filter aP3_Filter ;
      private GXBaseCollection<Sdtgxpl_Filter> AV9Filters ;
      /// <summary>
      /// Holds the current candidate during the scan and is the filter handed back to the caller.
      /// </summary>
      private Sdtgxpl_Filter AV8Filter ;
		public gxpl_getfilter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

      public gxpl_getfilter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_DataField ,
                           GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
                           out bool aP2_Found ,
                           out Sdtgxpl_Filter aP3_Filter )
      {
         this.AV12DataField = aP0_DataField;
         this.AV9Filters = aP1_Filters;
         this.AV10Found = false ;
         // initialize, called next, replaces this filter with another fresh one but does not touch
         // the name or the list.
         this.AV8Filter = new Sdtgxpl_Filter(context) ;
         initialize();
         executePrivate();
         aP2_Found=this.AV10Found;
         aP3_Filter=this.AV8Filter;
      }

      public Sdtgxpl_Filter executeUdp( string aP0_DataField ,
                                        GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
                                        out bool aP2_Found )
      {
         execute(aP0_DataField, aP1_Filters, out aP2_Found, out aP3_Filter);
         return AV8Filter ;
      }

      public void executeSubmit( string aP0_DataField ,
                                 GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
                                 out bool aP2_Found ,
                                 out Sdtgxpl_Filter aP3_Filter )
      {
         gxpl_getfilter objgxpl_getfilter;
         objgxpl_getfilter = new gxpl_getfilter();
         objgxpl_getfilter.AV12DataField = aP0_DataField;
         objgxpl_getfilter.AV9Filters = aP1_Filters;
         objgxpl_getfilter.AV10Found = false ;
         objgxpl_getfilter.AV8Filter = new Sdtgxpl_Filter(context) ;
         objgxpl_getfilter.context.SetSubmitInitialConfig(context);
         objgxpl_getfilter.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objgxpl_getfilter);
         aP2_Found=this.AV10Found;
         aP3_Filter=this.AV8Filter;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getfilter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV10Found = false;
         AV15GXV1 = 1;
         // A null list fails here on Count. An empty list skips the loop and leaves the fresh
         // filter from initialize with the flag false.
         while ( AV15GXV1 <= AV9Filters.Count )
         {
            AV8Filter = ((Sdtgxpl_Filter)AV9Filters.Item(AV15GXV1));
            // The names are compared with StrCmp, and a later filter with the same data field is
            // never returned.
            if ( StringUtil.StrCmp(AV8Filter.gxTpr_Datafield, AV12DataField) == 0 )
            {
               AV10Found = true;
               // Stops the scan at the first match. When nothing matches, the loop runs out and
               // the filter output holds the last item examined, so callers must test the flag
               // rather than the filter.
               if (true) break;
            }
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context; one sharing a
         // caller's context leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV8Filter = new Sdtgxpl_Filter(context);
         context.Gx_err = 0;
      }

   }

}
