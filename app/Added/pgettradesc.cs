// Project procedure pgettradesc (absent from every part): gives the description of a work type (Trabajos), written from its callers (041).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// TraDesc is the description of work type TraId (Trabajos); empty when there is none.
	/// </summary>
	public class pgettradesc : GXProcedure
	{
		public pgettradesc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pgettradesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_TraId ,
		                     out string aP1_TraDesc )
		{
			this.A129TraId = aP0_TraId;
			this.AV8TraDesc = "" ;
			initialize();
			executePrivate();
			aP1_TraDesc=this.AV8TraDesc;
		}

		void executePrivate( )
		{
			AV8TraDesc = "";
			/* Using cursor P00HH2 */
			pr_default.execute(0, new Object[] {A129TraId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A130TraDesc = P00HH2_A130TraDesc[0];
				AV8TraDesc = A130TraDesc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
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
			P00HH2_A129TraId = new short[1] ;
			P00HH2_A130TraDesc = new string[] {""} ;
			A130TraDesc = "";
			pr_default = new DataStoreProvider(context, new pgettradesc__default(),
				new Object[][] {
					new Object[] {
					P00HH2_A129TraId, P00HH2_A130TraDesc
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A129TraId ;
		private string AV8TraDesc ;
		private string A130TraDesc ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00HH2_A129TraId ;
		private string[] P00HH2_A130TraDesc ;
	}

	public class pgettradesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00HH2;
				prmP00HH2 = new Object[] {
				new ParDef("@TraId",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HH2", "SELECT [TraId], [TraDesc] FROM [Trabajos] WITH (NOLOCK) WHERE [TraId] = @TraId ORDER BY [TraId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HH2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					return;
			}
		}

	}

}
