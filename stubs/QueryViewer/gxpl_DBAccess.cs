// Stand-in for the query viewer's native class gxpl_DBAccess (wrapped by Sdtgxpl_DBAccess in 033),
// written from its caller gxpl_getrecordsetquery: runs a query's SQL with its bind parameters on the
// data store named, over the runtime's data layer (a cursor of a data store helper), and returns the
// rows as a recordset of text values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	public class gxpl_DBAccess
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		// The SQL names a bind parameter as &Name&; GXTypes holds the one-letter type of each selected
		// column (C, I, R, B, D, T, G, P) in the order of the select list. Values come back as text:
		// numbers with '.', booleans "true"/"false", dates yyyy-MM-dd, datetimes yyyy-MM-dd HH:mm:ss;
		// a null (or the empty date) as IsNull. A failing statement gives a recordset with ErrDsc.
		public Sdtgxpl_Recordset ExecuteSQL(string dsName, string dbms, Sdtgxpl_ConnectionInfo connInfo, string sqlSentence, IList GXTypes, IList bindParameters, IList appSettings)
		{
			IGxContext context = new GxContext();
			Sdtgxpl_Recordset recordset = new Sdtgxpl_Recordset(context);
			string ds = !string.IsNullOrEmpty(dsName) ? dsName : (connInfo != null && !string.IsNullOrEmpty(connInfo.gxTpr_Datastore) ? connInfo.gxTpr_Datastore : "Default");
			List<ParDef> defs = new List<ParDef>();
			List<object> values = new List<object>();
			string sql = sqlSentence ?? "";
			foreach (Sdtgxpl_Parameter p in bindParameters)
			{
				string marker = "&" + p.gxTpr_Name + "&";
				if (sql.IndexOf(marker, StringComparison.Ordinal) < 0)
					continue;
				sql = sql.Replace(marker, "@" + p.gxTpr_Name);
				defs.Add(new ParDef("@" + p.gxTpr_Name, ParameterType(p.gxTpr_Type), 0, 0));
				values.Add(ParameterValue(p.gxTpr_Type, p.gxTpr_Value));
			}
			string[] types = new string[GXTypes.Count];
			for (int i = 0; i < types.Length; i++)
				types[i] = Convert.ToString(GXTypes[i], Inv);
			QueryHelper helper = new QueryHelper(ds, new CursorDef("QueryViewerSQL", sql, GxErrorMask.GX_NOMASK, defs.ToArray()), types, recordset);
			try
			{
				IDataStoreProvider provider = new DataStoreProvider(context, helper, new Object[][] { new Object[] { } });
				provider.execute(0, values.ToArray());
				while (provider.getStatus(0) != 101)
					provider.readNext(0);
				provider.close(0);
			}
			catch (Exception e)
			{
				recordset.gxTpr_Rows.Clear();
				recordset.gxTpr_Errdsc = e.Message;
			}
			finally
			{
				context.CloseConnections();
			}
			return recordset;
		}

		static GXType ParameterType(string gxType)
		{
			switch (gxType)
			{
				case "I": return GXType.Int32;
				case "R": return GXType.Decimal;
				case "B": return GXType.Int16;
				case "D": return GXType.Date;
				case "T": return GXType.DateTime;
				default: return GXType.VarChar;
			}
		}

		// Values as the substitution procedures leave them (gxpl_parse*): numbers with '.', booleans
		// "true"/"false", dates yyyy-MM-dd, datetimes yyyy-MM-dd HH:mm:ss; empty is the empty date.
		static object ParameterValue(string gxType, string value)
		{
			value = (value ?? "").Trim();
			switch (gxType)
			{
				case "I":
				case "R":
					return NumberUtil.Val(value, ".");
				case "B":
					return value.Equals("true", StringComparison.OrdinalIgnoreCase) || value == "1";
				case "D":
				case "T":
					DateTime d;
					return DateTime.TryParseExact(value, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd'T'HH:mm:ss" }, Inv, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
				default:
					return value;
			}
		}

		// One cursor over the given statement; each fetched row becomes a row of the recordset.
		class QueryHelper : DataStoreHelperBase, IDataStoreHelper
		{
			readonly string dataStore;
			readonly CursorDef def;
			readonly string[] types;
			readonly Sdtgxpl_Recordset recordset;

			internal QueryHelper(string dataStore, CursorDef def, string[] types, Sdtgxpl_Recordset recordset)
			{
				this.dataStore = dataStore;
				this.def = def;
				this.types = types;
				this.recordset = recordset;
			}

			public override string getDataStoreName()
			{
				return dataStore;
			}

			public ICursor[] getCursors()
			{
				return new ICursor[] { new ForEachCursor(def) };
			}

			public override void getResults(int cursor, IFieldGetter rslt, Object[] buf)
			{
				Sdtgxpl_Row row = new Sdtgxpl_Row();
				for (int i = 1; i <= types.Length; i++)
				{
					Sdtgxpl_Value value = new Sdtgxpl_Value();
					value.gxTpr_Isnull = rslt.wasNull(i);
					if (!value.gxTpr_Isnull)
					{
						switch (types[i - 1])
						{
							case "I": value.gxTpr_Value = rslt.getLong(i).ToString(Inv); break;
							case "R": value.gxTpr_Value = rslt.getDecimal(i).ToString(Inv); break;
							case "B": value.gxTpr_Value = rslt.getBool(i) ? "true" : "false"; break;
							case "D":
								DateTime d = rslt.getGXDate(i);
								value.gxTpr_Isnull = d == DateTime.MinValue;
								value.gxTpr_Value = value.gxTpr_Isnull ? "" : d.ToString("yyyy-MM-dd", Inv);
								break;
							case "T":
								DateTime t = rslt.getGXDateTime(i);
								value.gxTpr_Isnull = t == DateTime.MinValue;
								value.gxTpr_Value = value.gxTpr_Isnull ? "" : t.ToString("yyyy-MM-dd HH:mm:ss", Inv);
								break;
							default: value.gxTpr_Value = rslt.getVarchar(i).TrimEnd(' '); break;
						}
					}
					row.gxTpr_Columns.Add(value, 0);
				}
				recordset.gxTpr_Rows.Add(row, 0);
			}
		}
	}
}
