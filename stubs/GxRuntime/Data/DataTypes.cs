// Stand-in for the runtime's cursor parameter definitions: GXType, ParDef, GxErrorMask, GxCacheFrequency.
using System;

namespace GeneXus.Data.NTier
{
	public enum GXType
	{
		Char, NChar, VarChar, NVarChar, LongVarChar, Int16, Int32, Decimal, Number, Date, DateTime, Boolean
	}

	public static class GxErrorMask
	{
		public const int GX_NOMASK = 0;
		public const int GX_MASKLOOPLOCK = 4;
	}

	public enum GxCacheFrequency
	{
		OFF = 0
	}

	/// <summary>One parameter of a cursor: name as the SQL writes it, type, length, decimals.
	/// A Nullable parameter takes two values from the argument array: the null flag, then the value.</summary>
	public class ParDef
	{
		public string Name;
		public GXType Type;
		public int Length;
		public int Decimals;
		public bool Nullable { get; set; }

		public ParDef(string name, GXType type, int length, int decimals)
		{
			Name = name;
			Type = type;
			Length = length;
			Decimals = decimals;
		}

		internal string BareName
		{
			get { return Name.TrimStart('@', ':'); }
		}

		internal bool IsChar
		{
			get { return Type == GXType.Char || Type == GXType.NChar || Type == GXType.VarChar || Type == GXType.NVarChar || Type == GXType.LongVarChar; }
		}
	}
}
