/*
 * Collects grouping details for the fields that have grouping set up. Each input field is first
 * tested by gxpl_hasgroupingoptions and, only if that passes, by gxpl_anygroupingfield. Each field
 * that passes both yields one Sdtgxpl_GroupingFieldInfo. That entry holds the field's data field,
 * its index in the design-time field list as found by gxpl_getfieldindex, and the six grouping
 * flags copied from the field's Grouping object. The output is emptied first, so it reflects only
 * this run, and empty input gives an empty collection.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Image;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Linq;
using System.Data.Common;
using System.Security.Principal;
using System.Threading;
using System;
namespace QueryViewer.Services
{
	public class gxpl_getfieldnameindexeswithanygroupingoption : GeneXus.Procedure.GXProcedure
	{
		public gxpl_getfieldnameindexeswithanygroupingoption( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}
		public gxpl_getfieldnameindexeswithanygroupingoption(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
		                     GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
		                     out GXBaseCollection<Sdtgxpl_GroupingFieldInfo> aP2_GroupingFieldsInfo )
		{
			this.AV9Fields = aP0_Fields;
			this.AV15DesigntimeFields = aP1_DesigntimeFields;
			this.AV17GroupingFieldsInfo = new GXBaseCollection<Sdtgxpl_GroupingFieldInfo>(context, "gxpl_GroupingFieldInfo", "QueryViewerServices");
			initialize();
			executePrivate();
			aP2_GroupingFieldsInfo=this.AV17GroupingFieldsInfo;
		}

		public GXBaseCollection<Sdtgxpl_GroupingFieldInfo> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
		                                                               GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields )
		{
			// Function-style entry: it runs execute and returns the collection that execute
			// filled.
			execute(aP0_Fields, aP1_DesigntimeFields, out aP2_GroupingFieldsInfo);
			return AV17GroupingFieldsInfo ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
		                           GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
		                           out GXBaseCollection<Sdtgxpl_GroupingFieldInfo> aP2_GroupingFieldsInfo )
		{
			gxpl_getfieldnameindexeswithanygroupingoption objgxpl_getfieldnameindexeswithanygroupingoption;
			objgxpl_getfieldnameindexeswithanygroupingoption = new gxpl_getfieldnameindexeswithanygroupingoption();
			objgxpl_getfieldnameindexeswithanygroupingoption.AV9Fields = aP0_Fields;
			objgxpl_getfieldnameindexeswithanygroupingoption.AV15DesigntimeFields = aP1_DesigntimeFields;
			objgxpl_getfieldnameindexeswithanygroupingoption.AV17GroupingFieldsInfo = new GXBaseCollection<Sdtgxpl_GroupingFieldInfo>(context, "gxpl_GroupingFieldInfo", "QueryViewerServices");
			objgxpl_getfieldnameindexeswithanygroupingoption.context.SetSubmitInitialConfig(context);
			objgxpl_getfieldnameindexeswithanygroupingoption.initialize();
			// The work goes to a thread-pool worker on a separate instance, so this call returns
			// before the collection is built. Any failure on the worker is logged by
			// executePrivateCatch and rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getfieldnameindexeswithanygroupingoption);
			aP2_GroupingFieldsInfo=this.AV17GroupingFieldsInfo;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxpl_getfieldnameindexeswithanygroupingoption)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared so that no entry from an earlier run survives in the output.
			AV17GroupingFieldsInfo.Clear();
			AV20GXV1 = 1;
			// A 1-based walk over AV9Fields, with Count read again on each pass.
			while ( AV20GXV1 <= AV9Fields.Count )
			{
				AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV20GXV1));
				// Because the checks are nested, gxpl_anygroupingfield is called only for fields
				// that already have grouping options.
				if ( new QueryViewer.Services.gxpl_hasgroupingoptions(context).executeUdp( AV8Field) )
				{
					if ( new QueryViewer.Services.gxpl_anygroupingfield(context).executeUdp( AV8Field) )
					{
						// A new object is created for each matching field, so the entries added to
						// the output are separate instances.
						AV16GroupingFieldInfo = new Sdtgxpl_GroupingFieldInfo(context);
						AV16GroupingFieldInfo.gxTpr_Datafield = AV8Field.gxTpr_Datafield;
						GXt_int1 = 0;
						// The old index is looked up in the design-time list by data field name,
						// not by position in AV9Fields, so the two lists may order their fields
						// differently. GXt_int1 is zeroed first as a default before the call fills
						// it.
						new QueryViewer.Services.gxpl_getfieldindex(context ).execute(  AV15DesigntimeFields,  AV8Field.gxTpr_Datafield, out  GXt_int1) ;
						AV16GroupingFieldInfo.gxTpr_Oldfieldnameindex = GXt_int1;
						// The year, semester, quarter, month, day-of-week and hide-value flags are
						// copied one by one from the field's Grouping object.
						AV16GroupingFieldInfo.gxTpr_Groupbyyear = AV8Field.gxTpr_Grouping.gxTpr_Groupbyyear;
						AV16GroupingFieldInfo.gxTpr_Groupbysemester = AV8Field.gxTpr_Grouping.gxTpr_Groupbysemester;
						AV16GroupingFieldInfo.gxTpr_Groupbyquarter = AV8Field.gxTpr_Grouping.gxTpr_Groupbyquarter;
						AV16GroupingFieldInfo.gxTpr_Groupbymonth = AV8Field.gxTpr_Grouping.gxTpr_Groupbymonth;
						AV16GroupingFieldInfo.gxTpr_Groupbydayofweek = AV8Field.gxTpr_Grouping.gxTpr_Groupbydayofweek;
						AV16GroupingFieldInfo.gxTpr_Hidevalue = AV8Field.gxTpr_Grouping.gxTpr_Hidevalue;
						AV17GroupingFieldsInfo.Add(AV16GroupingFieldInfo, 0);
					}
				}
				AV20GXV1 = (int)(AV20GXV1+1);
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
		/// Placeholders created here are replaced inside executePrivate. Gx_err is reset so the run
		/// starts with no error code.
		/// </summary>
		public override void initialize( )
		{
			AV17GroupingFieldsInfo = new GXBaseCollection<Sdtgxpl_GroupingFieldInfo>(context, "gxpl_GroupingFieldInfo", "QueryViewerServices");
			AV8Field = new Sdtgxpl_Field(context);
			AV16GroupingFieldInfo = new Sdtgxpl_GroupingFieldInfo(context);
			context.Gx_err = 0;
		}

		private int AV20GXV1 ;
		private int GXt_int1 ;
		private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
		private GXBaseCollection<Sdtgxpl_Field> AV15DesigntimeFields ;
		private GXBaseCollection<Sdtgxpl_GroupingFieldInfo> aP2_GroupingFieldsInfo ;
		private GXBaseCollection<Sdtgxpl_GroupingFieldInfo> AV17GroupingFieldsInfo ;
		private Sdtgxpl_Field AV8Field ;
		private Sdtgxpl_GroupingFieldInfo AV16GroupingFieldInfo ;
	}

}
