/*
 * Applies the layout chosen in the UI to a query's field list. In a first pass, each field not
 * marked "Never" takes its axis, position, visibility and subtotal setting from the matching axis
 * entry. In a second pass, each field that is neither "Never" nor the special Quantity field takes
 * its visibility and position from the matching data entry. gxpl_getaxisinfo and gxpl_getdatuminfo
 * find those entries by data field name, and fields with no match are left as they were. If any
 * axis or position changed in the first pass, gxpl_sortfields reorders the list for the output
 * type; changes made only by the second pass do not cause a sort.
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

namespace QueryViewer.Services.metadata
{
   public class gxpl_mergeuiandmetadatainfo : GXProcedure
   {
      /// <summary>
      /// This constructor owns its context, so cleanup closes its connections; the constructor that
      /// takes a context shares the caller's and leaves it open.
      /// </summary>
      public gxpl_mergeuiandmetadatainfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_mergeuiandmetadatainfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_OutputType ,
                           GXBaseCollection<Sdtgxpl_AxisInfo> aP1_AxesInfo ,
                           GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
                           ref GXBaseCollection<Sdtgxpl_Field> aP3_Fields )
      {
         this.AV21OutputType = aP0_OutputType;
         this.AV8AxesInfo = aP1_AxesInfo;
         this.AV19DataInfo = aP2_DataInfo;
         this.AV11Fields = aP3_Fields;
         initialize();
         executePrivate();
         aP3_Fields=this.AV11Fields;
      }

      public GXBaseCollection<Sdtgxpl_Field> executeUdp( string aP0_OutputType ,
                                                         GXBaseCollection<Sdtgxpl_AxisInfo> aP1_AxesInfo ,
                                                         GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo )
      {
         // executeUdp starts from a new empty collection, so neither loop has anything to visit,
         // no sort runs, and that empty collection is what comes back.
         aP3_Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         execute(aP0_OutputType, aP1_AxesInfo, aP2_DataInfo, ref aP3_Fields);
         return AV11Fields ;
      }

      public void executeSubmit( string aP0_OutputType ,
                                 GXBaseCollection<Sdtgxpl_AxisInfo> aP1_AxesInfo ,
                                 GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
                                 ref GXBaseCollection<Sdtgxpl_Field> aP3_Fields )
      {
         gxpl_mergeuiandmetadatainfo objgxpl_mergeuiandmetadatainfo;
         objgxpl_mergeuiandmetadatainfo = new gxpl_mergeuiandmetadatainfo();
         objgxpl_mergeuiandmetadatainfo.AV21OutputType = aP0_OutputType;
         objgxpl_mergeuiandmetadatainfo.AV8AxesInfo = aP1_AxesInfo;
         objgxpl_mergeuiandmetadatainfo.AV19DataInfo = aP2_DataInfo;
         objgxpl_mergeuiandmetadatainfo.AV11Fields = aP3_Fields;
         objgxpl_mergeuiandmetadatainfo.context.SetSubmitInitialConfig(context);
         objgxpl_mergeuiandmetadatainfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_mergeuiandmetadatainfo);
         aP3_Fields=this.AV11Fields;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_mergeuiandmetadatainfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The flag is reset on each run, and only the axis pass sets it, because only axis or
         // position moves from that pass call for a resort.
         AV18SomeAxisChangedPosition = false;
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV11Fields.Count )
         {
            AV10Field = ((Sdtgxpl_Field)AV11Fields.Item(AV24GXV1));
            // Fields marked "Never" are skipped entirely and keep their axis, position and
            // visibility.
            if ( StringUtil.StrCmp(AV10Field.gxTpr_Visible, "Never") != 0 )
            {
               new gxpl_getaxisinfo(context ).execute(  AV8AxesInfo,  AV10Field.gxTpr_Datafield, out  AV9AxisInfo, out  AV14Found) ;
               if ( AV14Found )
               {
                  if ( StringUtil.StrCmp(AV10Field.gxTpr_Axis, AV9AxisInfo.gxTpr_Axis) != 0 )
                  {
                     AV10Field.gxTpr_Axis = AV9AxisInfo.gxTpr_Axis;
                     AV18SomeAxisChangedPosition = true;
                  }
                  if ( AV10Field.gxTpr_Position != AV9AxisInfo.gxTpr_Position )
                  {
                     AV10Field.gxTpr_Position = AV9AxisInfo.gxTpr_Position;
                     AV18SomeAxisChangedPosition = true;
                  }
                  // The UI's boolean visibility maps onto the field's string setting: true gives
                  // "Yes" and false gives "No". Neither pass ever writes "Never", so the set of
                  // skipped fields is the same in both passes.
                  if ( AV9AxisInfo.gxTpr_Visible )
                  {
                     AV10Field.gxTpr_Visible = "Yes";
                  }
                  else
                  {
                     AV10Field.gxTpr_Visible = "No";
                  }
                  // A subtotal setting of "No" is kept as it is. Any other value becomes "Yes"
                  // when the axis shows subtotals and "Hidden" otherwise, so "Yes" with subtotals
                  // turned off becomes "Hidden".
                  if ( StringUtil.StrCmp(AV10Field.gxTpr_Subtotals, "No") != 0 )
                  {
                     AV10Field.gxTpr_Subtotals = (AV9AxisInfo.gxTpr_Subtotals ? "Yes" : "Hidden");
                  }
               }
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         AV25GXV2 = 1;
         while ( AV25GXV2 <= AV11Fields.Count )
         {
            AV10Field = ((Sdtgxpl_Field)AV11Fields.Item(AV25GXV2));
            // && binds tighter than ||, so a field is skipped when it is "Never", or when it is a
            // special field whose type is "Quantity". The data pass runs after the axis pass, so
            // for a field found in both, the visibility and position from the data entry are the
            // ones that remain.
            if ( ! ( ( StringUtil.StrCmp(AV10Field.gxTpr_Visible, "Never") == 0 ) || AV10Field.gxTpr_Isspecialfield && ( StringUtil.StrCmp(AV10Field.gxTpr_Specialfieldtype, "Quantity") == 0 ) ) )
            {
               new gxpl_getdatuminfo(context ).execute(  AV19DataInfo,  AV10Field.gxTpr_Datafield, out  AV20DatumInfo, out  AV14Found) ;
               if ( AV14Found )
               {
                  if ( AV20DatumInfo.gxTpr_Visible )
                  {
                     AV10Field.gxTpr_Visible = "Yes";
                  }
                  else
                  {
                     AV10Field.gxTpr_Visible = "No";
                  }
                  // A position change made here does not set AV18SomeAxisChangedPosition, so on
                  // its own it does not trigger a resort.
                  if ( AV10Field.gxTpr_Position != AV20DatumInfo.gxTpr_Position )
                  {
                     AV10Field.gxTpr_Position = AV20DatumInfo.gxTpr_Position;
                  }
               }
            }
            AV25GXV2 = (int)(AV25GXV2+1);
         }
         // For example, if a field moved from position 2 to 1 on its axis, the flag is true and
         // the list returned by gxpl_sortfields replaces AV11Fields before execute copies it back
         // to the caller.
         if ( AV18SomeAxisChangedPosition )
         {
            GXt_objcol_Sdtgxpl_Field1 = AV11Fields;
            new gxpl_sortfields(context ).execute(  AV11Fields,  AV21OutputType, out  GXt_objcol_Sdtgxpl_Field1) ;
            AV11Fields = GXt_objcol_Sdtgxpl_Field1;
         }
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
         // AV10Field is overwritten by each loop item, and the two info objects are out targets
         // that are filled on every lookup.
         AV10Field = new Sdtgxpl_Field(context);
         AV9AxisInfo = new Sdtgxpl_AxisInfo(context);
         AV20DatumInfo = new Sdtgxpl_DatumInfo(context);
         GXt_objcol_Sdtgxpl_Field1 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         context.Gx_err = 0;
      }

      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private string AV21OutputType ;
      private bool AV18SomeAxisChangedPosition ;
      private bool AV14Found ;
      private GXBaseCollection<Sdtgxpl_Field> aP3_Fields ;
      private GXBaseCollection<Sdtgxpl_AxisInfo> AV8AxesInfo ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> AV19DataInfo ;
      private GXBaseCollection<Sdtgxpl_Field> AV11Fields ;
      private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field1 ;
      private Sdtgxpl_AxisInfo AV9AxisInfo ;
      private Sdtgxpl_DatumInfo AV20DatumInfo ;
      private Sdtgxpl_Field AV10Field ;
   }

}
