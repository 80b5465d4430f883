/*
 * Builds a five-row recordset of generated sample values, one column per field in field order,
 * each value chosen by the field's type code. It then calls gxpl_updaterecordsetfieldnames and
 * gxpl_pivotrecordset on the result. The pivot call takes the recordset, fields and special-field
 * info by ref, and execute copies all three back to the caller. executeUdp returns the recordset
 * directly, and executeSubmit queues the same work on a thread-pool thread.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Threading;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using QueryViewer.Services.Common;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_getsamplerecordset : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; cleanup closes its connections.
      /// </summary>
      public gxpl_getsamplerecordset( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use that shares the caller's context and leaves its connections open.
      /// </summary>
      public gxpl_getsamplerecordset( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The recordset is always a new object; nothing from the caller is reused for it.
      /// </summary>
      public void execute( ref Sdtgxpl_SpecialFieldsInfo aP0_SpecialFieldsInfo ,
                           ref GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           out Sdtgxpl_Recordset aP2_Recordset )
      {
         this.AV12SpecialFieldsInfo = aP0_SpecialFieldsInfo;
         this.AV9Fields = aP1_Fields;
         this.AV11Recordset = new Sdtgxpl_Recordset(context) ;
         initialize();
         executePrivate();
         aP0_SpecialFieldsInfo=this.AV12SpecialFieldsInfo;
         aP1_Fields=this.AV9Fields;
         aP2_Recordset=this.AV11Recordset;
      }

      public Sdtgxpl_Recordset executeUdp( ref Sdtgxpl_SpecialFieldsInfo aP0_SpecialFieldsInfo ,
                                           ref GXBaseCollection<Sdtgxpl_Field> aP1_Fields )
      {
         execute(ref aP0_SpecialFieldsInfo, ref aP1_Fields, out aP2_Recordset);
         return AV11Recordset ;
      }

      /// <summary>
      /// Returns without waiting for the queued work, so the outputs may not reflect it.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_SpecialFieldsInfo aP0_SpecialFieldsInfo ,
                                 ref GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 out Sdtgxpl_Recordset aP2_Recordset )
      {
         gxpl_getsamplerecordset objgxpl_getsamplerecordset;
         objgxpl_getsamplerecordset = new gxpl_getsamplerecordset();
         objgxpl_getsamplerecordset.AV12SpecialFieldsInfo = aP0_SpecialFieldsInfo;
         objgxpl_getsamplerecordset.AV9Fields = aP1_Fields;
         objgxpl_getsamplerecordset.AV11Recordset = new Sdtgxpl_Recordset(context) ;
         objgxpl_getsamplerecordset.context.SetSubmitInitialConfig(context);
         objgxpl_getsamplerecordset.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_getsamplerecordset);
         aP0_SpecialFieldsInfo=this.AV12SpecialFieldsInfo;
         aP1_Fields=this.AV9Fields;
         aP2_Recordset=this.AV11Recordset;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getsamplerecordset)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      protected void executePrivate( )
      {
         // The row count is fixed at 5, which also bounds the day numbers used for date samples.
         AV15MaxRows = 5;
         AV18TemplateGUID = "00000000-0000-0000-0000-000000000000";
         // All rows are created first so that the field loop can fetch row i by its 1-based index.
         AV16i = 1;
         while ( AV16i <= AV15MaxRows )
         {
            AV13Row = new Sdtgxpl_Row(context);
            AV11Recordset.gxTpr_Rows.Add(AV13Row, 0);
            AV16i = (int)(AV16i+1);
         }
         AV21GXV1 = 1;
         // Outer loop over fields, inner over rows: each row gets one value per field, so column k
         // of every row belongs to field k.
         while ( AV21GXV1 <= AV9Fields.Count )
         {
            AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV21GXV1));
            AV16i = 1;
            while ( AV16i <= AV15MaxRows )
            {
               AV13Row = ((Sdtgxpl_Row)AV11Recordset.gxTpr_Rows.Item(AV16i));
               AV14Value = new Sdtgxpl_Value(context);
               // Each sample is marked non-null. A type code not handled below leaves the value
               // unset but still adds it as a column, keeping columns aligned with fields.
               AV14Value.gxTpr_Isnull = false;
               if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "I") == 0 )
               {
                  // Integer and real fields both get the row number, formatted by Str with length
                  // 8 and no decimals.
                  AV14Value.gxTpr_Value = StringUtil.Str( (decimal)(AV16i), 8, 0);
               }
               else if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "R") == 0 )
               {
                  AV14Value.gxTpr_Value = StringUtil.Str( (decimal)(AV16i), 8, 0);
               }
               else if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "C") == 0 )
               {
                  // Character fields get a localized message text, an underscore and the trimmed
                  // row number, so row 3 ends in "_3".
                  AV14Value.gxTpr_Value = context.GetMessage( "GXPL_QViewerJSValue", "")+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV16i), 8, 0));
               }
               else if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "B") == 0 )
               {
                  // Boolean fields alternate, starting with "true" on row 1.
                  AV14Value.gxTpr_Value = ((AV16i%2)==0 ? "false" : "true");
               }
               else if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "D") == 0 )
               {
                  // Date fields use the current year and month with the row number as day,
                  // zero-padded to yyyy-MM-dd; row 3 gives day "03", and days 1 to 5 exist in
                  // every month.
                  AV14Value.gxTpr_Value = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)), 4, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV16i), 8, 0)), 2, "0");
               }
               else if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "T") == 0 )
               {
                  // Date-time fields use the same date followed by a midnight time.
                  AV14Value.gxTpr_Value = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)), 4, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV16i), 8, 0)), 2, "0")+" 00:00:00";
               }
               else if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "G") == 0 )
               {
                  // GUID fields replace each "0" character of the template with the trimmed row
                  // number.
                  AV14Value.gxTpr_Value = StringUtil.StringReplace( AV18TemplateGUID, "0", StringUtil.Trim( StringUtil.Str( (decimal)(AV16i), 8, 0)));
               }
               else if ( StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "P") == 0 )
               {
                  GXt_char1 = "";
                  // Geographic point fields pass the row number as both coordinates to
                  // gxpl_newgeopointtostring.
                  new gxpl_newgeopointtostring(context ).execute( AV16i, AV16i, out  GXt_char1) ;
                  AV14Value.gxTpr_Value = GXt_char1;
               }
               AV13Row.gxTpr_Columns.Add(AV14Value, 0);
               AV16i = (int)(AV16i+1);
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         // Field names are applied before pivoting; the pivot call gets an empty string as its
         // last argument.
         new gxpl_updaterecordsetfieldnames(context ).execute(  AV9Fields, ref  AV11Recordset) ;
         new gxpl_pivotrecordset(context ).execute( ref  AV11Recordset, ref  AV9Fields, ref  AV12SpecialFieldsInfo, "") ;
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
         AV11Recordset = new Sdtgxpl_Recordset(context);
         AV18TemplateGUID = "";
         AV13Row = new Sdtgxpl_Row(context);
         AV8Field = new Sdtgxpl_Field(context);
         AV14Value = new Sdtgxpl_Value(context);
         Gx_date = DateTime.MinValue;
         GXt_char1 = "";
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Today's date is taken once per run, so all date samples share one year and month.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private int AV15MaxRows ;
      private int AV16i ;
      private int AV21GXV1 ;
      private string AV18TemplateGUID ;
      private string GXt_char1 ;
      private DateTime Gx_date ;
      private Sdtgxpl_SpecialFieldsInfo aP0_SpecialFieldsInfo ;
      private GXBaseCollection<Sdtgxpl_Field> aP1_Fields ;
      private Sdtgxpl_Recordset aP2_Recordset ;
      private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
      private Sdtgxpl_Field AV8Field ;
      private Sdtgxpl_Recordset AV11Recordset ;
      private Sdtgxpl_Row AV13Row ;
      private Sdtgxpl_Value AV14Value ;
      private Sdtgxpl_SpecialFieldsInfo AV12SpecialFieldsInfo ;
   }

}
