// Stand-in for the runtime's data store provider (IDataStoreProvider, IFieldGetter, IFieldSetter, DataStoreUtil).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
	public interface IDataStoreProvider
	{
		void execute(int cursor);
		void execute(int cursor, Object[] parms);
		void readNext(int cursor);
		int getStatus(int cursor);
		void close(int cursor);
		void dynParam(int cursor, Object[] dynConstraints);
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		IGxContext context;
		IDataStoreHelper helper;
		Object[][] buffers;
		ICursor[] cursors;
		Object[][] dynConstraints;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers ?? new Object[0][];
			cursors = helper.getCursors();
			dynConstraints = new Object[cursors.Length][];
		}

		internal GxDataStore DataStore
		{
			get { return (GxDataStore)context.GetDataStore(((DataStoreHelperBase)helper).getDataStoreName()); }
		}

		/// <summary>Keeps the constraint values ({values, types}) that the helper's
		/// getDynamicStatement builds the cursor's SQL from.</summary>
		public void dynParam(int cursor, Object[] dynConstraints)
		{
			this.dynConstraints[cursor] = dynConstraints != null && dynConstraints.Length > 0 ? (Object[])dynConstraints[0] : new Object[0];
		}

		public void execute(int cursor)
		{
			execute(cursor, null);
		}

		public void execute(int cursor, Object[] parms)
		{
			Cursor c = (Cursor)cursors[cursor];
			string sql = c.Def.Stmt;
			short[] skip = null;
			if (c.Def.IsDynamic || dynConstraints[cursor] != null)
			{
				Object[] dyn = ((DataStoreHelperBase)helper).getDynamicStatement(cursor, context, dynConstraints[cursor]);
				if (dyn != null)
				{
					sql = (string)dyn[0];
					if (dyn.Length > 1)
						skip = dyn[1] as short[];
				}
			}
			FieldSetter setter = new FieldSetter(c.Def.Parms);
			if (c.Def.Parms.Length > 0)
				helper.setParameters(cursor, setter, parms ?? new Object[0]);
			c.Position = 0;
			c.Status = DataStore.Run(sql, setter, skip, c is UpdateCursor, out c.Rows);
			Fetched(cursor, c);
		}

		public void readNext(int cursor)
		{
			Cursor c = (Cursor)cursors[cursor];
			c.Position++;
			Fetched(cursor, c);
		}

		void Fetched(int cursor, Cursor c)
		{
			if (c is UpdateCursor)
				return;
			if (c.Status != 0 && c.Status != 101)
				return;
			object[] row = c.Current;
			if (row == null)
			{
				c.Status = 101;
				return;
			}
			c.Status = 0;
			helper.getResults(cursor, new FieldGetter(row), cursor < buffers.Length ? buffers[cursor] : null);
		}

		public int getStatus(int cursor)
		{
			return ((Cursor)cursors[cursor]).Status;
		}

		public void close(int cursor)
		{
			((Cursor)cursors[cursor]).Rows = null;
		}
	}

	public interface IFieldGetter
	{
		short getShort(int id);
		int getInt(int id);
		long getLong(int id);
		decimal getDecimal(int id);
		double getDouble(int id);
		bool getBool(int id);
		string getString(int id, int size);
		string getVarchar(int id);
		string getLongVarchar(int id);
		DateTime getDate(int id);
		DateTime getGXDate(int id);
		DateTime getGXDateTime(int id);
		bool wasNull(int id);
	}

	public interface IFieldSetter
	{
		void SetParameter(int id, object value);
		void setParameter(int id, object value);
		void setNull(int id, SqlDbType type);
	}

	/// <summary>Reads the columns (1-based) of the current row as the generated code's types. Char
	/// results are padded (or cut) to the declared length; the empty date 1753-01-01 reads as the
	/// empty date of the code (DateTime.MinValue).</summary>
	internal class FieldGetter : IFieldGetter
	{
		object[] row;

		internal FieldGetter(object[] row)
		{
			this.row = row;
		}

		object Value(int id)
		{
			object v = row[id - 1];
			return v is DBNull ? null : v;
		}

		public bool wasNull(int id)
		{
			return Value(id) == null;
		}

		public short getShort(int id)
		{
			object v = Value(id);
			return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture);
		}

		public int getInt(int id)
		{
			object v = Value(id);
			return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
		}

		public long getLong(int id)
		{
			object v = Value(id);
			return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture);
		}

		public decimal getDecimal(int id)
		{
			object v = Value(id);
			return v == null ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
		}

		public double getDouble(int id)
		{
			object v = Value(id);
			return v == null ? 0 : Convert.ToDouble(v, CultureInfo.InvariantCulture);
		}

		public bool getBool(int id)
		{
			object v = Value(id);
			if (v == null)
				return false;
			if (v is string)
				return (string)v == "1" || string.Equals((string)v, "true", StringComparison.OrdinalIgnoreCase);
			return Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
		}

		public string getString(int id, int size)
		{
			string s = getVarchar(id);
			return s.Length > size ? s.Substring(0, size) : s.PadRight(size);
		}

		public string getVarchar(int id)
		{
			object v = Value(id);
			if (v == null)
				return "";
			if (v is DateTime)
				return GxDbValue.DateText((DateTime)v, false);
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public string getLongVarchar(int id)
		{
			return getVarchar(id);
		}

		public DateTime getDate(int id)
		{
			return GxDbValue.ToDateTime(Value(id));
		}

		public DateTime getGXDate(int id)
		{
			DateTime d = GxDbValue.ToDateTime(Value(id)).Date;
			return GxDbValue.IsEmptyDate(d) ? DateTime.MinValue : d;
		}

		public DateTime getGXDateTime(int id)
		{
			DateTime d = GxDbValue.ToDateTime(Value(id));
			return GxDbValue.IsEmptyDate(d) ? DateTime.MinValue.Add(d.TimeOfDay) : d;
		}
	}

	/// <summary>Collects a statement's argument values by parameter definition (1-based ids).</summary>
	internal class FieldSetter : IFieldSetter
	{
		internal ParDef[] Defs;
		internal object[] Values;

		internal FieldSetter(ParDef[] defs)
		{
			Defs = defs;
			Values = new object[defs.Length];
		}

		internal void SetFromDefinitions(Object[] parms)
		{
			int j = 0;
			for (int i = 0; i < Defs.Length; i++)
			{
				bool isNull = false;
				if (Defs[i].Nullable)
				{
					isNull = j < parms.Length && parms[j] is bool && (bool)parms[j];
					j++;
				}
				object v = j < parms.Length ? parms[j] : null;
				j++;
				Values[i] = isNull ? DBNull.Value : v;
			}
		}

		public void SetParameter(int id, object value)
		{
			if (id > Values.Length)
				Array.Resize(ref Values, id);
			Values[id - 1] = value;
		}

		public void setParameter(int id, object value)
		{
			SetParameter(id, value);
		}

		public void setNull(int id, SqlDbType type)
		{
			SetParameter(id, DBNull.Value);
		}

		internal object DbValue(int i)
		{
			return GxDbValue.ToDb(i < Defs.Length ? Defs[i] : null, i < Values.Length ? Values[i] : null);
		}
	}

	/// <summary>Values as stored: dates as text "yyyy-MM-dd HH:mm:ss" (the empty date is
	/// 1753-01-01), integers and exact decimals as INTEGER, other decimals as REAL, booleans as 0/1,
	/// text cut to the parameter's declared length, without trailing blanks (SQL Server compares
	/// text ignoring them).</summary>
	internal static class GxDbValue
	{
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
		static readonly string[] formats = { DateFormat, "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd" };

		internal static object ToDb(ParDef pd, object v)
		{
			if (v is DBNull)
				return v;
			if (v == null)
				return pd != null && pd.IsChar ? (object)"" : DBNull.Value;
			if (v is DateTime)
				return DateText((DateTime)v, pd != null && pd.Type == GXType.Date);
			if (v is bool)
				return (bool)v ? 1L : 0L;
			if (v is string || (pd != null && pd.IsChar))
			{
				string s = Convert.ToString(v, CultureInfo.InvariantCulture);
				if (pd != null && pd.Length > 0 && s.Length > pd.Length)
					s = s.Substring(0, pd.Length);
				return s.TrimEnd(' ');
			}
			if (v is decimal || v is double || v is float)
			{
				decimal m = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
				if (m == decimal.Truncate(m) && m >= long.MinValue && m <= long.MaxValue)
					return (long)m;
				return (double)m;
			}
			if (v is IConvertible)
				return Convert.ToInt64(v, CultureInfo.InvariantCulture);
			return v;
		}

		internal static string DateText(DateTime d, bool dateOnly)
		{
			if (dateOnly)
				d = d.Date;
			if (d.Year < 1753)
				d = new DateTime(1753, 1, 1).Add(d.TimeOfDay);
			return d.ToString(DateFormat, CultureInfo.InvariantCulture);
		}

		internal static DateTime ToDateTime(object v)
		{
			if (v is DateTime)
				return (DateTime)v;
			DateTime d;
			if (v is string && DateTime.TryParseExact(((string)v).Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
				return d;
			return DateTime.MinValue;
		}

		internal static bool IsEmptyDate(DateTime d)
		{
			return d.Year == 1753 && d.Month == 1 && d.Day == 1;
		}
	}

	public static class DataStoreUtil
	{
		/// <summary>Makes the data layer ready for the context: the data stores themselves are
		/// created when first asked for (GetDataStore) and connect on first use.</summary>
		public static void LoadDataStores(IGxContext context)
		{
			SqlDialect.RegisterFunctions();
		}
	}
}
