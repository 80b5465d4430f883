using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Procedure tests share the process-wide data folder setting, so they run one at a time.
	[CollectionDefinition("db")]
	public class DbCollection { }

	/// A temp data folder with master, TELLAVIO_MASTER and one company database made from the schema, and a
	/// context whose session global names that company, as the login leaves it for the procedures.
	public class ProcDb : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "gx-db-" + Guid.NewGuid().ToString("N"));
		public readonly string Company;
		public readonly IGxContext Context;

		public ProcDb(string company)
		{
			Company = company;
			Directory.CreateDirectory(Folder);
			Environment.SetEnvironmentVariable("GX_DATA_FOLDER", Folder);
			TestDb.Create(Folder, "Master", "master");
			TestDb.Create(Folder, "TELLAVIO_MASTER", "TELLAVIO_MASTER");
			TestDb.Create(Folder, "Default", company);
			Context = new GxContext();
			SdtsdtGlobal global = new SdtsdtGlobal(Context);
			global.gxTpr_Base = company;
			new set_sdtglobal(Context).execute(ref global);
		}

		public int Exec(string sql, params object[] values) { return TestDb.Execute(Folder, Company, sql, values); }

		public int ExecIn(string database, string sql, params object[] values) { return TestDb.Execute(Folder, database, sql, values); }

		public object Scalar(string sql, params object[] values)
		{
			List<object[]> rows = Rows(sql, values);
			return rows.Count == 0 ? null : rows[0][0];
		}

		public List<object[]> Rows(string sql, params object[] values)
		{
			List<object[]> rows = new List<object[]>();
			using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(Folder, Company + ".db")))
			{
				con.Open();
				using (SqliteCommand cmd = con.CreateCommand())
				{
					cmd.CommandText = sql;
					for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
					using (SqliteDataReader r = cmd.ExecuteReader())
						while (r.Read())
						{
							object[] row = new object[r.FieldCount];
							r.GetValues(row);
							rows.Add(row);
						}
				}
			}
			return rows;
		}

		public void Dispose()
		{
			Context.CloseConnections();
			Environment.SetEnvironmentVariable("GX_DATA_FOLDER", null);
			try { Directory.Delete(Folder, true); } catch (IOException) { }
		}
	}
}
