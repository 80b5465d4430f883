// Project procedure limpiatmp (absent from every part; only its helper limpiatmp__default is in 018): clears old temporary files, written from its callers.
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Deletes the files of the application's temporary folder (gettemp, where exports are written)
	/// that are older than a day. fennovan runs it in the background (executeSubmit) on every visit,
	/// so a file that cannot be deleted is left for a later run.
	/// </summary>
	public class limpiatmp : GXProcedure
	{
		public limpiatmp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public limpiatmp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			limpiatmp objlimpiatmp;
			objlimpiatmp = new limpiatmp();
			objlimpiatmp.context.SetSubmitInitialConfig(context);
			objlimpiatmp.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objlimpiatmp);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((limpiatmp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV8tmp;
			new gettemp(context ).execute( out  GXt_char1) ;
			AV8tmp = GXt_char1;
			AV9Limite = DateTime.Now.AddDays(-1);
			if ( Directory.Exists( AV8tmp) )
			{
				foreach ( string AV10Archivo in Directory.GetFiles( AV8tmp) )
				{
					try
					{
						if ( File.GetLastWriteTime( AV10Archivo) < AV9Limite )
						{
							File.Delete( AV10Archivo);
						}
					}
					catch ( IOException )
					{
					}
					catch ( UnauthorizedAccessException )
					{
					}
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8tmp = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new limpiatmp__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private string AV8tmp ;
		private string GXt_char1 ;
		private DateTime AV9Limite ;
		private IDataStoreProvider pr_default ;
	}

}
