using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 012: the forgot-password mail, the settings reader, forcing a password change, template
	/// lines and the connection data kept in the session.
	[Collection("db")]
	public class Tests012
	{
		/// One SMTP conversation on 127.0.0.1: answers as a server would and keeps what it was sent.
		internal class SmtpListener : IDisposable
		{
			TcpListener listener;
			readonly Thread thread;
			public string Recipients = "", Data = "";

			public SmtpListener()
			{
				// The port setting is a short: listen below 32768.
				for (int port = 20000 + new System.Random().Next(10000); listener == null; port++)
				{
					try { listener = new TcpListener(IPAddress.Loopback, port); listener.Start(); }
					catch (SocketException) { listener = null; }
				}
				thread = new Thread(Serve) { IsBackground = true };
				thread.Start();
			}

			public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

			void Serve()
			{
				try
				{
					using (TcpClient c = listener.AcceptTcpClient())
					using (StreamReader r = new StreamReader(c.GetStream(), Encoding.ASCII))
					using (StreamWriter w = new StreamWriter(c.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
					{
						w.WriteLine("220 localhost");
						string line;
						while ((line = r.ReadLine()) != null)
						{
							string cmd = line.ToUpperInvariant();
							if (cmd.StartsWith("EHLO")) { w.WriteLine("250-localhost"); w.WriteLine("250 OK"); }
							else if (cmd.StartsWith("RCPT")) { Recipients += line.Substring(8) + ";"; w.WriteLine("250 OK"); }
							else if (cmd.StartsWith("DATA"))
							{
								w.WriteLine("354 go on");
								StringBuilder sb = new StringBuilder();
								while ((line = r.ReadLine()) != null && line != ".") sb.Append(line).Append("\n");
								Data = sb.ToString();
								w.WriteLine("250 OK");
							}
							else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
							else w.WriteLine("250 OK");
						}
					}
				}
				catch (Exception) { }
			}

			/// The body as sent, its transfer encoding undone.
			public string Body()
			{
				int i = Data.IndexOf("\n\n", StringComparison.Ordinal);
				string head = Data.Substring(0, i), body = Data.Substring(i + 2);
				if (head.IndexOf("base64", StringComparison.OrdinalIgnoreCase) >= 0)
					return Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\n", "")));
				if (head.IndexOf("quoted-printable", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					byte[] bytes = Encoding.ASCII.GetBytes(body.Replace("=\n", ""));
					MemoryStream m = new MemoryStream();
					for (int k = 0; k < bytes.Length; k++)
						if (bytes[k] == '=' && k + 2 < bytes.Length) { m.WriteByte(Convert.ToByte(Encoding.ASCII.GetString(bytes, k + 1, 2), 16)); k += 2; }
						else m.WriteByte(bytes[k]);
					return Encoding.UTF8.GetString(m.ToArray());
				}
				return body;
			}

			public void Dispose()
			{
				thread.Join(10000);
				listener.Stop();
			}
		}

		static void Setting(ProcDb db, string tabla, string param, string valorCa, decimal valorNu)
		{
			db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu) VALUES (@p0, @p1, 0, @p2, @p3)", new object[] { tabla, param, valorCa, valorNu });
		}

		static void MailSettings(ProcDb db, int port)
		{
			string pwdEnc;
			new pencryp64(db.Context).execute("clave-smtp", out pwdEnc);
			Setting(db, "AGSMTP", "NomRemite", "Gente", 0);
			Setting(db, "AGSMTP", "direccion", "gente@empresa.uy", 0);
			Setting(db, "AGSMTP", "pwdEnc", pwdEnc, 0);
			Setting(db, "AGSMTP", "host", "127.0.0.1", 0);
			Setting(db, "AGSMTP", "PUERTOSMTP", "", port);
			db.Exec("INSERT INTO Funciona (FunId, FunNomApe, FunDocumNr, FunEmail, FunEmailIn) VALUES (7, 'Ana Pérez', '12345678', 'ana@casa.uy', 'ana.perez@empresa.uy')");
		}

		static string Sha256(string s)
		{
			StringBuilder sb = new StringBuilder();
			using (SHA256 h = SHA256.Create())
				foreach (byte b in h.ComputeHash(Encoding.UTF8.GetBytes(s))) sb.Append(b.ToString("x2"));
			return sb.ToString();
		}

		[Fact]
		public void ForgottenPasswordIsMailedStoredAndMustBeChanged()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			using (SmtpListener smtp = new SmtpListener())
			{
				MailSettings(db, smtp.Port);
				short intentos = 3;
				new enviarcontraseniaporcorreo(db.Context).execute(7, " ANA.PEREZ@empresa.uy ,", ref intentos);
				smtp.Dispose();
				Assert.Equal(0, intentos);
				Assert.Contains("ana.perez@empresa.uy", smtp.Recipients, StringComparison.OrdinalIgnoreCase);
				Match m = Regex.Match(smtp.Body(), "contraseña es:\\s+([A-Z0-9]{8})");
				Assert.True(m.Success, smtp.Data);
				// The mailed password is stored (hashed) as the temporary one, and must be changed at the next login.
				object[] row = db.Rows("SELECT FunPwdAgAu, FunCamCon FROM Funciona WHERE FunId = 7")[0];
				Assert.Equal(Sha256(m.Groups[1].Value), row[0]);
				Assert.Equal("S", row[1]);
			}
		}

		[Fact]
		public void AnAddressNotOnRecordSendsNothingAndCountsTwoFailures()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				MailSettings(db, 1);
				short intentos = 0;
				new enviarcontraseniaporcorreo(db.Context).execute(7, "ana@casa.uy,otra@casa.uy", ref intentos);
				Assert.Equal(2, intentos);
				Assert.IsType<DBNull>(db.Scalar("SELECT FunPwdAgAu FROM Funciona WHERE FunId = 7"));
			}
		}

		[Fact]
		public void TemplateMailCarriesThePaddedPassword()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			using (SmtpListener smtp = new SmtpListener())
			{
				MailSettings(db, smtp.Port);
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParBinario) VALUES ('PlanEnvCon', 'PlantiHTM', 0, 'htm', @p0)",
					Encoding.UTF8.GetBytes("<p>Hola NOMFUN.............</p>\n<p>Clave: PWD.....</p>\n"));
				short retN;
				new enviaclavenueva(db.Context).execute(7, "ana@casa.uy", out retN);
				smtp.Dispose();
				Assert.Equal(0, retN);
				string body = smtp.Body();
				Assert.Contains("<p>Hola Ana Pérez" + new string(' ', 10) + "</p>", body);
				Assert.Matches("<p>Clave: [A-Z0-9]{8}</p>", body);
			}
		}

		[Fact]
		public void SettingIsReadOrLeftAsItWas()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				Setting(db, "AGSMTP", "host", "smtp.empresa.uy", 0);
				string tabla = "AGSMTP", param = "host", valor = "";
				short indice = 0;
				new pparlc(db.Context).execute(ref tabla, ref param, ref indice, ref valor);
				Assert.Equal("smtp.empresa.uy", valor.Trim());
				param = "usuario";
				valor = "antes";
				new pparlc(db.Context).execute(ref tabla, ref param, ref indice, ref valor);
				Assert.Equal("antes", valor);
			}
		}

		[Fact]
		public void PasswordChangeIsForcedOnlyForAnExistingEmployee()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Funciona (FunId, FunCamCon) VALUES (7, 'N')");
				bool ok;
				new psetforzarcambiocontra(db.Context).execute(7, "S", out ok);
				Assert.True(ok);
				Assert.Equal("S", db.Scalar("SELECT FunCamCon FROM Funciona WHERE FunId = 7"));
				new psetforzarcambiocontra(db.Context).execute(8, "S", out ok);
				Assert.False(ok);
			}
		}

		[Fact]
		public void TemplateWordsAreReplacedAlignedToTheirWidth()
		{
			string linea = "/COMIENZOPLANTILLA Empresa: EMP...... Nro: CEDFUN.. /FINPLANTILLA";
			string[] pal = { "EMP", "CEDFUN", "" }, val = { "DEMO", "12345", "" }, id = { "I", "D", "" };
			new psusticlaves(new GxContext()).execute(ref linea, ref pal, ref val, ref id);
			Assert.Equal("                   Empresa: DEMO      Nro:    12345              ", linea);
		}

		[Fact]
		public void ConnectionDataRoundTripsThroughTheSession()
		{
			IGxContext ctx = new GxContext();
			SdtSDT_Datos_Conexion datos = new SdtSDT_Datos_Conexion(ctx);
			datos.gxTpr_Base = "EMPRESA";
			datos.gxTpr_Contrasenia = "secreta";
			new set_sdt_datos_conexion(ctx).execute(datos);
			SdtSDT_Datos_Conexion leidos;
			new get_sdt_datos_conexion(ctx).execute(out leidos);
			Assert.Equal("EMPRESA", leidos.gxTpr_Base);
			Assert.Equal("secreta", leidos.gxTpr_Contrasenia);
		}
	}
}
