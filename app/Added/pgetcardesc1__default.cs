// Project data-store helper pgetcardesc1__default (absent from every part): the cursor of pgetcardesc1 (041), written from its buffers and parameter.
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor 0 reads the position (Cargos) with the given CarId: its code and its description
	/// CarDesc1 (nullable).
	/// </summary>
	public class pgetcardesc1__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP004B2;
				prmP004B2 = new Object[] {
				new ParDef("@CarId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P004B2", "SELECT [CarId], [CarDesc1] FROM [Cargos] WITH (NOLOCK) WHERE [CarId] = @CarId ORDER BY [CarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B2,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
