/*
 * Builds a text sort key for a query field, so fields can be ordered by plain string comparison of
 * their keys. Each key is a group prefix followed by the field's position written at a fixed
 * width. The prefix depends on the field's visibility, on whether the caller ignores the field
 * type or the axis, and on the field's type and axis. execute takes the field and the two flags,
 * executePrivate computes the key, and executeUdp returns it directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
namespace QueryViewer.Services
{
   public class gxpl_getsortableposition : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores; IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public gxpl_getsortableposition( )
      {
         context = (IGxContext)new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use shares the caller's context and leaves its connections open.
      /// </summary>
      public gxpl_getsortableposition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Field aP0_Field ,
                           bool aP1_IgnoreType ,
                           bool aP2_IgnoreAxis ,
                           out string aP3_SortablePosition )
      {
         this.AV11Field = aP0_Field;
         this.AV13IgnoreType = aP1_IgnoreType;
         this.AV14IgnoreAxis = aP2_IgnoreAxis;
         this.AV8SortablePosition = "" ;
         initialize();
         executePrivate();
         aP3_SortablePosition=this.AV8SortablePosition;
      }

      public string executeUdp( Sdtgxpl_Field aP0_Field ,
                                bool aP1_IgnoreType ,
                                bool aP2_IgnoreAxis )
      {
         execute(aP0_Field, aP1_IgnoreType, aP2_IgnoreAxis, out aP3_SortablePosition);
         return AV8SortablePosition ;
      }

      public void executeSubmit( Sdtgxpl_Field aP0_Field ,
                                 bool aP1_IgnoreType ,
                                 bool aP2_IgnoreAxis ,
                                 out string aP3_SortablePosition )
      {
         gxpl_getsortableposition objgxpl_getsortableposition;
         objgxpl_getsortableposition = new gxpl_getsortableposition();
         objgxpl_getsortableposition.AV11Field = aP0_Field;
         objgxpl_getsortableposition.AV13IgnoreType = aP1_IgnoreType;
         objgxpl_getsortableposition.AV14IgnoreAxis = aP2_IgnoreAxis;
         objgxpl_getsortableposition.AV8SortablePosition = "" ;
         objgxpl_getsortableposition.context.SetSubmitInitialConfig(context);
         objgxpl_getsortableposition.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_getsortableposition);
         aP3_SortablePosition=this.AV8SortablePosition;
      }

      /// <summary>
      /// Runs a queued instance on a pool thread; exceptions are logged to the event log and
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getsortableposition)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Hidden fields get prefix "Z" and position 0, so they all tie with each other and sort
         // after keys beginning with A through D.
         if ( StringUtil.StrCmp(AV11Field.gxTpr_Visible, "Never") == 0 )
         {
            AV10Prefix = "Z";
            AV12Position = 0;
         }
         else
         {
            // When type is ignored, every visible field falls into one group and is ordered by
            // position alone; the prefix comes from the context's message lookup for "A".
            if ( AV13IgnoreType )
            {
               AV10Prefix = context.GetMessage( "A", "");
               AV12Position = AV11Field.gxTpr_Position;
            }
            else
            {
               // Axis fields are grouped by axis, rows "A" before columns "B" before pages "C",
               // and any other field type goes after them as "D".
               if ( StringUtil.StrCmp(AV11Field.gxTpr_Type, "Axis") == 0 )
               {
                  // Ignoring the axis puts all axis fields in one group, using the same prefix as
                  // the ignore-type case.
                  if ( AV14IgnoreAxis )
                  {
                     AV10Prefix = context.GetMessage( "A", "");
                  }
                  else if ( StringUtil.StrCmp(AV11Field.gxTpr_Axis, "Rows") == 0 )
                  {
                     AV10Prefix = "A";
                  }
                  else if ( StringUtil.StrCmp(AV11Field.gxTpr_Axis, "Columns") == 0 )
                  {
                     AV10Prefix = "B";
                  }
                  else if ( StringUtil.StrCmp(AV11Field.gxTpr_Axis, "Pages") == 0 )
                  {
                     AV10Prefix = "C";
                  }
               }
               else
               {
                  AV10Prefix = "D";
               }
               // The position is taken even when the axis matched none of the three names; the
               // prefix then stays empty, as initialize left it, and the key sorts before all
               // lettered ones.
               AV12Position = AV11Field.gxTpr_Position;
            }
         }
         // The position is written as 8 characters with no decimals and left-padded with "0" to 10
         // characters, so every key has the same width after its prefix. For non-negative
         // positions, text comparison then follows numeric order: a "B" key for position 3 sorts
         // before one for 12, which plain "B3" and "B12" would not.
         AV8SortablePosition = AV10Prefix+StringUtil.PadL( StringUtil.Str( (decimal)(AV12Position), 8, 0), 10, "0");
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
      /// Resets the key and prefix on each run; that empty prefix is what remains when an axis name
      /// matches no case.
      /// </summary>
      public override void initialize( )
      {
         AV8SortablePosition = "";
         AV10Prefix = "";
         context.Gx_err = 0;
      }

      private int AV12Position ;
      private string AV8SortablePosition ;
      private string AV10Prefix ;
      private bool AV13IgnoreType ;
      private bool AV14IgnoreAxis ;
      private string aP3_SortablePosition ;
      private Sdtgxpl_Field AV11Field ;
   }

}
