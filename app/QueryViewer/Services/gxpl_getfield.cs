/*
 * Finds a field by its data field name: gxpl_getfieldindex supplies the field's 1-based position
 * in the collection, and the item at that position is returned. When the position is not positive,
 * the caller gets an empty field object instead.
 */
using System;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using QueryViewer.Services.Data;

namespace QueryViewer.Services
{
	public class gxpl_getfield : GXProcedure
   {
      public gxpl_getfield( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getfield( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out field always holds an object: either the matching collection item or the empty
      /// field made by initialize.
      /// </summary>
      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           string aP1_DataField ,
                           out Sdtgxpl_Field aP2_Field )
      {
         this.AV8Fields = aP0_Fields;
         this.AV9DataField = aP1_DataField;
         this.AV11Field = new Sdtgxpl_Field(context) ;
         initialize();
         executePrivate();
         aP2_Field=this.AV11Field;
      }

      public Sdtgxpl_Field executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                       string aP1_DataField )
      {
         execute(aP0_Fields, aP1_DataField, out aP2_Field);
         return AV11Field ;
      }

      /// <summary>
      /// Queues the lookup on a thread pool worker; the out value it returns comes from this
      /// instance, not from the queued one.
      /// </summary>
      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 string aP1_DataField ,
                                 out Sdtgxpl_Field aP2_Field )
      {
         gxpl_getfield objgxpl_getfield;
         objgxpl_getfield = new gxpl_getfield();
         objgxpl_getfield.AV8Fields = aP0_Fields;
         objgxpl_getfield.AV9DataField = aP1_DataField;
         objgxpl_getfield.AV11Field = new Sdtgxpl_Field(context) ;
         objgxpl_getfield.context.SetSubmitInitialConfig(context);
         objgxpl_getfield.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_getfield);
         aP2_Field=this.AV11Field;
      }

      /// <summary>
      /// Runs on the worker thread, writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getfield)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // GXt_int1 is the scratch out target for the index, and its result is copied into
         // AV12FieldIndex.
         GXt_int1 = AV12FieldIndex;
         new gxpl_getfieldindex(context ).execute(  AV8Fields,  AV9DataField, out  GXt_int1) ;
         AV12FieldIndex = GXt_int1;
         // Only a positive index counts as found, since collection positions start at 1. Zero or a
         // negative value leaves the empty field in place.
         if ( AV12FieldIndex > 0 )
         {
            AV11Field = ((Sdtgxpl_Field)AV8Fields.Item(AV12FieldIndex));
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

      /// <summary>
      /// Runs after execute, so the empty field created here is the one returned when no match is
      /// found.
      /// </summary>
      public override void initialize( )
      {
         AV11Field = new Sdtgxpl_Field(context);
         context.Gx_err = 0;
      }

      private int AV12FieldIndex ;
      private int GXt_int1 ;
      private string AV9DataField ;
      private Sdtgxpl_Field aP2_Field ;
      private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
      private Sdtgxpl_Field AV11Field ;
   }

}
