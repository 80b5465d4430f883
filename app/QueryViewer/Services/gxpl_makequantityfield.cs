/*
 * Adds a built-in "Quantity" field to a field list and appends its data field name to the list of
 * all field names. gxpl_makefield builds the field from fixed literal settings and a translated
 * caption. Both collections are passed by ref; they are changed in place and then assigned back to
 * the caller. executeUdp returns the updated name list, and the fields collection it was given
 * also gains the new field.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace QueryViewer.Services
{
   public class gxpl_makequantityfield : GXProcedure
   {
      /// <summary>
      /// This constructor owns its context, so cleanup closes its connections; the constructor that
      /// takes a context shares the caller's.
      /// </summary>
      public gxpl_makequantityfield( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_makequantityfield( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           ref GxSimpleCollection<string> aP1_AllFieldNames )
      {
         this.AV8Fields = aP0_Fields;
         this.AV10AllFieldNames = aP1_AllFieldNames;
         initialize();
         executePrivate();
         aP0_Fields=this.AV8Fields;
         aP1_AllFieldNames=this.AV10AllFieldNames;
      }

      public GxSimpleCollection<string> executeUdp( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields )
      {
         execute(ref aP0_Fields, ref aP1_AllFieldNames);
         return AV10AllFieldNames ;
      }

      public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 ref GxSimpleCollection<string> aP1_AllFieldNames )
      {
         gxpl_makequantityfield objgxpl_makequantityfield;
         objgxpl_makequantityfield = new gxpl_makequantityfield();
         objgxpl_makequantityfield.AV8Fields = aP0_Fields;
         objgxpl_makequantityfield.AV10AllFieldNames = aP1_AllFieldNames;
         objgxpl_makequantityfield.context.SetSubmitInitialConfig(context);
         objgxpl_makequantityfield.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_makequantityfield);
         aP0_Fields=this.AV8Fields;
         aP1_AllFieldNames=this.AV10AllFieldNames;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_makequantityfield)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         GXt_Sdtgxpl_Field1 = AV9NewField;
         // Every argument except the caption is a fixed literal, so each call builds the same
         // field definition. The caption comes from the GXPL_QViewerQuantity message in the
         // current context.
         new gxpl_makefield(context ).execute(  "Quantity",  "F0",  context.GetMessage( "GXPL_QViewerQuantity", ""),  "I",  "",  "Always",  "Datum",  "",  1,  true,  "Quantity",  false,  true,  "Count",  "",  "Yes",  "",  "",  false,  "",  "NoCalculation",  "Simple",  0,  "FirstValue",  "No", out  GXt_Sdtgxpl_Field1) ;
         AV9NewField = GXt_Sdtgxpl_Field1;
         // Both Add calls pass position 0. Doing them together means the name list gains the same
         // data field that the field list gained.
         AV8Fields.Add(AV9NewField, 0);
         // Nothing here checks for an existing Quantity field, so each call adds another field and
         // another name.
         AV10AllFieldNames.Add(AV9NewField.gxTpr_Datafield, 0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Fresh objects on each run mean a field built by an earlier call is never reused as the
         // out target.
         AV9NewField = new Sdtgxpl_Field(context);
         GXt_Sdtgxpl_Field1 = new Sdtgxpl_Field(context);
         context.Gx_err = 0;
      }

      private GXBaseCollection<Sdtgxpl_Field> aP0_Fields ;
      private GxSimpleCollection<string> aP1_AllFieldNames ;
      private GxSimpleCollection<string> AV10AllFieldNames ;
      private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
      private Sdtgxpl_Field AV9NewField ;
      private Sdtgxpl_Field GXt_Sdtgxpl_Field1 ;
   }

}
