/*
 * Builds the calculation metadata a query viewer output needs for data fields whose values are
 * shown as a calculation rather than raw. Only Chart, PivotTable and Table outputs get any
 * content; any other output type returns the empty object made by initialize. The procedure first
 * picks the axis along which calculations run. Then, for each qualifying field, it records the
 * field, its position in the recordset's field names and the column headers of the current line
 * set that belong to it. Field infos and data field names are added in step, so the nth name
 * always matches the nth info.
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
	public class gxpl_loadcalculationsinfo : GXProcedure
	{
      private int AV16TotElementsInRows ;
      private int AV17TotElementsInColumns ;
      private int AV20GXV1 ;
      private int AV13i ;
      private string AV14OutputType ;
      private Sdtgxpl_CalculationsInfo aP5_CalculationsInfo ;
      private GXBaseCollection<Sdtgxpl_Field> AV12Fields ;
      private Sdtgxpl_CalculationsInfo AV8CalculationsInfo ;
      private Sdtgxpl_CalculationsInfo_FieldInfo AV11FieldInfo ;
      private Sdtgxpl_Field AV10Field ;
      private Sdtgxpl_Header AV9ColumnHeader ;
      private Sdtgxpl_Recordset AV15Recordset ;
		public gxpl_loadcalculationsinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

      public gxpl_loadcalculationsinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_OutputType ,
                           GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                           int aP2_TotElementsInRows ,
                           int aP3_TotElementsInColumns ,
                           Sdtgxpl_Recordset aP4_Recordset ,
                           out Sdtgxpl_CalculationsInfo aP5_CalculationsInfo )
      {
         this.AV14OutputType = aP0_OutputType;
         this.AV12Fields = aP1_Fields;
         this.AV16TotElementsInRows = aP2_TotElementsInRows;
         this.AV17TotElementsInColumns = aP3_TotElementsInColumns;
         this.AV15Recordset = aP4_Recordset;
         // initialize, called next, replaces this object with its own fresh one, and that object
         // is the one returned.
         this.AV8CalculationsInfo = new Sdtgxpl_CalculationsInfo(context) ;
         initialize();
         executePrivate();
         aP5_CalculationsInfo=this.AV8CalculationsInfo;
      }

      public Sdtgxpl_CalculationsInfo executeUdp( string aP0_OutputType ,
                                                  GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                                  int aP2_TotElementsInRows ,
                                                  int aP3_TotElementsInColumns ,
                                                  Sdtgxpl_Recordset aP4_Recordset )
      {
         execute(aP0_OutputType, aP1_Fields, aP2_TotElementsInRows, aP3_TotElementsInColumns, aP4_Recordset, out aP5_CalculationsInfo);
         return AV8CalculationsInfo ;
      }

      public void executeSubmit( string aP0_OutputType ,
                                 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
                                 int aP2_TotElementsInRows ,
                                 int aP3_TotElementsInColumns ,
                                 Sdtgxpl_Recordset aP4_Recordset ,
                                 out Sdtgxpl_CalculationsInfo aP5_CalculationsInfo )
      {
         gxpl_loadcalculationsinfo objgxpl_loadcalculationsinfo;
         objgxpl_loadcalculationsinfo = new gxpl_loadcalculationsinfo();
         objgxpl_loadcalculationsinfo.AV14OutputType = aP0_OutputType;
         objgxpl_loadcalculationsinfo.AV12Fields = aP1_Fields;
         objgxpl_loadcalculationsinfo.AV16TotElementsInRows = aP2_TotElementsInRows;
         objgxpl_loadcalculationsinfo.AV17TotElementsInColumns = aP3_TotElementsInColumns;
         objgxpl_loadcalculationsinfo.AV15Recordset = aP4_Recordset;
         objgxpl_loadcalculationsinfo.AV8CalculationsInfo = new Sdtgxpl_CalculationsInfo(context) ;
         objgxpl_loadcalculationsinfo.context.SetSubmitInitialConfig(context);
         objgxpl_loadcalculationsinfo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objgxpl_loadcalculationsinfo);
         aP5_CalculationsInfo=this.AV8CalculationsInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_loadcalculationsinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV14OutputType, "Chart") == 0 || StringUtil.StrCmp(AV14OutputType, "PivotTable") == 0 || StringUtil.StrCmp(AV14OutputType, "Table") == 0 )
         {
            // Both lists are emptied before filling, so they contain only the fields added below.
            AV8CalculationsInfo.gxTpr_Datafields.Clear();
            AV8CalculationsInfo.gxTpr_Fieldsinfo.Clear();
            // Rows are chosen whenever there is at least one row element. Only with a row count of
            // zero or below does the calculation run along columns, using the column count, which
            // may itself be zero.
            if ( AV16TotElementsInRows > 0 )
            {
               AV8CalculationsInfo.gxTpr_Runningaxis = "Rows";
               AV8CalculationsInfo.gxTpr_Totelementsinaxis = AV16TotElementsInRows;
            }
            else
            {
               AV8CalculationsInfo.gxTpr_Runningaxis = "Columns";
               AV8CalculationsInfo.gxTpr_Totelementsinaxis = AV17TotElementsInColumns;
            }
            AV20GXV1 = 1;
            // A null field list fails here, and a null recordset fails further down when the first
            // qualifying field is reached.
            while ( AV20GXV1 <= AV12Fields.Count )
            {
               AV10Field = ((Sdtgxpl_Field)AV12Fields.Item(AV20GXV1));
               // A field qualifies only when its type is Datum and its ShowValuesAs is anything
               // other than NoCalculation; every other field is skipped.
               if ( StringUtil.StrCmp(AV10Field.gxTpr_Type, "Datum") == 0 && StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "NoCalculation") != 0 )
               {
                  // A new info object is needed for each field because the collection holds
                  // references; reusing one object would make every entry describe the last field.
                  AV11FieldInfo = new Sdtgxpl_CalculationsInfo_FieldInfo(context);
                  AV11FieldInfo.gxTpr_Field = AV10Field;
                  // The index is whatever IndexOf returns for the field's name in the recordset's
                  // list of names, and the column headers are matched against this number below.
                  AV11FieldInfo.gxTpr_Datafieldnameindex = AV15Recordset.gxTpr_Allfieldnames.IndexOf(AV10Field.gxTpr_Datafield);
                  AV11FieldInfo.gxTpr_Columnheaderindexes.Clear();
                  AV13i = 1;
                  while ( AV13i <= AV15Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Count )
                  {
                     AV9ColumnHeader = ((Sdtgxpl_Header)AV15Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV13i));
                     // A header is kept when it carries the same field index or index 0, so a
                     // header with index 0 is kept for every field. For headers with indexes 0, 3
                     // and 5 and a field index of 3, the stored positions are 1 and 2.
                     if ( AV9ColumnHeader.gxTpr_Datafieldnameindex == AV11FieldInfo.gxTpr_Datafieldnameindex || AV9ColumnHeader.gxTpr_Datafieldnameindex == 0 )
                     {
                        // Stores the header's 1-based position in the header list, not its field
                        // index.
                        AV11FieldInfo.gxTpr_Columnheaderindexes.Add(AV13i, 0);
                     }
                     AV13i = (int)(AV13i+1);
                  }
                  AV8CalculationsInfo.gxTpr_Fieldsinfo.Add(AV11FieldInfo, 0);
                  // The name is added right after the info, so the two lists stay aligned by
                  // position.
                  AV8CalculationsInfo.gxTpr_Datafields.Add(AV10Field.gxTpr_Datafield, 0);
               }
               AV20GXV1 = (int)(AV20GXV1+1);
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

      /// <summary>
      /// Fresh objects on each run keep fields, infos and headers from an earlier call on the same
      /// instance from leaking into the result.
      /// </summary>
      public override void initialize( )
      {
         AV8CalculationsInfo = new Sdtgxpl_CalculationsInfo(context);
         AV10Field = new Sdtgxpl_Field(context);
         AV11FieldInfo = new Sdtgxpl_CalculationsInfo_FieldInfo(context);
         AV9ColumnHeader = new Sdtgxpl_Header(context);
         context.Gx_err = 0;
      }

   }

}
