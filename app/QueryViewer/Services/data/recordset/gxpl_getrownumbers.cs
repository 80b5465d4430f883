/*
 * Returns the row numbers that an index records for one value. A null value takes the index's list
 * for null values and returns at once. Otherwise the not-null entries are scanned in order, and
 * the first entry whose string equals the requested value supplies the list. If no entry matches,
 * the result is the empty collection created in initialize. The public entry points match those of
 * the other procedures here, with executeSubmit running the lookup on a thread-pool thread.
 */
namespace QueryViewer.Services.data.recordset {
   using System;
   using System.Threading;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using QueryViewer.Services;
   public class gxpl_getrownumbers : GXProcedure
   {
      public gxpl_getrownumbers( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getrownumbers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out collection is read after executePrivate, so it is whichever list the lookup chose,
      /// or the empty one.
      /// </summary>
      public void execute( Sdtgxpl_Index aP0_Index ,
                           Sdtgxpl_Value aP1_Value ,
                           out GxSimpleCollection<int> aP2_RowNumbers )
      {
         this.AV8Index = aP0_Index;
         this.AV9Value = aP1_Value;
         this.AV10RowNumbers = new GxSimpleCollection<int>() ;
         initialize();
         executePrivate();
         aP2_RowNumbers=this.AV10RowNumbers;
      }

      public GxSimpleCollection<int> executeUdp( Sdtgxpl_Index aP0_Index ,
                                                 Sdtgxpl_Value aP1_Value )
      {
         execute(aP0_Index, aP1_Value, out aP2_RowNumbers);
         return AV10RowNumbers ;
      }

      public void executeSubmit( Sdtgxpl_Index aP0_Index ,
                                 Sdtgxpl_Value aP1_Value ,
                                 out GxSimpleCollection<int> aP2_RowNumbers )
      {
         gxpl_getrownumbers objgxpl_getrownumbers;
         objgxpl_getrownumbers = new gxpl_getrownumbers();
         objgxpl_getrownumbers.AV8Index = aP0_Index;
         objgxpl_getrownumbers.AV9Value = aP1_Value;
         objgxpl_getrownumbers.AV10RowNumbers = new GxSimpleCollection<int>() ;
         objgxpl_getrownumbers.context.SetSubmitInitialConfig(context);
         objgxpl_getrownumbers.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getrownumbers);
         aP2_RowNumbers=this.AV10RowNumbers;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getrownumbers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Null is checked first, so a null value is never compared against the stored strings.
         if ( AV9Value.gxTpr_Isnull )
         {
            AV10RowNumbers = AV8Index.gxTpr_Nullvaluerownumbers;
            // The early return skips the cleanup call at the end of the method, so cleanup is
            // called here as well.
            this.cleanup();
            if (true) return;
         }
         foreach (Sdtgxpl_Index_IndexEntry aux_AV11IndexEntry in (GXBaseCollection<Sdtgxpl_Index_IndexEntry>)(AV8Index.gxTpr_Notnullvalues))
         {
            AV11IndexEntry = (Sdtgxpl_Index_IndexEntry)(aux_AV11IndexEntry);
            // Entries are compared as strings with StrCmp, and a value matches only when the
            // comparison returns 0.
            if ( StringUtil.StrCmp(AV11IndexEntry.gxTpr_Value, AV9Value.gxTpr_Value) == 0 )
            {
               AV10RowNumbers = AV11IndexEntry.gxTpr_Rownumbers;
               // Stopping at the first match means a later entry holding the same value is never
               // read.
               if (true) break;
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // The empty collection set here is what callers receive when no entry matches.
         AV10RowNumbers = new GxSimpleCollection<int>() ;
         AV11IndexEntry = new Sdtgxpl_Index_IndexEntry(context);
         context.Gx_err = 0;
      }

      protected Sdtgxpl_Index AV8Index ;
      protected Sdtgxpl_Index_IndexEntry AV11IndexEntry ;
      protected Sdtgxpl_Value AV9Value ;
      protected GxSimpleCollection<int> aP2_RowNumbers ;
      protected GxSimpleCollection<int> AV10RowNumbers ;
   }
}
