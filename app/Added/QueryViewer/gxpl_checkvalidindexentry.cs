// Project procedure gxpl_checkvalidindexentry (absent from every part), written from its callers gxpl_setindexcursor and gxpl_moveindexcursor (002).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.data.recordset
{
   /// <summary>
   /// Tells whether an entry of an index (0: the null values, else the n-th not null value) is one the cursor may
   /// stop at: it must have rows and, when the filter applies over the index, its value must pass the filter
   /// (gxpl_isvalidvalue).
   /// </summary>
   public class gxpl_checkvalidindexentry : GXProcedure
   {
      public gxpl_checkvalidindexentry( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_checkvalidindexentry( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Index aP0_Index ,
                           int aP1_EntryIndex ,
                           bool aP2_FilterOverIndex ,
                           Sdtgxpl_Filter aP3_Filter ,
                           out bool aP4_IsValid )
      {
         this.AV8Index = aP0_Index;
         this.AV9EntryIndex = aP1_EntryIndex;
         this.AV10FilterOverIndex = aP2_FilterOverIndex;
         this.AV11Filter = aP3_Filter;
         initialize();
         executePrivate();
         aP4_IsValid=this.AV12IsValid;
      }

      void executePrivate( )
      {
         if ( AV9EntryIndex == 0 )
         {
            AV12IsValid = AV8Index.gxTpr_Nullvaluerownumbers.Count > 0;
            if ( AV12IsValid && AV10FilterOverIndex )
            {
               new gxpl_isvalidvalue(context ).execute(  true,  "",  AV11Filter, out  AV12IsValid) ;
            }
         }
         else
         {
            AV13IndexEntry = ((Sdtgxpl_Index_IndexEntry)AV8Index.gxTpr_Notnullvalues.Item(AV9EntryIndex));
            AV12IsValid = AV13IndexEntry.gxTpr_Rownumbers.Count > 0;
            if ( AV12IsValid && AV10FilterOverIndex )
            {
               new gxpl_isvalidvalue(context ).execute(  false,  AV13IndexEntry.gxTpr_Value,  AV11Filter, out  AV12IsValid) ;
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV13IndexEntry = new Sdtgxpl_Index_IndexEntry(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private Sdtgxpl_Index AV8Index ;
      private int AV9EntryIndex ;
      private bool AV10FilterOverIndex ;
      private Sdtgxpl_Filter AV11Filter ;
      private bool AV12IsValid ;
      private Sdtgxpl_Index_IndexEntry AV13IndexEntry ;
   }

}
