/*
 * Inserts a field into an ordered field list and renumbers its neighbours. gxpl_getsortoptions
 * turns the output type into flags that say whether type and axis are ignored.
 * gxpl_getsortableposition turns each field into a sort key string under those flags. The new
 * field goes before the first existing field whose key is equal or greater. It gets a Position one
 * past its predecessor when both are in the same type and axis group, or 1 when it starts a group.
 * The following fields of its group then move up by one, and the list and field come back by
 * reference.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_addfield : GXProcedure
   {
      public gxpl_addfield( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_addfield( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           string aP1_OutputType ,
                           ref Sdtgxpl_Field aP2_Field )
      {
         this.AV9Fields = aP0_Fields;
         this.AV16OutputType = aP1_OutputType;
         this.AV8Field = aP2_Field;
         initialize();
         executePrivate();
         aP0_Fields=this.AV9Fields;
         aP2_Field=this.AV8Field;
      }

      public Sdtgxpl_Field executeUdp( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                       string aP1_OutputType )
      {
         execute(ref aP0_Fields, aP1_OutputType, ref aP2_Field);
         return AV8Field ;
      }

      public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 string aP1_OutputType ,
                                 ref Sdtgxpl_Field aP2_Field )
      {
         gxpl_addfield objgxpl_addfield;
         objgxpl_addfield = new gxpl_addfield();
         objgxpl_addfield.AV9Fields = aP0_Fields;
         objgxpl_addfield.AV16OutputType = aP1_OutputType;
         objgxpl_addfield.AV8Field = aP2_Field;
         objgxpl_addfield.context.SetSubmitInitialConfig(context);
         objgxpl_addfield.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_addfield);
         aP0_Fields=this.AV9Fields;
         aP2_Field=this.AV8Field;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_addfield)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // IgnoreType and IgnoreAxis shape the sort keys and also the group checks further down.
         new QueryViewer.Services.gxpl_getsortoptions(context ).execute(  AV16OutputType, out  AV17IgnoreType, out  AV18IgnoreAxis) ;
         GXt_char1 = AV12FieldPosition;
         new QueryViewer.Services.gxpl_getsortableposition(context ).execute(  AV8Field,  AV17IgnoreType,  AV18IgnoreAxis, out  GXt_char1) ;
         AV12FieldPosition = GXt_char1;
         // Defaults to appending after the last field when no existing key is equal or greater.
         AV14InsertPosition = (int)(AV9Fields.Count+1);
         AV13i = 1;
         // The collection is 1-based, so the scan runs from index 1 through Count inclusive.
         while ( AV13i <= AV9Fields.Count )
         {
            AV10CurrField = ((Sdtgxpl_Field)AV9Fields.Item(AV13i));
            GXt_char1 = AV11CurrFieldPosition;
            new QueryViewer.Services.gxpl_getsortableposition(context ).execute(  AV10CurrField,  AV17IgnoreType,  AV18IgnoreAxis, out  GXt_char1) ;
            AV11CurrFieldPosition = GXt_char1;
            // Ties insert before the existing field. With keys a, b, b and a new key b, the insert
            // position is 2.
            if ( StringUtil.StrCmp(AV11CurrFieldPosition, AV12FieldPosition) >= 0 )
            {
               AV14InsertPosition = AV13i;
               if (true) break;
            }
            AV13i = (int)(AV13i+1);
         }
         // A field placed first always starts its group at Position 1.
         if ( AV14InsertPosition == 1 )
         {
            AV15ValidPosition = 1;
         }
         else
         {
            // The predecessor counts as the same group when its type matches (or type is ignored)
            // and its axis matches (or axis is ignored). Only then does the new field continue the
            // predecessor's numbering.
            if ( AV17IgnoreType || (StringUtil.StrCmp(((Sdtgxpl_Field)AV9Fields.Item(AV14InsertPosition-1)).gxTpr_Type, AV8Field.gxTpr_Type)==0) )
            {
               if ( AV18IgnoreAxis || (StringUtil.StrCmp(((Sdtgxpl_Field)AV9Fields.Item(AV14InsertPosition-1)).gxTpr_Axis, AV8Field.gxTpr_Axis)==0) )
               {
                  // Example: a predecessor in the same group at Position 2 gives the new field
                  // Position 3.
                  AV15ValidPosition = (int)(((Sdtgxpl_Field)AV9Fields.Item(AV14InsertPosition-1)).gxTpr_Position+1);
               }
               else
               {
                  AV15ValidPosition = 1;
               }
            }
            else
            {
               AV15ValidPosition = 1;
            }
         }
         AV8Field.gxTpr_Position = AV15ValidPosition;
         // Position was worked out before the insert, while Item(InsertPosition-1) still held the
         // predecessor. After the insert, the new field sits at InsertPosition and the former
         // occupant moves one index later.
         AV9Fields.Add(AV8Field, AV14InsertPosition);
         // Walks the fields after the new one and raises Position by one while they stay in its
         // group, stopping at the first field of another type or axis. Example: Rows fields at 2
         // and 3 become 3 and 4 after a Rows field is inserted at 2, and a Columns field after
         // them is left alone.
         AV13i = (int)(AV14InsertPosition+1);
         while ( AV13i <= AV9Fields.Count )
         {
            if ( AV17IgnoreType || (StringUtil.StrCmp(((Sdtgxpl_Field)AV9Fields.Item(AV13i)).gxTpr_Type, AV8Field.gxTpr_Type)==0) )
            {
               if ( AV18IgnoreAxis || (StringUtil.StrCmp(((Sdtgxpl_Field)AV9Fields.Item(AV13i)).gxTpr_Axis, AV8Field.gxTpr_Axis)==0) )
               {
                  ((Sdtgxpl_Field)AV9Fields.Item(AV13i)).gxTpr_Position = (int)(((Sdtgxpl_Field)AV9Fields.Item(AV13i)).gxTpr_Position+1);
               }
               else
               {
                  if (true) break;
               }
            }
            else
            {
               if (true) break;
            }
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

      public override void initialize( )
      {
         // Resets the key strings and the current-field buffer, so nothing carries over from an
         // earlier run.
         AV12FieldPosition = "";
         AV10CurrField = new Sdtgxpl_Field(context);
         AV11CurrFieldPosition = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV14InsertPosition ;
      private int AV13i ;
      private int AV15ValidPosition ;
      private string AV16OutputType ;
      private string AV12FieldPosition ;
      private string AV11CurrFieldPosition ;
      private string GXt_char1 ;
      private bool AV17IgnoreType ;
      private bool AV18IgnoreAxis ;
      private GXBaseCollection<Sdtgxpl_Field> aP0_Fields ;
      private Sdtgxpl_Field aP2_Field ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_Field AV10CurrField ;
   }

}
