/*
 * Turns a collection of structured data objects into one flat recordset of rows. execute stores
 * its inputs in fields, initialize resets the working objects, and executePrivate walks the
 * structs and hands each one to S111. S111 builds rows from the current struct with
 * gxpl_sdtstructtocolumns and pads short rows with gxpl_fillwithnulls. It then appends each row
 * and advances with gxpl_movecurrentitem until that call reports the end. If the input collection
 * carries a non-empty error description, no rows are built and only that description is copied
 * onto the recordset. executeSubmit runs the same work on a thread-pool thread using a fresh
 * instance.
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
   public class gxpl_flattengenericsdt : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup closes the database connections when
      /// the run ends.
      /// </summary>
      public gxpl_flattengenericsdt( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Reuses the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxpl_flattengenericsdt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_SDTStructCol aP0_SDTStructCol ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           out Sdtgxpl_Recordset aP2_Recordset )
      {
         this.AV20SDTStructCol = aP0_SDTStructCol;
         this.AV22Fields = aP1_Fields;
         this.AV14Recordset = new Sdtgxpl_Recordset(context) ;
         // initialize has to run before executePrivate because it resets the working row, struct
         // and column collection and clears context.Gx_err.
         initialize();
         executePrivate();
         // The out value is read only after executePrivate has finished, so it holds every
         // appended row.
         aP2_Recordset=this.AV14Recordset;
      }

      /// <summary>
      /// Returns the recordset directly instead of through an out parameter.
      /// </summary>
      public Sdtgxpl_Recordset executeUdp( Sdtgxpl_SDTStructCol aP0_SDTStructCol ,
                                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields )
      {
         execute(aP0_SDTStructCol, aP1_Fields, out aP2_Recordset);
         return AV14Recordset ;
      }

      public void executeSubmit( Sdtgxpl_SDTStructCol aP0_SDTStructCol ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 out Sdtgxpl_Recordset aP2_Recordset )
      {
         gxpl_flattengenericsdt objgxpl_flattengenericsdt;
         objgxpl_flattengenericsdt = new gxpl_flattengenericsdt();
         objgxpl_flattengenericsdt.AV20SDTStructCol = aP0_SDTStructCol;
         objgxpl_flattengenericsdt.AV22Fields = aP1_Fields;
         objgxpl_flattengenericsdt.AV14Recordset = new Sdtgxpl_Recordset(context) ;
         objgxpl_flattengenericsdt.context.SetSubmitInitialConfig(context);
         objgxpl_flattengenericsdt.initialize();
         // Work is queued with the current culture propagated, and the method returns without
         // waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_flattengenericsdt);
         aP2_Recordset=this.AV14Recordset;
      }

      /// <summary>
      /// Runs on the pool thread, records any exception in the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_flattengenericsdt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV20SDTStructCol.gxTpr_Errdsc, "") != 0 )
         {
            AV14Recordset.gxTpr_Errdsc = AV20SDTStructCol.gxTpr_Errdsc;
         }
         else
         {
            foreach (Sdtgxpl_SDTStruct aux_AV18SDTStruct in (GXBaseCollection<Sdtgxpl_SDTStruct>)(AV20SDTStructCol.gxTpr_Sdtstructs))
            {
               // S111 reads the struct from this field rather than from a parameter, so the field
               // must be set before each call.
               AV18SDTStruct = (Sdtgxpl_SDTStruct)(aux_AV18SDTStruct);
               S111 ();
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'ADDCURRENTVALUES' Routine */
         AV11Fin = false;
         // AV11Fin is false on entry, so every struct contributes at least one row before
         // gxpl_movecurrentitem can end the loop.
         while ( ! AV11Fin )
         {
            AV15Row = new Sdtgxpl_Row(context);
            // The row's columns go through a temporary variable so they can be passed by ref and
            // then written back to the row.
            GXt_objcol_Sdtgxpl_Value1 = AV15Row.gxTpr_Columns;
            new gxpl_sdtstructtocolumns(context ).execute(  AV18SDTStruct,  AV22Fields,  "", ref  GXt_objcol_Sdtgxpl_Value1) ;
            AV15Row.gxTpr_Columns = GXt_objcol_Sdtgxpl_Value1;
            // A row with fewer columns than there are fields is passed to gxpl_fillwithnulls with
            // the field count. For example, 3 columns against 5 fields calls it with 5.
            if ( AV15Row.gxTpr_Columns.Count != AV22Fields.Count )
            {
               GXt_objcol_Sdtgxpl_Value1 = AV15Row.gxTpr_Columns;
               new gxpl_fillwithnulls(context ).execute( ref  GXt_objcol_Sdtgxpl_Value1,  AV22Fields.Count) ;
               AV15Row.gxTpr_Columns = GXt_objcol_Sdtgxpl_Value1;
            }
            AV14Recordset.gxTpr_Rows.Add(AV15Row, 0);
            GXt_boolean2 = AV11Fin;
            // The end flag comes back through an out parameter and is copied into AV11Fin to
            // control the loop.
            new gxpl_movecurrentitem(context ).execute(  AV18SDTStruct, out  GXt_boolean2) ;
            AV11Fin = GXt_boolean2;
         }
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
         AV14Recordset = new Sdtgxpl_Recordset(context);
         AV18SDTStruct = new Sdtgxpl_SDTStruct(context);
         AV15Row = new Sdtgxpl_Row(context);
         GXt_objcol_Sdtgxpl_Value1 = new GXBaseCollection<Sdtgxpl_Value>( context, "gxpl_Value", "QueryViewerServices");
         context.Gx_err = 0;
      }

      protected GXBaseCollection<Sdtgxpl_Field> AV22Fields ;
      protected Sdtgxpl_SDTStructCol AV20SDTStructCol ;
      protected Sdtgxpl_Recordset aP2_Recordset ;
      protected Sdtgxpl_Recordset AV14Recordset ;
      protected Sdtgxpl_Row AV15Row ;
      protected Sdtgxpl_SDTStruct AV18SDTStruct ;
      protected bool GXt_boolean2 ;
      protected bool AV11Fin ;
      protected GXBaseCollection<Sdtgxpl_Value> GXt_objcol_Sdtgxpl_Value1 ;
   }
}
