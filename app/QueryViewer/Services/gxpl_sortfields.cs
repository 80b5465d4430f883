/*
 * Reorders fields by a sortable position key and renumbers their Position values.
 * gxpl_getsortoptions decides from the output type whether field type and axis are ignored. Each
 * field gets a key from gxpl_getsortableposition, paired with its original index. The pairs are
 * bubble sorted ascending only when the keys are out of order. Fields are then emitted in key
 * order, with positions counted from 1 either across all fields, across all axis fields, or
 * separately per axis and for data fields.
 */
using System;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using QueryViewer.Services.Data;

namespace QueryViewer.Services
{
	public class gxpl_sortfields : GXProcedure
   {
      public gxpl_sortfields( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_sortfields( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output collection is created fresh, while the Position values are set on the field
      /// items taken from FieldsIn.
      /// </summary>
      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
                           string aP1_OutputType ,
                           out GXBaseCollection<Sdtgxpl_Field> aP2_FieldsOut )
      {
         this.AV18FieldsIn = aP0_FieldsIn;
         this.AV34OutputType = aP1_OutputType;
         this.AV19FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices") ;
         initialize();
         executePrivate();
         aP2_FieldsOut=this.AV19FieldsOut;
      }

      public GXBaseCollection<Sdtgxpl_Field> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
                                                         string aP1_OutputType )
      {
         execute(aP0_FieldsIn, aP1_OutputType, out aP2_FieldsOut);
         return AV19FieldsOut ;
      }

      /// <summary>
      /// Queues the sort on a thread pool worker; the out collection it returns comes from this
      /// instance, not from the queued one.
      /// </summary>
      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
                                 string aP1_OutputType ,
                                 out GXBaseCollection<Sdtgxpl_Field> aP2_FieldsOut )
      {
         gxpl_sortfields objgxpl_sortfields;
         objgxpl_sortfields = new gxpl_sortfields();
         objgxpl_sortfields.AV18FieldsIn = aP0_FieldsIn;
         objgxpl_sortfields.AV34OutputType = aP1_OutputType;
         objgxpl_sortfields.AV19FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices") ;
         objgxpl_sortfields.context.SetSubmitInitialConfig(context);
         objgxpl_sortfields.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_sortfields);
         aP2_FieldsOut=this.AV19FieldsOut;
      }

      /// <summary>
      /// Runs on the worker thread, writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_sortfields)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV17Sorted = true;
         AV15KeyValuePairList.Clear();
         new gxpl_getsortoptions(context ).execute(  AV34OutputType, out  AV28IgnoreType, out  AV27IgnoreAxis) ;
         // The first pass builds one key/value pair per field and checks whether the keys already
         // arrive in non-decreasing order.
         AV10FieldNumber = 1;
         while ( AV10FieldNumber <= AV18FieldsIn.Count )
         {
            AV9Field = ((Sdtgxpl_Field)AV18FieldsIn.Item(AV10FieldNumber));
            AV14KeyValuePair = new Sdtgxpl_KeyValuePair(context);
            GXt_char1 = "";
            new gxpl_getsortableposition(context ).execute(  AV9Field,  AV28IgnoreType,  AV27IgnoreAxis, out  GXt_char1) ;
            AV14KeyValuePair.gxTpr_Key = GXt_char1;
            // The value stores the field's original 1-based index as zero-padded text, which
            // NumberUtil.Val turns back into an index below.
            AV14KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV10FieldNumber), 8, 0), 10, "0");
            AV15KeyValuePairList.Add(AV14KeyValuePair, 0);
            // Any key smaller than the one before marks the list unsorted, for example keys "b",
            // "a".
            if ( StringUtil.StrCmp(AV14KeyValuePair.gxTpr_Key, AV21LastKey) < 0 )
            {
               AV17Sorted = false;
            }
            AV21LastKey = AV14KeyValuePair.gxTpr_Key;
            AV10FieldNumber = (int)(AV10FieldNumber+1);
         }
         if ( ! AV17Sorted )
         {
            AV8Ascending = true;
            // Sorts the pairs ascending by key.
            new gxpl_bubblesort(context ).execute(  AV8Ascending,  "C", ref  AV15KeyValuePairList) ;
         }
         AV19FieldsOut.Clear();
         AV13i = 1;
         while ( AV13i <= AV15KeyValuePairList.Count )
         {
            AV14KeyValuePair = ((Sdtgxpl_KeyValuePair)AV15KeyValuePairList.Item(AV13i));
            // Parses the index kept in the pair's value to fetch the original field in sorted
            // order.
            AV9Field = ((Sdtgxpl_Field)AV18FieldsIn.Item((int)(NumberUtil.Val( AV14KeyValuePair.gxTpr_Value, "."))));
            // When type is ignored, one counter numbers every field, so three fields get 1, 2, 3.
            if ( AV28IgnoreType )
            {
               AV32LastPosition = (int)(AV32LastPosition+1);
               AV9Field.gxTpr_Position = AV32LastPosition;
            }
            else
            {
               // Otherwise, "Axis" fields and all other fields are numbered by separate counters.
               // For example, Rows, Columns, Rows, data gives 1, 1, 2, 1.
               if ( StringUtil.StrCmp(AV9Field.gxTpr_Type, "Axis") == 0 )
               {
                  // With the axis ignored, all axis fields share one counter, so Rows, Columns,
                  // Rows gives 1, 2, 3.
                  if ( AV27IgnoreAxis )
                  {
                     AV29LastAxesPosition = (int)(AV29LastAxesPosition+1);
                     AV9Field.gxTpr_Position = AV29LastAxesPosition;
                  }
                  else if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis, "Rows") == 0 )
                  {
                     AV33LastRowsPosition = (int)(AV33LastRowsPosition+1);
                     AV9Field.gxTpr_Position = AV33LastRowsPosition;
                  }
                  else if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis, "Columns") == 0 )
                  {
                     AV30LastColumnsPosition = (int)(AV30LastColumnsPosition+1);
                     AV9Field.gxTpr_Position = AV30LastColumnsPosition;
                  }
                  else if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis, "Pages") == 0 )
                  {
                     AV31LastPagesPosition = (int)(AV31LastPagesPosition+1);
                     AV9Field.gxTpr_Position = AV31LastPagesPosition;
                  }
               }
               else
               {
                  AV26LastDataPosition = (int)(AV26LastDataPosition+1);
                  AV9Field.gxTpr_Position = AV26LastDataPosition;
               }
            }
            AV19FieldsOut.Add(AV9Field, 0);
            AV13i = (int)(AV13i+1);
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

      /// <summary>
      /// The position counters are not reset here, so they start from their zero default on a new
      /// instance.
      /// </summary>
      public override void initialize( )
      {
         AV19FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
         AV15KeyValuePairList = new GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "QueryViewerServices");
         AV9Field = new Sdtgxpl_Field(context);
         AV14KeyValuePair = new Sdtgxpl_KeyValuePair(context);
         GXt_char1 = "";
         AV21LastKey = "";
         context.Gx_err = 0;
      }

      private int AV10FieldNumber ;
      private int AV13i ;
      private int AV32LastPosition ;
      private int AV29LastAxesPosition ;
      private int AV33LastRowsPosition ;
      private int AV30LastColumnsPosition ;
      private int AV31LastPagesPosition ;
      private int AV26LastDataPosition ;
      private string AV34OutputType ;
      private string GXt_char1 ;
      private string AV21LastKey ;
      private bool AV17Sorted ;
      private bool AV28IgnoreType ;
      private bool AV27IgnoreAxis ;
      private bool AV8Ascending ;
      private GXBaseCollection<Sdtgxpl_Field> aP2_FieldsOut ;
      private GXBaseCollection<Sdtgxpl_Field> AV18FieldsIn ;
      private GXBaseCollection<Sdtgxpl_Field> AV19FieldsOut ;
      private GXBaseCollection<Sdtgxpl_KeyValuePair> AV15KeyValuePairList ;
      private Sdtgxpl_Field AV9Field ;
      private Sdtgxpl_KeyValuePair AV14KeyValuePair ;
   }

}
