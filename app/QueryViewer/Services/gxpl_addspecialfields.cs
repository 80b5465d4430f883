/*
 * Adds grouping and quantity fields to a field list and records them on the recordset.
 * executePrivate copies the recordset's real field names into a working list. It then lets
 * gxpl_makegroupbyfields and gxpl_makequantityfield extend the fields and that list, in that
 * order, when the special-field settings ask for them. Finally it stores the list and the settings
 * on the recordset, and the fields, recordset and settings, all passed by ref, are handed back
 * after the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
	namespace QueryViewer.Services
{
	public class gxpl_addspecialfields : GXProcedure
	{
		public gxpl_addspecialfields( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_addspecialfields( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Fields, recordset and settings are read and written in place; the output and translation
		/// types only go to the group-by step.
		/// </summary>
		public void execute( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
							 ref Sdtgxpl_Recordset aP1_Recordset ,
							 ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
							 string aP3_OutputType ,
							 string aP4_TranslationType )
		{
			this.AV9Fields = aP0_Fields;
			this.AV14Recordset = aP1_Recordset;
			this.AV13SpecialFieldsInfo = aP2_SpecialFieldsInfo;
			this.AV16OutputType = aP3_OutputType;
			this.AV17TranslationType = aP4_TranslationType;
			initialize();
			executePrivate();
			aP0_Fields=this.AV9Fields;
			aP1_Recordset=this.AV14Recordset;
			aP2_SpecialFieldsInfo=this.AV13SpecialFieldsInfo;
		}

		/// <summary>
		/// Queues a new instance on the thread pool and returns without waiting; the ref arguments
		/// are reassigned from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
								   ref Sdtgxpl_Recordset aP1_Recordset ,
								   ref Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ,
								   string aP3_OutputType ,
								   string aP4_TranslationType )
		{
			gxpl_addspecialfields objgxpl_addspecialfields;
			objgxpl_addspecialfields = new gxpl_addspecialfields();
			objgxpl_addspecialfields.AV9Fields = aP0_Fields;
			objgxpl_addspecialfields.AV14Recordset = aP1_Recordset;
			objgxpl_addspecialfields.AV13SpecialFieldsInfo = aP2_SpecialFieldsInfo;
			objgxpl_addspecialfields.AV16OutputType = aP3_OutputType;
			objgxpl_addspecialfields.AV17TranslationType = aP4_TranslationType;
			objgxpl_addspecialfields.context.SetSubmitInitialConfig(context);
			objgxpl_addspecialfields.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objgxpl_addspecialfields));
			aP0_Fields=this.AV9Fields;
			aP1_Recordset=this.AV14Recordset;
			aP2_SpecialFieldsInfo=this.AV13SpecialFieldsInfo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_addspecialfields)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Round-tripping through JSON fills the working collection with the real field names,
			// so the steps below extend their own list rather than Realfieldnames.
			AV15AllFieldNames.FromJSonString(AV14Recordset.gxTpr_Realfieldnames.ToJSonString(false), null);
			if ( AV13SpecialFieldsInfo.gxTpr_Groupingfieldsinfo.Count > 0 )
			{
				// Group-by fields are added first, so any quantity field comes after them in both
				// the field list and the name list.
				new QueryViewer.Services.gxpl_makegroupbyfields(context ).execute( ref AV9Fields, ref AV13SpecialFieldsInfo, AV16OutputType, ref AV15AllFieldNames, AV17TranslationType) ;
			}
			if ( AV13SpecialFieldsInfo.gxTpr_Quantityfieldneeded )
			{
				new QueryViewer.Services.gxpl_makequantityfield(context ).execute( ref AV9Fields, ref AV15AllFieldNames) ;
			}
			// Allfieldnames is replaced only when a step may have added names; otherwise the
			// recordset keeps its current list.
			if ( ( AV13SpecialFieldsInfo.gxTpr_Groupingfieldsinfo.Count > 0 ) || AV13SpecialFieldsInfo.gxTpr_Quantityfieldneeded )
			{
				AV14Recordset.gxTpr_Allfieldnames = AV15AllFieldNames;
			}
			// The settings are always stored, including any changes the group-by step made through
			// its ref argument.
			AV14Recordset.gxTpr_Specialfieldsinfo = AV13SpecialFieldsInfo;
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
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

		/// <summary>
		/// AV15AllFieldNames is a fresh, empty collection on each run, before it is filled from the
		/// JSON copy.
		/// </summary>
		public override void initialize( )
		{
			AV15AllFieldNames = new GeneXus.Utils.GxSimpleCollection<String>();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
		private string AV16OutputType ;
		private string AV17TranslationType ;
		private GXBaseCollection<Sdtgxpl_Field> aP0_Fields ;
		private Sdtgxpl_Recordset aP1_Recordset ;
		private Sdtgxpl_SpecialFieldsInfo aP2_SpecialFieldsInfo ;
		private GeneXus.Utils.GxSimpleCollection<String> AV15AllFieldNames ;
		private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
		private Sdtgxpl_Recordset AV14Recordset ;
		private Sdtgxpl_SpecialFieldsInfo AV13SpecialFieldsInfo ;
	}

}
