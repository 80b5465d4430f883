/*
 * Flattens a nested struct of items into one row of column values ordered by a field list. Each
 * simple item adds one value, taken from its value list at the item's current position, or a null
 * when that position is past the end. The value goes to the column whose index gxpl_getfieldindex
 * returns for the item's dotted name. Each struct item is handled by calling this same procedure
 * on its current child struct, with the name prefix extended by the item name and a dot, so every
 * level adds to the same Columns collection passed by ref.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_sdtstructtocolumns : GXProcedure
	{
		private int AV17GXV1 ;
		private int AV13FieldIndex ;
		private int GXt_int1 ;
		private string AV14NamePrefix ;
		private GXBaseCollection<Sdtgxpl_Value> aP3_Columns ;
		private GXBaseCollection<Sdtgxpl_Value> AV8Columns ;
		private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
		private Sdtgxpl_Value AV12Value ;
		private Sdtgxpl_SDTItem AV10SDTItem ;
		private Sdtgxpl_SDTStruct AV11SDTStruct ;

		public gxpl_sdtstructtocolumns( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_sdtstructtocolumns( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_SDTStruct aP0_SDTStruct ,
							 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
							 string aP2_NamePrefix ,
							 ref GXBaseCollection<Sdtgxpl_Value> aP3_Columns )
		{
			this.AV11SDTStruct = aP0_SDTStruct;
			this.AV9Fields = aP1_Fields;
			this.AV14NamePrefix = aP2_NamePrefix;
			// The caller's collection object is used directly, so values added here, including
			// those added by recursive calls, appear in it.
			this.AV8Columns = aP3_Columns;
			initialize();
			executePrivate();
			aP3_Columns=this.AV8Columns;
		}

		public GXBaseCollection<Sdtgxpl_Value> executeUdp( Sdtgxpl_SDTStruct aP0_SDTStruct ,
														   GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
														   string aP2_NamePrefix )
		{
			execute(aP0_SDTStruct, aP1_Fields, aP2_NamePrefix, ref aP3_Columns);
			return AV8Columns ;
		}

		public void executeSubmit( Sdtgxpl_SDTStruct aP0_SDTStruct ,
								   GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
								   string aP2_NamePrefix ,
								   ref GXBaseCollection<Sdtgxpl_Value> aP3_Columns )
		{
			gxpl_sdtstructtocolumns objgxpl_sdtstructtocolumns;
			objgxpl_sdtstructtocolumns = new gxpl_sdtstructtocolumns();
			objgxpl_sdtstructtocolumns.AV11SDTStruct = aP0_SDTStruct;
			objgxpl_sdtstructtocolumns.AV9Fields = aP1_Fields;
			objgxpl_sdtstructtocolumns.AV14NamePrefix = aP2_NamePrefix;
			objgxpl_sdtstructtocolumns.AV8Columns = aP3_Columns;
			objgxpl_sdtstructtocolumns.context.SetSubmitInitialConfig(context);
			objgxpl_sdtstructtocolumns.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_sdtstructtocolumns);
			aP3_Columns=this.AV8Columns;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_sdtstructtocolumns)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV17GXV1 = 1 ;
			// Items are read from position 1 up to Count.
			while ( AV17GXV1 <= AV11SDTStruct.gxTpr_Items.Count )
			{
				AV10SDTItem = ((Sdtgxpl_SDTItem)AV11SDTStruct.gxTpr_Items.Item(AV17GXV1));
				// A current position of 0 is treated as 1. The item is changed in place, so the
				// caller's struct keeps the 1.
				if ( AV10SDTItem.gxTpr_Curentitem == 0 )
				{
					AV10SDTItem.gxTpr_Curentitem = 1;
				}
				if ( AV10SDTItem.gxTpr_Issimpleitem )
				{
					AV12Value = new Sdtgxpl_Value(context);
					// Past the end of Simplecol the value is marked null rather than raising an
					// error. For a list of 2 and a current item of 3, a null value is added.
					if ( AV10SDTItem.gxTpr_Curentitem <= AV10SDTItem.gxTpr_Simplecol.Count )
					{
						AV12Value.gxTpr_Value = AV10SDTItem.gxTpr_Simplecol.GetString(AV10SDTItem.gxTpr_Curentitem);
						AV12Value.gxTpr_Isnull = false;
					}
					else
					{
						AV12Value.gxTpr_Isnull = true;
					}
					GXt_int1 = AV13FieldIndex;
					// The lookup name is the prefix plus the item name, so prefix "Order." and
					// item "Id" give "Order.Id".
					new QueryViewer.Services.gxpl_getfieldindex(context ).execute(  AV9Fields,  AV14NamePrefix+AV10SDTItem.gxTpr_Name, out  GXt_int1) ;
					AV13FieldIndex = GXt_int1;
					// The following Add appends, so the value lands at FieldIndex only when Count
					// is FieldIndex-1. For example, with FieldIndex 4 and one existing column,
					// gxpl_fillwithnulls is called with the target count 3 before the add.
					if ( AV8Columns.Count != AV13FieldIndex - 1 )
					{
						new QueryViewer.Services.data.recordset.gxpl_fillwithnulls(context ).execute( ref  AV8Columns,  AV13FieldIndex-1) ;
					}
					AV8Columns.Add(AV12Value, 0);
				}
				else
				{
					// When the current position is past the end of Structcol, that struct item
					// adds nothing to the row.
					if ( AV10SDTItem.gxTpr_Curentitem <= AV10SDTItem.gxTpr_Structcol.Count )
					{
						// The recursive call shares this context, so its cleanup does not close
						// connections.
						new QueryViewer.Services.data.recordset.gxpl_sdtstructtocolumns(context ).execute( ((Sdtgxpl_SDTStruct)AV10SDTItem.gxTpr_Structcol.Item(AV10SDTItem.gxTpr_Curentitem)),  AV9Fields,  AV14NamePrefix+AV10SDTItem.gxTpr_Name+".", ref  AV8Columns) ;
					}
				}
				AV17GXV1 = (int)(AV17GXV1+1);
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
			AV10SDTItem = new Sdtgxpl_SDTItem(context);
			AV12Value = new Sdtgxpl_Value(context);
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

	}

}
