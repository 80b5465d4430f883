/*
 * Collects, for each translatable field, the position of that field's data field name within a
 * list of all field names. Fields are visited in collection order, so the result holds one index
 * per translatable field, in the same order; non-translatable fields add nothing. execute and
 * executeUdp hand back the resulting int collection, and executeSubmit repeats the work on a pool
 * thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace QueryViewer.Services
{
	public class gxpl_gettranslatablefieldnameindexes : GXProcedure
	{
		public gxpl_gettranslatablefieldnameindexes( )
		{
			/* Constructor for console application type import */
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_gettranslatablefieldnameindexes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
				    GxSimpleCollection<String> aP1_AllFieldNames ,
				    out GxSimpleCollection<int> aP2_FieldNameIndexes )
		{
			this.AV8Fields = aP0_Fields;
			this.AV11AllFieldNames = aP1_AllFieldNames;
			// A new output collection is created for every call, so indexes from an earlier call
			// are not shared with this result.
			this.AV9FieldNameIndexes = new GxSimpleCollection<int>() ;
			initialize();
			executePrivate();
			aP2_FieldNameIndexes=this.AV9FieldNameIndexes;
		}

		public GxSimpleCollection<int> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
												   GxSimpleCollection<String> aP1_AllFieldNames )
		{
			execute(aP0_Fields, aP1_AllFieldNames, out aP2_FieldNameIndexes);
			return AV9FieldNameIndexes ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
				    GxSimpleCollection<String> aP1_AllFieldNames ,
				    out GxSimpleCollection<int> aP2_FieldNameIndexes )
		{
			gxpl_gettranslatablefieldnameindexes objgxpl_gettranslatablefieldnameindexes;
			objgxpl_gettranslatablefieldnameindexes = new gxpl_gettranslatablefieldnameindexes();
			objgxpl_gettranslatablefieldnameindexes.AV8Fields = aP0_Fields;
			objgxpl_gettranslatablefieldnameindexes.AV11AllFieldNames = aP1_AllFieldNames;
			objgxpl_gettranslatablefieldnameindexes.AV9FieldNameIndexes = new GxSimpleCollection<int>() ;
			objgxpl_gettranslatablefieldnameindexes.context.SetSubmitInitialConfig(context);
			objgxpl_gettranslatablefieldnameindexes.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_gettranslatablefieldnameindexes);
			aP2_FieldNameIndexes=this.AV9FieldNameIndexes;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_gettranslatablefieldnameindexes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Clearing first guarantees that the result holds only the indexes found in this pass.
			AV9FieldNameIndexes.Clear();
			AV14GXV1 = 1;
			// The loop walks the fields collection by 1-based item number, from 1 up to its Count.
			while ( AV14GXV1 <= AV8Fields.Count )
			{
				AV10Field = ((Sdtgxpl_Field)AV8Fields.Item(AV14GXV1));
				// Example: fields Country (translatable), Amount (not translatable) and City
				// (translatable) give two indexes, the first for Country and the second for City.
				if ( AV10Field.gxTpr_Istranslatable )
				{
					// The value stored is whatever IndexOf returns for the data field name, and it
					// is added even if that name is absent from the list. Two translatable fields
					// with the same data field each add the same index.
					AV9FieldNameIndexes.Add(AV11AllFieldNames.IndexOf(AV10Field.gxTpr_Datafield), 0);
				}
				AV14GXV1 = (int)(AV14GXV1+1);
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
			AV9FieldNameIndexes = new GxSimpleCollection<int>();
			// This placeholder field is replaced by each item as the loop visits it.
			AV10Field = new Sdtgxpl_Field(context);
			context.Gx_err = 0;
		}

		private int AV14GXV1 ;
		private GxSimpleCollection<int> AV9FieldNameIndexes ;
		private GxSimpleCollection<int> aP2_FieldNameIndexes ;
		private GxSimpleCollection<String> AV11AllFieldNames ;
		private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
		private Sdtgxpl_Field AV10Field ;
	}

}
