/*
 * Defines the single cursor P002N2, which reads the HorMarca row whose HMId equals one Int16
 * parameter, and copies its 49 columns into buffer arrays. getCursors builds the shared definition
 * on first use and wraps it in a ForEachCursor. getResults fills the buffers, and parameter
 * binding is left to the base class. The buffers hold 57 slots because eight columns also store a
 * null flag. Their layout must match, slot by slot and type by type, the arrays registered with
 * the provider.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pleehorario__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built once, then shared by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor [] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor [] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
			// Index 0 is the only cursor, the one getResults handles as case 0.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// Skips rebuilding when a definition already exists, so later calls reuse the same
			// CursorDef.
			if ( def == null )
			{
				Object[] prmP002N2;
				 prmP002N2 = new Object[] {
				new ParDef("@AV10HMId",GXType.Int16,4,0)
				};
				// The NOLOCK hint reads without shared locks, so uncommitted changes can be
				// returned. HMDesc is read with length 20 and HMHsExtAnt with length 1.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P002N2", "SELECT [HMId], [HMDesc], [HMInactivo], [HMDNDuraci], [HMDPDuraci], [HMDPMinimo], [HMHsExtMin], [HMTolDesPa], [HMUnidadCo], [HMRedondeo], [HMHUnComHE], [HMRedHExt], [HMHUnComHN], [HMRedHENoc], [HMHUnComFa], [HMRedHFalt], [HMHUnComNo], [HMRedHNoc], [HMHUnComTa], [HMRedHTard], [HMRedApliD], [HMHsExtAnt], [HMHRRedond], [HMHRAjuste], [HMUnConDPT], [HMRedDPT], [HMUnComHDE], [HMRedHDE], [HMConDiaFa], [HMConHsFal], [HMCantHsDi], [HMConHENoc], [HMConHExtr], [HMConHNoc], [HMConHNor], [HMConJorna], [HMFinHNoc], [HMIniHNoc], [HMTolEntra], [HMTolSalid], [HMIgMarInt], [HMHsExtCum], [HMHIng1], [HMHSal1], [HMHIng2], [HMHSal2], [HMHsExtras], [HMMinHNoc], [HMNocCompl] FROM [HorMarca] WITH (NOLOCK) WHERE [HMId] = @AV10HMId ORDER BY [HMId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Up to column 28, column n goes to buf[n-1]. Columns 29, 30, 32 to 36 and 42 each
				// write their wasNull flag into the next slot, which shifts every later slot by
				// one. So column 31 lands in buf[32], column 42 in buf[48] with its flag in
				// buf[49], and column 49 in buf[56].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((decimal[]) buf[10])[0] = rslt.getDecimal(11);
					((short[]) buf[11])[0] = rslt.getShort(12);
					((decimal[]) buf[12])[0] = rslt.getDecimal(13);
					((short[]) buf[13])[0] = rslt.getShort(14);
					((decimal[]) buf[14])[0] = rslt.getDecimal(15);
					((short[]) buf[15])[0] = rslt.getShort(16);
					((decimal[]) buf[16])[0] = rslt.getDecimal(17);
					((short[]) buf[17])[0] = rslt.getShort(18);
					((decimal[]) buf[18])[0] = rslt.getDecimal(19);
					((short[]) buf[19])[0] = rslt.getShort(20);
					((short[]) buf[20])[0] = rslt.getShort(21);
					((string[]) buf[21])[0] = rslt.getString(22, 1);
					((short[]) buf[22])[0] = rslt.getShort(23);
					((decimal[]) buf[23])[0] = rslt.getDecimal(24);
					((decimal[]) buf[24])[0] = rslt.getDecimal(25);
					((short[]) buf[25])[0] = rslt.getShort(26);
					((decimal[]) buf[26])[0] = rslt.getDecimal(27);
					((short[]) buf[27])[0] = rslt.getShort(28);
					((short[]) buf[28])[0] = rslt.getShort(29);
					((bool[]) buf[29])[0] = rslt.wasNull(29);
					((short[]) buf[30])[0] = rslt.getShort(30);
					((bool[]) buf[31])[0] = rslt.wasNull(30);
					((decimal[]) buf[32])[0] = rslt.getDecimal(31);
					((short[]) buf[33])[0] = rslt.getShort(32);
					((bool[]) buf[34])[0] = rslt.wasNull(32);
					((short[]) buf[35])[0] = rslt.getShort(33);
					((bool[]) buf[36])[0] = rslt.wasNull(33);
					((short[]) buf[37])[0] = rslt.getShort(34);
					((bool[]) buf[38])[0] = rslt.wasNull(34);
					((short[]) buf[39])[0] = rslt.getShort(35);
					((bool[]) buf[40])[0] = rslt.wasNull(35);
					((short[]) buf[41])[0] = rslt.getShort(36);
					((bool[]) buf[42])[0] = rslt.wasNull(36);
					((decimal[]) buf[43])[0] = rslt.getDecimal(37);
					((decimal[]) buf[44])[0] = rslt.getDecimal(38);
					((decimal[]) buf[45])[0] = rslt.getDecimal(39);
					((decimal[]) buf[46])[0] = rslt.getDecimal(40);
					((decimal[]) buf[47])[0] = rslt.getDecimal(41);
					((short[]) buf[48])[0] = rslt.getShort(42);
					((bool[]) buf[49])[0] = rslt.wasNull(42);
					((decimal[]) buf[50])[0] = rslt.getDecimal(43);
					((decimal[]) buf[51])[0] = rslt.getDecimal(44);
					((decimal[]) buf[52])[0] = rslt.getDecimal(45);
					((decimal[]) buf[53])[0] = rslt.getDecimal(46);
					((decimal[]) buf[54])[0] = rslt.getDecimal(47);
					((decimal[]) buf[55])[0] = rslt.getDecimal(48);
					((short[]) buf[56])[0] = rslt.getShort(49);
					// Any cursor number other than 0 leaves the buffers untouched.
					break;
			}
		}

		/// <summary>
		/// Explicit interface implementation that hands the binding of cursor parameters to
		/// DataStoreHelperBase.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                                                 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
