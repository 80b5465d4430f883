/*
 * Tells whether a field offers grouping options. Special fields never do; any other field does
 * only when its type code is "D" or "T". The answer comes back through the out parameter of
 * execute or as the return value of executeUdp.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace QueryViewer.Services
{
	public class gxpl_hasgroupingoptions : GXProcedure
	{
		public gxpl_hasgroupingoptions( )
		{
			/* Constructor for console application type import */
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Runs inside the caller's context, leaving its connections open when cleanup finishes.
		/// </summary>
		public gxpl_hasgroupingoptions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Field aP0_Field ,
				    out bool aP1_HasGroupingOptions )
		{
			this.AV8Field = aP0_Field;
			this.AV9HasGroupingOptions = false ;
			initialize();
			executePrivate();
			aP1_HasGroupingOptions=this.AV9HasGroupingOptions;
		}

		public bool executeUdp( Sdtgxpl_Field aP0_Field )
		{
			execute(aP0_Field, out aP1_HasGroupingOptions);
			return AV9HasGroupingOptions ;
		}

		public void executeSubmit( Sdtgxpl_Field aP0_Field ,
				    out bool aP1_HasGroupingOptions )
		{
			gxpl_hasgroupingoptions objgxpl_hasgroupingoptions;
			objgxpl_hasgroupingoptions = new gxpl_hasgroupingoptions();
			objgxpl_hasgroupingoptions.AV8Field = aP0_Field;
			objgxpl_hasgroupingoptions.AV9HasGroupingOptions = false ;
			objgxpl_hasgroupingoptions.context.SetSubmitInitialConfig(context);
			objgxpl_hasgroupingoptions.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_hasgroupingoptions);
			aP1_HasGroupingOptions=this.AV9HasGroupingOptions;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_hasgroupingoptions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The special-field test comes first, so a special field with type "D" or "T" still
			// gets false.
			if ( AV8Field.gxTpr_Isspecialfield )
			{
				AV9HasGroupingOptions = false;
			}
			else
			{
				// Only the two codes "D" and "T" qualify; every other type code, numeric or
				// character, gives false.
				AV9HasGroupingOptions = StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "D")==0 || StringUtil.StrCmp(AV8Field.gxTpr_Gxtype, "T")==0;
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
			context.Gx_err = 0;
		}

		private bool AV9HasGroupingOptions ;
		private bool aP1_HasGroupingOptions ;
		private Sdtgxpl_Field AV8Field ;
	}

}
