// Stand-in for the runtime's data stores (IGxDataStore, GxDataStore, its connection settings), over SQLite files.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		string Id { get; }
		SmartCacheProvider SmartCacheProvider { get; }
	}

	/// <summary>Told which tables changed so cached query results over them are dropped; no cursor
	/// here caches its results (every one is GxCacheFrequency.OFF), so there is nothing to drop.</summary>
	public class SmartCacheProvider
	{
		public void SetUpdated(string table)
		{
		}
	}
}

namespace GeneXus.Data.ADO
{
	/// <summary>Connection settings, as the before-connect procedure fills them.</summary>
	public class GxConnection
	{
		public string UserId { get; set; }
		public string UserPassword { get; set; }
		public string Data { get; set; }
		public int ShowPrompt { get; set; }
	}

	/// <summary>A data store of one context: one connection, opened on first use after the project's
	/// procedure beforeconnectnet has filled Connection, to the file named by "Database=" in
	/// Connection.Data (else by the data store's name). Writes run in a transaction that
	/// Commit/Rollback end; Close commits.</summary>
	public class GxDataStore : IGxDataStore
	{
		const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
		// Seconds a statement waits for another connection's lock before giving status 103.
		const int LockWait = 5;
		IGxContext context;
		SqliteConnection conn;
		bool inTransaction;
		bool connecting;
		string database;
		HashSet<string> attached;

		public string Id { get; private set; }
		public GxConnection Connection { get; private set; }
		public SmartCacheProvider SmartCacheProvider { get; private set; }

		public GxDataStore(IGxContext context, string id)
		{
			this.context = context;
			Id = id;
			Connection = new GxConnection();
			SmartCacheProvider = new SmartCacheProvider();
		}

		/// <summary>Env GX_DATA_FOLDER, else appSettings "DataFolder", else "../data"; relative
		/// paths are taken from the application's base directory.</summary>
		internal static string DataFolder
		{
			get
			{
				string folder = Environment.GetEnvironmentVariable("GX_DATA_FOLDER");
				if (string.IsNullOrEmpty(folder))
					folder = ConfigurationManager.AppSettings["DataFolder"];
				if (string.IsNullOrEmpty(folder))
					folder = Path.Combine("..", "data");
				return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
			}
		}

		internal static string DatabaseFile(string name)
		{
			string folder = DataFolder;
			string path = Path.Combine(folder, name + ".db");
			if (!File.Exists(path) && Directory.Exists(folder))
			{
				foreach (string f in Directory.GetFiles(folder, "*.db"))
					if (string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
						return f;
			}
			if (!File.Exists(path))
				throw new FileNotFoundException("Database file not found for data store " + name, path);
			return path;
		}

		void Open()
		{
			if (conn != null)
				return;
			SqlDialect.RegisterFunctions();
			BeforeConnect();
			Match m = Regex.Match(Connection.Data ?? "", @"(?:^|;)\s*Database\s*=\s*([^;]*)", I);
			database = m.Success ? m.Groups[1].Value.Trim() : "";
			// No database named (a session with no company): the login's default database, as SQL
			// Server would take it: env GX_COMPANY, else appSettings "DefaultDatabase", else the store's id.
			if (database.Length == 0)
				database = Environment.GetEnvironmentVariable("GX_COMPANY") ?? ConfigurationManager.AppSettings["DefaultDatabase"] ?? Id;
			SqliteConnectionStringBuilder cs = new SqliteConnectionStringBuilder();
			cs.DataSource = DatabaseFile(database);
			cs.FailIfMissing = true;
			conn = new SqliteConnection(cs.ToString());
			conn.Open();
			attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			Exec("PRAGMA busy_timeout = " + LockWait * 1000);
		}

		/// <summary>Calls GeneXus.Programs.beforeconnectnet(context).execute(ref this store), as the
		/// runtime does before a connection opens, when the program assembly has it.</summary>
		void BeforeConnect()
		{
			if (connecting)
				return;
			Type t = ProgramType("GeneXus.Programs.beforeconnectnet");
			if (t == null)
				return;
			connecting = true;
			try
			{
				object proc = t.GetConstructor(new Type[] { typeof(IGxContext) }).Invoke(new object[] { context });
				t.GetMethod("execute", new Type[] { typeof(GxDataStore).MakeByRefType() }).Invoke(proc, new object[] { this });
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
			finally
			{
				connecting = false;
			}
		}

		static Type ProgramType(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if (a.GetName().Name == "GeneXus.Programs")
					return a.GetType(name);
			try
			{
				return Assembly.Load("GeneXus.Programs").GetType(name);
			}
			catch (IOException)
			{
				return null;
			}
		}

		/// <summary>Runs one statement; rows gets a query's rows. Returns the cursor status: 0, 1
		/// (duplicate key), 101 (no rows) or 103 (locked).</summary>
		internal int Run(string sql, FieldSetter setter, short[] skip, bool update, out List<object[]> rows)
		{
			rows = null;
			Open();
			bool[] active = new bool[setter.Defs.Length];
			for (int i = 0; i < active.Length; i++)
				active[i] = skip == null || i >= skip.Length || skip[i] == 0;
			List<int> parmIndex;
			string text = SqlDialect.Translate(sql, setter.Defs, active, SchemaOf, out parmIndex);
			if (SqlDialect.SysDatabases.IsMatch(text))
				FillSysDatabases();
			bool write = update || Regex.IsMatch(text, @"^\s*(INSERT|UPDATE|DELETE)\b", I) || Regex.IsMatch(sql, @"\bUPDLOCK\b", I);
			try
			{
				if (write && !inTransaction)
				{
					Exec("BEGIN IMMEDIATE");
					inTransaction = true;
				}
				using (SqliteCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = text;
					cmd.CommandTimeout = LockWait;
					foreach (int d in parmIndex)
					{
						SqliteParameter p = cmd.CreateParameter();
						p.Value = d < 0 ? DBNull.Value : setter.DbValue(d);
						cmd.Parameters.Add(p);
					}
					if (update)
					{
						// An UPDATE or DELETE that touches no row ends with 101, as a read that finds none.
						int n = cmd.ExecuteNonQuery();
						return n == 0 && Regex.IsMatch(text, @"^\s*(UPDATE|DELETE)\b", I) ? 101 : 0;
					}
					rows = new List<object[]>();
					using (SqliteDataReader r = cmd.ExecuteReader())
					{
						while (r.Read())
						{
							object[] row = new object[r.FieldCount];
							r.GetValues(row);
							rows.Add(row);
						}
					}
					return rows.Count > 0 ? 0 : 101;
				}
			}
			catch (SqliteException e)
			{
				if (e.ErrorCode == SQLiteErrorCode.Constraint && Regex.IsMatch(e.Message, "UNIQUE|PRIMARY KEY", I))
					return 1;
				if (e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked)
					return 103;
				throw new InvalidOperationException(e.Message + " [data store " + Id + ", " + database + ".db] " + text, e);
			}
		}

		/// <summary>"" for this store's own database, else "[db]." after attaching db's file.</summary>
		string SchemaOf(string db)
		{
			if (string.Equals(db, database, StringComparison.OrdinalIgnoreCase))
				return "";
			if (!attached.Contains(db))
			{
				Commit();
				Exec("ATTACH DATABASE '" + DatabaseFile(db).Replace("'", "''") + "' AS [" + db + "]");
				attached.Add(db);
			}
			return "[" + db + "].";
		}

		/// <summary>The server's list of databases: the database files of the data folder.</summary>
		void FillSysDatabases()
		{
			Exec("CREATE TEMP TABLE IF NOT EXISTS sysdatabases (name TEXT COLLATE NOCASE)");
			Exec("DELETE FROM temp.sysdatabases");
			foreach (string f in Directory.GetFiles(DataFolder, "*.db"))
				if (Path.GetExtension(f) == ".db")
					Exec("INSERT INTO temp.sysdatabases (name) VALUES (?)", Path.GetFileNameWithoutExtension(f));
		}

		void Exec(string sql, params object[] args)
		{
			using (SqliteCommand cmd = conn.CreateCommand())
			{
				cmd.CommandText = sql;
				cmd.CommandTimeout = LockWait;
				foreach (object a in args)
				{
					SqliteParameter p = cmd.CreateParameter();
					p.Value = a;
					cmd.Parameters.Add(p);
				}
				cmd.ExecuteNonQuery();
			}
		}

		internal void Commit()
		{
			if (!inTransaction)
				return;
			inTransaction = false;
			Exec("COMMIT");
		}

		internal void Rollback()
		{
			if (!inTransaction)
				return;
			inTransaction = false;
			Exec("ROLLBACK");
		}

		internal void Close()
		{
			if (conn == null)
				return;
			try
			{
				Commit();
			}
			finally
			{
				conn.Dispose();
				conn = null;
			}
		}
	}
}
