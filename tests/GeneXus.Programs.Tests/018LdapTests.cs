using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 018, ldap_connect: the LDAP bind of the login against a directory server (Debian's slapd,
	/// started here on 127.0.0.1 with a throwaway configuration and one user entry).
	[Collection("db")]
	public class Tests018Ldap
	{
		class Slapd : IDisposable
		{
			readonly string dir = Path.Combine(Path.GetTempPath(), "slapd-" + Guid.NewGuid().ToString("N"));
			public readonly int Port;

			public Slapd()
			{
				TcpListener free = new TcpListener(IPAddress.Loopback, 0);
				free.Start();
				Port = ((IPEndPoint)free.LocalEndpoint).Port;
				free.Stop();
				Directory.CreateDirectory(Path.Combine(dir, "db"));
				File.WriteAllText(Path.Combine(dir, "slapd.conf"),
					"include /etc/ldap/schema/core.schema\ninclude /etc/ldap/schema/cosine.schema\ninclude /etc/ldap/schema/inetorgperson.schema\n" +
					"pidfile " + dir + "/slapd.pid\nmodulepath /usr/lib/ldap\nmoduleload back_mdb\n" +
					"database mdb\nsuffix \"dc=empresa,dc=uy\"\nrootdn \"cn=admin,dc=empresa,dc=uy\"\nrootpw admin-clave\ndirectory " + dir + "/db\n");
				File.WriteAllText(Path.Combine(dir, "data.ldif"),
					"dn: dc=empresa,dc=uy\nobjectClass: dcObject\nobjectClass: organization\ndc: empresa\no: empresa\n\n" +
					"dn: uid=jperez,dc=empresa,dc=uy\nobjectClass: inetOrgPerson\nuid: jperez\ncn: Juan Perez\nsn: Perez\nuserPassword: clave-buena\n");
				Run("/usr/sbin/slapadd", "-f " + dir + "/slapd.conf -l " + dir + "/data.ldif");
				Run("/usr/sbin/slapd", "-f " + dir + "/slapd.conf -h ldap://127.0.0.1:" + Port + "/");
				for (int i = 0; i < 100; i++)
				{
					try { using (new TcpClient("127.0.0.1", Port)) return; }
					catch (SocketException) { Thread.Sleep(100); }
				}
				throw new Exception("slapd did not start");
			}

			static void Run(string file, string args)
			{
				ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true };
				using (Process p = Process.Start(psi))
				{
					string err = p.StandardError.ReadToEnd();
					p.WaitForExit();
					if (p.ExitCode != 0) throw new Exception(file + ": " + err);
				}
			}

			public void Dispose()
			{
				string pidFile = Path.Combine(dir, "slapd.pid");
				if (File.Exists(pidFile))
				{
					Process p = Process.GetProcessById(int.Parse(File.ReadAllText(pidFile).Trim()));
					p.Kill();
					p.WaitForExit(10000);
				}
				try { Directory.Delete(dir, true); } catch (IOException) { }
			}
		}

		[Fact]
		public void LdapBindAcceptsOnlyTheRightPassword()
		{
			using (Slapd ldap = new Slapd())
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('FENNOVAN', 'LDAPHOST', 0, '127.0.0.1')");
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('FENNOVAN', 'LDAPDOMIN', 0, 'dc=empresa,dc=uy')");
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('FENNOVAN', 'LDAPPUERTO', 0, @p0)", ldap.Port);
				short retN;
				new ldap_connect(db.Context).execute("jperez", "clave-buena", out retN);
				Assert.Equal(1, retN);
				new ldap_connect(db.Context).execute("jperez", "clave-mala", out retN);
				Assert.Equal(0, retN);
				new ldap_connect(db.Context).execute("nadie", "clave-buena", out retN);
				Assert.Equal(0, retN);
			}
		}
	}
}
