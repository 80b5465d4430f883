/*
 * Builds the computed columns of a recordset's current calculations by walking the recordset once
 * per lap for each calculated field. For every entry in the calculations info, a rolling cursor is
 * started and then advanced term by term through gxpl_nextrecordsetrollingterm, which can follow
 * an index order and filters. gxpl_getcurrentcalculatedvalue updates the cursor's value at each
 * term, and gxpl_calculationsafterfirstlap runs at the end of each lap. Values are stored only
 * during the final lap, as one column per calculated field on rows addressed by the cursor's
 * current index. The recordset is passed by reference and handed back to the caller through
 * execute.
 */
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Sessions;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_applycalculationsoverrecordset : GXProcedure
   {
      private int AV8CalculatedColumnIndex ;
      private int AV15i ;
      private bool AV19UseIndex ;
      private Sdtgxpl_Recordset aP0_Recordset ;
      private GXBaseCollection<Sdtgxpl_Filter> AV13Filters ;
      private Sdtgxpl_CalculatedRow AV9CalculatedRow ;
      private Sdtgxpl_CalculationsInfo AV10CalculationsInfo ;
      private Sdtgxpl_CalculationsInfo_FieldInfo AV12FieldInfo ;
      private Sdtgxpl_IndexCursor AV11Cursor ;
      private Sdtgxpl_IndexOrder AV14FirstOrder ;
      private Sdtgxpl_Index AV16Index ;
      private Sdtgxpl_Recordset AV17Recordset ;
      private Sdtgxpl_RollingCursor AV18RollingCursor ;
      private Sdtgxpl_RollingCursor GXt_Sdtgxpl_RollingCursor1 ;

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and marks the instance
      /// as main so that cleanup also closes the connections.
      /// </summary>
      public gxpl_applycalculationsoverrecordset( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gxpl_applycalculationsoverrecordset( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields before initialize runs, because initialize does not touch
      /// them. It then runs the calculation synchronously and writes the updated recordset back
      /// through the ref parameter.
      /// </summary>
      public void execute( ref Sdtgxpl_Recordset aP0_Recordset ,
                           Sdtgxpl_CalculationsInfo aP1_CalculationsInfo ,
                           bool aP2_UseIndex ,
                           Sdtgxpl_Index aP3_Index ,
                           Sdtgxpl_IndexOrder aP4_FirstOrder ,
                           GXBaseCollection<Sdtgxpl_Filter> aP5_Filters )
      {
         this.AV17Recordset = aP0_Recordset;
         this.AV10CalculationsInfo = aP1_CalculationsInfo;
         this.AV19UseIndex = aP2_UseIndex;
         this.AV16Index = aP3_Index;
         this.AV14FirstOrder = aP4_FirstOrder;
         this.AV13Filters = aP5_Filters;
         initialize();
         executePrivate();
         aP0_Recordset=this.AV17Recordset;
      }

      /// <summary>
      /// Prepares a separate instance and queues its run on a thread-pool thread. The method
      /// returns without waiting for the calculation to finish.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_Recordset aP0_Recordset ,
                                 Sdtgxpl_CalculationsInfo aP1_CalculationsInfo ,
                                 bool aP2_UseIndex ,
                                 Sdtgxpl_Index aP3_Index ,
                                 Sdtgxpl_IndexOrder aP4_FirstOrder ,
                                 GXBaseCollection<Sdtgxpl_Filter> aP5_Filters )
      {
         gxpl_applycalculationsoverrecordset objgxpl_applycalculationsoverrecordset;
         objgxpl_applycalculationsoverrecordset = new gxpl_applycalculationsoverrecordset();
         objgxpl_applycalculationsoverrecordset.AV17Recordset = aP0_Recordset;
         objgxpl_applycalculationsoverrecordset.AV10CalculationsInfo = aP1_CalculationsInfo;
         objgxpl_applycalculationsoverrecordset.AV19UseIndex = aP2_UseIndex;
         objgxpl_applycalculationsoverrecordset.AV16Index = aP3_Index;
         objgxpl_applycalculationsoverrecordset.AV14FirstOrder = aP4_FirstOrder;
         objgxpl_applycalculationsoverrecordset.AV13Filters = aP5_Filters;
         objgxpl_applycalculationsoverrecordset.context.SetSubmitInitialConfig(context);
         objgxpl_applycalculationsoverrecordset.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_applycalculationsoverrecordset);
         aP0_Recordset=this.AV17Recordset;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_applycalculationsoverrecordset)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Stored calculations are discarded first, so each run rebuilds every row and column from
         // scratch.
         AV17Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Clear();
         AV8CalculatedColumnIndex = 1 ;
         // Calculated fields are read from a 1-based collection, so the loop runs from 1 to Count
         // inclusive. When there are no field infos, the rows are simply left empty.
         while ( AV8CalculatedColumnIndex <= AV10CalculationsInfo.gxTpr_Fieldsinfo.Count )
         {
            AV12FieldInfo = ((Sdtgxpl_CalculationsInfo_FieldInfo)AV10CalculationsInfo.gxTpr_Fieldsinfo.Item(AV8CalculatedColumnIndex));
            // The temporary is needed because the out argument must be a plain variable; the
            // started cursor is then copied into AV18RollingCursor.
            GXt_Sdtgxpl_RollingCursor1 = AV18RollingCursor;
            new gxpl_startrollingcursor(context ).execute(  AV12FieldInfo, out  GXt_Sdtgxpl_RollingCursor1) ;
            AV18RollingCursor = GXt_Sdtgxpl_RollingCursor1;
            // Each lap is a full pass over the series. Laps run from the cursor's starting lap
            // number up to Totlaps, and the lap counter is advanced at the bottom of the loop.
            while ( AV18RollingCursor.gxTpr_Lapnumber <= AV18RollingCursor.gxTpr_Totlaps )
            {
               // Fetches the first term of the lap before the loop tests Endofseries. AV11Cursor
               // is passed by reference on every call, so its index position carries over from one
               // term to the next.
               new gxpl_nextrecordsetrollingterm(context ).execute( ref  AV18RollingCursor,  AV12FieldInfo, ref  AV17Recordset,  AV19UseIndex,  AV16Index,  AV14FirstOrder,  AV13Filters, ref  AV11Cursor) ;
               while ( ! ( AV18RollingCursor.gxTpr_Endofseries ) )
               {
                  new gxpl_getcurrentcalculatedvalue(context ).execute(  AV12FieldInfo.gxTpr_Field, ref  AV18RollingCursor) ;
                  // Earlier laps only accumulate state inside the cursor; results are written only
                  // on the last lap.
                  if ( AV18RollingCursor.gxTpr_Lapnumber == AV18RollingCursor.gxTpr_Totlaps )
                  {
                     // Only the first calculated field grows the rows list; later fields expect
                     // the rows they address to exist already. For example, with 3 rows stored and
                     // Currentindex 5, rows 4 and 5 are appended, so Item(5) is valid.
                     if ( AV8CalculatedColumnIndex == 1 )
                     {
                        AV15i = (int)(AV17Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Count+1) ;
                        while ( AV15i <= AV18RollingCursor.gxTpr_Currentindex )
                        {
                           AV9CalculatedRow = new Sdtgxpl_CalculatedRow(context);
                           AV17Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Add(AV9CalculatedRow, 0);
                           AV15i = (int)(AV15i+1) ;
                        }
                     }
                     // The value is appended to the row's columns, so the columns follow the order
                     // in which the calculated fields are processed.
                     AV9CalculatedRow = ((Sdtgxpl_CalculatedRow)AV17Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Item(AV18RollingCursor.gxTpr_Currentindex));
                     AV9CalculatedRow.gxTpr_Columns.Add(AV18RollingCursor.gxTpr_Currentcalculatedvalue, 0);
                  }
                  new gxpl_nextrecordsetrollingterm(context ).execute( ref  AV18RollingCursor,  AV12FieldInfo, ref  AV17Recordset,  AV19UseIndex,  AV16Index,  AV14FirstOrder,  AV13Filters, ref  AV11Cursor) ;
               }
               // Called once after each lap ends, before the lap counter is incremented.
               new gxpl_calculationsafterfirstlap(context ).execute(  AV12FieldInfo.gxTpr_Field, ref  AV18RollingCursor) ;
               AV18RollingCursor.gxTpr_Lapnumber = (int)(AV18RollingCursor.gxTpr_Lapnumber+1) ;
            }
            AV8CalculatedColumnIndex = (int)(AV8CalculatedColumnIndex+1) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a main instance, so a nested call never closes a shared
      /// context.
      /// </summary>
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

      /// <summary>
      /// Gives the work variables fresh objects and resets the context error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV12FieldInfo = new Sdtgxpl_CalculationsInfo_FieldInfo(context);
         AV18RollingCursor = new Sdtgxpl_RollingCursor(context);
         GXt_Sdtgxpl_RollingCursor1 = new Sdtgxpl_RollingCursor(context);
         AV11Cursor = new Sdtgxpl_IndexCursor(context);
         AV9CalculatedRow = new Sdtgxpl_CalculatedRow(context);
         context.Gx_err = (short)(0) ;
      }
   }

}
