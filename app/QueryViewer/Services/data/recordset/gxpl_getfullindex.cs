/*
 * Returns an index over a recordset for a first data field followed by further sort orders,
 * building and storing one when none exists. executePrivate first asks gxpl_existsindex for a
 * matching index and for a compatible one. On a miss, it derives the index from the compatible one
 * when their first data fields match, and otherwise builds it with gxpl_getindex. The new index is
 * then added to the recordset's index list. The recordset travels by ref through these calls, so
 * the caller receives whatever instance the builders leave in it.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getfullindex : GXProcedure
   {
      public gxpl_getfullindex( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getfullindex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FirstDataField ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           ref Sdtgxpl_Recordset aP3_RecordSet ,
                           Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ,
                           out Sdtgxpl_Index aP5_Index )
      {
         this.AV15FirstDataField = aP0_FirstDataField;
         this.AV17RemainingOrders = aP1_RemainingOrders;
         this.AV9Fields = aP2_Fields;
         this.AV12RecordSet = aP3_RecordSet;
         this.AV13SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         // A fresh index is assigned before initialize runs, and initialize then replaces it with
         // another new instance. Either way the result starts empty.
         this.AV10Index = new Sdtgxpl_Index(context) ;
         initialize();
         executePrivate();
         aP3_RecordSet=this.AV12RecordSet;
         aP5_Index=this.AV10Index;
      }

      public Sdtgxpl_Index executeUdp( string aP0_FirstDataField ,
                                       GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                       GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                       ref Sdtgxpl_Recordset aP3_RecordSet ,
                                       Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
      {
         execute(aP0_FirstDataField, aP1_RemainingOrders, aP2_Fields, ref aP3_RecordSet, aP4_SpecialFieldsInfo, out aP5_Index);
         return AV10Index ;
      }

      public void executeSubmit( string aP0_FirstDataField ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
                                 GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                 ref Sdtgxpl_Recordset aP3_RecordSet ,
                                 Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ,
                                 out Sdtgxpl_Index aP5_Index )
      {
         gxpl_getfullindex objgxpl_getfullindex;
         objgxpl_getfullindex = new gxpl_getfullindex();
         objgxpl_getfullindex.AV15FirstDataField = aP0_FirstDataField;
         objgxpl_getfullindex.AV17RemainingOrders = aP1_RemainingOrders;
         objgxpl_getfullindex.AV9Fields = aP2_Fields;
         objgxpl_getfullindex.AV12RecordSet = aP3_RecordSet;
         objgxpl_getfullindex.AV13SpecialFieldsInfo = aP4_SpecialFieldsInfo;
         objgxpl_getfullindex.AV10Index = new Sdtgxpl_Index(context) ;
         objgxpl_getfullindex.context.SetSubmitInitialConfig(context);
         objgxpl_getfullindex.initialize();
         // The worker is a separate instance. The ref and out arguments are filled from this
         // instance's fields right away, without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getfullindex);
         aP3_RecordSet=this.AV12RecordSet;
         aP5_Index=this.AV10Index;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getfullindex)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The temporary carries the found flag out of the call and is copied back into
         // AV11IndexFound.
         GXt_boolean1 = AV11IndexFound;
         // Fills AV10Index with the match, AV18CompatibleIndex with a candidate and the temporary
         // with the found flag. When the flag is true, the index from this call is returned and
         // nothing is added to the recordset.
         new gxpl_existsindex(context ).execute( AV12RecordSet,  AV15FirstDataField,  AV17RemainingOrders, out  AV10Index, out  AV18CompatibleIndex, out  GXt_boolean1) ;
         AV11IndexFound = GXt_boolean1;
         if ( ! AV11IndexFound )
         {
            // StrCmp returns 0 for equal strings, so a compatible index whose key starts with the
            // same first data field is reused. For example, a request for "Country" with a
            // compatible key on "Country" takes this branch, while a compatible key on "City"
            // falls to gxpl_getindex.
            if ( StringUtil.StrCmp(AV18CompatibleIndex.gxTpr_Key.gxTpr_Firstdatafield, AV15FirstDataField) == 0 )
            {
               GXt_Sdtgxpl_Index2 = AV10Index;
               new gxpl_getindexfromcompatibleindex(context ).execute(  AV18CompatibleIndex,  AV17RemainingOrders,  AV9Fields, ref  AV12RecordSet,  AV13SpecialFieldsInfo, out  GXt_Sdtgxpl_Index2) ;
               AV10Index = GXt_Sdtgxpl_Index2;
            }
            else
            {
               GXt_Sdtgxpl_Index2 = AV10Index;
               // Passes false and the row-number collection, which initialize leaves empty, along
               // with the fields and the special-field info.
               new gxpl_getindex(context ).execute(  false,  AV15FirstDataField,  AV17RemainingOrders,  AV14RowNumbersDummy,  AV9Fields, ref  AV12RecordSet,  AV13SpecialFieldsInfo, out  GXt_Sdtgxpl_Index2) ;
               AV10Index = GXt_Sdtgxpl_Index2;
            }
            // Only newly built indexes are stored, so an index reported as found is not added a
            // second time.
            AV12RecordSet.gxTpr_Indexes.Add(AV10Index, 0);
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
         AV10Index = new Sdtgxpl_Index(context);
         AV18CompatibleIndex = new Sdtgxpl_Index(context);
         GXt_Sdtgxpl_Index2 = new Sdtgxpl_Index(context);
         // This collection stays empty here; it only fills the row-number argument of
         // gxpl_getindex.
         AV14RowNumbersDummy = new GxSimpleCollection<int>();
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private string AV15FirstDataField ;
      private bool AV11IndexFound ;
      private bool GXt_boolean1 ;
      private GxSimpleCollection<int> AV14RowNumbersDummy ;
      private Sdtgxpl_Recordset aP3_RecordSet ;
      private Sdtgxpl_Index aP5_Index ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV17RemainingOrders ;
      private Sdtgxpl_Index AV10Index ;
      private Sdtgxpl_Index AV18CompatibleIndex ;
      private Sdtgxpl_Index GXt_Sdtgxpl_Index2 ;
      private Sdtgxpl_Recordset AV12RecordSet ;
      private Sdtgxpl_SpecialFieldsInfo AV13SpecialFieldsInfo ;
   }

}
