// Project data-store helper prwconfiguracion__default (absent from every part): the cursors of prwconfiguracion, written from its buffers and parameters.
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor 0 reads the company configuration row, cursor 1 reads it for update and cursor 2
	/// rewrites it by its key CfId.
	/// </summary>
	public class prwconfiguracion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003P2;
				prmP003P2 = new Object[] {
				};
				Object[] prmP003P3;
				prmP003P3 = new Object[] {
				};
				Object[] prmP003P4;
				prmP003P4 = new Object[] {
				new ParDef("@CfBPS",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("@CfCIUU",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@CfDigContr",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@CfEmpresa",GXType.NChar,50,0){Nullable=true} ,
				new ParDef("@CfFchCierr",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@CfRedE",GXType.Decimal,10,2){Nullable=true} ,
				new ParDef("@CfRedLicen",GXType.Decimal,10,2){Nullable=true} ,
				new ParDef("@CfRedLinea",GXType.Decimal,10,2){Nullable=true} ,
				new ParDef("@CfRedN",GXType.Decimal,10,2){Nullable=true} ,
				new ParDef("@CfRedRCon",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CfRUC",GXType.NChar,15,0){Nullable=true} ,
				new ParDef("@CfCopiasAu",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@CfId",GXType.Int16,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P003P2", "SELECT TOP 1 [CfId], [CfBPS], [CfCIUU], [CfDigContr], [CfEmpresa], [CfFchCierr], [CfRedE], [CfRedLicen], [CfRedLinea], [CfRedN], [CfRedRCon], [CfRUC], [CfCopiasAu] FROM [Configur] WITH (NOLOCK) ORDER BY [CfId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003P2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003P3", "SELECT TOP 1 [CfId], [CfBPS], [CfCIUU], [CfDigContr], [CfEmpresa], [CfFchCierr], [CfRedE], [CfRedLicen], [CfRedLinea], [CfRedN], [CfRedRCon], [CfRUC], [CfCopiasAu] FROM [Configur] WITH (UPDLOCK) ORDER BY [CfId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003P3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003P4", "UPDATE [Configur] SET [CfBPS]=@CfBPS, [CfCIUU]=@CfCIUU, [CfDigContr]=@CfDigContr, [CfEmpresa]=@CfEmpresa, [CfFchCierr]=@CfFchCierr, [CfRedE]=@CfRedE, [CfRedLicen]=@CfRedLicen, [CfRedLinea]=@CfRedLinea, [CfRedN]=@CfRedN, [CfRedRCon]=@CfRedRCon, [CfRUC]=@CfRUC, [CfCopiasAu]=@CfCopiasAu  WHERE [CfId] = @CfId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003P4)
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
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 10);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 50);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((decimal[]) buf[11])[0] = rslt.getDecimal(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((decimal[]) buf[13])[0] = rslt.getDecimal(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((decimal[]) buf[15])[0] = rslt.getDecimal(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((decimal[]) buf[17])[0] = rslt.getDecimal(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((short[]) buf[19])[0] = rslt.getShort(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 15);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getString(13, 1);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					return;
			}
		}

	}

}
