// Project procedure pparlb (absent from every part): reads the binary value of a setting (Parametr.ParBinario) into a temporary file, written from its caller.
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
	/// Writes the binary value (a text document such as a mail template) of setting ParTabla /
	/// ParParamet, index 0, to &lt;temp folder&gt;/ParTabla_ParParamet.ext, ext being the
	/// setting's character value, and returns the file's path and ext with ret 0. With no row or
	/// an empty value: path "" and ret 1.
	/// </summary>
	public class pparlb : GXProcedure
	{
		public pparlb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		public pparlb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_ParTabla ,
		                     string aP1_ParParamet ,
		                     out string aP2_Archivo ,
		                     out string aP3_Ext ,
		                     out short aP4_ret )
		{
			this.AV8ParTabla = aP0_ParTabla;
			this.AV9ParParamet = aP1_ParParamet;
			this.AV10Archivo = "" ;
			this.AV11Ext = "" ;
			this.AV12ret = 0 ;
			initialize();
			executePrivate();
			aP2_Archivo=this.AV10Archivo;
			aP3_Ext=this.AV11Ext;
			aP4_ret=this.AV12ret;
		}

		void executePrivate( )
		{
			AV12ret = 1;
			AV10Archivo = "";
			AV11Ext = "";
			/* Using cursor P00PB2 */
			pr_default.execute(0, new Object[] {AV8ParTabla, AV9ParParamet, AV13ParIndice});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1ParValorCa = P00PB2_A1ParValorCa[0];
				A2ParBinario = P00PB2_A2ParBinario[0];
				n2ParBinario = P00PB2_n2ParBinario[0];
				if ( ! n2ParBinario && ! String.IsNullOrEmpty(A2ParBinario) )
				{
					AV11Ext = StringUtil.Trim( A1ParValorCa);
					new gettemp(context ).execute( out  AV14Temp) ;
					AV15Directory.Source = AV14Temp;
					if ( ! AV15Directory.Exists() )
					{
						AV15Directory.Create();
					}
					AV16File.Source = AV14Temp + "/" + StringUtil.Trim( AV8ParTabla) + "_" + StringUtil.Trim( AV9ParParamet) + "." + AV11Ext;
					AV16File.WriteAllText(A2ParBinario, "");
					if ( AV16File.ErrCode == 0 )
					{
						AV10Archivo = AV16File.GetAbsoluteName();
						AV12ret = 0;
					}
				}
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
			AV13ParIndice = 0;
			AV14Temp = "";
			AV15Directory = new GxDirectory(context.GetPhysicalPath());
			AV16File = new GxFile(context.GetPhysicalPath());
			A1ParValorCa = "";
			A2ParBinario = "";
			P00PB2_A1ParValorCa = new string[] {""} ;
			P00PB2_A2ParBinario = new string[] {""} ;
			P00PB2_n2ParBinario = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pparlb__default(),
				new Object[][] {
					new Object[] {
					P00PB2_A1ParValorCa, P00PB2_A2ParBinario, P00PB2_n2ParBinario
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12ret ;
		private short AV13ParIndice ;
		private string AV8ParTabla ;
		private string AV9ParParamet ;
		private string AV10Archivo ;
		private string AV11Ext ;
		private string AV14Temp ;
		private string A1ParValorCa ;
		private string A2ParBinario ;
		private bool n2ParBinario ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00PB2_A1ParValorCa ;
		private string[] P00PB2_A2ParBinario ;
		private bool[] P00PB2_n2ParBinario ;
		private GxDirectory AV15Directory ;
		private GxFile AV16File ;
	}

	public class pparlb__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PB2;
				prmP00PB2 = new Object[] {
				new ParDef("@ParTabla",GXType.VarChar,10,0) ,
				new ParDef("@ParParamet",GXType.VarChar,10,0) ,
				new ParDef("@ParIndice",GXType.Int16,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00PB2", "SELECT [ParValorCa], CONVERT(varchar(8000), [ParBinario]) FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PB2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
