// Test fixture: runs start.sh on a free port with its own data folder, and a helper for database files.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

namespace GeneXus.Programs.Tests
{
	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture> { }

	/// The started program: [Collection("server")] tests get it by constructor. Its data folder
	/// holds the database files that start.sh made from the schema; tests add rows with TestDb.
	public class ServerFixture : IDisposable
	{
		public static readonly string RepoRoot = FindRoot();
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "gx-test-" + Guid.NewGuid().ToString("N"));
		public string DataFolder => Path.Combine(Folder, "data");
		public string LogFile => Path.Combine(Folder, "start.log");
		public readonly string BaseUrl;
		public readonly HttpClient Client;
		readonly Process server;

		public ServerFixture() : this(null) { }

		/// A program of its own over the web root given (start.sh's GX_WEB_ROOT), e.g. one with other settings.
		internal ServerFixture(string webRoot)
		{
			Directory.CreateDirectory(DataFolder);
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			BaseUrl = "http://127.0.0.1:" + port + "/";
			// setsid: its own process group, so that Dispose stops start.sh, mono and nginx together.
			var psi = new ProcessStartInfo("setsid", $"bash -c \"exec bash '{RepoRoot}/start.sh' {port} >'{LogFile}' 2>&1 </dev/null\"") { UseShellExecute = false };
			psi.EnvironmentVariables["GX_DATA_FOLDER"] = DataFolder;
			if (webRoot != null) psi.EnvironmentVariables["GX_WEB_ROOT"] = webRoot;
			server = Process.Start(psi);
			Client = NewClient();
			var deadline = DateTime.Now.AddMinutes(10);
			while (true)
			{
				if (server.HasExited)
					throw new Exception("start.sh ended:\n" + File.ReadAllText(LogFile));
				if (DateTime.Now > deadline)
				{
					Dispose();
					throw new TimeoutException("The program did not answer on " + BaseUrl);
				}
				try
				{
					var status = (int)Client.GetAsync(BaseUrl).Result.StatusCode;
					if (status != 502 && status != 504) break;
				}
				catch (AggregateException) { }
				Thread.Sleep(500);
			}
		}

		/// A client of its own (own cookies, so its own session) on the program's address.
		public HttpClient NewClient()
		{
			var handler = new HttpClientHandler { CookieContainer = new CookieContainer() };
			return new HttpClient(handler) { BaseAddress = new Uri(BaseUrl), Timeout = TimeSpan.FromMinutes(3) };
		}

		public void Dispose()
		{
			Client.Dispose();
			if (!server.HasExited)
			{
				Signal("TERM");
				if (!server.WaitForExit(20000)) Signal("KILL");
			}
			try { Directory.Delete(Folder, true); } catch (IOException) { }
		}

		void Signal(string name)
		{
			Process.Start(new ProcessStartInfo("kill", $"-{name} -- -{server.Id}") { UseShellExecute = false }).WaitForExit();
		}

		// The repo root, from where this file was compiled (tests/GeneXus.Programs.Tests/).
		static string FindRoot([CallerFilePath] string file = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
		}
	}

	/// Database files <folder>/<Database>.db as the data layer finds them.
	public static class TestDb
	{
		/// Creates <folder>/<database>.db from schema/<schema>.sql (Default, Master, TELLAVIO_MASTER) when absent.
		public static void Create(string folder, string schema, string database)
		{
			if (!File.Exists(Path.Combine(folder, database + ".db")))
				Execute(folder, database, File.ReadAllText(Path.Combine(ServerFixture.RepoRoot, "schema", schema + ".sql")));
		}

		/// Runs sql (e.g. an INSERT) on <folder>/<database>.db with values bound to @p0, @p1, ...
		public static int Execute(string folder, string database, string sql, params object[] values)
		{
			using (var con = new SqliteConnection("Data Source=" + Path.Combine(folder, database + ".db")))
			{
				con.Open();
				using (var cmd = con.CreateCommand())
				{
					cmd.CommandText = sql;
					for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
					return cmd.ExecuteNonQuery();
				}
			}
		}
	}
}
