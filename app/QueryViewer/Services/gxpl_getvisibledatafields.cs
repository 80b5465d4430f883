/*
 * Lists the data-field names of the fields that gxpl_includefield accepts. The fields are visited
 * in their given order, and each accepted name is appended to the result. An empty field
 * collection gives an empty list.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Web.Services;
namespace QueryViewer.Services {
   public class gxpl_getvisibledatafields : GXProcedure
   {
      private int AV13GXV1 ;
      private GxSimpleCollection<string> aP1_DataFields ;
      private GxSimpleCollection<string> AV10DataFields ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private Sdtgxpl_Field AV8Field ;

      /// <summary>
      /// Standalone use: creates its own context, and IsMain makes cleanup close the connections.
      /// </summary>
      public gxpl_getvisibledatafields( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getvisibledatafields( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point: the list is created fresh for each call and returned through the
      /// out parameter.
      /// </summary>
      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           out GxSimpleCollection<string> aP1_DataFields )
      {
         this.AV9Fields = aP0_Fields;
         this.AV10DataFields = new GxSimpleCollection<string>() ;
         initialize();
         executePrivate();
         aP1_DataFields=this.AV10DataFields;
      }

      /// <summary>
      /// Function-style wrapper that returns the list of names.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields )
      {
         execute(aP0_Fields, out aP1_DataFields);
         return AV10DataFields ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 out GxSimpleCollection<string> aP1_DataFields )
      {
         gxpl_getvisibledatafields objgxpl_getvisibledatafields;
         objgxpl_getvisibledatafields = new gxpl_getvisibledatafields();
         objgxpl_getvisibledatafields.AV9Fields = aP0_Fields;
         objgxpl_getvisibledatafields.AV10DataFields = new GxSimpleCollection<string>() ;
         objgxpl_getvisibledatafields.context.SetSubmitInitialConfig(context);
         objgxpl_getvisibledatafields.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_getvisibledatafields);
         aP1_DataFields=this.AV10DataFields;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getvisibledatafields)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Cleared first, so the result holds only names from this call.
         AV10DataFields.Clear();
         AV13GXV1 = 1 ;
         while ( AV13GXV1 <= AV9Fields.Count )
         {
            AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV13GXV1));
            // The decision for each field is left entirely to gxpl_includefield; a field is added
            // exactly when it returns true.
            if ( new gxpl_includefield(context ).executeUdp(  AV8Field) )
            {
               // Position 0 appends, so the names keep the order of the input fields. Duplicate
               // data-field names are kept as they occur.
               AV10DataFields.Add(AV8Field.gxTpr_Datafield, 0);
            }
            AV13GXV1 = (int)(AV13GXV1+1) ;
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
      /// Creates the result list and a blank field, and resets the context error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV10DataFields = new GxSimpleCollection<string>();
         AV8Field = new Sdtgxpl_Field(context);
         context.Gx_err = (short)(0) ;
      }
   }

}
