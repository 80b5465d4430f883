/*
 * Turns a subtotal into a display value for a given aggregation, and marks the value as null when
 * there is nothing to aggregate. The number is computed by a procedure that applies the
 * aggregation to the subtotal, and another procedure then turns it into text; both share this
 * context. execute calls initialize, which creates a fresh value object, then executePrivate, and
 * returns that object; executeUdp returns it directly.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace QueryViewer.Services
{
	public class gxpl_subtotaltovalue : GXProcedure
	{
      private decimal AV11ValueReal ;
      private decimal GXt_decimal1 ;
      private string AV10Aggregation ;
      private string GXt_char2 ;
      private Sdtgxpl_Value aP2_Value ;
      private Sdtgxpl_Value AV8Value ;
      private Sdtgxpl_Subtotal AV9Subtotal ;
		public gxpl_subtotaltovalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

      public gxpl_subtotaltovalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Subtotal aP0_Subtotal ,
                           string aP1_Aggregation ,
                           out Sdtgxpl_Value aP2_Value )
      {
         this.AV9Subtotal = aP0_Subtotal;
         this.AV10Aggregation = aP1_Aggregation;
         this.AV8Value = new Sdtgxpl_Value(context) ;
         initialize();
         executePrivate();
         aP2_Value=this.AV8Value;
      }

      public Sdtgxpl_Value executeUdp( Sdtgxpl_Subtotal aP0_Subtotal ,
                                       string aP1_Aggregation )
      {
         execute(aP0_Subtotal, aP1_Aggregation, out aP2_Value);
         return AV8Value ;
      }

      public void executeSubmit( Sdtgxpl_Subtotal aP0_Subtotal ,
                                 string aP1_Aggregation ,
                                 out Sdtgxpl_Value aP2_Value )
      {
         gxpl_subtotaltovalue objgxpl_subtotaltovalue;
         objgxpl_subtotaltovalue = new gxpl_subtotaltovalue();
         objgxpl_subtotaltovalue.AV9Subtotal = aP0_Subtotal;
         objgxpl_subtotaltovalue.AV10Aggregation = aP1_Aggregation;
         objgxpl_subtotaltovalue.AV8Value = new Sdtgxpl_Value(context) ;
         objgxpl_subtotaltovalue.context.SetSubmitInitialConfig(context);
         objgxpl_subtotaltovalue.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objgxpl_subtotaltovalue);
         aP2_Value=this.AV8Value;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_subtotaltovalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // With no items, every aggregation except Count yields null, for example a sum or an
         // average of nothing. Count with zero items still goes through the calculation, so it can
         // report an actual number.
         if ( AV9Subtotal.gxTpr_Totitems == 0 && StringUtil.StrCmp(AV10Aggregation, "Count") != 0 )
         {
            // The text of a null value is left as initialize set it.
            AV8Value.gxTpr_Isnull = true;
         }
         else
         {
            AV8Value.gxTpr_Isnull = false;
            GXt_decimal1 = AV11ValueReal;
            // The aggregation name is passed on unchanged, and the callee decides how each name is
            // computed.
            new gxpl_getsubtotalvalue(context ).execute(  AV9Subtotal,  AV10Aggregation, out  GXt_decimal1) ;
            AV11ValueReal = GXt_decimal1;
            GXt_char2 = "";
            // The number is formatted by another procedure before it is stored, so the Value field
            // holds text rather than a decimal.
            new gxpl_realtostring(context ).execute(  AV11ValueReal, out  GXt_char2) ;
            AV8Value.gxTpr_Value = GXt_char2;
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
         // A new value object on each run keeps a null flag or text from an earlier call on the
         // same instance from being carried over.
         AV8Value = new Sdtgxpl_Value(context);
         GXt_char2 = "";
         context.Gx_err = 0;
      }

   }

}
