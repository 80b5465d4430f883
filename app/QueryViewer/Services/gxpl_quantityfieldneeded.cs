/*
 * Decides whether a quantity field must be added: the result is true only when some data field is
 * needed and no Datum field that is not marked Never ends up visible. For chart output it first
 * counts the Datum fields not marked Never, because that count changes the visibility fallback in
 * S111. It then walks the fields, has S111 set each field's visibility, and stops with false at
 * the first visible Datum field. S111 prefers the matching entry found by gxpl_getdatuminfo in the
 * data info collection and falls back to the field's own Visible setting only when no entry is
 * found.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using QueryViewer.Services;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
   public class gxpl_quantityfieldneeded : GXProcedure
   {
      public gxpl_quantityfieldneeded( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_quantityfieldneeded( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts false and is copied to aP4_QuantityFieldNeeded after the run.
      /// </summary>
      public void execute( bool aP0_SomeDataFieldNeeded ,
                           String aP1_OutputType ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           GXBaseCollection<Sdtgxpl_DatumInfo> aP3_DataInfo ,
                           out bool aP4_QuantityFieldNeeded )
      {
         this.AV11SomeDataFieldNeeded = aP0_SomeDataFieldNeeded;
         this.AV16OutputType = aP1_OutputType;
         this.AV9Fields = aP2_Fields;
         this.AV12DataInfo = aP3_DataInfo;
         this.AV10QuantityFieldNeeded = false ;
         initialize();
         executePrivate();
         aP4_QuantityFieldNeeded=this.AV10QuantityFieldNeeded;
      }

      /// <summary>
      /// Returns the result directly instead of through an out parameter.
      /// </summary>
      public bool executeUdp( bool aP0_SomeDataFieldNeeded ,
                              String aP1_OutputType ,
                              GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                              GXBaseCollection<Sdtgxpl_DatumInfo> aP3_DataInfo )
      {
         this.execute(aP0_SomeDataFieldNeeded, aP1_OutputType, aP2_Fields, aP3_DataInfo, out aP4_QuantityFieldNeeded);
         return AV10QuantityFieldNeeded ;
      }

      /// <summary>
      /// Runs on a thread pool thread with a new instance and context, returning once the work is
      /// queued.
      /// </summary>
      public void executeSubmit( bool aP0_SomeDataFieldNeeded ,
                                 String aP1_OutputType ,
                                 GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                 GXBaseCollection<Sdtgxpl_DatumInfo> aP3_DataInfo ,
                                 out bool aP4_QuantityFieldNeeded )
      {
         gxpl_quantityfieldneeded objgxpl_quantityfieldneeded;
         objgxpl_quantityfieldneeded = new gxpl_quantityfieldneeded();
         objgxpl_quantityfieldneeded.AV11SomeDataFieldNeeded = aP0_SomeDataFieldNeeded;
         objgxpl_quantityfieldneeded.AV16OutputType = aP1_OutputType;
         objgxpl_quantityfieldneeded.AV9Fields = aP2_Fields;
         objgxpl_quantityfieldneeded.AV12DataInfo = aP3_DataInfo;
         objgxpl_quantityfieldneeded.AV10QuantityFieldNeeded = false ;
         objgxpl_quantityfieldneeded.context.SetSubmitInitialConfig(context);
         objgxpl_quantityfieldneeded.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_quantityfieldneeded);
         aP4_QuantityFieldNeeded=this.AV10QuantityFieldNeeded;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_quantityfieldneeded)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Without any needed data field no quantity field is needed, and no fields are inspected.
         if ( ! AV11SomeDataFieldNeeded )
         {
            AV10QuantityFieldNeeded = false;
         }
         else
         {
            // Defaults to true and is cleared only when a visible Datum field is found.
            AV10QuantityFieldNeeded = true;
            // The count is taken only for chart output, and S111 reads it only for chart output.
            // For example, fields Datum/Yes, Datum/Never and Dimension/Yes give a count of 1.
            if ( StringUtil.StrCmp(AV16OutputType, "Chart") == 0 )
            {
               AV18CantDatos = 0;
               AV21GXV1 = 1;
               while ( AV21GXV1 <= AV9Fields.Count )
               {
                  AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV21GXV1));
                  if ( ( StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Never") != 0 ) && ( StringUtil.StrCmp(AV8Field.gxTpr_Type, "Datum") == 0 ) )
                  {
                     AV18CantDatos = (int)(AV18CantDatos+1);
                  }
                  AV21GXV1 = (int)(AV21GXV1+1);
               }
            }
            AV22GXV2 = 1;
            while ( AV22GXV2 <= AV9Fields.Count )
            {
               AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV22GXV2));
               // S111 runs for every field, including non-Datum ones, and sets AV17Visible for the
               // current AV8Field.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // For example, for chart output with two counted Datum fields and no data info
               // entries, S111 reports each of them as visible, so the first one ends the loop
               // with false.
               if ( ( StringUtil.StrCmp(AV8Field.gxTpr_Type, "Datum") == 0 ) && ( StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Never") != 0 ) && AV17Visible )
               {
                  AV10QuantityFieldNeeded = false;
                  break;
               }
               AV22GXV2 = (int)(AV22GXV2+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV17Visible for AV8Field. A data info entry matched by the field's data field decides
      /// first; otherwise the field's Visible must be Yes or Always, except in a chart whose Datum
      /// count is not 1, where the field counts as visible.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         GXt_boolean1 = AV14Found;
         new gxpl_getdatuminfo(context ).execute(  AV12DataInfo,  AV8Field.gxTpr_Datafield, out  AV13DatumInfo, out  GXt_boolean1) ;
         AV14Found = GXt_boolean1;
         if ( AV14Found )
         {
            AV17Visible = AV13DatumInfo.gxTpr_Visible;
         }
         else
         {
            if ( StringUtil.StrCmp(AV16OutputType, "Chart") == 0 )
            {
               // For example, in a chart whose only counted Datum field has Visible "No" and no
               // data info entry, that field is not visible, so the result stays true.
               if ( AV18CantDatos == 1 )
               {
                  AV17Visible = (bool)((StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Yes")==0)||(StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Always")==0));
               }
               else
               {
                  AV17Visible = true;
               }
            }
            else
            {
               AV17Visible = (bool)((StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Yes")==0)||(StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Always")==0));
            }
         }
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context.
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
      /// Allocates the working field and datum info objects and clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV8Field = new Sdtgxpl_Field(context);
         AV13DatumInfo = new Sdtgxpl_DatumInfo(context);
         context.Gx_err = 0;
      }

      private int AV18CantDatos ;
      private int AV21GXV1 ;
      private int AV22GXV2 ;
      private String AV16OutputType ;
      private bool AV11SomeDataFieldNeeded ;
      private bool AV10QuantityFieldNeeded ;
      private bool returnInSub ;
      private bool AV17Visible ;
      private bool AV14Found ;
      private bool GXt_boolean1 ;
      private bool aP4_QuantityFieldNeeded ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> AV12DataInfo ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private Sdtgxpl_DatumInfo AV13DatumInfo ;
      private Sdtgxpl_Field AV8Field ;
   }

}
