/*
 * Creates an empty dictionary whose key and value type names are given by the caller. execute
 * stores the two type names and runs initialize, which creates the dictionary instance.
 * executePrivate then writes the names onto it and clears its Keys and Entries lists before
 * cleanup. The result comes back through the out parameter, or as the return value from
 * executeUdp.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_newdictionary : GXProcedure
   {
      public gxpl_newdictionary( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_newdictionary( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_KeysGXType ,
                           string aP1_ValuesGXType ,
                           out Sdtgxpl_Dictionary aP2_Dictionary )
      {
         this.AV9KeysGXType = aP0_KeysGXType;
         this.AV10ValuesGXType = aP1_ValuesGXType;
         // initialize runs next and assigns a new dictionary again, so the instance returned is
         // the one created there.
         this.AV8Dictionary = new Sdtgxpl_Dictionary(context) ;
         initialize();
         executePrivate();
         aP2_Dictionary=this.AV8Dictionary;
      }

      public Sdtgxpl_Dictionary executeUdp( string aP0_KeysGXType ,
                                            string aP1_ValuesGXType )
      {
         execute(aP0_KeysGXType, aP1_ValuesGXType, out aP2_Dictionary);
         return AV8Dictionary ;
      }

      public void executeSubmit( string aP0_KeysGXType ,
                                 string aP1_ValuesGXType ,
                                 out Sdtgxpl_Dictionary aP2_Dictionary )
      {
         gxpl_newdictionary objgxpl_newdictionary;
         objgxpl_newdictionary = new gxpl_newdictionary();
         objgxpl_newdictionary.AV9KeysGXType = aP0_KeysGXType;
         objgxpl_newdictionary.AV10ValuesGXType = aP1_ValuesGXType;
         objgxpl_newdictionary.AV8Dictionary = new Sdtgxpl_Dictionary(context) ;
         objgxpl_newdictionary.context.SetSubmitInitialConfig(context);
         objgxpl_newdictionary.initialize();
         // The queued instance fills its own dictionary. The out argument is read from this
         // instance at once, so it is not that dictionary.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_newdictionary);
         aP2_Dictionary=this.AV8Dictionary;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_newdictionary)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The type names are stored as given and nothing here checks them, so empty strings pass
         // through unchanged.
         AV8Dictionary.gxTpr_Keysgxtype = AV9KeysGXType;
         AV8Dictionary.gxTpr_Valuesgxtype = AV10ValuesGXType;
         // Clearing both lists leaves Keys and Entries empty, so the result starts with zero
         // entries.
         AV8Dictionary.gxTpr_Keys.Clear();
         AV8Dictionary.gxTpr_Entries.Clear();
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context through the
      /// parameterless constructor.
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

      public override void initialize( )
      {
         AV8Dictionary = new Sdtgxpl_Dictionary(context);
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private string AV9KeysGXType ;
      private string AV10ValuesGXType ;
      private Sdtgxpl_Dictionary aP2_Dictionary ;
      private Sdtgxpl_Dictionary AV8Dictionary ;
   }

}
