/*
 * Checks whether a data field name belongs to a field list and hands back the matching field. The
 * collection is scanned in order with StrCmp, and the scan stops at the first match, reporting it
 * through a flag and the field object. executeUdp returns the flag, and executeSubmit queues the
 * scan on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using GeneXus.Reorg;
using System.Threading;
using System.Data.Common;
using GeneXus.Programs;
namespace QueryViewer.Services {
   public class gxpl_isvaliddatafield : GXProcedure
   {

      public gxpl_isvaliddatafield( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_isvaliddatafield( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_DataField ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           out Sdtgxpl_Field aP2_Field ,
                           out bool aP3_IsValidDataField )
      {
         this.AV12DataField = aP0_DataField;
         this.AV9Fields = aP1_Fields;
         // The out field starts as a new empty object; initialize then replaces it with another
         // new one.
         this.AV8Field = new Sdtgxpl_Field(context) ;
         this.AV13IsValidDataField = false ;
         initialize();
         executePrivate();
         aP2_Field=this.AV8Field;
         aP3_IsValidDataField=this.AV13IsValidDataField;
      }

      public bool executeUdp( string aP0_DataField ,
                              GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                              out Sdtgxpl_Field aP2_Field )
      {
         // The flag is returned and also written to the aP3_IsValidDataField field through the out
         // argument.
         execute(aP0_DataField, aP1_Fields, out aP2_Field, out aP3_IsValidDataField);
         return AV13IsValidDataField ;
      }

      public void executeSubmit( string aP0_DataField ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 out Sdtgxpl_Field aP2_Field ,
                                 out bool aP3_IsValidDataField )
      {
         gxpl_isvaliddatafield objgxpl_isvaliddatafield;
         objgxpl_isvaliddatafield = new gxpl_isvaliddatafield();
         objgxpl_isvaliddatafield.AV12DataField = aP0_DataField;
         objgxpl_isvaliddatafield.AV9Fields = aP1_Fields;
         objgxpl_isvaliddatafield.AV8Field = new Sdtgxpl_Field(context) ;
         objgxpl_isvaliddatafield.AV13IsValidDataField = false ;
         objgxpl_isvaliddatafield.context.SetSubmitInitialConfig(context);
         objgxpl_isvaliddatafield.initialize();
         // Returns without waiting; the out arguments get this instance's field and flag at that
         // moment.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_isvaliddatafield);
         aP2_Field=this.AV8Field;
         aP3_IsValidDataField=this.AV13IsValidDataField;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_isvaliddatafield)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // False until a match is found, so an empty collection reports invalid.
         AV13IsValidDataField = false;
         AV16GXV1 = 1 ;
         while ( AV16GXV1 <= AV9Fields.Count )
         {
            // AV8Field is overwritten on every step, so when nothing matches it holds the last
            // field examined. Only an empty collection leaves it as the new object from
            // initialize, so callers should read Field only when the flag is true.
            AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV16GXV1));
            if ( StringUtil.StrCmp(AV8Field.gxTpr_Datafield, AV12DataField) == 0 )
            {
               // On a match the loop stops with AV8Field pointing at the matching item of the
               // collection.
               AV13IsValidDataField = true;
               if (true) break;
            }
            AV16GXV1 = (int)(AV16GXV1+1);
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
         // Gives each run a fresh field object before the scan.
         AV8Field = new Sdtgxpl_Field(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV16GXV1 ;
      private string AV12DataField ;
      private bool AV13IsValidDataField ;
      private Sdtgxpl_Field aP2_Field ;
      private bool aP3_IsValidDataField ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private Sdtgxpl_Field AV8Field ;
   }

}
