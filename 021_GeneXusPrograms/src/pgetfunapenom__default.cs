/*
 * Defines the one read cursor that looks up a Funciona row by FunId and copies its FunId and
 * FunApeNom columns into buffers supplied by the caller.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System;
namespace GeneXus.Programs
{
	public class pgetfunapenom__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P004A2", "SELECT [FunId], [FunApeNom] FROM [Funciona] WITH (NOLOCK) WHERE [FunId] = @FunId ORDER BY [FunId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new ParDef("@FunId", GXType.Int32,9,0)
					}, 1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 fills buf[0] as an int array and buf[1] as a string array; column 2
					// is read at a length of 35.
					case 0 :
						((int[])buf[0])[0] = rslt.getInt(1);
						((String[])buf[1])[0] = rslt.getString(2, 35);
						break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			// The explicit interface member forwards to the base class's setParameters.
			setParameters( cursor, stmt, parms);
		}

	}

}
