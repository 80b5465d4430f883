/*
 * Finds the 1-based position of the first field whose data field equals a given name, returning 0
 * when none matches. execute searches on the caller's thread, executeUdp returns the position, and
 * executeSubmit queues the search on the thread pool.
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
   public class gxpl_getfieldindex : GXProcedure
   {

      public gxpl_getfieldindex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getfieldindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           string aP1_DataField ,
                           out int aP2_FieldIndex )
      {
         this.AV9Fields = aP0_Fields;
         this.AV8DataField = aP1_DataField;
         // Zero is the "not found" result, so it is set before the search begins.
         this.AV11FieldIndex = 0 ;
         initialize();
         executePrivate();
         aP2_FieldIndex=this.AV11FieldIndex;
      }

      public int executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                             string aP1_DataField )
      {
         // The out argument is written to the aP2_FieldIndex field; the value comes back as the
         // return value.
         execute(aP0_Fields, aP1_DataField, out aP2_FieldIndex);
         return AV11FieldIndex ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 string aP1_DataField ,
                                 out int aP2_FieldIndex )
      {
         gxpl_getfieldindex objgxpl_getfieldindex;
         objgxpl_getfieldindex = new gxpl_getfieldindex();
         objgxpl_getfieldindex.AV9Fields = aP0_Fields;
         objgxpl_getfieldindex.AV8DataField = aP1_DataField;
         objgxpl_getfieldindex.AV11FieldIndex = 0 ;
         objgxpl_getfieldindex.context.SetSubmitInitialConfig(context);
         objgxpl_getfieldindex.initialize();
         // Returns without waiting for the queued search; the out argument gets this instance's
         // AV11FieldIndex at that moment.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getfieldindex);
         aP2_FieldIndex=this.AV11FieldIndex;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getfieldindex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reset here as well, so every path through executePrivate starts from "not found".
         AV11FieldIndex = 0;
         AV10i = 1 ;
         // Linear scan over 1..Count; an empty collection leaves the result at 0.
         while ( AV10i <= AV9Fields.Count )
         {
            // The first StrCmp match wins. For example, fields with data fields "A", "B", "B" and
            // DataField "B" give 2.
            if ( StringUtil.StrCmp(((Sdtgxpl_Field)AV9Fields.Item(AV10i)).gxTpr_Datafield, AV8DataField) == 0 )
            {
               AV11FieldIndex = AV10i;
               // Stops at the first match so later duplicates do not overwrite the position.
               if (true) break;
            }
            AV10i = (int)(AV10i+1);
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV11FieldIndex ;
      private int AV10i ;
      private string AV8DataField ;
      private int aP2_FieldIndex ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
   }

}
