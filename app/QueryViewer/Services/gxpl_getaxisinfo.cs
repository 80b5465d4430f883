/*
 * Finds the axis-info entry whose data field equals a given name. The collection is scanned in
 * order and the first exact string match wins, which sets Found to true. The loop variable is the
 * output field itself, so when nothing matches, AxisInfo holds the last entry scanned. If the
 * collection is empty, AxisInfo keeps the new object created in initialize. executeUdp returns the
 * Found flag and hands the entry back as an out value.
 */
namespace QueryViewer.Services {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using System.Threading;
   public class gxpl_getaxisinfo : GXProcedure
   {
      public gxpl_getaxisinfo( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getaxisinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfo ,
                           string aP1_DataField ,
                           out Sdtgxpl_AxisInfo aP2_AxisInfo ,
                           out bool aP3_Found )
      {
         this.AV8AxesInfo = aP0_AxesInfo;
         this.AV11DataField = aP1_DataField;
         this.AV9AxisInfo = new Sdtgxpl_AxisInfo(context) ;
         this.AV10Found = false ;
         initialize();
         // Both out values are read after executePrivate, so they reflect the scan.
         executePrivate();
         aP2_AxisInfo=this.AV9AxisInfo;
         aP3_Found=this.AV10Found;
      }

      public bool executeUdp( GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfo ,
                              string aP1_DataField ,
                              out Sdtgxpl_AxisInfo aP2_AxisInfo )
      {
         execute(aP0_AxesInfo, aP1_DataField, out aP2_AxisInfo, out aP3_Found);
         return AV10Found ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfo ,
                                 string aP1_DataField ,
                                 out Sdtgxpl_AxisInfo aP2_AxisInfo ,
                                 out bool aP3_Found )
      {
         gxpl_getaxisinfo objgxpl_getaxisinfo;
         objgxpl_getaxisinfo = new gxpl_getaxisinfo();
         objgxpl_getaxisinfo.AV8AxesInfo = aP0_AxesInfo;
         objgxpl_getaxisinfo.AV11DataField = aP1_DataField;
         objgxpl_getaxisinfo.AV9AxisInfo = new Sdtgxpl_AxisInfo(context) ;
         objgxpl_getaxisinfo.AV10Found = false ;
         objgxpl_getaxisinfo.context.SetSubmitInitialConfig(context);
         objgxpl_getaxisinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getaxisinfo);
         aP2_AxisInfo=this.AV9AxisInfo;
         aP3_Found=this.AV10Found;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getaxisinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Found is reset here so that it is true only when this scan finds a match.
         AV10Found = false;
         foreach (Sdtgxpl_AxisInfo aux_AV9AxisInfo in (GXBaseCollection<Sdtgxpl_AxisInfo>)(AV8AxesInfo))
         {
            // The entry is stored in the output field before it is compared, which is why a failed
            // search leaves the last entry in AxisInfo.
            AV9AxisInfo = (Sdtgxpl_AxisInfo)(aux_AV9AxisInfo);
            if ( StringUtil.StrCmp(AV9AxisInfo.gxTpr_Datafield, AV11DataField) == 0 )
            {
               AV10Found = true;
               // Breaking here keeps the first matching entry even if later entries share the same
               // data field.
               if (true) break;
            }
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV9AxisInfo = new Sdtgxpl_AxisInfo(context);
         context.Gx_err = 0;
      }

      protected string AV11DataField ;
      protected bool aP3_Found ;
      protected bool AV10Found ;
      protected GXBaseCollection<Sdtgxpl_AxisInfo> AV8AxesInfo ;
      protected Sdtgxpl_AxisInfo AV9AxisInfo ;
   }
}
