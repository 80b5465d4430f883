/*
 * Decides whether a data-field info item counts as a component. That is the case when it is a
 * client-side formula item or an average component. The result comes back as an out flag, or as
 * the return value of executeUdp. There are no database cursors, so cleanup only closes
 * connections when this instance owns its context.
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
   public class gxpl_iscomponentinfoitem : GXProcedure
   {
      public gxpl_iscomponentinfoitem( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_iscomponentinfoitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_DataFieldsInfo_InfoItem aP0_InfoItem ,
                           out bool aP1_IsComponent )
      {
         this.AV8InfoItem = aP0_InfoItem;
         // The flag starts false before executePrivate sets it from the item.
         this.AV9IsComponent = false ;
         initialize();
         executePrivate();
         aP1_IsComponent=this.AV9IsComponent;
      }

      /// <summary>
      /// Returns the flag; the out argument is discarded into the aP1_IsComponent field.
      /// </summary>
      public bool executeUdp( Sdtgxpl_DataFieldsInfo_InfoItem aP0_InfoItem )
      {
         this.execute(aP0_InfoItem, out aP1_IsComponent);
         return AV9IsComponent ;
      }

      public void executeSubmit( Sdtgxpl_DataFieldsInfo_InfoItem aP0_InfoItem ,
                                 out bool aP1_IsComponent )
      {
         gxpl_iscomponentinfoitem objgxpl_iscomponentinfoitem;
         objgxpl_iscomponentinfoitem = new gxpl_iscomponentinfoitem();
         objgxpl_iscomponentinfoitem.AV8InfoItem = aP0_InfoItem;
         objgxpl_iscomponentinfoitem.AV9IsComponent = false ;
         objgxpl_iscomponentinfoitem.context.SetSubmitInitialConfig(context);
         objgxpl_iscomponentinfoitem.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_iscomponentinfoitem);
         aP1_IsComponent=this.AV9IsComponent;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_iscomponentinfoitem)stateInfo).executePrivate();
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
         AV9IsComponent = (bool)(AV8InfoItem.gxTpr_Isclientsideformulaitem||AV8InfoItem.gxTpr_Isaveragecomponent);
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

      private bool AV9IsComponent ;
      /// <summary>
      /// Target for the out parameter when executeUdp calls execute, and not read anywhere else.
      /// </summary>
      private bool aP1_IsComponent ;
      private Sdtgxpl_DataFieldsInfo_InfoItem AV8InfoItem ;
   }

}
