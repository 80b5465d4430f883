/*
 * Holds one read cursor that looks up a Parametr row by table, parameter and index, and returns
 * that row's ParValorFe date. The static def is filled on the first getCursors call, and
 * getResults copies the four selected columns into the caller's buffers, in order.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pparlf__default : DataStoreHelperBase, IDataStoreHelper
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
			  Object[] prmP000M2;
			   // The values passed in must follow this order: table and parameter, both
			   // 10-character NChar, then the Int16 index.
			   prmP000M2 = new Object[] {
			  new ParDef("@ParTabla",GXType.NChar,10,0) ,
			  new ParDef("@ParParamet",GXType.NChar,10,0) ,
			  new ParDef("@ParIndice",GXType.Int16,3,0)
			  };
			  def= new CursorDef[] {
				  new CursorDef("P000M2", "SELECT [ParTabla], [ParParamet], [ParIndice], [ParValorFe] FROM [Parametr] WITH (NOLOCK) WHERE [ParTabla] = @ParTabla and [ParParamet] = @ParParamet and [ParIndice] = @ParIndice ORDER BY [ParTabla], [ParParamet], [ParIndice] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000M2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// The text columns are read at width 10 to match their parameters. Column 4 is
				// read with getGXDate into a DateTime buffer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					return;
			}
		}

	}

}
