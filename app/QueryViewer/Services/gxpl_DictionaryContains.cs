/*
 * Tells whether a key is present in a gxpl_Dictionary. It hands the dictionary's Keys collection,
 * the key and the dictionary's key type to gxpl_searchvalueposition. The found flag from that
 * search becomes the result, and the position it also returns is kept in a private field and not
 * passed back. The entry points follow the usual pattern of storing inputs, running initialize and
 * then executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebServices;
using System.Threading;
namespace QueryViewer.Services
{
   public class gxpl_dictionarycontains : GXProcedure
   {
      public gxpl_dictionarycontains( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_dictionarycontains( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Dictionary aP0_Dictionary ,
                           string aP1_Key ,
                           out bool aP2_Found )
      {
         this.AV8Dictionary = aP0_Dictionary;
         this.AV10Key = aP1_Key;
         // Found starts false, so it reads false until the search has set it.
         this.AV9Found = false ;
         initialize();
         executePrivate();
         aP2_Found=this.AV9Found;
      }

      /// <summary>
      /// Returns the flag directly; the out value goes into the otherwise unused aP2_Found field.
      /// </summary>
      public bool executeUdp( Sdtgxpl_Dictionary aP0_Dictionary ,
                              string aP1_Key )
      {
         this.execute(aP0_Dictionary, aP1_Key, out aP2_Found);
         return AV9Found ;
      }

      /// <summary>
      /// Runs the search on the thread pool in a new instance that shares this context's submit
      /// settings.
      /// </summary>
      public void executeSubmit( Sdtgxpl_Dictionary aP0_Dictionary ,
                                 string aP1_Key ,
                                 out bool aP2_Found )
      {
         gxpl_dictionarycontains objgxpl_dictionarycontains;
         objgxpl_dictionarycontains = new gxpl_dictionarycontains();
         objgxpl_dictionarycontains.AV8Dictionary = aP0_Dictionary;
         objgxpl_dictionarycontains.AV10Key = aP1_Key;
         objgxpl_dictionarycontains.AV9Found = false ;
         objgxpl_dictionarycontains.context.SetSubmitInitialConfig(context);
         objgxpl_dictionarycontains.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_dictionarycontains);
         aP2_Found=this.AV9Found;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_dictionarycontains)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         new QueryViewer.Services.gxpl_searchvalueposition(context ).execute( AV8Dictionary.gxTpr_Keys,  AV10Key,  AV8Dictionary.gxTpr_Keysgxtype, out  AV11Position, out  AV9Found) ;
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
         /*GeneXus formulas*/
         context.Gx_err = 0;
      }

      /// <summary>
      /// Receives the key's position from the search; nothing in this class reads it afterwards.
      /// </summary>
      private int AV11Position ;
      private string AV10Key ;
      private bool AV9Found ;
      private bool aP2_Found ;
      private Sdtgxpl_Dictionary AV8Dictionary ;
   }

}
