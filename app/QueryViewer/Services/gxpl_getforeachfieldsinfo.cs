/*
 * Groups fields by the source data field named in their ForEachDataField, building one info record
 * per distinct source that lists the data fields of every field pointing at it. executePrivate
 * walks the fields in order, skips those with an empty ForEachDataField, and calls S111 to search
 * the records built so far. S111 leaves a match in AV10ForEachFieldInfo, which is the state the
 * two share. When nothing matches, a new record is created and added to the result before the
 * field's data field is attached to it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_getforeachfieldsinfo : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public gxpl_getforeachfieldsinfo( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX") ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public gxpl_getforeachfieldsinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           out GXBaseCollection<Sdtgxpl_ForEachFieldInfo> aP1_ForEachFieldsInfo )
      {
         this.AV9Fields = aP0_Fields;
         // initialize, called next, replaces this collection with a fresh empty one, so each run
         // starts with no records.
         this.AV11ForEachFieldsInfo = new GXBaseCollection<Sdtgxpl_ForEachFieldInfo>( context, "gxpl_ForEachFieldInfo", "QueryViewerServices") ;
         initialize();
         executePrivate();
         aP1_ForEachFieldsInfo=this.AV11ForEachFieldsInfo;
      }

      /// <summary>
      /// Returns the grouped records as the function value.
      /// </summary>
      public GXBaseCollection<Sdtgxpl_ForEachFieldInfo> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields )
      {
         execute(aP0_Fields, out aP1_ForEachFieldsInfo);
         return AV11ForEachFieldsInfo ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 out GXBaseCollection<Sdtgxpl_ForEachFieldInfo> aP1_ForEachFieldsInfo )
      {
         gxpl_getforeachfieldsinfo objgxpl_getforeachfieldsinfo;
         objgxpl_getforeachfieldsinfo = new gxpl_getforeachfieldsinfo();
         objgxpl_getforeachfieldsinfo.AV9Fields = aP0_Fields;
         objgxpl_getforeachfieldsinfo.AV11ForEachFieldsInfo = new GXBaseCollection<Sdtgxpl_ForEachFieldInfo>( context, "gxpl_ForEachFieldInfo", "QueryViewerServices") ;
         objgxpl_getforeachfieldsinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getforeachfieldsinfo.initialize();
         // Runs on a thread-pool thread with the caller's culture; this method does not wait, so
         // the out collection is read before that work finishes.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_getforeachfieldsinfo);
         aP1_ForEachFieldsInfo=this.AV11ForEachFieldsInfo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getforeachfieldsinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Example: fields A (ForEachDataField X), B (none), C (X) and D (Y) give a record for X
         // with targets A and C and a record for Y with target D.
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV9Fields.Count )
         {
            AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV17GXV1));
            // Fields with no ForEachDataField add nothing to the result.
            if ( StringUtil.StrCmp(AV8Field.gxTpr_Foreachdatafield, "") == 0 )
            {
            }
            else
            {
               // S111 reads the source name from this field, so it has to be set before the call.
               AV14SourceDataField = AV8Field.gxTpr_Foreachdatafield;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // New source: create its record and add it to the result; AV10ForEachFieldInfo now
               // refers to that record.
               if ( ! ( AV13Found ) )
               {
                  AV10ForEachFieldInfo = new Sdtgxpl_ForEachFieldInfo(context);
                  AV10ForEachFieldInfo.gxTpr_Sourcedatafield = AV8Field.gxTpr_Foreachdatafield;
                  AV11ForEachFieldsInfo.Add(AV10ForEachFieldInfo, 0);
               }
               // Runs for both matched and new records, adding this field's data field to
               // whichever record AV10ForEachFieldInfo refers to.
               AV10ForEachFieldInfo.gxTpr_Targetdatafields.Add(AV8Field.gxTpr_Datafield, 0);
            }
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Linear search by exact source name. It sets Found and, on a match, points
      /// AV10ForEachFieldInfo at the existing record; on no match AV10ForEachFieldInfo keeps its
      /// earlier value, which the caller then replaces with a new record.
      /// </summary>
      protected void S111( )
      {
         /* 'FINDFOREACHFIELDINFOBYSOURCEDATAFIELD' Routine */
         returnInSub = false;
         AV13Found = false;
         AV18GXV2 = 1;
         while ( AV18GXV2 <= AV11ForEachFieldsInfo.Count )
         {
            AV12ForEachFieldInfoAux = ((Sdtgxpl_ForEachFieldInfo)AV11ForEachFieldsInfo.Item(AV18GXV2));
            if ( StringUtil.StrCmp(AV12ForEachFieldInfoAux.gxTpr_Sourcedatafield, AV14SourceDataField) == 0 )
            {
               AV13Found = true;
               AV10ForEachFieldInfo = AV12ForEachFieldInfoAux;
               if (true) break;
            }
            AV18GXV2 = (int)(AV18GXV2+1);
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11ForEachFieldsInfo = new GXBaseCollection<Sdtgxpl_ForEachFieldInfo>( context, "gxpl_ForEachFieldInfo", "QueryViewerServices");
         AV8Field = new Sdtgxpl_Field(context);
         AV14SourceDataField = "" ;
         // Placeholders; the loop and S111 replace them with real records.
         AV10ForEachFieldInfo = new Sdtgxpl_ForEachFieldInfo(context);
         AV12ForEachFieldInfoAux = new Sdtgxpl_ForEachFieldInfo(context);
         context.Gx_err = 0;
      }

      private int AV17GXV1 ;
      private int AV18GXV2 ;
      private string AV14SourceDataField ;
      private bool returnInSub ;
      private bool AV13Found ;
      private GXBaseCollection<Sdtgxpl_ForEachFieldInfo> aP1_ForEachFieldsInfo ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private GXBaseCollection<Sdtgxpl_ForEachFieldInfo> AV11ForEachFieldsInfo ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_ForEachFieldInfo AV10ForEachFieldInfo ;
      private Sdtgxpl_ForEachFieldInfo AV12ForEachFieldInfoAux ;
   }

}
